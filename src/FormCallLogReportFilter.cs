/*
 * Collects filter settings for a call log report: a called phone, a date range, optional minimum
 * and maximum durations, and checked rows in four grids (agents, results, receive phones,
 * campaigns). The constructor subscribes Received to the shared server connection, and FormClosing
 * unsubscribes it. On Load, four requests go out; Received routes each reply by its command word
 * to the method that fills the matching grid, with every row checked. OK hands this form to a new
 * report window's LoadFilters and shows that window under the main MDI parent.
 */
using System;
using System.Linq;
using System.Windows.Forms;



namespace DialerClient
{
    public partial class FormCallLogReportFilter : Form
    {
        public FormCallLogReportFilter()
        {
            InitializeComponent();
            // The handler stays attached to the shared connection until FormClosing removes it.
            ServerConnection.get().Received += Received;

            // The default range is the whole of today, from 00:00 to 23:59.
            dateTimePickerBegin.Value = DateTime.Now.Date;
            dateTimePickerEnd.Value = DateTime.Now.Date.AddHours(23).AddMinutes(59);
        }

        #region Обработка поступающих данных

        /// <summary>
        /// The text before the first '$' is the command, and the remaining fields are records.
        /// Invoke runs the grid update on the form's UI thread and waits for it to finish. Unknown
        /// commands are ignored.
        /// </summary>
        private void Received(string message)
        {
            string[] split = message.Split('$');
            switch (split[0])
            {
                case "get_agents":
                    this.Invoke(new MethodInvoker(() => { GetAgents(split); }));
                    break;

                case "get_results":
                    this.Invoke(new MethodInvoker(() => { GetResults(split); }));
                    break;

                case "get_receivephones":
                    this.Invoke(new MethodInvoker(() => { GetReceivePhones(split); }));
                    break;

                case "get_campaigns_calllogreport":
                    this.Invoke(new MethodInvoker(() => { GetCampaigns(split); }));
                    break;
            }
        }

        /// <summary>
        /// Each non-empty record is a ';'-separated list of key=value pairs. Single throws if a key
        /// is missing or appears twice. Rows are only appended, never cleared, so a repeated reply
        /// adds rows again.
        /// </summary>
        private void GetCampaigns(string[] split)
        {
            for (int i = 1; i < split.Length; i++)
            {
                if (split[i] != "")
                {
                    string[] param = split[i].Split(';');

                    DataGridViewRow dgvrow = dataGridViewCampaign.Rows[dataGridViewCampaign.Rows.Add()];
                    dgvrow.Cells["ColumnCampaignId"].Value = param.Single(s => s.Split('=')[0] == "campaign_id").Split('=')[1];
                    dgvrow.Cells["ColumnCampaignSelected"].Value = true;
                    // The split is limited to two parts so that an '=' inside a name survives:
                    // "campaign_name=A=B" gives "A=B".
                    dgvrow.Cells["ColumnCampaignName"].Value = param.Single(s => s.Split('=')[0] == "campaign_name").Split(new char[] { '=' }, 2)[1];
                    // This split is unlimited, so only the text before a second '=' is kept.
                    dgvrow.Cells["ColumnCalledPhones"].Value = param.Single(s => s.Split('=')[0] == "callednumbers").Split('=')[1];
                }
            }
        }

        /// <summary>
        /// Uses the same record format as GetCampaigns; values keep only the text up to any second
        /// '='.
        /// </summary>
        private void GetReceivePhones(string[] split)
        {
            for (int i = 1; i < split.Length; i++)
            {
                if (split[i] != "")
                {
                    string[] param = split[i].Split(';');

                    DataGridViewRow dgvrow = dataGridViewReceivePhones.Rows[dataGridViewReceivePhones.Rows.Add()];
                    dgvrow.Cells["ColumnReceivePhoneId"].Value = param.Single(s => s.Split('=')[0] == "id").Split('=')[1];
                    dgvrow.Cells["ColumnReceivePhoneSelected"].Value = true;
                    dgvrow.Cells["ColumnReceivePhoneName"].Value = param.Single(s => s.Split('=')[0] == "phonename").Split('=')[1];
                    dgvrow.Cells["ColumnReceivePhoneNumber"].Value = param.Single(s => s.Split('=')[0] == "phonenumber").Split('=')[1];
                }
            }
        }

