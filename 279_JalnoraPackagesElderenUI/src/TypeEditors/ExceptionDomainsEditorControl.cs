/*
 * A dialog for editing a list of exception domains, with names in a list view on the left and a
 * property grid on the right that shows the Domain objects of the selected rows. Names can be
 * edited inline or in the grid; both paths update the row text and refresh icons so duplicates and
 * blanks show a warning image. On closing, the rows are collapsed in list order into a new
 * ExceptionDomains that keeps only non-empty, first-seen names. The window position and splitter
 * distance are saved per user under one settings section.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Elderen.UI.Resources;

namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
	public class ExceptionDomainsEditorControl : Form
	{
		private const string SECTION_NAME = "ExceptionDomainsEditor";
		/// <summary>
		/// Set only in OnClosing; null before that, and null when no named domain survives.
		/// </summary>
		private ExceptionDomains m_Value;
		/// <summary>
		/// Queues the cleanup that follows an inline label edit so it runs as a callback instead of
		/// inside the AfterLabelEdit handler.
		/// </summary>
		private DelayedActionHelper m_DelayedAction = new DelayedActionHelper();

		private System.ComponentModel.IContainer components = null;
		private PropertyGridEx propertyGridEx1;
		private SplitContainer splitContainer1;
		private ListView listView1;
		private ColumnHeader columnHeader1;
		private Button buttonInsert;
		private Panel panel1;
		private Button buttonDelete;

		public ExceptionDomainsEditorControl(ExceptionDomains domains)
		{
			InitializeComponent();
			RestorePosition();
			if (domains != null)
			{
				foreach (ExceptionDomains.Domain domain in domains.Domains)
				{
					ListViewItem item = listView1.Items.Add(domain.DomainName);
					// Each row holds a clone, so edits never touch the caller's Domain objects.
					ExceptionDomains.Domain newDomain = domain.Clone();
					// Keeps row text and icons in step when the name is changed from the property
					// grid.
					newDomain.DomainNameChanged += new EventHandler(domain_DomainNameChanged);
					item.Tag = newDomain;
					item.ImageIndex = 0;
				}
				if (listView1.Items.Count > 0)
					listView1.Items[0].Selected = true;
			}
			// Image 0 marks a valid name and image 1 marks a blank or duplicate name, as assigned
			// by UpdateIcons.
			listView1.SmallImageList = new ImageList();
			listView1.SmallImageList.Images.Add(Images.StructureItem);
			listView1.SmallImageList.Images.Add(Images.StatusWarning);
			listView1.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(listView1_ItemSelectionChanged);
			listView1.AfterLabelEdit +=new LabelEditEventHandler(listView1_AfterLabelEdit);
		}

		public ExceptionDomains Value
		{
			get { return m_Value; }
		}
		void listView1_AfterLabelEdit(object sender, LabelEditEventArgs e)
		{
			ExceptionDomains.Domain domain = (ExceptionDomains.Domain)listView1.Items[e.Item].Tag;
			// A null Label means the edit ended without a new text, so the existing name is kept.
			if (e.Label != null)
				domain.DomainName = e.Label;
			m_DelayedAction.AddCallBack(delegate()
				{
					// A row left with an empty name, such as a new row whose edit was abandoned,
					// is removed rather than kept blank.
					if (String.IsNullOrEmpty(domain.DomainName))
					{
						listView1.Items[e.Item].Remove();
						if (listView1.FocusedItem != null)
							listView1.FocusedItem.Selected = true;
					}
					else
					{
						listView1.Items[e.Item].Text = domain.DomainName;
						UpdateIcons();
					}
				}, 0);
			// Reloads the grid so the selected domain shows its new name.
			if (listView1.SelectedIndices.Contains(e.Item))
				this.propertyGridEx1.SelectedObjects = listView1.SelectedItems.Cast<ListViewItem>().Select(i => i.Tag).ToArray();
		}
		void listView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			this.propertyGridEx1.SelectedObjects = listView1.SelectedItems.Cast<ListViewItem>().Select(i => i.Tag).ToArray();
		}
		void buttonInsert_Click(object sender, EventArgs e)
		{
			InsertDomain();
		}
		void buttonDelete_Click(object sender, EventArgs e)
		{
			DeleteSelectedDomains();
			listView1.Focus();
		}
		void InsertDomain()
		{
			// Reuses a focused blank row so pressing Enter repeatedly does not pile up empty rows.
			// Otherwise the new row goes right after the focused one: with 3 rows and focus on
			// index 1 it is inserted at 2, and with focus on index 2 or no focus it is appended.
			listView1.SelectedItems.Clear();
			ListViewItem item;
			if (listView1.FocusedItem != null && String.IsNullOrEmpty(((ExceptionDomains.Domain)listView1.FocusedItem.Tag).DomainName))
				item = listView1.FocusedItem;
			else
			{
				if (listView1.FocusedItem == null || listView1.FocusedItem.Index >= (listView1.Items.Count - 1))
					item = listView1.Items.Add("");
				else
					item = listView1.Items.Insert(listView1.FocusedItem.Index + 1, "");
				ExceptionDomains.Domain domain = new ExceptionDomains.Domain();
				domain.DomainNameChanged += new EventHandler(domain_DomainNameChanged);
				item.Tag = domain;
			}
			item.ImageIndex = 0;
			item.Selected = true;
			item.BeginEdit();
		}
		void DeleteSelectedDomains()
		{
			// Removes the selected rows, or the focused row when nothing is selected, then selects
			// whatever row now has focus.
			if (listView1.SelectedItems.Count > 0)
			{
				foreach (ListViewItem item in listView1.SelectedItems)
				{
					item.Remove();
				}
				this.propertyGridEx1.SelectedObject = null;
			}
			else if (listView1.FocusedItem != null)
			{
				listView1.FocusedItem.Remove();
			}
			if (listView1.FocusedItem != null)
				listView1.FocusedItem.Selected = true;
			UpdateIcons();
		}
		void UpdateIcons()
		{
			// The first row with a given non-empty name gets icon 0; blanks and later repeats get
			// 1. For example, "A","B","A","" gives 0,0,1,1.
			HashSet<string> hs = new HashSet<string>();
			foreach (ListViewItem it in listView1.Items)
			{
				ExceptionDomains.Domain domain = (ExceptionDomains.Domain)it.Tag;
				if (!String.IsNullOrEmpty(domain.DomainName) && !hs.Contains(domain.DomainName))
				{
					it.ImageIndex = 0;
					hs.Add(domain.DomainName);
				}
				else
				{
					it.ImageIndex = 1;
				}
			}
		}
		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				InsertDomain();
			}
			else if (e.KeyCode == Keys.F2)
			{
				if (listView1.FocusedItem != null)
					listView1.FocusedItem.BeginEdit();
			}
			else if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && listView1.ContainsFocus)
			{
				DeleteSelectedDomains();
			}
			else if (e.Control && !e.Shift && e.KeyCode == Keys.Up)
			{
				ListViewItem last = listView1.FocusedItem;
				int px = 0;
				foreach (ListViewItem i in listView1.SelectedItems)
				{
					if (i.Index > px)
					{
						int l = i.Index - 1;
						listView1.Items.Remove(i);
						listView1.Items.Insert(l, i);
					}
					px++;
				}
				listView1.FocusedItem = last;
				e.Handled = true;
				UpdateIcons();
			}
			else if (e.Control && !e.Shift && e.KeyCode == Keys.Down)
			{
				ListViewItem last = listView1.FocusedItem;
				int px = listView1.Items.Count - 1;
				// Mirrors Ctrl+Up from the bottom, walking the selection in reverse so moved rows
				// do not overtake each other.
				foreach (ListViewItem i in listView1.SelectedItems.Cast<ListViewItem>().Reverse())
				{
					if (i.Index < px)
					{
						int l = i.Index + 1;
						listView1.Items.Remove(i);
						listView1.Items.Insert(l, i);
					}
					px--;
				}
				listView1.FocusedItem = last;
				e.Handled = true;
				UpdateIcons();
			}
			else if (e.KeyCode == Keys.Escape)
			{
				ListViewItem last = listView1.FocusedItem;
				// Escape first discards a blank focused row, such as one just inserted, and closes
				// the form only when there is none.
				if (last != null && String.IsNullOrEmpty(((ExceptionDomains.Domain)last.Tag).DomainName))
				{
					last.Remove();
					if (listView1.FocusedItem != null)
						listView1.FocusedItem.Selected = true;
				}
				else
					this.Close();
			}
			else
				base.OnKeyDown(e);
		}

		/// <summary>
		/// Finds the row by reference to the Domain that raised the event.
		/// </summary>
		void domain_DomainNameChanged(object sender, EventArgs e)
		{
			ExceptionDomains.Domain domain = (ExceptionDomains.Domain)sender;
			foreach (ListViewItem item in this.listView1.Items)
			{
				if (item.Tag == domain)
				{
					item.Text = domain.DomainName;
					UpdateIcons();
					break;
				}
			}
		}

		protected override void OnKeyUp(KeyEventArgs e)
		{
			// Suppresses base handling for the key combinations already consumed in OnKeyDown.
			if (e.KeyCode != Keys.Return && e.KeyCode != Keys.F2 && e.KeyCode != Keys.Delete
				&& !(e.Control && !e.Shift && e.KeyCode == Keys.Up)
				&& !(e.Control && !e.Shift && e.KeyCode == Keys.Down))
				base.OnKeyUp(e);
		}
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			if (this.listView1.Items.Count == 0)
				m_Value = null;
			else
			{
				// deletedDup makes the warning appear once; after OK, every later duplicate is
				// dropped silently.
				bool deletedDup = false;
				HashSet<string> hs = new HashSet<string>();
				ExceptionDomains edom = new ExceptionDomains();
				foreach (ListViewItem it in this.listView1.Items)
				{
					ExceptionDomains.Domain domain = (ExceptionDomains.Domain)it.Tag;
					if (hs.Contains(domain.DomainName))
					{
						if (!deletedDup)
						{
							if (MessageBox.Show("Duplicate domain names will be removed"
									, "Warning"
									, MessageBoxButtons.OKCancel
									, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.OK)
								deletedDup = true;
							else
							{
								// Cancel keeps the dialog open with the list unchanged and skips
								// saving the position.
								e.Cancel = true;
								return;
							}
						}
					}
					else if (!String.IsNullOrEmpty(domain.DomainName))
					{
						edom.Domains.Add(domain);
						hs.Add(domain.DomainName);
					}
				}
			
					if (edom.Domains.Count == 0)
						m_Value = null;
					else
						m_Value = edom;
			}
			StorePosition();
			base.OnClosing(e);
		}

		private void StorePosition()
		{
			ConfigurationHelper.SetUserSettingPosition(SECTION_NAME, this);
			ConfigurationHelper.SetUserSetting(SECTION_NAME, "Split", this.splitContainer1.SplitterDistance);
		}
		private void RestorePosition()
		{
			ConfigurationHelper.GetUserSettingPosition(SECTION_NAME, this);
			this.splitContainer1.SplitterDistance = ConfigurationHelper.GetUserSetting(SECTION_NAME, "Split", 300);
		}

		private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
		{
			// Keeps the single column as wide as the list after the splitter moves.
			this.listView1.Columns[0].Width = this.listView1.ClientSize.Width;
		}

		private void listView1_SelectedIndexChanged(object sender, EventArgs e)
		{
			buttonDelete.Enabled = listView1.SelectedItems.Count >0;
		}		

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExceptionDomainsEditorControl));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonInsert = new System.Windows.Forms.Button();
            this.propertyGridEx1 = new Jalnora.FrameworkDE.Controls.PropertyGridEx();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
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
            this.splitContainer1.Panel1.Controls.Add(this.listView1);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.Controls.Add(this.propertyGridEx1);
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // listView1
            // 
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listView1.FullRowSelect = true;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView1.LabelEdit = true;
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.buttonDelete);
            this.panel1.Controls.Add(this.buttonInsert);
            this.panel1.Name = "panel1";
            // 
            // buttonDelete
            // 
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonInsert
            // 
            resources.ApplyResources(this.buttonInsert, "buttonInsert");
            this.buttonInsert.Name = "buttonInsert";
            this.buttonInsert.UseVisualStyleBackColor = true;
            this.buttonInsert.Click += new System.EventHandler(this.buttonInsert_Click);
            // 
            // propertyGridEx1
            // 
            resources.ApplyResources(this.propertyGridEx1, "propertyGridEx1");
            this.propertyGridEx1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.propertyGridEx1.CommentsBackColor = System.Drawing.SystemColors.Control;
            this.propertyGridEx1.CommentsForeColor = System.Drawing.SystemColors.ControlText;
            this.propertyGridEx1.CommentsHeight = Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleHeight(90);
            this.propertyGridEx1.CommentsVisibility = true;
            this.propertyGridEx1.DisplayMode = VisualHint.SmartPropertyGrid.PropertyGrid.DisplayModes.Partial;
            this.propertyGridEx1.DrawingManager = VisualHint.SmartPropertyGrid.PropertyGrid.DrawManagers.SmartView2003;
            this.propertyGridEx1.EllipsisMode = VisualHint.SmartPropertyGrid.PropertyGrid.EllipsisModes.Default;
            this.propertyGridEx1.Expandable = false;
            this.propertyGridEx1.GridBackColor = System.Drawing.SystemColors.Window;
            this.propertyGridEx1.GridDisabledForeColor = System.Drawing.SystemColors.GrayText;
            this.propertyGridEx1.GridForeColor = System.Drawing.SystemColors.ControlText;
            this.propertyGridEx1.HighlightedTextColor = System.Drawing.SystemColors.HighlightText;
            this.propertyGridEx1.LabelColumnWidth = Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleWidth(170);
            this.propertyGridEx1.LeftColumnWidth = Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleWidth(16);
            this.propertyGridEx1.MarkDirtyProps = true;
            this.propertyGridEx1.MultiSelectMode = VisualHint.SmartPropertyGrid.PropertyGrid.MultiSelectModes.Default;
            this.propertyGridEx1.Name = "propertyGridEx1";
            this.propertyGridEx1.ProcessWindowsKeys = false;
            this.propertyGridEx1.PropertyVerticalMargin = 4;
            this.propertyGridEx1.ReadOnly = false;
            this.propertyGridEx1.ReadOnlyVisual = VisualHint.SmartPropertyGrid.PropertyGrid.ReadOnlyVisuals.Grayed;
            this.propertyGridEx1.SelectedBkgColor = System.Drawing.SystemColors.Highlight;
            this.propertyGridEx1.SelectedObjects = new object[0];
            this.propertyGridEx1.SelectedPropertyName = "";
            this.propertyGridEx1.ToolbarVisibility = true;
            this.propertyGridEx1.ToolTipMode = default(VisualHint.SmartPropertyGrid.PropertyGrid.ToolTipModes);
            // 
            // ExceptionDomainsEditorControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ExceptionDomainsEditorControl";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
