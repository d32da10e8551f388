/*
 * A modal dialog that edits the attribute pairs of an AddRelationRule. EditProperty needs Rule set
 * first. It calls rule.PropertiesToObject, looks up the source and target objects by name, and
 * fills the grid's dropdowns: every source attribute goes in the first column and only the target
 * table's key attributes in the second. It then loads the rule's existing pairs as rows. The
 * canAddRow flag is recomputed after each insert and delete, and it blocks new rows once their
 * count reaches the size of the target key. OK validates the rows, and only after the dialog
 * returns OK are they copied back into rule.Attributes.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Jalnora.ReverseEngineering.Config.Properties;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win;
using Jalnora.ReverseEngineering.Core;
using Jalnora.ReverseEngineering.Core.DB;
using Jalnora.ReverseEngineering.Core.Rules;
using Jalnora.ReverseEngineering.Controls.Resources;

namespace Jalnora.ReverseEngineering.Controls
{
	/// <summary>
	/// Summary description for AddRelationRuleEditor.
	/// </summary>
	public class AddRelationRuleEditor : System.Windows.Forms.Form, IPropertyEditor
	{
		private Jalnora.ReverseEngineering.Core.DB.DBObject fromObj;
		private Jalnora.ReverseEngineering.Core.DB.DBObject toObj;
		private Jalnora.ReverseEngineering.Core.Rules.AddRelationRule rule;
		private System.Windows.Forms.GroupBox fromGroup;
		private Jalnora.FrameworkDE.Controls.GxUltraGrid attsGrid;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
		private Infragistics.Win.Misc.UltraButton OKBtn;
		private Infragistics.Win.Misc.UltraButton CancelBtn;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Starts true so rows can be added before UpdateCanAddRow has run; when false,
		/// BeforeRowInsert refuses new rows.
		/// </summary>
		private bool canAddRow = true;

		public AddRelationRuleEditor()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			rule = null;
			fromObj = null;
			toObj = null;
			//Habilito paro agregar filas
			attsGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
			// Add-new is also enabled on every band already present in the layout, not only on the
			// layout-wide override.
			foreach (UltraGridBand band in attsGrid.DisplayLayout.Bands)
			{
				band.Override.AllowAddNew = AllowAddNew.Yes;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddRelationRuleEditor));
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Relation", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("From Attribute");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("To Attribute");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("From Attribute");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("To Attribute");
			this.fromGroup = new System.Windows.Forms.GroupBox();
			this.attsGrid = new Jalnora.FrameworkDE.Controls.GxUltraGrid();
			this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.OKBtn = new Infragistics.Win.Misc.UltraButton();
			this.CancelBtn = new Infragistics.Win.Misc.UltraButton();
			this.fromGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.attsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
			this.SuspendLayout();
			// 
			// fromGroup
			// 
			this.fromGroup.Controls.Add(this.attsGrid);
			resources.ApplyResources(this.fromGroup, "fromGroup");
			this.fromGroup.Name = "fromGroup";
			this.fromGroup.TabStop = false;
			// 
			// attsGrid
			// 
			this.attsGrid.DataSource = this.ultraDataSource1;
			this.attsGrid.DisplayLayout.AddNewBox.Hidden = false;
			this.attsGrid.DisplayLayout.AddNewBox.Prompt = resources.GetString("attsGrid.DisplayLayout.AddNewBox.Prompt");
			resources.ApplyResources(ultraGridBand1, "ultraGridBand1");
			resources.ApplyResources(ultraGridColumn3.Header, "ultraGridColumn3.Header");
			ultraGridColumn3.Header.VisiblePosition = 0;
			ultraGridColumn3.Width = 171;
			ultraGridColumn3.ForceApplyResources = "Header";
			resources.ApplyResources(ultraGridColumn4.Header, "ultraGridColumn4.Header");
			ultraGridColumn4.Header.VisiblePosition = 1;
			ultraGridColumn4.Width = 166;
			ultraGridColumn4.ForceApplyResources = "Header";
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4});
			this.attsGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.attsGrid.DisplayLayout.RowConnectorColor = System.Drawing.SystemColors.Control;
			this.attsGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			resources.ApplyResources(this.attsGrid, "attsGrid");
			this.attsGrid.Name = "attsGrid";
			this.attsGrid.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.attsGrid_BeforeRowInsert);
			this.attsGrid.AfterRowsDeleted += new System.EventHandler(this.attsGrid_AfterRowsDeleted);
			this.attsGrid.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.attsGrid_AfterRowInsert);
			// 
			// ultraDataSource1
			// 
			this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn5,
            ultraDataColumn6});
			this.ultraDataSource1.Band.Key = "Relation";
			// 
			// OKBtn
			// 
			resources.ApplyResources(this.OKBtn, "OKBtn");
			this.OKBtn.Name = "OKBtn";
			this.OKBtn.Click += new System.EventHandler(this.OKBtn_Click_1);
			// 
			// CancelBtn
			// 
			resources.ApplyResources(this.CancelBtn, "CancelBtn");
			this.CancelBtn.Name = "CancelBtn";
			this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click_1);
			// 
			// AddRelationRuleEditor
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.CancelBtn);
			this.Controls.Add(this.OKBtn);
			this.Controls.Add(this.fromGroup);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Name = "AddRelationRuleEditor";
			this.fromGroup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.attsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		public AddRelationRule Rule
		{
			set
			{
				rule = value;
			}
			get
			{
				return rule;
			}
		}
		#region IPropertyEditor Members

		/// <summary>
		/// prop is not used, and nothing happens when Rule is null. Cancelling the dialog leaves
		/// rule.Attributes as they were.
		/// </summary>
		public void EditProperty(CustomProperty prop)
		{
			if (rule != null)
			{
				rule.PropertiesToObject();
				LoadFromToObjects();
				if (ShowDialog() == DialogResult.OK)
				{
					BindGridToRule();
				}
			}
		}

		#endregion

		private	void CancelAndClose()
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
		/// <summary>
		/// Cancels the insert once the grid holds as many rows as the target table has key
		/// attributes.
		/// </summary>
		private void attsGrid_BeforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
		{
			if (!canAddRow)
			{
				MessageBox.Show(Messages.msgPkAlreadyAssigned, Messages.msgWarning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				e.Cancel = true;
			}
		}

		private void attsGrid_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			UpdateCanAddRow();
		}

		private void attsGrid_AfterRowsDeleted(object sender, EventArgs e)
		{
			UpdateCanAddRow();
		}

		private void BindGridToRule()
		{
			// Clearing first makes the rule's list mirror the grid exactly, so rows deleted in the
			// grid are dropped from the rule.
			rule.Attributes.Clear();
			foreach (UltraGridRow row in this.attsGrid.Rows)
			{
				// Cell 0 is the from attribute and cell 1 the to attribute, the same order
				// AddRuleAttributesAsRows uses when loading.
				rule.Attributes.Add(new AddRelationRule.ForeignKey((string)row.Cells[0].Text, (string)row.Cells[1].Text));
			}
		}

		private void LoadFromToObjects()
		{
			fromObj = DVGSystemClass.Instance.GetSelectedObject(rule.ObjName);
			toObj = DVGSystemClass.Instance.GetSelectedObject(this.rule.ToTableName);
			// If either name is not found, neither the dropdowns nor the rows are loaded.
			if (fromObj != null && toObj != null)
			{
				DBAttributeCollection toAtts = (toObj as DBTable).GetKey();
				// A target with no key attributes cannot take any pairs, so the dialog is
				// cancelled with a warning.
				if (toAtts.Count == 0)
				{
					MessageBox.Show(Messages.msgToTablePk, Messages.msgWarning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					CancelAndClose();
					return;
				}
				UltraGridColumn fromColumn = this.attsGrid.DisplayLayout.Bands[0].Columns[0]; UltraGridColumn toColumn = this.attsGrid.DisplayLayout.Bands[0].Columns[1];
				ValueList fromValues = new ValueList();
				foreach (DBAttribute att in fromObj.Attributes)
				{
					fromValues.ValueListItems.Add(att.ExternalName);
				}
				fromColumn.ValueList = (IValueList)fromValues;
				ValueList toValues = new ValueList();
				foreach (DBAttribute att in toAtts)
				{
					toValues.ValueListItems.Add(att.ExternalName);
				}
				toColumn.ValueList = (IValueList)toValues;
				AddRuleAttributesAsRows();
			}
		}

		private void AddRuleAttributesAsRows()
		{
			(this.attsGrid.DataSource as UltraDataSource).Rows.Clear();
			foreach (AddRelationRule.ForeignKey att in rule.Attributes)
			{
				(this.attsGrid.DataSource as UltraDataSource).Rows.Add(false, new object[]{att.fromAttName, att.toAttName});
			}
			// Recomputed after loading, so a rule that already holds one pair per key attribute
			// starts with inserts blocked.
			UpdateCanAddRow();
		}

		private void UpdateCanAddRow()
		{
			if (toObj != null)
			{
				DBAttributeCollection atts = (toObj as DBTable).GetKey();
				// With a two-attribute key, one row gives 2 > 1 (true); after a second row, 2 > 2
				// is false and a third insert is refused until a row is deleted.
				canAddRow = atts.Count > this.attsGrid.Rows.Count;
			}
		}

		/// <summary>
		/// Fails on an empty grid, or on a from or to name that appears twice, stopping at the
		/// first repeat. For rows (A,X) and (A,Y), the second row fails because A repeats. Names
		/// are compared by cell text, so two blank cells also count as a repeat.
		/// </summary>
		private bool ValidateAttributes()
		{
			if (this.attsGrid.Rows.Count == 0)
			{
				MessageBox.Show(Messages.msgNoAttAdd, Messages.msgWarning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			ArrayList fromNames = new ArrayList();
			ArrayList toNames = new ArrayList();

			foreach (UltraGridRow row in this.attsGrid.Rows)
			{
				if (!fromNames.Contains(row.Cells[0].Text))
				{
					fromNames.Add(row.Cells[0].Text);
				}
				else
				{
					MessageBox.Show(string.Format(Messages.msgMoreThanOneRelation, row.Cells[0].Text), Messages.msgWarning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
				if (!toNames.Contains(row.Cells[1].Text))
				{
					toNames.Add(row.Cells[1].Text);
				}
				else
				{
					MessageBox.Show(string.Format(Messages.msgMoreThanOneRelation, row.Cells[1].Text), Messages.msgWarning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
			}
			return true;
		}
		private void OKBtn_Click_1(object sender, EventArgs e)
		{
			// When validation fails, the form stays open so the rows can be corrected.
			if (ValidateAttributes())
			{
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		private void CancelBtn_Click_1(object sender, EventArgs e)
		{
			CancelAndClose();
		}
	}
}
