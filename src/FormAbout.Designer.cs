namespace DialerClient
{
    partial class FormAbout
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.LinkLabel linkLabelUpdate;
        private System.Windows.Forms.Label labelDialerClient;
        private System.Windows.Forms.Label labelVersionValue;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.TextBox textBoxCopyright;
        private System.Windows.Forms.ToolTip toolTipHint;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAbout));
            this.linkLabelUpdate = new System.Windows.Forms.LinkLabel();
            this.labelDialerClient = new System.Windows.Forms.Label();
            this.labelVersionValue = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.textBoxCopyright = new System.Windows.Forms.TextBox();
            this.toolTipHint = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // linkLabelUpdate
            // 
            this.linkLabelUpdate.AutoSize = true;
            this.linkLabelUpdate.Location = new System.Drawing.Point(12, 53);
            this.linkLabelUpdate.Name = "linkLabelUpdate";
            this.linkLabelUpdate.Size = new System.Drawing.Size(120, 13);
            this.linkLabelUpdate.TabIndex = 12;
            this.linkLabelUpdate.TabStop = true;
            this.linkLabelUpdate.Text = "Download latest version";
            this.linkLabelUpdate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelUpdate_LinkClicked);
            // 
            // labelDialerClient
            // 
            this.labelDialerClient.AutoSize = true;
            this.labelDialerClient.Location = new System.Drawing.Point(12, 9);
            this.labelDialerClient.Name = "labelDialerClient";
            this.labelDialerClient.Size = new System.Drawing.Size(60, 13);
            this.labelDialerClient.TabIndex = 11;
            this.labelDialerClient.Text = "DialerClient";
            // 
            // labelVersionValue
            // 
            this.labelVersionValue.AutoSize = true;
            this.labelVersionValue.Location = new System.Drawing.Point(66, 31);
            this.labelVersionValue.Name = "labelVersionValue";
            this.labelVersionValue.Size = new System.Drawing.Size(13, 13);
            this.labelVersionValue.TabIndex = 10;
            this.labelVersionValue.Text = "0";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(12, 31);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(48, 13);
            this.labelVersion.TabIndex = 9;
            this.labelVersion.Text = "Version: ";
            // 
            // textBoxCopyright
            // 
            this.textBoxCopyright.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCopyright.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxCopyright.Location = new System.Drawing.Point(15, 75);
            this.textBoxCopyright.Multiline = true;
            this.textBoxCopyright.Name = "textBoxCopyright";
            this.textBoxCopyright.ReadOnly = true;
            this.textBoxCopyright.Size = new System.Drawing.Size(531, 170);
            this.textBoxCopyright.TabIndex = 14;
            this.textBoxCopyright.Text = resources.GetString("textBoxCopyright.Text");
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
            // FormAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 251);
            this.Controls.Add(this.textBoxCopyright);
            this.Controls.Add(this.linkLabelUpdate);
            this.Controls.Add(this.labelDialerClient);
            this.Controls.Add(this.labelVersionValue);
            this.Controls.Add(this.labelVersion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About";
            this.Load += new System.EventHandler(this.FormAbout_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
