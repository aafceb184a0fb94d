using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DialerClient
{
    partial class FormCallLogReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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

        private DataGridView dataGridViewCallLog;
        private ToolTip toolTipHint;
        private SaveFileDialog saveFileDialogExport;
        private Panel panelBottom;
        private Button buttonExport;
        private DataGridViewTextBoxColumn ColumnCallPhoneNumber;
        private DataGridViewTextBoxColumn ColumnExternalId;
        private DataGridViewTextBoxColumn ColumnResult;
        private DataGridViewTextBoxColumn ColumnDate;
        private DataGridViewTextBoxColumn ColumnDuration;
        private DataGridViewTextBoxColumn ColumnTransferDuration;
        private DataGridViewTextBoxColumn ColumnAgent;
        private DataGridViewTextBoxColumn ColumnReceivePhoneName;
        private DataGridViewTextBoxColumn ColumnReceivePhoneNumber;
        private DataGridViewTextBoxColumn ColumnAdditionalInformation;
    
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCallLogReport));
            this.dataGridViewCallLog = new System.Windows.Forms.DataGridView();
            this.ColumnCallPhoneNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnExternalId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDuration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTransferDuration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAgent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnReceivePhoneName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnReceivePhoneNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAdditionalInformation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTipHint = new System.Windows.Forms.ToolTip(this.components);
            this.saveFileDialogExport = new System.Windows.Forms.SaveFileDialog();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.buttonExport = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCallLog)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewCallLog
            // 
            this.dataGridViewCallLog.AllowUserToAddRows = false;
            this.dataGridViewCallLog.AllowUserToDeleteRows = false;
            this.dataGridViewCallLog.AllowUserToResizeRows = false;
            this.dataGridViewCallLog.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewCallLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCallLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnCallPhoneNumber,
            this.ColumnExternalId,
            this.ColumnResult,
            this.ColumnDate,
            this.ColumnDuration,
            this.ColumnTransferDuration,
            this.ColumnAgent,
            this.ColumnReceivePhoneName,
            this.ColumnReceivePhoneNumber,
            this.ColumnAdditionalInformation});
            this.dataGridViewCallLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewCallLog.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewCallLog.Name = "dataGridViewCallLog";
            this.dataGridViewCallLog.RowHeadersVisible = false;
            this.dataGridViewCallLog.Size = new System.Drawing.Size(673, 380);
            this.dataGridViewCallLog.TabIndex = 1;
            // 
            // ColumnCallPhoneNumber
            // 
            this.ColumnCallPhoneNumber.HeaderText = "Number called";
            this.ColumnCallPhoneNumber.Name = "ColumnCallPhoneNumber";
            this.ColumnCallPhoneNumber.ReadOnly = true;
            // 
            // ColumnExternalId
            // 
            this.ColumnExternalId.HeaderText = "External id";
            this.ColumnExternalId.Name = "ColumnExternalId";
            this.ColumnExternalId.ReadOnly = true;
            // 
            // ColumnResult
            // 
            this.ColumnResult.HeaderText = "Result";
            this.ColumnResult.Name = "ColumnResult";
            this.ColumnResult.ReadOnly = true;
            // 
            // ColumnDate
            // 
            this.ColumnDate.HeaderText = "Date";
            this.ColumnDate.Name = "ColumnDate";
            this.ColumnDate.ReadOnly = true;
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
            // ColumnAgent
            // 
            this.ColumnAgent.HeaderText = "Agent";
            this.ColumnAgent.Name = "ColumnAgent";
            this.ColumnAgent.ReadOnly = true;
            // 
            // ColumnReceivePhoneName
            // 
            this.ColumnReceivePhoneName.HeaderText = "Receive phone";
            this.ColumnReceivePhoneName.Name = "ColumnReceivePhoneName";
            this.ColumnReceivePhoneName.ReadOnly = true;
            // 
            // ColumnReceivePhoneNumber
            // 
            this.ColumnReceivePhoneNumber.HeaderText = "Receive number";
            this.ColumnReceivePhoneNumber.Name = "ColumnReceivePhoneNumber";
            this.ColumnReceivePhoneNumber.ReadOnly = true;
            // 
            // ColumnAdditionalInformation
            // 
            this.ColumnAdditionalInformation.HeaderText = "Additional information";
            this.ColumnAdditionalInformation.Name = "ColumnAdditionalInformation";
            this.ColumnAdditionalInformation.ReadOnly = true;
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
            // saveFileDialogExport
            // 
            this.saveFileDialogExport.DefaultExt = "csv";
            this.saveFileDialogExport.Filter = "CSV (*.csv)|*.csv";
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.buttonExport);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 380);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(673, 28);
            this.panelBottom.TabIndex = 4;
            // 
            // buttonExport
            // 
            this.buttonExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExport.Location = new System.Drawing.Point(595, 3);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(75, 23);
            this.buttonExport.TabIndex = 0;
            this.buttonExport.Text = "Export";
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // FormCallLogReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(673, 408);
            this.Controls.Add(this.dataGridViewCallLog);
            this.Controls.Add(this.panelBottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormCallLogReport";
            this.Text = "Call Log Report";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCallLogReport_FormClosing);
            this.Load += new System.EventHandler(this.FormCallLogReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCallLog)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
