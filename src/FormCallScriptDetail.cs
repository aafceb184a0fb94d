/*
 * Call script detail window. GetFieldsMessage writes the name, description and the two options as
 * ';'-separated key=value pairs, and LocalValidate rejects a blank name.
 */
using System;
using System.Windows.Forms;

namespace DialerClient
{
    /// <summary>
    /// Name, description and options of a call script.
    /// </summary>
    public partial class FormCallScriptDetail : FormDetailAncestor
    {
        public FormCallScriptDetail()
        {
            InitializeComponent();
        }

        protected override string GetFieldsMessage()
        {
            // Each box is sent as 1 when ticked and 0 otherwise; the text fields are sent as
            // typed.
            return "name=" + textBoxName.Text + ";description=" + textBoxDescription.Text +
                ";autotransfer=" + (checkBoxAutoTransfer.Checked ? "1" : "0") +
                ";usemusiconhold=" + (checkBoxMusicOnHold.Checked ? "1" : "0");
        }

        protected override bool LocalValidate(out string error)
        {
            error = "";
            // A name of only spaces counts as empty.
            if (textBoxName.Text.Trim() == "")
            {
                error = "The call script name can not be empty.";
                return false;
            }
            return true;
        }
    }
}
