/*
 * Lists campaigns from the server's "get_campaigns" reply and opens a live monitoring window for
 * the selected one. On load the form subscribes to the shared connection and requests the list,
 * and Refresh sends the same request. Every reply rebuilds the grid from scratch. Opening a
 * campaign parses its id, agent count and call ratio from the row's text and hands them to the
 * details window.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace DialerClient
{
    /// <summary>
    /// The client's campaigns with their status; opening one shows its live monitoring window.
    /// </summary>
    public partial class FormLiveMonitoringList : Form
    {
        public FormLiveMonitoringList()
        {
            InitializeComponent();
        }

        private void Received(string message)
        {
            string[] split = message.Split('$');
            if (split[0] != "get_campaigns")
                return;
            // Unlike the list base, the grid is cleared and refilled on every reply, so the
            // current selection is lost on refresh.
            dataGridViewCampaigns.Rows.Clear();
            for (int i = 1; i < split.Length; i++)
            {
                if (split[i] != "")
                {
                    // The same records the Campaigns window reads.
                    string[] text = split[i].Split(';');
                    // Rows.Add() returns the index of the new empty row, which is then filled cell
                    // by cell.
                    DataGridViewRow row = dataGridViewCampaigns.Rows[dataGridViewCampaigns.Rows.Add()];
                    row.Cells["ColumnId"].Value = text.Where(s => s.IndexOf("id=") == 0).Single().Split('=')[1];
                    // A split limit of 2 keeps any '=' inside a name, so "name=a=b" gives "a=b";
                    // the other fields keep only the text up to a second '='.
                    row.Cells["ColumnName"].Value = text.Where(s => s.IndexOf("name=") == 0).Single().Split(new char[] { '=' }, 2)[1];
                    row.Cells["ColumnStatus"].Value = text.Where(s => s.IndexOf("campaignstatus_name=") == 0).Single().Split('=')[1];
                    row.Cells["ColumnAgentCount"].Value = text.Where(s => s.IndexOf("agentcount=") == 0).Single().Split('=')[1];
                    row.Cells["ColumnCallRatio"].Value = text.Where(s => s.IndexOf("callratio=") == 0).Single().Split('=')[1];
                }
            }
        }

        private void OpenSelected()
        {
            if (dataGridViewCampaigns.SelectedRows.Count == 0)
                return;
            DataGridViewRow row = dataGridViewCampaigns.SelectedRows[0];
            // Each of the three parses throws on text that does not fit; the ratio is parsed with
            // Settings.CultureInfo rather than the current culture.
            FormLiveMonitoringDetails details = new FormLiveMonitoringDetails(
                int.Parse((string)row.Cells["ColumnId"].Value),
                int.Parse((string)row.Cells["ColumnAgentCount"].Value),
                float.Parse((string)row.Cells["ColumnCallRatio"].Value, Settings.CultureInfo));
            details.Text = "Live monitoring - " + (string)row.Cells["ColumnName"].Value;
            // The details window shares this form's MDI parent, and Show does not block, so
            // several details windows can be open at once.
            details.MdiParent = MdiParent;
            details.Show();
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            OpenSelected();
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            ServerConnection.get().Send("get_campaigns$");
        }

        private void dataGridViewCampaigns_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click (RowIndex -1) is ignored.
            if (e.RowIndex >= 0)
                OpenSelected();
        }

        private void FormLiveMonitoringList_Load(object sender, EventArgs e)
        {
            Settings.UpdateToolTip(toolTipHint);
            ServerConnection.get().Received += Received;
            // The request is sent after subscribing so that its reply is handled.
            ServerConnection.get().Send("get_campaigns$");
        }

        private void FormLiveMonitoringList_FormClosing(object sender, FormClosingEventArgs e)
        {
            ServerConnection.get().Received -= Received;
        }
    }
}
