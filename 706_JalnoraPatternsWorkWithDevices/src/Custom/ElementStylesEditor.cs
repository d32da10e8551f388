/*
 * A modal dialog that edits a list of ElementStyle objects in place. Each style becomes a numbered
 * row whose Tag holds that same object, and the unit radio buttons and value text box write
 * straight into the style of the selected row. Selecting a row loads its value and unit into those
 * controls, and their change handlers write the values back and refresh the row text. Changes
 * reach the caller's objects as they are made, before OK or Cancel is pressed. Window position and
 * list column layout are read back on construction and saved on closing, both under one settings
 * key.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	public class ElementStylesEditor : Form
	{
		/// <summary>
		/// Settings key for both the window position and the list view layout; changing it makes
		/// previously saved settings unreachable.
		/// </summary>
		private const string SECTION_NAME = @"WorkWithDevices.ElementStylesEditor";
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.ListView listViewSizes;
		private System.Windows.Forms.RadioButton radioButtonPercentage;
		private System.Windows.Forms.GroupBox groupBoxUnit;
		private System.Windows.Forms.RadioButton radioButtonDIP;
		private System.Windows.Forms.TextBox textBoxValue;
		private System.Windows.Forms.Label labelValue;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.RadioButton radioButtonPD;
		private System.Windows.Forms.TableLayoutPanel tblLayout;
		private System.Windows.Forms.Panel pnlActions;
		private System.Windows.Forms.TableLayoutPanel tblUnits;

		/// <summary>
		/// The styles are edited in place. itemName and sizeName become the two column headers,
		/// propertyName the title, and canBePlatformDefault set to false hides the platform-default
		/// unit choice.
		/// </summary>
		public ElementStylesEditor(IList<ElementStyle> styles, string propertyName, string itemName, string sizeName,bool canBePlatformDefault)
		{
			this.InitializeComponent();

			this.Text = propertyName;
			this.columnHeader1.Text = itemName;
			this.columnHeader2.Text = sizeName;

			// LoadData marks the first row selected so that the editing controls start with a
			// style to show.
			LoadData(styles);
			RestorePosition();

			if (!canBePlatformDefault)
			{
				radioButtonPD.Visible = false;
			}
		}

		private void StorePosition()
		{
			ConfigurationHelper.SetUserSettingPosition(SECTION_NAME, this);
			ConfigurationHelper.SetUserSettingListView(SECTION_NAME, this.listViewSizes);
		}

		private void RestorePosition()
		{
			ConfigurationHelper.GetUserSettingPosition(SECTION_NAME, this);
			ConfigurationHelper.GetUserSettingListView(SECTION_NAME, this.listViewSizes);
		}

		/// <summary>
		/// Rows are numbered from 1. The second column shows the style's text form and the Tag
		/// keeps the object itself, which the handlers cast back to change it. An empty list adds
		/// no rows and selects nothing.
		/// </summary>
		private void LoadData(IList<ElementStyle> styles)
		{
			int counter = 1;
			foreach (ElementStyle length in styles)
			{
				System.Windows.Forms.ListViewItem item = this.listViewSizes.Items.Add(counter.ToString());
				item.SubItems.Add(ElementStyleConverter.ElementStyleToString(length, true));
				item.Tag = length;
				if (counter == 1)
				{
					item.Selected = true;
				}
				counter++;
			}
		}

		/// <summary>
		/// Settings are stored before the base call raises Closing, so they are saved even when a
		/// Closing handler cancels the close.
		/// </summary>
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			this.StorePosition();
			base.OnClosing(e);
		}

		private void radioButtonPercentage_CheckedChanged(object sender, EventArgs e)
		{
			ChangeUnit(ElementStyleUnit.Percent);
			UpdateValueEnable();
		}

		private void radioButtonDIP_CheckedChanged(object sender, EventArgs e)
		{
			ChangeUnit(ElementStyleUnit.Points);
			UpdateValueEnable();
		}

		private void radioButtonPD_CheckedChanged(object sender, EventArgs e)
		{
			ChangeUnit(ElementStyleUnit.PlatformDefault);
			UpdateValueEnable();
		}

		/// <summary>
		/// A platform-default unit has no number, so the value label and box are disabled while
		/// that option is checked.
		/// </summary>
		private void UpdateValueEnable()
		{
			this.labelValue.Enabled = this.textBoxValue.Enabled = (!radioButtonPD.Checked);
		}

		/// <summary>
		/// Applies the unit to every selected row and redraws its text. MultiSelect is off, so this
		/// is at most one row.
		/// </summary>
		private void ChangeUnit(ElementStyleUnit unit)
		{
			foreach (System.Windows.Forms.ListViewItem item in this.listViewSizes.SelectedItems)
			{
				ElementStyle style = item.Tag as ElementStyle;
				style.Unit = unit;
				item.SubItems[1].Text = ElementStyleConverter.ElementStyleToString(style, true);
			}
		}

		/// <summary>
		/// Text that is not an integer (empty, "12.5", or too large for int) is ignored, so the
		/// style keeps its last valid value; typing "1" then "12" stores 1, then 12.
		/// </summary>
		private void textBoxValue_TextChanged(object sender, EventArgs e)
		{
			int value;
			if (int.TryParse(textBoxValue.Text, out value))
			{
				foreach (System.Windows.Forms.ListViewItem item in this.listViewSizes.SelectedItems)
				{
					ElementStyle style = item.Tag as ElementStyle;
					style.Value = value;
					item.SubItems[1].Text = ElementStyleConverter.ElementStyleToString(style, true);
				}
			}
		}

		/// <summary>
		/// Only the first selected row is used. With no selection every editing control is disabled
		/// and cleared.
		/// </summary>
		private void listViewSizes_SelectedIndexChanged(object sender, EventArgs e)
		{

			ElementStyle style = null;
			foreach (System.Windows.Forms.ListViewItem item in this.listViewSizes.SelectedItems)
			{
				style = item.Tag as ElementStyle;
				break;
			}

			this.radioButtonDIP.Enabled = this.radioButtonPD.Enabled = this.radioButtonPercentage.Enabled = this.groupBoxUnit.Enabled = this.textBoxValue.Enabled = this.labelValue.Enabled = (style != null);

			if (style != null)
			{
				// Setting these controls raises TextChanged and CheckedChanged, which write the
				// same value and unit back into the style.
				this.textBoxValue.Text = style.Value.ToString();
				this.radioButtonPercentage.Checked = style.Unit == ElementStyleUnit.Percent;
				this.radioButtonDIP.Checked = style.Unit == ElementStyleUnit.Points;
				this.radioButtonPD.Checked = style.Unit == ElementStyleUnit.PlatformDefault;
				// Needed after the block above, which enabled the value box; it disables it again
				// for a platform-default style.
				UpdateValueEnable();
			}
			else
			{
				this.textBoxValue.Text = string.Empty;
				// The empty text fails int.TryParse in the TextChanged handler, and no row is
				// selected, so no style is changed.
				radioButtonPercentage.Checked = radioButtonDIP.Checked = radioButtonPD.Checked = false;
			}
		}


		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The list spans three rows on the left, with the unit group at top right and the value
		/// and OK/Cancel panel in the third row. OK and Cancel set DialogResult and act as Accept
		/// and Cancel buttons, so Enter and Esc close the dialog.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ElementStylesEditor));
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.listViewSizes = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.radioButtonPercentage = new System.Windows.Forms.RadioButton();
			this.groupBoxUnit = new System.Windows.Forms.GroupBox();
			this.radioButtonDIP = new System.Windows.Forms.RadioButton();
			this.radioButtonPD = new System.Windows.Forms.RadioButton();
			this.textBoxValue = new System.Windows.Forms.TextBox();
			this.labelValue = new System.Windows.Forms.Label();
			this.tblLayout = new System.Windows.Forms.TableLayoutPanel();
			this.pnlActions = new System.Windows.Forms.Panel();
			this.tblUnits = new System.Windows.Forms.TableLayoutPanel();
			this.groupBoxUnit.SuspendLayout();
			this.tblLayout.SuspendLayout();
			this.pnlActions.SuspendLayout();
			this.tblUnits.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonOK
			// 
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.UseVisualStyleBackColor = true;
			// 
			// buttonCancel
			// 
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// listViewSizes
			// 
			resources.ApplyResources(this.listViewSizes, "listViewSizes");
			this.listViewSizes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
			this.listViewSizes.FullRowSelect = true;
			this.listViewSizes.HideSelection = false;
			this.listViewSizes.MultiSelect = false;
			this.listViewSizes.Name = "listViewSizes";
			this.tblLayout.SetRowSpan(this.listViewSizes, 3);
			this.listViewSizes.UseCompatibleStateImageBehavior = false;
			this.listViewSizes.View = System.Windows.Forms.View.Details;
			this.listViewSizes.SelectedIndexChanged += new System.EventHandler(this.listViewSizes_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			resources.ApplyResources(this.columnHeader1, "columnHeader1");
			// 
			// columnHeader2
			// 
			resources.ApplyResources(this.columnHeader2, "columnHeader2");
			// 
			// radioButtonPercentage
			// 
			resources.ApplyResources(this.radioButtonPercentage, "radioButtonPercentage");
			this.radioButtonPercentage.Name = "radioButtonPercentage";
			this.radioButtonPercentage.TabStop = true;
			this.radioButtonPercentage.UseVisualStyleBackColor = true;
			this.radioButtonPercentage.CheckedChanged += new System.EventHandler(this.radioButtonPercentage_CheckedChanged);
			// 
			// groupBoxUnit
			// 
			resources.ApplyResources(this.groupBoxUnit, "groupBoxUnit");
			this.groupBoxUnit.Controls.Add(this.tblUnits);
			this.groupBoxUnit.Name = "groupBoxUnit";
			this.groupBoxUnit.TabStop = false;
			// 
			// radioButtonDIP
			// 
			resources.ApplyResources(this.radioButtonDIP, "radioButtonDIP");
			this.radioButtonDIP.Name = "radioButtonDIP";
			this.radioButtonDIP.TabStop = true;
			this.radioButtonDIP.UseVisualStyleBackColor = true;
			this.radioButtonDIP.CheckedChanged += new System.EventHandler(this.radioButtonDIP_CheckedChanged);
			// 
			// radioButtonPD
			// 
			resources.ApplyResources(this.radioButtonPD, "radioButtonPD");
			this.radioButtonPD.Name = "radioButtonPD";
			this.radioButtonPD.TabStop = true;
			this.radioButtonPD.UseVisualStyleBackColor = true;
			this.radioButtonPD.CheckedChanged += new System.EventHandler(this.radioButtonPD_CheckedChanged);
			// 
			// textBoxValue
			// 
			resources.ApplyResources(this.textBoxValue, "textBoxValue");
			this.textBoxValue.Name = "textBoxValue";
			this.textBoxValue.TextChanged += new System.EventHandler(this.textBoxValue_TextChanged);
			// 
			// labelValue
			// 
			resources.ApplyResources(this.labelValue, "labelValue");
			this.labelValue.Name = "labelValue";
			// 
			// tblLayout
			// 
			resources.ApplyResources(this.tblLayout, "tblLayout");
			this.tblLayout.Controls.Add(this.listViewSizes, 0, 0);
			this.tblLayout.Controls.Add(this.pnlActions, 1, 2);
			this.tblLayout.Controls.Add(this.groupBoxUnit, 1, 0);
			this.tblLayout.Name = "tblLayout";
			// 
			// pnlActions
			// 
			this.pnlActions.Controls.Add(this.textBoxValue);
			this.pnlActions.Controls.Add(this.labelValue);
			this.pnlActions.Controls.Add(this.buttonCancel);
			this.pnlActions.Controls.Add(this.buttonOK);
			resources.ApplyResources(this.pnlActions, "pnlActions");
			this.pnlActions.Name = "pnlActions";
			// 
			// tblUnits
			// 
			resources.ApplyResources(this.tblUnits, "tblUnits");
			this.tblUnits.Controls.Add(this.radioButtonPD, 0, 2);
			this.tblUnits.Controls.Add(this.radioButtonDIP, 0, 1);
			this.tblUnits.Controls.Add(this.radioButtonPercentage, 0, 0);
			this.tblUnits.Name = "tblUnits";
			// 
			// ElementStylesEditor
			// 
			this.AcceptButton = this.buttonOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.Controls.Add(this.tblLayout);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ElementStylesEditor";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.groupBoxUnit.ResumeLayout(false);
			this.groupBoxUnit.PerformLayout();
			this.tblLayout.ResumeLayout(false);
			this.tblLayout.PerformLayout();
			this.pnlActions.ResumeLayout(false);
			this.pnlActions.PerformLayout();
			this.tblUnits.ResumeLayout(false);
			this.tblUnits.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
