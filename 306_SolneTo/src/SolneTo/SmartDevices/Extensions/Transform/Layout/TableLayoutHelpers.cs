/*
 * Shared helpers for the table layout transforms. They derive cell behaviour (AutoGrow, Collapses,
 * fade, image) from the wrapped control, turn dimensions into CSS strings, and build CssValue
 * lists with camel-cased names. Dimensions arrive as strings such as "120dip", "50%" or plain
 * integers. MapDimensionUnit turns dip into px and percentages into fr fractions, while
 * getAbsolutePositioning turns pixel and percent pairs into px, % or calc() strings. AppendToStyle
 * drops empty and default values, so callers pass the CSS default to keep lists short.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Jalnora.Generators.Metadata.WWSD.Common;
using System.Text.RegularExpressions;
using System.Globalization;

namespace SolneTo.SmartDevices.Extensions.Transform.Layout
{

	public static class TableLayoutHelpers
	{
		/// <summary>
		/// Read-only data cells that are not images, and every text block, get the fade; other
		/// cells do not.
		/// </summary>
		public static bool ShouldAddLongContentFade(AWWCellLayout cell)
		{
			if (cell is WWCellLayout_Data)
			{
				return (cell as WWCellLayout_Data).Data.IsReadonly &&
					   !IsImageControlCell(cell);
			}
			if (cell is WWCellLayout_Textblock)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// A cell counts as an image either as an image cell or as a data cell whose control type
		/// is exactly "Image".
		/// </summary>
		public static bool IsImageControlCell(AWWCellLayout cell)
		{
			if (cell is WWCellLayout_Image)
			{
				return true;
			}
			if (cell is WWCellLayout_Data)
			{
				return ((cell as WWCellLayout_Data).Data.ControlType == "Image");
			}
			return false;
		}

		/// <summary>
		/// AutoGrow comes from the wrapped control of the matching cell type and Collapses from its
		/// InvisibleMode; AllContent cells and unknown types keep an empty mode, so they never
		/// collapse, and unknown types always grow.
		/// </summary>
		public static void ResolveAutogrowAndCollapse(AWWCellLayout cell)
		{
			string invisibleMode = "";
			if (cell is WWCellLayout_Data)
			{
				WWCellLayout_Data c = cell as WWCellLayout_Data;
				// True when "@AutoGrow" exists and is not exactly "False"; a missing key gives
				// false.
				cell.AutoGrow = (c.Data.CustomProperties.ContainsKey("@AutoGrow") && c.Data.CustomProperties["@AutoGrow"] != "False");
				invisibleMode = c.Data.InvisibleMode;
			}
			else if (cell is WWCellLayout_Textblock)
			{
				WWCellLayout_Textblock c = cell as WWCellLayout_Textblock;
				cell.AutoGrow = c.Textblock.AutoGrow;
				invisibleMode = c.Textblock.InvisibleMode;
			}
			else if (cell is WWCellLayout_Action)
			{
				// Action cells never grow.
				cell.AutoGrow = false;
				invisibleMode = (cell as WWCellLayout_Action).Action.InvisibleMode;
			}
			else if (cell is WWCellLayout_Table)
			{
				WWCellLayout_Table c = cell as WWCellLayout_Table;
				cell.AutoGrow = c.Table.AutoGrow;
				invisibleMode = c.Table.InvisibleMode;
			}
			else if (cell is WWCellLayout_Image)
			{
				WWCellLayout_Image c = cell as WWCellLayout_Image;
				cell.AutoGrow = c.Image.AutoGrow;
				invisibleMode = c.Image.InvisibleMode;
			}
			else if (cell is WWCellLayout_Grid)
			{
				WWCellLayout_Grid c = cell as WWCellLayout_Grid;
				cell.AutoGrow = c.Grid.AutoGrow;
				invisibleMode = c.Grid.InvisibleMode;
			}
			else if (cell is WWCellLayout_AllContent)
			{
				WWCellLayout_AllContent c = cell as WWCellLayout_AllContent;
				cell.AutoGrow = c.AllContent.AutoGrow;
			}
			else if (cell is WWCellLayout_OneContent)
			{
				WWCellLayout_OneContent c = cell as WWCellLayout_OneContent;
				cell.AutoGrow = c.OneContent.AutoGrow;
				invisibleMode = c.OneContent.InvisibleMode;
			}
			else if (cell is WWCellLayout_Tab)
			{
				WWCellLayout_Tab c = cell as WWCellLayout_Tab;
				cell.AutoGrow = c.Tab.AutoGrow;
				invisibleMode = c.Tab.InvisibleMode;
			}
			else if (cell is WWCellLayout_Group)
			{
				WWCellLayout_Group c = cell as WWCellLayout_Group;
				cell.AutoGrow = c.Group.AutoGrow;
				invisibleMode = c.Group.InvisibleMode;
			}
			else if (cell is WWCellLayout_Component)
			{
				WWCellLayout_Component c = cell as WWCellLayout_Component;
				cell.AutoGrow = c.Component.AutoGrow;
				invisibleMode = c.Component.InvisibleMode;
			}
			else
			{
				cell.AutoGrow = true;
			}

			// Both the "Collapse Space" and "collapse" spellings collapse the cell's space.
			cell.Collapses = invisibleMode == "Collapse Space" || invisibleMode == "collapse";
		}

		/// <summary>
		/// Parses one size: "50%" goes through the pair overload as relative 50 and gives "50%",
		/// "120" gives "120px", "0" or empty gives "". Text that is not an integer makes
		/// Convert.ToInt32 throw.
		/// </summary>
		public static string getAbsolutePositioning(string s)
		{
			if (string.IsNullOrEmpty(s))
				return "";
			s = s.Trim();
			if (s.EndsWith("%"))
			{
				return TableLayoutHelpers.getAbsolutePositioning(
					"",
					s.Substring(0, s.IndexOf("%")));
			}
			else
			{
				return TableLayoutHelpers.getAbsolutePositioning(
					System.Convert.ToInt32(s),
					0);
			}
		}

		public static string getAbsolutePositioning(string sX, string sXRelative)
		{
			if (string.IsNullOrEmpty(sX) && string.IsNullOrEmpty(sXRelative))
				return "";
			else if (!string.IsNullOrEmpty(sXRelative))
				return TableLayoutHelpers.getAbsolutePositioning(0, System.Convert.ToDouble(sXRelative));
			else if (!string.IsNullOrEmpty(sX))
				return TableLayoutHelpers.getAbsolutePositioning(System.Convert.ToInt32(sX), 0);
			else return "";
		}

		/// <summary>
		/// Combines offsets: (10, 50) gives "calc( 50% + 10px )", (0, 50) gives "50%", (10, 0)
		/// gives "10px", and (0, 0) gives "". Numbers are formatted with the current culture.
		/// </summary>
		public static string getAbsolutePositioning(double x, double xRelative)
		{
			if (xRelative != 0 && x != 0)
				return $"calc( {xRelative}% + {x}px )";
			else if (xRelative != 0)
				return $"{xRelative}%";
			else if (x != 0)
				return $"{x}px";
			else
				return "";
		}

		/// <summary>
		/// Camel-cases hyphenated names, e.g. "max-height" to "maxHeight"; each segment after a
		/// hyphen must be non-empty, since Substring(0, 1) throws on an empty one.
		/// </summary>
		private static string GetCamlName(string propName)
		{
			string[] parts = propName.Split(new char[] { '-' });
			if (parts.Length > 1)
			{
				// flex-grow -> flexGrow
				StringBuilder sb = new StringBuilder();
				sb.Append(parts[0]);
				for (int i = 1; i < parts.Length; ++i)
				{
					sb.Append(parts[i].Substring(0, 1).ToUpper());
					sb.Append(parts[i].Substring(1));
				}
				return sb.ToString();
			}
			else
				return propName;
		}

		public static void AppendToStyle(List<CssValue> styleAttrs, string propName, string value, string defaultValue = "")
		{
			// A value equal to defaultValue is skipped, e.g. flex-grow "1" with default "1" adds
			// nothing.
			if (!string.IsNullOrEmpty(value) && value != defaultValue)
			{
				CssValue styleValue = new CssValue()
				{
					Name = propName,
					CamelName = GetCamlName(propName),
					Value = value
				};
				styleAttrs.Add(styleValue);
			}
		}

		/// <summary>
		/// Merges by CSS name: a matching entry gets the new value and others are appended; when
		/// styleAttrs already holds duplicates, Find updates only the first.
		/// </summary>
		public static void AddRangeToStyle(List<CssValue> styleAttrs, List<CssValue> toAdd)
		{
			foreach (CssValue css in toAdd)
			{
				CssValue match = styleAttrs.Find((CssValue x) => { return (x.Name == css.Name); });
				if (match != null)
				{
					match.Value = css.Value;
				}
				else
					styleAttrs.Add(css);
			}
		}

		public static void ResolveTableWidth(ATableDefinition tableData, List<CssValue> cssValues)
		{
			// A width of exactly "100%" adds no max-width; other widths are mapped, e.g. "320dip"
			// gives max-width "320px", and "auto" is never emitted.
			if (tableData.Width != "100%")
			{
				TableLayoutHelpers.AppendToStyle(cssValues, "max-width", TableLayoutHelpers.MapDimensionUnit(tableData.Width,TableType.Default), "auto");
			}
		}

		public static void applyGridRootTableHeight(AGridDefinition grid, ATableDefinition tableData, List<CssValue> cssValues, bool autoHeight = false)
		{
			ResolveTableHeight(tableData, cssValues, autoHeight);
		}

		public static void ResolveTableHeight(ATableDefinition tableData, List<CssValue> cssValues, bool autoHeight = false)
		{
			// A table inside another layout with a percent width grows in proportion, e.g. "40%"
			// gives flex-grow "0.4"; "100%" yields "1", the default, and is omitted.
			if (tableData.IsLayoutChild && IsPercentageDimension(tableData.Width))
			{
				AppendToStyle(cssValues, "flex-grow", MapPercentageToFlexGrow(tableData.Width), "1");
			}
			if (!autoHeight)
			{
				var height = MapDimensionUnit(tableData.Height,TableType.Default);
				// Growing tables only get a minimum height; fixed tables get an exact height.
				var dimension = tableData.AutoGrow ? "min-height" : "height";
				AppendToStyle(cssValues, dimension, height, "100%");
			}
			// Only a top-level growing table whose height is exactly "100%" stretches to fill its
			// container.
			if (tableData.AutoGrow && tableData.Height == "100%" && !tableData.IsLayoutChild)
			{
				AppendToStyle(cssValues, "align-self", "stretch");
			}
		}

		/// <summary>
		/// Null or empty input is returned unchanged; "120dip" becomes "120px"; for
		/// TableType.Default "50%" becomes "0.5fr"; other strings pass through.
		/// </summary>
		public static string MapDimensionUnit(string dimension,TableType tableType)
		{
			if (string.IsNullOrEmpty(dimension))
			{
				return dimension;
			}
			var adjustedDimension = dimension;
			if (IsAbsoluteDimension(dimension) || IsPercentageDimension(dimension))
			{
				adjustedDimension = dimension.Replace("dip", "px");
				if (tableType == TableType.Default && IsPercentageDimension(dimension))
				{
					adjustedDimension = ConvertToFractionDimension(dimension);
				}
				return adjustedDimension;
			}
			return adjustedDimension;
		}

		public static string ConvertToFractionDimension(string dimension)
		{
			// Drops the last character, expected to be "%", and divides by 100, e.g. "25%" gives
			// "0.25fr"; the invariant culture and "." separator keep the output independent of
			// locale.
			var rawDimension = double.Parse(dimension.Substring(0, dimension.Length - 1), CultureInfo.InvariantCulture) / 100;
			var formatProvider = new NumberFormatInfo { NumberDecimalSeparator = "." };
			return rawDimension.ToString(formatProvider) + "fr";
		}

		/// <summary>
		/// Null or empty maps to "1"; "75%" gives "0.75".
		/// </summary>
		public static string MapPercentageToFlexGrow(string percentage)
		{
			if (string.IsNullOrEmpty(percentage))
				return "1";
			return (double.Parse(percentage.Replace("%", ""), CultureInfo.InvariantCulture) / 100).ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Throws on null because Contains is called directly; any string containing "%" counts,
		/// not only ones ending in it.
		/// </summary>
		public static bool IsPercentageDimension(string dimension)
		{
			return dimension.Contains("%");
		}

		/// <summary>
		/// Only "dip" marks an absolute size; "px" strings do not match.
		/// </summary>
		public static bool IsAbsoluteDimension(string dimension)
		{
			return dimension.Contains("dip");
		}
		
		/// <summary>
		/// Writes mapped width and min-height as custom attributes, flags each cell absolute with
		/// AutoGrow and Collapses resolved, and replaces the table style with an empty list.
		/// </summary>
		public static void TransformAbsoluteTable(ATableDefinition tableData)
		{
			List<CssValue> styleAttrs = new List<CssValue>();

			tableData.CustomAttributes["width"] = MapDimensionUnit(tableData.Width,TableType.Default);
			tableData.CustomAttributes["min-height"] = MapDimensionUnit(tableData.Height,TableType.Default);

			foreach (RowDefinition rowData in tableData.Row)
			{
				foreach (WWCellLayout cell in rowData.Cell)
				{
					cell.AbsolutePositioned = true;
					TableLayoutHelpers.ResolveAutogrowAndCollapse(cell);
				}
			}

			tableData.StyleAttribute = styleAttrs;
		}
	}
}
