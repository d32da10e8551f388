/*
 * Declares the layout contracts for cells, images, panels, tables, grids and cell placement, plus
 * a TableType enum. All members are settable properties with no behavior.
 * UIControlHelper.GetAlternateText reads ALayoutCellDefinition and ALayoutImageDefinition, trying
 * LabelCaption, then InviteMessage for cells, then ControlName.
 */
using System;
using System.Collections.Generic;
using Jalnora.Generators;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform.Layout
{
	public interface ALayoutCellDefinition
	{
		string ControlName { get; set; }
		string Attribute { get; set; }
		string FieldSpecifier { get; set; }
		string LabelPosition { get; set; }
		string LabelCaption { get; set; }
		string ControlType { get; set; }
		string Format { get; set; }
		/// <summary>
		/// Readonly as a string sits beside IsReadonly and IsReadonlyExpression; the interface does
		/// not keep them in step.
		/// </summary>
		string Readonly { get; set; }
		string InviteMessage { get; set; }
		Dictionary<string, string> CustomProperties { get; set; }
		string DataType { get; set; }
		string Domain { get; set; }
		string InputType { get; set; }
		bool Multiline { get; set; }
		bool IsReadonly { get; set; }
		Expression IsReadonlyExpression { get; set; }
		bool IsPassword { get; set; }
		bool ShowPasswordHint { get; set; }
		bool UseFormField { get; set; }
		string AlternateText { get; set; }
		bool AutoGrow { get; set; }
		bool IsUserControl { get; set; }
		UsercontrolDefinition UserControl { get; set; }
	}

	/// <summary>
	/// Holds just the three members the image overload of GetAlternateText needs.
	/// </summary>
	public interface ALayoutImageDefinition
	{
		string ControlName { get; set; }
		string LabelCaption { get; set; }
		string AlternateText { get; set; }
	}

	public interface _PanelDefinition
	{
		string MasterPanel { get; set; }
		MasterPanelInfo MasterPanelInfo { get; set; }
		bool IsMasterpanel { get; set; }
	}

	/// <summary>
	/// ATableDefinition.TableType is declared as a string, not as this enum.
	/// </summary>
	public enum TableType
	{
		Flex,
		Default
	}

	public interface ATableGridLayout
	{
		string LayoutAttributes { get; set; }
		string ShowHorizontalLine { get; set; }
		bool IsRootLayout { get; set; }
	}

	public interface AGridDefinition
	{
		string ControlName { get; set; }
		string ControlType { get; set; }
		bool AutoGrow { get; set; }
		List<TableDefinition> Table { get; set; }
		Dictionary<string, string> CustomProperties { get; set; }
		string Direction { get; set; }
		PagedGridInfoDefinition PagedGridInfo { get; set; }
		SmartGridInfoDefinition SmartGridInfo { get; set; }
		FlexGridInfoDefinition FlexGridInfo { get; set; }
	}

	/// <summary>
	/// Has the same members as AGridDefinition but is a separate type, so implementing one does not
	/// satisfy the other.
	/// </summary>
	public interface ATabularGridDefinition
	{
		string ControlName { get; set; }
		string ControlType { get; set; }
		bool AutoGrow { get; set; }
		List<TableDefinition> Table { get; set; }
		Dictionary<string, string> CustomProperties { get; set; }
		string Direction { get; set; }
		PagedGridInfoDefinition PagedGridInfo { get; set; }
		SmartGridInfoDefinition SmartGridInfo { get; set; }
		FlexGridInfoDefinition FlexGridInfo { get; set; }
	}

	public interface ATableDefinition
	{
		string Width { get; set; }
		string Height { get; set; }
		bool AutoGrow { get; set; }
		string TableType { get; set; }
		string FlexDirection { get; set; }
		string FlexWrap { get; set; }
		string JustifyContent { get; set; }
		string AlignItems { get; set; }
		string AlignContent { get; set; }
		List<RowDefinition> Row { get; set; }
		List<string> ColumnStyle { get; set; }
		string Background { get; set; }
		string AreasTemplate { get; set; }
		string ColumnsTemplate { get; set; }
		string RowsTemplate { get; set; }
		bool IsLayoutChild { get; set; }
		List<CssValue> StyleAttribute { get; set; }
		Dictionary<string, string> CustomAttributes { get; set; }
		string SystemClassProperty { get; set; }
	}

	/// <summary>
	/// Spans are integers while alignment, flex sizes and bounds limits are kept as strings.
	/// </summary>
	public interface AWWCellLayout
	{
		int RowSpan { get; set; }
		int ColSpan { get; set; }
		string HAlign { get; set; }
		string VAlign { get; set; }
		string FlexGrow { get; set; }
		string FlexShrink { get; set; }
		string AlignSelf { get; set; }
		string FlexWidth { get; set; }
		string FlexHeight { get; set; }
		string MinWidth { get; set; }
		string MinHeight { get; set; }
		string MaxWidth { get; set; }
		string MaxHeight { get; set; }
		string CellType { get; set; }
		bool ShowContentFade { get; set; }
		WWCellBounds CellBounds { get; set; }
		bool AbsolutePositioned { get; set; }
		bool FlexPositioned { get; set; }
		bool AutoGrow { get; set; }
		bool Collapses { get; set; }
		List<CssValue> StyleAttribute { get; set; }
		Dictionary<string, string> CustomAttributes { get; set; }
	}
	/// <summary>
	/// Declares only the string InvisibleMode.
	/// </summary>
	public interface IVisibility
	{
		string InvisibleMode { get; set; }	
	}
}
