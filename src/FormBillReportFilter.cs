/*
 * Lets the user pick a time range and call lists for the billing report. On load it subscribes to
 * the shared server connection and asks for the call lists. Received fills the grid from the
 * reply, with every row ticked. OK sends the range and the ticked ids, then opens the report
 * window. Closing the form unsubscribes.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace DialerClient
{
    /// <summary>
    /// Dates and call lists for the billing report. All call lists start ticked, as in the call
    /// log filter.
    /// </summary>
    public partial class FormBillReportFilter : Form
    {
        public FormBillReportFilter()
        {
            InitializeComponent();
            dateTimePickerBegin.Value = DateTime.Now.Date;
            // Defaults to the whole current day, from 00:00 to 23:59 of today.
            dateTimePickerEnd.Value = DateTime.Now.Date.AddHours(23).AddMinutes(59);
        }

        private void Received(string message)
        {
            string[] split = message.Split('$');
            // Every subscriber sees every reply on the connection, so other messages are dropped
            // here.
            if (split[0] != "get_calllists_billreport")
                return;
            for (int i = 1; i < split.Length; i++)
            {
                // Empty parts, such as the one after a trailing '$', add no row.
                if (split[i] != "")
                {
                    string[] text = split[i].Split(';');
                    DataGridViewRow row = dataGridViewCallLists.Rows[dataGridViewCallLists.Rows.Add()];
                    row.Cells["ColumnSelected"].Value = true;
                    row.Cells["ColumnId"].Value = text.Where(s => s.IndexOf("id=") == 0).Single().Split('=')[1];
                    // Split into two parts only, so a campaign name holding '=' keeps it.
                    row.Cells["ColumnCampaign"].Value = text.Where(s => s.IndexOf("campaign_name=") == 0).Single().Split(new char[] { '=' }, 2)[1];
                    row.Cells["ColumnName"].Value = text.Where(s => s.IndexOf("name=") == 0).Single().Split('=')[1];
                }
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Ids of the ticked rows are joined with ';'; for example, rows with ids 4 and 7 give
            // "4;7".
            string callLists = string.Join(";", dataGridViewCallLists.Rows.Cast<DataGridViewRow>()
                .Where(r => (bool)r.Cells["ColumnSelected"].Value).Select(r => (string)r.Cells["ColumnId"].Value));
            FormBillReport report = new FormBillReport();
            report.MdiParent = FormMain.Get();
            report.Show();
            ServerConnection.get().Send("get_billing_report_by_calllist$begin=" + dateTimePickerBegin.Value.ToString("yyyy-MM-dd HH:mm") +
                "$end=" + dateTimePickerEnd.Value.ToString("yyyy-MM-dd HH:mm") + "$calllists=" + callLists);
        }

        private void FormBillReportFilter_Load(object sender, EventArgs e)
        {
            Settings.UpdateToolTip(toolTipHint);
            ServerConnection.get().Received += Received;
            ServerConnection.get().Send("get_calllists_billreport$");
        }

        private void FormBillReportFilter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unsubscribing stops Received from running for a closed form.
            ServerConnection.get().Received -= Received;
        }
    }
}
