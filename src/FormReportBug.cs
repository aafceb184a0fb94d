using System;
using System.Windows.Forms;

namespace DialerClient
{
    /// <summary>
    /// Sends a description of a problem to the server as "report_bug$&lt;text&gt;", as the error
    /// report dialog does, and says when the server has answered.
    /// </summary>
    public partial class FormReportBug : Form
    {
        /// <summary>
        /// True from this window's report until the server's answer; the error report dialog's
        /// reports are answered alike.
        /// </summary>
        bool sent;

        public FormReportBug()
        {
            InitializeComponent();
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            if (textBoxDescription.Text.Trim() == "")
            {
                MessageBox.Show("Please describe the problem before sending.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            labelStatus.Text = "Sending...";
            sent = true;
            ServerConnection.get().Send("report_bug$" + textBoxDescription.Text);
        }

        private void Received(string message)
        {
            if (sent && message.Split('$')[0] == "report_bug")
            {
                sent = false;
                labelStatus.Text = "The report was sent. Thank you.";
                textBoxDescription.Text = "";
            }
        }

        private void FormReportBug_Load(object sender, EventArgs e)
        {
            Settings.UpdateToolTip(toolTipHint);
            ServerConnection.get().Received += Received;
        }

        private void FormReportBug_FormClosing(object sender, FormClosingEventArgs e)
        {
            ServerConnection.get().Received -= Received;
        }
    }
}
