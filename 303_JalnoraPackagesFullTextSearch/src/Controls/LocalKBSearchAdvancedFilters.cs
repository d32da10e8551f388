/*
 * Hosts the advanced-filter panel of a local knowledge-base search, where the user builds a list
 * of property filters and edits their values in a property grid. Names typed in the filter box
 * (with autocomplete) or picked in a selector dialog are added to the shared
 * SearchablePropertiesObject singleton, and the grid is reloaded after each change. A toolbar
 * clears the list or removes the property selected in the grid. GetTags turns the chosen
 * properties and their values into one space-separated query string.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Style;
using Jalnora.Common.Helpers.GDI;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Elderen.UI.Resources;
using VisualHint.SmartPropertyGrid;

namespace Jalnora.Packages.FullTextSearch.Controls
{
	public class LocalKBSearchAdvancedFilters : UserControl
	{
		private IContainer components;

		private CheckBox allBranchCB;

		private SelectButton button3;

		private ToolStripButton toolStripButton3;

		private ToolStripButton toolStripButton2;

		private ToolStrip toolStrip1;

		private PropertyGridEx propertyGrid1;

		private Label label3;

		private TextBox filterBox;

		private TableLayoutPanel tableLayoutPanel1;

		private TableLayoutPanel tableLayoutPanel2;

		private string m_selectedPropertyName;

		/// <summary>
		/// Replaced wholesale by LoadSuggest rather than edited in place, then reassigned to the
		/// text box.
		/// </summary>
		private AutoCompleteStringCollection m_suggest = new AutoCompleteStringCollection();

		internal bool AllVersions
		{
			get
			{
				return allBranchCB.Checked;
			}
		}

		public LocalKBSearchAdvancedFilters()
		{
			InitializeComponent();
			toolStripButton3.Image = GdiHelper.ToBitmap(Images.CollectionItem_Delete);
			base.Load += OnLoad;
			toolStrip1.Renderer = CustomToolStripRenderer.CreateInstance();
			filterBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			filterBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
			filterBox.AutoCompleteCustomSource = m_suggest;
			filterBox.KeyUp += filterBox_KeyUp;
			// Event wiring and singleton access run only at runtime, so the forms designer can
			// create the control without touching the shared search state.
			if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
			{
				SearchableProperties.Instance.PropertiesAdded += Instance_PropertiesAdded;
				button3.Click += button3_Click;
				propertyGrid1.PropertySelectedEvent += propertyGrid1_PropertySelectedEvent;
				toolStripButton3.Enabled = false;
				propertyGrid1.SelectedObject = SearchablePropertiesObject.Instance;
				toolStripButton2.Click += toolStripButton2_Click;
				toolStripButton3.Click += toolStripButton3_Click;
			}
		}

		private void OnLoad(object sender, EventArgs e)
		{
			Dock = DockStyle.Fill;
		}

		private void propertyGrid1_PropertySelectedEvent(object sender, PropertySelectedEventArgs e)
		{
			m_selectedPropertyName = null;
			toolStripButton3.Enabled = false;
			// The remove button stays disabled unless the selected grid entry is a property
			// already held by the filter object.
			if (e.SelectedPropertyEnumerator.Property != null)
			{
				m_selectedPropertyName = e.SelectedPropertyEnumerator.Property.Name;
				if (!string.IsNullOrEmpty(m_selectedPropertyName) && SearchablePropertiesObject.Instance.Contains(m_selectedPropertyName))
				{
					toolStripButton3.Enabled = true;
				}
			}
		}

		private void filterBox_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				// The text is cleared only when it named a known property, so an unknown name
				// stays in the box for correction.
				if (AddToPropList(filterBox.Text))
				{
					filterBox.Text = string.Empty;
				}
			}
		}

		/// <summary>
		/// Accepts only names known to SearchableProperties and returns false for any other name,
		/// leaving the list untouched.
		/// </summary>
		private bool AddToPropList(string prop)
		{
			if (!SearchableProperties.Instance.Contains(prop))
			{
				return false;
			}
			SearchablePropertiesObject.Instance.AddProperty(prop);
			ReloadGrid();
			return true;
		}

		private void ReloadGrid()
		{
			// Clearing the selection first means that assigning the same instance again counts as
			// a new selection, so the grid re-reads its properties.
			propertyGrid1.SelectedObject = null;
			propertyGrid1.SelectedObject = SearchablePropertiesObject.Instance;
		}

		private void button3_Click(object sender, EventArgs e)
		{
			using (PropertySelector propertySelector = new PropertySelector())
			{
				DialogResult dialogResult = propertySelector.ShowDialog(this);
				if (dialogResult == DialogResult.OK)
				{
					AddToPropList(propertySelector.SelectedProperty);
				}
			}
		}

		private void toolStripButton3_Click(object sender, EventArgs e)
		{
			// Checked again here because the list may have changed since the selection was made.
			if (!string.IsNullOrEmpty(m_selectedPropertyName) && SearchablePropertiesObject.Instance.Contains(m_selectedPropertyName))
			{
				SearchablePropertiesObject.Instance.Remove(m_selectedPropertyName);
				ReloadGrid();
			}
		}

		private void toolStripButton2_Click(object sender, EventArgs e)
		{
			SearchablePropertiesObject.Instance.Clear();
			ReloadGrid();
		}

		public void Instance_PropertiesAdded(object sender, EventArgs e)
		{
			LoadSuggest();
		}

		public void LoadSuggest()
		{
			// Runs again on the UI thread when called from another thread, because the text box
			// may only be touched there.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new MethodInvoker(LoadSuggest));
				return;
			}
			m_suggest = new AutoCompleteStringCollection();
			string[] propertyNames = SearchableProperties.Instance.PropertyNames;
			foreach (string value in propertyNames)
			{
				m_suggest.Add(value);
			}
			filterBox.AutoCompleteCustomSource = m_suggest;
		}

		internal string GetTags()
		{
			string text = string.Empty;
			string[] propertyNames = SearchablePropertiesObject.Instance.PropertyNames;
			foreach (string text2 in propertyNames)
			{
				// Both name and value are lowercased, with spaces turned into underscores; for
				// example, "Build Type" with value "Fast Mode" gives "build_type=fast_mode ".
				text = text + text2.Replace(" ", "_").ToLower() + "=" + SearchablePropertiesObject.Instance.GetPropertyValueString(text2).ToLower().Replace(" ", "_") + " ";
			}
			// Drops the trailing space; with no properties the result is an empty string.
			return text.Trim();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(LocalKBSearchAdvancedFilters));
			this.allBranchCB = new System.Windows.Forms.CheckBox();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.propertyGrid1 = new Jalnora.FrameworkDE.Controls.PropertyGridEx();
			this.label3 = new System.Windows.Forms.Label();
			this.filterBox = new System.Windows.Forms.TextBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.button3 = new Jalnora.Packages.FullTextSearch.Controls.SelectButton();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.toolStrip1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// allBranchCB
			// 
			componentResourceManager.ApplyResources(this.allBranchCB, "allBranchCB");
			this.allBranchCB.BackColor = System.Drawing.Color.Transparent;
			this.allBranchCB.ForeColor = System.Drawing.Color.Black;
			this.allBranchCB.Name = "allBranchCB";
			this.allBranchCB.UseVisualStyleBackColor = false;
			// 
			// toolStrip1
			// 
			componentResourceManager.ApplyResources(this.toolStrip1, "toolStrip1");
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripButton3});
			this.toolStrip1.Name = "toolStrip1";
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.ForeColor = System.Drawing.Color.Black;
			componentResourceManager.ApplyResources(this.toolStripButton2, "toolStripButton2");
			this.toolStripButton2.Name = "toolStripButton2";
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.ForeColor = System.Drawing.Color.Black;
			componentResourceManager.ApplyResources(this.toolStripButton3, "toolStripButton3");
			this.toolStripButton3.Name = "toolStripButton3";
			// 
			// propertyGrid1
			// 
			componentResourceManager.ApplyResources(this.propertyGrid1, "propertyGrid1");
			this.propertyGrid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.propertyGrid1.CommentsBackColor = System.Drawing.SystemColors.Control;
			this.propertyGrid1.CommentsForeColor = System.Drawing.SystemColors.ControlText;
			this.propertyGrid1.CommentsHeight = 80;
			this.propertyGrid1.CommentsVisibility = false;
			this.propertyGrid1.DisplayMode = VisualHint.SmartPropertyGrid.PropertyGrid.DisplayModes.Categorized;
			this.propertyGrid1.DrawingManager = VisualHint.SmartPropertyGrid.PropertyGrid.DrawManagers.DotnetDrawManager;
			this.propertyGrid1.EllipsisMode = VisualHint.SmartPropertyGrid.PropertyGrid.EllipsisModes.EllipsisOnValues;
			this.propertyGrid1.Expandable = false;
			this.propertyGrid1.GridBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.GridColor = System.Drawing.Color.Silver;
			this.propertyGrid1.GridDisabledForeColor = System.Drawing.SystemColors.GrayText;
			this.propertyGrid1.GridForeColor = System.Drawing.SystemColors.ControlText;
			this.propertyGrid1.GridHighlightColor = System.Drawing.Color.FromArgb(242, 222, 92);
			this.propertyGrid1.GridHighlightSearchResults = false;
			this.propertyGrid1.GridSelectedHighlightColor = System.Drawing.Color.FromArgb(112, 112, 112);
			this.propertyGrid1.HighlightedTextColor = System.Drawing.SystemColors.HighlightText;
			this.propertyGrid1.LabelColumnWidth = 20;
			this.propertyGrid1.LeftColumnWidth = 16;
			this.propertyGrid1.MarkDirtyProps = false;
			this.propertyGrid1.MultiSelectMode = VisualHint.SmartPropertyGrid.PropertyGrid.MultiSelectModes.None;
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.ProcessWindowsKeys = false;
			this.propertyGrid1.PropertyVerticalMargin = 4;
			this.propertyGrid1.ReadOnly = false;
			this.propertyGrid1.ReadOnlyVisual = VisualHint.SmartPropertyGrid.PropertyGrid.ReadOnlyVisuals.ReadOnlyFeel;
			this.propertyGrid1.RootCategoryTextColor = System.Drawing.Color.FromArgb(92, 174, 229);
			this.propertyGrid1.SelectedBkgColor = System.Drawing.SystemColors.Highlight;
			this.propertyGrid1.SelectedObjects = new object[0];
			this.propertyGrid1.SelectedPropertyName = "";
			this.propertyGrid1.SmartResizeMode = VisualHint.SmartPropertyGrid.PropertyGrid.SmartResizeModes.LeftColumn;
			this.propertyGrid1.SubCategoryTextColor = System.Drawing.Color.FromArgb(92, 174, 229);
			this.propertyGrid1.ToolbarVisibility = false;
			this.propertyGrid1.ToolTipMode = VisualHint.SmartPropertyGrid.PropertyGrid.ToolTipModes.ToolTipsOnValuesAndLabels;
			// 
			// label3
			// 
			componentResourceManager.ApplyResources(this.label3, "label3");
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Name = "label3";
			// 
			// filterBox
			// 
			componentResourceManager.ApplyResources(this.filterBox, "filterBox");
			this.filterBox.Name = "filterBox";
			// 
			// tableLayoutPanel1
			// 
			componentResourceManager.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.propertyGrid1, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.allBranchCB, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.toolStrip1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 3);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// button3
			// 
			this.button3.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			componentResourceManager.ApplyResources(this.button3, "button3");
			this.button3.Name = "button3";
			this.button3.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel2
			// 
			componentResourceManager.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
			this.tableLayoutPanel2.Controls.Add(this.filterBox, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.button3, 1, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			// 
			// LocalKBSearchAdvancedFilters
			// 
			componentResourceManager.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "LocalKBSearchAdvancedFilters";
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
