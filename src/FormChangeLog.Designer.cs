namespace DialerClient
{
    public partial class FormChangeLog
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
            this.textBoxChangeLog = new System.Windows.Forms.TextBox();
            this.toolTipHint = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // textBoxChangeLog
            // 
            this.textBoxChangeLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxChangeLog.Multiline = true;
            this.textBoxChangeLog.Name = "textBoxChangeLog";
            this.textBoxChangeLog.ReadOnly = true;
            this.textBoxChangeLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxChangeLog.Size = new System.Drawing.Size(500, 350);
            this.textBoxChangeLog.TabIndex = 0;
            // 
            // toolTipHint
            // 
            // 
            // FormChangeLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 350);
            this.Name = "FormChangeLog";
            this.Text = "Change log";
            this.Load += new System.EventHandler(this.FormChangeLog_Load);
            this.Controls.Add(this.textBoxChangeLog);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.TextBox textBoxChangeLog;
        private System.Windows.Forms.ToolTip toolTipHint;
    }
}
