/*
 * Base window for entity lists: subclasses fill in the entity name, how rows are filled and which
 * detail form to use by overriding virtual hooks that do nothing by default. On load it subscribes
 * to the shared server connection and calls RequestLoad. Replies arrive in Received, which splits
 * a message on '$' into records and each record on ';' into fields. Rows are matched by the value
 * of the "id=" field. The handler is detached when the form closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace DialerClient
{
    /// <summary>
    /// Base of the list windows. Each list names its entity, and the server's
    /// "get_&lt;entity&gt;s" reply fills the grid: a record whose id no row holds goes through
    /// AddItem, the row whose ColumnId holds it through EditItem. Add, Edit and Delete work on the
    /// detail form the subclass hands out.
    /// </summary>
    public partial class FormListAncestor : Form
    {
        public FormListAncestor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Subclasses override this; the name is built into the "get_…s" and "delete_…" message
        /// tags and is handed to the detail form.
        /// </summary>
        protected virtual string EntityName()
        {
            return "";
        }

        protected virtual void RequestLoad()
        {
        }

        protected virtual void AddItem(string[] text)
        {
        }

        protected virtual void EditItem(string[] text, DataGridViewRow row)
        {
        }

        protected virtual FormDetailAncestor GetDetailForm()
        {
            return null;
        }

        protected virtual void LoadValues(DataGridViewRow row, FormDetailAncestor detail)
        {
        }

        protected virtual void OnGridDoubleClick()
        {
        }

        /// <summary>
        /// Names the column whose value the delete confirmation shows; subclasses can return a more
        /// readable column than the id.
        /// </summary>
        protected virtual string GetVisualIdentifierColumn()
        {
            return "ColumnId";
        }

        internal virtual void Added(int id, FormDetailAncestor detail)
        {
        }

        internal virtual void Edited(FormDetailAncestor detail)
        {
        }

        /// <summary>
        /// The server sends "null" for a missing value; it is shown as "N/A".
        /// </summary>
        protected string ReplaceNull(string value)
        {
            // Only an exact match is replaced: "NULL" or " null" pass through unchanged.
            return value == "null" ? "N/A" : value;
        }

        private DataGridViewRow FindRow(string id)
        {
            // Linear scan comparing each id cell as a string; returns null when no row matches,
            // which Received uses to choose between AddItem and EditItem.
            return dataGridViewList.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => (string)r.Cells["ColumnId"].Value == id);
        }

        /// <summary>
        /// Opens the detail form of the selected row, filled from that row.
        /// </summary>
        protected void Edit()
        {
            // With nothing selected this does nothing; otherwise only the first selected row is
            // used.
            if (dataGridViewList.SelectedRows.Count == 0)
                return;
            DataGridViewRow row = dataGridViewList.SelectedRows[0];
            FormDetailAncestor detail = GetDetailForm();
            // The id cell holds server text, so int.Parse throws if it is not a whole number; Id
            // is set before LoadValues runs.
            detail.Id = int.Parse((string)row.Cells["ColumnId"].Value);
            LoadValues(row, detail);
            ShowDetail(detail, DetailType.Edit);
        }

        private void ShowDetail(FormDetailAncestor detail, DetailType type)
        {
            // All three are set before ShowDialog, which blocks until the detail form closes; List
            // gives the detail form a reference back to this window.
            detail.DetailType = type;
            detail.EntityName = EntityName();
            detail.List = this;
            detail.ShowDialog();
        }

        private void Received(string message)
        {
            // A reply can still arrive after the form is disposed, and this check drops it before
            // the grid is touched.
            if (IsDisposed)
                return;
            string[] split = message.Split('$');
            // For entity "campaign", "get_campaigns$id=3;name=A$id=4;name=B" yields two records;
            // empty segments, such as the one after a trailing '$', are skipped.
            if (split[0] == "get_" + EntityName() + "s")
            {
                for (int i = 1; i < split.Length; i++)
                {
                    if (split[i] != "")
                    {
                        string[] text = split[i].Split(';');
                        // Single throws if a record has no "id=" field or more than one; the id is
                        // the text between the first and second '='.
                        DataGridViewRow row = FindRow(text.Where(s => s.IndexOf("id=") == 0).Single().Split('=')[1]);
                        if (row == null)
                            AddItem(text);
                        else
                            EditItem(text, row);
                    }
                }
            }
            else if (split[0] == "delete_" + EntityName())
            {
                // On failure the reply is "delete_<entity>$error$<message>"; otherwise split[1] is
                // the deleted id.
                if (split[1] == "error")
                {
                    MessageBox.Show(split[2], "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                DataGridViewRow row = FindRow(split[1]);
                // If no row holds the id, for example because it was already removed, the reply is
                // ignored.
                if (row != null)
                    dataGridViewList.Rows.Remove(row);
            }
        }

        private void FormListAncestor_Load(object sender, EventArgs e)
        {
            // Subscribing first ensures a handler is in place when the reply to RequestLoad
            // arrives.
            ServerConnection.get().Received += Received;
            RequestLoad();
        }

        private void FormListAncestor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Detaching here stops the shared connection from calling into this form after it
            // closes.
            ServerConnection.get().Received -= Received;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            ShowDetail(GetDetailForm(), DetailType.Add);
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (dataGridViewList.SelectedRows.Count == 0)
                return;
            DataGridViewRow row = dataGridViewList.SelectedRows[0];
            if (MessageBox.Show("Are you sure you want to delete '" + row.Cells[GetVisualIdentifierColumn()].Value + "'?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The row stays in the grid until the server's delete reply reaches Received.
                ServerConnection.get().Send("delete_" + EntityName() + "$" + (string)row.Cells["ColumnId"].Value);
            }
        }

        private void dataGridViewList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so double-clicking a header is ignored.
            if (e.RowIndex >= 0)
                OnGridDoubleClick();
        }
    }
}
