namespace DialerClient
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.loginToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manageCampaignsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.campaignsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.callListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importCallListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importCallListCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dNCNumbersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.callScriptsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.callScriptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.messagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.liveMonitoringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.callLogsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.billingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.campaignResultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportBugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStripMain = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelLogin = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTipHint = new System.Windows.Forms.ToolTip(this.components);
            this.menuStripMain.SuspendLayout();
            this.statusStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loginToolStripMenuItem,
            this.manageCampaignsToolStripMenuItem,
            this.callScriptsToolStripMenuItem,
            this.liveMonitoringToolStripMenuItem,
            this.reportsToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(993, 24);
            this.menuStripMain.TabIndex = 0;
            this.menuStripMain.Text = "menuStrip1";
            // 
            // loginToolStripMenuItem
            // 
            this.loginToolStripMenuItem.Name = "loginToolStripMenuItem";
            this.loginToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.loginToolStripMenuItem.Text = "Login";
            this.loginToolStripMenuItem.Click += new System.EventHandler(this.loginToolStripMenuItem_Click);
            // 
            // manageCampaignsToolStripMenuItem
            // 
            this.manageCampaignsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.campaignsToolStripMenuItem,
            this.callListToolStripMenuItem,
            this.importCallListToolStripMenuItem,
            this.importCallListCSVToolStripMenuItem,
            this.dNCNumbersToolStripMenuItem});
            this.manageCampaignsToolStripMenuItem.Enabled = false;
            this.manageCampaignsToolStripMenuItem.Name = "manageCampaignsToolStripMenuItem";
            this.manageCampaignsToolStripMenuItem.Size = new System.Drawing.Size(123, 20);
            this.manageCampaignsToolStripMenuItem.Text = "Manage campaigns";
            // 
            // campaignsToolStripMenuItem
            // 
            this.campaignsToolStripMenuItem.Name = "campaignsToolStripMenuItem";
            this.campaignsToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.campaignsToolStripMenuItem.Text = "Campaigns";
            this.campaignsToolStripMenuItem.Click += new System.EventHandler(this.campaignsToolStripMenuItem_Click);
            // 
            // callListToolStripMenuItem
            // 
            this.callListToolStripMenuItem.Name = "callListToolStripMenuItem";
            this.callListToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.callListToolStripMenuItem.Text = "Call list";
            this.callListToolStripMenuItem.Click += new System.EventHandler(this.callListToolStripMenuItem_Click);
            // 
            // importCallListToolStripMenuItem
            // 
            this.importCallListToolStripMenuItem.Name = "importCallListToolStripMenuItem";
            this.importCallListToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.importCallListToolStripMenuItem.Text = "Import call list DB";
            this.importCallListToolStripMenuItem.Click += new System.EventHandler(this.importCallListToolStripMenuItem_Click);
            // 
            // importCallListCSVToolStripMenuItem
            // 
            this.importCallListCSVToolStripMenuItem.Name = "importCallListCSVToolStripMenuItem";
            this.importCallListCSVToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.importCallListCSVToolStripMenuItem.Text = "Import call list CSV";
            this.importCallListCSVToolStripMenuItem.Click += new System.EventHandler(this.importCallListCSVToolStripMenuItem_Click);
            // 
            // dNCNumbersToolStripMenuItem
            // 
            this.dNCNumbersToolStripMenuItem.Name = "dNCNumbersToolStripMenuItem";
            this.dNCNumbersToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.dNCNumbersToolStripMenuItem.Text = "DNC numbers";
            this.dNCNumbersToolStripMenuItem.Click += new System.EventHandler(this.dNCNumbersToolStripMenuItem_Click);
            // 
            // callScriptsToolStripMenuItem
            // 
            this.callScriptsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.callScriptToolStripMenuItem,
            this.messagesToolStripMenuItem});
            this.callScriptsToolStripMenuItem.Enabled = false;
            this.callScriptsToolStripMenuItem.Name = "callScriptsToolStripMenuItem";
            this.callScriptsToolStripMenuItem.Size = new System.Drawing.Size(76, 20);
            this.callScriptsToolStripMenuItem.Text = "Call scripts";
            // 
            // callScriptToolStripMenuItem
            // 
            this.callScriptToolStripMenuItem.Name = "callScriptToolStripMenuItem";
            this.callScriptToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.callScriptToolStripMenuItem.Text = "Call scripts";
            this.callScriptToolStripMenuItem.Click += new System.EventHandler(this.callScriptToolStripMenuItem1_Click);
            // 
            // messagesToolStripMenuItem
            // 
            this.messagesToolStripMenuItem.Name = "messagesToolStripMenuItem";
            this.messagesToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.messagesToolStripMenuItem.Text = "Messages";
            this.messagesToolStripMenuItem.Click += new System.EventHandler(this.messagesToolStripMenuItem_Click);
            // 
            // liveMonitoringToolStripMenuItem
            // 
            this.liveMonitoringToolStripMenuItem.Enabled = false;
            this.liveMonitoringToolStripMenuItem.Name = "liveMonitoringToolStripMenuItem";
            this.liveMonitoringToolStripMenuItem.Size = new System.Drawing.Size(103, 20);
            this.liveMonitoringToolStripMenuItem.Text = "Live monitoring";
            this.liveMonitoringToolStripMenuItem.Click += new System.EventHandler(this.liveMonitoringToolStripMenuItem_Click);
            // 
            // reportsToolStripMenuItem
            // 
            this.reportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.callLogsToolStripMenuItem,
            this.billingToolStripMenuItem,
            this.campaignResultsToolStripMenuItem});
            this.reportsToolStripMenuItem.Enabled = false;
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            this.reportsToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.reportsToolStripMenuItem.Text = "Reports";
            // 
            // callLogsToolStripMenuItem
            // 
            this.callLogsToolStripMenuItem.Name = "callLogsToolStripMenuItem";
            this.callLogsToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.callLogsToolStripMenuItem.Text = "Call logs";
            this.callLogsToolStripMenuItem.Click += new System.EventHandler(this.callLogsToolStripMenuItem_Click);
            // 
            // billingToolStripMenuItem
            // 
            this.billingToolStripMenuItem.Name = "billingToolStripMenuItem";
            this.billingToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.billingToolStripMenuItem.Text = "Billing";
            this.billingToolStripMenuItem.Click += new System.EventHandler(this.billingToolStripMenuItem_Click);
            // 
            // campaignResultsToolStripMenuItem
            // 
            this.campaignResultsToolStripMenuItem.Name = "campaignResultsToolStripMenuItem";
            this.campaignResultsToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.campaignResultsToolStripMenuItem.Text = "Campaign results";
            this.campaignResultsToolStripMenuItem.Click += new System.EventHandler(this.campaignResultsToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeLogToolStripMenuItem,
            this.reportBugToolStripMenuItem,
            this.aboutToolStripMenuItemAbout});
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutToolStripMenuItem.Text = "About";
            // 
            // changeLogToolStripMenuItem
            // 
            this.changeLogToolStripMenuItem.Name = "changeLogToolStripMenuItem";
            this.changeLogToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.changeLogToolStripMenuItem.Text = "Change log";
            this.changeLogToolStripMenuItem.Click += new System.EventHandler(this.changeLogToolStripMenuItem_Click);
            // 
            // reportBugToolStripMenuItem
            // 
            this.reportBugToolStripMenuItem.Name = "reportBugToolStripMenuItem";
            this.reportBugToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.reportBugToolStripMenuItem.Text = "Report bug";
            this.reportBugToolStripMenuItem.Click += new System.EventHandler(this.reportBugToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItemAbout
            // 
            this.aboutToolStripMenuItemAbout.Name = "aboutToolStripMenuItemAbout";
            this.aboutToolStripMenuItemAbout.Size = new System.Drawing.Size(152, 22);
            this.aboutToolStripMenuItemAbout.Text = "About";
            this.aboutToolStripMenuItemAbout.Click += new System.EventHandler(this.aboutToolStripMenuItemAbout_Click);
            // 
            // statusStripMain
            // 
            this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelLogin});
            this.statusStripMain.Location = new System.Drawing.Point(0, 582);
            this.statusStripMain.Name = "statusStripMain";
            this.statusStripMain.Size = new System.Drawing.Size(993, 22);
            this.statusStripMain.TabIndex = 2;
            this.statusStripMain.Text = "statusStrip1";
            // 
            // toolStripStatusLabelLogin
            // 
            this.toolStripStatusLabelLogin.BackColor = System.Drawing.Color.Red;
            this.toolStripStatusLabelLogin.Name = "toolStripStatusLabelLogin";
            this.toolStripStatusLabelLogin.Size = new System.Drawing.Size(43, 17);
            this.toolStripStatusLabelLogin.Text = "Offline";
            // 
            // toolTipHint
            // 
            this.toolTipHint.AutomaticDelay = 100;
            this.toolTipHint.AutoPopDelay = 10000;
            this.toolTipHint.InitialDelay = 100;
            this.toolTipHint.IsBalloon = true;
            this.toolTipHint.ReshowDelay = 20;
            this.toolTipHint.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipHint.ToolTipTitle = "Hint!";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(993, 604);
            this.Controls.Add(this.statusStripMain);
            this.Controls.Add(this.menuStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dialer Client";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.statusStripMain.ResumeLayout(false);
            this.statusStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem loginToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manageCampaignsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem liveMonitoringToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStripMain;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelLogin;
        private System.Windows.Forms.ToolStripMenuItem campaignsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importCallListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem callListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem callLogsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem billingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importCallListCSVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dNCNumbersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItemAbout;
        private System.Windows.Forms.ToolTip toolTipHint;
        private System.Windows.Forms.ToolStripMenuItem reportBugToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem callScriptsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem callScriptToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem messagesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem campaignResultsToolStripMenuItem;
    }
}
