/*
 * Drives the client's report windows end to end against the dialer server. A shared setup imports
 * and dials one campaign, and only the first test to call it does the work. Each test then ticks
 * rows in a report filter, presses OK, waits for the report form that this click opened, and
 * checks its grid against the known calls and against its CSV export. Reads and writes of controls
 * go through Ui.Run, which invokes them on the main window's UI thread.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DialerClient.Tests
{
    /// <summary>
    /// The reports read the call log that the stand-in's dialing writes: one campaign dials
    /// three numbers (calls of 31, 42 and 53 seconds) before the reports are read.
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// The lock and the done flag make the campaign get dialed once per run; done is set only
        /// after the dialing reaches Finished, so later tests find the call log already filled.
        /// </summary>
        static readonly object dialed = new object();
        static bool done;

        static void DialReportedCampaign()
        {
            lock (dialed)
            {
                if (done)
                    return;
                Ui.AddCampaign("Reported");
                // Three numbers go into the list, and the third has an empty Id; the call log test
                // expects that call's external id to read N/A.
                Ui.ImportCsv("Reported", "Reported list", "First Name,Last Name,Phone,Id\nAnn,Lee,5557010011,R1\nTom,Ray,5557010022,R2\nSue,Kim,5557010033,");
                Ui.ClickMenu("liveMonitoringToolStripMenuItem");
                FormLiveMonitoringList list = Ui.Find<FormLiveMonitoringList>();
                Ui.Click(list, "buttonRefresh");
                // The campaign list is refreshed first, then polled until the new campaign shows
                // up, and only then is the campaign row selected.
                Ui.Until(() => Ui.Rows(list, "dataGridViewCampaigns").Any(r => r["ColumnName"] == "Reported"));
                Ui.Select(list, "ColumnName", "Reported", "dataGridViewCampaigns");
                Ui.Click(list, "buttonOpen");
                FormLiveMonitoringDetails details = null;
                // The details window is recognised by a title ending in " Reported"; the
                // assignment inside the lambda keeps the form that was found.
                Ui.Until(() => (details = Ui.Run(() => Application.OpenForms.OfType<FormLiveMonitoringDetails>().FirstOrDefault(f => f.Text.EndsWith(" Reported")))) != null);
                Ui.Run(() => list.Close());
                // Start is clicked only once the status label reads Stopped.
                Ui.Until(() => Ui.Run(() => Ui.Field<Label>(details, "labelStatus").Text) == "Stopped");
                Ui.Click(details, "buttonStart");
                // The dialing gets 30 seconds to reach Finished instead of the default 15.
                Ui.Until(() => Ui.Run(() => Ui.Field<Label>(details, "labelStatus").Text) == "Finished", 30);
                Ui.Run(() => details.Close());
                done = true;
            }
        }

        /// <summary>
        /// Ticks only the rows of a filter grid whose column holds the value.
        /// </summary>
        static void TickOnly(DataGridView grid, string tick, string column, string value)
        {
            // The filter grid can appear before its rows are filled, so ticking waits for at least
            // one row.
            Ui.Until(() => Ui.Run(() => grid.Rows.Count) > 0);
            // Matching rows get true and every other row gets false, so an earlier tick cannot
            // linger; Convert.ToString turns a null cell into "", which matches no non-empty
            // value.
            Ui.Run(() => { foreach (DataGridViewRow r in grid.Rows) r.Cells[tick].Value = Convert.ToString(r.Cells[column].Value) == value; });
        }

        static T Report<T>(Form filter) where T : Form
        {
            // Earlier reports of the same type can still be open, so the forms present before the
            // click are recorded and then excluded when looking for the new report.
            T[] before = Ui.Run(() => Application.OpenForms.OfType<T>().ToArray());
            Ui.Click(filter, "buttonOk");
            T report = null;
            Ui.Until(() => (report = Ui.Run(() => Application.OpenForms.OfType<T>().Except(before).FirstOrDefault())) != null);
            return report;
        }

        static void CheckExport(Form report, string grid)
        {
            string file = Path.Combine(Path.GetTempPath(), "export_" + grid + ".csv");
            // The old export is deleted first, so the line count checked below can only come from
            // this save.
            File.Delete(file);
            Ui.ChooseFile(report, "buttonExport", "saveFileDialogExport", file);
            Assert.StartsWith("Report saved to", Ui.CloseMessageBox());
            var rows = Ui.Rows(report, grid);
            // The report closes the file once its message box is gone.
            string[] lines = null;
            // The file is polled until it holds one header line plus one line per grid row.
            Ui.Until(() => (lines = File.ReadAllLines(file)).Length == rows.Count + 1);
            // The header is not compared. Each line must equal the row's values joined by commas,
            // with the first value kept as it is and commas removed from the others, so a later
            // value "1,000" would appear as "1000".
            for (int i = 0; i < rows.Count; i++)
                Assert.Equal(string.Join(",", rows[i].Values.Take(1).Concat(rows[i].Values.Skip(1).Select(v => v.Replace(",", "")))), lines[i + 1]);
        }

        [Fact]
        public void CallLogReportAppliesEveryFilterAndExports()
        {
            DialReportedCampaign();
            Ui.ClickMenu("callLogsToolStripMenuItem");
            FormCallLogReportFilter filter = Ui.Find<FormCallLogReportFilter>();
            TickOnly(filter.dataGridViewCampaign, "ColumnCampaignSelected", "ColumnCampaignName", "Reported");
            FormCallLogReport report = Report<FormCallLogReport>(filter);
            Ui.Until(() => Ui.Rows(report, "dataGridViewCallLog").Count == 3);
            var all = Ui.Rows(report, "dataGridViewCallLog");
            // The imported 10-digit numbers show up with a leading 1, for example 5557010011
            // becomes 15557010011.
            Assert.Equal(new[] { "15557010011", "15557010022", "15557010033" }, all.Select(r => r["ColumnCallPhoneNumber"]));
            Assert.Equal(new[] { "31", "42", "53" }, all.Select(r => r["ColumnDuration"]));
            Assert.Equal(new[] { "R1", "R2", "N/A" }, all.Select(r => r["ColumnExternalId"]));
            CheckExport(report, "dataGridViewCallLog");

            string result = all[0]["ColumnResult"];
            // Only the first call's result is ticked, and then every tick is inverted, so all
            // results except that one are selected; the (bool) cast relies on TickOnly having just
            // stored bools.
            TickOnly(filter.dataGridViewResults, "ColumnCallLogResultSelected", "ColumnCallLogResultName", result);
            Ui.Run(() => { foreach (DataGridViewRow r in filter.dataGridViewResults.Rows) r.Cells["ColumnCallLogResultSelected"].Value = !(bool)r.Cells["ColumnCallLogResultSelected"].Value; });
            report = Report<FormCallLogReport>(filter);
            Ui.Until(() => Ui.Rows(report, "dataGridViewCallLog").Count == all.Count(r => r["ColumnResult"] != result));
            // All results are ticked again so that the filters below apply on their own.
            Ui.Run(() => { foreach (DataGridViewRow r in filter.dataGridViewResults.Rows) r.Cells["ColumnCallLogResultSelected"].Value = true; });

            // A 40-second minimum drops the 31-second call and leaves the 42 and 53 second calls.
            Ui.Run(() => { filter.checkBoxDurationMinimum.Checked = true; filter.numericUpDownDurationMinimum.Value = 40; });
            report = Report<FormCallLogReport>(filter);
            Ui.Until(() => Ui.Rows(report, "dataGridViewCallLog").Count == 2);
            Assert.Equal(new[] { "42", "53" }, Ui.Rows(report, "dataGridViewCallLog").Select(r => r["ColumnDuration"]));

            // The phone filter is typed without the leading 1 and still matches 15557010022.
            Ui.Run(() => { filter.checkBoxDurationMinimum.Checked = false; filter.maskedTextBoxPhone.Text = "5557010022"; });
            report = Report<FormCallLogReport>(filter);
            Ui.Until(() => Ui.Rows(report, "dataGridViewCallLog").Count == 1);
            Assert.Equal("15557010022", Ui.Rows(report, "dataGridViewCallLog")[0]["ColumnCallPhoneNumber"]);

            // A range from two days ago to yesterday excludes every call made today, so the report
            // answers with this message box.
            Ui.Run(() => { filter.maskedTextBoxPhone.Text = ""; filter.dateTimePickerBegin.Value = DateTime.Now.Date.AddDays(-2); filter.dateTimePickerEnd.Value = DateTime.Now.Date.AddDays(-1); });
            Report<FormCallLogReport>(filter);
            Assert.Equal("No calls were made with the given restrictions.", Ui.CloseMessageBox());
            // ToArray copies the list because closing a form changes Application.OpenForms; this
            // closes every call log report this test opened.
            Ui.Run(() => { foreach (Form f in Application.OpenForms.OfType<FormCallLogReport>().ToArray()) f.Close(); filter.Close(); });
        }

        [Fact]
        public void BillingReportTotalsTheTickedListsAndExports()
        {
            DialReportedCampaign();
            Ui.ClickMenu("billingToolStripMenuItem");
            FormBillReportFilter filter = Ui.Find<FormBillReportFilter>();
            TickOnly(Ui.Field<DataGridView>(filter, "dataGridViewCallLists"), "ColumnSelected", "ColumnName", "Reported list");
            // The Call lists window's list does not reach the filter.
            FormCallListList lists = Ui.OpenList<FormCallListList>("callListToolStripMenuItem", "get_calllists$");
            Ui.Run(() => lists.Close());
            var ids = Ui.Rows(filter, "dataGridViewCallLists").Select(r => r["ColumnId"]).ToList();
            // The sequence equals its Distinct version only if no call list id appears twice in
            // the filter.
            Assert.Equal(ids.Distinct(), ids);
            FormBillReport report = Report<FormBillReport>(filter);
            // The report has one row for the ticked list plus a Total row.
            Ui.Until(() => Ui.Rows(report, "dataGridViewReport").Count == 2);
            var rows = Ui.Rows(report, "dataGridViewReport");
            // The duration 2:06 is the sum of the three calls: 31 + 42 + 53 = 126 seconds, which
            // is 2 minutes and 6 seconds.
            Assert.Equal(new[] { "Reported", "Reported list", "Finished", "Usable", "3", "2:06", "0:00", "$0.05", "$0.00", "$0.05", "$0.02500" }, rows[0].Values);
            Assert.Equal(new[] { "Total", "", "", "", "3", "2:06", "0:00", "$0.05", "$0.00", "$0.05", "" }, rows[1].Values);
            CheckExport(report, "dataGridViewReport");
            Ui.Run(() => { report.Close(); filter.Close(); });
        }

        [Fact]
        public void CampaignResultsCountTheCallsOfEachResult()
        {
            DialReportedCampaign();
            Ui.ClickMenu("callLogsToolStripMenuItem");
            FormCallLogReportFilter logFilter = Ui.Find<FormCallLogReportFilter>();
            TickOnly(logFilter.dataGridViewCampaign, "ColumnCampaignSelected", "ColumnCampaignName", "Reported");
            FormCallLogReport log = Report<FormCallLogReport>(logFilter);
            Ui.Until(() => Ui.Rows(log, "dataGridViewCallLog").Count == 3);
            // The count of calls for each result in the call log is the reference that the
            // campaign results report must reproduce.
            var expected = Ui.Rows(log, "dataGridViewCallLog").GroupBy(r => r["ColumnResult"]).ToDictionary(g => g.Key, g => g.Count());
            Ui.Run(() => log.Close());

            Ui.ClickMenu("campaignResultsToolStripMenuItem");
            FormCampaignResultsReportFilter filter = Ui.Find<FormCampaignResultsReportFilter>();
            TickOnly(Ui.Field<DataGridView>(filter, "dataGridViewCampaign"), "ColumnSelected", "ColumnName", "Reported");
            // The call log filter, still open, does not take the campaign results filter's campaigns.
            var campaigns = Ui.Rows(logFilter, "dataGridViewCampaign").Select(r => r["ColumnCampaignName"]).ToList();
            // The same uniqueness check is made for the campaign names of the call log filter.
            Assert.Equal(campaigns.Distinct(), campaigns);
            Ui.Run(() => logFilter.Close());
            FormCampaignResultsReport report = Report<FormCampaignResultsReport>(filter);
            Ui.Until(() => Ui.Rows(report, "dataGridViewReport").Count == expected.Count);
            foreach (var row in Ui.Rows(report, "dataGridViewReport"))
            {
                Assert.Equal("Reported", row["ColumnCampaign"]);
                Assert.Equal(expected[row["ColumnResult"]].ToString(), row["ColumnCalls"]);
                // The share uses one decimal followed by " %"; for example, 2 of 3 calls gives
                // 100.0 * 2 / 3 = 66.67, shown as "66.7 %".
                Assert.Equal(string.Format("{0:0.0} %", 100.0 * expected[row["ColumnResult"]] / 3), row["ColumnShare"]);
            }
            Ui.Run(() => { report.Close(); filter.Close(); });
        }
    }
}
