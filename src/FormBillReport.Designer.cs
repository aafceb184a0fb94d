namespace DialerClient
{
    partial class FormBillReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBillReport));
            this.dataGridViewReport = new System.Windows.Forms.DataGridView();
            this.ColumnCampaign = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCallList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCampaignStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCallListStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCalls = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDuration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTransferDuration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTransferCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTotalCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTipHint = new System.Windows.Forms.ToolTip(this.components);
            this.panelBottom = new System.Windows.Forms.Panel();
            this.buttonExport = new System.Windows.Forms.Button();
            this.saveFileDialogExport = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewReport)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewReport
            // 
            this.dataGridViewReport.AllowUserToAddRows = false;
            this.dataGridViewReport.AllowUserToDeleteRows = false;
            this.dataGridViewReport.AllowUserToResizeRows = false;
            this.dataGridViewReport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnCampaign,
            this.ColumnCallList,
            this.ColumnCampaignStatus,
            this.ColumnCallListStatus,
            this.ColumnCalls,
            this.ColumnDuration,
            this.ColumnTransferDuration,
            this.ColumnCost,
            this.ColumnTransferCost,
            this.ColumnTotalCost,
            this.ColumnRate});
            this.dataGridViewReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewReport.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewReport.Name = "dataGridViewReport";
            this.dataGridViewReport.ReadOnly = true;
            this.dataGridViewReport.RowHeadersVisible = false;
            this.dataGridViewReport.Size = new System.Drawing.Size(616, 351);
            this.dataGridViewReport.TabIndex = 2;
            // 
            // ColumnCampaign
            // 
            this.ColumnCampaign.HeaderText = "Campaign";
            this.ColumnCampaign.Name = "ColumnCampaign";
            this.ColumnCampaign.ReadOnly = true;
            // 
            // ColumnCallList
            // 
            this.ColumnCallList.HeaderText = "Call list";
            this.ColumnCallList.Name = "ColumnCallList";
            this.ColumnCallList.ReadOnly = true;
            // 
            // ColumnCampaignStatus
            // 
            this.ColumnCampaignStatus.HeaderText = "Campaign status";
            this.ColumnCampaignStatus.Name = "ColumnCampaignStatus";
            this.ColumnCampaignStatus.ReadOnly = true;
            // 
            // ColumnCallListStatus
            // 
            this.ColumnCallListStatus.HeaderText = "Call list status";
            this.ColumnCallListStatus.Name = "ColumnCallListStatus";
            this.ColumnCallListStatus.ReadOnly = true;
            // 
            // ColumnCalls
            // 
            this.ColumnCalls.HeaderText = "Calls";
            this.ColumnCalls.Name = "ColumnCalls";
            this.ColumnCalls.ReadOnly = true;
            // 
            // ColumnDuration
            // 
            this.ColumnDuration.HeaderText = "Duration";
            this.ColumnDuration.Name = "ColumnDuration";
            this.ColumnDuration.ReadOnly = true;
            // 
            // ColumnTransferDuration
            // 
            this.ColumnTransferDuration.HeaderText = "Transfer duration";
            this.ColumnTransferDuration.Name = "ColumnTransferDuration";
            this.ColumnTransferDuration.ReadOnly = true;
            // 
            // ColumnCost
            // 
            this.ColumnCost.HeaderText = "Cost";
            this.ColumnCost.Name = "ColumnCost";
            this.ColumnCost.ReadOnly = true;
            // 
            // ColumnTransferCost
            // 
            this.ColumnTransferCost.HeaderText = "Transfer cost";
            this.ColumnTransferCost.Name = "ColumnTransferCost";
            this.ColumnTransferCost.ReadOnly = true;
            // 
            // ColumnTotalCost
            // 
            this.ColumnTotalCost.HeaderText = "Total cost";
            this.ColumnTotalCost.Name = "ColumnTotalCost";
            this.ColumnTotalCost.ReadOnly = true;
            // 
            // ColumnRate
            // 
            this.ColumnRate.HeaderText = "Rate";
            this.ColumnRate.Name = "ColumnRate";
            this.ColumnRate.ReadOnly = true;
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
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.buttonExport);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 351);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(616, 28);
            this.panelBottom.TabIndex = 3;
            // 
            // buttonExport
            // 
            this.buttonExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExport.Location = new System.Drawing.Point(538, 3);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(75, 23);
            this.buttonExport.TabIndex = 0;
            this.buttonExport.Text = "Export";
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // saveFileDialogExport
            // 
            this.saveFileDialogExport.DefaultExt = "csv";
            this.saveFileDialogExport.Filter = "CSV (*.csv)|*.csv";
            // 
            // FormBillReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 379);
            this.Controls.Add(this.dataGridViewReport);
            this.Controls.Add(this.panelBottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormBillReport";
            this.Text = "Billing";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormBillReport_FormClosing);
            this.Load += new System.EventHandler(this.FormBillReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewReport)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewReport;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCampaign;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCallList;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCampaignStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCallListStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCalls;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDuration;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTransferDuration;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTransferCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTotalCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnRate;
        private System.Windows.Forms.ToolTip toolTipHint;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Button buttonExport;
        private System.Windows.Forms.SaveFileDialog saveFileDialogExport;
    }
}
