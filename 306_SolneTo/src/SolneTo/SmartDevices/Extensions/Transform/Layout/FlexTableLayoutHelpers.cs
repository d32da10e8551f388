/*
 * Translates designer flex settings into CSS style lists. TransformTable gives the table a
 * full-size flex container, adds direction, wrap, justification and alignment only for the
 * properties that are set, then flags every cell as flex positioned. TransformTableCell builds
 * each cell's grow, shrink, size limits and align-self. AppendToStyle drops empty values and
 * values equal to the given default, so the lists hold only settings that differ from CSS
 * defaults.
 */
using System.Collections.Generic;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform.Layout
{
	public static class FlexTableLayoutHelpers
	{
		/// <summary>
		/// Maps designer labels to CSS flex-direction keywords; a non-null label missing from the
		/// map makes the indexer throw KeyNotFoundException.
		/// </summary>
		private static Dictionary<string, string> FLEX_DIRECTION_MAP = new Dictionary<string, string>
		{
			["Column"] = "column",
			["Column Reverse"] = "column-reverse",
			["Row"] = "row",
			["Row Reverse"] = "row-reverse"
		};

		private static Dictionary<string, string> FLEX_WRAP_MAP = new Dictionary<string, string>
		{
			["No Wrap"] = "nowrap",
			["Wrap"] = "wrap",
			["Wrap Reverse"] = "wrap-reverse"
		};

		/// <summary>
		/// Shared by the justify-content, align-items, align-content and align-self lookups; labels
		/// must match exactly, including case and spacing.
		/// </summary>
		private static Dictionary<string, string> FLEX_ALIGNMENT_MAP = new Dictionary<string, string>
		{
			["Flex Start"] = "flex-start",
			["Flex End"] = "flex-end",
			["Center"] = "center",
			["Space Between"] = "space-between",
			["Space Around"] = "space-around",
			["Stretch"] = "stretch",
			["Baseline"] = "baseline",
			["Auto"] = "auto",
		};

		public static void TransformTable(ATableDefinition tableData)
		{
			List<CssValue> styleAttrs = new List<CssValue>();

			TableLayoutHelpers.AppendToStyle(styleAttrs, "display", "flex");
			TableLayoutHelpers.AppendToStyle(styleAttrs, "width",  "100%");
			TableLayoutHelpers.AppendToStyle(styleAttrs, "height", "100%");			
		    
			// Null means unset, and the property is left out so the CSS initial value applies.
			if (tableData.FlexDirection != null)
			{
			    TableLayoutHelpers.AppendToStyle(styleAttrs, "flex-direction", FLEX_DIRECTION_MAP[tableData.FlexDirection]);
			}
			if (tableData.FlexWrap != null)
			{
			    TableLayoutHelpers.AppendToStyle(styleAttrs, "flex-wrap", FLEX_WRAP_MAP[tableData.FlexWrap]);
			}
			if (tableData.JustifyContent != null)
			{
			    TableLayoutHelpers.AppendToStyle(styleAttrs, "justify-content", FLEX_ALIGNMENT_MAP[tableData.JustifyContent]);
			}
			if (tableData.AlignItems != null)
			{
			    TableLayoutHelpers.AppendToStyle(styleAttrs, "align-items", FLEX_ALIGNMENT_MAP[tableData.AlignItems]);
			}
			if (tableData.AlignContent != null)
			{
			    TableLayoutHelpers.AppendToStyle(styleAttrs, "align-content", FLEX_ALIGNMENT_MAP[tableData.AlignContent]);
			}

			foreach (RowDefinition rowData in tableData.Row)
		    {
		        foreach (WWCellLayout cell in rowData.Cell)
		        {
		            cell.FlexPositioned = true;
		        }
		    }

			tableData.StyleAttribute = styleAttrs;
		}

		public static void TransformTableCell(AWWCellLayout cell)
		{			
			List<CssValue> styleAttrs = new List<CssValue>();
			// "0" and "1" are the CSS initial values for flex-grow and flex-shrink, so they add
			// nothing; e.g. FlexGrow "0" is skipped while "2" adds flex-grow 2.
			TableLayoutHelpers.AppendToStyle(styleAttrs, "flex-grow", cell.FlexGrow, "0");
			TableLayoutHelpers.AppendToStyle(styleAttrs, "flex-shrink", cell.FlexShrink, "1");
			// Each size goes through the single-string getAbsolutePositioning: "120" becomes
			// "120px", "50%" stays "50%", and empty gives "", which is omitted; text that is
			// neither an integer nor ends in "%" makes Convert.ToInt32 throw.
			TableLayoutHelpers.AppendToStyle(styleAttrs, "width", TableLayoutHelpers.getAbsolutePositioning(cell.FlexWidth));
			TableLayoutHelpers.AppendToStyle(styleAttrs, "height", TableLayoutHelpers.getAbsolutePositioning(cell.FlexHeight));
			TableLayoutHelpers.AppendToStyle(styleAttrs, "min-width", TableLayoutHelpers.getAbsolutePositioning(cell.MinWidth));
			TableLayoutHelpers.AppendToStyle(styleAttrs, "min-height", TableLayoutHelpers.getAbsolutePositioning(cell.MinHeight));
			TableLayoutHelpers.AppendToStyle(styleAttrs, "max-width", TableLayoutHelpers.getAbsolutePositioning(cell.MaxWidth));
			TableLayoutHelpers.AppendToStyle(styleAttrs, "max-height", TableLayoutHelpers.getAbsolutePositioning(cell.MaxHeight));
			if (cell.AlignSelf != null)
			{
				TableLayoutHelpers.AppendToStyle(styleAttrs, "align-self", FLEX_ALIGNMENT_MAP[cell.AlignSelf], "auto");
			}
			// Replaces any style the cell had before.
			cell.StyleAttribute = styleAttrs;
		}
	}
}
