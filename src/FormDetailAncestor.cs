/*
 * Base of the add and edit dialogs. Subclasses supply the field string, local checks and optional
 * loading, and this class sends the command and handles its reply. Load attaches the server
 * message handler before calling RequestLoad, and FormClosing detaches it. Messages a subclass
 * claims through CanReceiveMessage go to ReceiveMessage on the UI thread.
 */
using System;
using System.Windows.Forms;

namespace DialerClient
{
    /// <summary>
    /// Base of the detail dialogs. OK validates locally, then sends
    /// "add_&lt;entity&gt;$&lt;fields&gt;" or "edit_&lt;entity&gt;$&lt;id&gt;$&lt;fields&gt;"; the
    /// reply is handed to the list that opened the dialog, which then closes with OK. A reply of
    /// "&lt;command&gt;$error$&lt;reason&gt;" is shown and the dialog stays open.
    /// </summary>
    public partial class FormDetailAncestor : Form
    {
        /// <summary>
        /// Id, DetailType, EntityName and List must be set before OK is pressed, because Command
        /// and the reply handling read them.
        /// </summary>
        public int Id { get; set; }
        internal DetailType DetailType { get; set; }
        internal string EntityName { get; set; }
        internal FormListAncestor List { get; set; }

        /// <summary>
        /// Set from OK's send until its reply arrives; a reply with the command name is acted on
        /// only while it is set.
        /// </summary>
        private bool waiting;

        public FormDetailAncestor()
        {
            InitializeComponent();
        }

        protected virtual void RequestLoad()
        {
        }

        protected virtual void ReceiveMessage(string[] message)
        {
        }

        protected virtual bool CanReceiveMessage(string message)
        {
            return false;
        }

        protected virtual string GetFieldsMessage()
        {
            return "";
        }

        protected virtual bool LocalValidate(out string error)
        {
            error = "";
            return true;
        }

        private string Command()
        {
            // Example: an edit dialog with EntityName "clientdnc" gives "edit_clientdnc".
            return (DetailType == DetailType.Add ? "add_" : "edit_") + EntityName;
        }

        private void Received(string message)
        {
            // Messages arriving after disposal are dropped, because Invoke can no longer be used
            // on the form.
            if (IsDisposed)
                return;
            string[] split = message.Split('$');
            if (CanReceiveMessage(split[0]))
            {
                Invoke(new MethodInvoker(() => ReceiveMessage(split)));
            }
            else if (waiting && split[0] == Command())
            {
                // Cleared before the error check, so after an error the user can correct the
                // fields and press OK again.
                waiting = false;
                if (split[1] == "error")
                {
                    MessageBox.Show(split[2], "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (DetailType == DetailType.Add)
                    List.Added(int.Parse(split[1]), this);
                else
                    List.Edited(this);
                // Setting DialogResult closes a modally shown dialog, which also detaches the
                // handler.
                DialogResult = DialogResult.OK;
            }
        }

        private void FormDetailAncestor_Load(object sender, EventArgs e)
        {
            Settings.UpdateToolTip(toolTipHint);
            ServerConnection.get().Received += Received;
            RequestLoad();
        }

        private void FormDetailAncestor_FormClosing(object sender, FormClosingEventArgs e)
        {
            ServerConnection.get().Received -= Received;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            string error;
            if (!LocalValidate(out error))
            {
                MessageBox.Show(error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            waiting = true;
            // An edit puts the Id between the command and the fields: Id 7 gives
            // "edit_<entity>$7$<fields>".
            if (DetailType == DetailType.Add)
                ServerConnection.get().Send(Command() + "$" + GetFieldsMessage());
            else
                ServerConnection.get().Send(Command() + "$" + Id + "$" + GetFieldsMessage());
        }
    }
}
