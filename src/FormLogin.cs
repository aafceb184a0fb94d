/*
 * Login dialog that checks the user name, opens the shared server connection and sends the
 * credentials, then waits for the asynchronous "login" reply to decide the outcome. OK stays
 * disabled while a reply is pending and is enabled again by any login reply.
 */
using System;
using System.Windows.Forms;

namespace DialerClient
{
    /// <summary>
    /// Connects to the dialer server and sends "login$&lt;user&gt;$&lt;password&gt;". The reply
    /// "login$1$&lt;clientId&gt;" closes the dialog with OK; "login$0$&lt;reason&gt;" shows the
    /// reason, drops the connection and keeps the dialog open.
    /// </summary>
    public partial class FormLogin : Form
    {
        public int ClientId { get; private set; }
        public string Username { get; private set; }

        public FormLogin()
        {
            InitializeComponent();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Only the user name is checked; the password is sent untrimmed and may be empty.
            if (textBoxUsername.Text.Trim() == "")
            {
                MessageBox.Show("Please enter a user name.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!ServerConnection.get().Connect())
            {
                MessageBox.Show("Unable to connect to the server: " + ServerConnection.get().LastError(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            buttonOk.Enabled = false;
            ServerConnection.get().Send("login$" + textBoxUsername.Text.Trim() + "$" + textBoxPassword.Text);
        }

        private void Received(string message)
        {
            string[] split = message.Split('$');
            if (split[0] != "login")
                return;
            buttonOk.Enabled = true;
            if (split[1] == "1")
            {
                // split[2] holds the client id; int.Parse throws if it is missing or not numeric.
                ClientId = int.Parse(split[2]);
                Username = textBoxUsername.Text.Trim();
                // ClientId and Username are set before this, so the caller can read them once the
                // dialog returns OK.
                DialogResult = DialogResult.OK;
            }
            else
            {
                // Disconnecting here means the next OK goes through Connect again.
                ServerConnection.get().Disconnect();
                MessageBox.Show(split[2], "Login failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FormLogin_Load(object sender, EventArgs e)
        {
            Settings.UpdateToolTip(toolTipHint);
            // Subscribing on load means the reply to buttonOk's Send has a handler.
            ServerConnection.get().Received += Received;
        }

        private void FormLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            ServerConnection.get().Received -= Received;
        }
    }
}
