/*
 * Collects the settings for a new call list: a name, a campaign, an optional external reference
 * and a phone restriction. The constructor subscribes to server messages and asks the server for
 * the campaigns and external references, and the replies fill the two combo boxes. The OK button
 * sets DialogResult only when a name and a campaign are given, so the caller can read the public
 * controls afterwards. The handler is detached again when the form closes.
 */
using System;
using System.Windows.Forms;

namespace DialerClient
{
    public partial class FormNewCallList : Form
    {
        public FormNewCallList()
        {
            InitializeComponent();

            // Subscribing before sending means a reply to either request finds the handler already
            // attached.
            ServerConnection.get().Received += Received;
            ServerConnection.get().Send("get_campaigns_import_client");
            ServerConnection.get().Send("get_externalreferences_import_client");
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // A name of only spaces counts as empty, and returning without setting DialogResult
            // keeps the dialog open.
            if (textBoxCallListName.Text.Trim() == "")
            {
                MessageBox.Show("The call list name can not be empty.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (comboBoxCampaign.SelectedItem == null)
            {
                MessageBox.Show("A campaign must be selected.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Only reached after both checks pass; setting DialogResult closes a modal dialog with
            // OK.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void Received(string text)
        {
            // Invoke runs Receive on the thread that owns the form, so the combo boxes are changed
            // there.
            Invoke((MethodInvoker)delegate
            {
                Receive(text);
            });
        }

        private void Receive(string text)
        {
            // A reply is the command, then '$'-separated records of "id;name". For example
            // "get_campaigns_import_client$3;Sales$" adds one campaign with Id 3 and Name Sales,
            // and the empty record after the last '$' is skipped.
            string[] split = text.Split('$');
            if (split[0] == "get_campaigns_import_client")
            {
                // Clearing first makes a repeated reply replace the list instead of adding to it.
                comboBoxCampaign.Items.Clear();
                for (int n = 1; n < split.Length; n++)
                {
                    if (split[n] != "")
                    {
                        string[] fields = split[n].Split(';');
                        Campaign c = new Campaign();
                        c.Id = int.Parse(fields[0]);
                        c.Name = fields[1];
                        comboBoxCampaign.Items.Add(c);
                    }
                }
                // The first campaign is preselected so OK passes by default; an empty list leaves
                // no selection, and OK then shows the campaign error.
                if (comboBoxCampaign.Items.Count > 0)
                    comboBoxCampaign.SelectedIndex = 0;
            }
            else if (split[0] == "get_externalreferences_import_client")
            {
                comboBoxExternalReference.Items.Clear();
                // The blank first entry is what index 0 selects, so no external reference is the
                // default.
                comboBoxExternalReference.Items.Add("");
                for (int n = 1; n < split.Length; n++)
                {
                    if (split[n] != "")
                    {
                        string[] fields = split[n].Split(';');
                        CallPhoneExternalReference r = new CallPhoneExternalReference();
                        r.Id = int.Parse(fields[0]);
                        r.Name = fields[1];
                        comboBoxExternalReference.Items.Add(r);
                    }
                }
                comboBoxExternalReference.SelectedIndex = 0;
            }
        }

        private void FormNewCallList_Load(object sender, EventArgs e)
        {
            Settings.UpdateToolTip(toolTipHint);
        }

        private void FormNewCallList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Detaching stops the closed form from handling further server messages.
            ServerConnection.get().Received -= Received;
        }
    }
}
