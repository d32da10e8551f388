/*
 * A metadata visitor that prepares grid controls for layout generation. For each GridDefinition it
 * meets, it normalises type-specific settings read from the grid's custom properties, then adjusts
 * every table of the grid. Legacy grids become vertical grids with row classes, and paged and
 * horizontal grids get a slide class. Flex and smart grids move their main-axis size into a
 * relative-size attribute or a min-size style. Each Ensure*Properties method fills the info object
 * for its type and nulls the others. A stack of the grids being visited tells nested grids they
 * are not the root.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using CommonGenerator.Helpers;

namespace SolneTo.SmartDevices.Extensions.Transform.Layout
{
	public class GridLayoutPrepare : MetadataVisitor
	{
        /// <summary>
        /// Used as the class of paged and horizontal root layouts and also added to SDGrid tables.
        /// </summary>
        private static string HORIZONTAL_GRID_ROW_CLASS = "swiper-slide";
        private static string GRID_ROW_CLASS = "gx-grid-row";

        /// <summary>
        /// Short codes stored in SmartGridInfo.LayoutMode, one per multipleItems option.
        /// </summary>
        private class SmartGridLayoutMode
        {
            public const string Single = "single";
            public const string MultipleByQuantity = "mbyq";
            public const string MultipleBySize = "mbys";
            public const string StaggeredByQuantity = "sbyq";
        }

        private enum LayoutDirection
        {
            Vertical,
            Horizontal
        }

        // Aux stack to keep info about the current grid metadata context
        private Stack<GridDefinition> contextStack = new Stack<GridDefinition>();

		public override bool Visitor(string path, System.Type t, object o, out object oOut)
		{
			bool bApply = false;
			oOut = o;

			if (o is GridDefinition)
			{
				GridDefinition gridData = o as GridDefinition;
				// The stack is empty only for an outermost grid, because nested grids are reached
				// through base.apply below while this grid is pushed.
				bool gridIsRoot = contextStack.Count == 0;
				foreach (ATableDefinition tableData in gridData.Table)
				{
					List<CssValue> cssValues = new List<CssValue>();
					var classes = new List<string>();
					switch (gridData.ControlType)
					{
						case "SDGrid":
							// Renames the grid's ControlType to "SDVerticalGrid" and may write
							// root height styles into cssValues.
							EnsureLegacyVerticalGrid(gridData, gridIsRoot, tableData, cssValues);
							classes.Add(HORIZONTAL_GRID_ROW_CLASS);
							classes.Add(GRID_ROW_CLASS);
							break;
						case "SDPagedGrid":
						case "SDHorizontalGrid":
							// The casts below assume these tables are ATableGridLayout; any other
							// type yields null and a NullReferenceException.
							EnsurePagedGridProperties(gridData);
							(tableData as ATableGridLayout).IsRootLayout = true;
							(tableData as ATableGridLayout).LayoutAttributes = $"class=\"{HORIZONTAL_GRID_ROW_CLASS}\"";
							break;
						case "SDFlexGrid":
						case "SDSmartGrid":
							var horizontal = false;
							if (gridData.ControlType == "SDFlexGrid")
							{
								EnsureFlexGridProperties(gridData);
								// Only exactly "row" counts as horizontal, so "row-reverse" or
								// "column" takes the vertical branch.
								horizontal = gridData.FlexGridInfo.Direction == "row";
							}
							if (gridData.ControlType == "SDSmartGrid")
							{
								EnsureSmartGridProperties(gridData);
								horizontal = gridData.SmartGridInfo.IsHorizontal;
							}
							(tableData as ATableGridLayout).IsRootLayout = true;
							// dimensionName is the main axis, Width for horizontal grids and
							// Height otherwise; the table's own size on that axis is moved into
							// sizeInPx and cleared on the table.
							var dimensionName = "";
							var sizeInPx = "";
							if (horizontal)
							{
								sizeInPx = tableData.Width;
								tableData.Width = null;
								dimensionName = "Width";
							}
							else
							{
								sizeInPx = tableData.Height;
								tableData.Height = null;
								dimensionName = "Height";
								// Only vertical smart grids get a horizontal separator line.
								if (gridData.ControlType == "SDSmartGrid")
									(tableData as ATableGridLayout).ShowHorizontalLine = "true";									
							}							
							// Drops any maxWidth or maxHeight style on the main axis, matched by
							// camel name, before a min size may be added below.
							tableData.StyleAttribute.RemoveAll(css => css.CamelName == "max" + dimensionName);
													
							// Percent sizes become a relative grow factor, e.g. Height "50%" gives
							// "--gx-grid-item-relative-size:0.5"; other sizes become a minimum,
							// e.g. "120dip" gives min-height "120px".
							if (TableLayoutHelpers.IsPercentageDimension(sizeInPx))
							{
								(tableData as ATableGridLayout).LayoutAttributes = "relative-size ";
								(tableData as ATableGridLayout).LayoutAttributes += $"style=\"--gx-grid-item-relative-size:{TableLayoutHelpers.MapPercentageToFlexGrow(sizeInPx)};\"";                                
							}
							else
							{
								sizeInPx = sizeInPx.Replace("dip", "px");
								tableData.StyleAttribute.Add(new CssValue()
								{
									CamelName = $"min{dimensionName}",
									Name = $"min-{dimensionName.ToLower()}",
									Value = sizeInPx
								});
							}
							
							break;
						default:
							break;
					}
					// Only the SDGrid branch adds classes, so only those tables get
					// SystemClassProperty, set to "swiper-slide gx-grid-row".
					if (classes.Count > 0)
					{
						tableData.SystemClassProperty = string.Join(" ", classes);
					}
				}
				// Pushing before base.apply and popping after makes gridIsRoot false for every
				// grid nested inside this one, and restores the stack for sibling grids.
				contextStack.Push(gridData);
				base.apply(gridData, path);
				contextStack.Pop();

				// Returning true reports that this node was handled.
				bApply = true;
			}
			return bApply;
		}

		private static void EnsureSmartGridProperties(GridDefinition grid)
		{
			var scrollDirection = GetPropertyValueDefault<string>(grid, $"scrollDirection", "vertical");
			// Any value other than exactly "horizontal" is treated as vertical.
			var layoutDirection = scrollDirection.Equals("horizontal") ? LayoutDirection.Horizontal : LayoutDirection.Vertical;
			grid.Direction = scrollDirection;
			grid.SmartGridInfo.IsHorizontal = layoutDirection == LayoutDirection.Horizontal;
			// Items are counted across the scroll axis: itemsPerColumn for horizontal scrolling,
			// itemsPerRow for vertical.
			var orientationPropertyName = layoutDirection == LayoutDirection.Horizontal ? "Column" : "Row";
			grid.SmartGridInfo.RowsPerDirection = GetPropertyValueDefault<int>(grid, $"itemsPer{orientationPropertyName}", 1);
			// SnapToGrid stays true if it was already set; the property can only turn it on.
			grid.SmartGridInfo.SnapToGrid = grid.SmartGridInfo.SnapToGrid || GetPropertyValueDefault<bool>(grid, "SnapToGrid", false);
			grid.SmartGridInfo.MinSize = null;
			grid.SmartGridInfo.MaxSize = null;
			var multiItemMode = GetPropertyValueDefault<string>(grid, $"multipleItems", "single");
			switch (multiItemMode)
			{
				case "staggered_quantity":
					grid.SmartGridInfo.LayoutMode = SmartGridLayoutMode.StaggeredByQuantity;
					break;
				case "multiple_size":
					grid.SmartGridInfo.LayoutMode = SmartGridLayoutMode.MultipleBySize;
					// Size bounds apply across the scroll axis: Width for vertical grids, Height
					// for horizontal ones.
					orientationPropertyName = layoutDirection != LayoutDirection.Horizontal ? "Width" : "Height";
					var minSize = GetPropertyValueDefault<string>(grid, $"minimum{orientationPropertyName}", "1fr");
					var maxSize = GetPropertyValueDefault<string>(grid, $"maximum{orientationPropertyName}", "1fr");
					// A "0" bound becomes "1fr"; other values get "px" appended, e.g. "150" gives
					// "150px".
					grid.SmartGridInfo.MaxSize = maxSize == "0" ? "1fr" : $"{maxSize}px";
					grid.SmartGridInfo.MinSize = minSize == "0" ? "1fr" : $"{minSize}px";
					break;
				case "multiple_quantity":
					grid.SmartGridInfo.LayoutMode = SmartGridLayoutMode.MultipleByQuantity;
					break;
				default:
					grid.SmartGridInfo.LayoutMode = SmartGridLayoutMode.Single;
					break;
			}
			// Clearing the other info objects leaves only the smart grid settings.
			grid.PagedGridInfo = null;
			grid.FlexGridInfo = null;
		}

		private static void EnsureFlexGridProperties(GridDefinition grid)
		{
			// Keys are "@SDFlexGrid" plus the name, with defaults row, nowrap, flex-start and
			// stretch when a property is absent; align-content is read from "alignContents".
			grid.FlexGridInfo.Direction = GetPropertyValueDefault<string>(grid, "flexDirection", "row");
			grid.FlexGridInfo.Wrap = GetPropertyValueDefault<string>(grid, "flexWrap", "nowrap");
			grid.FlexGridInfo.JustifyContent = GetPropertyValueDefault<string>(grid, "justifyContent", "flex-start");
			grid.FlexGridInfo.AlignItems = GetPropertyValueDefault<string>(grid, "alignItems", "stretch");
			grid.FlexGridInfo.AlignContent = GetPropertyValueDefault<string>(grid, "alignContents", "stretch");
			grid.PagedGridInfo = null;
			grid.SmartGridInfo = null;
		}

		private static void EnsurePagedGridProperties(GridDefinition grid)
		{
			// Paged and horizontal grids always scroll horizontally; because keys carry the
			// control type, SDPagedGrid and SDHorizontalGrid read separate property names.
			grid.Direction = "horizontal";
			grid.PagedGridInfo.RowsPerPagePortrait = GetPropertyValueDefault(grid, "RowsPerPagePortrait", 1);
			grid.PagedGridInfo.ColumnsPerPagePortrait = GetPropertyValueDefault(grid, "ColumnsPerPagePortrait", 1);
			grid.PagedGridInfo.RowsPerPageLandscape = GetPropertyValueDefault(grid, "RowsPerPageLandscape", 1);
			grid.PagedGridInfo.ColumnsPerPageLandscape = GetPropertyValueDefault(grid, "ColumnsPerPageLandscape", 1);
			grid.PagedGridInfo.ShowPageController = GetPropertyValueDefault(grid, "ShowPageController", true);
			grid.PagedGridInfo.PageControllerClass = GetPropertyValueDefault(grid, "PageControllerClass", "SDPageController");
			grid.SmartGridInfo = null;
			grid.FlexGridInfo = null;
		}

		private static T GetPropertyValueDefault<T>(AGridDefinition grid, string propertyName, T defaultValue)
		{
			// Builds the key as "@" + ControlType + name, e.g. "@SDFlexGridflexWrap", and falls
			// back to defaultValue through CustomPropertiesHelper.
			return CustomPropertiesHelper.GetPropertyValueDefault<T>(grid.CustomProperties, $"@{grid.ControlType}{propertyName}", defaultValue);
		}

		private static void EnsureLegacyVerticalGrid(GridDefinition grid, bool gridIsRoot, ATableDefinition rootTable, List<CssValue> cssValues)
		{
			// After this rename, custom property lookups for this grid use the "@SDVerticalGrid"
			// prefix.
			grid.ControlType = "SDVerticalGrid";
			grid.Direction = "vertical";

			// Root table height styles go into cssValues only when the grid supports virtual
			// scrolling.
			if (GridControlHelper.VirtualScrollSupported(grid, gridIsRoot))
			{
				TableLayoutHelpers.applyGridRootTableHeight(grid, rootTable, cssValues);
			}
		}
	}
}
