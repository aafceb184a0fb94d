/*
 * MDI host window that tracks login state and opens the application's child windows from its menu.
 * Logging in runs FormLogin as a modal dialog and stores the client id and user name; updateLogged
 * then copies the logged flag into the status label, title, login caption and the enabled state of
 * the feature menus. Most menu handlers keep one cached instance per child window and create a new
 * one only after the old one is disposed, while both import items open a new window on every
 * click. Logoff sends "quit" unless forced or disconnected, closes all MDI children and returns
 * the UI to the offline state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Deployment.Application;

namespace DialerClient
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Drives both the Login/Logoff menu toggle and updateLogged; set only after a successful
        /// login and cleared only in Logoff.
        /// </summary>
        private bool logged = false;

        /// <summary>
        /// Static, so it can be read without a FormMain instance; set from the login dialog and not
        /// cleared by Logoff, so it keeps the last client id after logging off.
        /// </summary>
        public static int clientId;

        /// <summary>
        /// Backing field for Get; the constructor does not assign it, so it only ever refers to an
        /// instance created by Get.
        /// </summary>
        static FormMain main;
        string username;

        /// <summary>
        /// One cached window per menu item; a handler reuses the cached form unless it is null or
        /// disposed. Closing a modeless MDI child disposes it, so IsDisposed tells a closed window
        /// apart from one that is still open.
        /// </summary>
        FormCampaignList campaigns = null;
        FormCallListList calllists = null;
        FormCallScriptList callScripts = null;
        FormClientDNCList clientDNC = null;
        FormLiveMonitoringList liveMonitoring = null;
        FormAbout about = null;
        FormChangeLog changeLog = null;
        FormBillReportFilter billingReport = null;
        FormCallLogReportFilter callLogReport = null;
        FormReportBug reportBug = null;
        FormCallScriptMessageList messages = null;
        FormCampaignResultsReportFilter campaignResultsReport = null;

        public FormMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the ClickOnce deployment version; CurrentDeployment throws
        /// InvalidDeploymentException when the application was not network deployed.
        /// </summary>
        public string GetVersion()
        {
            return ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString();
        }

        /// <summary>
        /// When offline, shows the login dialog, and only a DialogResult.OK result changes state;
        /// cancelling leaves the form offline and unchanged.
        /// </summary>
        private void loginToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!logged)
            {
                FormLogin login = new FormLogin();
                if (login.ShowDialog() == DialogResult.OK)
                {
                    clientId = login.ClientId;
                    logged = true;
                    username = login.Username;
                    updateLogged();
                }

            }
            else
            {
                // Calls Logoff(false) before disconnecting, so the "quit" in Logoff is sent while
                // the connection is still up.
                this.Logoff(false);
                ServerConnection.get().Disconnect();
            }
        }

        /// <summary>
        /// Projects logged onto the UI, so it must be called after every change to logged. The
        /// offline branch matches the initial Designer state, where the four feature menus start
        /// disabled.
        /// </summary>
        private void updateLogged()
        {
            if (logged)
            {
                toolStripStatusLabelLogin.Text = "Online - " + username;
                Text = "Dialer Client - " + username;
                toolStripStatusLabelLogin.BackColor = Color.Green;
                manageCampaignsToolStripMenuItem.Enabled = true;
                callScriptsToolStripMenuItem.Enabled = true;
                reportsToolStripMenuItem.Enabled = true;
                liveMonitoringToolStripMenuItem.Enabled = true;
                loginToolStripMenuItem.Text = "Logoff";
            }
            else
            {
                toolStripStatusLabelLogin.Text = "Offline";
                Text = "Dialer Client";
                toolStripStatusLabelLogin.BackColor = Color.Red;
                manageCampaignsToolStripMenuItem.Enabled = false;
                callScriptsToolStripMenuItem.Enabled = false;
                reportsToolStripMenuItem.Enabled = false;
                liveMonitoringToolStripMenuItem.Enabled = false;
                loginToolStripMenuItem.Text = "Login";
            }
        }

        private void campaignsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (campaigns == null || campaigns.IsDisposed)
            {
                campaigns = new FormCampaignList();
                campaigns.MdiParent = this;
                campaigns.Show();
            }
            else
                campaigns.BringToFront();
        }

        /// <summary>
        /// Lazily creates the shared instance on the first call and returns that same instance on
        /// every later call.
        /// </summary>
        internal static FormMain Get()
        {
            if (main == null)
                main = new FormMain();
            return main;
        }

        private void callListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (calllists == null || calllists.IsDisposed)
            {
                calllists = new FormCallListList();
                calllists.MdiParent = this;
                calllists.Show();
            }
            else
                calllists.BringToFront();
        }

        /// <summary>
        /// Unlike the cached windows, a new import window is created on every click, so several
        /// imports can be open at once.
        /// </summary>
        private void importCallListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormImportCallList import = new FormImportCallList();
            import.MdiParent = this;
            import.Show();
        }

        private void liveMonitoringToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (liveMonitoring == null || liveMonitoring.IsDisposed)
            {
                liveMonitoring = new FormLiveMonitoringList();
                liveMonitoring.MdiParent = this;
                liveMonitoring.Show();
            }
            else
                liveMonitoring.BringToFront();
        }

        private void callLogsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (callLogReport == null || callLogReport.IsDisposed)
            {
                callLogReport = new FormCallLogReportFilter();
                callLogReport.MdiParent = this;
                callLogReport.Show();
            }
            else
                callLogReport.BringToFront();
        }

        private void billingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (billingReport == null || billingReport.IsDisposed)
            {
                billingReport = new FormBillReportFilter();
                billingReport.MdiParent = this;
                billingReport.Show();
            }
            else
                billingReport.BringToFront();
        }

        private void importCallListCSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormImportCallListCSV import = new FormImportCallListCSV();
            import.MdiParent = this;
            import.Show();
        }

        private void dNCNumbersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (clientDNC == null || clientDNC.IsDisposed)
            {
                clientDNC = new FormClientDNCList();
                clientDNC.MdiParent = this;
                clientDNC.Show();
            }
            else
                clientDNC.BringToFront();
        }

        private void aboutToolStripMenuItemAbout_Click(object sender, EventArgs e)
        {
            if (about == null || about.IsDisposed)
            {
                about = new FormAbout();
                about.MdiParent = this;
                about.Show();
            }
            else
                about.BringToFront();
        }

        private void changeLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (changeLog == null || changeLog.IsDisposed)
            {
                changeLog = new FormChangeLog();
                changeLog.MdiParent = this;
                changeLog.Show();
            }
            else
                changeLog.BringToFront();
        }

        /// <summary>
        /// With force true, or when the connection is already down, no "quit" is sent; closing the
        /// children and resetting the offline UI happen in every case.
        /// </summary>
        public void Logoff(bool force)
        {
            if (ServerConnection.get().IsConnected() && !force)
            {
                ServerConnection.get().Send("quit");
            }
            // MdiChildren returns an array, so closing each form does not change the sequence
            // being iterated.
            foreach (Form f in this.MdiChildren)
            {
                f.Close();
            }
            logged = false;
            updateLogged();
        }

        /// <summary>
        /// Applies the shared tooltip settings to this form's tooltip once it loads.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            Settings.UpdateToolTip(toolTipHint);
        }

        private void reportBugToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (reportBug == null || reportBug.IsDisposed)
            {
                reportBug = new FormReportBug();
                reportBug.MdiParent = this;
                reportBug.Show();
            }
            else
                reportBug.BringToFront();
        }

        /// <summary>
        /// Builds the report body from the exception's ToString and its stack trace separated by a
        /// blank line, and shows it modally so the caller waits until it is dismissed.
        /// </summary>
        public void ShowError(Exception e, string detail)
        {
            FormErrorReport reportError = new FormErrorReport(e.Message, e.ToString() + "\r\n\r\n" + e.StackTrace, detail);
            reportError.ShowDialog();
        }

        private void callScriptToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (callScripts == null || callScripts.IsDisposed)
            {
                callScripts = new FormCallScriptList();
                callScripts.MdiParent = this;
                callScripts.Show();
            }
            else
                callScripts.BringToFront();
        }

        private void messagesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (messages == null || messages.IsDisposed)
            {
                messages = new FormCallScriptMessageList();
                messages.MdiParent = this;
                messages.Show();
            }
            else
                messages.BringToFront();
        }

        private void campaignResultsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (campaignResultsReport == null || campaignResultsReport.IsDisposed)
            {
                campaignResultsReport = new FormCampaignResultsReportFilter();
                campaignResultsReport.MdiParent = this;
                campaignResultsReport.Show();
            }
            else
                campaignResultsReport.BringToFront();
        }
    }
}
