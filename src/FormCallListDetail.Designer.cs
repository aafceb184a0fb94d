namespace DialerClient
{
    public partial class FormCallListDetail
    {

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelPriority = new System.Windows.Forms.Label();
            this.numericUpDownPriority = new System.Windows.Forms.NumericUpDown();
            this.checkBoxStatus = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPriority)).BeginInit();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(13, 16);
            this.labelName.Name = "labelName";
            this.labelName.Text = "Name";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(76, 13);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(230, 20);
            this.textBoxName.TabIndex = 0;
            this.toolTipHint.SetToolTip(this.textBoxName, "The name of the call list, for your reference only.");
            // 
            // labelPriority
            // 
            this.labelPriority.AutoSize = true;
            this.labelPriority.Location = new System.Drawing.Point(13, 42);
            this.labelPriority.Name = "labelPriority";
            this.labelPriority.Text = "Priority";
            // 
            // numericUpDownPriority
            // 
            this.numericUpDownPriority.Location = new System.Drawing.Point(76, 40);
            this.numericUpDownPriority.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.numericUpDownPriority.Name = "numericUpDownPriority";
            this.numericUpDownPriority.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownPriority.TabIndex = 1;
            this.numericUpDownPriority.Value = new decimal(new int[] { 1, 0, 0, 0});
            this.toolTipHint.SetToolTip(this.numericUpDownPriority, "Lists of a higher priority are called first.");
            // 
            // checkBoxStatus
            // 
            this.checkBoxStatus.AutoSize = true;
            this.checkBoxStatus.Checked = true;
            this.checkBoxStatus.Location = new System.Drawing.Point(76, 68);
            this.checkBoxStatus.Name = "checkBoxStatus";
            this.checkBoxStatus.TabIndex = 2;
            this.checkBoxStatus.Text = "Usable";
            this.checkBoxStatus.UseVisualStyleBackColor = true;
            this.toolTipHint.SetToolTip(this.checkBoxStatus, "Only usable lists are called.");
            this.panelBack.Controls.Add(this.labelName);
            this.panelBack.Controls.Add(this.textBoxName);
            this.panelBack.Controls.Add(this.labelPriority);
            this.panelBack.Controls.Add(this.numericUpDownPriority);
            this.panelBack.Controls.Add(this.checkBoxStatus);
            // 
            // FormCallListDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(330, 129);
            this.Name = "FormCallListDetail";
            this.Text = "Call list";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPriority)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelName;
        internal System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelPriority;
        internal System.Windows.Forms.NumericUpDown numericUpDownPriority;
        internal System.Windows.Forms.CheckBox checkBoxStatus;
    }
}