        /// <summary>
        /// Uses the same record format; for example, "name=a=b" stores just "a".
        /// </summary>
        private void GetResults(string[] split)
        {
            for (int i = 1; i < split.Length; i++)
            {
                if (split[i] != "")
                {
                    string[] param = split[i].Split(';');
                    DataGridViewRow dgvrow = dataGridViewResults.Rows[dataGridViewResults.Rows.Add()];
                    dgvrow.Cells["ColumnCallLogResultId"].Value = param.Single(s => s.Split('=')[0] == "id").Split('=')[1];
                    dgvrow.Cells["ColumnCallLogResultSelected"].Value = true;
                    dgvrow.Cells["ColumnCallLogResultName"].Value = param.Single(s => s.Split('=')[0] == "name").Split('=')[1];
                    dgvrow.Cells["ColumnCallLogResultDescription"].Value = param.Single(s => s.Split('=')[0] == "description").Split('=')[1];
                }
            }
        }

        /// <summary>
        /// Uses the same record format, filling the hidden id, name and username columns.
        /// </summary>
        private void GetAgents(string[] split)
        {
            for (int i = 1; i < split.Length; i++)
            {
                if (split[i] != "")
                {
                    string[] param = split[i].Split(';');

                    DataGridViewRow dgvrow = dataGridViewAgents.Rows[dataGridViewAgents.Rows.Add()];
                    dgvrow.Cells["ColumnAgentId"].Value = param.Single(s => s.Split('=')[0] == "id").Split('=')[1];
                    dgvrow.Cells["ColumnAgentSelected"].Value = true;
                    dgvrow.Cells["ColumnAgentName"].Value = param.Single(s => s.Split('=')[0] == "name").Split('=')[1];
                    dgvrow.Cells["ColumnAgentUsername"].Value = param.Single(s => s.Split('=')[0] == "username").Split('=')[1];
                }
            }
        }

        #endregion

        #region Взаимодействие с элементами формы

        private void FormCallLogReportFilter_Load(object sender, EventArgs e)
        {
            Settings.UpdateToolTip(toolTipHint);

            // The results request carries no client id, unlike the other three.
            ServerConnection.get().Send("get_agents$" + FormMain.clientId.ToString());
            ServerConnection.get().Send("get_results");
            ServerConnection.get().Send("get_receivephones$" + FormMain.clientId.ToString());
            ServerConnection.get().Send("get_campaigns_calllogreport$" + FormMain.clientId.ToString());
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Each click opens a separate report window; the filter form stays open.
            FormCallLogReport form = new FormCallLogReport();
            form.LoadFilters(this);
            form.MdiParent = FormMain.Get();
            form.Show();
        }

        private void FormCallLogReportFilter_FormClosing(object sender, FormClosingEventArgs e)
        {
            ServerConnection.get().Received -= Received;
        }

        private void maskedTextBoxPhone_Enter(object sender, EventArgs e)
        {
            // Strips the mask literals so that only typed characters are counted.
            string phone = maskedTextBoxPhone.Text.Replace("(", "").Replace(")", "").Replace(" ", "").Replace("-", "");

            if (phone.Length == 0)
            {
                // For an empty box, the caret goes to index 1, just after the "(" literal.
                // BeginInvoke queues the move so it runs after the Enter handling finishes.
                this.BeginInvoke(new MethodInvoker(() => { maskedTextBoxPhone.Select(1, 0); }));
            }
            else if (phone.Length < 10)
            {
                // For a partial number, for example five digits, the caret is placed just after
                // the last digit found. A full ten-digit number leaves the caret where it is.
                int last = 0;
                for (int i = 0; i < maskedTextBoxPhone.Text.Length; i++)
                {
                    if (maskedTextBoxPhone.Text[i] >= '0' && maskedTextBoxPhone.Text[i] <= '9')
                    {
                        last = i;
                    }
                }

                this.BeginInvoke(new MethodInvoker(() => { maskedTextBoxPhone.Select(last + 1, 0); }));
            }
        }

        #endregion
    }
}
