/*
 * Declares the contracts for a table-based layout designer on Windows Forms. A root exposes the
 * element factory and the hosting editor. Containers hold one or several tables, and tables map
 * pattern instance elements to controls placed by column and row. Around these sit item factories,
 * fragment loaders, position checks, tab positions and tree descriptors. Drop handling turns
 * client points into table cell positions and insert positions, so a dragged item can be placed in
 * a specific cell.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Packages.Patterns.Objects;
using System.Drawing;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Common.Location;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Helper;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public interface ILayoutContainer
	{
		void EnsureInsertPoint();
	}

	/// <summary>
	/// Base contract for a layout control: the control receives its pattern instance element
	/// through Initialize and LoadItem, and it exposes a cell child name and a custom attribute
	/// value.
	/// </summary>
	public interface ILayoutControl
	{
		string CellChildName { get; }
		string CustomAttributeFromValue { get; }

		void Initialize(PatternInstanceElement elem);
		void LoadItem(PatternInstanceElement elem);

		bool OnControlAdding(KBObject obj);
		void OnParentBackColorChanged(Color color);
	}

	/// <summary>
	/// A position that also carries the name of the control it refers to.
	/// </summary>
	public interface ILayoutControlPosition : IPosition
	{
		string ControlName { get; }
	}

	public interface ILayoutCustomProperties
	{
		object Properties { get; }
	}

	/// <summary>
	/// Adds hit testing to a layout control: a point maps to a table cell position, and a control
	/// maps to its cell or its insert position. PointToClient(Point) and Focus() match the
	/// signatures of Windows Forms Control members, so a Control subclass satisfies them without
	/// extra code.
	/// </summary>
	public interface ILayoutItemContainer : ILayoutControl
	{
		PatternInstanceElement Element
		{
			get;
			set;
		}

		TableLayoutPanelCellPosition GetCellPositionAtPoint(Point pt);
		TableLayoutPanelCellPosition CellPosition(Control c);
		InsertPosition GetDropPosition(Control c);

		void RemoveControl(Control control);

		bool CanInsertItem(object item);

		Point PointToClient(Point pt);
		bool Focus();
	}

	public interface ILayoutItemFactory
	{
		PatternInstanceElement AddNewElement(IPatternElementFactory factory, PatternInstanceElement parent);
		bool ValidForGroupItem { get; }
	}

	public interface ILayoutLayeredContainer
	{
		Control GetCurrentChildAtPoint(Point pt);
	}

	/// <summary>
	/// The Win and Web category lists each have a create method and an update method, and only the
	/// update methods also take the layout element and return a bool.
	/// </summary>
	public interface ILayoutEditorConfiguration
	{
		bool HasApplicationBar { get; }
		bool ShowPreview { get; }

		List<CategoryDescriptor> CreateWinCategories(SpecificationRoot spec, KBObject obj);
		bool UpdateWinCategories(List<CategoryDescriptor> categories, SpecificationRoot spec, KBObject obj, PatternInstanceElement layoutElement);
		List<CategoryDescriptor> CreateWebCategories(SpecificationRoot spec, KBObject obj);
		bool UpdateWebCategories(List<CategoryDescriptor> categories, SpecificationRoot spec, KBObject obj, PatternInstanceElement layoutElement);
	}
	
	/// <summary>
	/// Top, Width, Height, Bottom, BackColor, Padding, Dock, AutoSize and Parent match Control
	/// property signatures, so a control-derived table implements them directly. Bottom is
	/// get-only, as it is on Control. A get-only interface property such as BackColor can still be
	/// implemented by a property that has a setter.
	/// </summary>
	public interface ILayoutTable : ILayoutItemContainer, ILayoutControl
	{
		Size GetPreferredSize();

		/// <summary>
		/// Spans are given as column count first, then row count, which is the reverse of the
		/// row-then-column wording that is easy to assume.
		/// </summary>
		void SetCellSpan(Control control, int colSpan, int rowSpan);

		void AddUpdateControl(Control control, bool add, int col, int row, PatternInstanceElement cell);
		void RefreshData(Control control, PatternInstanceElement cell);
		void RefreshData(PatternInstanceElement table);

		IEnumerable<Control> AllControls { get; }

		void SortControls();
		void SetRowColumnCount(PatternInstanceElement table);

		int GetColumnCount();
		int GetRowCount();
		int GetRowCellCount(int row);

		float LabelWidth { get; set; }
		string TableType { get; }
		bool IndependentRows { get; }

		int Top { get; set; }
		int Width { get; set; }
		int Height { get; set; }
		int Bottom { get; } // Read-Only
		Color BackColor { get; }
		Padding Padding { get; set; }
		DockStyle Dock { get; set; }
		bool AutoSize { get; set; }
		Control Parent { get; }
	}

	/// <summary>
	/// Tracks which of several tables holds the children of a given element. InitializeElement
	/// addresses a table by its index instead of by reference.
	/// </summary>
	public interface ILayoutMultipleTableContainer
	{
		IEnumerable<ILayoutTable> Tables { get; }
		ILayoutTable GetTableForChildrenElement(PatternInstanceElement element);
		void SetTableForChildrenElement(ILayoutTable table, PatternInstanceElement element);

		void InitializeElement(int tableIndex, PatternInstanceElement containerElement);
	}

	/// <summary>
	/// Exposes the IPatternElementFactory that ILayoutItemFactory, IPatternFragmentLoader and
	/// ITreeDescriptor take as a parameter, together with the hosting BaseEditor.
	/// </summary>
	public interface ILayoutRoot
	{
		IPatternElementFactory Factory { get; }
		BaseEditor Site { get; }

		void SelectParent(Control c);
		void ShowContextMenu(Control c, Point pt);		
	}

	public interface ILayoutTableContainer
	{
		ILayoutTable MainTable { get; set; }
		PatternInstanceElement TableElement { get; }
	}

	public interface IPatternFragmentLoader
	{
		void Load(PatternInstanceElement elem, IPatternElementFactory factory);
		void OnStartLoading();
		void OnEndLoading();
	}

	public interface IPositionableCheck
	{
		bool ValidPosition(IPosition position);
	}

	public interface IPositionableTabs
	{
		TabPosition SelectedTab { get; set; }
	}

	/// <summary>
	/// Describes a tree of pattern instance elements, starting from a root element and a root child
	/// name. Captions and children come from this descriptor, and children are enumerated through a
	/// factory. Extra element types are resolved to child names and parents.
	/// </summary>
	public interface ITreeDescriptor
	{
		PatternInstanceElement TreeRootElement { get; }
		string TreeRootChildName { get; }

		string GetCaption(PatternInstanceElement elem);
		IEnumerable<PatternInstanceElement> GetChildren(IPatternElementFactory factory, PatternInstanceElement elem);

		bool ValidLayoutType(string type);
		string GetExtraType(PatternInstanceElement selectedElement);
		string GetExtraTypeChildName(string elemType);
		PatternInstanceElement GetExtraTypeParent(string elemType, PatternInstanceElement parent);

		string GetContextMenuItemText(SpecificationType specType);

		PatternInstanceElement AddNewElement(IPatternElementFactory factory, PatternInstanceElement parent, string childName);

		bool ReadOnly { get; }
	}

	/// <summary>
	/// Adds Release as a separate derived interface, so loaders that implement only
	/// IPatternFragmentLoader remain valid implementations.
	/// </summary>
	public interface IPatternFragmentLoader_Release : IPatternFragmentLoader
	{
		void Release();
	}
}
