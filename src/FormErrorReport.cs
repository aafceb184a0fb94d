/*
 * Fills three read-only boxes from the constructor and, when Send is clicked, sends their text to
 * the server connection as one bug-report command.
 */
using System;
using System.Windows.Forms;

namespace DialerClient
{
    /// <summary>
    /// Shows an error the program met, and sends it to the server as a bug report on request.
    /// </summary>
    public partial class FormErrorReport : Form
    {
        public FormErrorReport(string message, string details, string detail)
        {
            InitializeComponent();
            textBoxMessage.Text = message;
            textBoxDetails.Text = details;
            textBoxDetail.Text = detail;
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            try
            {
                // The prefix and three texts are joined by CRLF; message "A", details "B", detail
                // "C" sends "report_bug$A\r\nB\r\nC".
                ServerConnection.get().Send("report_bug$" + textBoxMessage.Text + "\r\n" + textBoxDetails.Text + "\r\n" + textBoxDetail.Text);
                // Reached only if Send did not throw, so a failed send leaves the button enabled
                // for another try.
                buttonSend.Enabled = false;
                MessageBox.Show("The error report was sent. Thank you.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("The error report could not be sent: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FormErrorReport_Load(object sender, EventArgs e)
        {
            // Applies the shared tooltip settings once the form loads.
            Settings.UpdateToolTip(toolTipHint);
        }
    }
}
