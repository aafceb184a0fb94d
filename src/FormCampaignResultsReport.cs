/*
 * Fills the report grid from the server's reply to the campaign results request that the filter
 * dialog sends. Load attaches the handler, and the first matching reply or closing the form
 * detaches it, so one reply at most becomes rows. Two passes run over the same records: the first
 * sums each campaign's calls, the second adds one row per record with its share of that sum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DialerClient
{
    /// <summary>
    /// How many calls of each campaign ended in each call result, with the share of the
    /// campaign's calls. Records: "campaign_name=..;result_name=..;calls=..".
    /// </summary>
    public partial class FormCampaignResultsReport : Form
    {
        public FormCampaignResultsReport()
        {
            InitializeComponent();
        }

        private void Received(string message)
        {
            string[] split = message.Split('$');
            // Messages for other commands are ignored and leave the handler attached.
            if (split[0] != "get_campaignresultsreport")
                return;
            // Detached at once, so a later reply to the same command cannot append a second set of
            // rows.
            ServerConnection.get().Received -= Received;
            // Field 0 is the command name. Empty pieces, such as the one after a trailing '$', are
            // dropped before each record is split into key=value fields.
            List<string[]> records = split.Skip(1).Where(s => s != "").Select(s => s.Split(';')).ToList();
            Dictionary<string, int> totals = new Dictionary<string, int>();
            foreach (string[] r in records)
            {
                // Single throws if a record lacks the key or repeats it. The split limit of 2
                // keeps any '=' that is inside a campaign name.
                string campaign = r.Single(s => s.Split('=')[0] == "campaign_name").Split(new char[] { '=' }, 2)[1];
                int calls = int.Parse(r.Single(s => s.Split('=')[0] == "calls").Split('=')[1]);
                totals[campaign] = (totals.ContainsKey(campaign) ? totals[campaign] : 0) + calls;
            }
            foreach (string[] r in records)
            {
                string campaign = r.Single(s => s.Split('=')[0] == "campaign_name").Split(new char[] { '=' }, 2)[1];
                int calls = int.Parse(r.Single(s => s.Split('=')[0] == "calls").Split('=')[1]);
                DataGridViewRow row = dataGridViewReport.Rows[dataGridViewReport.Rows.Add()];
                row.Cells["ColumnCampaign"].Value = campaign;
                row.Cells["ColumnResult"].Value = r.Single(s => s.Split('=')[0] == "result_name").Split('=')[1];
                row.Cells["ColumnCalls"].Value = calls.ToString();
                // Example: a campaign with records of 30 and 10 calls totals 40, so the rows show
                // 75.0 % and 25.0 %. If its calls sum to 0, the double division gives NaN instead
                // of throwing.
                row.Cells["ColumnShare"].Value = String.Format("{0:0.0} %", 100.0 * calls / totals[campaign]);
            }
            // A reply with no records leaves the grid empty and tells the user why.
            if (records.Count == 0)
            {
                MessageBox.Show("No calls were made for the selected campaigns with the dates given.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void FormCampaignResultsReport_Load(object sender, EventArgs e)
        {
            Settings.UpdateToolTip(toolTipHint);
            ServerConnection.get().Received += Received;
        }

        private void FormCampaignResultsReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            ServerConnection.get().Received -= Received;
        }
    }
}
