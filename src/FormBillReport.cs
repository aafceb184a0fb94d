/*
 * Fills a read-only billing grid from one server reply and can save it as CSV. The constructor
 * subscribes to the shared server connection and shows a modal wait dialog on a background thread.
 * When a reply tagged get_billing_report_by_calllist arrives, Received closes that dialog, marks
 * the form as loaded and hands the reply to GetReport on the form's thread. GetReport turns each
 * '$'-separated record of ';'-separated key=value pairs into a row, then appends a gray Total row.
 * FormClosing removes the subscription that the constructor added.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace DialerClient
{
    public partial class FormBillReport : Form
    {
        /// <summary>
        /// Set after the first matching reply, so any later reply with the same tag is ignored and
        /// rows are not added twice.
        /// </summary>
        private bool loaded;
        /// <summary>
        /// Written on the worker thread and read from Received, which waits until it is non-null
        /// before using it.
        /// </summary>
        private FormWorking working;

        public FormBillReport()
        {
            InitializeComponent();
            // Must be undone in FormBillReport_FormClosing, or the connection keeps calling
            // Received on a closed form.
            ServerConnection.get().Received += Received;

            // ShowDialog blocks its caller, so the wait dialog is run on a worker thread to let
            // the constructor return and the form show.
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += ShowWorkingForm;
            bw.RunWorkerAsync();
        }

        private void ShowWorkingForm(object sender, DoWorkEventArgs e)
        {
            working = new FormWorking(false);
            working.ShowDialog();
        }

        private void Received(string message)
        {
            // The first field is the message tag; each later field is one call-list record.
            string[] split = message.Split('$');
            if ((split[0] == "get_billing_report_by_calllist") && !loaded)
            {
                // The dialog was created and shown on the worker thread, so closing it has to go
                // through that dialog's own Invoke, once the worker has put it on screen.
                SpinWait.SpinUntil(() => working != null && working.Started);
                working.Invoke((MethodInvoker)delegate()
                {
                    working.Close();
                });
                loaded = true;

                this.Invoke((MethodInvoker)delegate()
                {
                    GetReport(split);
                });
            }
        }

        private void GetReport(string[] split)
        {
            bool anyCall = false;
            int totalCalls = 0, totalCallDuration = 0, totalTransferDuration = 0;
            decimal totalCost = 0, totalTransferCost = 0;

            this.SuspendLayout();

            try
            {
                for (int i = 1; i < split.Length; i++)
                {
                    if (split[i] != "")
                    {
                        anyCall = true;
                        string[] s = split[i].Split(';');
                        DataGridViewRow row = dataGridViewReport.Rows[dataGridViewReport.Rows.Add()];
                        // Single throws if the key is missing or repeated in a record. Only this
                        // value is split with a limit of 2, so a campaign name that contains '='
                        // is kept whole; the other keys keep only the text before a second '='.
                        row.Cells["ColumnCampaign"].Value = s.Where(x => x.Split('=')[0] == "campaign_name").Single().Split(new char[] { '=' }, 2)[1];
                        row.Cells["ColumnCallList"].Value = s.Where(x => x.Split('=')[0] == "calllist_name").Single().Split('=')[1];
                        row.Cells["ColumnCampaignStatus"].Value = s.Where(x => x.Split('=')[0] == "campaign_status").Single().Split('=')[1];
                        row.Cells["ColumnCallListStatus"].Value = s.Where(x => x.Split('=')[0] == "calllist_status").Single().Split('=')[1];
                        // The running total is built from the raw count, before thousands
                        // formatting turns it into text.
                        totalCalls += int.Parse(s.Where(x => x.Split('=')[0] == "calls").Single().Split('=')[1]);
                        row.Cells["ColumnCalls"].Value = string.Format("{0:#,##0}", int.Parse(s.Where(x => x.Split('=')[0] == "calls").Single().Split('=')[1]));
                        totalCallDuration += int.Parse(s.Where(x => x.Split('=')[0] == "duration").Single().Split('=')[1]);
                        // The duration is in whole seconds and is shown as minutes:seconds, e.g.
                        // 3725 gives 62 and 5, displayed as "62:05".
                        int callDurationMinutes = int.Parse(s.Where(x => x.Split('=')[0] == "duration").Single().Split('=')[1]) / 60;
                        int callDurationSeconds = int.Parse(s.Where(x => x.Split('=')[0] == "duration").Single().Split('=')[1]) % 60;
                        row.Cells["ColumnDuration"].Value = string.Format("{0:#,##0}", callDurationMinutes) + ":" + string.Format("{0:00}", callDurationSeconds);
                        totalTransferDuration += int.Parse(s.Where(x => x.Split('=')[0] == "transferduration").Single().Split('=')[1]);
                        callDurationMinutes = int.Parse(s.Where(x => x.Split('=')[0] == "transferduration").Single().Split('=')[1]) / 60;
                        callDurationSeconds = int.Parse(s.Where(x => x.Split('=')[0] == "transferduration").Single().Split('=')[1]) % 60;
                        row.Cells["ColumnTransferDuration"].Value = string.Format("{0:#,##0}", callDurationMinutes) + ":" + string.Format("{0:00}", callDurationSeconds);
                        decimal cost = decimal.Parse(s.Where(x => x.Split('=')[0] == "callcost").Single().Split('=')[1]);
                        // The total adds the unrounded cost, and the sum is rounded once in the
                        // Total row, so the Total row may differ by a cent from the sum of the
                        // rounded row values.
                        totalCost += cost;
                        // Rounds to cents, half up, by looking at the third and fourth decimals.
                        // For 1.23456, 12345.6 % 100 is 45.6, below 50, so 0.00456 is taken off,
                        // giving 1.23. For 1.2356, the remainder is 56, so 44/10000 is added,
                        // giving 1.24.
                        if ((cost * 10000) % 100 >= 50)
                        {
                            cost += (100 - ((cost * 10000) % 100)) / 10000;
                        }
                        else
                        {
                            cost -= ((cost * 10000) % 100) / 10000;
                        }
                        row.Cells["ColumnCost"].Value = string.Format("{0:$#,##0.00}", cost);
                        decimal transferCost = decimal.Parse(s.Where(x => x.Split('=')[0] == "transfercost").Single().Split('=')[1]);
                        totalTransferCost += transferCost;
                        if ((transferCost * 10000) % 100 >= 50)
                        {
                            transferCost += (100 - ((transferCost * 10000) % 100)) / 10000;
                        }
                        else
                        {
                            transferCost -= ((transferCost * 10000) % 100) / 10000;
                        }
                        row.Cells["ColumnTransferCost"].Value = string.Format("{0:$#,##0.00}", transferCost);
                        // Adds the two amounts after each is rounded, so this cell always equals
                        // the sum of the two cost cells beside it.
                        row.Cells["ColumnTotalCost"].Value = string.Format("{0:$#,##0.00}", cost + transferCost);
                        // The rate is kept to five decimals, with no rounding step, so the format
                        // string alone decides its display.
                        row.Cells["ColumnRate"].Value = string.Format("{0:$#,##0.00000}", decimal.Parse(s.Where(x => x.Split('=')[0] == "rate").Single().Split('=')[1]));
                    }
                }

                // The Total row is added only when at least one non-empty record was read, so an
                // empty report shows no rows at all.
                if (anyCall)
                {
                    DataGridViewRow row = dataGridViewReport.Rows[dataGridViewReport.Rows.Add()];
                    row.DefaultCellStyle.BackColor = Color.Gray;
                    row.Cells["ColumnCampaign"].Value = "Total";
                    row.Cells["ColumnCallList"].Value = "";
                    row.Cells["ColumnCampaignStatus"].Value = "";
                    row.Cells["ColumnCallListStatus"].Value = "";
                    row.Cells["ColumnCalls"].Value = string.Format("{0:#,##0}", totalCalls);
                    int totalCallMinutes = totalCallDuration / 60;
                    int totalCallSeconds = totalCallDuration % 60;
                    row.Cells["ColumnDuration"].Value = string.Format("{0:#,##0}", totalCallMinutes) + ":" + string.Format("{0:00}", totalCallSeconds);
                    totalCallMinutes = totalTransferDuration / 60;
                    totalCallSeconds = totalTransferDuration % 60;
                    row.Cells["ColumnTransferDuration"].Value = string.Format("{0:#,##0}", totalCallMinutes) + ":" + string.Format("{0:00}", totalCallSeconds);
                    // Same cent rounding as each row, applied to the unrounded sums.
                    if ((totalCost * 10000) % 100 >= 50)
                    {
                        totalCost += (100 - ((totalCost * 10000) % 100)) / 10000;
                    }
                    else
                    {
                        totalCost -= ((totalCost * 10000) % 100) / 10000;
                    }
                    row.Cells["ColumnCost"].Value = string.Format("{0:$#,##0.00}", totalCost);
                    if ((totalTransferCost * 10000) % 100 >= 50)
                    {
                        totalTransferCost += (100 - ((totalTransferCost * 10000) % 100)) / 10000;
                    }
                    else
                    {
                        totalTransferCost -= ((totalTransferCost * 10000) % 100) / 10000;
                    }
                    row.Cells["ColumnTransferCost"].Value = string.Format("{0:$#,##0.00}", totalTransferCost);
                    row.Cells["ColumnTotalCost"].Value = string.Format("{0:$#,##0.00}", totalCost + totalTransferCost);
                    // Every cell gets a string, even an empty one, because Export casts each cell
                    // value to string.
                    row.Cells["ColumnRate"].Value = "";
                }
            }
            finally
            {
                this.ResumeLayout();
            }
            
            // Shown after ResumeLayout so that layout is restored before the modal box opens.
            if (!anyCall)
            {
                MessageBox.Show("No calls were made for the selected call lists with the dates given.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void FormBillReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            ServerConnection.get().Received -= Received;
        }

        private void FormBillReport_Load(object sender, EventArgs e)
        {
            Settings.UpdateToolTip(toolTipHint);
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            if (saveFileDialogExport.ShowDialog() == DialogResult.OK)
            {
                Export(saveFileDialogExport.FileName);
            }
        }

        private void Export(string filename)
        {
            // Any existing file at this path is overwritten.
            StreamWriter writer = new StreamWriter(filename);
            try
            {
                // The header line uses the grid's column captions in display order.
                string line = dataGridViewReport.Columns[0].HeaderText;
                for (int i = 1; i < dataGridViewReport.Columns.Count; i++)
                {
                    line += "," + dataGridViewReport.Columns[i].HeaderText;
                }
                writer.WriteLine(line);

                // No placeholder new row exists because AllowUserToAddRows is false, so every row
                // here holds report data, the Total row included.
                for (int i = 0; i < dataGridViewReport.Rows.Count; i++)
                {
                    // Commas are stripped here for the same reason as in the inner loop below.
                    line = ((string)dataGridViewReport.Rows[i].Cells[0].Value).Replace(",", "");
                    for (int j = 1; j < dataGridViewReport.Columns.Count; j++)
                    {
                        // Commas are removed from values so thousands separators such as 1,234, or
                        // a comma in the campaign name, do not split a field in the CSV.
                        line += "," + ((string)dataGridViewReport.Rows[i].Cells[j].Value).Replace(",", "");
                    }
                    writer.WriteLine(line);
                }

                MessageBox.Show("Report saved to '" + filename + "'", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                // Closing in finally flushes and releases the file even if a cast or write throws
                // partway through.
                writer.Close();
            }
        }
    }
}
