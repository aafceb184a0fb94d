namespace DialerClient
{
    public partial class FormGetCallRatio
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
            this.labelAgents = new System.Windows.Forms.Label();
            this.numericUpDownAgents = new System.Windows.Forms.NumericUpDown();
            this.labelCallRatio = new System.Windows.Forms.Label();
            this.numericUpDownCallRatio = new System.Windows.Forms.NumericUpDown();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.toolTipHint = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAgents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCallRatio)).BeginInit();
            this.SuspendLayout();
            // 
            // labelAgents
            // 
            this.labelAgents.AutoSize = true;
            this.labelAgents.Location = new System.Drawing.Point(12, 15);
            this.labelAgents.Name = "labelAgents";
            this.labelAgents.Text = "Agents";
            // 
            // numericUpDownAgents
            // 
            this.numericUpDownAgents.Location = new System.Drawing.Point(80, 12);
            this.numericUpDownAgents.Maximum = new decimal(new int[] { 1000, 0, 0, 0});
            this.numericUpDownAgents.Name = "numericUpDownAgents";
            this.numericUpDownAgents.Size = new System.Drawing.Size(120, 20);
            this.numericUpDownAgents.TabIndex = 0;
            this.toolTipHint.SetToolTip(this.numericUpDownAgents, "The total number of agents working in the campaign.");
            // 
            // labelCallRatio
            // 
            this.labelCallRatio.AutoSize = true;
            this.labelCallRatio.Location = new System.Drawing.Point(12, 41);
            this.labelCallRatio.Name = "labelCallRatio";
            this.labelCallRatio.Text = "Call ratio";
            // 
            // numericUpDownCallRatio
            // 
            this.numericUpDownCallRatio.DecimalPlaces = 2;
            this.numericUpDownCallRatio.Location = new System.Drawing.Point(80, 38);
            this.numericUpDownCallRatio.Name = "numericUpDownCallRatio";
            this.numericUpDownCallRatio.Size = new System.Drawing.Size(120, 20);
            this.numericUpDownCallRatio.TabIndex = 1;
            this.toolTipHint.SetToolTip(this.numericUpDownCallRatio, "The number of calls to be made per free agent.");
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(44, 70);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.TabIndex = 2;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(125, 70);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.TabIndex = 3;
            // 
            // toolTipHint
            // 
            // 
            // FormGetCallRatio
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(214, 105);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGetCallRatio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Call ratio";
            this.Load += new System.EventHandler(this.FormGetCallRatio_Load);
            this.Controls.Add(this.labelAgents);
            this.Controls.Add(this.numericUpDownAgents);
            this.Controls.Add(this.labelCallRatio);
            this.Controls.Add(this.numericUpDownCallRatio);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAgents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCallRatio)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelAgents;
        internal System.Windows.Forms.NumericUpDown numericUpDownAgents;
        private System.Windows.Forms.Label labelCallRatio;
        internal System.Windows.Forms.NumericUpDown numericUpDownCallRatio;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.ToolTip toolTipHint;
    }
}
