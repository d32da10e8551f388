/*
 * Rewrites grid metadata so that each grid control type carries the layout info and root-table
 * styling it needs. For each root table of a grid, the grid's control type picks one path. A
 * legacy vertical setup applies row classes and a root height for virtual scrolling. A paged setup
 * marks the table as the root layout and adds a slide class. Flex and smart grids move the item's
 * main-axis size into a relative flex-grow or a min size. A stack of the grids being walked tells
 * a root grid from a nested one. Each grid walks its own children and stops the outer traversal.
 */
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using CommonGenerator.Helpers;
using System.Collections.Generic;
using SolneTo.SmartDevices.Extensions.Transform.Context;
using SolneTo.SmartDevices.Extensions.Transform.TableLayout;
using System;
using System.Linq;
using Jalnora.Architecture.Common.Attributes;
using Newtonsoft.Json;

namespace SolneTo.SmartDevices.Extensions.Transform.GridLayout
{
	public class GridLayoutPrepare : MetadataVisitor
	{
		/// <summary>
		/// CSS class names written into table attributes.
		/// </summary>
		private static string HORIZONTAL_GRID_ROW_CLASS = "swiper-slide";
		private static string GRID_ROW_CLASS = "gx-grid-row";

		/// <summary>
		/// Short codes written to SmartGridInfo.LayoutMode, one per "multipleItems" option.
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

		/// <summary>
		/// Empty only while the outermost grid is handled; each grid is pushed while its children
		/// are walked, so nested grids see a non-empty stack.
		/// </summary>
		private Stack<GridDefinition> contextStack = new Stack<GridDefinition>();

		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			bool successOID = false;
			oOut = o;
			if (o is GridDefinition)
			{
				GridDefinition grid = o as GridDefinition;
				bool gridIsRoot = contextStack.Count == 0;
				foreach (ATableDefinition rootTable in grid.Table)
				{
					List<CssValue> cssValues = new List<CssValue>();
					List<string> systemClassesEntries = new List<string>();
					var rootTableGridLayout = rootTable as ATableGridLayout;
					// Control types not listed here leave the table unchanged.
					switch (grid.ControlType)
					{
						case "SDGrid":
							{
								// Rewrites ControlType to "SDVerticalGrid", then tags the table
								// with both row classes.
								EnsureLegacyVerticalGrid(grid, gridIsRoot, rootTable, cssValues);
								systemClassesEntries.Add(HORIZONTAL_GRID_ROW_CLASS);
								systemClassesEntries.Add(GRID_ROW_CLASS);

								break;
							}
						case "SDPagedGrid":
						case "SDHorizontalGrid":
							{
								EnsurePagedGridProperties(grid);

								rootTableGridLayout.IsRootLayout = true;
								rootTableGridLayout.LayoutAttributes = "class=\"" + HORIZONTAL_GRID_ROW_CLASS + "\"";
								break;
							}
						case "SDFlexGrid":
						case "SDSmartGrid":
							{
								bool isRow = false;
								if (grid.ControlType == "SDFlexGrid") {
									EnsureFlexGridProperties(grid);
									isRow = grid.FlexGridInfo.Direction == "row";
								}
								if (grid.ControlType == "SDSmartGrid") {
									EnsureSmartGridProperties(grid);
									isRow = grid.SmartGridInfo.IsHorizontal;
								}

								rootTableGridLayout.IsRootLayout = true;
								string dimension;
								string prevSize;
								// A horizontal grid sizes items by width, and a vertical one by
								// height. That dimension is cleared from the table, and its "max"
								// style is removed.
								if (isRow)
								{
									prevSize = rootTable.Width;
									rootTable.Width = null;
									dimension = "Width";
								}
								else
								{
									prevSize = rootTable.Height;
									rootTable.Height = null;
									dimension = "Height";
									if (grid.ControlType == "SDSmartGrid") {
										rootTableGridLayout.ShowHorizontalLine = "true";
									}
								}

								rootTable.StyleAttribute.RemoveAll((CssValue css) => css.CamelName == "max" + dimension);

								// A percentage size such as "50%" becomes a relative-size
								// attribute with a flex-grow value. Any other size, for example
								// "100dip", becomes a min style of "100px".
								if (TableLayoutHelpers.IsPercentageDimension(prevSize))
								{
									rootTableGridLayout.LayoutAttributes = "relative-size ";
									rootTableGridLayout.LayoutAttributes += "style=\"--gx-grid-item-relative-size:" + TableLayoutHelpers.MapPercentageToFlexGrow(prevSize) +
									                                        ";\"";
								}
								else
								{
									prevSize = prevSize.Replace("dip", "px");
									rootTable.StyleAttribute.Add(new CssValue {CamelName = "min" + dimension, Name = "min-" + dimension.ToLower(), Value = prevSize});
								}

								break;
							}
					}
					
					if (systemClassesEntries.Count > 0)
					{
						rootTable.SystemClassProperty = String.Join(" ", systemClassesEntries);
					}
				}

				// Children are walked here with this grid on the stack, and returning true keeps
				// the outer visitor from walking them again.
				contextStack.Push(grid);
				this.apply(grid, path);
				contextStack.Pop();
				
				return true;
			}

