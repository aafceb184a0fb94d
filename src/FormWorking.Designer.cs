namespace DialerClient
{
    public partial class FormWorking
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
            this.labelWorking = new System.Windows.Forms.Label();
            this.progressBarWorking = new System.Windows.Forms.ProgressBar();
            this.pictureBoxWorking = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWorking)).BeginInit();
            this.SuspendLayout();
            // 
            // labelWorking
            // 
            this.labelWorking.AutoSize = true;
            this.labelWorking.Location = new System.Drawing.Point(12, 9);
            this.labelWorking.Name = "labelWorking";
            this.labelWorking.Size = new System.Drawing.Size(120, 13);
            this.labelWorking.TabIndex = 0;
            this.labelWorking.Text = "Working, please wait...";
            // 
            // progressBarWorking
            // 
            this.progressBarWorking.Location = new System.Drawing.Point(12, 32);
            this.progressBarWorking.Name = "progressBarWorking";
            this.progressBarWorking.Size = new System.Drawing.Size(260, 23);
            this.progressBarWorking.TabIndex = 1;
            // 
            // pictureBoxWorking
            // 
            this.pictureBoxWorking.Image = global::DialerClient.Properties.Resources.working;
            this.pictureBoxWorking.Location = new System.Drawing.Point(12, 32);
            this.pictureBoxWorking.Name = "pictureBoxWorking";
            this.pictureBoxWorking.Size = new System.Drawing.Size(260, 23);
            this.pictureBoxWorking.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxWorking.TabIndex = 2;
            this.pictureBoxWorking.TabStop = false;
            // 
            // FormWorking
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 67);
            this.ControlBox = false;
            this.Controls.Add(this.labelWorking);
            this.Controls.Add(this.progressBarWorking);
            this.Controls.Add(this.pictureBoxWorking);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormWorking";
            this.ShowInTaskbar = false;
            this.Text = "Working";
            this.Shown += new System.EventHandler(this.FormWorking_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWorking)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelWorking;
        private System.Windows.Forms.ProgressBar progressBarWorking;
        private System.Windows.Forms.PictureBox pictureBoxWorking;
    }
}
