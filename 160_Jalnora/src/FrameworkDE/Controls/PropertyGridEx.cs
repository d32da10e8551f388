/*
 * Shows the properties of one object, or of several objects edited together as a "tandem"
 * selection, in a property grid. Rows are grouped under backslash-separated category paths or
 * sorted by display name, and a toolbar filter box narrows them. Setting InternalSelection
 * rebuilds the whole grid: it gathers descriptors, works out an order, creates categories through
 * GetCategory, places each row with GetPlace, and records rows in m_propertiesInGrid. Change
 * notifications from the selected object's property managers are hooked in OnSelectionChanged and
 * unhooked in RemoveEvents, and they drive RefreshProperty and RefreshDependants. CheckValue
 * restyles a row after almost every change, and filter typing is delayed through a
 * BackgroundWorker that marshals ForceSelection back to the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common;
using Jalnora.Common.Controls.Style;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Properties;
using Jalnora.FrameworkDE.Resources;
using VisualHint.SmartPropertyGrid;
using VisualHint.SmartPropertyGrid.JalnoraUI;
using PropertyManager = Jalnora.Common.Properties.PropertyManager;
using PropertySpecDescriptor = Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor;


namespace Jalnora.FrameworkDE.Controls
{
	/// <summary>
	/// The grid implements IFormContainer through Forms. Any code that uses the toolbar must keep
	/// the button order that InitToolbar builds.
	/// </summary>
	[System.Drawing.ToolboxBitmap(typeof(System.Windows.Forms.PropertyGrid))]
	public class PropertyGridEx : VisualHint.SmartPropertyGrid.PropertyGrid, IFormContainer
	{
		/// <summary>
		/// Static and shared by every instance. The constructor reads it once to add its menu
		/// items, so it must be set before the grid is created. SelectedObject and
		/// MissingDocumentation also consult it later.
		/// </summary>
		internal static IDocumentationIntegrator DocumentationIntegrator { get; set; }

		/// <summary>
		/// These are image indexes into imageList1, whose entries InitializeComponent adds in this
		/// order: 0 is the warning icon and 1 is the modified-row image. CheckValue writes -1 to
		/// clear a row's icon.
		/// </summary>
		private const int PROPERTY_ERROR = 0;
		private const int PROPERTY_MODIFED = 1;

		/// <summary>
		/// The object whose properties the rows show and edit. With a tandem selection this is the
		/// first element of m_tandemObjects.
		/// </summary>
		private object m_selectedObject;
		/// <summary>
		/// The PropertiesObject of the selected object, or null when it has none.
		/// AddPropertyDescriptor uses it to swap plain descriptors for PropertySpecDescriptors.
		/// </summary>
		private PropertiesObject m_selectedPropertyObject;
		/// <summary>
		/// Holds every descriptor shown, including nested child descriptors added by
		/// AddPropertyDescriptor. InternalSelection replaces it with an empty writable collection
		/// on each rebuild.
		/// </summary>
		private PropertyDescriptorCollection m_properties;
		/// <summary>
		/// While RefreshDependants reloads descriptors, this keeps the previous collection.
		/// UpdateAllDescriptors and GetPlace can then still find descriptors that vanished from the
		/// new one.
		/// </summary>
		private PropertyDescriptorCollection m_oldDescriptors;

		/// <summary>
		/// Maps a category segment name, or the root description, to its category row. GetCategory
		/// fills it and ClearProperties empties it.
		/// </summary>
		private IDictionary<string, PropertyEnumerator> m_categories = new Dictionary<string, PropertyEnumerator>();
		/// <summary>
		/// Maps a property name to its row. OnPropertyCreated keys rows by the dotted full name
		/// from GetPropertyFullName. InternalSelection and RefreshDependants also key rows by the
		/// plain descriptor name, and for top-level rows the two keys match.
		/// </summary>
		private IDictionary<string, PropertyEnumerator> m_propertiesInGrid = new Dictionary<string, PropertyEnumerator>();
		/// <summary>
		/// For index i, holds the descriptors of m_tandemObjects[i]. It is filled only when more
		/// than one object is selected, and every loop over it starts at 1 because index 0 is the
		/// displayed object itself.
		/// </summary>
		private IDictionary<int, PropertyDescriptorCollection> m_tandemProperties = new Dictionary<int, PropertyDescriptorCollection>();
		/// <summary>
		/// Never null: it has one element for a single selection and none when nothing is selected.
		/// </summary>
		private object[] m_tandemObjects = new object[0];

		/// <summary>
		/// The next row id. InternalSelection resets it to 1 before creating the root category, so
		/// the root always gets id 1, and ShowPropertyAll and SetVisibleParent stop climbing at
		/// that id.
		/// </summary>
		private int m_idCounter = 1;

		private GridContextMenu m_contextMenu = new GridContextMenu();
		/// <summary>
		/// Set only when a plain property row is selected. After a rebuild the name is tried first
		/// and the id is the fallback.
		/// </summary>
		private int m_lastSelectedPropertyId;
		private string m_lastSelectedPropertyName = string.Empty;

		/// <summary>
		/// onlyModified comes from a leading '*' in the filter text, and onlyModifiedButton from
		/// the third toolbar button. Either one makes Filter accept only PropertySpecDescriptors
		/// whose value is not the default.
		/// </summary>
		private bool onlyModified;
		private bool onlyModifiedButton;
		/// <summary>
		/// Property names in display order. GetPlace scans it to find the existing row that a new
		/// row must be inserted before.
		/// </summary>
		private IList<string> m_propertyOrder;

        //Filter.-
		private System.Windows.Forms.TextBox tbFilter;
        /// <summary>
        /// The lowercased name fragment that Filter matches against display names. ForceSelection
        /// derives it from the filter box, and an empty string means no text filter.
        /// </summary>
        private string m_filter;
        /// <summary>
        /// Whether the next TextChanged should act. Ordinary keys, OnClearFilter and InitToolbar
        /// set it; Up and Down clear it; and tbFilter_TextChanged always clears it at the end, so
        /// text set in code does not refilter.
        /// </summary>
        private bool m_filterActive;
        /// <summary>
        /// Set once the "Name=value" suggestions are built. Worker_DoWork clears it, so suggestions
        /// load at most once between two filter runs.
        /// </summary>
        bool m_stdValuesLoaded;
		/// <summary>
		/// Autocomplete candidates: display names accepted by Filter, or "DisplayName=value" pairs
		/// built from a converter's standard values.
		/// </summary>
		private readonly List<string> m_Options = new List<string>();
		/// <summary>
		/// Refilled from m_Options on every text change.
		/// </summary>
		private System.Windows.Forms.AutoCompleteStringCollection m_autoCompleteCollection = new System.Windows.Forms.AutoCompleteStringCollection();

        /// <summary>
        /// Remembers collapsed categories by display name, together with the display mode and
        /// filter text, so rebuilds keep the user's expand state.
        /// </summary>
        private CollapsingManager m_collapsingManager = new CollapsingManager();
		
		System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imageList1;

		//Toolbar de ordenamiento
		private System.Windows.Forms.ImageList toolbarImages;
		/// <summary>
		/// The grid's own sort mode. GetCategory reads it to decide whether category paths are
		/// honoured, and InternalSelection reads it to decide whether to sort by display name.
		/// </summary>
		private VisualHint.SmartPropertyGrid.PropertyGrid.DisplayModes m_displayMode;


		/// <summary>
		/// Names of properties reported changed by a property manager since the current object was
		/// selected. Rebuilds give their rows the modified icon, and the list is cleared when a
		/// different object is selected.
		/// </summary>
		private List<string> m_coloredProperties = new List<string>();


		/// <summary>
		/// Extra names that IsBrowsable treats as hidden even when their descriptor is browsable.
		/// Null means no extra names are hidden.
		/// </summary>
		public List<string> UIHiddenProperties;

		/// <summary>
		/// Raised after a row value changes, with a GridItemEx wrapping the row and its descriptor.
		/// </summary>
		public event System.Windows.Forms.PropertyValueChangedEventHandler PropertyValueChanged;

		/// <summary>
		/// Lowest index into m_propertyOrder that GetPlace starts from when the property is not in
		/// the order. A negative value is treated as 0.
		/// </summary>
		private int m_lowerIndex;
		/// <summary>
		/// The object whose events are currently hooked. It is either the selection itself or a
		/// list of PropertyManagers, and RemoveEvents chooses how to unhook from its type.
		/// </summary>
		private object m_previousObject;
		/// <summary>
		/// The root category row. RefreshProperty rewrites its display name when the root
		/// description changes.
		/// </summary>
		private PropertyEnumerator m_rootCategory;


		/// <summary>
		/// Delays filtering. Each run sleeps before applying the filter, so quick typing leads to
		/// one rebuild rather than one per key.
		/// </summary>
		private BackgroundWorker Worker = new BackgroundWorker();
		/// <summary>
		/// When false, CheckValue clears the modified icon, and only the warning icon remains.
		/// </summary>
		private bool m_markDirtyProps = true;

		/// <summary>
		/// InitializeComponent must run first because the image lists it builds are used by
		/// ImageList and by InitToolbar. Handlers are attached before InitToolbar, which may switch
		/// the sort mode; that call does nothing yet because m_selectedObject is still null.
		/// </summary>
		public PropertyGridEx()
		{
			InitializeComponent();

			RootCategoryTextColor = Color.FromArgb(92, 174, 229);
			SubCategoryTextColor = Color.FromArgb(92, 174, 229);

			onlyModified = false;
			onlyModifiedButton = false;

			ToolTipMode = VisualHint.SmartPropertyGrid.PropertyGrid.ToolTipModes.ToolTipsOnValuesAndLabels;
			this.DefaultFeel = this.GetRegisteredFeel("edit");
			// The custom draw manager gets the four expander icons from the tree control's shared
			// icon set.
			this.DrawManager = new VisualHint.SmartPropertyGrid.JalnoraUI.GxDrawManager(GxUltraTree.expandableIcons[0], GxUltraTree.expandableIcons[1], GxUltraTree.expandableIcons[2], GxUltraTree.expandableIcons[3]);
			((this.DrawManager as VisualHint.SmartPropertyGrid.JalnoraUI.GxDrawManager)).UseBoldFontForCategories = true;

			//Background para filas, columnas, cabezeras de categorias
            this.DrawingManager = VisualHint.SmartPropertyGrid.PropertyGrid.DrawManagers.LightColor;

			//Por defecto en modo readonly quedan grises los valores de las propiedades. Con este flag en true tomamos el color del header para no modificar el background
			this.ReadOnlyVisual = VisualHint.SmartPropertyGrid.PropertyGrid.ReadOnlyVisuals.ChangeForeColor;

			//Separacion entre el borde y el valor interior
			this.PropertyVerticalMargin = ScreenDPI.ScaleHeight(10);

			//Separacion entre espand y labels (categorias y sub)
			this.LeftColumnWidth = ScreenDPI.ScaleWidth(16);

            GridColor = Color.Silver;

            // Menu items are wired once here. PropertyGridEx_PropertySelectedEvent then shows or
            // hides them according to the kind of row selected.
            m_contextMenu.DefaultItem.Click += UseDefaultClick;
            m_contextMenu.DescriptionItem.Click += ShowDescriptionClick;
            m_contextMenu.DescriptionItem.Checked = false;
			m_contextMenu.ExpandRecursively.Click += ExpandRecursively_Click;
			m_contextMenu.ExpandAll.Click += ExpandAll_Click;
			m_contextMenu.CollapseAll.Click += CollapseAll_Click;
			m_contextMenu.CollapseRecursively.Click += CollapseRecursively_Click;

			// The description panel starts hidden because DescriptionItem was just left unchecked.
			CommentsVisibility = m_contextMenu.DescriptionItem.Checked;

			//Seteo de ancho y alto para que aparezca la propiedad "Description"
			CommentsHeight = ScreenDPI.ScaleWidth(80);
			this.Width = ScreenDPI.ScaleWidth(400);
			LabelColumnWidth = ScreenDPI.ScaleWidth(145);

			// Value changes, selection, expand state, resizing and display-mode changes all feed
			// the handlers below.
			PropertyChangedEvent += PropertyGridEx_PropertyChangedEvent;
			PropertySelectedEvent += PropertyGridEx_PropertySelectedEvent;
			PropertyExpandedEvent += PropertyGridEx_PropertyExpandedEvent;
			SizeChanged += PropertyGridEx_SizeChanged;
			DisplayModeChangedEvent += PropertyGridEx_DisplayModeChangedEvent;

			this.ImageList = imageList1;

			this.HyperLinkPropertyClickedEvent += this.PropertyGridEx_HyperLinkPropertyClickedEvent;
			this.Enter += PropertyGridEx_Enter;
			this.Leave += PropertyGridEx_Leave;
			
			// Documentation
			if (DocumentationIntegrator != null)
			{
				foreach (var menu in DocumentationIntegrator.GetMenuItems())
					m_contextMenu.MenuItems.Add(menu);
			}

			// Builds the toolbar buttons and filter box. The buttons need the image lists from
			// InitializeComponent.
			InitToolbar();

			// Cancellation is enabled so that tbFilter_TextChanged can cancel a pending run when
			// more text arrives.
			Worker.DoWork += Worker_DoWork;
			Worker.WorkerSupportsCancellation = true;
			Worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
		}


		/// <summary>
		/// On leaving the grid, the help keyword registered for the selected row is withdrawn.
		/// </summary>
		private void PropertyGridEx_Leave(object sender, EventArgs e)
		{
			RemoveHelpKeyword();
		}

		private void PropertyGridEx_Enter(object sender, EventArgs e)
		{
			// On entry, the help keyword is registered again for the current row. SetHelpKeyword
			// acts only while the grid has focus.
			SetHelpKeyword(SelectedPropertyEnumerator.Property);
		}

		/// <summary>
		/// Offered only on category rows (see the selection handler). The selected row and its
		/// SubCategory descendants are collapsed.
		/// </summary>
		void CollapseRecursively_Click(object sender, EventArgs e)
		{
			SetExpandedSubTree(SelectedPropertyEnumerator, false);
		}

		/// <summary>
		/// The same walk as above, but it expands the subtree.
		/// </summary>
		void ExpandRecursively_Click(object sender, EventArgs e)
		{
			SetExpandedSubTree(SelectedPropertyEnumerator, true);
		}

		/// <summary>
		/// Entries without a parent are skipped, so the root category stays open while every
		/// subcategory collapses.
		/// </summary>
		void CollapseAll_Click(object sender, EventArgs e)
		{
			foreach (PropertyEnumerator subCategory in m_categories.Values)
			{
				if (subCategory.HasParent())
					ExpandProperty(subCategory, false);
			}
        }

		/// <summary>
		/// Unlike CollapseAll, this also expands the root category.
		/// </summary>
		void ExpandAll_Click(object sender, EventArgs e)
		{
			foreach (PropertyEnumerator subCategory in m_categories.Values)
			{
				ExpandProperty(subCategory, true);
			}
		}

        /// <summary>
        /// Keeps the menu check mark and the description panel in step. Callers outside the grid
        /// use this too.
        /// </summary>
        public void SetShowDescription(bool option)
        {
            m_contextMenu.DescriptionItem.Checked = option;
            CommentsVisibility = option;
        }

        /// <summary>
        /// The menu item flips its own checked state.
        /// </summary>
        void ShowDescriptionClick(object sender, EventArgs e)
        {
            SetShowDescription(!m_contextMenu.DescriptionItem.Checked);
        }

        /// <summary>
        /// Does nothing on a read-only grid. The scoped cache shares cached lookups across the
        /// whole recursive reset.
        /// </summary>
        void UseDefaultClick(object sender, EventArgs e)
        {
            if (!ReadOnly)
            {
                using (GetScopedCache())
                {
                    ResetPropertyEnumerator(this.SelectedPropertyEnumerator);
                }   
            }
        }

        /// <summary>
        /// Expands or collapses the given row, then recurses only into children whose type is
        /// exactly SubCategory. Property rows with children keep their own state. The loop walks
        /// the children enumerator by Count and MoveNext.
        /// </summary>
        void SetExpandedSubTree(PropertyEnumerator subCategory, bool mode)
        {
            ExpandProperty(subCategory, mode);
            PropertyEnumerator it = subCategory.Children;
            for (int i = 0; i < it.Count; i++)
            {
                if (it.Property.GetType().Equals(typeof(SubCategory)))
                    SetExpandedSubTree(it, mode);
                it.MoveNext();
            }
        }

        /// <summary>
        /// Resets the row to its default when its descriptor is a PropertySpecDescriptor that can
        /// reset on the selected object. It then notifies and mirrors the reset to tandem objects,
        /// and finally recurses into the visible children. The row must be registered in
        /// m_propertiesInGrid under its full dotted name, as OnPropertyCreated does.
        /// </summary>
        private void ResetPropertyEnumerator(PropertyEnumerator propEnum)
        {
			// Reached when the enumerator points past the last row; there is nothing to reset.
			if (propEnum.Property == null)
				return;

            string name = propEnum.Property.Name;
		    string fullName = GetPropertyFullName(propEnum);
		    // The descriptor is taken from the row's own type descriptor context rather than from
		    // m_properties.
		    PropertySpecDescriptor descriptor = this.m_propertiesInGrid[fullName].Property.Value.GetTypeDescriptorContext(this.m_propertiesInGrid[fullName]).PropertyDescriptor as PropertySpecDescriptor;
			if (descriptor != null && descriptor.CanResetValue(this.m_selectedObject))
			{
				descriptor.ResetValue(this.m_selectedObject);
				if (this.PropertyValueChanged != null)
				{
					GridItem item = new GridItemEx(propEnum, this.m_properties[fullName]);
					PropertyValueChangedEventArgs e = new PropertyValueChangedEventArgs(item, null);
					// Restyles the row, for example removing the bold font now that the value is
					// back to the default.
					CheckValue(propEnum);
				}

				if (m_propertiesInGrid.ContainsKey(fullName))
				{
					// Running the change handler copies the reset value to tandem objects and
					// raises PropertyValueChanged. ResetTandemValues then also resets those
					// objects through their own descriptors.
					this.PropertyGridEx_PropertyChangedEvent(this, propEnum, new VisualHint.SmartPropertyGrid.PropertyChangedEventArgs(this.m_propertiesInGrid[fullName]));
					ResetTandemValues(name);
				}
				// Gives focus back to the grid after the menu command.
				this.Select();
			}

			// The children are reset too, so resetting a row with visible sub-rows resets all of
			// them.
			PropertyEnumerator enumerator = propEnum.Children.GetVisibleSiblingEnumerator();
			{
				for (int i = 0; i < enumerator.Count; i++)
				{
					ResetPropertyEnumerator(enumerator);
					enumerator.MoveNext();
				}
			}
		}

		/// <summary>
		/// Read by CheckValue on every restyle. Changing it affects rows only as they are next
		/// checked.
		/// </summary>
		public bool MarkDirtyProps
		{
			get { return this.m_markDirtyProps; }
			set { this.m_markDirtyProps = value; }
		}

		/// <summary>
		/// A display-mode change coming from the base grid rebuilds all rows for the current
		/// object.
		/// </summary>
		void PropertyGridEx_DisplayModeChangedEvent(object sender, System.EventArgs e)
		{
			InternalSelection = m_selectedObject;
		}

		/// <summary>
		/// Stores the state under the row's display name. InternalSelection and GetCategory read it
		/// to restore expansion after each rebuild.
		/// </summary>
		void PropertyGridEx_PropertyExpandedEvent(object sender, PropertyExpandedEventArgs e)
		{
			string categoryName = e.PropertyEnum.Property.DisplayName;
			bool expanded = e.Expanded;

			m_collapsingManager.SetCollapsed(categoryName, !expanded);
		}

		/// <summary>
		/// Hides the base property so the inner grid height can be adjusted whenever the panel is
		/// hidden.
		/// </summary>
		public bool CommentsVisibility
		{
			get
			{
				return base.CommentsVisibility;
			}
			set
			{
				base.CommentsVisibility = value;
				if (!this.CommentsVisibility)
					this.InternalGrid.Height -= this.BottomToolbarHeight;
			}
		}

		/// <summary>
		/// Every resize applies the same height adjustment while the description panel is hidden.
		/// </summary>
		void PropertyGridEx_SizeChanged(object sender, System.EventArgs e)
		{
			if (!this.CommentsVisibility)
				this.InternalGrid.Height -= this.BottomToolbarHeight;
		}

		/// <summary>
		/// Paints only the description area, trimmed by the bottom toolbar height, and only when it
		/// is visible.
		/// </summary>
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
		{
			if (CommentsVisibility)
			{
				Rectangle commentsRect = CommentsRect;
				commentsRect.Height -= BottomToolbarHeight;
				DrawCommentsArea(pe.Graphics, commentsRect);
			}
		}

		/// <summary>
		/// The first 6 pixels of the rectangle get the gap drawing and the rest gets the
		/// background. For a height of 80, the gap covers Y to Y+6 and the background the next 74
		/// pixels. Text is drawn only when the selected enumerator is not its own RightBound, which
		/// means no real row is selected. The text is inset by GlobalTextMargin plus one on every
		/// side.
		/// </summary>
		void DrawCommentsArea(Graphics graphics, Rectangle commentRect)
		{
			Rectangle areaRect = commentRect;
			areaRect.Height = 6;
			DrawManager.DrawCommentsGap(graphics, areaRect);
			areaRect.Y = areaRect.Bottom;
			areaRect.Height = commentRect.Height - 6;
			DrawManager.DrawCommentsBackground(graphics, areaRect);
			PropertyEnumerator current = SelectedPropertyEnumerator;
			if (current != current.RightBound)
			{
				areaRect.Inflate(-GlobalTextMargin - 1, -GlobalTextMargin - 1);
				DrawManager.DrawCommentText(graphics, areaRect, SelectedPropertyEnumerator);
			}
		}

		//Heigth toolbar inferior - Ver si se puede sacar de parentesis
		private int BottomToolbarHeight
		{
			get { return 0; }
		}

		/// <summary>
		/// Toolbar items 0 and 1 are the categorized and alphabetical buttons created by
		/// InitToolbar. Their checked states are kept exclusive by hand.
		/// </summary>
		public void OnSortByCategoy(object sender, System.EventArgs e)
		{
			((System.Windows.Forms.ToolStripButton)this.Toolbar.Items[0]).Checked = true;
			((System.Windows.Forms.ToolStripButton)this.Toolbar.Items[1]).Checked = false;
			SortByCategory();
		}

		/// <summary>
		/// The mode is stored before InternalSelection because the rebuild reads it in GetCategory
		/// and when ordering rows. Nothing happens if the mode is already active.
		/// </summary>
		private void SortByCategory()
		{
			if (m_displayMode != DisplayModes.CategorizedAlphabetical)
			{
				m_displayMode = DisplayModes.CategorizedAlphabetical;
				InternalSelection = m_selectedObject;

				m_collapsingManager.Mode = CollapsingManager.DisplayMode.Categoryzed;
			}
		}

		/// <summary>
		/// Mirror of OnSortByCategoy for the alphabetical button.
		/// </summary>
		private void OnSortAlphabetical(object sender, System.EventArgs e)
		{
			((System.Windows.Forms.ToolStripButton)this.Toolbar.Items[0]).Checked = false;
			((System.Windows.Forms.ToolStripButton)this.Toolbar.Items[1]).Checked = true;
			SortAlphabetical();
		}

		/// <summary>
		/// Toggles item 2's check and copies the new state into onlyModifiedButton in one
		/// expression. It then rebuilds so that Filter applies the flag.
		/// </summary>
		public void OnFilterModified(object sender, System.EventArgs e)
		{
			onlyModifiedButton = ((System.Windows.Forms.ToolStripButton)this.Toolbar.Items[2]).Checked = !((System.Windows.Forms.ToolStripButton)this.Toolbar.Items[2]).Checked;
			InternalSelection = m_selectedObject;
		}

		/// <summary>
		/// Mirror of SortByCategory. It also switches the collapsing manager to alphabetical mode.
		/// </summary>
		private void SortAlphabetical()
		{
			if (m_displayMode != VisualHint.SmartPropertyGrid.PropertyGrid.DisplayModes.Alphabetical)
			{
				m_displayMode = VisualHint.SmartPropertyGrid.PropertyGrid.DisplayModes.Alphabetical;
				InternalSelection = m_selectedObject;

				m_collapsingManager.Mode = CollapsingManager.DisplayMode.Alphabetical;
			}
		}

		/// <summary>
		/// Arms m_filterActive before emptying the box, so the resulting TextChanged starts a
		/// worker run. That run clears m_filter and rebuilds.
		/// </summary>
		private void OnClearFilter(object sender, System.EventArgs e)
		{
			if (tbFilter.Text != string.Empty)
			{
				m_filterActive = true;
				tbFilter.Text = string.Empty;
			}
		}


		/// <summary>
		/// Return handles the "Name=value" syntax and, optionally, a leading '*'. For "*Width=10",
		/// pos is 6, displayName is Substring(1, 5), "Width", and value is "10". Without the star,
		/// "Width=10" gives pos 5 and Substring(0, 5).
		/// </summary>
		private void tbFilter_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			System.Windows.Forms.Keys keyCode = e.KeyCode;
			switch (keyCode)
			{
				case System.Windows.Forms.Keys.Return:
					{
						m_filterActive = true;
						int pos = tbFilter.Text.IndexOf('=');
						// pos must be above 0, so text such as "=x" with no name before '=' goes
						// to the plain-text branch.
						if (pos > 0)
						{
							// setea la descripcion directamente. el "*" es para todo en campo verde
							bool isGreenFilter = tbFilter.Text[0] == '*';
							string displayName = tbFilter.Text.Substring(isGreenFilter ? 1 : 0, isGreenFilter ? pos - 1 : pos);
							string value = tbFilter.Text.Substring(pos + 1);

							PropertyDescriptor descriptor = FindDescriptor(displayName);
							if (descriptor != null && !descriptor.IsReadOnly)
							{
								try
								{
									// Converts the text with the descriptor's converter in the
									// current culture. A non-empty text that converts to null
									// counts as a format error. The error is logged and the box is
									// cut back to the name, with '*' kept and the caret moved to
									// the end.
									object newValue = descriptor.Converter.ConvertFrom(new TypeDescriptorContext(descriptor, SelectedObject),
																						   CultureInfo.CurrentCulture, value);
									if (value != string.Empty && newValue == null)
										throw new FormatException();

									descriptor.SetValue(SelectedObject, newValue);
									// The change handler copies the value to tandem objects and
									// raises PropertyValueChanged, and Recreate redraws the row.
									// If no row is registered under the descriptor name, the
									// lookup throws inside the try and is handled like a
									// conversion failure.
									PropertyGridEx_PropertyChangedEvent(this, new VisualHint.SmartPropertyGrid.PropertyChangedEventArgs(m_propertiesInGrid[descriptor.Name]));
									m_propertiesInGrid[descriptor.Name].Property.Value.Recreate();
								}
								catch (Exception ex)
								{
									ExceptionManager.LogException(ex);
									tbFilter.Text = (isGreenFilter ? "*" : "") + displayName;
									tbFilter.SelectionStart = tbFilter.Text.Length;
									tbFilter.SelectionLength = 0;
									e.Handled = true;
								}
							}
							else
							{
								// The name matched no descriptor or a read-only one, so the
								// "=value" part is dropped and nothing is set.
								tbFilter.Text = (isGreenFilter ? "*" : "") + displayName;
								tbFilter.SelectionStart = tbFilter.Text.Length;
								break;
							}
						}
						else
						{
							// Return with no '=' only moves the caret to the end. Filtering itself
							// runs from TextChanged through the worker.
							tbFilter.SelectionStart = tbFilter.Text.Length;
							tbFilter.SelectionLength = 0;
							e.Handled = true;
						}

						break;
					}
				// Arrow keys disarm filtering, so text changes they cause do not start another
				// filter run.
				case System.Windows.Forms.Keys.Up:
				case System.Windows.Forms.Keys.Down:
					{
						m_filterActive = false;
						break;
					}
				// Any other key arms filtering for the TextChanged that follows.
				default:
					{
						m_filterActive = true;
						break;
					}
			}
		}

		/// <summary>
		/// Compares case-insensitively, in the current culture, against the formatted display names
		/// of every descriptor, including hidden ones. When several match, the first is kept unless
		/// a later one is browsable and the kept one is not. If two descriptors both show "Name",
		/// one hidden and one visible, the visible one wins. Returns null when nothing matches.
		/// </summary>
		private PropertyDescriptor FindDescriptor(string displayName)
		{
			// Busca en todas las propiedades, busquedas posteriores vienen filtradas
			displayName = displayName.ToLower(CultureInfo.CurrentCulture);
			PropertyDescriptor found = null;
			foreach (PropertyDescriptor descriptor in m_properties)
			{
				if (GetDisplayName(descriptor).ToLower(CultureInfo.CurrentCulture) == displayName)
				{
					if (found == null ||
						(!IsBrowsable(found) && IsBrowsable(descriptor)))
					{
						found = descriptor;
					}
				}
			}
			return found;
		}

		/// <summary>
		/// Handles two cases, and each acts only when armed. Text without '=' schedules a delayed
		/// filter run, and text with '=' after the first character loads value suggestions. A
		/// leading '=' matches neither case.
		/// </summary>
		private void tbFilter_TextChanged(object sender, System.EventArgs e)
		{
			m_autoCompleteCollection.Clear();
			m_autoCompleteCollection.AddRange(m_Options.ToArray());

			if (m_filterActive && tbFilter.Text.IndexOf('=') < 0)
			{
				// A cancellation is already pending, so a run is still in flight and this change
				// is dropped.
				if (Worker.CancellationPending)
					return;

				// While a run is busy it is cancelled rather than queued. When the run completed
				// handler sees a cancelled run, it starts a new one with the box's current text.
				if (Worker.IsBusy)
				{
					Worker.CancelAsync();
					return;
				}

				// The text is passed as the argument, but ForceSelection reads tbFilter.Text
				// itself when it runs after the delay, so text typed during the delay is included.
				Worker.RunWorkerAsync(tbFilter.Text);
			}

			if (m_filterActive && tbFilter.Text.IndexOf('=') > 0)
			{
				bool isGreenFilter = tbFilter.Text[0] == '*';

				// Runs only once until the worker clears m_stdValuesLoaded. Disarming first means
				// the Text assignment below cannot re-enter this branch.
				if (!m_stdValuesLoaded)
				{
					m_filterActive = false;

					m_Options.Clear();

					int pos = tbFilter.Text.IndexOf('=');
					string displayName = tbFilter.Text.Substring(isGreenFilter ? 1 : 0, isGreenFilter ? pos - 1 : pos);
					PropertyDescriptor descriptor = FindDescriptor(displayName);

					if (descriptor != null && !descriptor.IsReadOnly)
					{
						TypeDescriptorContext context = new TypeDescriptorContext(descriptor, SelectedObject);
						// Only converters that support standard values add suggestions. Each value
						// becomes "DisplayName=text", using the converter's current-culture
						// string.
						if (descriptor.Converter.GetStandardValuesSupported(context))
						{
							TypeConverter.StandardValuesCollection VList = descriptor.Converter.GetStandardValues(context);
							foreach (Object val in VList)
							{
								string selectItem = descriptor.Converter.ConvertToString(context, CultureInfo.CurrentCulture, val);
								m_Options.Add(GetDisplayName(descriptor) + "=" + selectItem);
							}
						}
					}
					else
					{
						// A read-only or unknown name gets no suggestions, and the "=..." part is
						// removed from the box.
						tbFilter.Text = (isGreenFilter ? "*" : "") + displayName;
						tbFilter.SelectionStart = tbFilter.Text.Length;
					}
				}
				m_stdValuesLoaded = true;
			}
			// Always disarms at the end, so later TextChanged events caused by code do nothing
			// until a key or OnClearFilter arms filtering again.
			m_filterActive = false;
        }

        /// <summary>
        /// Runs on the UI thread after a worker run. Errors are logged through their inner
        /// exception. A run reported as cancelled is restarted with the current filter text.
        /// </summary>
        void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ExceptionManager.LogException(e.Error.InnerException);
                return;
            }

            if (e.Cancelled)
            {
                Worker.RunWorkerAsync(this.tbFilter.Text);
            }
        }

        /// <summary>
        /// Turns the box text into filter state, then rebuilds. Examples: "*wid" sets onlyModified
        /// and m_filter "wid"; "*" alone shows every modified row; "Wid=3" gives "wid"; "*Wid=3"
        /// gives Substring(1, 3), lowercased to "wid". m_Options is cleared first because Filter
        /// refills it with each display name it accepts.
        /// </summary>
        public void ForceSelection()
        {
            m_Options.Clear();

            if (tbFilter.Text != string.Empty && tbFilter.Text[0] == '*')
            {
                onlyModified = true;
                m_filter = (tbFilter.Text.Length > 1 ? (tbFilter.Text.IndexOf('=') >= 0 ? tbFilter.Text.Substring(1, tbFilter.Text.IndexOf('=') - 1).ToLower(CultureInfo.CurrentCulture) : tbFilter.Text.Substring(1)).ToLower(CultureInfo.CurrentCulture) : string.Empty);
            }
            else
            {
                onlyModified = false;
                m_filter = tbFilter.Text.IndexOf('=') >= 0 ? tbFilter.Text.Substring(0, tbFilter.Text.IndexOf('=')).ToLower(CultureInfo.CurrentCulture) : tbFilter.Text.ToLower(CultureInfo.CurrentCulture);
            }

	        // The collapsing manager gets the raw text, including any '*' or '=' part.
	        m_collapsingManager.Filter = tbFilter.Text;
            // Rebuilds with the new filter. Afterwards every category is expanded so that matching
            // rows are on screen.
            InternalSelection = m_selectedObject;

            // expande todas las marcas
            foreach (PropertyEnumerator subCategory in m_categories.Values)
                ExpandProperty(subCategory, true);
		}

		/// <summary>
		/// The getter returns the last plain property row the user selected. The setter looks up
		/// m_propertiesInGrid by key, scrolls to the row and selects it, and ignores unknown names.
		/// </summary>
		public string SelectedPropertyName
		{
			get
			{
				return m_lastSelectedPropertyName;
			}
			set
			{
				PropertyEnumerator property;
				if (m_propertiesInGrid.TryGetValue(value, out property))
				{
					EnsureVisible(property);
					SelectProperty(property);
				}
			}
		}

        /// <summary>
        /// Runs on a worker thread. The one-second sleep is the typing delay. Invoke then runs
        /// ForceSelection on the UI thread and waits for it, and clearing m_stdValuesLoaded
        /// afterwards lets the next "Name=" text load suggestions again.
        /// </summary>
        void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            System.Threading.Thread.Sleep(1000);
            UIServices.Environment.Invoke(new Action(ForceSelection));

            m_stdValuesLoaded = false;
        }

        /// <summary>
        /// Clears only the suggestions. The filter text and m_filter survive a selection change, so
        /// the new object is filtered the same way.
        /// </summary>
        private void ResetFilter()
        {
            m_Options.Clear();
        }

		/// <summary>
		/// Only rows whose Property type is exactly Property get the reset and description items,
		/// plus the context menu itself. Reset is enabled only when the plain name maps to a
		/// writable PropertySpecDescriptor. Other rows with a Property, such as categories, get the
		/// recursive expand and collapse items instead. The help keyword follows the selection in
		/// either case.
		/// </summary>
		void PropertyGridEx_PropertySelectedEvent(object sender, PropertySelectedEventArgs e)
		{
			if (e.SelectedPropertyEnumerator.Property?.GetType() == typeof(VisualHint.SmartPropertyGrid.Property))
			{
				this.ContextMenu = m_contextMenu;
				m_lastSelectedPropertyName = SelectedPropertyEnumerator.Property.Name;
				m_lastSelectedPropertyId = SelectedPropertyEnumerator.Property.Id;
				PropertySpecDescriptor descriptor = m_properties[m_lastSelectedPropertyName] as PropertySpecDescriptor;
				m_contextMenu.DefaultItem.Enabled = descriptor != null && !descriptor.IsReadOnly;
				m_contextMenu.DefaultItem.Visible = true;
				m_contextMenu.DescriptionItem.Enabled = true;
				m_contextMenu.DescriptionItem.Visible = true;
				m_contextMenu.ExpandRecursively.Enabled = false;
				m_contextMenu.ExpandRecursively.Visible = false;
				m_contextMenu.CollapseRecursively.Enabled = false;
				m_contextMenu.CollapseRecursively.Visible = false;
			}
			else if (e.SelectedPropertyEnumerator.Property != null)
			{
				m_contextMenu.DefaultItem.Enabled = false;
				m_contextMenu.DefaultItem.Visible = false;
				m_contextMenu.DescriptionItem.Enabled = false;
				m_contextMenu.DescriptionItem.Visible = false;
				m_contextMenu.ExpandRecursively.Enabled = true;
				m_contextMenu.ExpandRecursively.Visible = true;
				m_contextMenu.CollapseRecursively.Enabled = true;
				m_contextMenu.CollapseRecursively.Visible = true;
			}

            SetHelpKeyword(e.SelectedPropertyEnumerator.Property);
		}

		/// <summary>
		/// Looks up the descriptor by the row's plain name. Only modal UITypeEditors are opened,
		/// against a context built from the descriptor and the selected object.
		/// </summary>
		void PropertyGridEx_HyperLinkPropertyClickedEvent(object sender, VisualHint.SmartPropertyGrid.PropertyHyperLinkClickedEventArgs e)
		{
			PropertyDescriptor descriptor = this.m_properties[e.PropertyEnum.Property.Name];
			System.Drawing.Design.UITypeEditor uitypeedit = descriptor.GetEditor(typeof(System.Drawing.Design.UITypeEditor)) as System.Drawing.Design.UITypeEditor;
			if (uitypeedit != null)
			{
				if (uitypeedit.GetEditStyle() == System.Drawing.Design.UITypeEditorEditStyle.Modal)
				{
					uitypeedit.EditValue(new TypeDescriptorContext(descriptor, this.m_selectedObject), null, descriptor.GetValue(m_selectedObject));
				}
			}
		}

		/// <summary>
		/// The base event gives no enumerator, so the currently selected row is the one restyled.
		/// </summary>
		void PropertyGridEx_PropertyChangedEvent(object sender, VisualHint.SmartPropertyGrid.PropertyChangedEventArgs e)
		{
			PropertyGridEx_PropertyChangedEvent(sender, SelectedPropertyEnumerator, e);
		}

		/// <summary>
		/// Copies the row's new value into every other tandem object by plain name. When
		/// PropertyValueChanged has subscribers and m_properties knows the name, it restyles
		/// propEnum and raises the event with a GridItemEx. Restyling is otherwise left to
		/// OnPropertyChanged.
		/// </summary>
		void PropertyGridEx_PropertyChangedEvent(object sender, VisualHint.SmartPropertyGrid.PropertyEnumerator propEnum, VisualHint.SmartPropertyGrid.PropertyChangedEventArgs e)
		{
			if (e != null && e.PropertyEnum != null)
			{
				PropertyEnumerator selected = e.PropertyEnum;
				string fullName = GetPropertyFullName(selected);

				if (selected.Property != null && selected.Property.Name != null && selected.Property.Value != null)
				{
					string name = e.PropertyEnum.Property.Name;

					PopulateTandemValues(name, selected.Property.Value.GetValue());

					if (PropertyValueChanged != null)
					{
						if (m_properties != null && m_properties[name] != null)
						{
							GridItem item = new GridItemEx(selected, this.m_properties[name]);
							PropertyValueChangedEventArgs e2 = new PropertyValueChangedEventArgs(item, null);
							CheckValue(propEnum);
							PropertyValueChanged(this, e2);
						}
					}
				}
			}
		}

		/// <summary>
		/// Starts at 1 because index 0 is the displayed object, which the grid already changed. The
		/// name must exist in each object's descriptors; IsCommonProperty only lets such rows be
		/// shown when several objects are selected.
		/// </summary>
		void ResetTandemValues(string name)
		{
			for (int i = 1; i < m_tandemObjects.Length; i++)
			{
				m_tandemProperties[i][name].ResetValue(m_tandemObjects[i]);
			}
		}

		/// <summary>
		/// Same indexing as ResetTandemValues, but it writes the new value instead of resetting.
		/// </summary>
		void PopulateTandemValues(string name, object newValue)
		{
			for (int i = 1; i < m_tandemObjects.Length; i++)
			{
				m_tandemProperties[i][name].SetValue(m_tandemObjects[i], newValue);
			}
		}

		/// <summary>
		/// An explicit readOnly of true always wins. Otherwise a KBObject takes its read-only state
		/// from its object manager.
		/// </summary>
		public void SetSelectedObject(object @object, bool readOnly)
		{
			this.ReadOnly = readOnly;
			if (!readOnly && @object is KBObject)
			{
				KBObject o = @object as KBObject;
				ReadOnly = o.KB.ObjectManager.IsObjectReadonly(o);
			}
			SetSelectedInternal(@object);
		}

		/// <summary>
		/// Checks KBObjects in order and stops at the first read-only one, which makes the whole
		/// selection read-only.
		/// </summary>
		public void SetSelectedObjects(object[] objects, bool readOnly)
		{
			this.ReadOnly = readOnly;
			if (!readOnly)
			{
				foreach (object @object in objects)
				{
					if (@object is KBObject)
					{
						KBObject o = @object as KBObject;
						ReadOnly = o.KB.ObjectManager.IsObjectReadonly(o);
						if (ReadOnly)
							break;
					}
				}
			}

			SetSelectedInternal(objects);
		}

		/// <summary>
		/// The getter returns the tandem array: one element for a single selection and none when
		/// empty. The setter marks the grid read-only for null or when any IDescriptive reports
		/// read-only, then loads the selection.
		/// </summary>
		public object[] SelectedObjects
		{
			get
			{
				return m_tandemObjects;
			}
			set
			{
				if (value == null)
					ReadOnly = true;
				else
				{
					ReadOnly = false;
					foreach (object @object in value)
					{
						if (@object is IDescriptive && ((IDescriptive)@object).IsReadOnly)
						{
							ReadOnly = true;
							break;
						}
					}
				}

				SetSelectedInternal(value);
			}
		}

		/// <summary>
		/// A null array only unhooks events, and an empty array changes nothing. Tandem descriptors
		/// are loaded before InternalSelection because IsCommonProperty and the rebuild read them.
		/// Expanding is allowed only for a single object. OnSelectionChanged is called again after
		/// the rebuild; it unhooks before hooking, so handlers are never attached twice.
		/// </summary>
		private void SetSelectedInternal(object[] value)
		{
			if ((value != null) && (value.Length != 0))
			{
                this.Expandable = value.Length <= 1;

				m_tandemObjects = value;
				LoadTandemProperties(value);
				InternalSelection = value[0];
				OnSelectionChanged();
			}
			else if (value == null)
			{
				this.RemoveEvents();
			}
		}

		/// <summary>
		/// Read-only state comes from IDescriptive. When a documentation integrator is set,
		/// documentation for every property name is loaded before the rebuild, so
		/// MissingDocumentation gives answers during CheckValue.
		/// </summary>
		public object SelectedObject
		{
			get
			{
				return this.m_selectedObject;
			}
			set
			{
				ReadOnly = (value is IDescriptive && ((IDescriptive)value).IsReadOnly);
				if (DocumentationIntegrator != null && value is IDescriptive)
				{
					var properties = new List<string>();
					foreach (PropertyDescriptor descriptor in GetProperties(value))
						properties.Add(descriptor.Name);

					DocumentationIntegrator.LoadDocumentation(((IDescriptive)value).ToString(), properties);
				}
				SetSelectedInternal(value);
			}
		}

		/// <summary>
		/// Tandem descriptors are dropped because a single object does not need them. Null tears
		/// everything down: events, rows, descriptors, order, root category and the base grid's
		/// selected object. m_propertyOrder is left as an empty list rather than null.
		/// </summary>
		private void SetSelectedInternal(object value)
		{
			m_tandemProperties.Clear();

			if (value != null)
			{
				m_tandemObjects = new object[] { value };
				this.Expandable = true;
				InternalSelection = value;
			}
			else
			{
				this.RemoveEvents();

				this.ClearProperties();
				m_tandemObjects = new object[0];
				this.m_selectedObject = null;
				this.m_selectedPropertyObject = null;
				this.m_properties = null;
				this.m_oldDescriptors = null;
				this.m_propertyOrder = new List<string>();
				this.m_rootCategory = null;
				this._selectedObject = null;
			}
		}

		/// <summary>
		/// Unhooks according to the shape OnSelectionChanged stored: a dependant notifier, a list
		/// of PropertyManagers, or an object with a PropertiesObject. A single PropertyManager is
		/// stored wrapped in a list, so the list branch covers it. The branch order must match the
		/// subscribing code.
		/// </summary>
		void RemoveEvents()
		{
			if (m_previousObject != null)
			{
				if (m_previousObject is IHasDependantNotifier)
				{
					((IHasDependantNotifier)m_previousObject).OnHasDependant -=
						new PropertyCauseDependantValidation(obj_OnHasDependant);
					((IHasDependantNotifier)m_previousObject).OnFullDependant -=
						new EventHandler(obj_OnHasFullDependant);
				}
				else if (m_previousObject is IList<PropertyManager>) // propertiesextenders
				{
					foreach (PropertyManager obj in (IList<PropertyManager>)m_previousObject)
					{
						obj.OnValueChanged -= new PropertyValueChangedHandler(obj_OnValueChanged);
						obj.OnValueError -= OnValueError;
						obj.OnHasDependant -= new PropertyCauseDependantValidation(obj_OnHasDependant);
						obj.OnFullDependant -= new EventHandler(obj_OnHasFullDependant);
					}
				}
				else
				{
					PropertiesObject pm = GetPropertiesObject(m_previousObject);
					if (pm != null)
					{
						pm.OnHasDependant -= new PropertyCauseDependantValidation(obj_OnHasDependant);
						pm.OnValueError -= new PropertyValueErrorHandler(OnValueError);
						pm.PropertyValueChanged -= new PropertyValueChangedHandler(obj_OnValueChanged);
					}
				}

				m_previousObject = null;
			}
		}

		/// <summary>
		/// Passing a null array unhooks every event from the selected object before the base
		/// control is disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
            SetSelectedInternal((object[])null);

			base.Dispose(disposing);
		}


		/// <summary>
		/// Keys run from 0, so key 0 is the displayed object itself. A single object leaves the
		/// dictionary empty, which the loops that start at 1 rely on.
		/// </summary>
		void LoadTandemProperties(object[] objects)
		{
			m_tandemProperties.Clear();
			if (objects.Length > 1)
			{
				int key = 0;
				foreach (object o in objects)
				{
					m_tandemProperties.Add(key, GetProperties(o));
					++key;
				}
			}
		}

		/// <summary>
		/// Hooks only the displayed object, never other tandem objects. A notifier object gets
		/// dependant events, and an object that extends properties gets every extender's
		/// PropertyManager hooked and stored as a list. Any other object is handled below.
		/// </summary>
		void OnSelectionChanged()
		{
			RemoveEvents();
			ResetFilter();

			m_previousObject = SelectedObject;
			if (SelectedObject is IHasDependantNotifier)
			{
				((IHasDependantNotifier)SelectedObject).OnHasDependant +=
					new PropertyCauseDependantValidation(obj_OnHasDependant);
				((IHasDependantNotifier)SelectedObject).OnFullDependant +=
					new EventHandler(obj_OnHasFullDependant);
			}
			else if (SelectedObject is IExtendsPropertiesMultiple)
			{
				List<PropertyManager> propMgrs = new List<PropertyManager>();
				foreach (ICustomTypeDescriptor desc in ((IExtendsPropertiesMultiple)SelectedObject).GetPropertiesExtenders())
				{
					PropertyManager pm = desc.GetPropertyOwner(null) as PropertyManager;
					if (pm != null)
					{
						pm.OnValueChanged += new PropertyValueChangedHandler(obj_OnValueChanged);
						pm.OnValueError += OnValueError;
						pm.OnHasDependant += new PropertyCauseDependantValidation(obj_OnHasDependant);
						pm.OnFullDependant += new EventHandler(obj_OnHasFullDependant);
						propMgrs.Add(pm);
					}
				}
				m_previousObject = propMgrs;
			}
			else
			{
				// The owner is taken from the PropertiesObject's descriptor first, and from the
				// object itself if it is an ICustomTypeDescriptor. A PropertyManager found this
				// way is hooked and stored in a list. Failing that, the PropertiesObject's own
				// events are hooked, and m_previousObject stays the selected object.
				PropertiesObject pmo = GetPropertiesObject(SelectedObject);

				{
					PropertyManager pm = null;
					if (pmo != null)
						pm = ((ICustomTypeDescriptor)pmo).GetPropertyOwner(null) as PropertyManager;
					else if (SelectedObject is ICustomTypeDescriptor)
						pm = ((ICustomTypeDescriptor)SelectedObject).GetPropertyOwner(null) as PropertyManager;

					if (pm != null)
					{
						pm.OnValueChanged += new PropertyValueChangedHandler(obj_OnValueChanged);
						pm.OnValueError += OnValueError;
						pm.OnHasDependant += new PropertyCauseDependantValidation(obj_OnHasDependant);
						pm.OnFullDependant += new EventHandler(obj_OnHasFullDependant);
						m_previousObject = new List<PropertyManager>() { pm };
					}
					else if (pmo != null)
					{
						pmo.PropertyValueChanged += new PropertyValueChangedHandler(obj_OnValueChanged);
						pmo.OnValueError += OnValueError;
						pmo.OnHasDependant += new PropertyCauseDependantValidation(obj_OnHasDependant);
					}
				}
			}
		}

		/// <summary>
		/// Guards against re-entry: refreshing the row can raise another error notification, which
		/// is ignored while this flag is set.
		/// </summary>
		bool m_OnErrorSuspended = false;
		/// <summary>
		/// Marks the named descriptor's ValueError and refreshes its row, so CheckValue shows the
		/// warning icon. Names that do not map to a PropertySpecDescriptor are skipped.
		/// </summary>
		void OnValueError(object sender, string name, bool error)
		{
			if (!m_OnErrorSuspended)
			{
				m_OnErrorSuspended = true;
				if (m_properties[name] is PropertySpecDescriptor)
				{
					(m_properties[name] as PropertySpecDescriptor).ValueError = true;
					RefreshProperty(name);
				}
				m_OnErrorSuspended = false;
			}
		}

		PropertiesObject GetPropertiesObject(object obj)
		{
			return PropertiesObject.GetFrom(obj);
		}

		/// <summary>
		/// May arrive from another thread, and then re-posts itself to the UI thread. The name is
		/// remembered so the modified icon survives later rebuilds.
		/// </summary>
		void obj_OnValueChanged(object sender, PropertyValueChangedArgs e)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action(() => { obj_OnValueChanged(sender, e); }));
				return;
			}

			if (!m_coloredProperties.Contains(e.Name))
				m_coloredProperties.Add(e.Name);

			RefreshProperty(e.Name);

		}

        /// <summary>
        /// A change that affects the whole property set rebuilds every row.
        /// </summary>
        void obj_OnHasFullDependant(object sender, EventArgs e)
        {
            InternalSelection = m_selectedObject;
        }

		/// <summary>
		/// Suppresses nested dependant notifications while one refresh is running. Notifications
		/// with no affected properties are ignored.
		/// </summary>
		bool DependatsSuspended = false;
		void obj_OnHasDependant(object sender, PropertyValueChangedArgs e)
		{
			if (DependatsSuspended || e.PropertiesAffected.Length == 0)
				return;

			// Re-posts to the UI thread before the suspension flag is set, so the posted call is
			// not blocked by it.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action(() => { obj_OnHasDependant(sender, e); }));
				return;
			}

			DependatsSuspended = true;
			try
			{
				// Redraw is off while rows change. m_refreshed is cleared so that each dependant
				// is handled once per notification.
				SetRedraw(false);
				this.SuspendLayout();
				m_refreshed.Clear();
				RefreshDependants(e.PropertiesAffected, e.Name);
				SetRedraw(true);

				Refresh();
			}
			finally
			{
				// Layout resumes and the flag clears even if the refresh throws.
				this.ResumeLayout();
				DependatsSuspended = false;
			}
		}

		/// <summary>
		/// Names already handled in the current dependant refresh. This stops cycles: if A lists B
		/// and B lists A, B is refreshed, then A, and the next recursion finds B recorded and
		/// stops.
		/// </summary>
		List<string> m_refreshed = new List<string>();

        //Refresca la properties si es que forma parte de la grilla
        private void RefreshProperty(string name)
        {
            // Properties whose converter exposes child properties return early without a refresh.
            // Every registered row whose lowercased key begins with name is recreated and
            // restyled, and the exact row also gets the modified icon. The root caption is then
            // recomputed, because the changed value may feed it.
            using (GetScopedCache())
            {
                PropertyDescriptor prop = m_properties[name];
				//Si la propiedad es de tipo expandible no refresca, de lo contrario cambia a propiedad simple
				if (prop != null)
				{
					TypeDescriptorContext context = new TypeDescriptorContext(prop, m_selectedObject);
					if (prop.Converter.GetPropertiesSupported(context))
						return;
				}

                foreach (string key in m_propertiesInGrid.Keys)
                {
                    if (key.ToLower(CultureInfo.CurrentCulture).StartsWith(name) && m_propertiesInGrid[key].Property.Value != null)
                    {
                        m_propertiesInGrid[key].Property.Value.Recreate();
                        CheckValue(m_propertiesInGrid[key]);
                    }
                }



                PropertyEnumerator propEnum;
                if (m_propertiesInGrid.TryGetValue(name, out propEnum) && propEnum.Property != null)
                {
                    propEnum.Property.Value.Recreate();
                    propEnum.Property.ImageIndex = PROPERTY_MODIFED;
                    CheckValue(propEnum);
                }

                // root refresh
                SetRootDescription(m_properties);
                if (this.m_rootCategory != null)
                    this.m_rootCategory.Property.DisplayName = this.m_rootDescription;
            }
        }

        /// <summary>
        /// Adds back every descriptor from before the reload that the new collection lacks, so rows
        /// still on screen keep finding their descriptors by name.
        /// </summary>
        void UpdateAllDescriptors()
		{
			foreach (PropertyDescriptor prop in m_oldDescriptors)
			{
				if (!m_properties.Contains(prop)) m_properties.Add(prop);
			}
		}

		/// <summary>
		/// A name listed in UIHiddenProperties overrides the descriptor's own Browsable flag.
		/// </summary>
		private bool IsBrowsable(PropertyDescriptor property)
		{
			if (UIHiddenProperties != null && UIHiddenProperties.Contains(property.Name))
			{
				return false;
			}
			return property.IsBrowsable;
		}

		/// <summary>
		/// Reloads descriptors first, because dependants may have appeared or changed. Each
		/// dependant not yet handled that passes Filter is processed. An existing row is recreated
		/// and restyled, and its parent's visibility is re-evaluated; a missing browsable one is
		/// created in its category at the place GetPlace finds. Then that dependant's own
		/// Dependants are handled recursively. Any exception is logged and ends the rest of the
		/// pass.
		/// </summary>
		private void RefreshDependants(IEnumerable<string> dependants, string propName)
		{
			try
			{
				m_oldDescriptors = m_properties;
				PropertyDescriptorCollection propColl = GetProperties(m_selectedObject);
				PropertyDescriptor[] propArr = new PropertyDescriptor[propColl.Count];
				propColl.CopyTo(propArr, 0);
				// Copying into a collection built with readOnly false makes it writable for
				// UpdateAllDescriptors; the collection TypeDescriptor returns can be read-only.
				m_properties = new PropertyDescriptorCollection(propArr, false);
				UpdateAllDescriptors();

				foreach (string name in dependants)
				{
					if (!m_refreshed.Contains(name))
					{
						m_refreshed.Add(name);
						PropertyDescriptor prop = m_properties[name];

						if (prop != null && this.Filter(prop))
						{
							if (m_propertiesInGrid.ContainsKey(name) && m_propertiesInGrid[name].Property != null && m_propertiesInGrid[name].Property.Value != null)
							{
								m_propertiesInGrid[name].Property.Value.Recreate();
								CheckValue(m_propertiesInGrid[name]);
								SetVisibleParent(m_propertiesInGrid[name]);
							}
							else if (!m_propertiesInGrid.ContainsKey(name) && this.IsBrowsable(prop))
							{
								// GetCategory may create hidden subcategories, so the whole chain
								// is unhidden before the new row is placed.
								PropertyEnumerator category = this.GetCategory(prop);
								this.ShowPropertyAll(category);

								PropertyEnumerator place = this.GetPlace(prop);
								PropertyEnumerator p = null;
								// The CustomPropertyFeel attribute on the property type chooses
								// between a hyperlink row, a bitmap row and a normal edit row.
								var suggestAttrib = this.GetCustomFeel(prop.PropertyType);

								if (place != null)
								{
									if (suggestAttrib != null && suggestAttrib.PropertyFeel == CustomPropertyFeelAttribute.Feel.Link)
									{
										if (this.IsBrowsable(prop))
										{
											p = this.InsertHyperLinkProperty(place, m_idCounter++, prop.Name, GetDisplayName(prop), prop.Description);
										}

									}
									else if (suggestAttrib != null && suggestAttrib.PropertyFeel == CustomPropertyFeelAttribute.Feel.Bitmap)
									{
										if (this.IsBrowsable(prop))
										{
											p = this.InsertBitmapProperty(place, m_idCounter++, prop.Name, GetDisplayName(prop), prop.Description, prop.GetValue(this.m_selectedObject));
										}
									}
									else
									{
										p = this.InsertProperty(place, this.m_idCounter++, GetDisplayName(prop), m_selectedObject, prop.Name, prop.Description);
									}

								}
								else
								{
									if (suggestAttrib != null && suggestAttrib.PropertyFeel == CustomPropertyFeelAttribute.Feel.Link)
									{
										if (this.IsBrowsable(prop))
										{
											p = this.AppendHyperLinkProperty(category, m_idCounter++, prop.Name, GetDisplayName(prop), prop.Description);
										}
									}
									else if (suggestAttrib != null && suggestAttrib.PropertyFeel == CustomPropertyFeelAttribute.Feel.Bitmap)
									{
										if (this.IsBrowsable(prop))
										{
											p = this.AppendBitmapProperty(category, m_idCounter++, prop.Name, GetDisplayName(prop), prop.Description, prop.GetValue(this.m_selectedObject));
										}
									}
									else
									{
										p = this.AppendProperty(category, m_idCounter++, GetDisplayName(prop), this.m_selectedObject, prop.Name, prop.Description);
									}

								}
								if (p != null)
								{
									// Registered by plain name, which RefreshProperty and later
									// dependant passes look up.
									this.m_propertiesInGrid[name] = p;
									CheckValue(p);
								}

							}


							var descriptor = prop as PropertySpecDescriptor;
							if (descriptor != null)
							{
								var newDependants = descriptor.Dependants;
								if (newDependants.Length != 0)
								{
									this.RefreshDependants(newDependants, prop.Name);
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
			}
		}

		/// <summary>
		/// Shows the given category and each ancestor. It stops at the root, which has id 1, or at
		/// an enumerator with no property.
		/// </summary>
		void ShowPropertyAll(PropertyEnumerator prop)
		{
			while (prop.Property != null && prop.Property.Id != 1)
			{
				this.ShowProperty(prop, true);
				prop = prop.Parent;
			}
		}

		/// <summary>
		/// A parent category is shown if any of its child rows, the given one included, is visible,
		/// and hidden otherwise. The check repeats upward until the root, id 1, or the top is
		/// reached.
		/// </summary>
		void SetVisibleParent(PropertyEnumerator prop)
		{
			if (prop.Parent.Property == null || prop.Parent.Property.Id == 1)
				return;

			PropertyEnumerator it = prop.GetSiblingEnumerator();
			PropertyEnumerator current = it.MoveFirst();
			bool visible = false;
			while (current.Property != null)
			{
				if (current.Property.Visible)
				{
					visible = true;
					break;
				}
				current = it.MoveNext();
			}
			this.ShowProperty(prop.Parent, visible);
			SetVisibleParent(prop.Parent);
		}

		/// <summary>
		/// Returns the existing row that prop should be inserted before, or null to append it to
		/// its category. The scan starts at prop's index in m_propertyOrder, or at m_lowerIndex
		/// when prop is not listed, and takes the first later name already in the grid. With order
		/// [A, B, C] and only C shown, adding A returns C when both share a category.
		/// </summary>
		PropertyEnumerator GetPlace(PropertyDescriptor prop)
		{
			int i;
				if (m_lowerIndex >= 0)
			{
				i = m_lowerIndex;
			}
			else
			{
				i = 0;
			}
			if (m_propertyOrder.Contains(prop.Name))
			{
				i = m_propertyOrder.IndexOf(prop.Name);
			}

			for (int j = i; j < m_propertyOrder.Count; j++)
			{
				PropertyEnumerator existent;
				if (m_propertiesInGrid.TryGetValue(m_propertyOrder[j], out existent) && existent.Property != null)
				{
					PropertyDescriptor existentDescriptor = m_properties[existent.Property.Name];
					if (existentDescriptor == null)
					{
						existentDescriptor = this.m_oldDescriptors?[existent.Property.Name] as PropertyDescriptor;
					}

					if (existentDescriptor != null && this.m_properties[prop.Name] != null)
					{
						PropertyEnumerator category = GetCategory(existentDescriptor);
						PropertyEnumerator category2 = GetCategory(m_properties[prop.Name]);

						// If the next shown row lies in another category: when both are top-level,
						// that row's category is returned; otherwise the scan stops and the
						// category fallback below decides.
						if (category2 != category)
						{
							if (category.HasParent() || category2.HasParent())
								break;

							return category;
						}
						return existent;
					}
				}
			}

			// Fallback: the first category after prop's category, in m_categories, whose parent is
			// prop's category. Plain rows are then inserted before that category's subcategories;
			// with none, the result is null and the row is appended.
			PropertyEnumerator parent = this.GetCategory(prop);
			bool c = false;
			foreach (PropertyEnumerator pe in this.m_categories.Values)
			{
				if (c && pe.Parent == parent)
					return pe;

				if (pe == parent)
					c = true;
			}

			return null;
		}

		/// <summary>
		/// Rebuilds every row for value, and a null value is ignored. Setting the same object again
		/// still rebuilds, which is how filter, sort and dependant changes take effect. The steps
		/// run in order: detect a new object, compute the order, clear, create the root, then add
		/// descriptors and rows, then restore the selection.
		/// </summary>
		object InternalSelection
		{
			set
			{
				if (value != null)
				{
                    using (GetScopedCache())
                    {
                        bool newObject = false;
						// Compared by reference. A different object drops the remembered modified
						// names.
						if (m_selectedObject != value)
						{
							m_coloredProperties.Clear();
							m_selectedObject = value;
							this._selectedObject = value;
							newObject = true;
						}

						PropertiesObject pm = GetPropertiesObject(value);

						// A changed PropertiesObject for the same object also counts as a new
						// selection and rehooks events.
						if (pm != m_selectedPropertyObject)
						{
							this.m_selectedPropertyObject = pm;
							newObject = true;
						}

						if (newObject)
						{
							this.OnSelectionChanged();
						}

                        // The order comes from the PropertiesObject when one exists. Otherwise it
                        // is built below.
                        m_propertyOrder = null;

                        PropertiesObject ppo = GetPropertiesObject(m_selectedObject);
                        if (ppo != null)
                        {
                            m_propertyOrder = new List<string>(ppo.Order);
                            m_lowerIndex = 0;
                        }
						// reset grid values
						SetRedraw(false);
						// Clears the base grid rows and both lookup maps before anything is
						// recreated.
						this.ClearProperties();
						// Only descriptors carrying Browsable(true) get rows. Nested child
						// descriptors are still added to m_properties without rows.
						Attribute[] filter = new Attribute[] { BrowsableAttribute.Yes };

						PropertyDescriptorCollection collection = this.GetProperties(this.m_selectedObject);
						// Resetting the counter before the root category is created gives the root
						// id 1.
						m_idCounter = 1;
						this.SetRootDescription(collection);

						// The fallback groups names by category in order of first appearance.
						// Descriptors X (A), Y (B), Z (A) give the order [X, Z, Y].
						if (m_propertyOrder == null || m_propertyOrder.Count == 0)
						{
							m_propertyOrder = new List<string> ();
							var catProps = new Dictionary<string, List<PropertyDescriptor>>();
							foreach (PropertyDescriptor desc in collection)
							{
								if (!catProps.ContainsKey(desc.Category))
								{
									catProps.Add(desc.Category, new List<PropertyDescriptor>());
								}
								catProps[desc.Category].Add(desc);
							}

							foreach (string category in catProps.Keys)
							{
								
								foreach (PropertyDescriptor pd in catProps[category])
								{
									m_propertyOrder.Add(pd.Name);
								}
								
							}
							m_lowerIndex = 0;
						}

						// Alphabetical mode replaces any order with one sorted by formatted
						// display name.
						if (m_displayMode == VisualHint.SmartPropertyGrid.PropertyGrid.DisplayModes.Alphabetical)
						{
							m_propertyOrder = System.Linq.Enumerable.ToList(
								collection.Cast<PropertyDescriptor>().OrderBy(p => GetDisplayName(p)).Select(c => c.Name));
						}
						// Starts an empty writable collection; AddPropertyDescriptor fills it with
						// the descriptors and their nested children.
						this.m_properties = new PropertyDescriptorCollection(new PropertyDescriptor[0], false);
						// Creates the root category first, under m_rootDescription, so GetCategory
						// finds it by that key.
						this.OnAddCategory(this.m_rootDescription);

						// add properties
						foreach (PropertyDescriptor prop in collection)
						{
							// With several objects the "Name" property is skipped entirely: it
							// gets no descriptor and no row.
							if (m_tandemObjects.Length == 1 || prop.Name != "Name")
							{
								this.AddPropertyDescriptor(prop, this.m_selectedObject);
								// Category rows must exist before GetPlace, which compares
								// categories of existing rows.
								PropertyEnumerator category = GetCategory(prop); 

								PropertyEnumerator parent;
								
								parent = this.GetPlace(prop);

								// Rows appear only for descriptors marked browsable, common to all
								// tandem objects, and accepted by Filter.
								if (prop.Attributes.Contains(filter) && this.IsCommonProperty(prop))
								{
									if (Filter(prop))

									{
										// The expand state comes from the collapsing manager,
										// keyed by the property's display name.
										bool expanded = !m_collapsingManager.IsCollapsed(GetDisplayName(prop));
										PropertyEnumerator pr;
										// Subcategories are created hidden. Only those that
										// receive at least one row accepted by the filter are
										// shown, so a filter hides empty categories.
										for (pr = category; pr.Parent.Property != null; pr = pr.Parent)
										{
											ShowProperty(pr, true);
										}

										PropertyEnumerator p = null;
										// The same row-kind choice as in RefreshDependants.
										// IsBrowsable also drops names listed in
										// UIHiddenProperties.
										var suggestAttrib = this.GetCustomFeel(prop.PropertyType);
										if (parent != null)
										{
											if (suggestAttrib != null && suggestAttrib.PropertyFeel == CustomPropertyFeelAttribute.Feel.Link)
											{

												if (IsBrowsable(prop))
												{
													p = this.InsertHyperLinkProperty(parent, this.m_idCounter++, prop.Name, GetDisplayName(prop), prop.Description);
												}
											}
											else if (suggestAttrib != null && suggestAttrib.PropertyFeel == CustomPropertyFeelAttribute.Feel.Bitmap)
											{
												if (IsBrowsable(prop))
												{
													p = this.InsertBitmapProperty(parent, this.m_idCounter++, prop.Name, GetDisplayName(prop), prop.Description, prop.GetValue(this.m_selectedObject));
												}
											}
											else
											{
												if (IsBrowsable(prop))
												{
													p = this.InsertProperty(parent, this.m_idCounter++, GetDisplayName(prop), m_selectedObject, prop.Name, prop.Description);
												}
											}

										}
										else
										{
											if (suggestAttrib != null && suggestAttrib.PropertyFeel == CustomPropertyFeelAttribute.Feel.Link)
											{
												if (IsBrowsable(prop))
												{
													p = this.AppendHyperLinkProperty(category, m_idCounter++, prop.Name, GetDisplayName(prop), prop.Description);
												}
											}
											else if (suggestAttrib != null && suggestAttrib.PropertyFeel == CustomPropertyFeelAttribute.Feel.Bitmap)
											{
												if (IsBrowsable(prop))
												{
													p = this.AppendBitmapProperty(category, m_idCounter++, prop.Name, GetDisplayName(prop), prop.Description, prop.GetValue(this.m_selectedObject));
												}
											}
											else
											{
												if (IsBrowsable(prop))
												{
													p = this.AppendProperty(category, m_idCounter++, GetDisplayName(prop), this.m_selectedObject, prop.Name, prop.Description);
												}
											}
										}

										if (p != null)
										{
											// Keeps the modified icon for properties changed
											// earlier on this same object.
											if (m_coloredProperties.Contains(prop.Name))
												p.Property.ImageIndex = PROPERTY_MODIFED;

											// Registered by plain name; OnPropertyCreated has
											// already registered it by full name, which is the
											// same for top-level rows.
											this.m_propertiesInGrid[prop.Name] = p;
											ExpandProperty(p, expanded);
										}
									}
								}
							}
						}

						// Turns redraw back on and repaints once, after all rows are built.
						SetRedraw(true);
						Refresh();

						PropertyEnumerator selected;
						// Selection is restored by the last name first. Failing that, the last id
						// is used; since ids are handed out again in creation order, it finds the
						// row created at that position.
						if (m_propertiesInGrid.ContainsKey(m_lastSelectedPropertyName))
						{
							selected = m_propertiesInGrid[m_lastSelectedPropertyName];
						}
						else
						{
							selected = FindProperty(m_lastSelectedPropertyId);
						}
						
						if (selected != null)
							this.SelectProperty(selected.GetVisibleDeepEnumerator());
					}
				}
			}
		}

		/// <summary>
		/// Read inside a scoped cache so values fetched by descriptors during the call are shared.
		/// The returned collection may be read-only.
		/// </summary>
		PropertyDescriptorCollection GetProperties(object obj)
		{
		    using (GetScopedCache())
		    {
                return TypeDescriptor.GetProperties(obj);
            }
		}

		/// <summary>
		/// Replaces the descriptor with the PropertiesObject's PropertySpecDescriptor of the same
		/// name when there is one. For values whose converter exposes child properties, it adds
		/// each child descriptor recursively, with that value as the owner. A null value stops the
		/// descent.
		/// </summary>
		void AddPropertyDescriptor(PropertyDescriptor property, object owner)
		{
			PropertyDescriptor prop = property;

			if (m_selectedPropertyObject != null)
			{
				PropertySpecDescriptor newPropDesc = m_selectedPropertyObject.GetPropertyDescriptor(property.Name);
				if (newPropDesc != null)
				{
					prop = newPropDesc;
				}
			}
			this.m_properties.Add(prop);
			TypeConverter propConverter = prop.Converter;
			TypeDescriptorContext ctx = new TypeDescriptorContext(prop, owner);
			if (propConverter.GetPropertiesSupported(ctx))
			{
				object value = prop.GetValue(owner);
				if (value != null)
				{
					PropertyDescriptorCollection children = propConverter.GetProperties(ctx, value);

					foreach (PropertyDescriptor p in children)
					{
						if (p != null)
						{
							this.AddPropertyDescriptor(p, value);
						}
					}
				}
			}
		}

		/// <summary>
		/// Clears the base grid rows and both maps together, so no map entry can point at a removed
		/// row.
		/// </summary>
		void ClearProperties()
		{
            Clear();

            m_categories.Clear();
			m_propertiesInGrid.Clear();
		}

		/// <summary>
		/// The caption of the root category and its key in m_categories. With several objects that
		/// share one IDescriptive type, such as descriptions "A" and "B" of type "Table", it reads
		/// "Table: A, B". Mixed or non-descriptive selections keep the "multiple objects" message.
		/// A single plain object gives "ClassName: " followed by its Name value, or its ToString
		/// when Name is empty.
		/// </summary>
		string m_rootDescription;
		void SetRootDescription(PropertyDescriptorCollection properties)
		{

            if (m_tandemObjects.Length > 1)
			{
                m_rootDescription = Messages.Multipleobjects;
			}
            
			// mismo tipo de objeto y tiene IDescriptive => "type: desc1, desc2"
			// en otro caso, si hay seleccion, "type: object"
			string type = null;
			List<string> descriptions = new List<string>();
			bool useTandem = true;
			foreach (object obj in m_tandemObjects)
			{
				IDescriptive descriptive = obj as IDescriptive;
				if (descriptive == null)
				{
					useTandem = false;
					break;
				}

				if (type == null)
					type = descriptive.Type;
				else if (type != descriptive.Type)
				{
					useTandem = false;
					break;
				}
					

				descriptions.Add(descriptive.Description);
			}

			if (useTandem)
			{
				m_rootDescription = type + ": " + string.Join(", ", descriptions);
				return;
			}

			if (m_tandemObjects.Length == 1)
			{
				string displayName = m_selectedObject.ToString();

				string name = PropertyAccessor.GetValueString(m_selectedObject, "Name");
				if (!string.IsNullOrEmpty(name))
					displayName = name;

				m_rootDescription = m_selectedObject.GetType().Name + ": " + displayName;
			}
		}

		/// <summary>
		/// Sends the fixed window message to this control's handle with 1 or 0. Callers turn redraw
		/// off before bulk row changes and back on afterwards.
		/// </summary>
		private void SetRedraw(bool redraw)
		{ 
			SendMessage(this.Handle, 11, redraw ? 1 : 0, 0);
		}

		[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage")]
		private static extern int SendMessage(IntPtr A_0, int A_1, int A_2, int A_3);

		/// <summary>
		/// Also has side effects: it tints the filter box while a text filter is active and adds
		/// each accepted display name to m_Options. With m_filter "wid", "Width" passes. When
		/// either modified flag is set, only PropertySpecDescriptors with a non-default value pass,
		/// because &amp;&amp; binds tighter than ||.
		/// </summary>
		bool Filter(PropertyDescriptor prop)
		{
	
			if (m_filter.Length == 0)
			{
				tbFilter.BackColor = SystemColors.Window;
				if (onlyModified || onlyModifiedButton)
				{
					PropertySpecDescriptor pdesc = prop as PropertySpecDescriptor;
					return pdesc != null && !pdesc.IsDefaultValue;
				}
				return true;

			}

			tbFilter.BackColor = SystemColors.Info;

			PropertySpecDescriptor pDesc = prop as PropertySpecDescriptor;
			string value = GetDisplayName(prop);
			if (value.ToLower(System.Globalization.CultureInfo.CurrentCulture).Contains(m_filter))
			{
				if (!onlyModified && !onlyModifiedButton || (pDesc != null && !pDesc.IsDefaultValue))
				{
					m_Options.Add(value);
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// True only when a text filter is set and the category's display name contains it.
		/// </summary>
		bool PreFilterCategories(PropertyEnumerator category)
		{
			if (m_filter.Length == 0)
				return false;

			if (category.Property.DisplayName.ToLower().Contains(m_filter))
				return true;

			return false;
		}
	

		/// <summary>
		/// A PropertySpecDescriptor supplies its own formatted name. Any other descriptor has its
		/// DisplayName passed through the shared description formatter. Filtering, searching,
		/// sorting and row labels all use this text.
		/// </summary>
		private static string GetDisplayName(PropertyDescriptor prop)
		{
			PropertySpecDescriptor pDesc = prop as PropertySpecDescriptor;
			if (pDesc != null)
				return pDesc.FormattedDisplayName;

			return Jalnora.Common.Helpers.Strings.Format.GetDescription(prop.DisplayName);
		}

		/// <summary>
		/// With several objects, every other object must have a descriptor of the same name and the
		/// same descriptor class, with the same Browsable flag. Otherwise the row is left out. A
		/// single selection always passes.
		/// </summary>
		bool IsCommonProperty(PropertyDescriptor property)
		{
			if (m_tandemObjects.Length > 1)
			{
				Type type = property.GetType();
				string name = property.Name;
				for (int i = 1; i < m_tandemObjects.Length; i++)
				{
					PropertyDescriptor field = m_tandemProperties[i][name];
					if (field == null || field.GetType() != type || field.IsBrowsable != property.IsBrowsable)
						return false;
				}
			}
			return true;
		}

		/// <summary>
		/// In categorized mode the first path segment always maps to the root, and each later
		/// segment becomes a subcategory created hidden. For "\General\Layout\Size", the leading
		/// backslash is stripped and "General" becomes the root. "Layout" is created under the root
		/// and "Size" under "Layout", and the "Size" row is returned. A category without a
		/// backslash, or alphabetical mode, yields the root.
		/// </summary>
		PropertyEnumerator GetCategory(PropertyDescriptor property)
		{
			string category = property.Category;

			int i = 0;
			PropertyEnumerator father = null;

			if (m_displayMode == DisplayModes.CategorizedAlphabetical)
			{
				if (category.IndexOf('\\') == 0)
					category = category.Substring(1);

				while (category.IndexOf('\\') > 0)
				{
					string prefix = category.Substring(0, category.IndexOf('\\'));
					int prefixSize = prefix.Length;

					if (i == 0)
						prefix = this.m_rootDescription;

					if (!m_categories.ContainsKey(prefix))
					{
						if (i == 0) this.OnAddCategory(prefix);
						else
						{
							father = this.AppendSubCategory(father, this.m_idCounter++, prefix);
							this.ExpandProperty(father, !m_collapsingManager.IsCollapsed(prefix));
							this.m_categories.Add(prefix, father);
							this.ShowProperty(father, false);
                        }
					}

					// At the first level prefix has been swapped for the root description, so
					// father becomes the root row created just above if it was missing.
					father = m_categories[prefix];
					category = category.Substring(prefixSize);
					i++;

					if (category.IndexOf('\\') == 0)
						category = category.Substring(1);
				}
			}

			if (i == 0)
				category = this.m_rootDescription;

			if (!m_categories.ContainsKey(category))
			{
				if (i == 0)
				{
					this.OnAddCategory(category);
				}
				else
				{
					this.OnAddSubCategory(category, father);
				}
			}

			return m_categories[category];
		}

		/// <summary>
		/// This wrapper and the next one are where category creation happens, with the root as a
		/// top-level row and subcategories under a parent row.
		/// </summary>
		void OnAddCategory(string category)
		{
			this.AddCategory(category);
		}
		void OnAddSubCategory(string category, PropertyEnumerator subCategory)
		{
			this.AddSubCategory(category, subCategory);
		}

		/// <summary>
		/// A subcategory starts hidden, with its expand state taken from the collapsing manager; it
		/// is shown only when a row in it passes the filter.
		/// </summary>
		void AddSubCategory(string category, PropertyEnumerator subCategory)
		{
			PropertyEnumerator pe = this.AppendSubCategory(subCategory, this.m_idCounter++, category);
			this.m_categories.Add(category, pe);
			this.ExpandProperty(pe, !m_collapsingManager.IsCollapsed(category));
			this.ShowProperty(pe, false);
		}

		/// <summary>
		/// Each call creates a new root row and makes it m_rootCategory.
		/// </summary>
		void AddCategory(string category)
		{
			this.m_rootCategory = this.AppendRootCategory(this.m_idCounter++, category);
			this.m_categories[category] = this.m_rootCategory;
		}

		/// <summary>
		/// Attaches a validator from a UIValidatorAttribute on the property type. Failing that, a
		/// PropertySpecDescriptor's "UIValidResolver" flag names a type to load. A load failure is
		/// logged and the row gets no validator.
		/// </summary>
		void SetUIValidator(PropertyEnumerator prop)
		{
			if (prop.Property != null && m_properties[prop.Property.Name] != null)
			{
				PropertyDescriptor p = m_properties[prop.Property.Name];
				Type type = p.PropertyType;
				AttributeCollection attributes = TypeDescriptor.GetAttributes(type);
				UIValidatorAttribute validator = attributes[typeof(UIValidatorAttribute)] as UIValidatorAttribute;

				if (validator == null && p is PropertySpecDescriptor)
				{
					string typeAttribute;
					if (((PropertySpecDescriptor)p).Definition.HasFlag("UIValidResolver", out typeAttribute))
					{
						try
						{
							validator = new UIValidatorAttribute(Jalnora.Common.Properties.TypeLoader.GetType(typeAttribute));
						}
						catch(Exception ex)
						{
							ExceptionManager.LogException("PropertyGridEx - Loading UI Type Resolver", ex);
						}
					}
				}

				if (validator != null)
				{
					prop.Property.Value.Validator = new CustomUIValidator(prop.Property.Name, m_selectedObject, validator.Validator);
				}

			}
		}

		/// <summary>
		/// Reads the attribute from the property's type, not from the property. Returns null when
		/// the type has none.
		/// </summary>
		CustomPropertyFeelAttribute GetCustomFeel(Type propType)
		{
			AttributeCollection attributes = TypeDescriptor.GetAttributes(propType);
			CustomPropertyFeelAttribute suggestCustomFeel = attributes[typeof(CustomPropertyFeelAttribute)] as CustomPropertyFeelAttribute;
			return suggestCustomFeel;
		}

		/// <summary>
		/// A Default feel on the property type installs a CustomEditFeel with the attribute's
		/// suggestion. An IsPassword attribute on the property then installs the masked edit feel,
		/// and because it runs second it wins.
		/// </summary>
		void SetUITypeEditor(PropertyEnumerator prop)
		{
			if (prop.Property != null && m_properties[prop.Property.Name] != null)
			{
				Type type = m_properties[prop.Property.Name].PropertyType;
				CustomPropertyFeelAttribute suggestCustomFeel = this.GetCustomFeel(type);
				if (suggestCustomFeel != null && suggestCustomFeel.PropertyFeel == CustomPropertyFeelAttribute.Feel.Default)
				{
					prop.Property.Feel = new CustomEditFeel(this, suggestCustomFeel.Suggest);
				}

				AttributeCollection attributes = m_properties[prop.Property.Name].Attributes;
				IsPasswordAttribute suggestIsPassword = attributes[typeof(IsPasswordAttribute)] as IsPasswordAttribute;
				if (suggestIsPassword != null)
				{
					prop.Property.Feel = this.GetRegisteredFeel("editpwd");
					prop.Property.IsPassword = true;
				}
			}
		}


		/// <summary>
		/// Must be set before the rows are built, because OnPropertyCreated copies it into each row
		/// when the row is created. UseDefaultClick also checks it.
		/// </summary>
		public bool ReadOnly
		{
			get;
			set;
		}

		/// <summary>
		/// Runs for every row the base grid creates, including nested rows. Each row is registered
		/// under its full dotted name unless that enumerator is already registered. A read-only
		/// grid makes every value read-only; otherwise an IDescriptive2 instance decides for each
		/// descriptor. The "IgnoreReadonly" flag overrides both. The editor feel, validator and
		/// styling follow.
		/// </summary>
		protected override void OnPropertyCreated(VisualHint.SmartPropertyGrid.PropertyCreatedEventArgs e)
		{
			base.OnPropertyCreated(e);

			if (e.PropertyEnum.Property != null && !m_propertiesInGrid.Values.Contains(e.PropertyEnum))
			{
				m_propertiesInGrid[PropertyGridEx.GetPropertyFullName(e.PropertyEnum)] = e.PropertyEnum;
				PropertyTypeDescriptorContext context = e.PropertyEnum.Property.Value?.GetTypeDescriptorContext(e.PropertyEnum);
				if (e.PropertyEnum.Property.Value != null)
				{
					if (this.ReadOnly || (context.Instance is IDescriptive2))
					{
						bool isContentReadonly = this.ReadOnly || ( context.Instance as IDescriptive2 ).IsContentPropertyReadOnly( context.PropertyDescriptor );
						var spec = context.PropertyDescriptor as PropertySpecDescriptor;
						if ( spec != null && spec.Definition.HasFlag( "IgnoreReadonly" ) )
							isContentReadonly = false;

						e.PropertyEnum.Property.Value.ReadOnly = isContentReadonly;
					}
				}
			}
			//Asocia el editor correspondiente si tiene descripcion
			this.SetUITypeEditor(e.PropertyEnum);
			this.SetUIValidator(e.PropertyEnum);
			CheckValue(e.PropertyEnum);

		}

		/// <summary>
		/// Walks up the parents, stopping at the first parent whose Property is null or whose Name
		/// is empty. Parent names are appended nearest first: Inner under Mid under Outer gives
		/// "Mid.Outer.Inner".
		/// </summary>
		private static string GetPropertyFullName(PropertyEnumerator propertyEnum)
		{
			string ret = "";
			for (PropertyEnumerator prop = propertyEnum; prop.Parent.Property != null
				&& prop.Parent.Property.Name != ""; prop = prop.Parent)
			{
				ret = ret + prop.Parent.Property.Name + ".";
			}
			ret += propertyEnum.Property.Name;
			return ret;
		}



		/// <summary>
		/// Forces white category and subcategory backgrounds whenever a light or custom colour
		/// manager is active.
		/// </summary>
		protected override void OnDrawingManagerChanged(System.EventArgs e)
		{
                if (this.DrawingManager == DrawManagers.CustomColor || this.DrawingManager == DrawManagers.LightColor || this.DrawManager is LightColorDrawManager)
			{
				LightColorDrawManager dm = ((LightColorDrawManager)(this.DrawManager));
				dm.SetCategoryBackgroundColors(Color.White, Color.White);
				dm.SetSubCategoryBackgroundColors(Color.White, Color.White);
			}
		}

		/// <summary>
		/// Compares the row's value with each other tandem object through invariant-culture
		/// strings, so 10 and an equal value of another type that converts to "10" count as the
		/// same. The first mismatch, or null on only one side, sets DifferentValues and stops. A
		/// missing descriptor stops the comparison and leaves the flag as it was.
		/// </summary>
		void CheckDifferentValues(VisualHint.SmartPropertyGrid.PropertyEnumerator property)
		{
			if (m_tandemObjects.Length > 1 && property.Property.Value != null)
			{
				string name = property.Property.Name;
				object value = property.Property.Value.GetValue();
				for (int i = 1; i < m_tandemObjects.Length; i++)
				{
					PropertyDescriptor field = m_tandemProperties[i][name];
					if (field == null) break;
					object valueNow = field.GetValue(m_tandemObjects[i]);
					string valStr = "";
					if (valueNow != null)
					{
						valStr = field.Converter.ConvertToInvariantString(new TypeDescriptorContext(field, m_tandemObjects[i]), valueNow);
					}
					string valStrProperty = "";
					if (value != null)
					{
						PropertyTypeDescriptorContext context = property.Property.Value.GetTypeDescriptorContext(property);
						valStrProperty = context.PropertyDescriptor.Converter.ConvertToInvariantString(context, value);
					}

					if ((valueNow == null && value != null) ||
						(value == null && valueNow != null) ||
						(valueNow != null && value != null && (field == null || valStrProperty != valStr)))
					{
						property.Property.DifferentValues = true;
						break;
					}
					else
						property.Property.DifferentValues = false;
				}
			}
		}

		/// <summary>
		/// True only with an integrator and an IDescriptive selection, when the integrator reports
		/// the entry missing or the descriptor has no description. A true result puts the warning
		/// icon on the row.
		/// </summary>
		bool MissingDocumentation(PropertySpecDescriptor descriptor)
		{
			return DocumentationIntegrator != null && SelectedObject is IDescriptive &&
				(DocumentationIntegrator.IsMissedDocumentation(((IDescriptive)SelectedObject).ToString(), descriptor.Name) || string.IsNullOrEmpty(descriptor.Description));
		}

		/// <summary>
		/// Applies only to rows with a value that are registered under their full dotted name. The
		/// font is reset to the grid's font and made bold when the value can be reset and is not
		/// the default. An error, invalid value or missing documentation sets the warning icon and
		/// expands all ancestors so the row shows. Otherwise the modified icon is kept only while
		/// MarkDirtyProps is true.
		/// </summary>
		protected void CheckValue(VisualHint.SmartPropertyGrid.PropertyEnumerator propEnum)
		{
			CheckDifferentValues(propEnum);

			if (propEnum.Property?.Value != null)
			{
				string name = GetPropertyFullName(propEnum);
				if (m_propertiesInGrid.ContainsKey(name) && m_propertiesInGrid[name] != null)
				{
					PropertyTypeDescriptorContext ctx = propEnum.Property.Value.GetTypeDescriptorContext(propEnum);
					bool canReset = ctx.PropertyDescriptor.CanResetValue(ctx.Instance);
					propEnum.Property.Value.Font = this.Font;
					var pDesc = ctx.PropertyDescriptor as PropertySpecDescriptor;
					if (pDesc != null)
					{
						if (canReset && pDesc != null && !pDesc.IsDefaultValue)
						{
							propEnum.Property.Value.Font = new Font(propEnum.Property.Value.Font, FontStyle.Bold);
						}
						// The modified icon is kept only if it was already set; this call never
						// adds it. RefreshProperty and rebuilds add it.
						int newIndex = propEnum.Property.ImageIndex == PROPERTY_MODIFED ? PROPERTY_MODIFED : -1;
						if (pDesc.ValueError || !pDesc.HasValidValue || this.MissingDocumentation(pDesc))
						{
							propEnum.Property.ImageIndex = PROPERTY_ERROR;
							// Si la category n existe aun en la UI, se queda expanded hasta q  pueda verse

							var parent = propEnum;
							while (parent.HasParent())
							{
								parent = parent.Parent;
								this.ExpandProperty(parent, true);
							}
						}
						else
						{
							propEnum.Property.ImageIndex = this.MarkDirtyProps ? newIndex : -1;
						}
					}
					else
					{
						if (!this.MarkDirtyProps)
							propEnum.Property.ImageIndex = -1;
					}
				}
			}
		}

		/// <summary>
		/// The base grid handles the edit first, so the restyle sees the new value.
		/// </summary>
		protected override void OnPropertyChanged(VisualHint.SmartPropertyGrid.PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
			CheckValue(e.PropertyEnum);

		}

		/// <summary>
		/// The order of images matters. imageList1 entries 0 and 1 are the icon indexes used by
		/// CheckValue, and toolbarImages 0 to 2 are the images of the first three toolbar buttons.
		/// </summary>
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertyGridEx));
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.toolbarImages = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			//
			// imageList1
			//
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList1.Images.Add("warningIcon.gif", Jalnora.Common.Controls.Resources.Resources.Warning.ResizeIconDPI());
			this.imageList1.Images.Add("verde.ico", (System.Drawing.Image)Jalnora.FrameworkDE.Resources.Images.NewProperty);

			this.imageList1.Images.SetKeyName(0, "warningIcon.gif");
			this.imageList1.Images.SetKeyName(1, "verde.ico");

			//
			// toolbarImages
			//
			this.toolbarImages.ImageSize = ScreenDPI.DefaultImageSize;
			this.toolbarImages.Images.AddRange(new System.Drawing.Image[] {
				Jalnora.FrameworkDE.Resources.Images.PropertyGridCategorized.ToBitmap(),
				Jalnora.FrameworkDE.Resources.Images.PropertyGridSorted.ToBitmap(),
					Jalnora.FrameworkDE.Resources.Images.PropertyGridModified.ToBitmap()});
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Builds items in a fixed order: 0 categorized, 1 alphabetical, 2 modified filter, then
		/// separator, label, filter box and clear button. Handlers address the first three by
		/// index. m_filterActive starts armed so the first typing filters, and m_filter starts from
		/// the box text so Filter works before any typing.
		/// </summary>
		private void InitToolbar()
		{
			this.ToolbarVisibility = true;
			this.Toolbar.Renderer = CustomToolStripRenderer.CreateInstance();

			this.Toolbar.SuspendLayout();

			this.Toolbar.ImageScalingSize = ScreenDPI.DefaultImageSize;

			this.Toolbar.Items.Clear();
			ToolStripButton button = new ToolStripButton { Image = toolbarImages.Images[0], ImageTransparentColor = System.Drawing.Color.Magenta, ToolTipText = Messages.Categorized };
			button.Click += OnSortByCategoy;
			button.Checked = true;
			this.Toolbar.Items.Add(button);

			button = new ToolStripButton { Image = toolbarImages.Images[1], ImageTransparentColor = System.Drawing.Color.Magenta, ToolTipText = Messages.Alphabetic };
			button.Click += OnSortAlphabetical;
			this.Toolbar.Items.Add(button);

			button = new ToolStripButton { Image = toolbarImages.Images[2], ImageTransparentColor = System.Drawing.Color.White, ToolTipText = Messages.Modified };
			button.Click += OnFilterModified;
			this.Toolbar.Items.Add(button);

			this.Toolbar.Items.Add(new ToolStripSeparator());

			this.Toolbar.Items.Add(new ToolStripLabel(Messages.Filter));

			//Se visualiza un textbox para filtrar
            var trstxb = new ToolStripSpringTextBox {Margin = new Padding(3, 3, 3, 3), Size = new Size(ScreenDPI.ScaleWidth(this.Width), ScreenDPI.ScaleHeight(23))};

            this.Toolbar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.Toolbar.AutoSize = true;

            m_filterActive = true;
			tbFilter = trstxb.TextBox;
			tbFilter.TextChanged += tbFilter_TextChanged;
			tbFilter.KeyDown += tbFilter_KeyDown;
			this.Toolbar.Items.Add(trstxb);

			//Botón de acceso rápido que limpia el filtro
            button = new ToolStripButton { ToolTipText = Messages.ClearFilter };
			button.Click += OnClearFilter;
			this.Toolbar.Items.Add(button);
			button.Image = new Bitmap(((Jalnora.FrameworkDE.Resources.Images.ActionDelete)).ToBitmap(), ScreenDPI.DefaultImageSize);
			
			this.Toolbar.ResumeLayout();
			this.Toolbar.PerformLayout();
			
            m_filter = tbFilter.Text.ToLower(CultureInfo.CurrentCulture);

			// When the collapsing manager reports categorized mode, the grid switches to
			// alphabetical mode and checks its button. No rows are built yet because nothing is
			// selected.
			if (m_collapsingManager.Mode == CollapsingManager.DisplayMode.Categoryzed)
				OnSortAlphabetical(this, null);
		}

            //Filter.-
            public bool FilterContainsFocus { get { return tbFilter.ContainsFocus; } }
            /// <summary>
            /// FilterCanUndo and the members below expose the filter box's focus, selection, undo
            /// and clipboard operations, so a host can send edit commands to it.
            /// </summary>
            public bool FilterCanUndo { get { return tbFilter.CanUndo; } }
            public int FilterSelectionLength { get { return tbFilter.SelectionLength; } }

            public void FilterSelectAll() { tbFilter.SelectAll(); }
            public void FilterCopy() { tbFilter.Copy(); }
            public void FilterCut() { tbFilter.Cut(); }
            public void FilterPaste() { tbFilter.Paste(); }
            public void FilterUndo() { tbFilter.Undo(); }

        /// <summary>
        /// Editor forms currently opened by this grid's in-place editors, as IFormContainer
        /// requires.
        /// </summary>
        public IEnumerable<System.Windows.Forms.Form> Forms
        {
            get
            {
				return VisualHint.SmartPropertyGrid.JalnoraUI.InPlaceCustomEditor.GetPropertyGridForms(this);

            }
        }

        /// <summary>
        /// Only the editor feels are reset; the selection and rows are untouched.
        /// </summary>
        public void Reset()
        {
            this.ResetFeels();
        }

	    /// <summary>
	    /// The keyword this grid last registered with the help service, or null.
	    /// </summary>
	    private string LastHelpKeyword { get; set; }

        /// <summary>
        /// Acts only while the grid has focus. A selected row yields its keyword; anything else
        /// yields null. The service is told to add, replace or remove the keyword, so at most one
        /// keyword from this grid is registered at a time.
        /// </summary>
        private void SetHelpKeyword(VisualHint.SmartPropertyGrid.Property property)
		{
			if ( this.ContainsFocus )
			{
                var helpKeyword = property != null && property.Selected ? HelpServiceKeywordHelper.GetPropertyKeyword(property.Name) : null;
				if ( helpKeyword == null )
				{
					if ( LastHelpKeyword != null )
						UIServices.Help.RemoveKeyword(LastHelpKeyword);
				}
				else
				{
					if ( LastHelpKeyword == null )
						UIServices.Help.AddKeyword(helpKeyword);
					else
						UIServices.Help.ReplaceKeyword(LastHelpKeyword, helpKeyword);
				}

				LastHelpKeyword = helpKeyword;
	        }
        }

        /// <summary>
        /// Removes the registered keyword without clearing LastHelpKeyword.
        /// </summary>
        private void RemoveHelpKeyword()
		{
			if (LastHelpKeyword != null)
			{
				UIServices.Help.RemoveKeyword(LastHelpKeyword);
			}
		}

		/// <summary>
		/// A minimal GridItem passed in PropertyValueChangedEventArgs. Its label is the row's
		/// property name, its value is the row's Value object captured at construction, and it has
		/// no parent or children. Select reports the row's Selected flag and does not change the
		/// selection.
		/// </summary>
		class GridItemEx : GridItem
		{
			readonly GridItemType m_type;
			readonly string m_label;
			readonly PropertyDescriptor m_descriptor;
			readonly object m_value;

			readonly PropertyEnumerator m_properties;
			public GridItemEx(PropertyEnumerator properties, PropertyDescriptor descriptor)
			{
				this.m_properties = properties;
				this.m_type = GridItemType.Property;
				this.m_label = properties.Property.Name;
				this.m_descriptor = descriptor;
				this.m_value = properties.Property.Value;
			}

			public override GridItemType GridItemType
			{
				get { return this.m_type; }
			}
			public override GridItemCollection GridItems
			{
				get { return null; }
			}
			public override string Label
			{
				get { return this.m_label; }
			}
			public override GridItem Parent
			{
				get { return null; }
			}
			public override PropertyDescriptor PropertyDescriptor
			{
				get { return this.m_descriptor; }
			}
			public override bool Select()
			{
				return m_properties.Property.Selected;
			}
			public override object Value
			{
				get { return this.m_value; }
			}
		}

        /// <summary>
        /// Each call returns a fresh set of caches. Callers wrap it in using, so the caches last
        /// for one operation.
        /// </summary>
        protected override IDisposable GetScopedCache()
        {
            return new ScopedCaches();
        }

        /// <summary>
        /// Groups the three caches so they can be opened and closed as one. The nested using
        /// statements dispose them in reverse order: the composite cache first, then values, then
        /// objects.
        /// </summary>
        class ScopedCaches : IDisposable
        {
            private readonly ScopedModelObjectCache m_ObjectsCache;
            private readonly ScopedValuesCache m_ValuesCache;
            private readonly KBObject.CompositeCache m_ExtendedCache;

            public ScopedCaches()
            {
                m_ObjectsCache = new ScopedModelObjectCache();
                m_ValuesCache = new ScopedValuesCache();
                m_ExtendedCache = new KBObject.CompositeCache();
            }

            #region Implementation of IDisposable

            public void Dispose()
            {
                using (m_ObjectsCache)
                using (m_ValuesCache)
                using (m_ExtendedCache)
                {
                }
            }
            #endregion
        }
    }
}
