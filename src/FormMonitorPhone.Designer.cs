namespace DialerClient
{
    partial class FormMonitorPhone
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMonitorPhone));
            this.radioButtonCustom = new System.Windows.Forms.RadioButton();
            this.radioButtonRegistered = new System.Windows.Forms.RadioButton();
            this.comboBoxRegistered = new System.Windows.Forms.ComboBox();
            this.buttonMonitor = new System.Windows.Forms.Button();
            this.toolTipHint = new System.Windows.Forms.ToolTip(this.components);
            this.maskedTextBoxCustom = new System.Windows.Forms.MaskedTextBox();
            this.SuspendLayout();
            // 
            // radioButtonCustom
            // 
            this.radioButtonCustom.AutoSize = true;
            this.radioButtonCustom.Checked = true;
            this.radioButtonCustom.Location = new System.Drawing.Point(12, 35);
            this.radioButtonCustom.Name = "radioButtonCustom";
            this.radioButtonCustom.Size = new System.Drawing.Size(93, 17);
            this.radioButtonCustom.TabIndex = 0;
            this.radioButtonCustom.TabStop = true;
            this.radioButtonCustom.Text = "Custom phone";
            this.radioButtonCustom.UseVisualStyleBackColor = true;
            // 
            // radioButtonRegistered
            // 
            this.radioButtonRegistered.AutoSize = true;
            this.radioButtonRegistered.Location = new System.Drawing.Point(12, 12);
            this.radioButtonRegistered.Name = "radioButtonRegistered";
            this.radioButtonRegistered.Size = new System.Drawing.Size(76, 17);
            this.radioButtonRegistered.TabIndex = 1;
            this.radioButtonRegistered.Text = "Registered";
            this.radioButtonRegistered.UseVisualStyleBackColor = true;
            this.radioButtonRegistered.CheckedChanged += new System.EventHandler(this.radioButtonRegistered_CheckedChanged);
            // 
            // comboBoxRegistered
            // 
            this.comboBoxRegistered.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRegistered.FormattingEnabled = true;
            this.comboBoxRegistered.Location = new System.Drawing.Point(112, 12);
            this.comboBoxRegistered.Name = "comboBoxRegistered";
            this.comboBoxRegistered.Size = new System.Drawing.Size(108, 21);
            this.comboBoxRegistered.TabIndex = 2;
            this.comboBoxRegistered.Visible = false;
            // 
            // buttonMonitor
            // 
            this.buttonMonitor.Location = new System.Drawing.Point(145, 39);
            this.buttonMonitor.Name = "buttonMonitor";
            this.buttonMonitor.Size = new System.Drawing.Size(75, 23);
            this.buttonMonitor.TabIndex = 4;
            this.buttonMonitor.Text = "Monitor";
            this.buttonMonitor.UseVisualStyleBackColor = true;
            this.buttonMonitor.Click += new System.EventHandler(this.buttonMonitor_Click);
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
            // maskedTextBoxCustom
            // 
            this.maskedTextBoxCustom.Location = new System.Drawing.Point(112, 13);
            this.maskedTextBoxCustom.Mask = "(999) 000-0000";
            this.maskedTextBoxCustom.Name = "maskedTextBoxCustom";
            this.maskedTextBoxCustom.Size = new System.Drawing.Size(108, 20);
            this.maskedTextBoxCustom.TabIndex = 5;
            this.maskedTextBoxCustom.Enter += new System.EventHandler(this.maskedTextBoxCustom_Enter);
            // 
            // FormMonitorPhone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(230, 71);
            this.Controls.Add(this.maskedTextBoxCustom);
            this.Controls.Add(this.buttonMonitor);
            this.Controls.Add(this.comboBoxRegistered);
            this.Controls.Add(this.radioButtonRegistered);
            this.Controls.Add(this.radioButtonCustom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMonitorPhone";
            this.Text = "Monitor phone";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMonitorPhone_FormClosing);
            this.Load += new System.EventHandler(this.FormMonitorPhone_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton radioButtonCustom;
        private System.Windows.Forms.RadioButton radioButtonRegistered;
        private System.Windows.Forms.ComboBox comboBoxRegistered;
        private System.Windows.Forms.Button buttonMonitor;
        private System.Windows.Forms.ToolTip toolTipHint;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxCustom;
    }
}
