/*
 * Shows an object's properties in a grid under a toolbar that holds categorized and alphabetical
 * sort buttons and a filter box. The grid's creation and deletion events keep the properties list
 * in step with the rows on screen, and the filter works from that list. Each text change restarts
 * a timer; when it fires, startFilter reloads the grid's selected object and deletes every leaf
 * row whose name lacks the typed text. LoadData supplies the shown object, fills the filter
 * suggestions and stores the designer that value edits later mark dirty, so it must run before any
 * edit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Common.Properties;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using VisualHint.SmartPropertyGrid;
using Jalnora.Core.UI.Resources;
using Jalnora.Core.UI.Services;
using Jalnora.FrameworkDE.Controls;
using System.Globalization;
using PropertyGrid = VisualHint.SmartPropertyGrid.PropertyGrid;

namespace Jalnora.Core.UI.Controls
{
	public partial class DefaultControl : UserControl, ICategoryLoader
	{
		ToolStripButton btnCategorized;
		ToolStripButton btnAlphabetic;
		ToolStripTextBox txtboxFilter;
		Timer timer;
		/// <summary>
		/// Filled by InitializeFilter from the display names of the loaded rows.
		/// </summary>
		AutoCompleteStringCollection filterSuggestions = new AutoCompleteStringCollection();
		/// <summary>
		/// Filter text last applied; startFilter returns at once while the box still holds this
		/// text, ignoring case, so an idle tick does nothing.
		/// </summary>
		string lastText = "";
		/// <summary>
		/// Mirrors the grid's current rows: OnNewProperty adds each created row and
		/// PropertyGrid1_BeforePropertyDeleted removes each deleted one.
		/// </summary>
		List<PropertyEnumerator> properties = new List<PropertyEnumerator>();

		public DefaultControl()
		{
			InitializeComponent();

			// Because every text change stops and restarts this timer, the filter runs once, 500
			// ms after the last keystroke, not on each character.
			this.timer = new Timer();
			this.timer.Interval = 500;
			this.timer.Tick += startFilter;

			toolbarImages.ImageSize = Jalnora.Common.Helpers.GDI.ScreenDPI.DefaultImageSize;
			// The order matters: the buttons below take their icons by index, 0 for categorized
			// and 1 for sorted.
			toolbarImages.Images.AddRange(new Image[]{
				GdiHelper.ToBitmap(Jalnora.FrameworkDE.Resources.Images.PropertyGridCategorized),
				GdiHelper.ToBitmap(Jalnora.FrameworkDE.Resources.Images.PropertyGridSorted),
				GdiHelper.ToBitmap( Jalnora.FrameworkDE.Resources.Images.PropertyGridModified)});


			btnCategorized = new ToolStripButton();
			btnCategorized.ImageScaling = ToolStripItemImageScaling.None;
			btnCategorized.Image = this.toolbarImages.Images[0];
			btnCategorized.ToolTipText = Jalnora.FrameworkDE.Resources.Messages.Categorized;

			btnAlphabetic = new ToolStripButton();
			btnAlphabetic.ImageScaling = ToolStripItemImageScaling.None;
			btnAlphabetic.Image = this.toolbarImages.Images[1];


			this.txtboxFilter = new ToolStripSpringTextBox();
			this.txtboxFilter.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
			this.txtboxFilter.AutoCompleteMode = AutoCompleteMode.None;
			this.txtboxFilter.AutoCompleteSource = AutoCompleteSource.CustomSource;
			this.txtboxFilter.AutoCompleteCustomSource = this.filterSuggestions;
			this.txtboxFilter.TextChanged += new EventHandler(filterTextChanged);



			btnCategorized.ToolTipText = Jalnora.FrameworkDE.Resources.Messages.Categorized;
			btnAlphabetic.ToolTipText = Jalnora.FrameworkDE.Resources.Messages.Alphabetic;

			btnCategorized.Click += new EventHandler(SortCategorizedEvent);
			btnAlphabetic.Click += new EventHandler(SortAlphabeticEvent);


			toolbar.Items.Add(btnCategorized);
			toolbar.Items.Add(btnAlphabetic);
			toolbar.Items.Add(this.txtboxFilter);


			// These settings replace several set in InitializeComponent, for example turning the
			// comments panel on and using a DPI-scaled vertical margin instead of 4.
			propertyGrid1.RootCategoryTextColor = Color.FromArgb(92, 174, 229);
			propertyGrid1.SubCategoryTextColor = Color.FromArgb(92, 174, 229);
			propertyGrid1.ToolTipMode = PropertyGrid.ToolTipModes.ToolTipsOnValuesAndProperties;
			propertyGrid1.DrawManager = new VisualHint.SmartPropertyGrid.JalnoraUI.GxDrawManager(GxUltraTree.expandableIcons[0], GxUltraTree.expandableIcons[1], GxUltraTree.expandableIcons[2], GxUltraTree.expandableIcons[3]);
			(propertyGrid1.DrawManager as LightColorDrawManager).UseBoldFontForCategories = true;
			propertyGrid1.PropertyCreatedEvent += OnNewProperty;
			propertyGrid1.BeforePropertyDeleted += this.PropertyGrid1_BeforePropertyDeleted;
			propertyGrid1.DrawingManager = PropertyGrid.DrawManagers.Jalnora;
			propertyGrid1.ReadOnlyVisual = PropertyGrid.ReadOnlyVisuals.Normal;
			propertyGrid1.PropertyVerticalMargin = Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleHeight(10);
			propertyGrid1.LeftColumnWidth = Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleWidth(16);
			propertyGrid1.GridColor = Color.Silver;
			propertyGrid1.CommentsHeight = Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleWidth(80);
			propertyGrid1.CommentsVisibility = true;
			propertyGrid1.PropertyChangedEvent += new EventHandler<VisualHint.SmartPropertyGrid.PropertyChangedEventArgs>(propertyGrid1_PropertyValueChanged);

			// The first tick finds an empty box equal to the empty lastText and returns after
			// stopping the timer, so no filtering happens until text is typed.
			this.timer.Start();
		}

		private void startFilter(object sender, EventArgs e)
		{
			//We are just interested in the most recent text entered.
			this.timer.Stop();
			if (txtboxFilter == null || txtboxFilter.IsDisposed || this.txtboxFilter.Text.Equals(this.lastText, StringComparison.CurrentCultureIgnoreCase))
			{
				return;
			}
			string filterText = this.txtboxFilter.Text;
			this.propertyGrid1.BeginUpdate();
			properties.Clear();
			// Reassigning the same object makes the grid load it again; the loop below depends on
			// OnNewProperty refilling the list that was just cleared.
			this.propertyGrid1.SelectedObject = propertyGrid1.SelectedObject;
			//If text is empty, then no need to continue.
			if (filterText == string.Empty)
			{
				this.propertyGrid1.EndUpdate();
				this.propertyGrid1.Refresh();
				this.lastText = filterText;
				return;
			}

			// Rows are collected first and deleted afterwards because
			// PropertyGrid1_BeforePropertyDeleted removes deleted rows from properties, and
			// changing that list inside the foreach would throw.
			List<PropertyEnumerator> filteredPropEnums = new List<PropertyEnumerator>();
			string lowerFilterText = filterText.ToLower(System.Globalization.CultureInfo.CurrentCulture);
			// Only leaves are tested, so a category keeps its row even when all its children go.
			// Example: filter "col" keeps Color and BackColor and deletes Width, both sides
			// lower-cased with the current culture.
			foreach (PropertyEnumerator propEnum in properties)
			{
				//If it has no child and its displayname does not contain the filter, then we mark it for deletion.
				if ((propEnum.Children.Count == 0) && !propEnum.Property.DisplayName.ToLower(System.Globalization.CultureInfo.CurrentCulture).Contains(lowerFilterText))
				{
					filteredPropEnums.Add(propEnum);
				}
			}
			//Iterate over the properties to be deleted and delete them
			filteredPropEnums.ForEach(penum => this.propertyGrid1.DeleteProperty(penum));
			// Recorded after the deletions so the next tick with unchanged text returns early.
			this.lastText = filterText;
			this.propertyGrid1.EndUpdate();
			this.propertyGrid1.Refresh();
		}

		private void PropertyGrid1_BeforePropertyDeleted(object sender, BeforePropertyDeletedEventArgs e)
		{
			properties.Remove(e.PropertyEnum);
		}

		private void OnNewProperty(object sender, PropertyCreatedEventArgs e)
		{
			properties.Add(e.PropertyEnum);
		}

		private void filterTextChanged(object sender, EventArgs e)
		{
			//We do the filtering every 500 ms to speed things up, since recreating the properties panel is expensive.
			this.timer.Stop();
			this.timer.Start();
		}

		private void SortAlphabeticEvent(object sender, EventArgs e)
		{
			// The two buttons act as a pair: each click checks its own button and unchecks the
			// other before switching the display mode.
			btnCategorized.CheckState = CheckState.Unchecked;
			btnAlphabetic.CheckState = CheckState.Checked;
			propertyGrid1.DisplayMode = PropertyGrid.DisplayModes.FlatSorted;
		}

		private void SortCategorizedEvent(object sender, EventArgs e)
		{
			btnAlphabetic.CheckState = CheckState.Unchecked;
			btnCategorized.CheckState = CheckState.Checked;
			propertyGrid1.DisplayMode = PropertyGrid.DisplayModes.Categorized;
		}

		#region ICategoryLoader

		IParentDesigner parentDesigner;

		/// <summary>
		/// Loads the data in the category.
		/// </summary>
		public virtual void LoadData(IParentDesigner designer, object data, ConfigurationCategory category)
		{
			// When the data loads itself, its own LoadData runs first and the object is still
			// shown in the grid afterwards.
			ICategoryLoader catLoader = data as ICategoryLoader;
			if (catLoader != null)
			{
				catLoader.LoadData(designer, data, category);
			}
			if (data == null)
			{
				// A null object hides the grid and is then assigned, leaving it empty.
				this.propertyGrid1.Visible = false;
			}
			this.propertyGrid1.LabelColumnWidth = Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleWidth(200);
			// Assigning the object creates its rows, which fills properties through OnNewProperty
			// before InitializeFilter reads it.
			this.propertyGrid1.SelectedObject = data;
			parentDesigner = designer;
			InitializeFilter();
		}

		private void InitializeFilter()
		{
			// Adds one suggestion per current row, categories included, to whatever the collection
			// already holds.
			this.properties.ForEach(propEnum => { this.filterSuggestions.Add(propEnum.Property.DisplayName); });
		}

		public virtual bool Flush()
		{
			ICategoryLoader catLoader = (this.propertyGrid1.SelectedObject as ICategoryLoader);
			// An object that is not a loader has nothing to save, so Flush reports success;
			// otherwise the object's own result is passed on.
			return (catLoader == null) || catLoader.Flush();
		}

		#endregion

		private void propertyGrid1_PropertyValueChanged(object s, VisualHint.SmartPropertyGrid.PropertyChangedEventArgs e)
		{
			// Depends on LoadData having stored the designer.
			this.parentDesigner.Dirty = true;
		}
	}
}
