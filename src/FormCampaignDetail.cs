/*
 * Edits one campaign. The form asks the server for call scripts and campaign types, fills its two
 * combo boxes from the replies, and preselects the entries whose ids equal CallScriptId and
 * TypeId. GetFieldsMessage turns the controls into a semicolon-separated "key=value" string.
 * LocalValidate requires ten-digit caller id and link back numbers, and the Enter handlers place
 * the caret after the last typed digit in those masked boxes. TypeId and CallScriptId must be set
 * before the replies arrive for the preselection to match.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DialerClient
{
    public class FormCampaignDetail : FormDetailAncestor
    {
        #region Designer generated code

        private System.ComponentModel.IContainer components = null;
        private Label labelCallScript;
        private Label labelType;
        internal ComboBox comboBoxCallScript;
        internal ComboBox comboBoxType;
        private Label labeCallRatio;
        private Label labelPriority;
        internal NumericUpDown numericUpDownCallRatio;
        private Label labelValidTimeEnd;
        internal DateTimePicker dateTimePickerValidTimeEnd;
        private Label labelValidTimeBegin;
        internal DateTimePicker dateTimePickerValidTimeBegin;
        private Label labelEndDate;
        internal DateTimePicker dateTimePickerEndDate;
        private Label labelBeginDate;
        internal DateTimePicker dateTimePickerBeginDate;
        private Label labelCallerId;
        internal TextBox textBoxName;
        private Label labelName;
        private Label labelMaxCalls;
        internal NumericUpDown numericUpDownMaxCalls;
        internal NumericUpDown numericUpDownAgents;
        private Label labelAgents;
        internal MaskedTextBox maskedTextBoxLinkBack;
        internal MaskedTextBox maskedTextBoxCallerId;

        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCampaignDetail));
			this.labelCallScript = new System.Windows.Forms.Label();
			this.labelType = new System.Windows.Forms.Label();
			this.comboBoxCallScript = new System.Windows.Forms.ComboBox();
			this.comboBoxType = new System.Windows.Forms.ComboBox();
			this.labeCallRatio = new System.Windows.Forms.Label();
			this.labelPriority = new System.Windows.Forms.Label();
			this.numericUpDownCallRatio = new System.Windows.Forms.NumericUpDown();
			this.labelValidTimeEnd = new System.Windows.Forms.Label();
			this.dateTimePickerValidTimeEnd = new System.Windows.Forms.DateTimePicker();
			this.labelValidTimeBegin = new System.Windows.Forms.Label();
			this.dateTimePickerValidTimeBegin = new System.Windows.Forms.DateTimePicker();
			this.labelEndDate = new System.Windows.Forms.Label();
			this.dateTimePickerEndDate = new System.Windows.Forms.DateTimePicker();
			this.labelBeginDate = new System.Windows.Forms.Label();
			this.dateTimePickerBeginDate = new System.Windows.Forms.DateTimePicker();
			this.labelCallerId = new System.Windows.Forms.Label();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.labelName = new System.Windows.Forms.Label();
			this.labelMaxCalls = new System.Windows.Forms.Label();
			this.numericUpDownMaxCalls = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownAgents = new System.Windows.Forms.NumericUpDown();
			this.labelAgents = new System.Windows.Forms.Label();
			this.maskedTextBoxCallerId = new System.Windows.Forms.MaskedTextBox();
			this.maskedTextBoxLinkBack = new System.Windows.Forms.MaskedTextBox();
			this.panelBack.SuspendLayout();
			this.panelBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCallRatio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxCalls)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAgents)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonOk
			// 
			this.buttonOk.TabIndex = 13;
			// 
			// buttonCancel
			// 
			this.buttonCancel.TabIndex = 14;
			// 
			// panelBack
			// 
			this.panelBack.Controls.Add(this.maskedTextBoxLinkBack);
			this.panelBack.Controls.Add(this.maskedTextBoxCallerId);
			this.panelBack.Controls.Add(this.numericUpDownAgents);
			this.panelBack.Controls.Add(this.labelAgents);
			this.panelBack.Controls.Add(this.numericUpDownMaxCalls);
			this.panelBack.Controls.Add(this.labelMaxCalls);
			this.panelBack.Controls.Add(this.labelCallScript);
			this.panelBack.Controls.Add(this.labelType);
			this.panelBack.Controls.Add(this.comboBoxCallScript);
			this.panelBack.Controls.Add(this.comboBoxType);
			this.panelBack.Controls.Add(this.labeCallRatio);
			this.panelBack.Controls.Add(this.labelPriority);
			this.panelBack.Controls.Add(this.numericUpDownCallRatio);
			this.panelBack.Controls.Add(this.labelValidTimeEnd);
			this.panelBack.Controls.Add(this.dateTimePickerValidTimeEnd);
			this.panelBack.Controls.Add(this.labelValidTimeBegin);
			this.panelBack.Controls.Add(this.dateTimePickerValidTimeBegin);
			this.panelBack.Controls.Add(this.labelEndDate);
			this.panelBack.Controls.Add(this.dateTimePickerEndDate);
			this.panelBack.Controls.Add(this.labelBeginDate);
			this.panelBack.Controls.Add(this.dateTimePickerBeginDate);
			this.panelBack.Controls.Add(this.labelCallerId);
			this.panelBack.Controls.Add(this.textBoxName);
			this.panelBack.Controls.Add(this.labelName);
			this.panelBack.Size = new System.Drawing.Size(499, 175);
			// 
			// panelBottom
			// 
			this.panelBottom.Location = new System.Drawing.Point(0, 175);
			// 
			// toolTipHint
			// 
			this.toolTipHint.InitialDelay = 200;
			this.toolTipHint.ReshowDelay = 100;
			this.toolTipHint.ToolTipIcon = System.Windows.Forms.ToolTipIcon.None;
			this.toolTipHint.ToolTipTitle = "";
			// 
			// labelCallScript
			// 
			this.labelCallScript.AutoSize = true;
			this.labelCallScript.Location = new System.Drawing.Point(13, 70);
			this.labelCallScript.Name = "labelCallScript";
			this.labelCallScript.Size = new System.Drawing.Size(34, 13);
			this.labelCallScript.TabIndex = 59;
			this.labelCallScript.Text = "Script";
			// 
			// labelType
			// 
			this.labelType.AutoSize = true;
			this.labelType.Location = new System.Drawing.Point(13, 42);
			this.labelType.Name = "labelType";
			this.labelType.Size = new System.Drawing.Size(31, 13);
			this.labelType.TabIndex = 58;
			this.labelType.Text = "Type";
			// 
			// comboBoxCallScript
			// 
			this.comboBoxCallScript.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCallScript.FormattingEnabled = true;
			this.comboBoxCallScript.Location = new System.Drawing.Point(76, 67);
			this.comboBoxCallScript.Name = "comboBoxCallScript";
			this.comboBoxCallScript.Size = new System.Drawing.Size(157, 21);
			this.comboBoxCallScript.TabIndex = 3;
			this.toolTipHint.SetToolTip(this.comboBoxCallScript, "The script that is going to be used.\r\nTo create or manage your scripts go to \"Mana" +
        "ge campaigns\"->\"Call script\"");
			// 
			// comboBoxType
			// 
			this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxType.FormattingEnabled = true;
			this.comboBoxType.Location = new System.Drawing.Point(76, 39);
			this.comboBoxType.Name = "comboBoxType";
			this.comboBoxType.Size = new System.Drawing.Size(157, 21);
			this.comboBoxType.TabIndex = 2;
			this.toolTipHint.SetToolTip(this.comboBoxType, resources.GetString("comboBoxType.ToolTip"));
			// 
			// labeCallRatio
			// 
			this.labeCallRatio.AutoSize = true;
			this.labeCallRatio.Location = new System.Drawing.Point(267, 67);
			this.labeCallRatio.Name = "labeCallRatio";
			this.labeCallRatio.Size = new System.Drawing.Size(47, 13);
			this.labeCallRatio.TabIndex = 55;
			this.labeCallRatio.Text = "Call ratio";
			// 
			// labelPriority
			// 
			this.labelPriority.AutoSize = true;
			this.labelPriority.Location = new System.Drawing.Point(267, 41);
			this.labelPriority.Name = "labelPriority";
			this.labelPriority.Size = new System.Drawing.Size(54, 13);
			this.labelPriority.TabIndex = 54;
			this.labelPriority.Text = "Link back";
			// 
			// numericUpDownCallRatio
			// 
			this.numericUpDownCallRatio.DecimalPlaces = 2;
			this.numericUpDownCallRatio.Location = new System.Drawing.Point(329, 65);
			this.numericUpDownCallRatio.Name = "numericUpDownCallRatio";
			this.numericUpDownCallRatio.Size = new System.Drawing.Size(157, 20);
			this.numericUpDownCallRatio.TabIndex = 9;
			this.toolTipHint.SetToolTip(this.numericUpDownCallRatio, "The number of calls to be made per free agent.\r\nA call ratio of 3 with 10 free ag" +
        "ents means 30 calls will be made.");
			this.numericUpDownCallRatio.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
			// 
			// labelValidTimeEnd
			// 
			this.labelValidTimeEnd.AutoSize = true;
			this.labelValidTimeEnd.Location = new System.Drawing.Point(267, 149);
			this.labelValidTimeEnd.Name = "labelValidTimeEnd";
			this.labelValidTimeEnd.Size = new System.Drawing.Size(56, 13);
			this.labelValidTimeEnd.TabIndex = 51;
			this.labelValidTimeEnd.Text = "Finish time";
			// 
			// dateTimePickerValidTimeEnd
			// 
			this.dateTimePickerValidTimeEnd.CustomFormat = "hh:mm tt";
			this.dateTimePickerValidTimeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePickerValidTimeEnd.Location = new System.Drawing.Point(329, 143);
			this.dateTimePickerValidTimeEnd.Name = "dateTimePickerValidTimeEnd";
			this.dateTimePickerValidTimeEnd.ShowUpDown = true;
			this.dateTimePickerValidTimeEnd.Size = new System.Drawing.Size(157, 20);
			this.dateTimePickerValidTimeEnd.TabIndex = 12;
			this.toolTipHint.SetToolTip(this.dateTimePickerValidTimeEnd, "The time when the campaign should stop each day.");
			this.dateTimePickerValidTimeEnd.Value = new System.DateTime(2013, 8, 9, 19, 0, 0, 0);
			// 
			// labelValidTimeBegin
			// 
			this.labelValidTimeBegin.AutoSize = true;
			this.labelValidTimeBegin.Location = new System.Drawing.Point(13, 149);
			this.labelValidTimeBegin.Name = "labelValidTimeBegin";
			this.labelValidTimeBegin.Size = new System.Drawing.Size(51, 13);
			this.labelValidTimeBegin.TabIndex = 49;
			this.labelValidTimeBegin.Text = "Start time";
			// 
			// dateTimePickerValidTimeBegin
			// 
			this.dateTimePickerValidTimeBegin.CustomFormat = "hh:mm tt";
			this.dateTimePickerValidTimeBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePickerValidTimeBegin.Location = new System.Drawing.Point(76, 143);
			this.dateTimePickerValidTimeBegin.Name = "dateTimePickerValidTimeBegin";
			this.dateTimePickerValidTimeBegin.ShowUpDown = true;
			this.dateTimePickerValidTimeBegin.Size = new System.Drawing.Size(157, 20);
			this.dateTimePickerValidTimeBegin.TabIndex = 6;
			this.toolTipHint.SetToolTip(this.dateTimePickerValidTimeBegin, "The time when the campaign should start each day.");
			this.dateTimePickerValidTimeBegin.Value = new System.DateTime(2013, 8, 9, 9, 0, 0, 0);
			// 
			// labelEndDate
			// 
			this.labelEndDate.AutoSize = true;
			this.labelEndDate.Location = new System.Drawing.Point(267, 123);
			this.labelEndDate.Name = "labelEndDate";
			this.labelEndDate.Size = new System.Drawing.Size(50, 13);
			this.labelEndDate.TabIndex = 47;
			this.labelEndDate.Text = "End date";
			// 
			// dateTimePickerEndDate
			// 
			this.dateTimePickerEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePickerEndDate.Location = new System.Drawing.Point(329, 117);
			this.dateTimePickerEndDate.Name = "dateTimePickerEndDate";
			this.dateTimePickerEndDate.Size = new System.Drawing.Size(157, 20);
			this.dateTimePickerEndDate.TabIndex = 11;
			this.toolTipHint.SetToolTip(this.dateTimePickerEndDate, "The final date for the campaign.");
			// 
			// labelBeginDate
			// 
			this.labelBeginDate.AutoSize = true;
			this.labelBeginDate.Location = new System.Drawing.Point(13, 123);
			this.labelBeginDate.Name = "labelBeginDate";
			this.labelBeginDate.Size = new System.Drawing.Size(58, 13);
			this.labelBeginDate.TabIndex = 45;
			this.labelBeginDate.Text = "Begin date";
			// 
			// dateTimePickerBeginDate
			// 
			this.dateTimePickerBeginDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePickerBeginDate.Location = new System.Drawing.Point(76, 117);
			this.dateTimePickerBeginDate.Name = "dateTimePickerBeginDate";
			this.dateTimePickerBeginDate.Size = new System.Drawing.Size(157, 20);
			this.dateTimePickerBeginDate.TabIndex = 5;
			this.toolTipHint.SetToolTip(this.dateTimePickerBeginDate, "The date from which the campaign can run.");
			// 
			// labelCallerId
			// 
			this.labelCallerId.AutoSize = true;
			this.labelCallerId.Location = new System.Drawing.Point(267, 16);
			this.labelCallerId.Name = "labelCallerId";
			this.labelCallerId.Size = new System.Drawing.Size(45, 13);
			this.labelCallerId.TabIndex = 42;
			this.labelCallerId.Text = "Caller Id";
			// 
			// textBoxName
			// 
			this.textBoxName.Location = new System.Drawing.Point(76, 13);
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.Size = new System.Drawing.Size(157, 20);
			this.textBoxName.TabIndex = 1;
			this.toolTipHint.SetToolTip(this.textBoxName, "The name of the campaign, for your reference only.");
			// 
			// labelName
			// 
			this.labelName.AutoSize = true;
			this.labelName.Location = new System.Drawing.Point(13, 16);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(35, 13);
			this.labelName.TabIndex = 40;
			this.labelName.Text = "Name";
			// 
			// labelMaxCalls
			// 
			this.labelMaxCalls.AutoSize = true;
			this.labelMaxCalls.Location = new System.Drawing.Point(13, 93);
			this.labelMaxCalls.Name = "labelMaxCalls";
			this.labelMaxCalls.Size = new System.Drawing.Size(51, 13);
			this.labelMaxCalls.TabIndex = 61;
			this.labelMaxCalls.Text = "Max calls";
			this.labelMaxCalls.Visible = false;
			// 
			// numericUpDownMaxCalls
			// 
			this.numericUpDownMaxCalls.Location = new System.Drawing.Point(76, 91);
			this.numericUpDownMaxCalls.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.numericUpDownMaxCalls.Name = "numericUpDownMaxCalls";
			this.numericUpDownMaxCalls.Size = new System.Drawing.Size(157, 20);
			this.numericUpDownMaxCalls.TabIndex = 4;
			this.toolTipHint.SetToolTip(this.numericUpDownMaxCalls, "The maximum number of calls that are going to be made per minute.");
			this.numericUpDownMaxCalls.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.numericUpDownMaxCalls.Visible = false;
			// 
			// numericUpDownAgents
			// 
			this.numericUpDownAgents.Location = new System.Drawing.Point(329, 91);
			this.numericUpDownAgents.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.numericUpDownAgents.Name = "numericUpDownAgents";
			this.numericUpDownAgents.Size = new System.Drawing.Size(157, 20);
			this.numericUpDownAgents.TabIndex = 10;
			this.toolTipHint.SetToolTip(this.numericUpDownAgents, "The total number of agents working in your campaign.\r\nUsed to calculate how many " +
        "outbound calls will be made.");
			this.numericUpDownAgents.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
			// 
			// labelAgents
			// 
			this.labelAgents.AutoSize = true;
			this.labelAgents.Location = new System.Drawing.Point(267, 93);
			this.labelAgents.Name = "labelAgents";
			this.labelAgents.Size = new System.Drawing.Size(40, 13);
			this.labelAgents.TabIndex = 64;
			this.labelAgents.Text = "Agents";
			// 
			// maskedTextBoxCallerId
			// 
			this.maskedTextBoxCallerId.Location = new System.Drawing.Point(329, 13);
			this.maskedTextBoxCallerId.Mask = "(999) 000-0000";
			this.maskedTextBoxCallerId.Name = "maskedTextBoxCallerId";
			this.maskedTextBoxCallerId.Size = new System.Drawing.Size(157, 20);
			this.maskedTextBoxCallerId.TabIndex = 65;
			this.maskedTextBoxCallerId.Enter += new System.EventHandler(this.maskedTextBoxCallerId_Enter);
			// 
			// maskedTextBoxLinkBack
			// 
			this.maskedTextBoxLinkBack.Location = new System.Drawing.Point(329, 39);
			this.maskedTextBoxLinkBack.Mask = "(999) 000-0000";
			this.maskedTextBoxLinkBack.Name = "maskedTextBoxLinkBack";
			this.maskedTextBoxLinkBack.Size = new System.Drawing.Size(157, 20);
			this.maskedTextBoxLinkBack.TabIndex = 66;
			this.maskedTextBoxLinkBack.Enter += new System.EventHandler(this.maskedTextBoxLinkBack_Enter);
			// 
			// FormCampaignDetail
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(499, 204);
			this.Name = "FormCampaignDetail";
			this.panelBack.ResumeLayout(false);
			this.panelBack.PerformLayout();
			this.panelBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCallRatio)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxCalls)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAgents)).EndInit();
			this.ResumeLayout(false);

		}
        #endregion
        /// <summary>
        /// Ids of the entries to preselect once the lists load; both stay 0 unless the caller sets
        /// them.
        /// </summary>
        public int StatusId { get; set; }
        public string StatusName { get; set; }
        public int TypeId { get; set; }
        public int CallScriptId { get; set; }
        public FormCampaignDetail()
        {
            InitializeComponent();
            // New campaigns start with status 6, named "Stopped".
            StatusId = 6;
            StatusName = "Stopped";
        }

        protected override void RequestLoad()
        {
            // Each request has a matching reply name in CanReceiveMessage, and ReceiveMessage
            // handles each reply on its own, so the reply order does not matter.
            ServerConnection.get().Send("get_callscripts_campaign");
            ServerConnection.get().Send("get_campaigntypes_campaign");
        }

        protected override void ReceiveMessage(string[] message)
        {
            // Stays 0 when no entry matches, so the first item is selected.
            int toSelect = 0;
            if(message[0] == "get_campaigntypes_campaign")
            {
                for(int i = 1; i < message.Count(); i++)
                {
                    // Blank entries, such as one left by a trailing separator, are skipped.
                    if(message[i] != "")
                    {
                        CampaignType type = new CampaignType(message[i]);
                        comboBoxType.Items.Add(type);
                        if(type.Id == TypeId)
                        {
                            // The type list has no placeholder, so message entry i lands at combo
                            // index i - 1; with TypeId 4 found at message[2], index 1 is selected.
                            toSelect = i - 1;
                        }
                    }
                }
                comboBoxType.SelectedIndex = toSelect;
                // The type is shown but cannot be changed in this form.
                comboBoxType.Enabled = false;
            }
            else if(message[0] == "get_callscripts_campaign")
            {
                // An empty CallScript goes first, so message entry i lands at combo index i and
                // the unmatched default of 0 picks this empty entry.
                comboBoxCallScript.Items.Add(new CallScript());
                for (int i = 1; i < message.Count(); i++)
                {
                    if (message[i] != "")
                    {
                        CallScript script = new CallScript(message[i]);
                        comboBoxCallScript.Items.Add(script);
                        if(script.Id == CallScriptId)
                        {
                            toSelect = i;
                        }
                    }
                }
                comboBoxCallScript.SelectedIndex = toSelect;
            }
        }

        protected override bool CanReceiveMessage(string message)
        {
            // Only these two reply names reach ReceiveMessage's branches.
            return message == "get_campaigntypes_campaign" ||
                        message == "get_callscripts_campaign";
        }
        
        protected override string GetFieldsMessage()
        {
            string toReturn = "name=" + textBoxName.Text;
            // Needs a selected type, which ReceiveMessage sets once the type list has loaded.
            toReturn += ";campaigntype_id=" + ((CampaignType)comboBoxType.SelectedItem).Id;
            // Sends "0" when no script item is selected.
            toReturn += ";callscript_id=" + (comboBoxCallScript.SelectedItem == null ? "0" : ((CallScript)comboBoxCallScript.SelectedItem).Id.ToString());
            // Removes the mask's literals and the '_' prompt, so "(555) 123-4567" is sent as
            // 5551234567.
            toReturn += ";callerid=" + maskedTextBoxCallerId.Text.Replace("(", "").Replace(")", "").Replace("-", "").Replace("_", "").Replace(" ", "");
            toReturn += ";priority=1";
            // The ratio is formatted with Settings.CultureInfo, which controls the decimal
            // separator.
            toReturn += ";callratio=" + numericUpDownCallRatio.Value.ToString (Settings.CultureInfo);
            toReturn += ";begindate=" + dateTimePickerBeginDate.Value.ToString("yyyy-MM-dd");
            toReturn += ";enddate=" + dateTimePickerEndDate.Value.ToString("yyyy-MM-dd");
            // The pickers display "hh:mm tt", but the value is sent as 24-hour time, so 07:00 PM
            // is sent as 19:00:00.
            toReturn += ";validtimebegin=" + dateTimePickerValidTimeBegin.Value.ToString("HH:mm:ss");
            toReturn += ";validtimeend=" + dateTimePickerValidTimeEnd.Value.ToString("HH:mm:ss");
            // This box is hidden in the designer, so its value is 50 unless code sets it.
            toReturn += ";maxcallsperminute=" + numericUpDownMaxCalls.Value.ToString ();
            toReturn += ";agent_single_number=1" + maskedTextBoxLinkBack.Text.Replace("(", "").Replace(")", "").Replace("-", "").Replace("_", "").Replace(" ", "");
            toReturn += ";agentcount=" + numericUpDownAgents.Value.ToString ();
            return toReturn;
        }
        
        protected override bool LocalValidate(out string error)
        {
            // error stays empty when validation passes.
            error = "";
            string callerId = maskedTextBoxCallerId.Text.Replace("(", "").Replace(")", "").Replace("-", "").Replace("_", "").Replace(" ", "");
            string linkBack = maskedTextBoxLinkBack.Text.Replace("(", "").Replace(")", "").Replace("-", "").Replace("_", "").Replace(" ", "");

            // The stripped text must have exactly 10 characters. When both numbers fail, only the
            // caller id error is reported, because it is checked first.
            if (callerId.Length != 10)
            {
                error = "Please enter a valid 10 digit number for the caller id";
                return false;
            }
            
            if (linkBack.Length != 10)
            {
                error = "Please enter a valid 10 digit number for the link back";
                return false;
            }
            
            return true;
        }

        void maskedTextBoxCallerId_Enter (object sender, EventArgs e)
        {
            // This strips only the literals, leaving just the typed characters, so an untouched
            // box gives length 0.
            string TextWithoutMask = maskedTextBoxCallerId.Text.Replace("(", "").Replace(")", "").Replace(" ", "").Replace("-", "");
            if (TextWithoutMask.Length == 0)
            {
 				// BeginInvoke queues the caret move so it runs after the Enter event finishes.
 				// Position 1 is just past "(".
 				BeginInvoke ((MethodInvoker)delegate ()
                {
	 	            maskedTextBoxCallerId.Select (1, 0);
                });
            }
            else if (TextWithoutMask.Length < 10)
            {
                // Finds the index of the last digit in the masked text. With "(555) 12", the
                // digits are at 1, 2, 3, 6 and 7, so last is 7 and the caret goes to 8.
                int last = 0;
                for (int i = 0; i < maskedTextBoxCallerId.Text.Length; i++)
                {
                    if (maskedTextBoxCallerId.Text[i] >= '0' && maskedTextBoxCallerId.Text[i] <= '9')
                    {
                        last = i;
                    }
                }
	 			BeginInvoke ((MethodInvoker)delegate ()
                {
	 	            // A full ten-digit number skips both branches and leaves the caret where focus
	 	            // put it.
	 	            maskedTextBoxCallerId.Select (last + 1, 0);
                });
            }
        }

        void maskedTextBoxLinkBack_Enter (object sender, EventArgs e)
        {
            // Does the same caret placement as the caller id handler, but for the link back box.
            string TextWithoutMask = maskedTextBoxLinkBack.Text.Replace("(", "").Replace(")", "").Replace(" ", "").Replace("-", "");

            if (TextWithoutMask.Length == 0)
            {
 				BeginInvoke ((MethodInvoker)delegate ()
                {
	 	            maskedTextBoxLinkBack.Select (1, 0);
                });
            }
            else if (TextWithoutMask.Length < 10)
            {
                int last = 0;
                for (int i = 0; i < maskedTextBoxLinkBack.Text.Length; i++)
                {
                    if (maskedTextBoxLinkBack.Text[i] >= '0' && maskedTextBoxLinkBack.Text[i] <= '9')
                    {
                        last = i;
                    }
                }
	 			BeginInvoke ((MethodInvoker)delegate ()
                {
	 	            maskedTextBoxLinkBack.Select (last + 1, 0);
                });
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
