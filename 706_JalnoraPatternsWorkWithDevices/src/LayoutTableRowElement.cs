/*
 * A row of a layout table in a device pattern instance keeps three optional row settings and a
 * collection of cells. Each setting is paired with a flag that says whether it is still at its
 * default. Initialize builds the cell collection and hooks its ItemAdded event, so every added
 * cell gets the row as its Parent. LoadFrom fills the row from a PatternInstanceElement, SaveTo
 * writes it back, and GetElement follows a path down into a cell. Both constructors and LoadFrom
 * call Initialize before any cell is added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Patterns.WorkWithDevices
{
	public class LayoutTableRowElement : LayoutBaseTableItemElement, ILayoutElement, IWorkWithDevicesInstanceElement
	{
		/// <summary>
		/// Each setting has an m_Is…Default flag beside it; SaveTo skips any setting whose flag is
		/// still true.
		/// </summary>
		ElementStyle m_RowHeight;
		bool m_IsRowHeightDefault;
		string m_RowHeightWeb;
		bool m_IsRowHeightWebDefault;
		PatternThemeClassReference m_RowClass;
		bool m_IsRowClassDefault;
		BaseCollection<LayoutTableCellElement> m_Cells;

		IEnumerable<ILayoutElement> ILayoutElement.Items
		{
			get { return Cells.ConvertEnumerable<ILayoutElement>(); }
		}

		public bool ST_RowHeightWeb_NotEmpty
		{
			// Null, empty or whitespace-only text all give false.
			get { return !String.IsNullOrWhiteSpace(RowHeightWeb); }
		}

		public string ST_SmartTable_AddMissingCells
		{
			get
			{
				// Returns one empty div for each column the row lacks. With four column styles and
				// one cell, the loop runs three times and yields three "<div></div>".
				int numberOfCells = Cells.Count;

				LayoutTableElement tableElement = this.Parent as LayoutTableElement;

				int? numberOfColumns = tableElement?.ColumnsStyle?.Styles?.Count;

				// Null when the parent is not a LayoutTableElement or any link in the chain is
				// null; no padding is produced then.
				if (numberOfColumns == null)
				{
					return String.Empty;
				}

				string parentSmartTableAddMissingCells = "";

				// When the row has as many cells as there are columns, or more, the bound is zero
				// or negative and the result stays empty.
				for (int missingCells = 0; missingCells < (numberOfColumns - numberOfCells); missingCells++)
				{
					parentSmartTableAddMissingCells = parentSmartTableAddMissingCells + "<div></div>";
				}

				return parentSmartTableAddMissingCells;
			}
		}

		public LayoutTableRowElement()
		{
			Initialize();
		}

		/// <summary>
		/// Initializes an instance of <see cref="LayoutTableRowElement"/> with the specified id.
		/// </summary>
		/// <param name="id">The id.</param>
		public LayoutTableRowElement(string id)
		{
			Initialize();
			Id = id;
		}

		public override void Initialize()
		{
			// Any cells held before are dropped along with the old collection.
			base.Initialize();
			m_RowHeight = null;
			m_IsRowHeightDefault = true;
			m_RowHeightWeb = "";
			m_IsRowHeightWebDefault = true;
			m_RowClass = null;
			m_IsRowClassDefault = true;
			m_Cells = new BaseCollection<LayoutTableCellElement>();
			// Without this subscription, added cells would keep their old Parent.
			m_Cells.ItemAdded += new EventHandler<CollectionItemEventArgs<LayoutTableCellElement>>(Cells_ItemAdded);
		}

		public ElementStyle RowHeight
		{
			get { return m_RowHeight; } 
			// Even assigning null clears the default flag, but SaveTo still skips null values.
			set 
			{
				m_RowHeight = value;
				m_IsRowHeightDefault = false;
			}
		}

		public string RowHeightWeb
		{
			get { return m_RowHeightWeb; }
			set
			{
				m_RowHeightWeb = value;
				m_IsRowHeightWebDefault = false;
			}
		}

		public PatternThemeClassReference RowClassReference
		{
			get { return m_RowClass;}
			set
			{
				m_RowClass = value;
				m_IsRowClassDefault = false;
			}
		}

		/// <summary>
		/// Resolving the class to text needs Instance to be set.
		/// </summary>
		public string RowClass
		{
			get
			{
				return m_RowClass != null
					? m_RowClass.ToString(Instance.Model)
					: string.Empty;
			}
			set
			{
				// A null assignment leaves both the current reference and its flag unchanged.
				if (value != null)
				{
					m_RowClass = new PatternThemeClassReference(Instance.Model, value);
					m_IsRowClassDefault = false;
				}
			}
		}

		/// <summary>
		/// The row cells.
		/// </summary>
		public IBaseCollection<LayoutTableCellElement> Cells
		{
			get { return m_Cells; }
		}

		/// <summary>
		/// Adds a new layout table cell.
		/// </summary>
		/// <returns>The created element.</returns>
		public LayoutTableCellElement AddLayoutTableCell()
		{
			LayoutTableCellElement element = new LayoutTableCellElement();
			m_Cells.Add(element);
			return element;
		}

		/// <summary>
		/// Adds a new layout table cell.
		/// </summary>
		/// <returns>The created element.</returns>
		public LayoutTableCellElement AddLayoutTableCell(string id)
		{
			LayoutTableCellElement element = new LayoutTableCellElement(id);
			m_Cells.Add(element);
			return element;
		}

		public LayoutTableCellElement FindLayoutTableCell(string id)
		{
			// Ids are compared with ==, which is ordinal and case-sensitive.
			return Cells.Find(layoutTableCellElement => layoutTableCellElement.Id == id);
		}

		void Cells_ItemAdded(object sender, CollectionItemEventArgs<LayoutTableCellElement> e)
		{
			// This runs for cells added through LoadFrom and Clone as well.
			e.Data.Parent = this;
		}

		internal override void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;

			if (element == null)
				throw new ArgumentNullException("element");
			if (element.Type != "LayoutTableRow")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "LayoutTableRow"));

			// Initialize clears earlier state first, so loading twice does not duplicate cells.
			Initialize();

			base.LoadFrom(element);

			m_ElementName = element.Name;
			m_RowHeight = element.Attributes.GetPropertyValue<ElementStyle>("rowHeight");
			// The default flags come from the stored attributes, so after a save and reload a
			// setting that was never set is still left out.
			m_IsRowHeightDefault = element.Attributes.IsPropertyDefault("rowHeight");
			m_RowHeightWeb = element.Attributes.GetPropertyValue<string>("rowHeightWeb");
			m_IsRowHeightWebDefault = element.Attributes.IsPropertyDefault("rowHeightWeb");
			m_RowClass = element.Attributes.GetPropertyValue<PatternThemeClassReference>("rowClass");
			m_IsRowClassDefault = element.Attributes.IsPropertyDefault("rowClass");

			foreach (PatternInstanceElement child in element.Children)
			{
				// Children with any other name are ignored.
				if (child.Name == "cell")
				{
					LayoutTableCellElement layoutTableCellElement = new LayoutTableCellElement();
					layoutTableCellElement.LoadFrom(child);
					Cells.Add(layoutTableCellElement);
				}
			}
		}

		internal override void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
			if (element.Type != "LayoutTableRow")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "LayoutTableRow"));

			// The target is cleared first, so nothing from an earlier save is left behind.
			element.Initialize();

			base.SaveTo(element);

			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			foreach (KeyValuePair<string, object> entry in m_XProperties)
			{
				// Extra properties are always treated as set; only null values are left out.
				SaveAttribute(element, entry.Key, entry.Value, false);
			}
			SaveAttribute(element, "rowHeight", m_RowHeight, m_IsRowHeightDefault);
			SaveAttribute(element, "rowHeightWeb", m_RowHeightWeb, m_IsRowHeightWebDefault);
			SaveAttribute(element, "rowClass", m_RowClass, m_IsRowClassDefault);

			// Cells
			if (m_Cells != null)
			{
				foreach (LayoutTableCellElement cell in Cells)
				{
					// Each cell gets its own "cell" child in collection order, which is the shape
					// LoadFrom reads back.
					PatternInstanceElement child = element.Children.AddNewElement("cell");
					cell.SaveTo(child);
				}
			}
			InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
				element.Attributes.SilentSetPropertyValue(attName, attValue);
		}

		public LayoutTableRowElement Clone()
		{
			LayoutTableRowElement layoutTableRowElement = new LayoutTableRowElement();
			layoutTableRowElement.Id = this.Id;
			// Values go through the setters, so every copied setting is marked as set in the
			// clone, even when it was a default in the source.
			layoutTableRowElement.RowHeight = this.RowHeight;
			layoutTableRowElement.RowHeightWeb = this.RowHeightWeb;
			layoutTableRowElement.RowClassReference = this.RowClassReference;

			foreach (LayoutTableCellElement tableCell in this.Cells)
			{
				// Cells are cloned one by one, and the ItemAdded handler makes the new row their
				// Parent.
				layoutTableRowElement.Cells.Add(tableCell.Clone());
			}
			return layoutTableRowElement;
		}

		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
		{
			return Clone();
		}

		internal override object GetElement(List<string> path)
		{
			if (path.Count == 0)
				return this;
			string childName;
			int childIndex;
			WorkWithDevicesInstance.ParseChildPath(path[0], out childName, out childIndex);
			// The list is consumed from the front, so the caller's list is shortened as the path
			// is walked.
			path.RemoveAt(0);
			if (childName == "cell")
			{
				if (Cells != null && (childIndex >= 0) && (childIndex < Cells.Count))
					return Cells[childIndex].GetElement(path);
				// An index outside the cell range gives null instead of throwing.
				return null;
			}
			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", childName, GetType()));
		}

		public override string ToString()
		{
			return "(row)";
		}
	}
}
