namespace DialerClient
{
    partial class FormCallLogReportFilter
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCallLogReportFilter));
            this.panelBottom = new System.Windows.Forms.Panel();
            this.buttonOk = new System.Windows.Forms.Button();
            this.panelBack = new System.Windows.Forms.Panel();
            this.groupBoxCampaigns = new System.Windows.Forms.GroupBox();
            this.dataGridViewCampaign = new System.Windows.Forms.DataGridView();
            this.ColumnCampaignId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCampaignSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnCampaignName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCalledPhones = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxAgents = new System.Windows.Forms.GroupBox();
            this.dataGridViewAgents = new System.Windows.Forms.DataGridView();
            this.ColumnAgentId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAgentSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnAgentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAgentUsername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxReceivePhones = new System.Windows.Forms.GroupBox();
            this.dataGridViewReceivePhones = new System.Windows.Forms.DataGridView();
            this.ColumnReceivePhoneId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnReceivePhoneSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnReceivePhoneName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnReceivePhoneNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxResults = new System.Windows.Forms.GroupBox();
            this.dataGridViewResults = new System.Windows.Forms.DataGridView();
            this.ColumnCallLogResultId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCallLogResultSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnCallLogResultName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCallLogResultDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxMain = new System.Windows.Forms.GroupBox();
            this.maskedTextBoxPhone = new System.Windows.Forms.MaskedTextBox();
            this.checkBoxDurationMaximum = new System.Windows.Forms.CheckBox();
            this.numericUpDownDurationMaximum = new System.Windows.Forms.NumericUpDown();
            this.checkBoxDurationMinimum = new System.Windows.Forms.CheckBox();
            this.numericUpDownDurationMinimum = new System.Windows.Forms.NumericUpDown();
            this.labelEndDate = new System.Windows.Forms.Label();
            this.labelBeginDate = new System.Windows.Forms.Label();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerBegin = new System.Windows.Forms.DateTimePicker();
            this.labelPhone = new System.Windows.Forms.Label();
            this.toolTipHint = new System.Windows.Forms.ToolTip(this.components);
            this.panelBottom.SuspendLayout();
            this.panelBack.SuspendLayout();
            this.groupBoxCampaigns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCampaign)).BeginInit();
            this.groupBoxAgents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAgents)).BeginInit();
            this.groupBoxReceivePhones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewReceivePhones)).BeginInit();
            this.groupBoxResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewResults)).BeginInit();
            this.groupBoxMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDurationMaximum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDurationMinimum)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.buttonOk);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 390);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(751, 30);
            this.panelBottom.TabIndex = 4;
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.Location = new System.Drawing.Point(670, 3);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // panelBack
            // 
            this.panelBack.Controls.Add(this.groupBoxCampaigns);
            this.panelBack.Controls.Add(this.groupBoxAgents);
            this.panelBack.Controls.Add(this.groupBoxReceivePhones);
            this.panelBack.Controls.Add(this.groupBoxResults);
            this.panelBack.Controls.Add(this.groupBoxMain);
            this.panelBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBack.Location = new System.Drawing.Point(0, 0);
            this.panelBack.Name = "panelBack";
            this.panelBack.Size = new System.Drawing.Size(751, 390);
            this.panelBack.TabIndex = 5;
            // 
            // groupBoxCampaigns
            // 
            this.groupBoxCampaigns.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxCampaigns.Controls.Add(this.dataGridViewCampaign);
            this.groupBoxCampaigns.Location = new System.Drawing.Point(505, 3);
            this.groupBoxCampaigns.Name = "groupBoxCampaigns";
            this.groupBoxCampaigns.Size = new System.Drawing.Size(240, 381);
            this.groupBoxCampaigns.TabIndex = 8;
            this.groupBoxCampaigns.TabStop = false;
            this.groupBoxCampaigns.Text = "Campaigns";
            // 
            // dataGridViewCampaign
            // 
            this.dataGridViewCampaign.AllowUserToAddRows = false;
            this.dataGridViewCampaign.AllowUserToDeleteRows = false;
            this.dataGridViewCampaign.AllowUserToResizeRows = false;
            this.dataGridViewCampaign.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewCampaign.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCampaign.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnCampaignId,
            this.ColumnCampaignSelected,
            this.ColumnCampaignName,
            this.ColumnCalledPhones});
            this.dataGridViewCampaign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewCampaign.Location = new System.Drawing.Point(3, 16);
            this.dataGridViewCampaign.Name = "dataGridViewCampaign";
            this.dataGridViewCampaign.RowHeadersVisible = false;
            this.dataGridViewCampaign.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewCampaign.Size = new System.Drawing.Size(234, 362);
            this.dataGridViewCampaign.TabIndex = 0;
            // 
            // ColumnCampaignId
            // 
            this.ColumnCampaignId.HeaderText = "Id";
            this.ColumnCampaignId.Name = "ColumnCampaignId";
            this.ColumnCampaignId.ReadOnly = true;
            this.ColumnCampaignId.Visible = false;
            // 
            // ColumnCampaignSelected
            // 
            this.ColumnCampaignSelected.FillWeight = 38.07107F;
            this.ColumnCampaignSelected.HeaderText = "";
            this.ColumnCampaignSelected.Name = "ColumnCampaignSelected";
            // 
            // ColumnCampaignName
            // 
            this.ColumnCampaignName.FillWeight = 130.9645F;
            this.ColumnCampaignName.HeaderText = "Name";
            this.ColumnCampaignName.Name = "ColumnCampaignName";
            this.ColumnCampaignName.ReadOnly = true;
            this.ColumnCampaignName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnCampaignName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnCalledPhones
            // 
            this.ColumnCalledPhones.HeaderText = "Called phones";
            this.ColumnCalledPhones.Name = "ColumnCalledPhones";
            this.ColumnCalledPhones.ReadOnly = true;
            // 
            // groupBoxAgents
            // 
            this.groupBoxAgents.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxAgents.Controls.Add(this.dataGridViewAgents);
            this.groupBoxAgents.Location = new System.Drawing.Point(251, 161);
            this.groupBoxAgents.Name = "groupBoxAgents";
            this.groupBoxAgents.Size = new System.Drawing.Size(248, 223);
            this.groupBoxAgents.TabIndex = 7;
            this.groupBoxAgents.TabStop = false;
            this.groupBoxAgents.Text = "Agents";
            // 
            // dataGridViewAgents
            // 
            this.dataGridViewAgents.AllowUserToAddRows = false;
            this.dataGridViewAgents.AllowUserToDeleteRows = false;
            this.dataGridViewAgents.AllowUserToResizeRows = false;
            this.dataGridViewAgents.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewAgents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAgents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnAgentId,
            this.ColumnAgentSelected,
            this.ColumnAgentName,
            this.ColumnAgentUsername});
            this.dataGridViewAgents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewAgents.Location = new System.Drawing.Point(3, 16);
            this.dataGridViewAgents.Name = "dataGridViewAgents";
            this.dataGridViewAgents.RowHeadersVisible = false;
            this.dataGridViewAgents.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewAgents.Size = new System.Drawing.Size(242, 204);
            this.dataGridViewAgents.TabIndex = 1;
            // 
            // ColumnAgentId
            // 
            this.ColumnAgentId.HeaderText = "";
            this.ColumnAgentId.Name = "ColumnAgentId";
            this.ColumnAgentId.ReadOnly = true;
            this.ColumnAgentId.Visible = false;
            // 
            // ColumnAgentSelected
            // 
            this.ColumnAgentSelected.FillWeight = 38.07107F;
            this.ColumnAgentSelected.HeaderText = "";
            this.ColumnAgentSelected.Name = "ColumnAgentSelected";
            // 
            // ColumnAgentName
            // 
            this.ColumnAgentName.FillWeight = 130.9645F;
            this.ColumnAgentName.HeaderText = "Name";
            this.ColumnAgentName.Name = "ColumnAgentName";
            this.ColumnAgentName.ReadOnly = true;
            this.ColumnAgentName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnAgentName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnAgentUsername
            // 
            this.ColumnAgentUsername.FillWeight = 130.9645F;
            this.ColumnAgentUsername.HeaderText = "Username";
            this.ColumnAgentUsername.Name = "ColumnAgentUsername";
            this.ColumnAgentUsername.ReadOnly = true;
            this.ColumnAgentUsername.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnAgentUsername.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // groupBoxReceivePhones
            // 
            this.groupBoxReceivePhones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxReceivePhones.Controls.Add(this.dataGridViewReceivePhones);
            this.groupBoxReceivePhones.Location = new System.Drawing.Point(3, 161);
            this.groupBoxReceivePhones.Name = "groupBoxReceivePhones";
            this.groupBoxReceivePhones.Size = new System.Drawing.Size(242, 223);
            this.groupBoxReceivePhones.TabIndex = 6;
            this.groupBoxReceivePhones.TabStop = false;
            this.groupBoxReceivePhones.Text = "Receive phones";
            // 
            // dataGridViewReceivePhones
            // 
            this.dataGridViewReceivePhones.AllowUserToAddRows = false;
            this.dataGridViewReceivePhones.AllowUserToDeleteRows = false;
            this.dataGridViewReceivePhones.AllowUserToResizeRows = false;
            this.dataGridViewReceivePhones.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewReceivePhones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewReceivePhones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnReceivePhoneId,
            this.ColumnReceivePhoneSelected,
            this.ColumnReceivePhoneName,
            this.ColumnReceivePhoneNumber});
            this.dataGridViewReceivePhones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewReceivePhones.Location = new System.Drawing.Point(3, 16);
            this.dataGridViewReceivePhones.Name = "dataGridViewReceivePhones";
            this.dataGridViewReceivePhones.RowHeadersVisible = false;
            this.dataGridViewReceivePhones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewReceivePhones.Size = new System.Drawing.Size(236, 204);
            this.dataGridViewReceivePhones.TabIndex = 1;
            // 
            // ColumnReceivePhoneId
            // 
            this.ColumnReceivePhoneId.HeaderText = "Id";
            this.ColumnReceivePhoneId.Name = "ColumnReceivePhoneId";
            this.ColumnReceivePhoneId.ReadOnly = true;
            this.ColumnReceivePhoneId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnReceivePhoneId.Visible = false;
            // 
            // ColumnReceivePhoneSelected
            // 
            this.ColumnReceivePhoneSelected.FillWeight = 38.07107F;
            this.ColumnReceivePhoneSelected.HeaderText = "";
            this.ColumnReceivePhoneSelected.Name = "ColumnReceivePhoneSelected";
            this.ColumnReceivePhoneSelected.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnReceivePhoneSelected.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ColumnReceivePhoneName
            // 
            this.ColumnReceivePhoneName.FillWeight = 130.9645F;
            this.ColumnReceivePhoneName.HeaderText = "Name";
            this.ColumnReceivePhoneName.Name = "ColumnReceivePhoneName";
            this.ColumnReceivePhoneName.ReadOnly = true;
            // 
            // ColumnReceivePhoneNumber
            // 
            this.ColumnReceivePhoneNumber.FillWeight = 130.9645F;
            this.ColumnReceivePhoneNumber.HeaderText = "Number";
            this.ColumnReceivePhoneNumber.Name = "ColumnReceivePhoneNumber";
            this.ColumnReceivePhoneNumber.ReadOnly = true;
            // 
            // groupBoxResults
            // 
            this.groupBoxResults.Controls.Add(this.dataGridViewResults);
            this.groupBoxResults.Location = new System.Drawing.Point(251, 3);
            this.groupBoxResults.Name = "groupBoxResults";
            this.groupBoxResults.Size = new System.Drawing.Size(248, 152);
            this.groupBoxResults.TabIndex = 5;
            this.groupBoxResults.TabStop = false;
            this.groupBoxResults.Text = "Results";
            // 
            // dataGridViewResults
            // 
            this.dataGridViewResults.AllowUserToAddRows = false;
            this.dataGridViewResults.AllowUserToDeleteRows = false;
            this.dataGridViewResults.AllowUserToResizeRows = false;
            this.dataGridViewResults.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnCallLogResultId,
            this.ColumnCallLogResultSelected,
            this.ColumnCallLogResultName,
            this.ColumnCallLogResultDescription});
            this.dataGridViewResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewResults.Location = new System.Drawing.Point(3, 16);
            this.dataGridViewResults.Name = "dataGridViewResults";
            this.dataGridViewResults.RowHeadersVisible = false;
            this.dataGridViewResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewResults.Size = new System.Drawing.Size(242, 133);
            this.dataGridViewResults.TabIndex = 0;
            // 
            // ColumnCallLogResultId
            // 
            this.ColumnCallLogResultId.HeaderText = "Id";
            this.ColumnCallLogResultId.Name = "ColumnCallLogResultId";
            this.ColumnCallLogResultId.ReadOnly = true;
            this.ColumnCallLogResultId.Visible = false;
            // 
            // ColumnCallLogResultSelected
            // 
            this.ColumnCallLogResultSelected.FillWeight = 38.07107F;
            this.ColumnCallLogResultSelected.HeaderText = "";
            this.ColumnCallLogResultSelected.Name = "ColumnCallLogResultSelected";
            // 
            // ColumnCallLogResultName
            // 
            this.ColumnCallLogResultName.FillWeight = 130.9645F;
            this.ColumnCallLogResultName.HeaderText = "Name";
            this.ColumnCallLogResultName.Name = "ColumnCallLogResultName";
            this.ColumnCallLogResultName.ReadOnly = true;
            this.ColumnCallLogResultName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnCallLogResultName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnCallLogResultDescription
            // 
            this.ColumnCallLogResultDescription.FillWeight = 130.9645F;
            this.ColumnCallLogResultDescription.HeaderText = "Description";
            this.ColumnCallLogResultDescription.Name = "ColumnCallLogResultDescription";
            this.ColumnCallLogResultDescription.ReadOnly = true;
            // 
            // groupBoxMain
            // 
            this.groupBoxMain.Controls.Add(this.maskedTextBoxPhone);
            this.groupBoxMain.Controls.Add(this.checkBoxDurationMaximum);
            this.groupBoxMain.Controls.Add(this.numericUpDownDurationMaximum);
            this.groupBoxMain.Controls.Add(this.checkBoxDurationMinimum);
            this.groupBoxMain.Controls.Add(this.numericUpDownDurationMinimum);
            this.groupBoxMain.Controls.Add(this.labelEndDate);
            this.groupBoxMain.Controls.Add(this.labelBeginDate);
            this.groupBoxMain.Controls.Add(this.dateTimePickerEnd);
            this.groupBoxMain.Controls.Add(this.dateTimePickerBegin);
            this.groupBoxMain.Controls.Add(this.labelPhone);
            this.groupBoxMain.Location = new System.Drawing.Point(3, 3);
            this.groupBoxMain.Name = "groupBoxMain";
            this.groupBoxMain.Size = new System.Drawing.Size(242, 152);
            this.groupBoxMain.TabIndex = 4;
            this.groupBoxMain.TabStop = false;
            this.groupBoxMain.Text = "Main";
            // 
            // maskedTextBoxPhone
            // 
            this.maskedTextBoxPhone.Location = new System.Drawing.Point(96, 19);
            this.maskedTextBoxPhone.Mask = "(999) 000-0000";
            this.maskedTextBoxPhone.Name = "maskedTextBoxPhone";
            this.maskedTextBoxPhone.Size = new System.Drawing.Size(140, 20);
            this.maskedTextBoxPhone.TabIndex = 12;
            this.maskedTextBoxPhone.Enter += new System.EventHandler(this.maskedTextBoxPhone_Enter);
            // 
            // checkBoxDurationMaximum
            // 
            this.checkBoxDurationMaximum.AutoSize = true;
            this.checkBoxDurationMaximum.Location = new System.Drawing.Point(6, 124);
            this.checkBoxDurationMaximum.Name = "checkBoxDurationMaximum";
            this.checkBoxDurationMaximum.Size = new System.Drawing.Size(111, 17);
            this.checkBoxDurationMaximum.TabIndex = 11;
            this.checkBoxDurationMaximum.Text = "Maximum duration";
            this.toolTipHint.SetToolTip(this.checkBoxDurationMaximum, "Check to filter out calls having less than this duration in seconds");
            this.checkBoxDurationMaximum.UseVisualStyleBackColor = true;
            // 
            // numericUpDownDurationMaximum
            // 
            this.numericUpDownDurationMaximum.Location = new System.Drawing.Point(124, 123);
            this.numericUpDownDurationMaximum.Name = "numericUpDownDurationMaximum";
            this.numericUpDownDurationMaximum.Size = new System.Drawing.Size(112, 20);
            this.numericUpDownDurationMaximum.TabIndex = 10;
            this.toolTipHint.SetToolTip(this.numericUpDownDurationMaximum, "Duration of call in seconds");
            // 
            // checkBoxDurationMinimum
            // 
            this.checkBoxDurationMinimum.AutoSize = true;
            this.checkBoxDurationMinimum.Location = new System.Drawing.Point(6, 98);
            this.checkBoxDurationMinimum.Name = "checkBoxDurationMinimum";
            this.checkBoxDurationMinimum.Size = new System.Drawing.Size(108, 17);
            this.checkBoxDurationMinimum.TabIndex = 9;
            this.checkBoxDurationMinimum.Text = "Minimum duration";
            this.toolTipHint.SetToolTip(this.checkBoxDurationMinimum, "Check to filter out calls having less than this duration in seconds");
            this.checkBoxDurationMinimum.UseVisualStyleBackColor = true;
            // 
            // numericUpDownDurationMinimum
            // 
            this.numericUpDownDurationMinimum.Location = new System.Drawing.Point(124, 97);
            this.numericUpDownDurationMinimum.Name = "numericUpDownDurationMinimum";
            this.numericUpDownDurationMinimum.Size = new System.Drawing.Size(112, 20);
            this.numericUpDownDurationMinimum.TabIndex = 8;
            this.toolTipHint.SetToolTip(this.numericUpDownDurationMinimum, "Duration of call in seconds");
            // 
            // labelEndDate
            // 
            this.labelEndDate.AutoSize = true;
            this.labelEndDate.Location = new System.Drawing.Point(6, 77);
            this.labelEndDate.Name = "labelEndDate";
            this.labelEndDate.Size = new System.Drawing.Size(50, 13);
            this.labelEndDate.TabIndex = 7;
            this.labelEndDate.Text = "End date";
            // 
            // labelBeginDate
            // 
            this.labelBeginDate.AutoSize = true;
            this.labelBeginDate.Location = new System.Drawing.Point(6, 51);
            this.labelBeginDate.Name = "labelBeginDate";
            this.labelBeginDate.Size = new System.Drawing.Size(58, 13);
            this.labelBeginDate.TabIndex = 6;
            this.labelBeginDate.Text = "Begin date";
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.CustomFormat = "MM/dd/yyyy hh:mm tt";
            this.dateTimePickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerEnd.Location = new System.Drawing.Point(96, 71);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new System.Drawing.Size(140, 20);
            this.dateTimePickerEnd.TabIndex = 5;
            this.toolTipHint.SetToolTip(this.dateTimePickerEnd, "Filter by time call was placed");
            // 
            // dateTimePickerBegin
            // 
            this.dateTimePickerBegin.CustomFormat = "MM/dd/yyyy hh:mm tt";
            this.dateTimePickerBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerBegin.Location = new System.Drawing.Point(96, 45);
            this.dateTimePickerBegin.Name = "dateTimePickerBegin";
            this.dateTimePickerBegin.Size = new System.Drawing.Size(140, 20);
            this.dateTimePickerBegin.TabIndex = 4;
            this.toolTipHint.SetToolTip(this.dateTimePickerBegin, "Filter by time call was placed");
            // 
            // labelPhone
            // 
            this.labelPhone.AutoSize = true;
            this.labelPhone.Location = new System.Drawing.Point(6, 22);
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.Size = new System.Drawing.Size(69, 13);
            this.labelPhone.TabIndex = 2;
            this.labelPhone.Text = "Called phone";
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
            // FormCallLogReportFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(751, 420);
            this.Controls.Add(this.panelBack);
            this.Controls.Add(this.panelBottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormCallLogReportFilter";
            this.Text = "Call Log Report Filter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCallLogReportFilter_FormClosing);
            this.Load += new System.EventHandler(this.FormCallLogReportFilter_Load);
            this.panelBottom.ResumeLayout(false);
            this.panelBack.ResumeLayout(false);
            this.groupBoxCampaigns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCampaign)).EndInit();
            this.groupBoxAgents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAgents)).EndInit();
            this.groupBoxReceivePhones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewReceivePhones)).EndInit();
            this.groupBoxResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewResults)).EndInit();
            this.groupBoxMain.ResumeLayout(false);
            this.groupBoxMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDurationMaximum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDurationMinimum)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panelBack;
        private System.Windows.Forms.GroupBox groupBoxAgents;
        private System.Windows.Forms.GroupBox groupBoxReceivePhones;
        private System.Windows.Forms.GroupBox groupBoxResults;
        private System.Windows.Forms.GroupBox groupBoxMain;
        private System.Windows.Forms.Label labelPhone;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Label labelEndDate;
        private System.Windows.Forms.Label labelBeginDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnReceivePhoneId;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnReceivePhoneSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnReceivePhoneName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnReceivePhoneNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCallLogResultId;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnCallLogResultSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCallLogResultName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCallLogResultDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAgentId;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnAgentSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAgentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAgentUsername;
        public System.Windows.Forms.NumericUpDown numericUpDownDurationMinimum;
        public System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        public System.Windows.Forms.DateTimePicker dateTimePickerBegin;
        public System.Windows.Forms.CheckBox checkBoxDurationMaximum;
        public System.Windows.Forms.NumericUpDown numericUpDownDurationMaximum;
        public System.Windows.Forms.CheckBox checkBoxDurationMinimum;
        private System.Windows.Forms.GroupBox groupBoxCampaigns;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCampaignId;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnCampaignSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCampaignName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCalledPhones;
        public System.Windows.Forms.DataGridView dataGridViewResults;
        public System.Windows.Forms.DataGridView dataGridViewAgents;
        public System.Windows.Forms.DataGridView dataGridViewReceivePhones;
        public System.Windows.Forms.DataGridView dataGridViewCampaign;
        private System.Windows.Forms.ToolTip toolTipHint;
        internal System.Windows.Forms.MaskedTextBox maskedTextBoxPhone;
    }
}
