/*
 * Shows call scripts in a grid and keeps it in step with the server and the detail form. Rows come
 * from server replies, each a set of "key=value" strings that AddItem or EditItem parse into text
 * cells. Saving in the detail form calls Added or Edited, which copy the form's values into a row,
 * and LoadValues copies a row back into the form. Every cell holds a string, which the casts, the
 * id matching and the Yes/No round trip all rely on. The Test button opens a phone test only for a
 * script whose status reads "Valid".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DialerClient
{
    /// <summary>
    /// List for call scripts.
    /// </summary>
    public partial class FormCallScriptList : FormListAncestor
    {
        /// <summary>
        /// Released by the Dispose override in the designer part when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Button buttonTest;
        private DataGridViewTextBoxColumn ColumnId;
        private DataGridViewTextBoxColumn ColumnName;
        private DataGridViewTextBoxColumn ColumnDescription;
        private DataGridViewTextBoxColumn ColumnCallScriptStatusName;
        private DataGridViewTextBoxColumn ColumnAutoTransfer;
        private DataGridViewTextBoxColumn ColumnUseMusicOnHold;

        public FormCallScriptList()
        {
            InitializeComponent();
            // The columns are built in InitializeComponent but only added to the grid here, and
            // this order is the display order; the Id column stays hidden.
            dataGridViewList.Columns.AddRange(new DataGridViewColumn[] { this.ColumnId, this.ColumnName, this.ColumnDescription, this.ColumnCallScriptStatusName, this.ColumnAutoTransfer, this.ColumnUseMusicOnHold });
            dataGridViewList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        protected override string EntityName()
        {
            return "callscript";
        }

        protected override void RequestLoad()
        {
            // With EntityName this sends "get_callscripts$".
            ServerConnection.get().Send("get_" + EntityName() + "s$");
        }

        protected override void AddItem(string[] text)
        {
            DataGridViewRow row = dataGridViewList.Rows[dataGridViewList.Rows.Add()];
            // Each field is found by key prefix, and Single throws if the key is missing or
            // appears twice. Id and status split on every '=' and keep the second piece, while
            // name and description split at most once, so "name=a=b" yields "a=b". A flag of "1"
            // shows "Yes"; any other value shows "No".
            row.Cells["ColumnId"].Value = text.Where(s => s.IndexOf("id=") == 0).Single().Split('=')[1];
            row.Cells["ColumnName"].Value = text.Where(s => s.IndexOf("name=") == 0).Single().Split(new char[] { '=' }, 2)[1];
            row.Cells["ColumnDescription"].Value = text.Where(s => s.IndexOf("description=") == 0).Single().Split(new char[] { '=' }, 2)[1];
            row.Cells["ColumnCallScriptStatusName"].Value = text.Where(s => s.IndexOf("callscriptstatus_name=") == 0).Single().Split('=')[1];
            row.Cells["ColumnAutoTransfer"].Value = text.Where(s => s.IndexOf("autotransfer=") == 0).Single().Split('=')[1] == "1" ? "Yes" : "No";
            row.Cells["ColumnUseMusicOnHold"].Value = text.Where(s => s.IndexOf("usemusiconhold=") == 0).Single().Split('=')[1] == "1" ? "Yes" : "No";
        }

        protected override void EditItem(string[] text, DataGridViewRow row)
        {
            // Same parsing as AddItem, overwriting the cells of an existing row.
            row.Cells["ColumnId"].Value = text.Where(s => s.IndexOf("id=") == 0).Single().Split('=')[1];
            row.Cells["ColumnName"].Value = text.Where(s => s.IndexOf("name=") == 0).Single().Split(new char[] { '=' }, 2)[1];
            row.Cells["ColumnDescription"].Value = text.Where(s => s.IndexOf("description=") == 0).Single().Split(new char[] { '=' }, 2)[1];
            row.Cells["ColumnCallScriptStatusName"].Value = text.Where(s => s.IndexOf("callscriptstatus_name=") == 0).Single().Split('=')[1];
            row.Cells["ColumnAutoTransfer"].Value = text.Where(s => s.IndexOf("autotransfer=") == 0).Single().Split('=')[1] == "1" ? "Yes" : "No";
            row.Cells["ColumnUseMusicOnHold"].Value = text.Where(s => s.IndexOf("usemusiconhold=") == 0).Single().Split('=')[1] == "1" ? "Yes" : "No";
        }

        protected override FormDetailAncestor GetDetailForm()
        {
            return new FormCallScriptDetail();
        }

        /// <summary>
        /// The status cell is set to "Pending" rather than read from the form, so until a reload
        /// shows a newer status, the Test button refuses this row.
        /// </summary>
        private void UpdateValuesFromDetails(DataGridViewRow row, FormCallScriptDetail detail)
        {
            row.Cells["ColumnName"].Value = detail.textBoxName.Text;
            row.Cells["ColumnDescription"].Value = detail.textBoxDescription.Text;
            row.Cells["ColumnCallScriptStatusName"].Value = "Pending";
            row.Cells["ColumnAutoTransfer"].Value = detail.checkBoxAutoTransfer.Checked ? "Yes" : "No";
            row.Cells["ColumnUseMusicOnHold"].Value = detail.checkBoxMusicOnHold.Checked ? "Yes" : "No";
        }

        internal override void Added(int id, FormDetailAncestor detail)
        {
            // The id is stored as a string, matching the form of server-loaded ids, so the string
            // comparison in Edited can find this row.
            DataGridViewRow row = dataGridViewList.Rows[dataGridViewList.Rows.Add()];
            row.Cells["ColumnId"].Value = id.ToString();
            UpdateValuesFromDetails(row, (FormCallScriptDetail)detail);
        }

        internal override void Edited(FormDetailAncestor detail)
        {
            // Compares the string cell with the id's text and updates every matching row, not just
            // the first.
            for (int i = 0; i < dataGridViewList.Rows.Count; i++)
                if ((string)dataGridViewList.Rows[i].Cells["ColumnId"].Value == detail.Id.ToString())
                    UpdateValuesFromDetails(dataGridViewList.Rows[i], (FormCallScriptDetail)detail);
        }

        protected override void LoadValues(DataGridViewRow row, FormDetailAncestor detail)
        {
            FormCallScriptDetail detailForm = (FormCallScriptDetail)detail;
            detailForm.textBoxName.Text = (string)row.Cells["ColumnName"].Value;
            detailForm.textBoxDescription.Text = (string)row.Cells["ColumnDescription"].Value;
            // Relies on the "Yes"/"No" text written by AddItem, EditItem and
            // UpdateValuesFromDetails; any other cell text leaves the box unchecked.
            detailForm.checkBoxAutoTransfer.Checked = (string)row.Cells["ColumnAutoTransfer"].Value == "Yes";
            detailForm.checkBoxMusicOnHold.Checked = (string)row.Cells["ColumnUseMusicOnHold"].Value == "Yes";
        }

        protected override void OnGridDoubleClick()
        {
            Edit();
        }

        protected override string GetVisualIdentifierColumn()
        {
            // Names the column whose value identifies a row to the user.
            return "ColumnName";
        }

        private void buttonTest_Click(object sender, EventArgs e)
        {
            // With nothing selected the click does nothing.
            if (dataGridViewList.SelectedRows.Count == 0)
                return;
            // Only the first selected row is used. Its id text is parsed to an int and opened with
            // its name in a test window under the same MDI parent, and any status other than
            // "Valid" shows a message instead.
            if((string)dataGridViewList.SelectedRows[0].Cells["ColumnCallScriptStatusName"].Value == "Valid")
                new FormTestPhones(int.Parse((string)dataGridViewList.SelectedRows[0].Cells["ColumnId"].Value), (string)dataGridViewList.SelectedRows[0].Cells["ColumnName"].Value) { MdiParent = this.MdiParent }.Show();
            else
                System.Windows.Forms.MessageBox.Show("You can only test a script that is valid. It may take up to a minute for a Pending script to become valid. Reopen this window when that time has passed.", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }
    }
}
