// Stand-in for VisualHint.SmartPropertyGrid.PropertyGrid (VisualHint.SmartPropertyGrid.dll): a Windows Forms
// control with a toolbar, a grid of categories and properties bound to objects, and a comments area; rows are
// added by the caller (or from SelectedObject), drawn by the DrawManager and edited in place through feels.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VisualHint.SmartPropertyGrid
{
	public partial class PropertyGrid : UserControl
	{
		public enum DisplayModes { Categorized, CategorizedAlphabetical, Alphabetical, FlatSorted, Flat, Partial }
		[Flags]
		public enum ToolTipModes { None = 0, PropsOnly = 1, ValuesOnly = 2, ToolTipsOnValuesAndProperties = 3, ToolTipsOnValuesAndLabels = 3, Inline = 4, Window = 8 }
		public enum DrawManagers { Default, LightColor, CustomColor, ContemporaryDrawManager, Jalnora, SmartView2003 }
		public enum ReadOnlyVisuals { Normal, ChangeForeColor, ReadOnlyFeel, Disabled, Grayed }
		public enum SmartResizeModes { None, NoResize, Resize }
		public enum EllipsisModes { NoEllipsis, EllipsisOnLabels, EllipsisOnValues, EllipsisOnLabelsAndValues, Default }
		public enum MultiSelectModes { Equals, Intersection, Default }

		internal readonly List<Property> Roots = new List<Property>();
		internal readonly List<Form> EditorForms = new List<Form>();
		readonly Dictionary<string, PropertyFeel> m_feels = new Dictionary<string, PropertyFeel>();
		readonly GridPanel m_grid;
		readonly ToolStrip m_toolbar = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
		CustomDrawManager m_drawManager = new LightColorDrawManager();
		DrawManagers m_drawingManager;
		DisplayModes m_displayMode;
		bool m_commentsVisibility = true;
		int m_commentsHeight = 60;
		int m_autoId = -1;
		int m_updateCount;
		internal Property SelectedProperty;

		/// <summary>The object given to SelectedObject.</summary>
		protected object _selectedObject;

		public PropertyGrid()
		{
			m_grid = new GridPanel(this) { Dock = DockStyle.Fill };
			Controls.Add(m_grid);
			Controls.Add(m_toolbar);
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
			UpdateCommentsPadding();
		}

		#region Appearance
		public Color RootCategoryTextColor { get; set; }
		public Color SubCategoryTextColor { get; set; }
		public Color GridColor { get; set; } = SystemColors.ControlLight;
		public Color GridBackColor { get; set; } = SystemColors.Window;
		public Color GridForeColor { get; set; } = SystemColors.ControlText;
		public Color GridDisabledForeColor { get; set; } = SystemColors.GrayText;
		public Color HighlightedTextColor { get; set; } = SystemColors.HighlightText;
		public Color SelectedBkgColor { get; set; } = SystemColors.Highlight;
		public Color CommentsBackColor { get; set; } = SystemColors.Control;
		public Color CommentsForeColor { get; set; } = SystemColors.ControlText;
		public ToolTipModes ToolTipMode { get; set; }
		public ReadOnlyVisuals ReadOnlyVisual { get; set; }
		public SmartResizeModes SmartResizeMode { get; set; }
		public EllipsisModes EllipsisMode { get; set; }
		public MultiSelectModes MultiSelectMode { get; set; }
		public bool ProcessWindowsKeys { get; set; }
		public int PropertyVerticalMargin { get; set; } = 4;
		public int LeftColumnWidth { get; set; } = 16;
		public int LabelColumnWidth { get; set; } = 120;
		public int GlobalTextMargin { get { return 3; } }
		public ImageList ImageList { get; set; }
		public PropertyFeel DefaultFeel { get; set; }

		/// <summary>Whether values whose converter gives sub-properties show them as child rows.</summary>
		public bool Expandable { get; set; } = true;

		public BorderStyle BorderStyle
		{
			get { return m_grid.BorderStyle; }
			set { m_grid.BorderStyle = value; }
		}

		public CustomDrawManager DrawManager
		{
			get { return m_drawManager; }
			set { m_drawManager = value ?? new LightColorDrawManager(); m_grid.Invalidate(); Invalidate(); }
		}

		/// <summary>The built-in looks are all drawn by the current light draw manager; a custom one is kept.</summary>
		public DrawManagers DrawingManager
		{
			get { return m_drawingManager; }
			set
			{
				m_drawingManager = value;
				if (!(m_drawManager is LightColorDrawManager))
					m_drawManager = new LightColorDrawManager();
				OnDrawingManagerChanged(EventArgs.Empty);
				m_grid.Invalidate();
			}
		}

		protected virtual void OnDrawingManagerChanged(EventArgs e) { }

		public bool CommentsVisibility
		{
			get { return m_commentsVisibility; }
			set { m_commentsVisibility = value; UpdateCommentsPadding(); }
		}

		public int CommentsHeight
		{
			get { return m_commentsHeight; }
			set { m_commentsHeight = value; UpdateCommentsPadding(); }
		}

		void UpdateCommentsPadding()
		{
			Padding = new Padding(0, 0, 0, m_commentsVisibility ? m_commentsHeight : 0);
			Invalidate();
		}

		public Rectangle CommentsRect
		{
			get { return new Rectangle(0, ClientSize.Height - m_commentsHeight, ClientSize.Width, m_commentsHeight); }
		}

		public ToolStrip Toolbar { get { return m_toolbar; } }

		public bool ToolbarVisibility
		{
			get { return m_toolbar.Visible; }
			set { m_toolbar.Visible = value; }
		}

		/// <summary>The panel that shows the rows.</summary>
		public Control InternalGrid { get { return m_grid; } }

		public DisplayModes DisplayMode
		{
			get { return m_displayMode; }
			set
			{
				if (m_displayMode == value)
					return;
				m_displayMode = value;
				m_grid.Invalidate();
				DisplayModeChangedEvent?.Invoke(this, EventArgs.Empty);
			}
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint(pe);
			if (!CommentsVisibility)
				return;
			Rectangle rect = CommentsRect;
			Rectangle gap = new Rectangle(rect.X, rect.Y, rect.Width, 6);
			DrawManager.DrawCommentsGap(pe.Graphics, gap);
			Rectangle area = new Rectangle(rect.X, gap.Bottom, rect.Width, rect.Height - 6);
			DrawManager.DrawCommentsBackground(pe.Graphics, area);
			area.Inflate(-GlobalTextMargin - 1, -GlobalTextMargin - 1);
			DrawManager.DrawCommentText(pe.Graphics, area, SelectedPropertyEnumerator);
		}
		#endregion

		#region Events
		public event EventHandler<PropertyChangedEventArgs> PropertyChangedEvent;
		public event EventHandler<PropertySelectedEventArgs> PropertySelectedEvent;
		public event EventHandler<PropertyExpandedEventArgs> PropertyExpandedEvent;
		public event EventHandler<PropertyCreatedEventArgs> PropertyCreatedEvent;
		public event EventHandler<BeforePropertyDeletedEventArgs> BeforePropertyDeleted;
		public event EventHandler<PropertyHyperLinkClickedEventArgs> HyperLinkPropertyClickedEvent;
		public event EventHandler DisplayModeChangedEvent;

		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			PropertyChangedEvent?.Invoke(this, e);
		}

		protected virtual void OnPropertyCreated(PropertyCreatedEventArgs e)
		{
			PropertyCreatedEvent?.Invoke(this, e);
		}

		internal void RaiseHyperLinkClicked(Property property)
		{
			HyperLinkPropertyClickedEvent?.Invoke(this, new PropertyHyperLinkClickedEventArgs(Enumerator(property)));
		}

		internal void RaisePropertyChanged(Property property)
		{
			OnPropertyChanged(new PropertyChangedEventArgs(Enumerator(property)));
			m_grid.Invalidate();
			Invalidate();
		}
		#endregion

		#region Feels
		/// <summary>The feel registered under name ("edit", "editpwd", "list", …), made on first use.</summary>
		public PropertyFeel GetRegisteredFeel(string name)
		{
			PropertyFeel feel;
			if (!m_feels.TryGetValue(name, out feel))
				m_feels[name] = feel = new PropertyFeel(this, name);
			return feel;
		}

		/// <summary>Drops the feels given to single properties, so every one uses the default again.</summary>
		public void ResetFeels()
		{
			foreach (Property property in AllProperties(Roots))
				property.Feel = null;
		}
		#endregion

		#region Selection
		/// <summary>Fills the grid with the browsable properties of the object, by category.</summary>
		public object SelectedObject
		{
			get { return _selectedObject; }
			set
			{
				_selectedObject = value;
				using (GetScopedCache())
				{
					BeginUpdate();
					Clear();
					if (value != null)
					{
						Dictionary<string, PropertyEnumerator> categories = new Dictionary<string, PropertyEnumerator>();
						foreach (PropertyDescriptor descriptor in TypeDescriptor.GetProperties(value, new Attribute[] { BrowsableAttribute.Yes }))
						{
							string category = descriptor.Category ?? "Misc";
							PropertyEnumerator parent;
							if (!categories.TryGetValue(category, out parent))
								categories[category] = parent = AppendRootCategory(m_autoId--, category);
							AppendProperty(parent, m_autoId--, descriptor.DisplayName, value, descriptor.Name, descriptor.Description);
						}
					}
					EndUpdate();
				}
			}
		}

		/// <summary>A scope over which values read for the grid may be cached; the grid itself keeps none.</summary>
		protected virtual IDisposable GetScopedCache()
		{
			return new NoCache();
		}

		sealed class NoCache : IDisposable
		{
			public void Dispose() { }
		}

		public PropertyEnumerator SelectedPropertyEnumerator
		{
			get { return SelectedProperty != null ? Enumerator(SelectedProperty) : new PropertyEnumerator(Roots, null, Roots.Count) { Roots = Roots }; }
		}

		// The first row of the grid's display order (past the end when the grid is empty).
		public PropertyEnumerator FirstDisplayedProperty
		{
			get { return new PropertyEnumerator(Roots, null, 0) { Roots = Roots }; }
		}

		public void SelectProperty(PropertyEnumerator propEnum)
		{
			Property property = propEnum == null ? null : propEnum.Property;
			m_grid.EndEdit(true);
			SelectedProperty = property;
			m_grid.Invalidate();
			Invalidate();
			PropertySelectedEvent?.Invoke(this, new PropertySelectedEventArgs(propEnum ?? SelectedPropertyEnumerator));
		}

		public void EnsureVisible(PropertyEnumerator propEnum)
		{
			Property property = propEnum.Property;
			for (Property parent = property == null ? null : property.ParentProperty; parent != null; parent = parent.ParentProperty)
				parent.Expanded = true;
			m_grid.ScrollTo(property);
		}
		#endregion

		#region Rows
		internal PropertyEnumerator Enumerator(Property property)
		{
			PropertyEnumerator e = PropertyEnumerator.At(property, Roots);
			e.Roots = Roots;
			return e;
		}

		internal static IEnumerable<Property> AllProperties(IEnumerable<Property> properties)
		{
			foreach (Property property in properties)
			{
				yield return property;
				foreach (Property child in AllProperties(property.Children))
					yield return child;
			}
		}

		public void BeginUpdate()
		{
			m_updateCount++;
		}

		public void EndUpdate()
		{
			if (m_updateCount > 0 && --m_updateCount == 0)
				m_grid.Invalidate();
		}

		internal bool Updating { get { return m_updateCount > 0; } }

		public void Clear()
		{
			m_grid.EndEdit(false);
			Roots.Clear();
			SelectedProperty = null;
			m_grid.Invalidate();
		}

		public PropertyEnumerator AppendRootCategory(int id, string name)
		{
			return Add(null, -1, new RootCategory(id, name));
		}

		public PropertyEnumerator AppendSubCategory(PropertyEnumerator underCategory, int id, string name)
		{
			return Add(underCategory.Property, -1, new SubCategory(id, name));
		}

		public PropertyEnumerator AppendProperty(PropertyEnumerator underCategory, int id, string label, object target, string propertyName, string comment)
		{
			return Add(underCategory.Property, -1, NewProperty(id, label, target, propertyName, comment));
		}

		public PropertyEnumerator InsertProperty(PropertyEnumerator beforeProperty, int id, string label, object target, string propertyName, string comment)
		{
			Property before = beforeProperty.Property;
			return Add(before.ParentProperty, Siblings(before).IndexOf(before), NewProperty(id, label, target, propertyName, comment));
		}

		public PropertyEnumerator AppendHyperLinkProperty(PropertyEnumerator underCategory, int id, string propertyName, string hyperLink, string comment)
		{
			return Add(underCategory.Property, -1, new Property(id, hyperLink) { Name = propertyName, Comment = comment, IsHyperLink = true });
		}

		public PropertyEnumerator InsertHyperLinkProperty(PropertyEnumerator beforeProperty, int id, string propertyName, string hyperLink, string comment)
		{
			Property before = beforeProperty.Property;
			return Add(before.ParentProperty, Siblings(before).IndexOf(before), new Property(id, hyperLink) { Name = propertyName, Comment = comment, IsHyperLink = true });
		}

		public PropertyEnumerator AppendBitmapProperty(PropertyEnumerator underCategory, int id, string propertyName, string label, string comment, object bitmap)
		{
			return Add(underCategory.Property, -1, new Property(id, label) { Name = propertyName, Comment = comment, FixedValue = bitmap });
		}

		public PropertyEnumerator InsertBitmapProperty(PropertyEnumerator beforeProperty, int id, string propertyName, string label, string comment, object bitmap)
		{
			Property before = beforeProperty.Property;
			return Add(before.ParentProperty, Siblings(before).IndexOf(before), new Property(id, label) { Name = propertyName, Comment = comment, FixedValue = bitmap });
		}

		Property NewProperty(int id, string label, object target, string propertyName, string comment)
		{
			PropertyDescriptor descriptor = TypeDescriptor.GetProperties(target)[propertyName];
			if (descriptor == null)
				throw new ArgumentException("No property " + propertyName + " on " + target.GetType().Name, nameof(propertyName));
			Property property = new Property(id, label) { Name = propertyName, Comment = comment };
			property.Value = new PropertyValue(property, target, descriptor);
			return property;
		}

		IList<Property> Siblings(Property property)
		{
			return property.ParentProperty != null ? property.ParentProperty.Children : Roots;
		}

		PropertyEnumerator Add(Property parent, int index, Property property)
		{
			property.Grid = this;
			property.ParentProperty = parent;
			IList<Property> siblings = parent != null ? parent.Children : Roots;
			if (index < 0 || index > siblings.Count)
				siblings.Add(property);
			else
				siblings.Insert(index, property);
			PropertyEnumerator e = Enumerator(property);
			OnPropertyCreated(new PropertyCreatedEventArgs(e));
			AddValueChildren(property);
			if (!Updating)
				m_grid.Invalidate();
			return e;
		}

		/// <summary>The sub-properties of an expandable value, as child rows.</summary>
		void AddValueChildren(Property property)
		{
			PropertyValue value = property.Value;
			if (!Expandable || value == null || value.Descriptor == null)
				return;
			PropertyTypeDescriptorContext context = new PropertyTypeDescriptorContext(value.Descriptor, value.Target);
			TypeConverter converter = value.Descriptor.Converter;
			object current = value.GetValue();
			if (current == null || !converter.GetPropertiesSupported(context))
				return;
			PropertyDescriptorCollection children = converter.GetProperties(context, current);
			if (children == null)
				return;
			property.Expanded = false;
			foreach (PropertyDescriptor child in children)
			{
				if (child.IsBrowsable)
					Add(property, -1, NewProperty(m_autoId--, child.DisplayName, current, child.Name, child.Description));
			}
		}

		internal void RecreateChildren(Property property)
		{
			if (property.Children.Count > 0)
			{
				bool expanded = property.Expanded;
				property.Children.Clear();
				AddValueChildren(property);
				property.Expanded = expanded;
			}
			m_grid.Invalidate();
		}

		public void DeleteProperty(PropertyEnumerator propEnum)
		{
			Property property = propEnum.Property;
			if (property == null)
				return;
			BeforePropertyDeleted?.Invoke(this, new BeforePropertyDeletedEventArgs(propEnum));
			if (SelectedProperty != null && AllProperties(new[] { property }).Contains(SelectedProperty))
				SelectedProperty = null;
			Siblings(property).Remove(property);
			m_grid.Invalidate();
		}

		public PropertyEnumerator FindProperty(int id)
		{
			Property found = AllProperties(Roots).FirstOrDefault(p => p.Id == id);
			return found == null ? null : Enumerator(found);
		}

		public void ExpandProperty(PropertyEnumerator propEnum, bool expand)
		{
			if (propEnum.Property == null)
				return;
			propEnum.Property.Expanded = expand;
			if (!Updating)
				m_grid.Invalidate();
		}

		internal void ToggleExpanded(Property property)
		{
			property.Expanded = !property.Expanded;
			m_grid.Invalidate();
			PropertyExpandedEvent?.Invoke(this, new PropertyExpandedEventArgs(Enumerator(property), property.Expanded));
		}

		public void ShowProperty(PropertyEnumerator propEnum, bool show)
		{
			if (propEnum.Property == null)
				return;
			propEnum.Property.Visible = show;
			if (!Updating)
				m_grid.Invalidate();
		}

		/// <summary>The rows shown now, in order, with their depth.</summary>
		internal List<KeyValuePair<Property, int>> DisplayedRows()
		{
			List<KeyValuePair<Property, int>> rows = new List<KeyValuePair<Property, int>>();
			if (DisplayMode == DisplayModes.Alphabetical || DisplayMode == DisplayModes.FlatSorted || DisplayMode == DisplayModes.Flat)
			{
				IEnumerable<Property> flat = AllProperties(Roots).Where(p => !(p is SubCategory) && (p.ParentProperty == null || p.ParentProperty is SubCategory) && p.Visible);
				if (DisplayMode != DisplayModes.Flat)
					flat = flat.OrderBy(p => p.DisplayName, StringComparer.CurrentCultureIgnoreCase);
				foreach (Property property in flat)
					AddRows(rows, property, 0, false);
			}
			else
			{
				foreach (Property root in Roots)
					AddRows(rows, root, 0, DisplayMode == DisplayModes.CategorizedAlphabetical);
			}
			return rows;
		}

		static void AddRows(List<KeyValuePair<Property, int>> rows, Property property, int depth, bool sorted)
		{
			if (!property.Visible)
				return;
			rows.Add(new KeyValuePair<Property, int>(property, depth));
			if (!property.Expanded)
				return;
			IEnumerable<Property> children = property.Children;
			if (sorted)
				children = children.OrderBy(p => p is SubCategory ? 1 : 0).ThenBy(p => p.DisplayName, StringComparer.CurrentCultureIgnoreCase);
			foreach (Property child in children.ToList())
				AddRows(rows, child, depth + 1, sorted);
		}
		#endregion
	}
}
