/*
 * UI tests for four list windows: campaigns, call scripts, call lists and DNC numbers. Each test
 * opens a list from its menu, adds or edits a record through the detail form and checks the
 * validation messages on the way. It then reopens the list to read what came back and deletes the
 * record at the end. A record's id is taken from the list right after it is added and is later
 * used to select that row. The string after the menu name ends in "$", like the request names that
 * appear in server output.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DialerClient.Tests
{
    public class ListTests
    {
        [Fact]
        public void CampaignIsAddedEditedWithItsTypeKeptAndDeleted()
        {
            FormCampaignList list = Ui.OpenList<FormCampaignList>("campaignsToolStripMenuItem", "get_campaigns$");
            Ui.Click(list, "buttonAdd");
            FormCampaignDetail detail = Ui.Find<FormCampaignDetail>();
            // The type combo fills after the form opens, so the test waits for its three entries
            // before touching the form.
            Ui.Until(() => Ui.Run(() => detail.comboBoxType.Items.Count) == 3);
            // The caller id has nine digits, so the first OK must be refused with the caller id
            // message, while the ten-digit link back passes.
            Ui.Run(() => { detail.textBoxName.Text = "Spring"; detail.maskedTextBoxCallerId.Text = "555123456"; detail.maskedTextBoxLinkBack.Text = "5559876543"; });
            Ui.Click(detail, "buttonOk");
            // CloseMessageBox returns the text of the box it closed, which lets the exact wording
            // be asserted.
            Assert.Equal("Please enter a valid 10 digit number for the caller id", Ui.CloseMessageBox());
            Ui.Run(() => detail.maskedTextBoxCallerId.Text = "5551234567");
            Ui.Click(detail, "buttonOk");
            Ui.Until(() => !Ui.Run(() => detail.Visible));
            // The new campaign is taken to be the last row of the refreshed list, and its id is
            // kept for all later lookups.
            string id = Ui.Rows(list).Last()["ColumnId"];

            // Reopening the list reloads it, so the edit below starts from the saved record rather
            // than from the grid just updated.
            list = Ui.OpenList<FormCampaignList>("campaignsToolStripMenuItem", "get_campaigns$");
            Ui.Select(list, "ColumnId", id);
            Ui.Post(() => Ui.Field<Button>(list, "buttonEdit").PerformClick());
            detail = Ui.Find<FormCampaignDetail>();
            Ui.Until(() => Ui.Run(() => detail.comboBoxType.Items.Count) == 3);
            // No type was chosen when adding, so "Press 1" here is the default that was saved with
            // the campaign and shown again on edit.
            Assert.Equal("Press 1", Ui.Run(() => detail.comboBoxType.SelectedItem.ToString()));
            // A user whose culture writes "2,5" for the call ratio reopens the edited campaign.
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("de-DE");
            Ui.Run(() =>
            {
                // The '=' and '%' in the name and the new dates, start time and link back are all
                // checked in the reloaded list further down.
                detail.textBoxName.Text = "Spring sale=50%";
                detail.numericUpDownCallRatio.Value = 2.5m;
                detail.dateTimePickerBeginDate.Value = new DateTime(2027, 1, 5);
                detail.dateTimePickerEndDate.Value = new DateTime(2027, 2, 6);
                detail.dateTimePickerValidTimeBegin.Value = new DateTime(2027, 1, 1, 8, 30, 0);
                detail.maskedTextBoxLinkBack.Text = "5550001111";
            });
            Ui.Click(detail, "buttonOk");
            Ui.Until(() => !Ui.Run(() => detail.Visible));
            // The finally resets the default culture, so a failed assert does not leave later
            // tests running under de-DE.
            try
            {
                Ui.Post(() => Ui.Field<Button>(list, "buttonEdit").PerformClick());
                detail = Ui.Find<FormCampaignDetail>();
                // The reopened form must read back exactly 2.5 while the default culture is de-DE.
                Assert.Equal(2.5m, Ui.Run(() => detail.numericUpDownCallRatio.Value));
                Ui.Run(() => detail.Close());
            }
            finally
            {
                CultureInfo.DefaultThreadCurrentCulture = null;
            }

            list = Ui.OpenList<FormCampaignList>("campaignsToolStripMenuItem", "get_campaigns$");
            // Single also proves the id occurs once after the edit.
            var row = Ui.Rows(list).Single(r => r["ColumnId"] == id);
            Assert.Equal("Spring sale=50%", row["ColumnName"]);
            Assert.Equal("Press 1", row["ColumnCampaignTypeName"]);
            // The campaign was never started, so its status is still "Stopped".
            Assert.Equal("Stopped", row["ColumnCampaignStatusName"]);
            Assert.Equal("5551234567", row["ColumnCallerId"]);
            // Dates and the start time are shown as yyyy-MM-dd and HH:mm:ss after the culture has
            // been reset.
            Assert.Equal("2027-01-05", row["ColumnBeginDate"]);
            Assert.Equal("2027-02-06", row["ColumnEndDate"]);
            Assert.Equal("08:30:00", row["ColumnValidTimeBegin"]);
            // The link back was typed as the ten digits 5550001111 and is listed as 15550001111,
            // with a leading 1, while the caller id above keeps its ten digits.
            Assert.Equal("15550001111", row["ColumnAgentSingleNumber"]);

            Ui.Select(list, "ColumnId", id);
            Ui.Click(list, "buttonDelete");
            // The confirmation quotes the edited name, and button "Yes" answers it so the delete
            // goes ahead.
            Assert.Equal("Are you sure you want to delete 'Spring sale=50%'?", Ui.CloseMessageBox(button: "Yes"));
            // The row must first leave the open grid, and the list is then reopened to confirm the
            // record is gone from a fresh load.
            Ui.Until(() => Ui.Rows(list).All(r => r["ColumnId"] != id));
            list = Ui.OpenList<FormCampaignList>("campaignsToolStripMenuItem", "get_campaigns$");
            Assert.DoesNotContain(Ui.Rows(list), r => r["ColumnId"] == id);
        }

        [Fact]
        public void CallScriptIsPendingThenValidAndTestCallsTheChosenPhone()
        {
            FormCallScriptList list = Ui.OpenList<FormCallScriptList>("callScriptToolStripMenuItem", "get_callscripts$");
            Ui.Click(list, "buttonAdd");
            FormCallScriptDetail detail = Ui.Find<FormCallScriptDetail>();
            Ui.Run(() => { detail.textBoxName.Text = "Welcome"; detail.textBoxDescription.Text = "First"; detail.checkBoxAutoTransfer.Checked = true; });
            Ui.Click(detail, "buttonOk");
            Ui.Until(() => !Ui.Run(() => detail.Visible));
            // A script shows "Pending" straight after it is added, and testing it is refused until
            // it becomes valid.
            var row = Ui.Rows(list).Last();
            Assert.Equal("Pending", row["ColumnCallScriptStatusName"]);
            Ui.Select(list, "ColumnId", row["ColumnId"]);
            Ui.Click(list, "buttonTest");
            Assert.StartsWith("You can only test a script that is valid.", Ui.CloseMessageBox());

            // The status changes to "Valid" with no action from the client, so the test waits five
            // seconds and reloads the list.
            System.Threading.Thread.Sleep(5000);
            list = Ui.OpenList<FormCallScriptList>("callScriptToolStripMenuItem", "get_callscripts$");
            row = Ui.Rows(list).Single(r => r["ColumnId"] == row["ColumnId"]);
            Assert.Equal("Valid", row["ColumnCallScriptStatusName"]);
            // The auto transfer box ticked on the detail form is listed as "Yes".
            Assert.Equal("Yes", row["ColumnAutoTransfer"]);
            Ui.Select(list, "ColumnId", row["ColumnId"]);
            Ui.Click(list, "buttonTest");
            FormTestPhones test = Ui.Find<FormTestPhones>();
            // A nine-digit custom phone is refused before any call is placed.
            Ui.Run(() => { test.radioButtonCustom.Checked = true; test.maskedTextBoxCustom.Text = "555123456"; });
            Ui.Click(test, "buttonTest");
            Assert.Equal("Please enter a valid 10 digit phone number.", Ui.CloseMessageBox());
            Ui.Run(() => test.radioButtonRegistered.Checked = true);
            // The registered phones load after the radio button is switched, so the test waits for
            // both entries before clicking Test.
            Ui.Until(() => Ui.Run(() => test.comboBoxRegistered.Items.Count) == 2);
            Ui.Click(test, "buttonTest");
            // The first registered phone is dialled with a leading 1, and the server output names
            // the script id and its name.
            Assert.Contains("placed to 15551110001", Ui.CloseMessageBox());
            Assert.Contains("TEST CALL of call script " + row["ColumnId"] + " (Welcome) to 15551110001", Ui.WaitServer("TEST CALL"));
            Ui.Run(() => test.Close());
        }

        [Fact]
        public void ImportedCallListIsEditedAndDeleted()
        {
            // The campaign is created first so the imported list can be attached to it; the CSV
            // has a header and two rows.
            Ui.AddCampaign("Lists");
            Ui.ImportCsv("Lists", "Edited list", "First Name,Last Name,Phone,Id\nA,B,5558010001,G1\nC,D,5558010002,G2\n");
            FormCallListList list = Ui.OpenList<FormCallListList>("callListToolStripMenuItem", "get_calllists$");
            var row = Ui.Rows(list).Single(r => r["ColumnName"] == "Edited list");
            // Two numbers were imported and none called yet, which shows as "0 (0%)".
            Assert.Equal("2", row["ColumnNumbers"]);
            Assert.Equal("0 (0%)", row["ColumnCalled"]);
            Ui.Select(list, "ColumnId", row["ColumnId"]);
            Ui.Click(list, "buttonEdit");
            FormCallListDetail detail = Ui.Find<FormCallListDetail>();
            // An imported list starts with its status box ticked.
            Assert.True(Ui.Run(() => detail.checkBoxStatus.Checked));
            // Clearing the name must be refused with its own message before the real edit is made.
            Ui.Run(() => { detail.textBoxName.Text = ""; });
            Ui.Click(detail, "buttonOk");
            Assert.Equal("The call list name can not be empty.", Ui.CloseMessageBox());
            // Unticking the status shows the list as "Unusable" after reload, next to the new
            // priority 3 and the campaign name "Lists".
            Ui.Run(() => { detail.textBoxName.Text = "Renamed list"; detail.numericUpDownPriority.Value = 3; detail.checkBoxStatus.Checked = false; });
            Ui.Click(detail, "buttonOk");
            Ui.Until(() => !Ui.Run(() => detail.Visible));

            list = Ui.OpenList<FormCallListList>("callListToolStripMenuItem", "get_calllists$");
            var edited = Ui.Rows(list).Single(r => r["ColumnId"] == row["ColumnId"]);
            Assert.Equal(new[] { "Renamed list", "3", "Unusable", "Lists" }, new[] { edited["ColumnName"], edited["ColumnPriority"], edited["ColumnStatusName"], edited["ColumnCampaignName"] });
            Ui.Select(list, "ColumnId", row["ColumnId"]);
            Ui.Click(list, "buttonDelete");
            Assert.Equal("Are you sure you want to delete 'Renamed list'?", Ui.CloseMessageBox(button: "Yes"));
            Ui.Until(() => Ui.Rows(list).All(r => r["ColumnId"] != row["ColumnId"]));
            // After the delete, the list form's refresh button is expected to be hidden.
            Assert.False(Ui.Run(() => Ui.Field<Button>(list, "buttonRefresh").Visible));
        }

        [Fact]
        public void DncNumberIsAddedEditedAndDeleted()
        {
            FormClientDNCList list = Ui.OpenList<FormClientDNCList>("dNCNumbersToolStripMenuItem", "get_clientdncs$");
            Ui.Click(list, "buttonAdd");
            FormClientDNCDetail detail = Ui.Find<FormClientDNCDetail>();
            // Nine digits are refused; the ten-digit number that follows is accepted.
            Ui.Run(() => detail.maskedTextBoxPhoneNumber.Text = "555000111");
            Ui.Click(detail, "buttonOk");
            Assert.Equal("Please enter a valid 10 digit number.", Ui.CloseMessageBox());
            Ui.Run(() => detail.maskedTextBoxPhoneNumber.Text = "5550001112");
            Ui.Click(detail, "buttonOk");
            Ui.Until(() => !Ui.Run(() => detail.Visible));
            // The request sent to the server carries the number with a leading 1, 15550001112,
            // while the list below shows ten digits.
            Assert.EndsWith("add_clientdnc$phonenumber=15550001112", Ui.WaitServer("add_clientdnc$"));
            string id = Ui.Rows(list).Last()["ColumnId"];

            list = Ui.OpenList<FormClientDNCList>("dNCNumbersToolStripMenuItem", "get_clientdncs$");
            Ui.Select(list, "ColumnId", id);
            Ui.Click(list, "buttonEdit");
            detail = Ui.Find<FormClientDNCDetail>();
            Ui.Run(() => detail.maskedTextBoxPhoneNumber.Text = "5550001113");
            Ui.Click(detail, "buttonOk");
            Ui.Until(() => !Ui.Run(() => detail.Visible));
            list = Ui.OpenList<FormClientDNCList>("dNCNumbersToolStripMenuItem", "get_clientdncs$");
            // After the edit the list shows the new ten-digit number for the same id.
            Assert.Equal("5550001113", Ui.Rows(list).Single(r => r["ColumnId"] == id)["ColumnPhoneNumber"]);

            Ui.Select(list, "ColumnId", id);
            Ui.Click(list, "buttonDelete");
            Ui.CloseMessageBox(button: "Yes");
            Ui.Until(() => Ui.Rows(list).All(r => r["ColumnId"] != id));
        }
    }
}
