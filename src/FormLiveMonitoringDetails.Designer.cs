namespace DialerClient
{
    partial class FormLiveMonitoringDetails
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLiveMonitoringDetails));
            this.splitContainerDetails = new System.Windows.Forms.SplitContainer();
            this.splitContainerLists = new System.Windows.Forms.SplitContainer();
            this.groupBoxAgents = new System.Windows.Forms.GroupBox();
            this.dataGridViewAgents = new System.Windows.Forms.DataGridView();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAgentPhoneNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxCalls = new System.Windows.Forms.GroupBox();
            this.dataGridViewCalls = new System.Windows.Forms.DataGridView();
            this.ColumnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPhoneNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCallStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLastUpdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxActions = new System.Windows.Forms.GroupBox();
            this.labelStatus = new System.Windows.Forms.Label();
            this.pictureBoxStatus = new System.Windows.Forms.PictureBox();
            this.labelDetails = new System.Windows.Forms.Label();
            this.progressBarCampaign = new System.Windows.Forms.ProgressBar();
            this.buttonStop = new System.Windows.Forms.Button();
            this.buttonMonitor = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonCallRatio = new System.Windows.Forms.Button();
            this.imageListStatus = new System.Windows.Forms.ImageList(this.components);
            this.toolTipHint = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDetails)).BeginInit();
            this.splitContainerDetails.Panel1.SuspendLayout();
            this.splitContainerDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerLists)).BeginInit();
            this.splitContainerLists.Panel1.SuspendLayout();
            this.splitContainerLists.Panel2.SuspendLayout();
            this.splitContainerLists.SuspendLayout();
            this.groupBoxAgents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAgents)).BeginInit();
            this.groupBoxCalls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCalls)).BeginInit();
            this.groupBoxActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerDetails
            // 
            this.splitContainerDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerDetails.Location = new System.Drawing.Point(0, 0);
            this.splitContainerDetails.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainerDetails.Name = "splitContainerDetails";
            this.splitContainerDetails.Panel1.Controls.Add(this.splitContainerLists);
            this.splitContainerDetails.Panel1.Controls.Add(this.groupBoxActions);
            this.splitContainerDetails.Panel1MinSize = 480;
            this.splitContainerDetails.Panel2.AutoScroll = true;
            this.splitContainerDetails.Panel2MinSize = 286;
            this.splitContainerDetails.Size = new System.Drawing.Size(782, 385);
            this.splitContainerDetails.SplitterDistance = 492;
            this.splitContainerDetails.TabIndex = 0;
            // 
            // splitContainerLists
            // 
            this.splitContainerLists.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerLists.Location = new System.Drawing.Point(0, 74);
            this.splitContainerLists.Name = "splitContainerLists";
            this.splitContainerLists.Panel1.Controls.Add(this.groupBoxAgents);
            this.splitContainerLists.Panel2.Controls.Add(this.groupBoxCalls);
            this.splitContainerLists.Size = new System.Drawing.Size(492, 311);
            this.splitContainerLists.SplitterDistance = 244;
            this.splitContainerLists.TabIndex = 4;
            // 
            // groupBoxAgents
            // 
            this.groupBoxAgents.Controls.Add(this.dataGridViewAgents);
            this.groupBoxAgents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxAgents.Location = new System.Drawing.Point(0, 0);
            this.groupBoxAgents.Name = "groupBoxAgents";
            this.groupBoxAgents.Size = new System.Drawing.Size(244, 311);
            this.groupBoxAgents.TabIndex = 0;
            this.groupBoxAgents.TabStop = false;
            this.groupBoxAgents.Text = "Agents";
            // 
            // dataGridViewAgents
            // 
            this.dataGridViewAgents.AllowUserToAddRows = false;
            this.dataGridViewAgents.AllowUserToDeleteRows = false;
            this.dataGridViewAgents.AllowUserToResizeRows = false;
            this.dataGridViewAgents.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewAgents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAgents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnName,
            this.ColumnAgentPhoneNumber,
            this.ColumnStatus});
            this.dataGridViewAgents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewAgents.Location = new System.Drawing.Point(3, 16);
            this.dataGridViewAgents.Name = "dataGridViewAgents";
            this.dataGridViewAgents.RowHeadersVisible = false;
            this.dataGridViewAgents.Size = new System.Drawing.Size(238, 292);
            this.dataGridViewAgents.TabIndex = 0;
            // 
            // ColumnName
            // 
            this.ColumnName.HeaderText = "Name";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            // 
            // ColumnAgentPhoneNumber
            // 
            this.ColumnAgentPhoneNumber.HeaderText = "Phone number";
            this.ColumnAgentPhoneNumber.Name = "ColumnAgentPhoneNumber";
            this.ColumnAgentPhoneNumber.ReadOnly = true;
            // 
            // ColumnStatus
            // 
            this.ColumnStatus.HeaderText = "Status";
            this.ColumnStatus.Name = "ColumnStatus";
            this.ColumnStatus.ReadOnly = true;
            // 
            // groupBoxCalls
            // 
            this.groupBoxCalls.Controls.Add(this.dataGridViewCalls);
            this.groupBoxCalls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxCalls.Location = new System.Drawing.Point(0, 0);
            this.groupBoxCalls.Name = "groupBoxCalls";
            this.groupBoxCalls.Size = new System.Drawing.Size(244, 311);
            this.groupBoxCalls.TabIndex = 0;
            this.groupBoxCalls.TabStop = false;
            this.groupBoxCalls.Text = "Calls";
            // 
            // dataGridViewCalls
            // 
            this.dataGridViewCalls.AllowUserToAddRows = false;
            this.dataGridViewCalls.AllowUserToDeleteRows = false;
            this.dataGridViewCalls.AllowUserToResizeRows = false;
            this.dataGridViewCalls.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewCalls.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCalls.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnId,
            this.ColumnPhoneNumber,
            this.ColumnCallStatus,
            this.ColumnLastUpdate});
            this.dataGridViewCalls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewCalls.Location = new System.Drawing.Point(3, 16);
            this.dataGridViewCalls.Name = "dataGridViewCalls";
            this.dataGridViewCalls.RowHeadersVisible = false;
            this.dataGridViewCalls.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewCalls.Size = new System.Drawing.Size(238, 292);
            this.dataGridViewCalls.TabIndex = 0;
            // 
            // ColumnId
            // 
            this.ColumnId.HeaderText = "Id";
            this.ColumnId.Name = "ColumnId";
            this.ColumnId.ReadOnly = true;
            this.ColumnId.Visible = false;
            // 
            // ColumnPhoneNumber
            // 
            this.ColumnPhoneNumber.HeaderText = "Phone number";
            this.ColumnPhoneNumber.Name = "ColumnPhoneNumber";
            this.ColumnPhoneNumber.ReadOnly = true;
            // 
            // ColumnCallStatus
            // 
            this.ColumnCallStatus.HeaderText = "Call status";
            this.ColumnCallStatus.Name = "ColumnCallStatus";
            this.ColumnCallStatus.ReadOnly = true;
            // 
            // ColumnLastUpdate
            // 
            this.ColumnLastUpdate.HeaderText = "Last update";
            this.ColumnLastUpdate.Name = "ColumnLastUpdate";
            this.ColumnLastUpdate.ReadOnly = true;
            // 
            // groupBoxActions
            // 
            this.groupBoxActions.Controls.Add(this.labelStatus);
            this.groupBoxActions.Controls.Add(this.pictureBoxStatus);
            this.groupBoxActions.Controls.Add(this.labelDetails);
            this.groupBoxActions.Controls.Add(this.progressBarCampaign);
            this.groupBoxActions.Controls.Add(this.buttonStop);
            this.groupBoxActions.Controls.Add(this.buttonMonitor);
            this.groupBoxActions.Controls.Add(this.buttonStart);
            this.groupBoxActions.Controls.Add(this.buttonCallRatio);
            this.groupBoxActions.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxActions.Location = new System.Drawing.Point(0, 0);
            this.groupBoxActions.Name = "groupBoxActions";
            this.groupBoxActions.Size = new System.Drawing.Size(492, 74);
            this.groupBoxActions.TabIndex = 3;
            this.groupBoxActions.TabStop = false;
            this.groupBoxActions.Text = "Actions";
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(358, 24);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(0, 13);
            this.labelStatus.TabIndex = 10;
            // 
            // pictureBoxStatus
            // 
            this.pictureBoxStatus.Location = new System.Drawing.Point(336, 24);
            this.pictureBoxStatus.Name = "pictureBoxStatus";
            this.pictureBoxStatus.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxStatus.TabIndex = 9;
            this.pictureBoxStatus.TabStop = false;
            // 
            // labelDetails
            // 
            this.labelDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDetails.AutoSize = true;
            this.labelDetails.Location = new System.Drawing.Point(368, 53);
            this.labelDetails.Name = "labelDetails";
            this.labelDetails.Size = new System.Drawing.Size(47, 13);
            this.labelDetails.TabIndex = 8;
            this.labelDetails.Text = "0% - 0/0";
            // 
            // progressBarCampaign
            // 
            this.progressBarCampaign.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarCampaign.Location = new System.Drawing.Point(12, 48);
            this.progressBarCampaign.Name = "progressBarCampaign";
            this.progressBarCampaign.Size = new System.Drawing.Size(350, 23);
            this.progressBarCampaign.Step = 1;
            this.progressBarCampaign.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBarCampaign.TabIndex = 6;
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(93, 19);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(75, 23);
            this.buttonStop.TabIndex = 5;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // buttonMonitor
            // 
            this.buttonMonitor.Location = new System.Drawing.Point(255, 19);
            this.buttonMonitor.Name = "buttonMonitor";
            this.buttonMonitor.Size = new System.Drawing.Size(75, 23);
            this.buttonMonitor.TabIndex = 4;
            this.buttonMonitor.Text = "Monitor";
            this.buttonMonitor.UseVisualStyleBackColor = true;
            this.buttonMonitor.Click += new System.EventHandler(this.buttonMonitor_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(12, 19);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(75, 23);
            this.buttonStart.TabIndex = 3;
            this.buttonStart.Text = "Start";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonCallRatio
            // 
            this.buttonCallRatio.Location = new System.Drawing.Point(174, 19);
            this.buttonCallRatio.Name = "buttonCallRatio";
            this.buttonCallRatio.Size = new System.Drawing.Size(75, 23);
            this.buttonCallRatio.TabIndex = 1;
            this.buttonCallRatio.Text = "Call ratio";
            this.buttonCallRatio.UseVisualStyleBackColor = true;
            this.buttonCallRatio.Click += new System.EventHandler(this.buttonCallRatio_Click);
            // 
            // imageListStatus
            // 
            this.imageListStatus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListStatus.ImageStream")));
            this.imageListStatus.TransparentColor = System.Drawing.Color.White;
            this.imageListStatus.Images.SetKeyName(0, "ready.png");
            this.imageListStatus.Images.SetKeyName(1, "running.png");
            this.imageListStatus.Images.SetKeyName(2, "stopped.png");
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
            // FormLiveMonitoringDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 385);
            this.Controls.Add(this.splitContainerDetails);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(798, 300);
            this.Name = "FormLiveMonitoringDetails";
            this.Text = "Campaign";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormLiveMonitoringDetails_FormClosing);
            this.Load += new System.EventHandler(this.FormLiveMonitoringDetails_Load);
            this.splitContainerDetails.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDetails)).EndInit();
            this.splitContainerDetails.ResumeLayout(false);
            this.splitContainerLists.Panel1.ResumeLayout(false);
            this.splitContainerLists.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerLists)).EndInit();
            this.splitContainerLists.ResumeLayout(false);
            this.groupBoxAgents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAgents)).EndInit();
            this.groupBoxCalls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCalls)).EndInit();
            this.groupBoxActions.ResumeLayout(false);
            this.groupBoxActions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStatus)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainerDetails;
        private System.Windows.Forms.SplitContainer splitContainerLists;
        private System.Windows.Forms.GroupBox groupBoxAgents;
        private System.Windows.Forms.DataGridView dataGridViewAgents;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAgentPhoneNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStatus;
        private System.Windows.Forms.GroupBox groupBoxCalls;
        private System.Windows.Forms.DataGridView dataGridViewCalls;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPhoneNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCallStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLastUpdate;
        private System.Windows.Forms.GroupBox groupBoxActions;
        private System.Windows.Forms.Label labelDetails;
        private System.Windows.Forms.ProgressBar progressBarCampaign;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Button buttonMonitor;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Button buttonCallRatio;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.PictureBox pictureBoxStatus;
        private System.Windows.Forms.ImageList imageListStatus;
        private System.Windows.Forms.ToolTip toolTipHint;
    }
}
