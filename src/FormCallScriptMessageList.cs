/*
 * Shows call script messages in a grid and keeps the grid in step with server replies and the
 * detail form. AddItem and EditItem parse rows from "key=value" fields, while Added and Edited
 * copy values from a FormCallScriptMessageDetail after a local add or edit. The hidden Id column
 * links each row to its record: Edited finds rows by it, and LoadValues reads a row back into the
 * detail form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DialerClient
{
    public class FormCallScriptMessageList : FormListAncestor
    {
        private IContainer components = null;
		private DataGridViewTextBoxColumn ColumnId;
		private DataGridViewTextBoxColumn ColumnName;
        private DataGridViewTextBoxColumn ColumnDescription;

		public FormCallScriptMessageList ()
		{
			InitializeComponent ();
			// The columns are built in InitializeComponent but only added to the grid here. Their
			// Name values ("ColumnId", etc.) are the keys every Cells lookup below uses.
			dataGridViewList.Columns.AddRange (ColumnId, ColumnName, ColumnDescription);
			dataGridViewList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			Text = "Messages";
		}

		protected override string EntityName()
        {
			return "message";
		}

		protected override void RequestLoad()
        {
			// For this form the command is "get_messages$".
			ServerConnection.get().Send("get_" + EntityName() + "s$");
		}

		protected override void AddItem(string[] text)
        {
			// Rows.Add() returns the index of the new empty row, which is then used to fetch that
			// row.
			DataGridViewRow row = dataGridViewList.Rows[dataGridViewList.Rows.Add()];
			// Single throws unless exactly one field starts with the key. The name and description
			// are split at their first '=' only, so "name=a=b" shows "a=b".
			row.Cells["ColumnId"].Value = text.Where (s => s.IndexOf ("id=") == 0).Single ().Split ('=') [1];
			row.Cells["ColumnName"].Value = text.Where (s => s.IndexOf ("name=") == 0).Single ().Split (new char[] { '=' }, 2) [1];
			row.Cells["ColumnDescription"].Value = ReplaceNull (text.Where (s => s.IndexOf ("description=") == 0).Single().Split (new char[] { '=' }, 2) [1]);
		}

		/// <summary>
		/// Unlike AddItem, this leaves the Id cell alone; the caller has already chosen the row.
		/// </summary>
		protected override void EditItem(string[] text, DataGridViewRow row)
        {
			row.Cells ["ColumnName"].Value = text.Where (s => s.IndexOf ("name=") == 0).Single ().Split (new char[] { '=' }, 2) [1];
			row.Cells ["ColumnDescription"].Value = ReplaceNull (text.Where (s => s.IndexOf ("description=") == 0).Single ().Split (new char[] { '=' }, 2) [1]);
		}

		protected override FormDetailAncestor GetDetailForm ()
        {
			return new FormCallScriptMessageDetail ();
		}
			
		/// <summary>
		/// Copies only name and description, so Added must set the Id cell itself.
		/// </summary>
		void UpdateValuesFromDetails(DataGridViewRow row, FormCallScriptMessageDetail detail)
        {
			row.Cells["ColumnName"].Value = detail.textBoxName.Text;
			row.Cells["ColumnDescription"].Value = detail.textBoxDescription.Text;
		}

		internal override void Added (int id, FormDetailAncestor detail)
        {
			DataGridViewRow row = dataGridViewList.Rows[dataGridViewList.Rows.Add()];
			// The Id is stored as text because Edited compares it as a string and LoadValues
			// parses it back.
			row.Cells["ColumnId"].Value = id.ToString();
			UpdateValuesFromDetails(row, (FormCallScriptMessageDetail)detail);
        }

		internal override void Edited (FormDetailAncestor detail)
        {
            for (int i = 0; i < dataGridViewList.Rows.Count; i++)
            {
				// Every row whose Id text equals the detail's Id is updated; if none matches,
				// nothing changes.
				if ((string)dataGridViewList.Rows[i].Cells["ColumnId"].Value == detail.Id.ToString())
                {
					UpdateValuesFromDetails (dataGridViewList.Rows[i], (FormCallScriptMessageDetail)detail);
                }
            }
		}

		protected override void LoadValues(DataGridViewRow row, FormDetailAncestor detail)
        {
			FormCallScriptMessageDetail messageDetail = (FormCallScriptMessageDetail)detail;
			messageDetail.textBoxName.Text = (string)row.Cells["ColumnName"].Value;
			messageDetail.textBoxDescription.Text = (string)row.Cells["ColumnDescription"].Value;
			// Int32.Parse needs integer text in the Id cell, such as Added writes from an int.
			messageDetail.Id = Int32.Parse((string)row.Cells["ColumnId"].Value);
		}

		protected override string GetVisualIdentifierColumn ()
        {
			return "ColumnName";
		}

        /// <summary>
        /// Double-clicking a row opens it for editing.
        /// </summary>
        protected override void OnGridDoubleClick()
        {
			Edit();
        }

		protected override void Dispose (bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region CODIGO GENERADO POR EL DISEÑADOR DE WINDOWS FORMS

        private void InitializeComponent()
        {
			this.ColumnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
			// ColumnDescription
			// 
			this.ColumnDescription.HeaderText = "Description";
			this.ColumnDescription.Name = "ColumnDescription";
			this.ColumnDescription.ReadOnly = true;
			// 
			// FormCallScriptMessageList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(662, 388);
			this.ResumeLayout(false);
        }
        #endregion
    }
}
