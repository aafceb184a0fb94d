/*
 * Shows call lists in a grid on an inherited list form. The constructor attaches the designer
 * columns, and RequestLoad sends "get_calllists$" to the server. AddItem and EditItem fill rows
 * from replies made of "key=value" strings. After a detail form is saved, Added and Edited copy
 * its fields into a new row or the matching row, while LoadValues fills the detail form from a
 * chosen row. The Refresh handler opens a dialog that listens for server replies about the
 * selected list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DialerClient
{
    public partial class FormCallListList : FormListAncestor
    {
        public FormCallListList()
        {
            InitializeComponent();

            // The array order sets the display order of the columns; code below finds cells by
            // column Name, not by index.
            dataGridViewList.Columns.AddRange(new DataGridViewColumn[] {
                ColumnId,
                ColumnName,
                ColumnCampaignId,
                ColumnCampaignName,
                ColumnStatusId,
                ColumnStatusName,
                ColumnPriority,
                ColumnNumbers,
                ColumnCalled,
                ColumnNotCalled,
                ColumnCreated});

            // The Refresh button starts hidden, but its Click handler stays wired.
            buttonRefresh.Visible = false;
        }

        protected override string EntityName()
        {
            return "calllist";
        }

        protected override void RequestLoad()
        {
            ServerConnection.get().Send("get_" + EntityName() + "s$");
        }

        protected override void AddItem(string[] text)
        {
            DataGridViewRow row = dataGridViewList.Rows[dataGridViewList.Rows.Add()];
            
            // Each field is found by its key prefix with Single, so a missing or repeated key
            // throws InvalidOperationException. Split('=')[1] keeps only the text up to the next
            // '='.
            row.Cells[ColumnId.Name].Value = text.Where(s => s.IndexOf("id=") == 0).Single().Split('=')[1];
            row.Cells[ColumnName.Name].Value = text.Where(s => s.IndexOf("name=") == 0).Single().Split('=')[1];
            row.Cells[ColumnStatusId.Name].Value = text.Where(s => s.IndexOf("callliststatus_id=") == 0).Single().Split('=')[1];
            row.Cells[ColumnStatusName.Name].Value = text.Where(s => s.IndexOf("callliststatus_name=") == 0).Single().Split('=')[1];
            row.Cells[ColumnCampaignId.Name].Value = text.Where(s => s.IndexOf("campaign_id=") == 0).Single().Split('=')[1];
            // Splitting into at most two parts keeps everything after the first '=', so
            // "campaign_name=A=B" gives "A=B".
            row.Cells[ColumnCampaignName.Name].Value = text.Where(s => s.IndexOf("campaign_name=") == 0).Single().Split(new char[] { '=' }, 2)[1];
            row.Cells[ColumnPriority.Name].Value = text.Where(s => s.IndexOf("priority=") == 0).Single().Split('=')[1];
            // int.Parse throws FormatException if a count is not an integer.
            int numbers = int.Parse(text.Where(s => s.IndexOf("numbers=") == 0).Single().Split('=')[1]);
            int called = int.Parse(text.Where(s => s.IndexOf("called=") == 0).Single().Split('=')[1]);
            int notCalled = int.Parse(text.Where(s => s.IndexOf("notcalled=") == 0).Single().Split('=')[1]);
            row.Cells[ColumnNumbers.Name].Value = text.Where(s => s.IndexOf("numbers=") == 0).Single().Split('=')[1];
            // With numbers=40 and called=30, 100.0*30/40 = 75, so the cell shows "30 (75%)". If
            // numbers is 0, the floating-point division gives NaN or infinity instead of throwing.
            row.Cells[ColumnCalled.Name].Value = text.Where(s => s.IndexOf("called=") == 0).Single().Split('=')[1] + " (" + String.Format("{0:0}", 100.0 * called / numbers) + "%)";
            row.Cells[ColumnNotCalled.Name].Value = text.Where(s => s.IndexOf("notcalled=") == 0).Single().Split('=')[1] + " (" + String.Format("{0:0}", 100.0 * notCalled / numbers) + "%)";
            row.Cells[ColumnCreated.Name].Value = text.Where(s => s.IndexOf("created=") == 0).Single().Split('=')[1];
        }

        /// <summary>
        /// Updates an existing row from a server reply; the Id and the three count cells are left
        /// unchanged.
        /// </summary>
        protected override void EditItem(string[] text, DataGridViewRow row)
        {
            row.Cells[ColumnName.Name].Value = text.Where(s => s.IndexOf("name=") == 0).Single().Split('=')[1];
            row.Cells[ColumnStatusId.Name].Value = text.Where(s => s.IndexOf("callliststatus_id=") == 0).Single().Split('=')[1];
            row.Cells[ColumnStatusName.Name].Value = text.Where(s => s.IndexOf("callliststatus_name=") == 0).Single().Split('=')[1];
            row.Cells[ColumnCampaignId.Name].Value = text.Where(s => s.IndexOf("campaign_id=") == 0).Single().Split('=')[1];
            row.Cells[ColumnCampaignName.Name].Value = text.Where(s => s.IndexOf("campaign_name=") == 0).Single().Split(new char[] { '=' }, 2)[1];
            row.Cells[ColumnPriority.Name].Value = text.Where(s => s.IndexOf("priority=") == 0).Single().Split('=')[1];
        }

        protected override FormDetailAncestor GetDetailForm()
        {
            return new FormCallListDetail();
        }

        /// <summary>
        /// The checkbox becomes status id "1" ("Usable") or "2" ("Unusable"). This must agree with
        /// LoadValues, which treats only id 1 as checked.
        /// </summary>
        private void UpdateValuesFromDetails(DataGridViewRow row, FormCallListDetail detail)
        {
            row.Cells[ColumnName.Name].Value = detail.textBoxName.Text;
            row.Cells[ColumnPriority.Name].Value = detail.numericUpDownPriority.Value.ToString();
            row.Cells[ColumnStatusId.Name].Value = detail.checkBoxStatus.Checked ? "1" : "2";
            row.Cells[ColumnStatusName.Name].Value = detail.checkBoxStatus.Checked ? "Usable" : "Unusable";
        }

        /// <summary>
        /// Adds a row for a newly created item using the server-assigned id; the campaign and count
        /// cells stay empty until the list is loaded again.
        /// </summary>
        internal override void Added(int id, FormDetailAncestor detail)
        {
            DataGridViewRow row = dataGridViewList.Rows[dataGridViewList.Rows.Add()];

            row.Cells[ColumnId.Name].Value = id.ToString();
            UpdateValuesFromDetails(row, (FormCallListDetail) detail);
        }

        internal override void Edited(FormDetailAncestor detail)
        {
            // Ids are compared as strings because the cells hold string values; every row that
            // matches is updated.
            for (int i = 0; i < dataGridViewList.Rows.Count; i++)
            {
                if ((string)dataGridViewList.Rows[i].Cells[ColumnId.Name].Value == detail.Id.ToString())
                {
                    UpdateValuesFromDetails(dataGridViewList.Rows[i], (FormCallListDetail)detail);
                }
            }
        }

        protected override void LoadValues(DataGridViewRow row, FormDetailAncestor detail)
        {
            FormCallListDetail detailForm = (FormCallListDetail)detail;

            detailForm.textBoxName.Text = (string) row.Cells["ColumnName"].Value;
            // The NumericUpDown Value setter throws ArgumentOutOfRangeException if the stored
            // priority is outside the control's Minimum and Maximum.
            detailForm.numericUpDownPriority.Value = int.Parse((string)row.Cells["ColumnPriority"].Value);
            detailForm.checkBoxStatus.Checked = int.Parse((string) row.Cells["ColumnStatusId"].Value) == 1;
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            FormRefreshCallList form = new FormRefreshCallList();

            // Uses the first selected row; with no row selected, SelectedRows[0] throws.
            form.CallListId = int.Parse((string)dataGridViewList.SelectedRows[0].Cells["ColumnId"].Value);

            // The dialog subscribes before the request is sent, so it can receive the reply.
            ServerConnection.get().Received += form.Received;
            ServerConnection.get().Send("get_calllist_statuses$" + (string)dataGridViewList.SelectedRows[0].Cells["ColumnId"].Value);

            form.ShowDialog();
        }

        protected override void OnGridDoubleClick()
        {
            Edit();
        }

        protected override string GetVisualIdentifierColumn()
        {
           return "ColumnName";
        }

    }
}
