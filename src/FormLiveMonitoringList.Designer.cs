namespace DialerClient
{
    public partial class FormLiveMonitoringList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ColumnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAgentCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCallRatio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCampaigns = new System.Windows.Forms.DataGridView();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.buttonOpen = new System.Windows.Forms.Button();
            this.toolTipHint = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCampaigns)).BeginInit();
            this.SuspendLayout();
            // 
            // ColumnId
            // 
            this.ColumnId.HeaderText = "Id";
            this.ColumnId.Name = "ColumnId";
            this.ColumnId.ReadOnly = true;
            this.ColumnId.Visible = false;
            // 
            // ColumnName
            // 
            this.ColumnName.HeaderText = "Name";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            // 
            // ColumnStatus
            // 
            this.ColumnStatus.HeaderText = "Status";
            this.ColumnStatus.Name = "ColumnStatus";
            this.ColumnStatus.ReadOnly = true;
            // 
            // ColumnAgentCount
            // 
            this.ColumnAgentCount.HeaderText = "Agents";
            this.ColumnAgentCount.Name = "ColumnAgentCount";
            this.ColumnAgentCount.ReadOnly = true;
            // 
            // ColumnCallRatio
            // 
            this.ColumnCallRatio.HeaderText = "Call ratio";
            this.ColumnCallRatio.Name = "ColumnCallRatio";
            this.ColumnCallRatio.ReadOnly = true;
            // 
            // dataGridViewCampaigns
            // 
            this.dataGridViewCampaigns.AllowUserToAddRows = false;
            this.dataGridViewCampaigns.AllowUserToDeleteRows = false;
            this.dataGridViewCampaigns.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewCampaigns.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnId,
            this.ColumnName,
            this.ColumnStatus,
            this.ColumnAgentCount,
            this.ColumnCallRatio});
            this.dataGridViewCampaigns.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewCampaigns.MultiSelect = false;
            this.dataGridViewCampaigns.Name = "dataGridViewCampaigns";
            this.dataGridViewCampaigns.ReadOnly = true;
            this.dataGridViewCampaigns.RowHeadersVisible = false;
            this.dataGridViewCampaigns.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewCampaigns.Size = new System.Drawing.Size(484, 302);
            this.dataGridViewCampaigns.TabIndex = 0;
            this.dataGridViewCampaigns.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewCampaigns.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewCampaigns_CellDoubleClick);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Location = new System.Drawing.Point(316, 308);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(75, 23);
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // buttonOpen
            // 
            this.buttonOpen.Location = new System.Drawing.Point(397, 308);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(75, 23);
            this.buttonOpen.Text = "Monitor";
            this.buttonOpen.UseVisualStyleBackColor = true;
            this.buttonOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.toolTipHint.SetToolTip(this.buttonOpen, "Watch the selected campaign live.");
            this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
            // 
            // toolTipHint
            // 
            // 
            // FormLiveMonitoringList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 337);
            this.Name = "FormLiveMonitoringList";
            this.Text = "Live monitoring";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormLiveMonitoringList_FormClosing);
            this.Load += new System.EventHandler(this.FormLiveMonitoringList_Load);
            this.Controls.Add(this.dataGridViewCampaigns);
            this.Controls.Add(this.buttonRefresh);
            this.Controls.Add(this.buttonOpen);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCampaigns)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAgentCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCallRatio;
        internal System.Windows.Forms.DataGridView dataGridViewCampaigns;
        private System.Windows.Forms.Button buttonRefresh;
        internal System.Windows.Forms.Button buttonOpen;
        private System.Windows.Forms.ToolTip toolTipHint;
    }
}
