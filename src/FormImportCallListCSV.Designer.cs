namespace DialerClient
{
    partial class FormImportCallListCSV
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormImportCallListCSV));
            this.openFileDialogCSV = new System.Windows.Forms.OpenFileDialog();
            this.panelTop = new System.Windows.Forms.Panel();
            this.groupBoxDetails = new System.Windows.Forms.GroupBox();
            this.panelAdditionalPhones = new System.Windows.Forms.Panel();
            this.dataGridViewPhones = new System.Windows.Forms.DataGridView();
            this.ColumnPhone = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.buttonCompletePhones = new System.Windows.Forms.Button();
            this.comboBoxExternalId = new System.Windows.Forms.ComboBox();
            this.comboBoxTitle = new System.Windows.Forms.ComboBox();
            this.comboBoxZipCode = new System.Windows.Forms.ComboBox();
            this.comboBoxState = new System.Windows.Forms.ComboBox();
            this.comboBoxCity = new System.Windows.Forms.ComboBox();
            this.comboBoxAddress2 = new System.Windows.Forms.ComboBox();
            this.comboBoxAddress = new System.Windows.Forms.ComboBox();
            this.comboBoxLastName = new System.Windows.Forms.ComboBox();
            this.comboBoxMiddleName = new System.Windows.Forms.ComboBox();
            this.comboBoxFirstName = new System.Windows.Forms.ComboBox();
            this.labelExternalId = new System.Windows.Forms.Label();
            this.labelZipCode = new System.Windows.Forms.Label();
            this.labelState = new System.Windows.Forms.Label();
            this.labelCity = new System.Windows.Forms.Label();
            this.labelAddress2 = new System.Windows.Forms.Label();
            this.labelAddress = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelMiddleName = new System.Windows.Forms.Label();
            this.labelLastName = new System.Windows.Forms.Label();
            this.labelFirstName = new System.Windows.Forms.Label();
            this.groupBoxFile = new System.Windows.Forms.GroupBox();
            this.comboBoxDelimiter = new System.Windows.Forms.ComboBox();
            this.buttonPreview = new System.Windows.Forms.Button();
            this.buttonImport = new System.Windows.Forms.Button();
            this.labelFile = new System.Windows.Forms.Label();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.textBoxFile = new System.Windows.Forms.TextBox();
            this.panelFill = new System.Windows.Forms.Panel();
            this.dataGridViewPreview = new System.Windows.Forms.DataGridView();
            this.ColumnPhoneNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFirstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMiddleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLastName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAddress2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnZipCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnExternalId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.backgroundWorkerWorking = new System.ComponentModel.BackgroundWorker();
            this.toolTipHint = new System.Windows.Forms.ToolTip(this.components);
            this.buttonMapping = new System.Windows.Forms.Button();
            this.panelTop.SuspendLayout();
            this.groupBoxDetails.SuspendLayout();
            this.panelAdditionalPhones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPhones)).BeginInit();
            this.panelLeft.SuspendLayout();
            this.groupBoxFile.SuspendLayout();
            this.panelFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialogCSV
            // 
            this.openFileDialogCSV.DefaultExt = "csv";
            this.openFileDialogCSV.Filter = "CSV files|*.csv";
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.groupBoxDetails);
            this.panelTop.Controls.Add(this.groupBoxFile);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(734, 198);
            this.panelTop.TabIndex = 4;
            // 
            // groupBoxDetails
            // 
            this.groupBoxDetails.Controls.Add(this.panelAdditionalPhones);
            this.groupBoxDetails.Controls.Add(this.panelLeft);
            this.groupBoxDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxDetails.Location = new System.Drawing.Point(0, 49);
            this.groupBoxDetails.Name = "groupBoxDetails";
            this.groupBoxDetails.Size = new System.Drawing.Size(734, 149);
            this.groupBoxDetails.TabIndex = 10;
            this.groupBoxDetails.TabStop = false;
            this.groupBoxDetails.Text = "Details";
            // 
            // panelAdditionalPhones
            // 
            this.panelAdditionalPhones.Controls.Add(this.dataGridViewPhones);
            this.panelAdditionalPhones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAdditionalPhones.Location = new System.Drawing.Point(522, 16);
            this.panelAdditionalPhones.Name = "panelAdditionalPhones";
            this.panelAdditionalPhones.Size = new System.Drawing.Size(209, 130);
            this.panelAdditionalPhones.TabIndex = 1;
            // 
            // dataGridViewPhones
            // 
            this.dataGridViewPhones.AllowUserToResizeRows = false;
            this.dataGridViewPhones.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewPhones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPhones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnPhone});
            this.dataGridViewPhones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewPhones.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewPhones.MultiSelect = false;
            this.dataGridViewPhones.Name = "dataGridViewPhones";
            this.dataGridViewPhones.RowHeadersVisible = false;
            this.dataGridViewPhones.Size = new System.Drawing.Size(209, 130);
            this.dataGridViewPhones.TabIndex = 0;
            // 
            // ColumnPhone
            // 
            this.ColumnPhone.HeaderText = "Phones";
            this.ColumnPhone.Name = "ColumnPhone";
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.buttonCompletePhones);
            this.panelLeft.Controls.Add(this.comboBoxExternalId);
            this.panelLeft.Controls.Add(this.comboBoxTitle);
            this.panelLeft.Controls.Add(this.comboBoxZipCode);
            this.panelLeft.Controls.Add(this.comboBoxState);
            this.panelLeft.Controls.Add(this.comboBoxCity);
            this.panelLeft.Controls.Add(this.comboBoxAddress2);
            this.panelLeft.Controls.Add(this.comboBoxAddress);
            this.panelLeft.Controls.Add(this.comboBoxLastName);
            this.panelLeft.Controls.Add(this.comboBoxMiddleName);
            this.panelLeft.Controls.Add(this.comboBoxFirstName);
            this.panelLeft.Controls.Add(this.labelExternalId);
            this.panelLeft.Controls.Add(this.labelZipCode);
            this.panelLeft.Controls.Add(this.labelState);
            this.panelLeft.Controls.Add(this.labelCity);
            this.panelLeft.Controls.Add(this.labelAddress2);
            this.panelLeft.Controls.Add(this.labelAddress);
            this.panelLeft.Controls.Add(this.labelTitle);
            this.panelLeft.Controls.Add(this.labelMiddleName);
            this.panelLeft.Controls.Add(this.labelLastName);
            this.panelLeft.Controls.Add(this.labelFirstName);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(3, 16);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(519, 130);
            this.panelLeft.TabIndex = 0;
            // 
            // buttonCompletePhones
            // 
            this.buttonCompletePhones.Location = new System.Drawing.Point(349, 90);
            this.buttonCompletePhones.Name = "buttonCompletePhones";
            this.buttonCompletePhones.Size = new System.Drawing.Size(156, 23);
            this.buttonCompletePhones.TabIndex = 49;
            this.buttonCompletePhones.Text = "Set remaning fields as phones";
            this.buttonCompletePhones.UseVisualStyleBackColor = true;
            this.buttonCompletePhones.Click += new System.EventHandler(this.buttonCompletePhones_Click);
            // 
            // comboBoxExternalId
            // 
            this.comboBoxExternalId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExternalId.FormattingEnabled = true;
            this.comboBoxExternalId.Location = new System.Drawing.Point(75, 90);
            this.comboBoxExternalId.Name = "comboBoxExternalId";
            this.comboBoxExternalId.Size = new System.Drawing.Size(87, 21);
            this.comboBoxExternalId.TabIndex = 47;
            // 
            // comboBoxTitle
            // 
            this.comboBoxTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTitle.FormattingEnabled = true;
            this.comboBoxTitle.Location = new System.Drawing.Point(418, 63);
            this.comboBoxTitle.Name = "comboBoxTitle";
            this.comboBoxTitle.Size = new System.Drawing.Size(87, 21);
            this.comboBoxTitle.TabIndex = 46;
            // 
            // comboBoxZipCode
            // 
            this.comboBoxZipCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxZipCode.FormattingEnabled = true;
            this.comboBoxZipCode.Location = new System.Drawing.Point(75, 63);
            this.comboBoxZipCode.Name = "comboBoxZipCode";
            this.comboBoxZipCode.Size = new System.Drawing.Size(87, 21);
            this.comboBoxZipCode.TabIndex = 45;
            // 
            // comboBoxState
            // 
            this.comboBoxState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxState.FormattingEnabled = true;
            this.comboBoxState.Location = new System.Drawing.Point(244, 63);
            this.comboBoxState.Name = "comboBoxState";
            this.comboBoxState.Size = new System.Drawing.Size(87, 21);
            this.comboBoxState.TabIndex = 44;
            // 
            // comboBoxCity
            // 
            this.comboBoxCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCity.FormattingEnabled = true;
            this.comboBoxCity.Location = new System.Drawing.Point(418, 36);
            this.comboBoxCity.Name = "comboBoxCity";
            this.comboBoxCity.Size = new System.Drawing.Size(87, 21);
            this.comboBoxCity.TabIndex = 43;
            // 
            // comboBoxAddress2
            // 
            this.comboBoxAddress2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAddress2.FormattingEnabled = true;
            this.comboBoxAddress2.Location = new System.Drawing.Point(244, 36);
            this.comboBoxAddress2.Name = "comboBoxAddress2";
            this.comboBoxAddress2.Size = new System.Drawing.Size(87, 21);
            this.comboBoxAddress2.TabIndex = 42;
            // 
            // comboBoxAddress
            // 
            this.comboBoxAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAddress.FormattingEnabled = true;
            this.comboBoxAddress.Location = new System.Drawing.Point(75, 36);
            this.comboBoxAddress.Name = "comboBoxAddress";
            this.comboBoxAddress.Size = new System.Drawing.Size(87, 21);
            this.comboBoxAddress.TabIndex = 41;
            // 
            // comboBoxLastName
            // 
            this.comboBoxLastName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLastName.FormattingEnabled = true;
            this.comboBoxLastName.Location = new System.Drawing.Point(418, 9);
            this.comboBoxLastName.Name = "comboBoxLastName";
            this.comboBoxLastName.Size = new System.Drawing.Size(87, 21);
            this.comboBoxLastName.TabIndex = 40;
            // 
            // comboBoxMiddleName
            // 
            this.comboBoxMiddleName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMiddleName.FormattingEnabled = true;
            this.comboBoxMiddleName.Location = new System.Drawing.Point(244, 9);
            this.comboBoxMiddleName.Name = "comboBoxMiddleName";
            this.comboBoxMiddleName.Size = new System.Drawing.Size(87, 21);
            this.comboBoxMiddleName.TabIndex = 39;
            // 
            // comboBoxFirstName
            // 
            this.comboBoxFirstName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFirstName.FormattingEnabled = true;
            this.comboBoxFirstName.Location = new System.Drawing.Point(75, 9);
            this.comboBoxFirstName.Name = "comboBoxFirstName";
            this.comboBoxFirstName.Size = new System.Drawing.Size(87, 21);
            this.comboBoxFirstName.TabIndex = 38;
            // 
            // labelExternalId
            // 
            this.labelExternalId.AutoSize = true;
            this.labelExternalId.Location = new System.Drawing.Point(9, 93);
            this.labelExternalId.Name = "labelExternalId";
            this.labelExternalId.Size = new System.Drawing.Size(57, 13);
            this.labelExternalId.TabIndex = 37;
            this.labelExternalId.Text = "External Id";
            // 
            // labelZipCode
            // 
            this.labelZipCode.AutoSize = true;
            this.labelZipCode.Location = new System.Drawing.Point(9, 66);
            this.labelZipCode.Name = "labelZipCode";
            this.labelZipCode.Size = new System.Drawing.Size(49, 13);
            this.labelZipCode.TabIndex = 36;
            this.labelZipCode.Text = "Zip code";
            // 
            // labelState
            // 
            this.labelState.AutoSize = true;
            this.labelState.Location = new System.Drawing.Point(169, 66);
            this.labelState.Name = "labelState";
            this.labelState.Size = new System.Drawing.Size(32, 13);
            this.labelState.TabIndex = 35;
            this.labelState.Text = "State";
            // 
            // labelCity
            // 
            this.labelCity.AutoSize = true;
            this.labelCity.Location = new System.Drawing.Point(346, 39);
            this.labelCity.Name = "labelCity";
            this.labelCity.Size = new System.Drawing.Size(24, 13);
            this.labelCity.TabIndex = 34;
            this.labelCity.Text = "City";
            // 
            // labelAddress2
            // 
            this.labelAddress2.AutoSize = true;
            this.labelAddress2.Location = new System.Drawing.Point(169, 39);
            this.labelAddress2.Name = "labelAddress2";
            this.labelAddress2.Size = new System.Drawing.Size(54, 13);
            this.labelAddress2.TabIndex = 33;
            this.labelAddress2.Text = "Address 2";
            // 
            // labelAddress
            // 
            this.labelAddress.AutoSize = true;
            this.labelAddress.Location = new System.Drawing.Point(9, 39);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(45, 13);
            this.labelAddress.TabIndex = 32;
            this.labelAddress.Text = "Address";
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new System.Drawing.Point(346, 66);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(27, 13);
            this.labelTitle.TabIndex = 31;
            this.labelTitle.Text = "Title";
            // 
            // labelMiddleName
            // 
            this.labelMiddleName.AutoSize = true;
            this.labelMiddleName.Location = new System.Drawing.Point(169, 12);
            this.labelMiddleName.Name = "labelMiddleName";
            this.labelMiddleName.Size = new System.Drawing.Size(67, 13);
            this.labelMiddleName.TabIndex = 30;
            this.labelMiddleName.Text = "Middle name";
            // 
            // labelLastName
            // 
            this.labelLastName.AutoSize = true;
            this.labelLastName.Location = new System.Drawing.Point(346, 12);
            this.labelLastName.Name = "labelLastName";
            this.labelLastName.Size = new System.Drawing.Size(56, 13);
            this.labelLastName.TabIndex = 29;
            this.labelLastName.Text = "Last name";
            // 
            // labelFirstName
            // 
            this.labelFirstName.AutoSize = true;
            this.labelFirstName.Location = new System.Drawing.Point(9, 12);
            this.labelFirstName.Name = "labelFirstName";
            this.labelFirstName.Size = new System.Drawing.Size(55, 13);
            this.labelFirstName.TabIndex = 28;
            this.labelFirstName.Text = "First name";
            // 
            // groupBoxFile
            // 
            this.groupBoxFile.Controls.Add(this.buttonMapping);
            this.groupBoxFile.Controls.Add(this.comboBoxDelimiter);
            this.groupBoxFile.Controls.Add(this.buttonPreview);
            this.groupBoxFile.Controls.Add(this.buttonImport);
            this.groupBoxFile.Controls.Add(this.labelFile);
            this.groupBoxFile.Controls.Add(this.buttonBrowse);
            this.groupBoxFile.Controls.Add(this.textBoxFile);
            this.groupBoxFile.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxFile.Location = new System.Drawing.Point(0, 0);
            this.groupBoxFile.Name = "groupBoxFile";
            this.groupBoxFile.Size = new System.Drawing.Size(734, 49);
            this.groupBoxFile.TabIndex = 9;
            this.groupBoxFile.TabStop = false;
            this.groupBoxFile.Text = "File";
            // 
            // comboBoxDelimiter
            // 
            this.comboBoxDelimiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDelimiter.FormattingEnabled = true;
            this.comboBoxDelimiter.Items.AddRange(new object[] {
            "Comma",
            "Tab",
            "Pipe",
            "Semicolon"});
            this.comboBoxDelimiter.Location = new System.Drawing.Point(502, 18);
            this.comboBoxDelimiter.Name = "comboBoxDelimiter";
            this.comboBoxDelimiter.Size = new System.Drawing.Size(87, 21);
            this.comboBoxDelimiter.TabIndex = 51;
            this.comboBoxDelimiter.SelectedIndexChanged += new System.EventHandler(this.comboBoxDelimiter_SelectedIndexChanged);
            // 
            // buttonPreview
            // 
            this.buttonPreview.Location = new System.Drawing.Point(340, 17);
            this.buttonPreview.Name = "buttonPreview";
            this.buttonPreview.Size = new System.Drawing.Size(75, 23);
            this.buttonPreview.TabIndex = 28;
            this.buttonPreview.Text = "Preview";
            this.buttonPreview.UseVisualStyleBackColor = true;
            this.buttonPreview.Click += new System.EventHandler(this.buttonPreview_Click);
            // 
            // buttonImport
            // 
            this.buttonImport.Enabled = false;
            this.buttonImport.Location = new System.Drawing.Point(421, 17);
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new System.Drawing.Size(75, 23);
            this.buttonImport.TabIndex = 27;
            this.buttonImport.Text = "Import";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // labelFile
            // 
            this.labelFile.AutoSize = true;
            this.labelFile.Location = new System.Drawing.Point(6, 22);
            this.labelFile.Name = "labelFile";
            this.labelFile.Size = new System.Drawing.Size(23, 13);
            this.labelFile.TabIndex = 26;
            this.labelFile.Text = "File";
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Location = new System.Drawing.Point(259, 17);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(75, 23);
            this.buttonBrowse.TabIndex = 25;
            this.buttonBrowse.Text = "Browse";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // textBoxFile
            // 
            this.textBoxFile.Location = new System.Drawing.Point(35, 19);
            this.textBoxFile.Name = "textBoxFile";
            this.textBoxFile.ReadOnly = true;
            this.textBoxFile.Size = new System.Drawing.Size(210, 20);
            this.textBoxFile.TabIndex = 24;
            // 
            // panelFill
            // 
            this.panelFill.Controls.Add(this.dataGridViewPreview);
            this.panelFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFill.Location = new System.Drawing.Point(0, 198);
            this.panelFill.Name = "panelFill";
            this.panelFill.Size = new System.Drawing.Size(734, 273);
            this.panelFill.TabIndex = 5;
            // 
            // dataGridViewPreview
            // 
            this.dataGridViewPreview.AllowUserToAddRows = false;
            this.dataGridViewPreview.AllowUserToDeleteRows = false;
            this.dataGridViewPreview.AllowUserToResizeRows = false;
            this.dataGridViewPreview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPreview.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnPhoneNumber,
            this.ColumnFirstName,
            this.ColumnMiddleName,
            this.ColumnLastName,
            this.ColumnAddress,
            this.ColumnAddress2,
            this.ColumnCity,
            this.ColumnState,
            this.ColumnZipCode,
            this.ColumnTitle,
            this.ColumnExternalId});
            this.dataGridViewPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewPreview.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewPreview.MultiSelect = false;
            this.dataGridViewPreview.Name = "dataGridViewPreview";
            this.dataGridViewPreview.ReadOnly = true;
            this.dataGridViewPreview.RowHeadersVisible = false;
            this.dataGridViewPreview.Size = new System.Drawing.Size(734, 273);
            this.dataGridViewPreview.TabIndex = 0;
            // 
            // ColumnPhoneNumber
            // 
            this.ColumnPhoneNumber.HeaderText = "Phone number";
            this.ColumnPhoneNumber.Name = "ColumnPhoneNumber";
            this.ColumnPhoneNumber.ReadOnly = true;
            // 
            // ColumnFirstName
            // 
            this.ColumnFirstName.HeaderText = "First name";
            this.ColumnFirstName.Name = "ColumnFirstName";
            this.ColumnFirstName.ReadOnly = true;
            // 
            // ColumnMiddleName
            // 
            this.ColumnMiddleName.HeaderText = "Middle name";
            this.ColumnMiddleName.Name = "ColumnMiddleName";
            this.ColumnMiddleName.ReadOnly = true;
            // 
            // ColumnLastName
            // 
            this.ColumnLastName.HeaderText = "Last name";
            this.ColumnLastName.Name = "ColumnLastName";
            this.ColumnLastName.ReadOnly = true;
            // 
            // ColumnAddress
            // 
            this.ColumnAddress.HeaderText = "Address";
            this.ColumnAddress.Name = "ColumnAddress";
            this.ColumnAddress.ReadOnly = true;
            // 
            // ColumnAddress2
            // 
            this.ColumnAddress2.HeaderText = "Address 2";
            this.ColumnAddress2.Name = "ColumnAddress2";
            this.ColumnAddress2.ReadOnly = true;
            // 
            // ColumnCity
            // 
            this.ColumnCity.HeaderText = "City";
            this.ColumnCity.Name = "ColumnCity";
            this.ColumnCity.ReadOnly = true;
            // 
            // ColumnState
            // 
            this.ColumnState.HeaderText = "State";
            this.ColumnState.Name = "ColumnState";
            this.ColumnState.ReadOnly = true;
            // 
            // ColumnZipCode
            // 
            this.ColumnZipCode.HeaderText = "Zip code";
            this.ColumnZipCode.Name = "ColumnZipCode";
            this.ColumnZipCode.ReadOnly = true;
            // 
            // ColumnTitle
            // 
            this.ColumnTitle.HeaderText = "Title";
            this.ColumnTitle.Name = "ColumnTitle";
            this.ColumnTitle.ReadOnly = true;
            // 
            // ColumnExternalId
            // 
            this.ColumnExternalId.HeaderText = "ExternalId";
            this.ColumnExternalId.Name = "ColumnExternalId";
            this.ColumnExternalId.ReadOnly = true;
            // 
            // backgroundWorkerWorking
            // 
            this.backgroundWorkerWorking.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerWorking_DoWork);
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
            // buttonMapping
            // 
            this.buttonMapping.Enabled = false;
            this.buttonMapping.Location = new System.Drawing.Point(595, 17);
            this.buttonMapping.Name = "buttonMapping";
            this.buttonMapping.Size = new System.Drawing.Size(75, 23);
            this.buttonMapping.TabIndex = 52;
            this.buttonMapping.Text = "Auto match";
            this.buttonMapping.UseVisualStyleBackColor = true;
            this.buttonMapping.Click += new System.EventHandler(this.buttonMapping_Click);
            // 
            // FormImportCallListCSV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 471);
            this.Controls.Add(this.panelFill);
            this.Controls.Add(this.panelTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(750, 509);
            this.Name = "FormImportCallListCSV";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormImportCallListCSV_FormClosing);
            this.Load += new System.EventHandler(this.FormImportCallListCSV_Load);
            this.panelTop.ResumeLayout(false);
            this.groupBoxDetails.ResumeLayout(false);
            this.panelAdditionalPhones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPhones)).EndInit();
            this.panelLeft.ResumeLayout(false);
            this.panelLeft.PerformLayout();
            this.groupBoxFile.ResumeLayout(false);
            this.groupBoxFile.PerformLayout();
            this.panelFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPreview)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.OpenFileDialog openFileDialogCSV;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelFill;
        private System.Windows.Forms.DataGridView dataGridViewPreview;
        private System.Windows.Forms.GroupBox groupBoxDetails;
        private System.Windows.Forms.GroupBox groupBoxFile;
        private System.Windows.Forms.Button buttonPreview;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.Label labelFile;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.TextBox textBoxFile;
        private System.Windows.Forms.Panel panelAdditionalPhones;
        private System.Windows.Forms.DataGridView dataGridViewPhones;
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.ComboBox comboBoxExternalId;
        private System.Windows.Forms.ComboBox comboBoxTitle;
        private System.Windows.Forms.ComboBox comboBoxZipCode;
        private System.Windows.Forms.ComboBox comboBoxState;
        private System.Windows.Forms.ComboBox comboBoxCity;
        private System.Windows.Forms.ComboBox comboBoxAddress2;
        private System.Windows.Forms.ComboBox comboBoxAddress;
        private System.Windows.Forms.ComboBox comboBoxLastName;
        private System.Windows.Forms.ComboBox comboBoxMiddleName;
        private System.Windows.Forms.ComboBox comboBoxFirstName;
        private System.Windows.Forms.Label labelExternalId;
        private System.Windows.Forms.Label labelZipCode;
        private System.Windows.Forms.Label labelState;
        private System.Windows.Forms.Label labelCity;
        private System.Windows.Forms.Label labelAddress2;
        private System.Windows.Forms.Label labelAddress;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelMiddleName;
        private System.Windows.Forms.Label labelLastName;
        private System.Windows.Forms.Label labelFirstName;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPhoneNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFirstName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMiddleName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLastName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAddress2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCity;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnState;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnZipCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnExternalId;
        private System.Windows.Forms.ComboBox comboBoxDelimiter;
        private System.Windows.Forms.Button buttonCompletePhones;
        private System.ComponentModel.BackgroundWorker backgroundWorkerWorking;
        private System.Windows.Forms.ToolTip toolTipHint;
        private System.Windows.Forms.Button buttonMapping;
    }
}
