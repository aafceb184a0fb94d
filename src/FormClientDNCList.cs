/*
 * Adapts the shared list form to do-not-call numbers. It adds a hidden id column and a phone
 * column, gives the entity name and the load request, and maps between reply fields, grid rows and
 * the detail dialog. Numbers arrive as "1" plus 10 digits and are kept in the grid as the 10
 * digits alone. Number() on the detail dialog returns the same form, so rows from loading, adding
 * and editing match.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace DialerClient
{
    /// <summary>
    /// The client's do-not-call numbers.
    /// </summary>
    public partial class FormClientDNCList : FormListAncestor
    {
        public FormClientDNCList()
        {
            InitializeComponent();
            // The columns are added in code because the grid is inherited from the base form.
            dataGridViewList.Columns.AddRange(new DataGridViewColumn[] { ColumnId, ColumnPhoneNumber });
            dataGridViewList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        protected override string EntityName()
        {
            return "clientdnc";
        }

        protected override void RequestLoad()
        {
            // The request is the plural command with nothing after the '$'.
            ServerConnection.get().Send("get_" + EntityName() + "s$");
        }

        protected override void AddItem(string[] text)
        {
            DataGridViewRow row = dataGridViewList.Rows[dataGridViewList.Rows.Add()];
            // IndexOf(...) == 0 matches only a prefix, so a field such as "client_id=" is not
            // taken. Single throws unless exactly one field matches.
            row.Cells["ColumnId"].Value = text.Where(s => s.IndexOf("id=") == 0).Single().Split('=')[1];
            EditItem(text, row);
        }

        protected override void EditItem(string[] text, DataGridViewRow row)
        {
            // Drops the leading "1" that FormClientDNCDetail sends, so the 10 digits are shown and
            // edited.
            row.Cells["ColumnPhoneNumber"].Value = text.Where(s => s.IndexOf("phonenumber=") == 0).Single().Split('=')[1].Substring(1);
        }

        protected override FormDetailAncestor GetDetailForm()
        {
            return new FormClientDNCDetail();
        }

        internal override void Added(int id, FormDetailAncestor detail)
        {
            // The id comes from the server's reply to the add command, and the number is the 10
            // digits without the leading 1.
            DataGridViewRow row = dataGridViewList.Rows[dataGridViewList.Rows.Add()];
            row.Cells["ColumnId"].Value = id.ToString();
            row.Cells["ColumnPhoneNumber"].Value = ((FormClientDNCDetail)detail).Number();
        }

        internal override void Edited(FormDetailAncestor detail)
        {
            // Ids are compared as strings, and every row whose hidden id equals the detail's Id is
            // updated.
            for (int i = 0; i < dataGridViewList.Rows.Count; i++)
                if ((string)dataGridViewList.Rows[i].Cells["ColumnId"].Value == detail.Id.ToString())
                    dataGridViewList.Rows[i].Cells["ColumnPhoneNumber"].Value = ((FormClientDNCDetail)detail).Number();
        }

        /// <summary>
        /// The stored 10 digits go back into the masked box so the number can be edited.
        /// </summary>
        protected override void LoadValues(DataGridViewRow row, FormDetailAncestor detail)
        {
            ((FormClientDNCDetail)detail).maskedTextBoxPhoneNumber.Text = (string)row.Cells["ColumnPhoneNumber"].Value;
        }

        protected override void OnGridDoubleClick()
        {
            // Double-clicking a row opens it for editing.
            Edit();
        }

        protected override string GetVisualIdentifierColumn()
        {
            return "ColumnPhoneNumber";
        }
    }
}
