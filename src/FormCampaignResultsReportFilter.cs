/*
 * Lets the user choose a time range and campaigns, then opens the campaign results report and asks
 * the server for it. Load subscribes to server messages and requests the client's campaigns, and
 * each record in the reply becomes a grid row that starts ticked. OK collects the ticked ids and
 * sends them with both dates. The handler stays attached until the dialog closes, so every
 * matching reply appends rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace DialerClient
{
    /// <summary>
    /// Dates and campaigns for the campaign results report. All campaigns start ticked.
    /// </summary>
    public partial class FormCampaignResultsReportFilter : Form
    {
        public FormCampaignResultsReportFilter()
        {
            InitializeComponent();
            // The default range is the whole current day, from midnight to 23:59, which is the
            // last minute the pickers' format can show.
            dateTimePickerBegin.Value = DateTime.Now.Date;
            dateTimePickerEnd.Value = DateTime.Now.Date.AddHours(23).AddMinutes(59);
        }

        private void Received(string message)
        {
            string[] split = message.Split('$');
            if (split[0] != "get_campaigns_campaignresultsreport")
                return;
            for (int i = 1; i < split.Length; i++)
            {
                // Empty pieces, such as the one after a trailing '$', add no row.
                if (split[i] != "")
                {
                    string[] param = split[i].Split(';');
                    DataGridViewRow row = dataGridViewCampaign.Rows[dataGridViewCampaign.Rows.Add()];
                    row.Cells["ColumnSelected"].Value = true;
                    row.Cells["ColumnId"].Value = param.Single(s => s.Split('=')[0] == "campaign_id").Split('=')[1];
                    row.Cells["ColumnName"].Value = param.Single(s => s.Split('=')[0] == "campaign_name").Split(new char[] { '=' }, 2)[1];
                }
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Ticked ids are joined with ';' because '$' already separates the request's fields.
            // Ids 4 and 9 give "4;9", and with none ticked the list is empty.
            string campaigns = string.Join(";", dataGridViewCampaign.Rows.Cast<DataGridViewRow>()
                .Where(r => (bool)r.Cells["ColumnSelected"].Value).Select(r => (string)r.Cells["ColumnId"].Value));
            FormCampaignResultsReport report = new FormCampaignResultsReport();
            report.MdiParent = FormMain.Get();
            // The report is shown before the request goes out, so its Load has attached the
            // handler before the reply can arrive.
            report.Show();
            ServerConnection.get().Send("get_campaignresultsreport$begin=" + dateTimePickerBegin.Value.ToString("yyyy-MM-dd HH:mm") +
                "$end=" + dateTimePickerEnd.Value.ToString("yyyy-MM-dd HH:mm") + "$campaigns=" + campaigns);
        }

        private void FormCampaignResultsReportFilter_Load(object sender, EventArgs e)
        {
            Settings.UpdateToolTip(toolTipHint);
            ServerConnection.get().Received += Received;
            // Sent only after subscribing, so the reply with the campaign list is not missed.
            ServerConnection.get().Send("get_campaigns_campaignresultsreport$" + FormMain.clientId.ToString());
        }

        private void FormCampaignResultsReportFilter_FormClosing(object sender, FormClosingEventArgs e)
        {
            ServerConnection.get().Received -= Received;
        }
    }
}
