/*
 * UI tests for live monitoring: each test creates a campaign, imports a call list for it and opens
 * its monitoring window. It then starts dialling and watches the status and progress labels, the
 * calls grid and the server output. Watch opens that window through the monitoring list, closes
 * the list and waits until the campaign reads "Stopped". Label and All search the whole nested
 * control tree, because the labels and per-list buttons sit inside child containers.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DialerClient.Tests
{
    public class LiveMonitoringTests
    {
        /// <summary>
        /// Header row shared by every import, with the data rows appended after it.
        /// </summary>
        const string Csv = "First Name,Last Name,Phone,Id\n";

        static FormLiveMonitoringDetails Watch(string campaign)
        {
            Ui.ClickMenu("liveMonitoringToolStripMenuItem");
            FormLiveMonitoringList list = Ui.Find<FormLiveMonitoringList>();
            Ui.Click(list, "buttonRefresh");
            Ui.Until(() => Ui.Rows(list, "dataGridViewCampaigns").Any(r => r["ColumnName"] == campaign));
            Ui.Select(list, "ColumnName", campaign, "dataGridViewCampaigns");
            Ui.Click(list, "buttonOpen");
            FormLiveMonitoringDetails details = null;
            // The details form is found by a title ending in a space and the campaign name;
            // assigning it inside the lambda keeps the form once the wait succeeds.
            Ui.Until(() => (details = Ui.Run(() => Application.OpenForms.OfType<FormLiveMonitoringDetails>().FirstOrDefault(f => f.Text.EndsWith(" " + campaign)))) != null);
            Ui.Run(() => list.Close());
            Ui.Until(() => Label(details, "labelStatus") == "Stopped");
            return details;
        }

        /// <summary>
        /// The text of the first control whose name starts with name.
        /// </summary>
        static string Label(Control form, string name)
        {
            // First throws if no control matches, and a prefix also matches longer names, so the
            // first match in All's order wins.
            return Ui.Run(() => All(form).First(c => c.Name.StartsWith(name)).Text);
        }

        static Control[] All(Control c)
        {
            // Lists every child and then its descendants, depth first, without the starting
            // control itself.
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x))).ToArray();
        }

        static string[] Calls(FormLiveMonitoringDetails details)
        {
            return Ui.Rows(details, "dataGridViewCalls").Select(r => r["ColumnPhoneNumber"]).ToArray();
        }

        [Fact]
        public void StartDialsTheListToTheEndWithProgressAndCallRatioIsSent()
        {
            Ui.AddCampaign("Live");
            Ui.ImportCsv("Live", "Live list", Csv + "Ann,Lee,5556010001,C1\nTom,Ray,5556010002,C2\nSue,Kim,5556010003,C3\n");
            FormLiveMonitoringDetails details = Watch("Live");
            // The two labels format the same progress differently, "0%" against "0 %"; 3 is the
            // number of imported rows.
            Assert.Equal("0% - 0/3", Label(details, "labelDetails"));
            Assert.Equal("0 % - 0/3", Label(details, "labelPercent"));

            Ui.Click(details, "buttonMonitor");
            // Clicking Monitor with no call selected only warns.
            Assert.Equal("Selected a call before clicking monitor. ", Ui.CloseMessageBox());

            Ui.Click(details, "buttonStart");
            Ui.Until(() => Label(details, "labelStatus") == "Ongoing");
            // At least one row must turn light green while its status reads "Answered".
            Ui.Until(() => Ui.Run(() => Ui.Field<DataGridView>(details, "dataGridViewCalls").Rows.Cast<DataGridViewRow>()
                .Any(r => r.DefaultCellStyle.BackColor == Color.LightGreen && (string)r.Cells["ColumnCallStatus"].Value == "Answered")));
            // Finishing takes longer, so this wait gets a limit of 30.
            Ui.Until(() => Label(details, "labelStatus") == "Finished", 30);
            Assert.Equal("100% - 3/3", Label(details, "labelDetails"));
            Assert.Equal("100 % - 3/3", Label(details, "labelPercent"));
            // Once all three numbers are done, the calls grid is empty.
            Assert.Empty(Calls(details));

            Ui.Click(details, "buttonCallRatio");
            FormGetCallRatio ratio = Ui.Find<FormGetCallRatio>();
            // The ratio dialog opens with 5 agents; the new values reach the server as "2.5 with 3
            // agents".
            Assert.Equal(5, Ui.Run(() => ratio.numericUpDownAgents.Value));
            Ui.Run(() => { ratio.numericUpDownAgents.Value = 3; ratio.numericUpDownCallRatio.Value = 2.5m; });
            Ui.Click(ratio, "buttonOk");
            Assert.Equal("Updated", Ui.CloseMessageBox());
            Assert.Contains(": 2.5 with 3 agents", Ui.WaitServer("CALL RATIO"));
            Ui.Run(() => details.Close());
        }

        static FormMonitorPhone MonitorACall(FormLiveMonitoringDetails details)
        {
            // Waits for a live call and selects the first phone number in the calls grid.
            Ui.Until(() => Calls(details).Length > 0);
            Ui.Select(details, "ColumnPhoneNumber", Calls(details)[0], "dataGridViewCalls");
            Ui.Click(details, "buttonMonitor");
            return Ui.Find<FormMonitorPhone>();
        }

        [Fact]
        public void ACallIsMonitoredAndStopHaltsDialing()
        {
            Ui.AddCampaign("Long");
            // Range(10, 15) yields 10 to 24, so the rows run from 5556020010 to 5556020024 with
            // ids D10 to D24: fifteen ten-digit numbers.
            Ui.ImportCsv("Long", "Long list", Csv + string.Concat(Enumerable.Range(10, 15).Select(i => "P,Q,55560200" + i + ",D" + i + "\n")));
            FormLiveMonitoringDetails details = Watch("Long");
            Ui.Click(details, "buttonStart");
            FormMonitorPhone monitor = MonitorACall(details);
            // A nine-digit custom number is refused, and the monitor is then placed from the
            // selected registered phone.
            Ui.Run(() => Ui.Field<MaskedTextBox>(monitor, "maskedTextBoxCustom").Text = "555777888");
            Ui.Click(monitor, "buttonMonitor");
            Assert.Equal("Please enter a valid 10 digit phone number.", Ui.CloseMessageBox());
            Ui.Run(() => Ui.Field<RadioButton>(monitor, "radioButtonRegistered").Checked = true);
            Ui.Until(() => Ui.Run(() => Ui.Field<ComboBox>(monitor, "comboBoxRegistered").SelectedItem) != null);
            Ui.Click(monitor, "buttonMonitor");
            Assert.Contains("from registered phone 5551110001", Ui.WaitServer("from registered phone"));

            monitor = MonitorACall(details);
            Ui.Run(() => Ui.Field<MaskedTextBox>(monitor, "maskedTextBoxCustom").Text = "5557778888");
            Ui.Click(monitor, "buttonMonitor");
            // A custom ten-digit number is monitored with a leading 1 added.
            Assert.Contains("from number 15557778888", Ui.WaitServer("from number"));

            Ui.Click(details, "buttonStop");
            Ui.Until(() => Label(details, "labelStatus") == "Stopped");
            // Progress is read three seconds after the stop and again four seconds later; equal
            // readings below 15/15 show that dialling halted.
            System.Threading.Thread.Sleep(3000);
            string progress = Label(details, "labelDetails");
            System.Threading.Thread.Sleep(4000);
            Assert.Equal(progress, Label(details, "labelDetails"));
            Assert.NotEqual("100% - 15/15", progress);
            Ui.Run(() => details.Close());
        }

        [Fact]
        public void UnusableCallListAndDncNumberAreNotDialed()
        {
            Ui.AddCampaign("Two lists");
            Ui.ImportCsv("Two lists", "Kept list", Csv + "A,B,5556030001,E1\nG,H,5556030002,E2\n");
            FormClientDNCList dnc = Ui.OpenList<FormClientDNCList>("dNCNumbersToolStripMenuItem", "get_clientdncs$");
            Ui.Click(dnc, "buttonAdd");
            FormClientDNCDetail number = Ui.Find<FormClientDNCDetail>();
            // This DNC number is the second row of the kept list, so that list may dial only its
            // first number.
            Ui.Run(() => number.maskedTextBoxPhoneNumber.Text = "5556030002");
            Ui.Click(number, "buttonOk");
            Ui.Until(() => !Ui.Run(() => number.Visible));
            Ui.Run(() => dnc.Close());
            Ui.ImportCsv("Two lists", "Dropped list", Csv + "C,D,5556040001,F1\nE,F,5556040002,F2\n");
            FormLiveMonitoringDetails details = Watch("Two lists");
            // Each list has its own exclude button, picked by the text of the container that holds
            // it.
            Control exclude = Ui.Run(() => All(details).First(c => c.Name.StartsWith("buttonExclude") && c.Parent.Text == "Dropped list"));
            Ui.Post(() => ((Button)exclude).PerformClick());
            Assert.StartsWith("Call list made unusable.", Ui.CloseMessageBox());
            // Clearing the output keeps lines from earlier tests from satisfying the waits below.
            Ui.ClearServerOutput();
            Ui.Click(details, "buttonStart");
            Ui.Until(() => Label(details, "labelStatus") == "Finished", 30);
            Ui.WaitServer("to 15556030001");
            // A wait limited to 1 must time out: neither number of the dropped list nor the DNC
            // number may be dialled.
            Assert.Throws<TimeoutException>(() => Ui.WaitServer("to 1555604", 1));
            Assert.Throws<TimeoutException>(() => Ui.WaitServer("to 15556030002", 1));
            Ui.Run(() => details.Close());
        }
    }
}
