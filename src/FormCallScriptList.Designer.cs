namespace DialerClient
{
    public partial class FormCallScriptList : FormListAncestor
    {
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
            this.ColumnDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCallScriptStatusName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAutoTransfer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUseMusicOnHold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonTest = new System.Windows.Forms.Button();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(729, 3);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(567, 3);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(648, 3);
            // 
            // panelBack
            // 
            this.panelBack.Size = new System.Drawing.Size(816, 411);
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 411);
            this.panelBottom.Size = new System.Drawing.Size(816, 29);
            // 
            // buttonTest
            // 
            this.buttonTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonTest.Location = new System.Drawing.Point(486, 3);
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.Size = new System.Drawing.Size(75, 23);
            this.buttonTest.TabIndex = 4;
            this.buttonTest.Text = "Test";
            this.buttonTest.UseVisualStyleBackColor = true;
            this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
            this.panelBottom.Controls.Add(this.buttonTest);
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
            // ColumnDescription
            // 
            this.ColumnDescription.HeaderText = "Description";
            this.ColumnDescription.Name = "ColumnDescription";
            this.ColumnDescription.ReadOnly = true;
            // 
            // ColumnCallScriptStatusName
            // 
            this.ColumnCallScriptStatusName.HeaderText = "Status";
            this.ColumnCallScriptStatusName.Name = "ColumnCallScriptStatusName";
            this.ColumnCallScriptStatusName.ReadOnly = true;
            // 
            // ColumnAutoTransfer
            // 
            this.ColumnAutoTransfer.HeaderText = "Auto transfer";
            this.ColumnAutoTransfer.Name = "ColumnAutoTransfer";
            this.ColumnAutoTransfer.ReadOnly = true;
            // 
            // ColumnUseMusicOnHold
            // 
            this.ColumnUseMusicOnHold.HeaderText = "Music on hold";
            this.ColumnUseMusicOnHold.Name = "ColumnUseMusicOnHold";
            this.ColumnUseMusicOnHold.ReadOnly = true;
            // 
            // FormCallScriptList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 440);
            this.Name = "FormCallScriptList";
            this.Text = "Call scripts";
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
