/*
 * UI tests for logging in and out, opening every menu window and losing the server. They check the
 * status label, the main window title and which menus are enabled. The last test stops the server,
 * waits for the lost-connection warning, feeds a login a cut-off reply from a local listener, then
 * restarts the server and logs in again.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DialerClient.Tests
{
    public class LoginTests
    {
        [Fact]
        public void LoginAcceptedGoesOnlineAndEnablesTheMenus()
        {
            Ui.LoginAcme();
            // A good login turns the status label green, puts the user name in the title and
            // enables the main menus.
            Assert.Equal(Color.Green, Ui.Run(() => Ui.Field<ToolStripStatusLabel>(Ui.Main, "toolStripStatusLabelLogin").BackColor));
            Assert.Equal("Dialer Client - acme", Ui.Run(() => Ui.Main.Text));
            foreach (string menu in new[] { "manageCampaignsToolStripMenuItem", "callScriptsToolStripMenuItem", "reportsToolStripMenuItem", "liveMonitoringToolStripMenuItem" })
                Assert.True(Ui.Run(() => Ui.Field<ToolStripMenuItem>(Ui.Main, menu).Enabled), menu);
        }

        [Fact]
        public void LoginRefusedShowsTheServersReasonAndStaysOffline()
        {
            // An empty user name is refused by the client before the wrong password is tried.
            FormLogin login = Ui.Login("", "");
            Assert.Equal("Please enter a user name.", Ui.CloseMessageBox());

            Ui.Run(() => { login.textBoxUsername.Text = "acme"; login.textBoxPassword.Text = "wrong"; });
            Ui.Post(() => login.buttonOk.PerformClick());
            Assert.Equal("Wrong user name or password.", Ui.CloseMessageBox());
            // A refused login leaves the login form open and the status "Offline".
            Assert.True(Ui.Run(() => login.Visible));
            Assert.Equal("Offline", Ui.Status());
            Ui.Run(() => login.Close());
        }

        [Fact]
        public void LogoffGoesOfflineAndClosesTheWindows()
        {
            Ui.LoginAcme();
            Ui.ClickMenu("campaignsToolStripMenuItem");
            Ui.Find<FormCampaignList>();
            Ui.Logoff();
            // Logoff closes every MDI child and turns the menu item back into "Login".
            Assert.Empty(Ui.Run(() => Ui.Main.MdiChildren));
            Assert.False(Ui.Run(() => Ui.Field<ToolStripMenuItem>(Ui.Main, "manageCampaignsToolStripMenuItem").Enabled));
            Assert.Equal("Login", Ui.Run(() => Ui.Field<ToolStripMenuItem>(Ui.Main, "loginToolStripMenuItem").Text));
        }

        [Fact]
        public void EveryMenuWindowOpensWithoutAnError()
        {
            Ui.LoginAcme();
            string[] items = { "campaignsToolStripMenuItem", "callListToolStripMenuItem",
                "importCallListCSVToolStripMenuItem", "dNCNumbersToolStripMenuItem", "callScriptToolStripMenuItem",
                "messagesToolStripMenuItem", "liveMonitoringToolStripMenuItem", "callLogsToolStripMenuItem",
                "billingToolStripMenuItem", "campaignResultsToolStripMenuItem", "changeLogToolStripMenuItem", "reportBugToolStripMenuItem" };
            foreach (string item in items)
            {
                // Each menu item must add exactly one MDI child within a limit of 15; the item
                // name is passed along for the failure message.
                int before = Ui.Run(() => Ui.Main.MdiChildren.Length);
                Ui.ClickMenu(item);
                Ui.Until(() => Ui.Run(() => Ui.Main.MdiChildren.Length) == before + 1, 15, item);
            }
            // The pause lets late errors surface before checking that no message box or error
            // report is open.
            System.Threading.Thread.Sleep(2000);
            Assert.False(Ui.MessageBoxOpen());
            Assert.Empty(Ui.Run(() => Application.OpenForms.OfType<FormErrorReport>().ToArray()));
            Ui.Logoff();
            Assert.Empty(Ui.Run(() => Ui.Main.MdiChildren));
        }

        [Fact]
        public void LostConnectionWarnsAndGoesOffline()
        {
            Ui.LoginAcme();
            Ui.StopServer();
            try
            {
                // The ping goes out after 2 minutes of silence and the pong is awaited 30 seconds.
                string text;
                do
                {
                    // Other boxes may appear before the warning, so each is closed until the
                    // lost-connection text shows up.
                    text = Ui.CloseMessageBox(200);
                } while (!text.StartsWith("Connection to the server has been lost"));
                Ui.Until(() => Ui.Status() == "Offline");

                // A server that closes in the middle of a reply leaves later replies readable.
                TcpListener cut = new TcpListener(IPAddress.Loopback, 3134);
                // ReuseAddress lets the listener bind port 3134 even if the stopped server's
                // socket is still lingering.
                cut.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                cut.Start();
                FormLogin login = Ui.Login("acme", "acme123");
                using (TcpClient peer = cut.AcceptTcpClient())
                {
                    // Reads one byte from the client, writes two bytes of a partial reply and
                    // holds the socket for 2.5 seconds before the using block closes it.
                    peer.GetStream().ReadByte();
                    peer.GetStream().Write(new byte[] { 65, 66 }, 0, 2);
                    Thread.Sleep(2500);
                }
                // The listener is stopped before the finally restarts the server, and the closing
                // login shows the client can still log in.
                cut.Stop();
                Ui.Run(() => login.Close());
            }
            finally
            {
                Ui.StartServer();
            }
            Ui.LoginAcme();
        }
    }
}
