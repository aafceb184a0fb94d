/*
 * Lets the user test one call script by having the server call either a registered receive phone
 * or a typed 10-digit number. On load, Received is attached to the shared ServerConnection before
 * "get_receivephones$" is sent, so the reply cannot arrive unhandled. That reply fills the combo
 * box with Phone objects. The Test button builds and sends the test request, and any
 * "test_callscript" reply is shown in a message box. The handler is detached on closing.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace DialerClient
{
    /// <summary>
    /// Asks the server to place a test call of a valid call script to a registered receive phone
    /// or to a typed number: "test_callscript$&lt;callScriptId&gt;$1&lt;number&gt;".
    /// </summary>
    public partial class FormTestPhones : Form
    {
        private int callScriptId;

        public FormTestPhones(int callScriptId, string name)
        {
            this.callScriptId = callScriptId;
            InitializeComponent();
            Text = "Test call script - " + name;
        }

        private void Received(string message)
        {
            string[] split = message.Split('$');
            if (split[0] == "get_receivephones")
            {
                // Same records as the monitor window reads: "id=..;phonename=..;phonenumber=..".
                for (int i = 1; i < split.Length; i++)
                {
                    // Empty parts, such as the one after a trailing '$', are skipped.
                    if (split[i] != "")
                    {
                        string[] s = split[i].Split(';');
                        Phone p = new Phone();
                        // Each key must appear exactly once in the record, or Single throws. Only
                        // the text between the first and second '=' is kept. For example,
                        // "id=4;phonename=Desk;phonenumber=5551234567" gives Id 4, Name "Desk",
                        // Number "5551234567".
                        p.Id = int.Parse(s.Where(x => x.Split('=')[0] == "id").Single().Split('=')[1]);
                        p.Name = s.Where(x => x.Split('=')[0] == "phonename").Single().Split('=')[1];
                        p.Number = s.Where(x => x.Split('=')[0] == "phonenumber").Single().Split('=')[1];
                        comboBoxRegistered.Items.Add(p);
                    }
                }
                // Selecting the first phone lets Test work without a manual pick.
                if (comboBoxRegistered.Items.Count > 0)
                    comboBoxRegistered.SelectedIndex = 0;
            }
            else if (split[0] == "test_callscript")
            {
                // Only the last '$'-separated field of the reply is shown.
                MessageBox.Show(split[split.Length - 1], "Test call", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void buttonTest_Click(object sender, EventArgs e)
        {
            string number;
            if (radioButtonRegistered.Checked)
            {
                if (comboBoxRegistered.SelectedItem == null)
                {
                    MessageBox.Show("Please select a registered phone.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                number = ((Phone)comboBoxRegistered.SelectedItem).Number;
            }
            else
            {
                // Strips the mask's literals and prompt characters. An unfinished entry such as
                // "(555) 12_-____" becomes "55512" and fails the length check below.
                number = maskedTextBoxCustom.Text.Replace("(", "").Replace(")", "").Replace("-", "").Replace("_", "").Replace(" ", "");
            }
            // Also applies to a registered phone's stored number.
            if (number.Length != 10)
            {
                MessageBox.Show("Please enter a valid 10 digit phone number.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Puts "1" before the number, so script 7 and 5551234567 give
            // "test_callscript$7$15551234567".
            ServerConnection.get().Send("test_callscript$" + callScriptId + "$1" + number);
        }

        private void radioButtonRegistered_CheckedChanged(object sender, EventArgs e)
        {
            // Only this button's event is wired, but it fires on both check and uncheck, so it
            // covers switching in either direction.
            comboBoxRegistered.Enabled = radioButtonRegistered.Checked;
            maskedTextBoxCustom.Enabled = !radioButtonRegistered.Checked;
        }

        private void FormTestPhones_Load(object sender, EventArgs e)
        {
            Settings.UpdateToolTip(toolTipHint);
            ServerConnection.get().Received += Received;
            ServerConnection.get().Send("get_receivephones$");
        }

        private void FormTestPhones_FormClosing(object sender, FormClosingEventArgs e)
        {
            ServerConnection.get().Received -= Received;
        }
    }
}
