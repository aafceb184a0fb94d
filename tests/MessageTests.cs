/*
 * Builds a call script message with several kinds of steps: text to speech, a sound file, a phone
 * recording and a microphone recording. The test checks the validation messages, saves the message
 * and confirms the uploaded sounds on disk under the sounds directory. It then reloads the
 * message, removes a step, saves again and deletes the message. Steps turns each grid row into
 * "type:detail", so whole step lists can be compared after each reload.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DialerClient.Tests
{
    public class MessageTests
    {
        /// <summary>
        /// Uploaded files are read straight from this directory, so the tests must run where it is
        /// reachable.
        /// </summary>
        const string Sounds = "/var/lib/asterisk/sounds/";

        static FormCallScriptMessageDetail OpenMessage(string id)
        {
            FormCallScriptMessageList list = Ui.OpenList<FormCallScriptMessageList>("messagesToolStripMenuItem", "get_messages$");
            Ui.Select(list, "ColumnId", id);
            Ui.Click(list, "buttonEdit");
            return Ui.Find<FormCallScriptMessageDetail>();
        }

        static string[] Steps(FormCallScriptMessageDetail detail)
        {
            return Ui.Rows(detail, "dataGridViewMessage").Select(r => r["ColumnTypeId"] + ":" + r["ColumnDetail"]).ToArray();
        }

        [Fact]
        public void MessageWithEveryKindOfStepUploadsItsSoundsAndKeepsItsSteps()
        {
            FormCallScriptMessageList list = Ui.OpenList<FormCallScriptMessageList>("messagesToolStripMenuItem", "get_messages$");
            Ui.Click(list, "buttonAdd");
            FormCallScriptMessageDetail detail = Ui.Find<FormCallScriptMessageDetail>();
            // The name is checked before the steps, so the two messages come in this order.
            Ui.Click(detail, "buttonOk");
            Assert.Equal("A message needs a name.", Ui.CloseMessageBox());
            Ui.Run(() => detail.textBoxName.Text = "Greeting");
            Ui.Click(detail, "buttonOk");
            Assert.Equal("A message needs steps.", Ui.CloseMessageBox());

            Ui.Run(() => Ui.Field<Button>(detail, "buttonAddFieldTextToSpeech").PerformClick());
            Ui.Run(() => { Ui.Field<TextBox>(detail, "textBoxTextToSpeech").Text = "Hello there"; Ui.Field<Button>(detail, "buttonAddTextToSpeech").PerformClick(); });
            // A temp file with known content becomes the sound file step, and the same text is
            // read back from the sounds directory later.
            string sound = Path.GetTempFileName();
            File.WriteAllText(sound, "RIFF sound");
            Ui.ChooseFile(detail, "buttonBrowse", "openFileDialogSound", sound);
            Ui.Run(() => Ui.Field<Button>(detail, "buttonAddSoundFile").PerformClick());

            // Nine digits are refused; the ten-digit number is then called and appears in server
            // output with a leading 1.
            Ui.Run(() => Ui.Field<MaskedTextBox>(detail, "maskedTextBoxPhoneNumber").Text = "555123456");
            Ui.Click(detail, "buttonCall");
            Assert.Equal("Please enter a valid 10 digit number.", Ui.CloseMessageBox());
            Ui.Run(() => Ui.Field<MaskedTextBox>(detail, "maskedTextBoxPhoneNumber").Text = "5551234567");
            Ui.Click(detail, "buttonCall");
            Assert.Contains("RECORDING CALL to 15551234567", Ui.WaitServer("RECORDING CALL"));
            // Adding the phone recording step waits until its button is enabled.
            Ui.Until(() => Ui.Run(() => Ui.Field<Button>(detail, "buttonAddRecordWithPhone").Enabled));
            Ui.Run(() => Ui.Field<Button>(detail, "buttonAddRecordWithPhone").PerformClick());

            // Nothing is recorded yet; the recording is saved in the user's folder, whose path
            // holds a space in the tests.
            Assert.False(Ui.Run(() => Ui.Field<Button>(detail, "buttonListen").Enabled));
            Ui.Run(() => Ui.Field<Button>(detail, "buttonRecord").PerformClick());
            // Records for about a second between the two clicks on Record, then plays it back
            // before adding it as a step.
            System.Threading.Thread.Sleep(1000);
            Ui.Run(() => Ui.Field<Button>(detail, "buttonRecord").PerformClick());
            Ui.Run(() => Ui.Field<Button>(detail, "buttonListen").PerformClick());
            Ui.Run(() => Ui.Field<Button>(detail, "buttonAddRecordWithMic").PerformClick());

            // The recorded-directly step moves up above the phone recording.
            Ui.Select(detail, "ColumnTypeId", "5", "dataGridViewMessage");
            Ui.Run(() => Ui.Field<Button>(detail, "buttonUp").PerformClick());
            string[] saved = Steps(detail);
            // The adds gave type ids 1 to 5 in order, and moving the row with type 5 up one place
            // yields 1,2,3,5,4.
            Assert.Equal(new[] { "1", "2", "3", "5", "4" }, saved.Select(s => s.Split(':')[0]));
            Ui.Run(() => detail.textBoxName.Text = "Greeting; hi");
            Ui.Click(detail, "buttonOk");
            // ';' in the name is refused, while '=' is accepted in the next save.
            Assert.Equal("The name, description and texts can not contain ';' or '$'.", Ui.CloseMessageBox());
            Ui.Run(() => detail.textBoxName.Text = "Greeting=hi");
            Ui.Click(detail, "buttonOk");
            Ui.Until(() => !Ui.Run(() => detail.Visible), 30);

            // saved[2] is the sound file step and saved[3] the microphone recording after the
            // move, and each detail is a file name stored with "_source".
            string file = saved[2].Split(':')[1], rec = saved[3].Split(':')[1];
            Assert.Equal("RIFF sound", File.ReadAllText(Sounds + file + "_source"));
            Assert.Equal("RIFF", new string(File.ReadAllText(Sounds + rec + "_source").Take(4).ToArray()));

            string id = Ui.Rows(list).Single(r => r["ColumnName"] == "Greeting=hi")["ColumnId"];
            detail = OpenMessage(id);
            // Steps load after the form opens, so the test waits for all five before comparing
            // with what was saved.
            Ui.Until(() => Steps(detail).Length == 5);
            Assert.Equal(saved, Steps(detail));
            Assert.Equal(file + "_source", Ui.Rows(detail, "dataGridViewMessage")[2]["ColumnDetail2"]);

            Ui.Select(detail, "ColumnTypeId", "2", "dataGridViewMessage");
            // Removing the type 2 step must leave the other four in their saved order after
            // reload.
            Ui.Run(() => Ui.Field<Button>(detail, "buttonRemove").PerformClick());
            Ui.Click(detail, "buttonOk");
            Ui.Until(() => !Ui.Run(() => detail.Visible), 30);
            detail = OpenMessage(id);
            Ui.Until(() => Steps(detail).Length == 4);
            Assert.Equal(saved.Where(s => !s.StartsWith("2:")), Steps(detail));
            Ui.Run(() => detail.Close());

            // The message list is still open once the detail closes, and it shows the saved name
            // with its '='.
            list = Ui.Find<FormCallScriptMessageList>();
            Assert.Equal("Greeting=hi", Ui.Rows(list).Single(r => r["ColumnId"] == id)["ColumnName"]);
            Ui.Select(list, "ColumnId", id);
            Ui.Click(list, "buttonDelete");
            Ui.CloseMessageBox(button: "Yes");
            Ui.Until(() => Ui.Rows(list).All(r => r["ColumnId"] != id));
        }
    }
}
