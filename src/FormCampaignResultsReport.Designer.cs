namespace DialerClient
{
    public partial class FormCampaignResultsReport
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
            this.ColumnCampaign = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCalls = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnShare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewReport = new System.Windows.Forms.DataGridView();
            this.toolTipHint = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewReport)).BeginInit();
            this.SuspendLayout();
            // 
            // ColumnCampaign
            // 
            this.ColumnCampaign.HeaderText = "Campaign";
            this.ColumnCampaign.Name = "ColumnCampaign";
            this.ColumnCampaign.ReadOnly = true;
            // 
            // ColumnResult
            // 
            this.ColumnResult.HeaderText = "Result";
            this.ColumnResult.Name = "ColumnResult";
            this.ColumnResult.ReadOnly = true;
            // 
            // ColumnCalls
            // 
            this.ColumnCalls.HeaderText = "Calls";
            this.ColumnCalls.Name = "ColumnCalls";
            this.ColumnCalls.ReadOnly = true;
            // 
            // ColumnShare
            // 
            this.ColumnShare.HeaderText = "Share";
            this.ColumnShare.Name = "ColumnShare";
            this.ColumnShare.ReadOnly = true;
            // 
            // dataGridViewReport
            // 
            this.dataGridViewReport.AllowUserToAddRows = false;
            this.dataGridViewReport.AllowUserToDeleteRows = false;
            this.dataGridViewReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnCampaign,
            this.ColumnResult,
            this.ColumnCalls,
            this.ColumnShare});
            this.dataGridViewReport.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewReport.MultiSelect = false;
            this.dataGridViewReport.Name = "dataGridViewReport";
            this.dataGridViewReport.ReadOnly = true;
            this.dataGridViewReport.RowHeadersVisible = false;
            this.dataGridViewReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewReport.Size = new System.Drawing.Size(484, 337);
            this.dataGridViewReport.TabIndex = 0;
            this.dataGridViewReport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            // 
            // toolTipHint
            // 
            // 
            // FormCampaignResultsReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 337);
            this.Name = "FormCampaignResultsReport";
            this.Text = "Campaign results report";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCampaignResultsReport_FormClosing);
            this.Load += new System.EventHandler(this.FormCampaignResultsReport_Load);
            this.Controls.Add(this.dataGridViewReport);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCampaign;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCalls;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnShare;
        internal System.Windows.Forms.DataGridView dataGridViewReport;
        private System.Windows.Forms.ToolTip toolTipHint;
    }
}
