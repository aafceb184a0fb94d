/*
 * Call list detail window. GetFieldsMessage puts the name, priority and status into a
 * ';'-separated key=value string, and LocalValidate rejects a blank name.
 */
using System;
using System.Windows.Forms;

namespace DialerClient
{
    /// <summary>
    /// Name, priority and status of a call list; status 1 is usable, 2 unusable.
    /// </summary>
    public partial class FormCallListDetail : FormDetailAncestor
    {
        public FormCallListDetail()
        {
            InitializeComponent();
        }

        protected override string GetFieldsMessage()
        {
            // The Usable box maps to status 1 when ticked and 2 otherwise.
            return "name=" + textBoxName.Text + ";priority=" + numericUpDownPriority.Value + ";callliststatus_id=" + (checkBoxStatus.Checked ? "1" : "2");
        }

        protected override bool LocalValidate(out string error)
        {
            error = "";
            // Trim makes a name of spaces only count as empty.
            if (textBoxName.Text.Trim() == "")
            {
                error = "The call list name can not be empty.";
                return false;
            }
            return true;
        }
    }
}
