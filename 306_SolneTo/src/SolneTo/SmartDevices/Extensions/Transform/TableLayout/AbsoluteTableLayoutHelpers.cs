/*
 * Applies absolute positioning to a table layout. TransformTable works on the whole table: it sets
 * the table's width and minimum height from its dimensions and marks every cell in every row as
 * absolutely positioned. TransformTableCell works on one cell and turns its bounds into top, left,
 * width and height CSS attributes.
 */
using System.Collections.Generic;
using SolneTo.CoreProviders.PolarisModel;
using SolneTo.SmartDevices.Extensions.Types;
using Jalnora.Generators.Metadata.WWSD.Common;
namespace SolneTo.SmartDevices.Extensions.Transform.TableLayout
{
	public static class AbsoluteTableLayoutHelpers
	{
		public static void TransformTable(ATableDefinition tableData)
		{
			List<CssValue> renderTableStyle = new List<CssValue>();

			tableData.CustomAttributes["width"] = TableLayoutHelpers.MapDimensionUnit(tableData.Width, TableType.Default);
			tableData.CustomAttributes["min-height"] = TableLayoutHelpers.MapDimensionUnit(tableData.Height, TableType.Default);
			foreach (RowDefinition rowData in tableData.Row)
			{
				foreach (WWCellLayout cellData in rowData.Cell)
				{
					cellData.AbsolutePositioned = true;
					TableLayoutHelpers.ResolveAutogrowAndCollapse(cellData);
				}
			}

			tableData.StyleAttribute = renderTableStyle;
		}

		public static void TransformTableCell(AWWCellLayout cell)
		{
			// Top and left are written only when positioning returns a non-empty string; an empty
			// result leaves any earlier value in place.
			string top = TableLayoutHelpers.getAbsolutePositioning(cell.CellBounds.Y, cell.CellBounds.YRelative);
			if (top != "")
			{
				cell.CustomAttributes["top"] = top;
			}
			string left = TableLayoutHelpers.getAbsolutePositioning(cell.CellBounds.X, cell.CellBounds.XRelative);
			if (left != "")
			{
				cell.CustomAttributes["left"] = left;
			}
			string width = TableLayoutHelpers.getAbsolutePositioning(cell.CellBounds.Width, cell.CellBounds.WidthRelative);
			// Unlike top and left, width and min-height always get a value and fall back to 0px.
			if (width == "")
			{
				cell.CustomAttributes["width"] = "0px";
			}
			else
			{
				cell.CustomAttributes["width"] = width;
			}
			string height = TableLayoutHelpers.getAbsolutePositioning(cell.CellBounds.Height, cell.CellBounds.HeightRelative);
			if (height == "")
			{
				cell.CustomAttributes["min-height"] = "0px";
			}
			else
			{
				cell.CustomAttributes["min-height"] = height;
			}
			// Without autogrow the height is pinned: max-height copies min-height, so both are
			// 40px, for example, or both 0px when no height was resolved.
			if (!cell.AutoGrow)
			{
				cell.CustomAttributes["max-height"] = cell.CustomAttributes["min-height"];
			}

			// A non-zero Z, such as 3, replaces the cell's style with a list holding only z-index
			// 3. A Z of 0 leaves the style untouched.
			if (cell.CellBounds.Z != 0)
			{
				List<CssValue> style = new List<CssValue>();
				TableLayoutHelpers.AppendToStyle(style, "z-index", $"{cell.CellBounds.Z}", "");
				cell.StyleAttribute = style;
			}
		}
	}
}
