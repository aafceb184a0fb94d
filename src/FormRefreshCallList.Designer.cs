namespace DialerClient
{
    partial class FormRefreshCallList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRefreshCallList));
            this.checkBoxCalledSuccessfully = new System.Windows.Forms.CheckBox();
            this.checkBoxAnsweringMachine = new System.Windows.Forms.CheckBox();
            this.checkBoxDoNotCall = new System.Windows.Forms.CheckBox();
            this.checkBoxCallStarted = new System.Windows.Forms.CheckBox();
            this.checkBoxError = new System.Windows.Forms.CheckBox();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.labelValid = new System.Windows.Forms.Label();
            this.toolTipHint = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // checkBoxCalledSuccessfully
            // 
            this.checkBoxCalledSuccessfully.AutoSize = true;
            this.checkBoxCalledSuccessfully.Location = new System.Drawing.Point(12, 12);
            this.checkBoxCalledSuccessfully.Name = "checkBoxCalledSuccessfully";
            this.checkBoxCalledSuccessfully.Size = new System.Drawing.Size(130, 17);
            this.checkBoxCalledSuccessfully.TabIndex = 0;
            this.checkBoxCalledSuccessfully.Text = "Called successfully (0)";
            this.checkBoxCalledSuccessfully.UseVisualStyleBackColor = true;
            // 
            // checkBoxAnsweringMachine
            // 
            this.checkBoxAnsweringMachine.AutoSize = true;
            this.checkBoxAnsweringMachine.Location = new System.Drawing.Point(12, 35);
            this.checkBoxAnsweringMachine.Name = "checkBoxAnsweringMachine";
            this.checkBoxAnsweringMachine.Size = new System.Drawing.Size(133, 17);
            this.checkBoxAnsweringMachine.TabIndex = 1;
            this.checkBoxAnsweringMachine.Text = "Answering machine (0)";
            this.checkBoxAnsweringMachine.UseVisualStyleBackColor = true;
            // 
            // checkBoxDoNotCall
            // 
            this.checkBoxDoNotCall.AutoSize = true;
            this.checkBoxDoNotCall.Location = new System.Drawing.Point(12, 58);
            this.checkBoxDoNotCall.Name = "checkBoxDoNotCall";
            this.checkBoxDoNotCall.Size = new System.Drawing.Size(92, 17);
            this.checkBoxDoNotCall.TabIndex = 2;
            this.checkBoxDoNotCall.Text = "Do not call (0)";
            this.checkBoxDoNotCall.UseVisualStyleBackColor = true;
            // 
            // checkBoxCallStarted
            // 
            this.checkBoxCallStarted.AutoSize = true;
            this.checkBoxCallStarted.Location = new System.Drawing.Point(177, 35);
            this.checkBoxCallStarted.Name = "checkBoxCallStarted";
            this.checkBoxCallStarted.Size = new System.Drawing.Size(93, 17);
            this.checkBoxCallStarted.TabIndex = 3;
            this.checkBoxCallStarted.Text = "Call started (0)";
            this.checkBoxCallStarted.UseVisualStyleBackColor = true;
            // 
            // checkBoxError
            // 
            this.checkBoxError.AutoSize = true;
            this.checkBoxError.Location = new System.Drawing.Point(177, 12);
            this.checkBoxError.Name = "checkBoxError";
            this.checkBoxError.Size = new System.Drawing.Size(137, 17);
            this.checkBoxError.TabIndex = 4;
            this.checkBoxError.Text = "Error making the call (0)";
            this.checkBoxError.UseVisualStyleBackColor = true;
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Location = new System.Drawing.Point(104, 83);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(225, 23);
            this.buttonRefresh.TabIndex = 5;
            this.buttonRefresh.Text = "Refresh phones with selected statuses";
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // labelValid
            // 
            this.labelValid.AutoSize = true;
            this.labelValid.Location = new System.Drawing.Point(174, 62);
            this.labelValid.Name = "labelValid";
            this.labelValid.Size = new System.Drawing.Size(45, 13);
            this.labelValid.TabIndex = 6;
            this.labelValid.Text = "Valid (0)";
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
            // FormRefreshCallList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(341, 118);
            this.Controls.Add(this.labelValid);
            this.Controls.Add(this.buttonRefresh);
            this.Controls.Add(this.checkBoxError);
            this.Controls.Add(this.checkBoxCallStarted);
            this.Controls.Add(this.checkBoxDoNotCall);
            this.Controls.Add(this.checkBoxAnsweringMachine);
            this.Controls.Add(this.checkBoxCalledSuccessfully);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRefreshCallList";
            this.Text = "Refresh";
            this.Load += new System.EventHandler(this.FormRefreshCallList_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBoxCalledSuccessfully;
        private System.Windows.Forms.CheckBox checkBoxAnsweringMachine;
        private System.Windows.Forms.CheckBox checkBoxDoNotCall;
        private System.Windows.Forms.CheckBox checkBoxCallStarted;
        private System.Windows.Forms.CheckBox checkBoxError;
        private System.Windows.Forms.Button buttonRefresh;
        private System.Windows.Forms.Label labelValid;
        private System.Windows.Forms.ToolTip toolTipHint;
    }
}
