/*
 * Holds the dashboard layout of a pattern instance as editable objects: a layout with its own
 * attributes and exactly one main table and one filters table, tables holding rows, and rows
 * holding cells. Each class fills itself from a PatternInstanceElement in LoadFrom by resetting
 * through Initialize, reading each attribute with its "is default" flag and then building children
 * by name. SaveTo reverses this: it resets the target, raises a serializing flag, writes extended
 * and non-default attributes, recurses into children and clears the flag. Clone copies a subtree,
 * and GetElement resolves a list of path segments by consuming one segment per level.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Language.Services;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Globalization;
using System.Linq;

namespace Jalnora.Patterns.QueryDashboard
{
	/// <summary>
	/// Layout element that owns the dashboard-level attributes and the two fixed sub-tables; the
	/// sub-tables are replaced, never removed, since their setters reject null.
	/// </summary>
	public class LayoutElement : DOMElementElement, IQueryDashboardInstanceElement
	{
		//Attributes
		private string m_Title;
		/// <summary>
		/// Every attribute field is paired with an Is...Default flag: true after Initialize or when
		/// the source element reports the attribute as default, and SaveAttribute then skips
		/// writing it.
		/// </summary>
		private bool m_IsTitleDefault;
		/// <summary>
		/// Kept as a string; Initialize sets it to "0".
		/// </summary>
		private string m_RefreshPeriod;
		private bool m_IsRefreshPeriodDefault;
		private string m_FiltersPosition;
		private bool m_IsFiltersPositionDefault;
		private Jalnora.GXplorer.Common.CustomTypes.DashboardLayoutType m_MainTableLayout;
		private bool m_IsMainTableLayoutDefault;
		private Jalnora.GXplorer.Common.CustomTypes.GenericJSONCollection m_Parameters;
		private bool m_IsParametersDefault;
		//SubInstances
		private MainTableElement m_MainTable;
		private FiltersTableElement m_FiltersTable;

		/// <summary>
		/// Calling Initialize here means a new instance already has default attributes and two
		/// empty, parented sub-tables.
		/// </summary>
		public LayoutElement()
		{
			Initialize();
		}

		/// <summary>
		/// Resets every attribute to its default and replaces both sub-tables with fresh ones
		/// parented to this element; LoadFrom calls it first, so any earlier state, including
		/// previously assigned tables, is dropped.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();
			//Attributes
			m_Title = "";
			m_IsTitleDefault = true;
			m_RefreshPeriod = "0";
			m_IsRefreshPeriodDefault = true;
			m_FiltersPosition = "Right";
			m_IsFiltersPositionDefault = true;
			m_MainTableLayout = null;
			m_IsMainTableLayoutDefault = true;
			m_Parameters = null;
			m_IsParametersDefault = true;
			//SubInstances
			m_MainTable = new MainTableElement();
			m_MainTable.Parent = this;
			m_FiltersTable = new FiltersTableElement();
			m_FiltersTable.Parent = this;
		}

		/// <summary>
		/// Hides the base Parent with a typed view; the getter is a direct cast of the base value,
		/// and the setter is internal so only this assembly can reparent.
		/// </summary>
		public new QueryDashboardInstance Parent
		{
			get { return (QueryDashboardInstance)base.Parent; }
			internal set { base.Parent = value; }
		}

		//Attribute properties
		public string Title
		{
			get { return m_Title; }
			// Assigning clears the default flag even when the new value equals the default, so
			// Title = "" is later written out, because SaveAttribute only skips null values.
			set
			{
				m_Title = value;
				m_IsTitleDefault = false;
			}
		}

		public string RefreshPeriod
		{
			get { return m_RefreshPeriod; }
			set
			{
				m_RefreshPeriod = value;
				m_IsRefreshPeriodDefault = false;
			}
		}

		public string FiltersPosition
		{
			get { return m_FiltersPosition; }
			set
			{
				m_FiltersPosition = value;
				m_IsFiltersPositionDefault = false;
			}
		}

		public Jalnora.GXplorer.Common.CustomTypes.DashboardLayoutType MainTableLayout
		{
			get { return m_MainTableLayout; }
			set
			{
				m_MainTableLayout = value;
				m_IsMainTableLayoutDefault = false;
			}
		}

		public Jalnora.GXplorer.Common.CustomTypes.GenericJSONCollection Parameters
		{
			get { return m_Parameters; }
			set
			{
				m_Parameters = value;
				m_IsParametersDefault = false;
			}
		}

		//SubInstance properties
		public MainTableElement MainTable
		{
			get { return m_MainTable; }
			// Rejects null and points the new table's Parent at this layout; the table that was
			// replaced is not touched.
			set
			{
				if (value == null)
					throw new ArgumentNullException("value");
				m_MainTable = value;
				m_MainTable.Parent = this;
			}
		}

		public FiltersTableElement FiltersTable
		{
			get { return m_FiltersTable; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("value");
				m_FiltersTable = value;
				m_FiltersTable.Parent = this;
			}
		}

		/// <summary>
		/// Order matters: Initialize runs before base.LoadFrom because Initialize also calls
		/// base.Initialize, which would otherwise wipe the base state just loaded.
		/// </summary>
		internal override void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;
			if (element == null)
				throw new ArgumentNullException("element");

			if (element.Type != "Layout")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "Layout"));
			this.Initialize();
			base.LoadFrom(element);

			m_ElementName = element.Name;

			//Attributes
			m_Title = element.Attributes.GetPropertyValue<string>("Title");
			m_IsTitleDefault = element.Attributes.IsPropertyDefault("Title");
			m_RefreshPeriod = element.Attributes.GetPropertyValue<string>("RefreshPeriod");
			m_IsRefreshPeriodDefault = element.Attributes.IsPropertyDefault("RefreshPeriod");
			m_FiltersPosition = element.Attributes.GetPropertyValue<string>("FiltersPosition");
			m_IsFiltersPositionDefault = element.Attributes.IsPropertyDefault("FiltersPosition");
			// Reference-typed attributes are read as whatever object the attribute store returns;
			// their default flags are read separately, so a value and its flag can both be
			// present.
			m_MainTableLayout = element.Attributes.GetPropertyValue<Jalnora.GXplorer.Common.CustomTypes.DashboardLayoutType>("MainTableLayout");
			m_IsMainTableLayoutDefault = element.Attributes.IsPropertyDefault("MainTableLayout");
			m_Parameters = element.Attributes.GetPropertyValue<Jalnora.GXplorer.Common.CustomTypes.GenericJSONCollection>("Parameters");
			m_IsParametersDefault = element.Attributes.IsPropertyDefault("Parameters");
			//SubElements
			foreach (PatternInstanceElement childEl in element.Children)
			{
				// Children are dispatched by Name; unrecognised names are ignored, and if a name
				// appears twice the later child replaces the earlier one through the property
				// setter.
				string partName = childEl.Name;
				switch (partName)
				{
					case "MainTable":
						MainTableElement mainTableEl = new MainTableElement();
						mainTableEl.LoadFrom(childEl);
						this.MainTable = mainTableEl;
						break;
					case "FiltersTable":
						FiltersTableElement filtersTableEl = new FiltersTableElement();
						filtersTableEl.LoadFrom(childEl);
						this.FiltersTable = filtersTableEl;
						break;
				}
			}
		}

		/// <summary>
		/// The target is checked for type "Layout" and cleared with Initialize before the base
		/// writes its own state, so the saved element reflects only this object.
		/// </summary>
		internal override void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");

			if (element.Type != "Layout")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "Layout"));
			element.Initialize();
			base.SaveTo(element);

			//while we are serializing, ignore validation
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			// Extended properties are written with isAttDefault false, so only null values among
			// them are skipped; because they are written before the named attributes, a key equal
			// to a named attribute is overwritten when that attribute is non-default.
			foreach (KeyValuePair<string, object> xprop in m_XProperties)
			{
				SaveAttribute(element, xprop.Key, xprop.Value, false); ;
			}

			//Attributes
			SaveAttribute(element, "Title", m_Title, m_IsTitleDefault);
			SaveAttribute(element, "RefreshPeriod", m_RefreshPeriod, m_IsRefreshPeriodDefault);
			SaveAttribute(element, "FiltersPosition", m_FiltersPosition, m_IsFiltersPositionDefault);
			// MainTableLayout and Parameters start as null, so they reach the element only after
			// being assigned a non-null value or loaded as non-default.
			SaveAttribute(element, "MainTableLayout", m_MainTableLayout, m_IsMainTableLayoutDefault);
			SaveAttribute(element, "Parameters", m_Parameters, m_IsParametersDefault);
			//SubInstances

			if (m_MainTable != null)
			{
				// Sub-tables are written into existing children looked up by name with the
				// indexer, unlike rows and cells, which are appended with AddNewElement.
				PatternInstanceElement childEl = element.Children["MainTable"];
				m_MainTable.SaveTo(childEl);
			}

			if (m_FiltersTable != null)
			{
				PatternInstanceElement childEl = element.Children["FiltersTable"];
				m_FiltersTable.SaveTo(childEl);
			}

			// Copied back after writing so this object carries the internal path of the element it
			// was saved to.
			InternalPath = element.InternalPath;

			// stop serialization mode
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		/// <summary>
		/// Writes only values that are both non-default and non-null; for example, a Title loaded
		/// as default is skipped, while Title = "Sales" assigned later is written.
		/// </summary>
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}

		/// <summary>
		/// The object initializer goes through the property setters, which clears every default
		/// flag on the copy, so saving the clone writes all non-null attributes, even ones that
		/// were default on the source. MainTableLayout and Parameters are shared by reference,
		/// while both tables are cloned.
		/// </summary>
		public new LayoutElement Clone()
		{
			return new LayoutElement()
			{
				ElementId = ElementId,
				Title = Title,
				RefreshPeriod = RefreshPeriod,
				FiltersPosition = FiltersPosition,
				MainTableLayout = MainTableLayout,
				Parameters = Parameters,
				MainTable = MainTable.Clone(),
				FiltersTable = FiltersTable.Clone(),
			};
		}

		/// <summary>
		/// The interface version returns the typed Clone so callers holding the interface get the
		/// same copy.
		/// </summary>
		IQueryDashboardInstanceElement IQueryDashboardInstanceElement.Clone()
		{
			return Clone();
		}

		/// <summary>
		/// Consumes the path in place: the first segment is removed before recursing, so the
		/// caller's list is shortened. An empty path resolves to this element.
		/// </summary>
		internal override object GetElement(List<string> path)
		{
			if (path.Count == 0)
			{
				return this;
			}

			string childName;
			int idx;
			// ParseChildPath splits the segment into a child name and an index; the index is not
			// used here because each child name maps to a single table.
			QueryDashboardInstance.ParseChildPath(path[0], out childName, out idx);
			path.RemoveAt(0);

			switch (childName)
			{
				case "MainTable":
					if (MainTable != null) return MainTable.GetElement(path);
					break;
				case "FiltersTable":
					if (FiltersTable != null) return FiltersTable.GetElement(path);
					break;
				default:
					// An unrecognised name throws, while a recognised name with a null table falls
					// through and returns null.
					throw new PatternInstanceException($"Child '{childName}' not found in '{GetType()}'.");
			}
			return null;
		}

		public override string ToString()
		{
			//must be overriden. Return a user-recognizable string for the elemnt.
			return "Layout";
		}

		/// <summary>
		/// String constants for the filter position; "Right" matches the Initialize default, and
		/// the FiltersPosition setter does not check values against this list.
		/// </summary>
		public static class FiltersPositionValue
		{
			public const string Left = "Left";
			public const string Right = "Right";
			public const string Top = "Top";

		}
	}

	/// <summary>
	/// Main table of the layout: TableElement behaviour plus a check that the element type is
	/// "MainTable", a typed parent and a typed clone.
	/// </summary>
	public class MainTableElement : TableElement, IQueryDashboardInstanceElement
	{
		public MainTableElement()
		{
			Initialize();
		}

		public override void Initialize()
		{
			base.Initialize();
		}

		public new LayoutElement Parent
		{
			get { return (LayoutElement)base.Parent; }
			internal set { base.Parent = value; }
		}

		/// <summary>
		/// After the type check and Initialize, base.LoadFrom runs TableElement.LoadFrom, which
		/// initializes again and reads the table attributes and the "Row" children.
		/// </summary>
		internal override void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;
			if (element == null)
				throw new ArgumentNullException("element");

			if (element.Type != "MainTable")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "MainTable"));
			this.Initialize();
			base.LoadFrom(element);

			m_ElementName = element.Name;

		}

		/// <summary>
		/// base.SaveTo is TableElement.SaveTo, which already writes attributes, extended properties
		/// and rows and then clears the serializing flag. This method then raises the flag again,
		/// writes the extended properties again and clears the flag.
		/// </summary>
		internal override void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");

			if (element.Type != "MainTable")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "MainTable"));
			element.Initialize();
			base.SaveTo(element);

			//while we are serializing, ignore validation
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			foreach (KeyValuePair<string, object> xprop in m_XProperties)
			{
				SaveAttribute(element, xprop.Key, xprop.Value, false); ;
			}

			InternalPath = element.InternalPath;

			// stop serialization mode
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}

		/// <summary>
		/// Copies the four table attributes through their setters, so they become non-default on
		/// the copy, and adds a clone of each row in order; each added row is parented to the copy
		/// by the ItemAdded handler.
		/// </summary>
		public new MainTableElement Clone()
		{
			MainTableElement clone = new MainTableElement()
			{
				ElementId = ElementId,
				ControlName = ControlName,
				Class = Class,
				ResponsiveSizes = ResponsiveSizes,
				TableType = TableType,
			};
			foreach (RowElement rowEl in Rows)
			{
				clone.Rows.Add(rowEl.Clone());
			}

			return clone;
		}

		IQueryDashboardInstanceElement IQueryDashboardInstanceElement.Clone()
		{
			return Clone();
		}

		/// <summary>
		/// Only "Row" segments are accepted. An index outside 0..Rows.Count-1 returns null instead
		/// of throwing, so with two rows, index 2 gives null, while any other child name throws.
		/// </summary>
		internal override object GetElement(List<string> path)
		{
			if (path.Count == 0)
			{
				return this;
			}

			string childName;
			int idx;
			QueryDashboardInstance.ParseChildPath(path[0], out childName, out idx);
			path.RemoveAt(0);

			if (childName == "Row")
			{
				if (Rows != null && idx >= 0 && idx < Rows.Count)
				{
					return Rows[idx].GetElement(path);
				}
				return null;
			}

			throw new PatternInstanceException($"Child '{childName}' not found in '{GetType()}'.");
		}

		public override string ToString()
		{
			//must be overriden. Return a user-recognizable string for the elemnt.
			return "MainTable";
		}
	}
	/// <summary>
	/// Filters table of the layout: it works like MainTableElement but accepts only elements of
	/// type "FiltersTable" and shows as "Filters".
	/// </summary>
	public class FiltersTableElement : TableElement, IQueryDashboardInstanceElement
	{
		public FiltersTableElement()
		{
			Initialize();
		}

		public override void Initialize()
		{
			base.Initialize();
		}

		public new LayoutElement Parent
		{
			get { return (LayoutElement)base.Parent; }
			internal set { base.Parent = value; }
		}

		internal override void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;
			if (element == null)
				throw new ArgumentNullException("element");

			if (element.Type != "FiltersTable")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "FiltersTable"));
			this.Initialize();
			base.LoadFrom(element);

			m_ElementName = element.Name;

		}

		internal override void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");

			if (element.Type != "FiltersTable")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "FiltersTable"));
			element.Initialize();
			base.SaveTo(element);

			//while we are serializing, ignore validation
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			foreach (KeyValuePair<string, object> xprop in m_XProperties)
			{
				SaveAttribute(element, xprop.Key, xprop.Value, false); ;
			}

			InternalPath = element.InternalPath;

			// stop serialization mode
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}

		public new FiltersTableElement Clone()
		{
			FiltersTableElement clone = new FiltersTableElement()
			{
				ElementId = ElementId,
				ControlName = ControlName,
				Class = Class,
				ResponsiveSizes = ResponsiveSizes,
				TableType = TableType,
			};
			foreach (RowElement rowEl in Rows)
			{
				clone.Rows.Add(rowEl.Clone());
			}

			return clone;
		}

		IQueryDashboardInstanceElement IQueryDashboardInstanceElement.Clone()
		{
			return Clone();
		}

		/// <summary>
		/// Same path handling as the main table: the first segment is removed from the caller's
		/// list, and only an in-range "Row" index descends further.
		/// </summary>
		internal override object GetElement(List<string> path)
		{
			if (path.Count == 0)
			{
				return this;
			}

			string childName;
			int idx;
			QueryDashboardInstance.ParseChildPath(path[0], out childName, out idx);
			path.RemoveAt(0);

			if (childName == "Row")
			{
				if (Rows != null && idx >= 0 && idx < Rows.Count)
				{
					return Rows[idx].GetElement(path);
				}
				return null;
			}

			throw new PatternInstanceException($"Child '{childName}' not found in '{GetType()}'.");
		}

		public override string ToString()
		{
			//must be overriden. Return a user-recognizable string for the elemnt.
			return "Filters";
		}
	}
	/// <summary>
	/// Table element with a control name, theme class, responsive sizes, a table type that defaults
	/// to "Responsive", and an ordered row collection. Unlike its subclasses, its LoadFrom and
	/// SaveTo do not check the element type.
	/// </summary>
	public class TableElement : DOMElementElement, IQueryDashboardInstanceElement
	{
		private string m_ControlName;
		private bool m_IsControlNameDefault;
		private TableThemeClassReference m_Class;
		private bool m_IsClassDefault;
		private ResponsiveSizes m_ResponsiveSizes;
		private bool m_IsResponsiveSizesDefault;
		private string m_TableType;
		private bool m_IsTableTypeDefault;
		/// <summary>
		/// Recreated on each Initialize with a fresh ItemAdded subscription, so rows from a
		/// previous load are discarded along with their collection.
		/// </summary>
		private BaseCollection<RowElement> m_Rows;

		public TableElement()
		{
			Initialize();
		}

		/// <summary>
		/// Goes through the ControlName setter, so a name given here counts as non-default and is
		/// saved.
		/// </summary>
		public TableElement(string controlName)
			: this()
		{
			ControlName = controlName;
		}

		public override void Initialize()
		{
			base.Initialize();
			//Attributes
			m_ControlName = "";
			m_IsControlNameDefault = true;
			m_Class = null;
			m_IsClassDefault = true;
			m_ResponsiveSizes = null;
			m_IsResponsiveSizesDefault = true;
			m_TableType = "Responsive";
			m_IsTableTypeDefault = true;
			//SubInstances
			m_Rows = new BaseCollection<RowElement>();
			// Rows added through this collection get their Parent set by Rows_ItemAdded, which
			// covers AddRow, LoadFrom and Clone, since all three add through it.
			m_Rows.ItemAdded += new EventHandler<CollectionItemEventArgs<RowElement>>(Rows_ItemAdded);
		}

		//Attribute properties
		public string ControlName
		{
			get { return m_ControlName; }
			set
			{
				m_ControlName = value;
				m_IsControlNameDefault = false;
			}
		}

		public TableThemeClassReference Class
		{
			get { return m_Class; }
			set
			{
				m_Class = value;
				m_IsClassDefault = false;
			}
		}

		public ResponsiveSizes ResponsiveSizes
		{
			get { return m_ResponsiveSizes; }
			set
			{
				m_ResponsiveSizes = value;
				m_IsResponsiveSizesDefault = false;
			}
		}

		public string TableType
		{
			get { return m_TableType; }
			set
			{
				m_TableType = value;
				m_IsTableTypeDefault = false;
			}
		}

		//SubInstance properties
		public IBaseCollection<RowElement> Rows
		{
			get { return m_Rows; }
		}

		/// <summary>
		/// Returns the new, empty row so the caller can fill it; parenting comes from the ItemAdded
		/// handler, not from this method.
		/// </summary>
		public RowElement AddRow()
		{
			RowElement el = new RowElement();
			m_Rows.Add(el);
			return el;
		}
		// SubInstance collection item handlers
		private void Rows_ItemAdded(object sender, CollectionItemEventArgs<RowElement> e)
		{
			e.Data.Parent = this;
		}

		/// <summary>
		/// No type check here: the subclasses do that before calling in. Rows are rebuilt from
		/// children named "Row" in document order, and other child names are ignored.
		/// </summary>
		internal override void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;
			if (element == null)
				throw new ArgumentNullException("element");

			this.Initialize();
			base.LoadFrom(element);

			m_ElementName = element.Name;

			//Attributes
			m_ControlName = element.Attributes.GetPropertyValue<string>("ControlName");
			m_IsControlNameDefault = element.Attributes.IsPropertyDefault("ControlName");
			m_Class = element.Attributes.GetPropertyValue<TableThemeClassReference>("Class");
			m_IsClassDefault = element.Attributes.IsPropertyDefault("Class");
			m_ResponsiveSizes = element.Attributes.GetPropertyValue<ResponsiveSizes>("ResponsiveSizes");
			m_IsResponsiveSizesDefault = element.Attributes.IsPropertyDefault("ResponsiveSizes");
			m_TableType = element.Attributes.GetPropertyValue<string>("TableType");
			m_IsTableTypeDefault = element.Attributes.IsPropertyDefault("TableType");
			//SubElements
			foreach (PatternInstanceElement childEl in element.Children)
			{
				if (childEl.Name == "Row")
				{
					RowElement item = new RowElement();
					item.LoadFrom(childEl);
					this.Rows.Add(item);
				}
			}
		}

		/// <summary>
		/// The target is cleared, the base writes first, and then the serializing flag covers the
		/// attribute and row writes.
		/// </summary>
		internal override void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");

			element.Initialize();
			base.SaveTo(element);

			//while we are serializing, ignore validation
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			foreach (KeyValuePair<string, object> xprop in m_XProperties)
			{
				SaveAttribute(element, xprop.Key, xprop.Value, false); ;
			}

			//Attributes
			SaveAttribute(element, "ControlName", m_ControlName, m_IsControlNameDefault);
			SaveAttribute(element, "Class", m_Class, m_IsClassDefault);
			SaveAttribute(element, "ResponsiveSizes", m_ResponsiveSizes, m_IsResponsiveSizesDefault);
			SaveAttribute(element, "TableType", m_TableType, m_IsTableTypeDefault);
			//SubInstances
			if (m_Rows != null)
			{
				foreach (RowElement subEl in Rows)
				{
					// Each row gets a new "Row" child appended in collection order, so a later
					// load rebuilds the rows in the same order.
					PatternInstanceElement el = element.Children.AddNewElement("Row");
					subEl.SaveTo(el);
				}
			}

			InternalPath = element.InternalPath;

			// stop serialization mode
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}

		/// <summary>
		/// Class and ResponsiveSizes are copied by reference, while rows are cloned one by one; all
		/// attributes become non-default on the copy because they pass through the setters.
		/// </summary>
		public TableElement Clone()
		{
			TableElement clone = new TableElement()
			{
				ElementId = ElementId,
				ControlName = ControlName,
				Class = Class,
				ResponsiveSizes = ResponsiveSizes,
				TableType = TableType,
			};
			foreach (RowElement rowEl in Rows)
			{
				clone.Rows.Add(rowEl.Clone());
			}

			return clone;
		}

		IQueryDashboardInstanceElement IQueryDashboardInstanceElement.Clone()
		{
			return Clone();
		}

		/// <summary>
		/// Resolves "Row" segments by index. An index out of range returns null, and any other name
		/// throws PatternInstanceException; the path list is shortened as it goes.
		/// </summary>
		internal override object GetElement(List<string> path)
		{
			if (path.Count == 0)
			{
				return this;
			}

			string childName;
			int idx;
			QueryDashboardInstance.ParseChildPath(path[0], out childName, out idx);
			path.RemoveAt(0);

			if (childName == "Row")
			{
				if (Rows != null && idx >= 0 && idx < Rows.Count)
				{
					return Rows[idx].GetElement(path);
				}
				return null;
			}

			throw new PatternInstanceException($"Child '{childName}' not found in '{GetType()}'.");
		}

		/// <summary>
		/// Shows the control name; string.Format renders a null ControlName as an empty string.
		/// </summary>
		public override string ToString()
		{
			return string.Format(CultureInfo.CurrentCulture, "{0}", ControlName);
		}
	}
	/// <summary>
	/// Table row with an optional theme class and an ordered cell collection; its Parent is set by
	/// the owning table's ItemAdded handler.
	/// </summary>
	public class RowElement : DOMElementElement, IQueryDashboardInstanceElement
	{
		private TableRowThemeClassReference m_RowClass;
		private bool m_IsRowClassDefault;
		private BaseCollection<CellElement> m_Cells;

		public RowElement()
		{
			Initialize();
		}

		public override void Initialize()
		{
			base.Initialize();
			//Attributes
			m_RowClass = null;
			m_IsRowClassDefault = true;
			//SubInstances
			m_Cells = new BaseCollection<CellElement>();
			// Cells added through the collection get this row as their Parent, just as rows do on
			// tables.
			m_Cells.ItemAdded += new EventHandler<CollectionItemEventArgs<CellElement>>(Cells_ItemAdded);
		}

		//Attribute properties
		public TableRowThemeClassReference RowClass
		{
			get { return m_RowClass; }
			set
			{
				m_RowClass = value;
				m_IsRowClassDefault = false;
			}
		}

		//SubInstance properties
		public IBaseCollection<CellElement> Cells
		{
			get { return m_Cells; }
		}

		public CellElement AddCell()
		{
			CellElement el = new CellElement();
			m_Cells.Add(el);
			return el;
		}
		// SubInstance collection item handlers
		private void Cells_ItemAdded(object sender, CollectionItemEventArgs<CellElement> e)
		{
			e.Data.Parent = this;
		}

		/// <summary>
		/// After checking for type "Row", cells are rebuilt from children named "Cell" in document
		/// order, and other child names are ignored.
		/// </summary>
		internal override void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;
			if (element == null)
				throw new ArgumentNullException("element");

			if (element.Type != "Row")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "Row"));
			this.Initialize();
			base.LoadFrom(element);

			m_ElementName = element.Name;

			//Attributes
			m_RowClass = element.Attributes.GetPropertyValue<TableRowThemeClassReference>("RowClass");
			m_IsRowClassDefault = element.Attributes.IsPropertyDefault("RowClass");
			//SubElements
			foreach (PatternInstanceElement childEl in element.Children)
			{
				if (childEl.Name == "Cell")
				{
					CellElement item = new CellElement();
					item.LoadFrom(childEl);
					this.Cells.Add(item);
				}
			}
		}

		/// <summary>
		/// Writes RowClass only when it is non-default and non-null, then appends one new "Cell"
		/// child per cell in collection order.
		/// </summary>
		internal override void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");

			if (element.Type != "Row")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "Row"));
			element.Initialize();
			base.SaveTo(element);

			//while we are serializing, ignore validation
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			foreach (KeyValuePair<string, object> xprop in m_XProperties)
			{
				SaveAttribute(element, xprop.Key, xprop.Value, false); ;
			}

			//Attributes
			SaveAttribute(element, "RowClass", m_RowClass, m_IsRowClassDefault);
			//SubInstances
			if (m_Cells != null)
			{
				foreach (CellElement subEl in Cells)
				{
					PatternInstanceElement el = element.Children.AddNewElement("Cell");
					subEl.SaveTo(el);
				}
			}

			InternalPath = element.InternalPath;

			// stop serialization mode
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}

		/// <summary>
		/// RowClass is copied by reference through its setter, so it becomes non-default on the
		/// copy, and each cell is added through CellElement.Clone, which also parents it to the
		/// copy.
		/// </summary>
		public RowElement Clone()
		{
			RowElement clone = new RowElement()
			{
				ElementId = ElementId,
				RowClass = RowClass,
			};
			foreach (CellElement cellEl in Cells)
			{
				clone.Cells.Add(cellEl.Clone());
			}

			return clone;
		}

		IQueryDashboardInstanceElement IQueryDashboardInstanceElement.Clone()
		{
			return Clone();
		}

		/// <summary>
		/// Consumes the first path segment; an in-range "Cell" index descends into that cell, an
		/// out-of-range index returns null, and other names throw.
		/// </summary>
		internal override object GetElement(List<string> path)
		{
			if (path.Count == 0)
			{
				return this;
			}

			string childName;
			int idx;
			QueryDashboardInstance.ParseChildPath(path[0], out childName, out idx);
			path.RemoveAt(0);

			if (childName == "Cell")
			{
				if (Cells != null && idx >= 0 && idx < Cells.Count)
				{
					return Cells[idx].GetElement(path);
				}
				return null;
			}

			throw new PatternInstanceException($"Child '{childName}' not found in '{GetType()}'.");
		}

		/// <summary>
		/// Returns a fixed label, unlike TableElement, which shows its ControlName.
		/// </summary>
		public override string ToString()
		{
			//must be overriden. Return a user-recognizable string for the elemnt.
			return "Row";
		}
	}
}
