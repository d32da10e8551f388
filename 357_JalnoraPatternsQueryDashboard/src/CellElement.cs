/*
 * Represents one table cell in a query dashboard pattern instance tree. The cell holds a theme
 * class reference and six optional child slots: table, object, filter, button, image and text
 * block. LoadFrom rebuilds the cell from a "Cell" PatternInstanceElement and SaveTo writes it
 * back, and each child does its own loading and saving. A per-attribute default flag decides
 * whether an attribute is written at all. GetElement resolves a path of child names one segment at
 * a time, and every child setter points the child's Parent back at this cell.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.QueryDashboard
{
	public class CellElement : DOMElementElement, IQueryDashboardInstanceElement
	{
		private TableCellThemeClassReference m_CellClass;
		/// <summary>
		/// True while CellClass has not been set explicitly; SaveTo then omits the attribute, and
		/// the CellClass setter clears it.
		/// </summary>
		private bool m_IsCellClassDefault;

		private TableElement m_Table;
		private ObjectElement m_Object;
		private FilterElement m_Filter;
		private ButtonElement m_Button;
		private ImageElement m_Image;
		private TextBlockElement m_TextBlock;

		public CellElement()
		{
			Initialize();
		}

		public override void Initialize()
		{
            base.Initialize();

			m_CellClass = null;
			m_IsCellClassDefault = true;

			m_Table = null;
			m_Object = null;
			m_Filter = null;
			m_Button = null;
			m_Image = null;
			m_TextBlock = null;
		}

		/// <summary>
		/// Casts the base Parent, so reading it when the base parent is not a RowElement throws
		/// InvalidCastException.
		/// </summary>
		public new RowElement Parent
		{
			get { return (RowElement)base.Parent; }
			internal set { base.Parent = value; }
		}

		public TableCellThemeClassReference CellClass
		{
			get { return m_CellClass; }
			set
			{
				m_CellClass = value;
				m_IsCellClassDefault = false;
			}
		}

		/// <summary>
		/// Assigning a child also makes this cell its Parent; assigning null empties the slot but
		/// leaves the old child's Parent unchanged.
		/// </summary>
		public TableElement Table
		{
			get { return m_Table; }
			set
			{
                m_Table = value;
                if (m_Table != null)
                    m_Table.Parent = this;
			}
		}

		public ObjectElement Object
		{
			get { return m_Object; }
			set
			{
                m_Object = value;
                if (m_Object != null)
                    m_Object.Parent = this;
			}
		}

		public FilterElement Filter
		{
			get { return m_Filter; }
			set
			{
                m_Filter = value;
                if (m_Filter != null)
                    m_Filter.Parent = this;
			}
		}

		public ButtonElement Button
		{
			get { return m_Button; }
			set
			{
                m_Button = value;
                if (m_Button != null)
                    m_Button.Parent = this;
			}
		}

		public ImageElement Image
		{
			get { return m_Image; }
			set
			{
                m_Image = value;
                if (m_Image != null)
                    m_Image.Parent = this;
			}
		}

		public TextBlockElement TextBlock
		{
			get { return m_TextBlock; }
			set
			{
                m_TextBlock = value;
                if (m_TextBlock != null)
                    m_TextBlock.Parent = this;
			}
		}

		/// <summary>
		/// Returns the first non-null slot in a fixed priority order, so a cell holding both a
		/// Table and a Button reports the Table.
		/// </summary>
		public IQueryDashboardInstanceElement Child
		{
			get
			{
				if (Table != null)
					return Table;
				if (Object != null)
					return Object;
				if (Filter != null)
					return Filter;
				if (Button != null)
					return Button;
				if (Image != null)
					return Image;
				if (TextBlock != null)
					return TextBlock;
				return null;
			}
		}

		/// <summary>
		/// Initialize runs before anything is read, so no child or attribute from a previous load
		/// survives. Children are matched by name: unknown names are ignored, and when a name
		/// repeats, the last one wins.
		/// </summary>
		internal override void LoadFrom(PatternInstanceElement element)
		{
            InternalPath = element.InternalPath;
			if (element == null)
				throw new ArgumentNullException("element");
			if (element.Type != "Cell")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "Cell"));

			Initialize();

			base.LoadFrom(element);

			m_ElementName = element.Name;

			m_CellClass = (TableCellThemeClassReference)element.Attributes.GetPropertyValue<TableCellThemeClassReference>("CellClass");
			// The default flag is recorded alongside the value, so a load followed by a save still
			// leaves a defaulted CellClass unwritten.
			m_IsCellClassDefault = element.Attributes.IsPropertyDefault("CellClass");

			foreach (PatternInstanceElement child in element.Children)
			{
				switch (child.Name)
				{
					case "Table":
						TableElement table = new TableElement();
						table.LoadFrom(child);
						Table = table;
						break;
					case "Object":
						ObjectElement obj = new ObjectElement();
						obj.LoadFrom(child);
						Object = obj;
						break;
					case "Filter":
						FilterElement filter = new FilterElement();
						filter.LoadFrom(child);
						Filter = filter;
						break;
					case "Button":
						ButtonElement button = new ButtonElement();
						button.LoadFrom(child);
						Button = button;
						break;
					case "Image":
						ImageElement image = new ImageElement();
						image.LoadFrom(child);
						Image = image;
						break;
					case "TextBlock":
						TextBlockElement textBlock = new TextBlockElement();
						textBlock.LoadFrom(child);
						TextBlock = textBlock;
						break;
				}
			}
		}

		/// <summary>
		/// Clears the target first. The serializing flag is set silently before attributes are
		/// written and reset at the end. Children are appended in the fixed order Table, Object,
		/// Filter, Button, Image, TextBlock.
		/// </summary>
		internal override void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
			if (element.Type != "Cell")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "Cell"));

			element.Initialize();

			base.SaveTo(element);

			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			// Extra properties are passed as non-default, so each one is written unless its value
			// is null.
			foreach (KeyValuePair<string, object> xProp in m_XProperties)
			{
				SaveAttribute(element, xProp.Key, xProp.Value, false);
			}

			SaveAttribute(element, "CellClass", m_CellClass, m_IsCellClassDefault);

			if (m_Table != null)
			{
				PatternInstanceElement childElement = element.Children.AddNewElement("Table");
				m_Table.SaveTo(childElement);
			}
			if (m_Object != null)
			{
				PatternInstanceElement childElement = element.Children.AddNewElement("Object");
				m_Object.SaveTo(childElement);
			}
			if (m_Filter != null)
			{
				PatternInstanceElement childElement = element.Children.AddNewElement("Filter");
				m_Filter.SaveTo(childElement);
			}
			if (m_Button != null)
			{
				PatternInstanceElement childElement = element.Children.AddNewElement("Button");
				m_Button.SaveTo(childElement);
			}
			if (m_Image != null)
			{
				PatternInstanceElement childElement = element.Children.AddNewElement("Image");
				m_Image.SaveTo(childElement);
			}
			if (m_TextBlock != null)
			{
				PatternInstanceElement childElement = element.Children.AddNewElement("TextBlock");
				m_TextBlock.SaveTo(childElement);
			}

			// Read after the children are added, so it reflects the element just written.
			InternalPath = element.InternalPath;

            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		/// <summary>
		/// Writes only when the value is both explicitly set and non-null; a boxed false is
		/// non-null and is therefore written.
		/// </summary>
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && (attValue != null))
				element.Attributes.SilentSetPropertyValue(attName, attValue);
		}

		/// <summary>
		/// Children are cloned through their own Clone and assigned through the setters, which
		/// reparents each copy to the clone. Because CellClass also goes through its setter, the
		/// clone's default flag is false, so saving the clone writes CellClass whenever it is
		/// non-null.
		/// </summary>
		public CellElement Clone()
		{
			CellElement clone = new CellElement
			{
                ElementId = ElementId,
				CellClass = CellClass
			};

			if (Table != null)
				clone.Table = Table.Clone();
			if (Object != null)
				clone.Object = Object.Clone();
			if (Filter != null)
				clone.Filter = Filter.Clone();
			if (Button != null)
				clone.Button = Button.Clone();
			if (Image != null)
				clone.Image = Image.Clone();
			if (TextBlock != null)
				clone.TextBlock = TextBlock.Clone();

			return clone;
		}

		IQueryDashboardInstanceElement IQueryDashboardInstanceElement.Clone()
		{
			return Clone();
		}

		/// <summary>
		/// Removes path[0] from the caller's list before recursing, so the list is consumed as the
		/// walk descends. ParseChildPath also yields an index, which this cell does not use. An
		/// empty slot returns null, and an unknown name throws.
		/// </summary>
		internal override object GetElement(List<string> path)
		{
			if (path.Count == 0)
				return this;

			string childName;
			int childIndex;
			QueryDashboardInstance.ParseChildPath(path[0], out childName, out childIndex);

			path.RemoveAt(0);

			switch (childName)
			{
				case "Table":
					if (Table != null)
						return Table.GetElement(path);
					break;
				case "Object":
					if (Object != null)
						return Object.GetElement(path);
					break;
				case "Filter":
					if (Filter != null)
						return Filter.GetElement(path);
					break;
				case "Button":
					if (Button != null)
						return Button.GetElement(path);
					break;
				case "Image":
					if (Image != null)
						return Image.GetElement(path);
					break;
				case "TextBlock":
					if (TextBlock != null)
						return TextBlock.GetElement(path);
					break;
				default:
					throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", childName, GetType()));
			}

			return null;
		}

		public override string ToString()
		{
			return "Cell";
		}
	}
}
