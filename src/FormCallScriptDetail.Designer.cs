namespace DialerClient
{
    public partial class FormCallScriptDetail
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
            this.labelDescription = new System.Windows.Forms.Label();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.checkBoxAutoTransfer = new System.Windows.Forms.CheckBox();
            this.checkBoxMusicOnHold = new System.Windows.Forms.CheckBox();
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
            this.textBoxName.Location = new System.Drawing.Point(90, 13);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(216, 20);
            this.textBoxName.TabIndex = 0;
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.Location = new System.Drawing.Point(13, 42);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Text = "Description";
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Location = new System.Drawing.Point(90, 39);
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new System.Drawing.Size(216, 20);
            this.textBoxDescription.TabIndex = 1;
            // 
            // checkBoxAutoTransfer
            // 
            this.checkBoxAutoTransfer.AutoSize = true;
            this.checkBoxAutoTransfer.Location = new System.Drawing.Point(90, 68);
            this.checkBoxAutoTransfer.Name = "checkBoxAutoTransfer";
            this.checkBoxAutoTransfer.TabIndex = 2;
            this.checkBoxAutoTransfer.Text = "Auto transfer";
            this.checkBoxAutoTransfer.UseVisualStyleBackColor = true;
            this.toolTipHint.SetToolTip(this.checkBoxAutoTransfer, "Transfer answered calls to an agent without asking.");
            // 
            // checkBoxMusicOnHold
            // 
            this.checkBoxMusicOnHold.AutoSize = true;
            this.checkBoxMusicOnHold.Location = new System.Drawing.Point(90, 91);
            this.checkBoxMusicOnHold.Name = "checkBoxMusicOnHold";
            this.checkBoxMusicOnHold.TabIndex = 3;
            this.checkBoxMusicOnHold.Text = "Music on hold";
            this.checkBoxMusicOnHold.UseVisualStyleBackColor = true;
            this.panelBack.Controls.Add(this.labelName);
            this.panelBack.Controls.Add(this.textBoxName);
            this.panelBack.Controls.Add(this.labelDescription);
            this.panelBack.Controls.Add(this.textBoxDescription);
            this.panelBack.Controls.Add(this.checkBoxAutoTransfer);
            this.panelBack.Controls.Add(this.checkBoxMusicOnHold);
            // 
            // FormCallScriptDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(330, 149);
            this.Name = "FormCallScriptDetail";
            this.Text = "Call script";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelName;
        internal System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelDescription;
        internal System.Windows.Forms.TextBox textBoxDescription;
        internal System.Windows.Forms.CheckBox checkBoxAutoTransfer;
        internal System.Windows.Forms.CheckBox checkBoxMusicOnHold;
    }
}
