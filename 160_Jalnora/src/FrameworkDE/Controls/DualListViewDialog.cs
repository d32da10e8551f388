/*
 * Shows a modal form with two single-select detail list views side by side in a split container,
 * plus OK and Cancel buttons. When the form loads it restores its saved window position and
 * splitter distance, and when it closes it saves them again, under a key built from the form's
 * caption.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers;

namespace Jalnora.FrameworkDE.Controls
{
	public class DualListViewDialog : Form
	{
		private IContainer components;
		private Button AcceptBtn;
		private Button CancelBtn;
		public ListView ListView1;
		public ListView ListView2;
		public ColumnHeader ColumnHeader1;
		public ColumnHeader ColumnHeader2;
		private SplitContainer splitContainer1;

		public DualListViewDialog()
		{
			this.InitializeComponent();
			this.ListView1.Focus();
		}

		private void AcceptButton_Click(object sender, EventArgs e)
		{
			// ShowDialog returns OK only through this handler; Cancel comes from the DialogResult
			// set on CancelBtn in InitializeComponent.
			base.DialogResult = DialogResult.OK;
			base.Close();
		}

		protected override void OnLoad(EventArgs e)
		{
			// Restoring before base.OnLoad means any Load handlers already see the restored bounds
			// and splitter.
			RestorePosition();
			base.OnLoad(e);
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			StorePosition();
			base.OnClosing(e);
		}

		#region Guardar/restaurar posición
		/// <summary>
		/// The settings key uses the caption with spaces removed, so "Select Items" gives
		/// "DualListViewDialog-SelectItems"; Text must already be set at load and still be the same
		/// at close, or the two calls read and write different sections.
		/// </summary>
		private string SECTION_NAME
		{
			get { return "DualListViewDialog-" + Text.Replace(" ", ""); }
		}
		private void StorePosition()
		{
			ConfigurationHelper.SetUserSettingPosition(SECTION_NAME, this);
			// The splitter distance is saved through ScreenDPI.NormalizeWidth and restored through
			// ScreenDPI.ScaleWidth, so the two conversions must stay paired.
			ConfigurationHelper.SetUserSetting(SECTION_NAME, "Split", ScreenDPI.NormalizeWidth(splitContainer1.SplitterDistance));
		}

		private void RestorePosition()
		{
			ConfigurationHelper.GetUserSettingPosition(SECTION_NAME, this);

			// When no "Split" value is stored, the designer's splitter distance is kept.
			if (ConfigurationHelper.TryGetUserSetting(SECTION_NAME, "Split", out int split))
			{
				splitContainer1.SplitterDistance = ScreenDPI.ScaleWidth(split);
			}
		}

		#endregion
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(DualListViewDialog));
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.ListView1 = new System.Windows.Forms.ListView();
			ColumnHeader1 = new ColumnHeader();
			this.ListView2 = new System.Windows.Forms.ListView();
			ColumnHeader2 = new ColumnHeader();
			this.AcceptBtn = new System.Windows.Forms.Button();
			this.CancelBtn = new System.Windows.Forms.Button();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			resources.ApplyResources(this.splitContainer1, "splitContainer1");
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
			this.splitContainer1.Panel1.Controls.Add(this.ListView1);
			// 
			// splitContainer1.Panel2
			// 
			resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
			this.splitContainer1.Panel2.Controls.Add(this.ListView2);

			this.splitContainer1.TabStop = false;
			// 
			// ListView1
			// 
			resources.ApplyResources(this.ListView1, "ListView1");
			this.ListView1.Columns.AddRange(new ColumnHeader[] {
			this.ColumnHeader1});
			this.ListView1.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			this.ListView1.HideSelection = false;
			this.ListView1.MultiSelect = false;
			this.ListView1.Name = "ListView1";
			this.ListView1.ShowItemToolTips = true;
			this.ListView1.UseCompatibleStateImageBehavior = false;
			this.ListView1.View = View.Details;
			// 
			// ColumnHeader1
			// 
			resources.ApplyResources(this.ColumnHeader1, "ColumnHeader1");
			// 
			// ListView2
			// 
			resources.ApplyResources(this.ListView2, "ListView2");
			this.ListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColumnHeader2});
			this.ListView2.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			this.ListView2.HideSelection = false;
			this.ListView2.MultiSelect = false;
			this.ListView2.Name = "ListView2";
			this.ListView2.ShowItemToolTips = true;
			this.ListView2.UseCompatibleStateImageBehavior = false;
			this.ListView2.View = System.Windows.Forms.View.Details;
			// 
			// ColumnHeader2
			// 
			resources.ApplyResources(this.ColumnHeader2, "ColumnHeader2");
			// 
			// AcceptBtn
			// 
			resources.ApplyResources(this.AcceptBtn, "AcceptBtn");
			this.AcceptBtn.Name = "AcceptBtn";
			this.AcceptBtn.UseVisualStyleBackColor = true;
			this.AcceptBtn.Click += new System.EventHandler(this.AcceptButton_Click);
			// 
			// CancelBtn
			// 
			resources.ApplyResources(this.CancelBtn, "CancelBtn");
			this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelBtn.Name = "CancelBtn";
			this.CancelBtn.UseVisualStyleBackColor = true;
			// 
			// DualListViewDialog
			// 
			resources.ApplyResources(this, "$this");
			this.AcceptButton = this.AcceptBtn;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.CancelBtn;
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.CancelBtn);
			this.Controls.Add(this.AcceptBtn);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DualListViewDialog";
			this.ShowIcon = false;
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
