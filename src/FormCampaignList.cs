/*
 * Shows campaigns in a grid on the inherited list form and keeps each row in step with the server
 * and the detail form. RequestLoad asks the server for the list, and each campaign that comes back
 * as "key=value" strings becomes a new row through AddItem or refreshes an existing row through
 * EditItem. In the other direction, LoadValues fills a FormCampaignDetail from a row, and Added or
 * Edited copy the saved detail back through UpdateValuesFromDetails. Every cell holds a string, so
 * the text formats written in UpdateValuesFromDetails must match what LoadValues parses.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DialerClient
{
    public class FormCampaignList : FormListAncestor
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// InitializeComponent sets each column's Name to its field name. EditItem,
        /// UpdateValuesFromDetails, Edited and LoadValues look cells up by those literal strings,
        /// so renaming a Name breaks them at run time.
        /// </summary>
        private DataGridViewTextBoxColumn ColumnId;
        private DataGridViewTextBoxColumn ColumnName;
        private DataGridViewTextBoxColumn ColumnCampaignStatusName;
        private DataGridViewTextBoxColumn ColumnCampaignStatusId;
        private DataGridViewTextBoxColumn ColumnCampaignTypeName;
        private DataGridViewTextBoxColumn ColumnCampaignTypeId;
        private DataGridViewTextBoxColumn ColumnCallScriptName;
        private DataGridViewTextBoxColumn ColumnCallScriptId;
        private DataGridViewTextBoxColumn ColumnCallerId;
        private DataGridViewTextBoxColumn ColumnCallRatio;
        private DataGridViewTextBoxColumn ColumnBeginDate;
        private DataGridViewTextBoxColumn ColumnEndDate;
        private DataGridViewTextBoxColumn ColumnValidTimeBegin;
        private DataGridViewTextBoxColumn ColumnValidTimeEnd;
        private DataGridViewTextBoxColumn ColumnMaxCalls;
        private DataGridViewTextBoxColumn ColumnAgentCount;
        private DataGridViewTextBoxColumn ColumnAgentSingleNumber;
        private DataGridViewTextBoxColumn ColumnCreated;
        private DataGridViewTextBoxColumn ColumnUpdated;

        public FormCampaignList()
        {
            // This must run first, because it creates the column objects added below; until it
            // runs, those fields are null.
            InitializeComponent();

            // The order of this array sets the column order in the grid, not the order in
            // InitializeComponent, so Created and Updated appear after the agent columns.
            dataGridViewList.Columns.AddRange(new DataGridViewColumn[]
            {
                ColumnId,
                ColumnName,
                ColumnCampaignStatusName,
                ColumnCampaignStatusId,
                ColumnCampaignTypeName,
                ColumnCampaignTypeId,
                ColumnCallScriptName,
                ColumnCallScriptId,
                ColumnCallerId,
                ColumnCallRatio,
                ColumnBeginDate,
                ColumnEndDate,
                ColumnValidTimeBegin,
                ColumnValidTimeEnd,
                ColumnMaxCalls,
                ColumnAgentCount,
                ColumnAgentSingleNumber,
                ColumnCreated,
                ColumnUpdated
            });
        }

        /// <summary>
        /// The entity name is also used to build the server request in RequestLoad.
        /// </summary>
        protected override string EntityName()
        {
            return "campaign";
        }

        protected override void RequestLoad()
        {
            // With EntityName() returning "campaign", the message sent is "get_campaigns$".
            ServerConnection.get().Send("get_" + EntityName() + "s$");
        }

        /// <summary>
        /// Builds a row from "key=value" strings sent by the server. Single() throws if a key is
        /// missing or repeated. Split('=')[1] keeps only the text between the first and second '=',
        /// so the names, which may themselves contain '=', are split at their first '=' only.
        /// </summary>
        protected override void AddItem(string[] text)
        {
            // Rows.Add() returns the index of the new row, which is used to fetch the row just
            // appended at the end of the grid.
            DataGridViewRow NewRow = dataGridViewList.Rows[dataGridViewList.Rows.Add()];
            // Each key is matched as a prefix at index 0. "id=" therefore picks only the id entry
            // and not "callerid=" or "callscript_id=", where "id=" appears later in the string.
            NewRow.Cells[ColumnId.Name].Value = 
                text.Where(s => s.IndexOf("id=") == 0).Single().Split('=')[1];
            // For example, "name=A=B" yields "A=B", while a plain Split('=')[1] would yield only
            // "A".
            NewRow.Cells[ColumnName.Name].Value = 
                text.Where(s => s.IndexOf("name=") == 0).Single().Split(new char[] { '=' }, 2)[1];
            NewRow.Cells[ColumnCampaignStatusId.Name].Value = 
                text.Where(s => s.IndexOf("campaignstatus_id=") == 0).Single().Split('=')[1];
            NewRow.Cells[ColumnCampaignStatusName.Name].Value = 
                text.Where(s => s.IndexOf("campaignstatus_name=") == 0).Single().Split('=')[1];
            NewRow.Cells[ColumnCampaignTypeId.Name].Value = 
                text.Where(s => s.IndexOf("campaigntype_id=") == 0).Single().Split('=')[1];
            NewRow.Cells[ColumnCampaignTypeName.Name].Value = 
                text.Where(s => s.IndexOf("campaigntype_name=") == 0).Single().Split('=')[1];
            NewRow.Cells[ColumnCallScriptId.Name].Value = 
                text.Where(s => s.IndexOf("callscript_id=") == 0).Single().Split('=')[1];
            NewRow.Cells[ColumnCallScriptName.Name].Value = 
                ReplaceNull(text.Where(s => s.IndexOf("callscript_name=") == 0).Single().Split(new char[] { '=' }, 2)[1]);
            NewRow.Cells[ColumnCallerId.Name].Value = 
                text.Where(s => s.IndexOf("callerid=") == 0).Single().Split('=')[1];
            NewRow.Cells[ColumnCallRatio.Name].Value = 
                text.Where(s => s.IndexOf("callratio=") == 0).Single().Split('=')[1];
            NewRow.Cells[ColumnBeginDate.Name].Value = 
                text.Where(s => s.IndexOf("begindate=") == 0).Single().Split('=')[1];
            NewRow.Cells[ColumnEndDate.Name].Value = 
                text.Where(s => s.IndexOf("enddate=") == 0).Single().Split('=')[1];
            NewRow.Cells[ColumnValidTimeBegin.Name].Value = 
                text.Where(s => s.IndexOf("validtimebegin=") == 0).Single().Split('=')[1];
            NewRow.Cells[ColumnValidTimeEnd.Name].Value = 
                text.Where(s => s.IndexOf("validtimeend=") == 0).Single().Split('=')[1];
            NewRow.Cells[ColumnMaxCalls.Name].Value = 
                text.Where(s => s.IndexOf("maxcallsperminute=") == 0).Single().Split('=')[1];
            NewRow.Cells[ColumnAgentCount.Name].Value = 
                text.Where(s => s.IndexOf("agentcount=") == 0).Single().Split('=')[1];
            NewRow.Cells[ColumnAgentSingleNumber.Name].Value = 
                ReplaceNull(text.Where(s => s.IndexOf("agent_single_number=") == 0).Single().Split('=')[1]);
            // Created and Updated are filled only here. EditItem and UpdateValuesFromDetails never
            // set them, so a row made by Added keeps both cells empty.
            NewRow.Cells[ColumnCreated.Name].Value = 
                ReplaceNull(text.Where(s => s.IndexOf("created=") == 0).Single().Split('=')[1]);
            NewRow.Cells[ColumnUpdated.Name].Value = 
                ReplaceNull(text.Where(s => s.IndexOf("updated=") == 0).Single().Split('=')[1]);
        }

        /// <summary>
        /// Updates an existing row in place from the same "key=value" strings as AddItem, with the
        /// same prefix and Single() rules. The id, created and updated cells are not changed, so
        /// the row keeps its identity.
        /// </summary>
        protected override void EditItem(string[] text, DataGridViewRow row)
        {
            row.Cells["ColumnName"].Value =
                text.Where(s => s.IndexOf("name=") == 0).Single().Split(new char[] { '=' }, 2)[1];
            row.Cells["ColumnCampaignStatusId"].Value =
                text.Where(s => s.IndexOf("campaignstatus_id=") == 0).Single().Split('=')[1];
            row.Cells["ColumnCampaignStatusName"].Value =
                text.Where(s => s.IndexOf("campaignstatus_name=") == 0).Single().Split('=')[1];
            row.Cells["ColumnCampaignTypeId"].Value =
                text.Where(s => s.IndexOf("campaigntype_id=") == 0).Single().Split('=')[1];
            row.Cells["ColumnCampaignTypeName"].Value =
                text.Where(s => s.IndexOf("campaigntype_name=") == 0).Single().Split('=')[1];
            row.Cells["ColumnCallScriptId"].Value =
                text.Where(s => s.IndexOf("callscript_id=") == 0).Single().Split('=')[1];
            row.Cells["ColumnCallScriptName"].Value =
                ReplaceNull(text.Where(s => s.IndexOf("callscript_name=") == 0).Single().Split(new char[] { '=' }, 2)[1]);
            row.Cells["ColumnCallerId"].Value =
                text.Where(s => s.IndexOf("callerid=") == 0).Single().Split('=')[1];
            row.Cells["ColumnCallRatio"].Value =
                text.Where(s => s.IndexOf("callratio=") == 0).Single().Split('=')[1];
            row.Cells["ColumnBeginDate"].Value =
                text.Where(s => s.IndexOf("begindate=") == 0).Single().Split('=')[1];
            row.Cells["ColumnEndDate"].Value =
                text.Where(s => s.IndexOf("enddate=") == 0).Single().Split('=')[1];
            row.Cells["ColumnValidTimeBegin"].Value =
                text.Where(s => s.IndexOf("validtimebegin=") == 0).Single().Split('=')[1];
            row.Cells["ColumnValidTimeEnd"].Value =
                text.Where(s => s.IndexOf("validtimeend=") == 0).Single().Split('=')[1];
            row.Cells["ColumnMaxCalls"].Value =
                text.Where(s => s.IndexOf("maxcallsperminute=") == 0).Single().Split('=')[1];
            row.Cells["ColumnAgentCount"].Value =
                text.Where(s => s.IndexOf("agentcount=") == 0).Single().Split('=')[1];
            row.Cells["ColumnAgentSingleNumber"].Value =
                ReplaceNull(text.Where(s => s.IndexOf("agent_single_number=") == 0).Single().Split('=')[1]);
        }

        protected override FormDetailAncestor GetDetailForm()
        {
            return new FormCampaignDetail();
        }

        /// <summary>
        /// Writes the detail form's current values into a row as strings, in the formats LoadValues
        /// later parses. Both combo boxes need a selected item, because SelectedItem is cast and
        /// its Id and Name are read directly.
        /// </summary>
        private void UpdateValuesFromDetails(DataGridViewRow row, FormCampaignDetail detail)
        {
            row.Cells["ColumnName"].Value = detail.textBoxName.Text;
            row.Cells["ColumnCampaignStatusId"].Value = detail.StatusId.ToString();
            row.Cells["ColumnCampaignStatusName"].Value = detail.StatusName;
            row.Cells["ColumnCampaignTypeId"].Value = ((CampaignType)detail.comboBoxType.SelectedItem).Id.ToString();
            row.Cells["ColumnCampaignTypeName"].Value = ((CampaignType)detail.comboBoxType.SelectedItem).Name;
            row.Cells["ColumnCallScriptId"].Value = ((CallScript)detail.comboBoxCallScript.SelectedItem).Id.ToString();
            row.Cells["ColumnCallScriptName"].Value = ((CallScript)detail.comboBoxCallScript.SelectedItem).Name;
            // Strips the mask's literal and prompt characters so that only the typed digits are
            // stored; for example, "(12) 345-67__" becomes "1234567".
            row.Cells["ColumnCallerId"].Value = detail.maskedTextBoxCallerId.Text.
                Replace("(", "").Replace(")", "").Replace("-", "").Replace("_", "").Replace(" ", "");
            // Settings.CultureInfo is used both here and in LoadValues's decimal.Parse, so the
            // decimal separator round-trips the same way on any machine culture.
            row.Cells["ColumnCallRatio"].Value = detail.numericUpDownCallRatio.Value.ToString(Settings.CultureInfo);
            // The "yyyy-MM-dd" and "HH:mm:ss" formats below must stay equal to the ParseExact
            // formats in LoadValues. MM is the month and mm the minutes.
            row.Cells["ColumnBeginDate"].Value = detail.dateTimePickerBeginDate.Value.ToString("yyyy-MM-dd");
            row.Cells["ColumnEndDate"].Value = detail.dateTimePickerEndDate.Value.ToString("yyyy-MM-dd");
            row.Cells["ColumnValidTimeBegin"].Value = detail.dateTimePickerValidTimeBegin.Value.ToString("HH:mm:ss");
            row.Cells["ColumnValidTimeEnd"].Value = detail.dateTimePickerValidTimeEnd.Value.ToString("HH:mm:ss");
            row.Cells["ColumnMaxCalls"].Value = detail.numericUpDownMaxCalls.Value.ToString();
            row.Cells["ColumnAgentCount"].Value = detail.numericUpDownAgents.Value.ToString();
            // A "1" is placed before the stripped digits, and LoadValues removes the first
            // character again. An empty mask therefore stores "1", which LoadValues turns back
            // into empty text.
            row.Cells["ColumnAgentSingleNumber"].Value = "1" + detail.maskedTextBoxLinkBack.Text.
                Replace("(", "").Replace(")", "").Replace("-", "").Replace("_", "").Replace(" ", "");
        }

        /// <summary>
        /// Receives the id of the newly added campaign and stores it in the hidden id column. Every
        /// other cell comes from the detail form.
        /// </summary>
        internal override void Added(int id, FormDetailAncestor detail)
        {
            DataGridViewRow NewRow = dataGridViewList.Rows[dataGridViewList.Rows.Add()];
            NewRow.Cells["ColumnId"].Value = id.ToString();
            UpdateValuesFromDetails(NewRow, (FormCampaignDetail)detail);
        }

        /// <summary>
        /// Scans every row and compares each id cell as a string with detail.Id.ToString(). Every
        /// matching row is updated, and if no row matches, nothing changes.
        /// </summary>
        internal override void Edited(FormDetailAncestor detail)
        {
            for (int i = 0; i < this.dataGridViewList.Rows.Count; i++)
                if ((string)this.dataGridViewList.Rows[i].Cells["ColumnId"].Value == detail.Id.ToString())
                    UpdateValuesFromDetails(dataGridViewList.Rows[i], (FormCampaignDetail)detail);
        }

        /// <summary>
        /// Fills the detail form from a row, the reverse of UpdateValuesFromDetails. Type and call
        /// script are passed as ids only; their names in the row are not read here.
        /// </summary>
        protected override void LoadValues(DataGridViewRow row, FormDetailAncestor detail)
        {
            FormCampaignDetail d = (FormCampaignDetail)detail;
            d.textBoxName.Text = (string)row.Cells["ColumnName"].Value;
            // int.Parse throws on an empty or non-numeric cell, so the status, type, script,
            // max-calls and agent cells must hold integers.
            d.StatusId = int.Parse((string)row.Cells["ColumnCampaignStatusId"].Value);
            d.StatusName = (string)row.Cells["ColumnCampaignStatusName"].Value;
            d.TypeId = int.Parse((string)row.Cells["ColumnCampaignTypeId"].Value);
            d.CallScriptId = int.Parse((string)row.Cells["ColumnCallScriptId"].Value);
            d.maskedTextBoxCallerId.Text = (string)row.Cells["ColumnCallerId"].Value;
            // Setting a NumericUpDown's Value outside its Minimum and Maximum throws
            // ArgumentOutOfRangeException. The same holds for the max-calls and agent values
            // below.
            d.numericUpDownCallRatio.Value = decimal.Parse((string)row.Cells["ColumnCallRatio"].Value, Settings.CultureInfo);
            // An empty date cell skips the assignment and leaves the picker's own value unchanged.
            // A null format provider makes ParseExact use the current culture.
            if ((string)row.Cells["ColumnBeginDate"].Value != 
                "") d.dateTimePickerBeginDate.Value = DateTime.ParseExact((string)row.Cells["ColumnBeginDate"].Value, "yyyy-MM-dd", null);
            if ((string)row.Cells["ColumnEndDate"].Value != 
                "") d.dateTimePickerEndDate.Value = DateTime.ParseExact((string)row.Cells["ColumnEndDate"].Value, "yyyy-MM-dd", null);
            // Parsing a time-only string gives today's date with that time, so only the time part
            // of these two pickers comes from the row.
            if ((string)row.Cells["ColumnValidTimeBegin"].Value != 
                "") d.dateTimePickerValidTimeBegin.Value = DateTime.ParseExact((string)row.Cells["ColumnValidTimeBegin"].Value, "HH:mm:ss", null);
            if ((string)row.Cells["ColumnValidTimeEnd"].Value != 
                "") d.dateTimePickerValidTimeEnd.Value = DateTime.ParseExact((string)row.Cells["ColumnValidTimeEnd"].Value, "HH:mm:ss", null);
            d.numericUpDownMaxCalls.Value = int.Parse((string)row.Cells["ColumnMaxCalls"].Value);
            d.numericUpDownAgents.Value = int.Parse((string)row.Cells["ColumnAgentCount"].Value);
            // Drops the leading "1" added in UpdateValuesFromDetails. An empty cell leaves the
            // link-back number empty.
            string linkBack = (string)row.Cells["ColumnAgentSingleNumber"].Value;
            d.maskedTextBoxLinkBack.Text = linkBack == "" ? "" : linkBack.Substring(1);            
        }

        /// <summary>
        /// Double-clicking the grid opens the selected campaign for editing through the inherited
        /// Edit.
        /// </summary>
        protected override void OnGridDoubleClick()
        {
            Edit();
        }

        /// <summary>
        /// Returns "ColumnName", the Name of the visible name column, not its header text "Name".
        /// </summary>
        protected override string GetVisualIdentifierColumn()
        {
            return ColumnName.Name;
        }

        /// <summary>
        /// Disposes the designer container, when it exists, before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// The id column and the status, type and script id columns are hidden. They carry values
        /// that LoadValues and Edited need but that users do not see. Every column is read-only, so
        /// the grid changes only through code.
        /// </summary>
        private void InitializeComponent()
        {
            this.ColumnId = new DataGridViewTextBoxColumn();
            this.ColumnName = new DataGridViewTextBoxColumn();
            this.ColumnCampaignStatusName = new DataGridViewTextBoxColumn();
            this.ColumnCampaignStatusId = new DataGridViewTextBoxColumn();
            this.ColumnCampaignTypeName = new DataGridViewTextBoxColumn();
            this.ColumnCampaignTypeId = new DataGridViewTextBoxColumn();
            this.ColumnCallScriptName = new DataGridViewTextBoxColumn();
            this.ColumnCallScriptId = new DataGridViewTextBoxColumn();
            this.ColumnCallerId = new DataGridViewTextBoxColumn();
            this.ColumnCallRatio = new DataGridViewTextBoxColumn();
            this.ColumnBeginDate = new DataGridViewTextBoxColumn();
            this.ColumnEndDate = new DataGridViewTextBoxColumn();
            this.ColumnValidTimeBegin = new DataGridViewTextBoxColumn();
            this.ColumnValidTimeEnd = new DataGridViewTextBoxColumn();
            this.ColumnMaxCalls = new DataGridViewTextBoxColumn();
            this.ColumnAgentCount = new DataGridViewTextBoxColumn();
            this.ColumnAgentSingleNumber = new DataGridViewTextBoxColumn();
            this.ColumnCreated = new DataGridViewTextBoxColumn();
            this.ColumnUpdated = new DataGridViewTextBoxColumn();
            this.SuspendLayout();
            // 
            // ColumnId
            // 
            this.ColumnId.HeaderText = "Id";
            this.ColumnId.Name = "ColumnId";
            this.ColumnId.ReadOnly = true;
            this.ColumnId.Visible = false;
            // 
            // ColumnName
            // 
            this.ColumnName.HeaderText = "Name";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            // 
            // ColumnCampaignStatusName
            // 
            this.ColumnCampaignStatusName.HeaderText = "Status";
            this.ColumnCampaignStatusName.Name = "ColumnCampaignStatusName";
            this.ColumnCampaignStatusName.ReadOnly = true;
            // 
            // ColumnCampaignStatusId
            // 
            this.ColumnCampaignStatusId.HeaderText = "CampaignStatusId";
            this.ColumnCampaignStatusId.Name = "ColumnCampaignStatusId";
            this.ColumnCampaignStatusId.ReadOnly = true;
            this.ColumnCampaignStatusId.Visible = false;
            // 
            // ColumnCampaignTypeName
            // 
            this.ColumnCampaignTypeName.HeaderText = "Type";
            this.ColumnCampaignTypeName.Name = "ColumnCampaignTypeName";
            this.ColumnCampaignTypeName.ReadOnly = true;
            // 
            // ColumnCampaignTypeId
            // 
            this.ColumnCampaignTypeId.HeaderText = "CampaignTypeId";
            this.ColumnCampaignTypeId.Name = "ColumnCampaignTypeId";
            this.ColumnCampaignTypeId.ReadOnly = true;
            this.ColumnCampaignTypeId.Visible = false;
            // 
            // ColumnCallScriptName
            // 
            this.ColumnCallScriptName.HeaderText = "Script";
            this.ColumnCallScriptName.Name = "ColumnCallScriptName";
            this.ColumnCallScriptName.ReadOnly = true;
            // 
            // ColumnCallScriptId
            // 
            this.ColumnCallScriptId.HeaderText = "CallScriptId";
            this.ColumnCallScriptId.Name = "ColumnCallScriptId";
            this.ColumnCallScriptId.ReadOnly = true;
            this.ColumnCallScriptId.Visible = false;
            // 
            // ColumnCallerId
            // 
            this.ColumnCallerId.HeaderText = "CallerId";
            this.ColumnCallerId.Name = "ColumnCallerId";
            this.ColumnCallerId.ReadOnly = true;
            // 
            // ColumnCallRatio
            // 
            this.ColumnCallRatio.HeaderText = "Call ratio";
            this.ColumnCallRatio.Name = "ColumnCallRatio";
            this.ColumnCallRatio.ReadOnly = true;
            // 
            // ColumnBeginDate
            // 
            this.ColumnBeginDate.HeaderText = "Begin date";
            this.ColumnBeginDate.Name = "ColumnBeginDate";
            this.ColumnBeginDate.ReadOnly = true;
            // 
            // ColumnEndDate
            // 
            this.ColumnEndDate.HeaderText = "End date";
            this.ColumnEndDate.Name = "ColumnEndDate";
            this.ColumnEndDate.ReadOnly = true;
            // 
            // ColumnValidTimeBegin
            // 
            this.ColumnValidTimeBegin.HeaderText = "Valid call time start";
            this.ColumnValidTimeBegin.Name = "ColumnValidTimeBegin";
            this.ColumnValidTimeBegin.ReadOnly = true;
            this.ColumnValidTimeBegin.Width = 120;
            // 
            // ColumnValidTimeEnd
            // 
            this.ColumnValidTimeEnd.HeaderText = "Valid call time finish";
            this.ColumnValidTimeEnd.Name = "ColumnValidTimeEnd";
            this.ColumnValidTimeEnd.ReadOnly = true;
            this.ColumnValidTimeEnd.Width = 125;
            // 
            // ColumnMaxCalls
            // 
            this.ColumnMaxCalls.HeaderText = "Max calls per minutes";
            this.ColumnMaxCalls.Name = "ColumnMaxCalls";
            this.ColumnMaxCalls.ReadOnly = true;
            // 
            // ColumnCreated
            // 
            this.ColumnCreated.HeaderText = "Created";
            this.ColumnCreated.Name = "ColumnCreated";
            this.ColumnCreated.ReadOnly = true;
            // 
            // ColumnUpdated
            // 
            this.ColumnUpdated.HeaderText = "Updated";
            this.ColumnUpdated.Name = "ColumnUpdated";
            this.ColumnUpdated.ReadOnly = true;
            // 
            // ColumnAgentCount
            // 
            this.ColumnAgentCount.HeaderText = "Agents";
            this.ColumnAgentCount.Name = "ColumnAgentCount";
            this.ColumnAgentCount.ReadOnly = true;
            // 
            // ColumnAgentSingleNumber
            // 
            this.ColumnAgentSingleNumber.HeaderText = "Link back number";
            this.ColumnAgentSingleNumber.Name = "ColumnAgentSingleNumber";
            this.ColumnAgentSingleNumber.ReadOnly = true;
            // 
            // FormCampaignList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(578, 430);
            this.Name = "FormCampaignList";
            this.Text = "Campaign list";
            this.ResumeLayout(false);
        }
    }
}
