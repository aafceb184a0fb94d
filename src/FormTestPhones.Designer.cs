namespace DialerClient
{
    public partial class FormTestPhones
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
            this.radioButtonRegistered = new System.Windows.Forms.RadioButton();
            this.comboBoxRegistered = new System.Windows.Forms.ComboBox();
            this.radioButtonCustom = new System.Windows.Forms.RadioButton();
            this.maskedTextBoxCustom = new System.Windows.Forms.MaskedTextBox();
            this.buttonTest = new System.Windows.Forms.Button();
            this.toolTipHint = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // radioButtonRegistered
            // 
            this.radioButtonRegistered.AutoSize = true;
            this.radioButtonRegistered.Checked = true;
            this.radioButtonRegistered.Location = new System.Drawing.Point(12, 12);
            this.radioButtonRegistered.Name = "radioButtonRegistered";
            this.radioButtonRegistered.TabIndex = 0;
            this.radioButtonRegistered.TabStop = true;
            this.radioButtonRegistered.Text = "Registered phone";
            this.radioButtonRegistered.UseVisualStyleBackColor = true;
            this.radioButtonRegistered.CheckedChanged += new System.EventHandler(this.radioButtonRegistered_CheckedChanged);
            // 
            // comboBoxRegistered
            // 
            this.comboBoxRegistered.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRegistered.Location = new System.Drawing.Point(130, 11);
            this.comboBoxRegistered.Name = "comboBoxRegistered";
            this.comboBoxRegistered.Size = new System.Drawing.Size(150, 21);
            this.comboBoxRegistered.TabIndex = 1;
            // 
            // radioButtonCustom
            // 
            this.radioButtonCustom.AutoSize = true;
            this.radioButtonCustom.Location = new System.Drawing.Point(12, 40);
            this.radioButtonCustom.Name = "radioButtonCustom";
            this.radioButtonCustom.TabIndex = 2;
            this.radioButtonCustom.Text = "Other number";
            this.radioButtonCustom.UseVisualStyleBackColor = true;
            // 
            // maskedTextBoxCustom
            // 
            this.maskedTextBoxCustom.Enabled = false;
            this.maskedTextBoxCustom.Location = new System.Drawing.Point(130, 39);
            this.maskedTextBoxCustom.Mask = "(999) 000-0000";
            this.maskedTextBoxCustom.Name = "maskedTextBoxCustom";
            this.maskedTextBoxCustom.Size = new System.Drawing.Size(150, 20);
            this.maskedTextBoxCustom.TabIndex = 3;
            this.toolTipHint.SetToolTip(this.maskedTextBoxCustom, "The 10 digit number the test call goes to.");
            // 
            // buttonTest
            // 
            this.buttonTest.Location = new System.Drawing.Point(205, 70);
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.Size = new System.Drawing.Size(75, 23);
            this.buttonTest.Text = "Test";
            this.buttonTest.UseVisualStyleBackColor = true;
            this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
            // 
            // toolTipHint
            // 
            // 
            // FormTestPhones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 105);
            this.Name = "FormTestPhones";
            this.Text = "Test call script";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormTestPhones_FormClosing);
            this.Load += new System.EventHandler(this.FormTestPhones_Load);
            this.Controls.Add(this.radioButtonRegistered);
            this.Controls.Add(this.comboBoxRegistered);
            this.Controls.Add(this.radioButtonCustom);
            this.Controls.Add(this.maskedTextBoxCustom);
            this.Controls.Add(this.buttonTest);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.RadioButton radioButtonRegistered;
        internal System.Windows.Forms.ComboBox comboBoxRegistered;
        internal System.Windows.Forms.RadioButton radioButtonCustom;
        internal System.Windows.Forms.MaskedTextBox maskedTextBoxCustom;
        internal System.Windows.Forms.Button buttonTest;
        private System.Windows.Forms.ToolTip toolTipHint;
    }
}
