/*
 * Lets the user reset phones of one call list by status, showing how many phones have each status.
 * CallListId must be set before Refresh is clicked. Received is public and is not subscribed here,
 * so the owner must pass server messages to it.
 */
using System;
using System.Windows.Forms;

namespace DialerClient
{
    public partial class FormRefreshCallList : Form
    {
        public int CallListId { get; set; }

        public FormRefreshCallList()
        {
            InitializeComponent();
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // The flags follow the call list id in this order: called successfully, answering
            // machine, call started, error, do not call. For id 12 with only error checked the
            // message is "refresh_calllist$12$0$0$0$1$0".
            ServerConnection.get().Send("refresh_calllist$" + this.CallListId + (this.checkBoxCalledSuccessfully.Checked ? "$1" : "$0") + (this.checkBoxAnsweringMachine.Checked ? "$1" : "$0") + (this.checkBoxCallStarted.Checked ? "$1" : "$0") + (this.checkBoxError.Checked ? "$1" : "$0") + (this.checkBoxDoNotCall.Checked ? "$1" : "$0"));
        }

        public void Received(string message)
        {
            string[] split = message.Split('$');
            if (split[0] == "get_calllist_statuses")
            {
                // The counts are written on the thread that owns the form.
                Invoke(new MethodInvoker(() => { this.updateStatuses(split); }));
            }
            else if (split[0] == "refresh_calllist")
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void updateStatuses(string[] split)
        {
            string type, value;
            // Each field after the command is read as "type=value"; for example "4=17" sets
            // "Answering machine (17)". Type codes not listed leave every control unchanged.
            for (int n = 1; n < split.Length; n++)
            {
                type = split[n].Split('=')[0];
                value = split[n].Split('=')[1];
                if (type == "1")
                    this.labelValid.Text = "Valid (" + value + ")";
                else if (type == "2")
                    this.checkBoxCalledSuccessfully.Text = "Called successfully (" + value + ")";
                else if (type == "4")
                    this.checkBoxAnsweringMachine.Text = "Answering machine (" + value + ")";
                else if (type == "5")
                    this.checkBoxCallStarted.Text = "Call started (" + value + ")";
                else if (type == "7")
                    this.checkBoxError.Text = "Error making the call (" + value + ")";
                else if (type == "8")
                    this.checkBoxDoNotCall.Text = "Do not call (" + value + ")";
            }
        }
        private void FormRefreshCallList_Load(object sender, EventArgs e)
        {
            Settings.UpdateToolTip(toolTipHint);
        }
    }
}