			return successOID;
		}


		private static void EnsureSmartGridProperties(GridDefinition grid) {
			String scrollDirectionProp = GetPropertyValueDefault(grid, "scrollDirection", "vertical");
			LayoutDirection gridDirection = scrollDirectionProp.Equals("horizontal") ? LayoutDirection.Horizontal : LayoutDirection.Vertical;
			grid.Direction = scrollDirectionProp;

			// SmartGridInfo
			grid.SmartGridInfo.IsHorizontal = gridDirection == LayoutDirection.Horizontal;
			// using 'itemsPerColumn' or 'itemsPerRow' depending on the direction.
			String itemsPerSuffix = gridDirection == LayoutDirection.Horizontal ? "Column" : "Row";
			grid.SmartGridInfo.RowsPerDirection = GetPropertyValueDefault(grid, "itemsPer" + itemsPerSuffix, 1);
			// The OR keeps an earlier true SnapToGrid even when the property is false or missing.
			grid.SmartGridInfo.SnapToGrid = grid.SmartGridInfo.SnapToGrid || GetPropertyValueDefault(grid, "SnapToGrid", false);

			grid.SmartGridInfo.MinSize = null;
			grid.SmartGridInfo.MaxSize = null;

			String layoutModeValue = GetPropertyValueDefault(grid, "multipleItems", "single");

			switch(layoutModeValue) {
				case "staggered_quantity":
					grid.SmartGridInfo.LayoutMode = SmartGridLayoutMode.StaggeredByQuantity;
				break;
				case "multiple_size":
					grid.SmartGridInfo.LayoutMode = SmartGridLayoutMode.MultipleBySize;
					string itemMaxWidthPropName = gridDirection == LayoutDirection.Horizontal ? "Height" : "Width";
					String fallback = "1fr";

					String itemMinWidth = GetPropertyValueDefault(grid, "minimum" + itemMaxWidthPropName, fallback);
					String itemMaxWidth = GetPropertyValueDefault(grid, "maximum" + itemMaxWidthPropName, fallback);
					// A limit of "0" becomes "1fr"; a value such as "200" becomes "200px".
					grid.SmartGridInfo.MaxSize = itemMaxWidth == "0" ? fallback : String.Format("{0}px", itemMaxWidth);
					grid.SmartGridInfo.MinSize = itemMinWidth == "0" ? fallback : String.Format("{0}px", itemMinWidth);
				break;
				case "multiple_quantity":
					grid.SmartGridInfo.LayoutMode = SmartGridLayoutMode.MultipleByQuantity;
				break;
				default: 
					grid.SmartGridInfo.LayoutMode = SmartGridLayoutMode.Single;
				break;
			}

			// paged grid infos
			grid.PagedGridInfo = null;
			grid.FlexGridInfo = null;
		}

		private static void EnsureFlexGridProperties(GridDefinition grid)
		{
			grid.FlexGridInfo.Direction = GetPropertyValueDefault(grid, "flexDirection", "row");
			grid.FlexGridInfo.Wrap = GetPropertyValueDefault(grid, "flexWrap", "nowrap");
			grid.FlexGridInfo.JustifyContent = GetPropertyValueDefault(grid, "justifyContent", "flex-start");
			grid.FlexGridInfo.AlignItems = GetPropertyValueDefault(grid, "alignItems", "stretch");
			grid.FlexGridInfo.AlignContent = GetPropertyValueDefault(grid, "alignContents", "stretch");

			grid.PagedGridInfo = null;
			grid.SmartGridInfo = null;
		}

		/// <summary>
		/// Paged and horizontal grids always scroll horizontally. Their page counts default to 1,
		/// and the page controller is shown by default.
		/// </summary>
		private static void EnsurePagedGridProperties(GridDefinition grid)
		{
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

		private static T GetPropertyValueDefault<T>(AGridDefinition grid, String propertyName, T defaultValue) {
			return CustomPropertiesHelper.GetPropertyValueDefault(grid.CustomProperties, "@" + grid.ControlType + propertyName, defaultValue);
		}

		/// <summary>
		/// Runs before any property lookup with the new type, because it changes ControlType, which
		/// is part of every property key.
		/// </summary>
		private static void EnsureLegacyVerticalGrid(GridDefinition grid, bool gridIsRoot, ATableDefinition rootTable, List<CssValue> cssValues)
		{
			grid.ControlType = "SDVerticalGrid";
			grid.Direction = "vertical";
			if (GridControlHelper.VirtualScrollSupported(grid, gridIsRoot))
			{
				//Sets the height for the root table in order to create the scroll.
				TableLayoutHelpers.applyGridRootTableHeight(grid, rootTable, cssValues, false);
			}
		}
	}
}
