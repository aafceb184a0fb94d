namespace DialerClient
{
    partial class FormNewCallList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNewCallList));
            this.textBoxCallListName = new System.Windows.Forms.TextBox();
            this.labelCallListName = new System.Windows.Forms.Label();
            this.labelCampaign = new System.Windows.Forms.Label();
            this.comboBoxCampaign = new System.Windows.Forms.ComboBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.labelExternalReference = new System.Windows.Forms.Label();
            this.comboBoxExternalReference = new System.Windows.Forms.ComboBox();
            this.groupBoxPhoneRestriction = new System.Windows.Forms.GroupBox();
            this.radioButtonUnique = new System.Windows.Forms.RadioButton();
            this.radioButtonUniquePerCampaign = new System.Windows.Forms.RadioButton();
            this.radioButtonUniquePerCallList = new System.Windows.Forms.RadioButton();
            this.radioButtonNoRestriction = new System.Windows.Forms.RadioButton();
            this.toolTipHint = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxPhoneRestriction.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxCallListName
            // 
            this.textBoxCallListName.Location = new System.Drawing.Point(323, 6);
            this.textBoxCallListName.Name = "textBoxCallListName";
            this.textBoxCallListName.Size = new System.Drawing.Size(144, 20);
            this.textBoxCallListName.TabIndex = 0;
            // 
            // labelCallListName
            // 
            this.labelCallListName.AutoSize = true;
            this.labelCallListName.Location = new System.Drawing.Point(224, 9);
            this.labelCallListName.Name = "labelCallListName";
            this.labelCallListName.Size = new System.Drawing.Size(68, 13);
            this.labelCallListName.TabIndex = 1;
            this.labelCallListName.Text = "Call list name";
            // 
            // labelCampaign
            // 
            this.labelCampaign.AutoSize = true;
            this.labelCampaign.Location = new System.Drawing.Point(224, 35);
            this.labelCampaign.Name = "labelCampaign";
            this.labelCampaign.Size = new System.Drawing.Size(57, 13);
            this.labelCampaign.TabIndex = 3;
            this.labelCampaign.Text = "Campaign:";
            // 
            // comboBoxCampaign
            // 
            this.comboBoxCampaign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCampaign.FormattingEnabled = true;
            this.comboBoxCampaign.Location = new System.Drawing.Point(323, 32);
            this.comboBoxCampaign.Name = "comboBoxCampaign";
            this.comboBoxCampaign.Size = new System.Drawing.Size(144, 21);
            this.comboBoxCampaign.TabIndex = 2;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(393, 90);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(312, 90);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // labelExternalReference
            // 
            this.labelExternalReference.AutoSize = true;
            this.labelExternalReference.Location = new System.Drawing.Point(224, 62);
            this.labelExternalReference.Name = "labelExternalReference";
            this.labelExternalReference.Size = new System.Drawing.Size(93, 13);
            this.labelExternalReference.TabIndex = 7;
            this.labelExternalReference.Text = "External reference";
            // 
            // comboBoxExternalReference
            // 
            this.comboBoxExternalReference.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExternalReference.FormattingEnabled = true;
            this.comboBoxExternalReference.Location = new System.Drawing.Point(323, 59);
            this.comboBoxExternalReference.Name = "comboBoxExternalReference";
            this.comboBoxExternalReference.Size = new System.Drawing.Size(144, 21);
            this.comboBoxExternalReference.TabIndex = 6;
            // 
            // groupBoxPhoneRestriction
            // 
            this.groupBoxPhoneRestriction.Controls.Add(this.radioButtonUnique);
            this.groupBoxPhoneRestriction.Controls.Add(this.radioButtonUniquePerCampaign);
            this.groupBoxPhoneRestriction.Controls.Add(this.radioButtonUniquePerCallList);
            this.groupBoxPhoneRestriction.Controls.Add(this.radioButtonNoRestriction);
            this.groupBoxPhoneRestriction.Location = new System.Drawing.Point(12, 6);
            this.groupBoxPhoneRestriction.Name = "groupBoxPhoneRestriction";
            this.groupBoxPhoneRestriction.Size = new System.Drawing.Size(201, 114);
            this.groupBoxPhoneRestriction.TabIndex = 8;
            this.groupBoxPhoneRestriction.TabStop = false;
            this.groupBoxPhoneRestriction.Text = "Phone restriction";
            // 
            // radioButtonUnique
            // 
            this.radioButtonUnique.AutoSize = true;
            this.radioButtonUnique.Location = new System.Drawing.Point(6, 88);
            this.radioButtonUnique.Name = "radioButtonUnique";
            this.radioButtonUnique.Size = new System.Drawing.Size(149, 17);
            this.radioButtonUnique.TabIndex = 3;
            this.radioButtonUnique.Text = "Phones are unique always";
            this.radioButtonUnique.UseVisualStyleBackColor = true;
            // 
            // radioButtonUniquePerCampaign
            // 
            this.radioButtonUniquePerCampaign.AutoSize = true;
            this.radioButtonUniquePerCampaign.Location = new System.Drawing.Point(6, 65);
            this.radioButtonUniquePerCampaign.Name = "radioButtonUniquePerCampaign";
            this.radioButtonUniquePerCampaign.Size = new System.Drawing.Size(181, 17);
            this.radioButtonUniquePerCampaign.TabIndex = 2;
            this.radioButtonUniquePerCampaign.Text = "Phones are unique per campaign";
            this.radioButtonUniquePerCampaign.UseVisualStyleBackColor = true;
            // 
            // radioButtonUniquePerCallList
            // 
            this.radioButtonUniquePerCallList.AutoSize = true;
            this.radioButtonUniquePerCallList.Checked = true;
            this.radioButtonUniquePerCallList.Location = new System.Drawing.Point(6, 42);
            this.radioButtonUniquePerCallList.Name = "radioButtonUniquePerCallList";
            this.radioButtonUniquePerCallList.Size = new System.Drawing.Size(166, 17);
            this.radioButtonUniquePerCallList.TabIndex = 1;
            this.radioButtonUniquePerCallList.TabStop = true;
            this.radioButtonUniquePerCallList.Text = "Phones are unique per call list";
            this.radioButtonUniquePerCallList.UseVisualStyleBackColor = true;
            // 
            // radioButtonNoRestriction
            // 
            this.radioButtonNoRestriction.AutoSize = true;
            this.radioButtonNoRestriction.Location = new System.Drawing.Point(6, 19);
            this.radioButtonNoRestriction.Name = "radioButtonNoRestriction";
            this.radioButtonNoRestriction.Size = new System.Drawing.Size(87, 17);
            this.radioButtonNoRestriction.TabIndex = 0;
            this.radioButtonNoRestriction.Text = "No restriction";
            this.radioButtonNoRestriction.UseVisualStyleBackColor = true;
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
            // FormNewCallList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(479, 125);
            this.Controls.Add(this.groupBoxPhoneRestriction);
            this.Controls.Add(this.labelExternalReference);
            this.Controls.Add(this.comboBoxExternalReference);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelCampaign);
            this.Controls.Add(this.comboBoxCampaign);
            this.Controls.Add(this.labelCallListName);
            this.Controls.Add(this.textBoxCallListName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNewCallList";
            this.Text = "Call list";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormNewCallList_FormClosing);
            this.Load += new System.EventHandler(this.FormNewCallList_Load);
            this.groupBoxPhoneRestriction.ResumeLayout(false);
            this.groupBoxPhoneRestriction.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelCallListName;
        private System.Windows.Forms.Label labelCampaign;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Label labelExternalReference;
        public System.Windows.Forms.TextBox textBoxCallListName;
        public System.Windows.Forms.ComboBox comboBoxCampaign;
        public System.Windows.Forms.ComboBox comboBoxExternalReference;
        private System.Windows.Forms.GroupBox groupBoxPhoneRestriction;
        public System.Windows.Forms.RadioButton radioButtonUnique;
        public System.Windows.Forms.RadioButton radioButtonUniquePerCampaign;
        public System.Windows.Forms.RadioButton radioButtonUniquePerCallList;
        public System.Windows.Forms.RadioButton radioButtonNoRestriction;
        private System.Windows.Forms.ToolTip toolTipHint;
    }
}
