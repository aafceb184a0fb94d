using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DialerClient.Tests
{
    public class AboutTests
    {
        [Fact]
        public void AboutShowsTheProgramsVersion()
        {
            Ui.ClickMenu("aboutToolStripMenuItemAbout");
            FormAbout about = Ui.Find<FormAbout>();
            // The label must hold Version.ToString() of the assembly that defines FormMain, which
            // is the four-part form with dots.
            Assert.Equal(typeof(FormMain).Assembly.GetName().Version.ToString(), Ui.Run(() => Ui.Field<Label>(about, "labelVersionValue").Text));
            Ui.Run(() => about.Close());
        }

        [Fact]
        public void ChangeLogShowsTheShippedFile()
        {
            Ui.LoginAcme();
            Ui.ClickMenu("changeLogToolStripMenuItem");
            FormChangeLog log = Ui.Find<FormChangeLog>();
            // The text box must match the file under the repository root character for character,
            // so any change to line endings or trimming while loading it fails here.
            Assert.Equal(File.ReadAllText(Path.Combine(Ui.Root, "src/changelog.txt")), Ui.Run(() => log.textBoxChangeLog.Text));
            Ui.Run(() => log.Close());
        }

        [Fact]
        public void ReportBugRefusesAnEmptyTextAndSendsOne()
        {
            Ui.LoginAcme();
            Ui.ClickMenu("reportBugToolStripMenuItem");
            FormReportBug report = Ui.Find<FormReportBug>();
            Ui.Click(report, "buttonSend");
            Assert.Equal("Please describe the problem before sending.", Ui.CloseMessageBox());
            Ui.Run(() => report.textBoxDescription.Text = "The grid flickers");
            Ui.Click(report, "buttonSend");
            Ui.WaitServer("BUG REPORT from acme: The grid flickers");
            Ui.Until(() => Ui.Run(() => report.labelStatus.Text) == "The report was sent. Thank you.");
            Ui.Run(() => report.Close());
        }

        [Fact]
        public void ErrorReportDialogSendsTheError()
        {
            Ui.LoginAcme();
            Ui.ClickMenu("reportBugToolStripMenuItem");
            FormReportBug typing = Ui.Find<FormReportBug>();
            Ui.Run(() => typing.textBoxDescription.Text = "Half typed");
            // ShowError is given an exception and a request string, and the report it offers must
            // carry both the exception message and the request, as the two server checks below
            // require.
            Ui.Post(() => Ui.Main.ShowError(new InvalidOperationException("Broken reply"), "get_campaigns$x"));
            FormErrorReport error = Ui.Find<FormErrorReport>();
            Ui.Click(error, "buttonSend");
            Assert.Equal("The error report was sent. Thank you.", Ui.CloseMessageBox());
            Ui.WaitServer("BUG REPORT from acme: Broken reply");
            Ui.WaitServer("get_campaigns$x");
            Ui.Run(() => error.Close());
            // The Report bug window, which sent nothing, leaves the answer alone.
            System.Threading.Thread.Sleep(1000);
            Assert.Equal("Half typed", Ui.Run(() => typing.textBoxDescription.Text));
            Ui.Run(() => typing.Close());
        }
    }
}
