namespace DialerClient
{
    public partial class FormClientDNCDetail
    {

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelPhoneNumber = new System.Windows.Forms.Label();
            this.maskedTextBoxPhoneNumber = new System.Windows.Forms.MaskedTextBox();
            this.SuspendLayout();
            // 
            // labelPhoneNumber
            // 
            this.labelPhoneNumber.AutoSize = true;
            this.labelPhoneNumber.Location = new System.Drawing.Point(13, 16);
            this.labelPhoneNumber.Name = "labelPhoneNumber";
            this.labelPhoneNumber.Text = "Phone number";
            // 
            // maskedTextBoxPhoneNumber
            // 
            this.maskedTextBoxPhoneNumber.Location = new System.Drawing.Point(100, 13);
            this.maskedTextBoxPhoneNumber.Mask = "(999) 000-0000";
            this.maskedTextBoxPhoneNumber.Name = "maskedTextBoxPhoneNumber";
            this.maskedTextBoxPhoneNumber.Size = new System.Drawing.Size(120, 20);
            this.maskedTextBoxPhoneNumber.TabIndex = 0;
            this.toolTipHint.SetToolTip(this.maskedTextBoxPhoneNumber, "A number your campaigns must never call.");
            this.panelBack.Controls.Add(this.labelPhoneNumber);
            this.panelBack.Controls.Add(this.maskedTextBoxPhoneNumber);
            // 
            // FormClientDNCDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(250, 74);
            this.Name = "FormClientDNCDetail";
            this.Text = "DNC number";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelPhoneNumber;
        internal System.Windows.Forms.MaskedTextBox maskedTextBoxPhoneNumber;
    }
}
