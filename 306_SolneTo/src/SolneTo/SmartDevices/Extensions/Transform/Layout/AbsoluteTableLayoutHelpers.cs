/*
 * Turns a table into an absolutely positioned layout. TransformTable writes the table's mapped
 * width and min-height as custom attributes, flags every cell as absolutely positioned and
 * resolves its AutoGrow and Collapses. TransformTableCell turns one cell's bounds into top, left,
 * width and height attributes. It reads cell.AutoGrow, which ResolveAutogrowAndCollapse sets, so
 * the max-height step depends on that having run for the cell.
 */
using System.Collections.Generic;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform.Layout
{
	public static class AbsoluteTableLayoutHelpers
	{
		public static void TransformTable(ATableDefinition tableData)
		{
			List<CssValue> styleAttrs = new List<CssValue>();

			tableData.CustomAttributes["width"] = TableLayoutHelpers.MapDimensionUnit(tableData.Width,TableType.Default);
			tableData.CustomAttributes["min-height"] = TableLayoutHelpers.MapDimensionUnit(tableData.Height,TableType.Default);

			foreach (RowDefinition rowData in tableData.Row)
			{
				foreach (WWCellLayout cell in rowData.Cell)
				{
					cell.AbsolutePositioned = true;
					TableLayoutHelpers.ResolveAutogrowAndCollapse(cell);
				}
			}

			// Any earlier table style is replaced by this empty list.
			tableData.StyleAttribute = styleAttrs;
		}

		public static void TransformTableCell(AWWCellLayout cell)
		{
			// When the relative value is set, the absolute one is ignored: Y "10" with an empty
			// YRelative gives "10px", and YRelative "50" gives "50%".
			string las_y = TableLayoutHelpers.getAbsolutePositioning(cell.CellBounds.Y, cell.CellBounds.YRelative);
			if (las_y != "") cell.CustomAttributes["top"] = las_y;

			string las_x = TableLayoutHelpers.getAbsolutePositioning(cell.CellBounds.X, cell.CellBounds.XRelative);
			if (las_x != "") cell.CustomAttributes["left"] = las_x;

			// Width and min-height always get a value, with "0px" used when both bound fields are
			// empty; top and left are simply left unset in that case.
			string las_width = TableLayoutHelpers.getAbsolutePositioning(cell.CellBounds.Width, cell.CellBounds.WidthRelative);
			if (las_width == "") cell.CustomAttributes["width"] = "0px"; else cell.CustomAttributes["width"] = las_width;

			string las_height = TableLayoutHelpers.getAbsolutePositioning(cell.CellBounds.Height, cell.CellBounds.HeightRelative);
			if (las_height == "") cell.CustomAttributes["min-height"] = "0px"; else cell.CustomAttributes["min-height"] = las_height;

			// A cell that cannot grow is pinned to its minimum height, e.g. min-height "40px" also
			// becomes max-height "40px".
			if (!cell.AutoGrow)
				cell.CustomAttributes["max-height"] = cell.CustomAttributes["min-height"];

			// With Z of 0 the cell's existing StyleAttribute is left as it is; otherwise it is
			// replaced by a list holding only z-index.
			if (cell.CellBounds.Z != 0)
			{
				List<CssValue> styleAttrs = new List<CssValue>();
				TableLayoutHelpers.AppendToStyle(styleAttrs, "z-index", $"{cell.CellBounds.Z}");
				cell.StyleAttribute = styleAttrs;
			}
		}
	}
}
