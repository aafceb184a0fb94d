namespace DialerClient
{
    public partial class FormBillReportFilter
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
            this.ColumnSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCampaign = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelBegin = new System.Windows.Forms.Label();
            this.dateTimePickerBegin = new System.Windows.Forms.DateTimePicker();
            this.labelEnd = new System.Windows.Forms.Label();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.dataGridViewCallLists = new System.Windows.Forms.DataGridView();
            this.buttonOk = new System.Windows.Forms.Button();
            this.toolTipHint = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCallLists)).BeginInit();
            this.SuspendLayout();
            // 
            // ColumnSelected
            // 
            this.ColumnSelected.HeaderText = "";
            this.ColumnSelected.Name = "ColumnSelected";
            // 
            // ColumnId
            // 
            this.ColumnId.HeaderText = "Id";
            this.ColumnId.Name = "ColumnId";
            this.ColumnId.ReadOnly = true;
            this.ColumnId.Visible = false;
            // 
            // ColumnCampaign
            // 
            this.ColumnCampaign.HeaderText = "Campaign";
            this.ColumnCampaign.Name = "ColumnCampaign";
            this.ColumnCampaign.ReadOnly = true;
            // 
            // ColumnName
            // 
            this.ColumnName.HeaderText = "Call list";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            // 
            // labelBegin
            // 
            this.labelBegin.AutoSize = true;
            this.labelBegin.Location = new System.Drawing.Point(12, 15);
            this.labelBegin.Name = "labelBegin";
            this.labelBegin.Text = "Begin";
            // 
            // dateTimePickerBegin
            // 
            this.dateTimePickerBegin.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateTimePickerBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerBegin.Location = new System.Drawing.Point(60, 12);
            this.dateTimePickerBegin.Name = "dateTimePickerBegin";
            this.dateTimePickerBegin.Size = new System.Drawing.Size(140, 20);
            this.toolTipHint.SetToolTip(this.dateTimePickerBegin, "Calls made from this date and time on.");
            // 
            // labelEnd
            // 
            this.labelEnd.AutoSize = true;
            this.labelEnd.Location = new System.Drawing.Point(220, 15);
            this.labelEnd.Name = "labelEnd";
            this.labelEnd.Text = "End";
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateTimePickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerEnd.Location = new System.Drawing.Point(260, 12);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new System.Drawing.Size(140, 20);
            this.toolTipHint.SetToolTip(this.dateTimePickerEnd, "Calls made up to this date and time.");
            // 
            // dataGridViewCallLists
            // 
            this.dataGridViewCallLists.AllowUserToAddRows = false;
            this.dataGridViewCallLists.AllowUserToDeleteRows = false;
            this.dataGridViewCallLists.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewCallLists.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnSelected,
            this.ColumnId,
            this.ColumnCampaign,
            this.ColumnName});
            this.dataGridViewCallLists.Location = new System.Drawing.Point(12, 40);
            this.dataGridViewCallLists.MultiSelect = false;
            this.dataGridViewCallLists.Name = "dataGridViewCallLists";
            this.dataGridViewCallLists.RowHeadersVisible = false;
            this.dataGridViewCallLists.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewCallLists.Size = new System.Drawing.Size(388, 220);
            this.dataGridViewCallLists.TabIndex = 0;
            this.dataGridViewCallLists.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.toolTipHint.SetToolTip(this.dataGridViewCallLists, "Tick the call lists to include in the report.");
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(325, 266);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // toolTipHint
            // 
            // 
            // FormBillReportFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 301);
            this.Name = "FormBillReportFilter";
            this.Text = "Billing";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormBillReportFilter_FormClosing);
            this.Load += new System.EventHandler(this.FormBillReportFilter_Load);
            this.Controls.Add(this.labelBegin);
            this.Controls.Add(this.dateTimePickerBegin);
            this.Controls.Add(this.labelEnd);
            this.Controls.Add(this.dateTimePickerEnd);
            this.Controls.Add(this.dataGridViewCallLists);
            this.Controls.Add(this.buttonOk);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCallLists)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCampaign;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.Label labelBegin;
        internal System.Windows.Forms.DateTimePicker dateTimePickerBegin;
        private System.Windows.Forms.Label labelEnd;
        internal System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        internal System.Windows.Forms.DataGridView dataGridViewCallLists;
        internal System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.ToolTip toolTipHint;
    }
}
