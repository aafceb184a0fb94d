using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DialerClient
{
    partial class FormCallListList : FormListAncestor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DataGridViewTextBoxColumn ColumnId;
        private DataGridViewTextBoxColumn ColumnName;
        private DataGridViewTextBoxColumn ColumnCampaignId;
        private DataGridViewTextBoxColumn ColumnCampaignName;
        private DataGridViewTextBoxColumn ColumnStatusId;
        private DataGridViewTextBoxColumn ColumnStatusName;
        private DataGridViewTextBoxColumn ColumnPriority;
        private DataGridViewTextBoxColumn ColumnNumbers;
        private DataGridViewTextBoxColumn ColumnCalled;
        private DataGridViewTextBoxColumn ColumnNotCalled;
        private DataGridViewTextBoxColumn ColumnCreated;
        private Button buttonRefresh;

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
            this.ColumnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCampaignId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCampaignName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatusId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatusName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPriority = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNumbers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCalled = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNotCalled = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCreated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonAdd
            // 
            this.buttonAdd.Visible = false;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.buttonRefresh);
            this.panelBottom.Controls.SetChildIndex(this.buttonRefresh, 0);
            this.panelBottom.Controls.SetChildIndex(this.buttonDelete, 0);
            this.panelBottom.Controls.SetChildIndex(this.buttonEdit, 0);
            this.panelBottom.Controls.SetChildIndex(this.buttonAdd, 0);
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
            // ColumnCampaignId
            // 
            this.ColumnCampaignId.HeaderText = "CampaignId";
            this.ColumnCampaignId.Name = "ColumnCampaignId";
            this.ColumnCampaignId.ReadOnly = true;
            this.ColumnCampaignId.Visible = false;
            // 
            // ColumnCampaignName
            // 
            this.ColumnCampaignName.HeaderText = "Campaign";
            this.ColumnCampaignName.Name = "ColumnCampaignName";
            // 
            // ColumnStatusId
            // 
            this.ColumnStatusId.HeaderText = "StatusId";
            this.ColumnStatusId.Name = "ColumnStatusId";
            this.ColumnStatusId.ReadOnly = true;
            this.ColumnStatusId.Visible = false;
            // 
            // ColumnStatusName
            // 
            this.ColumnStatusName.HeaderText = "Status";
            this.ColumnStatusName.Name = "ColumnStatusName";
            this.ColumnStatusName.ReadOnly = true;
            // 
            // ColumnPriority
            // 
            this.ColumnPriority.HeaderText = "Priority";
            this.ColumnPriority.Name = "ColumnPriority";
            this.ColumnPriority.ReadOnly = true;
            // 
            // ColumnNumbers
            // 
            this.ColumnNumbers.HeaderText = "Numbers";
            this.ColumnNumbers.Name = "ColumnNumbers";
            this.ColumnNumbers.ReadOnly = true;
            // 
            // ColumnCalled
            // 
            this.ColumnCalled.HeaderText = "Called";
            this.ColumnCalled.Name = "ColumnCalled";
            this.ColumnCalled.ReadOnly = true;
            // 
            // ColumnNotCalled
            // 
            this.ColumnNotCalled.HeaderText = "Not called";
            this.ColumnNotCalled.Name = "ColumnNotCalled";
            this.ColumnNotCalled.ReadOnly = true;
            // 
            // ColumnCreated
            // 
            this.ColumnCreated.HeaderText = "Created";
            this.ColumnCreated.Name = "ColumnCreated";
            this.ColumnCreated.ReadOnly = true;
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Location = new System.Drawing.Point(329, 3);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(75, 23);
            this.buttonRefresh.TabIndex = 3;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // FormCallListList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(578, 430);
            this.Name = "FormCallListList";
            this.Text = "Call lists";
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
