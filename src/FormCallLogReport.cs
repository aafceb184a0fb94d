/*
 * Shows a call log report fetched from the server. The constructor subscribes to server messages
 * and opens a busy dialog on a background worker. LoadFilters sends a request built from the
 * filter form's choices. Received waits until that dialog is on screen, closes it on its own
 * thread, then fills the grid on the UI thread from the reply. Export writes the grid to a CSV
 * file, and closing the form removes the message subscription.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace DialerClient
{
    public partial class FormCallLogReport : Form
    {
        /// <summary>
        /// Set once the first report reply is handled; later replies headed "get_calllogreport" are
        /// ignored.
        /// </summary>
        private bool loaded;
        /// <summary>
        /// Assigned on the worker thread by ShowWorkingForm, so Received spins until it is non-null
        /// and started before touching it.
        /// </summary>
        private FormWorking working;
    
        public FormCallLogReport()
        {
            this.InitializeComponent();
            // Received may be raised on a non-UI thread, which is why it uses Invoke; the handler
            // is removed again in FormCallLogReport_FormClosing.
            ServerConnection.get().Received += Received;
            // The worker's thread stays blocked inside ShowDialog until the busy dialog is closed
            // from Received.
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += ShowWorkingForm;
            worker.RunWorkerAsync();
        }
    
        /// <summary>
        /// split[0] is the command name, so records start at index 1; each record is ';'-separated
        /// key=value pairs. Every listed key must occur exactly once in a record or Single throws.
        /// Only the text between the first and second '=' is kept, so "additionalinformation=a=b"
        /// shows as "a".
        /// </summary>
        private void BuildReport(string[] split)
        {
            bool anyCall = false;
            this.dataGridViewCallLog.SuspendLayout();
            try
            {
                for (int i = 1; i < split.Length; i++)
                {
                    // Empty segments, such as one left by a trailing '$', add no row and do not
                    // count as a call.
                    if (split[i] != "")
                    {
                        anyCall = true;
                        string[] fields = split[i].Split(';');
                        DataGridViewRow row = this.dataGridViewCallLog.Rows[this.dataGridViewCallLog.Rows.Add()];
                        row.Cells["ColumnCallPhoneNumber"].Value = this.ReplaceNull(fields.Where(s => s.Split('=')[0] == "callphone_number").Single().Split('=')[1]);

                        row.Cells["ColumnExternalId"].Value = this.ReplaceNull(fields.Where(s => s.Split('=')[0] == "externalreference_id").Single().Split('=')[1]);

                        row.Cells["ColumnDate"].Value = this.ReplaceNull(fields.Where(s => s.Split('=')[0] == "date").Single().Split('=')[1]);

                        row.Cells["ColumnDuration"].Value = this.ReplaceNull(fields.Where(s => s.Split('=')[0] == "duration").Single().Split('=')[1]);

                        row.Cells["ColumnTransferDuration"].Value = this.ReplaceNull(fields.Where(s => s.Split('=')[0] == "transferduration").Single().Split('=')[1]);

                        row.Cells["ColumnAgent"].Value = this.ReplaceNull(fields.Where(s => s.Split('=')[0] == "agent_name").Single().Split('=')[1]);

                        row.Cells["ColumnReceivePhoneName"].Value = this.ReplaceNull(fields.Where(s => s.Split('=')[0] == "receivephone_name").Single().Split('=')[1]);

                        row.Cells["ColumnReceivePhoneNumber"].Value = this.ReplaceNull(fields.Where(s => s.Split('=')[0] == "receivephone_number").Single().Split('=')[1]);

                        row.Cells["ColumnAdditionalInformation"].Value = this.ReplaceNull(fields.Where(s => s.Split('=')[0] == "additionalinformation").Single().Split('=')[1]);

                        row.Cells["ColumnResult"].Value = this.ReplaceNull(fields.Where(s => s.Split('=')[0] == "calllogresult_name").Single().Split('=')[1]);

                    }
                }
            }
            finally
            {
                this.dataGridViewCallLog.ResumeLayout();
            }
            // Shown after layout resumes when no non-empty record arrived, so an empty reply gives
            // an empty grid plus this message.
            if (!anyCall)
            {
                MessageBox.Show("No calls were made with the given restrictions.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    
        /// <summary>
        /// Builds the command followed by '$'-separated parts, with each id list joined by ';'.
        /// With results 2 and 5 selected the part is "$results=2;5"; with none selected the last
        /// character is '=', nothing is trimmed and "$results=" is sent.
        /// </summary>
        private string buildReportRequest(FormCallLogReportFilter filters)
        {
            string request = "get_calllogreport";
            string phonenumber;
            request = request + "$begin=" + filters.dateTimePickerBegin.Value.ToString("yyyy-MM-dd HH:mm");
            request = request + "$end=" + filters.dateTimePickerEnd.Value.ToString("yyyy-MM-dd HH:mm");
            request = request + "$results=";
            for (int i = 0; i < filters.dataGridViewResults.Rows.Count; i++)
            {
                // The cast requires each selection cell to hold a bool value.
                if ((bool)filters.dataGridViewResults.Rows[i].Cells["ColumnCallLogResultSelected"].Value)
                {
                    request = request + filters.dataGridViewResults.Rows[i].Cells["ColumnCallLogResultId"].Value.ToString() + ";";
                }
            }
            // Drops the ';' left after the last selected id so the list has no trailing separator.
            if (request[request.Length - 1] == ';')
            {
                request = request.Substring(0, request.Length - 1);
            }

            request = request + "$agents=";
            for (int i = 0; i < filters.dataGridViewAgents.Rows.Count; i++)
            {
                if ((bool)filters.dataGridViewAgents.Rows[i].Cells["ColumnAgentSelected"].Value)
                {
                    request = request + filters.dataGridViewAgents.Rows[i].Cells["ColumnAgentId"].Value.ToString() + ";";
                }
            }
            if (request[request.Length - 1] == ';')
            {
                request = request.Substring(0, request.Length - 1);
            }

            request = request + "$receivephones=";
            for (int i = 0; i < filters.dataGridViewReceivePhones.Rows.Count; i++)
            {
                if ((bool)filters.dataGridViewReceivePhones.Rows[i].Cells["ColumnReceivePhoneSelected"].Value)
                {
                    request = request + filters.dataGridViewReceivePhones.Rows[i].Cells["ColumnReceivePhoneId"].Value.ToString() + ";";
                }
            }
            if (request[request.Length - 1] == ';')
            {
                request = request.Substring(0, request.Length - 1);
            }

            request = request + "$campaigns=";
            for (int i = 0; i < filters.dataGridViewCampaign.Rows.Count; i++)
            {
                if ((bool)filters.dataGridViewCampaign.Rows[i].Cells["ColumnCampaignSelected"].Value)
                {
                    request = request + filters.dataGridViewCampaign.Rows[i].Cells["ColumnCampaignId"].Value.ToString() + ";";
                }
            }
            if (request[request.Length - 1] == ';')
            {
                request = request.Substring(0, request.Length - 1);
            }

            // Strips the mask characters, so "(555) 123-4567" becomes "5551234567" and is sent as
            // "$phone=15551234567"; the part is left out when no digits remain.
            if ((phonenumber = filters.maskedTextBoxPhone.Text.Replace("(", "").Replace(")", "").Replace("-", "").Replace("_", "").Replace(" ", "")) != "")
            {
                request = request + "$phone=1" + phonenumber;
            }
            // The duration bounds are sent only when their checkboxes are ticked, each as the
            // control's decimal value.
            if (filters.checkBoxDurationMinimum.Checked)
            {
                request = request + "$minimum=" + filters.numericUpDownDurationMinimum.Value.ToString();
            }
            if (filters.checkBoxDurationMaximum.Checked)
            {
                request = request + "$maximum=" + filters.numericUpDownDurationMaximum.Value.ToString();
            }
            return request;
        }
    
        private void buttonExport_Click(object sender, EventArgs e)
        {
            if (this.saveFileDialogExport.ShowDialog() == DialogResult.OK)
            {
                this.Export(this.saveFileDialogExport.FileName);
            }
        }
    
        /// <summary>
        /// Writes the column headers joined by commas, then one line per grid row. Commas are
        /// removed from every cell after the first, but the first cell is written as is. Cell
        /// values are cast to string, which the strings from ReplaceNull satisfy.
        /// </summary>
        private void Export(string filename)
        {
            string line;
            int i;
            // Closed in the finally block so the file is released even when writing throws.
            StreamWriter stream = new StreamWriter(filename);
            try
            {
                line = this.dataGridViewCallLog.Columns[0].HeaderText;
                for (i = 1; i < this.dataGridViewCallLog.Columns.Count; i++)
                {
                    line = line + "," + this.dataGridViewCallLog.Columns[i].HeaderText;
                }
                stream.WriteLine(line);
                for (i = 0; i < this.dataGridViewCallLog.Rows.Count; i++)
                {
                    line = (string)this.dataGridViewCallLog.Rows[i].Cells[0].Value;
                    for (int j = 1; j < this.dataGridViewCallLog.Columns.Count; j++)
                    {
                        line = line + "," + ((string)this.dataGridViewCallLog.Rows[i].Cells[j].Value).Replace(",", "");
                    }
                    stream.WriteLine(line);
                }
                // Shown only after every row is written, before the stream is closed.
                MessageBox.Show("Report saved to '" + filename + "'", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                stream.Close();
            }
        }
    
        private void FormCallLogReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Without this the object returned by ServerConnection.get() would keep calling
            // Received on the closed form.
            ServerConnection.get().Received -= Received;
        }
    
        private void FormCallLogReport_Load(object sender, EventArgs e)
        {
            Settings.UpdateToolTip(this.toolTipHint);
        }
    
        /// <summary>
        /// Only sends the request; the reply arrives later through Received.
        /// </summary>
        internal void LoadFilters(FormCallLogReportFilter filters)
        {
            ServerConnection.get().Send(buildReportRequest(filters));
        }
    
        private void Received(string message)
        {
            string[] split = message.Split('$');
            // Replies to other commands fall through untouched, and only the first report reply is
            // handled.
            if ((split[0] == "get_calllogreport") && !this.loaded)
            {
                // The busy dialog runs its own modal loop on a worker thread, so it has to be
                // closed on that thread through Invoke, once it is on screen. If no reply comes,
                // working stays open.
                SpinWait.SpinUntil(() => this.working != null && this.working.Started);
                this.working.Invoke(new MethodInvoker(() =>
                {
                    this.working.Close();
                }));
                this.loaded = true;
                // Runs BuildReport on the UI thread, since grid rows must be added there; Invoke
                // blocks this thread until the rows are built.
                this.Invoke(new MethodInvoker(() =>
                {
                    this.BuildReport(split);
                }));
            }
        }
    
        /// <summary>
        /// Runs on the worker thread; ShowDialog starts a modal loop there that lasts until
        /// Received closes the dialog.
        /// </summary>
        private void ShowWorkingForm(object sender, DoWorkEventArgs e)
        {
            this.working = new FormWorking(false);
            this.working.ShowDialog();
        }
    
        /// <summary>
        /// The server's literal text "null" is shown as "N/A"; any other value, including an empty
        /// one, passes through unchanged.
        /// </summary>
        private string ReplaceNull(string text)
        {
            if (text == "null")
            {
                return "N/A";
            }
            return text;
        }
    
    }
}
