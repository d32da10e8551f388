/*
 * Rebuilds the dashboard's MainTable whenever the MainTableLayout property is set or reset, moving
 * the existing content into the regions of the new layout. Both handlers pass the old and new
 * values to ArrangeElements, which stops during undo or when the layout name is unchanged, and
 * otherwise calls ArrangeElementsMain. That method finds the old layout's region tables and
 * gathers their rows, empties MainTable, creates the new layout's cells and named region tables,
 * then moves each non-empty gathered row into a new region. Region tables are found at fixed row
 * and cell positions built by MakeCellXPath, and no state is kept between calls.
 */
using System.Collections.Generic;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Language.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Patterns.QueryDashboard.Resources;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Resolvers;
using Jalnora.GXplorer.Common;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.Common.Language;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.Patterns.QueryDashboard.Helpers;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Layout
{
	internal class MainTableLayoutResolver : IResolver, IAfterSetValueHandler
	{
		/// <summary>
		/// A reset is handled exactly like a set, so returning to the default layout also
		/// rearranges the content.
		/// </summary>
		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			ArrangeElements(properties, e.OldValue, e.Value);
		}

		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			ArrangeElements(properties, e.OldValue, e.Value);
		}

		private void ArrangeElements(IPropertyBag properties, object mainTableLayoutOldValue, object mainTableLayoutNewValue)
		{
			// Avoids chain reaction among the two MainTableLayoutResolver instances
			bool undoing = properties.GetPropertyValue<bool>("PatternInstanceElementIsUndoing");
			if (undoing)
			{
				return;
			}

			// When the event carries no new value, the current MainTableLayout property value is
			// read and used instead.
			if (mainTableLayoutNewValue == null)
			{
				mainTableLayoutNewValue = properties.GetPropertyValue<DashboardLayoutType>("MainTableLayout");
			}

			// Both values are read as DashboardLayoutType, and only their LayoutType strings, such
			// as "Two columns", are used from here on.
			string mainTableOldValue = (mainTableLayoutOldValue as DashboardLayoutType).LayoutType;
			string mainTableNewValue = (mainTableLayoutNewValue as DashboardLayoutType).LayoutType;

			// A change that keeps the same layout name leaves the table untouched.
			if (mainTableOldValue != mainTableNewValue)
			{
				// The instance's PatternPart is passed on so that every XPath below is resolved
				// against the whole instance.
				PatternBasePart instancePart = (((PropertyManager)properties).Owner as PatternInstanceElementAttributes).Element.Instance.PatternPart;
				ArrangeElementsMain(mainTableOldValue, mainTableNewValue, instancePart);
			}
		}

		/// <summary>
		/// The steps must run in this order. Old region tables can only be found while the old
		/// cells still exist, and the rows must be gathered before MainTable is emptied so they can
		/// be re-parented afterwards.
		/// </summary>
		private void ArrangeElementsMain(string mainTableLayoutOldValue, string mainTableLayoutNewValue, PatternBasePart instancePart)
		{
			// 1. Remember rows.
			PatternInstanceElement mainTable = instancePart.SelectSingleElement("//MainTable");
			InstantiateTables(mainTableLayoutOldValue, instancePart, mainTable,
				out PatternInstanceElement headerTable, out PatternInstanceElement firstColumnTable, out PatternInstanceElement secondColumnTable, out PatternInstanceElement thirdColumnTable, out PatternInstanceElement footerTable);

			CollectRows(mainTableLayoutOldValue, instancePart, mainTable, headerTable, firstColumnTable, secondColumnTable, thirdColumnTable, footerTable,
				out IBaseCollection<PatternInstanceElement> rowsMainTable, out IBaseCollection<PatternInstanceElement> rowsHeader,
				out IBaseCollection<PatternInstanceElement> rowsFirstColumn, out IBaseCollection<PatternInstanceElement> rowsSecondColumn, out IBaseCollection<PatternInstanceElement> rowsThirdColumn,
				out IBaseCollection<PatternInstanceElement> rowsFooter);
			// 2. Remove all elements
			int count = mainTable.Children.Count;
			// Count is captured first and the first child is removed each time, because the child
			// list shrinks with every removal; indexing by i would skip elements.
			for (int i = 0; i < count; i++)
			{
				mainTable.Children.RemoveElement(mainTable.Children[0]);
			}

			// 3. Add new layout and instantiate new tables
			AddLayout(mainTableLayoutNewValue, instancePart, mainTable);
			// The same out variables are reused and now point at the region tables just created by
			// AddLayout.
			InstantiateTables(mainTableLayoutNewValue, instancePart, mainTable,
				out headerTable, out firstColumnTable, out secondColumnTable, out thirdColumnTable, out footerTable);
			// 4. Move 'remembered' rows to new layout.
			FillLayout(mainTableLayoutNewValue, instancePart, mainTable, headerTable, firstColumnTable, secondColumnTable, thirdColumnTable, footerTable,
				rowsMainTable, rowsHeader, rowsFirstColumn, rowsSecondColumn, rowsThirdColumn, rowsFooter);
		}

		/// <summary>
		/// Looks up all five possible region tables at the positions the given layout would use,
		/// whether or not that layout has them. Callers read only the tables that CollectRows or
		/// FillLayout need for that layout.
		/// </summary>
		private void InstantiateTables(string mainTableLayout, PatternBasePart instancePart, PatternInstanceElement mainTable,
			out PatternInstanceElement headerTable, out PatternInstanceElement firstColumnTable, out PatternInstanceElement secondColumnTable, out PatternInstanceElement thirdColumnTable, out PatternInstanceElement footerTable)
		{
			headerTable = HeaderTable(mainTable, instancePart, mainTableLayout);
			firstColumnTable = ColumnTable(mainTable, instancePart, mainTableLayout, 1);
			secondColumnTable = ColumnTable(mainTable, instancePart, mainTableLayout, 2);
			thirdColumnTable = ColumnTable(mainTable, instancePart, mainTableLayout, 3);
			footerTable = FooterTable(mainTable, instancePart);
		}

		/// <summary>
		/// Selects the Row children of each region the layout has and leaves the other outputs
		/// null; for example, "Header + two columns" fills the header, first-column and
		/// second-column rows. A "Free" layout keeps its rows directly in MainTable, and an
		/// unlisted layout name leaves all six outputs null.
		/// </summary>
		private void CollectRows(string mainTableLayout, PatternBasePart instancePart, PatternInstanceElement mainTable, PatternInstanceElement headerTable, PatternInstanceElement firstColumnTable, PatternInstanceElement secondColumnTable, PatternInstanceElement thirdColumnTable, PatternInstanceElement footerTable,
			out IBaseCollection<PatternInstanceElement> rowsMainTable, out IBaseCollection<PatternInstanceElement> rowsHeader,
			out IBaseCollection<PatternInstanceElement> rowsFirstColumn, out IBaseCollection<PatternInstanceElement> rowsSecondColumn, out IBaseCollection<PatternInstanceElement> rowsThirdColumn,
			out IBaseCollection<PatternInstanceElement> rowsFooter)
		{
			rowsMainTable = null;
			rowsHeader = null;
			rowsFirstColumn = null;
			rowsSecondColumn = null;
			rowsThirdColumn = null;
			rowsFooter = null;

			switch (mainTableLayout)
			{
				case "Free":
					rowsMainTable = instancePart.SelectElements(mainTable.InternalPath + "/Row");
					break;
				case "Two columns":
					rowsFirstColumn = instancePart.SelectElements(firstColumnTable.InternalPath + "/Row");
					rowsSecondColumn = instancePart.SelectElements(secondColumnTable.InternalPath + "/Row");
					break;
				case "Three columns":
					rowsFirstColumn = instancePart.SelectElements(firstColumnTable.InternalPath + "/Row");
					rowsSecondColumn = instancePart.SelectElements(secondColumnTable.InternalPath + "/Row");
					rowsThirdColumn = instancePart.SelectElements(thirdColumnTable.InternalPath + "/Row");
					break;
				case "Header + two columns":
					rowsHeader = instancePart.SelectElements(headerTable.InternalPath + "/Row");
					rowsFirstColumn = instancePart.SelectElements(firstColumnTable.InternalPath + "/Row");
					rowsSecondColumn = instancePart.SelectElements(secondColumnTable.InternalPath + "/Row");
					break;
				case "Header + three columns":
					rowsHeader = instancePart.SelectElements(headerTable.InternalPath + "/Row");
					rowsFirstColumn = instancePart.SelectElements(firstColumnTable.InternalPath + "/Row");
					rowsSecondColumn = instancePart.SelectElements(secondColumnTable.InternalPath + "/Row");
					rowsThirdColumn = instancePart.SelectElements(thirdColumnTable.InternalPath + "/Row");
					break;
				case "Header + two columns + footer":
					rowsHeader = instancePart.SelectElements(headerTable.InternalPath + "/Row");
					rowsFirstColumn = instancePart.SelectElements(firstColumnTable.InternalPath + "/Row");
					rowsSecondColumn = instancePart.SelectElements(secondColumnTable.InternalPath + "/Row");
					rowsFooter = instancePart.SelectElements(footerTable.InternalPath + "/Row");
					break;
				case "Header + three columns + footer":
					rowsHeader = instancePart.SelectElements(headerTable.InternalPath + "/Row");
					rowsFirstColumn = instancePart.SelectElements(firstColumnTable.InternalPath + "/Row");
					rowsSecondColumn = instancePart.SelectElements(secondColumnTable.InternalPath + "/Row");
					rowsThirdColumn = instancePart.SelectElements(thirdColumnTable.InternalPath + "/Row");
					rowsFooter = instancePart.SelectElements(footerTable.InternalPath + "/Row");
					break;
			}
		}

		/// <summary>
		/// Builds two parallel lists, one cell XPath and one region name per region, whose
		/// positions must match for AddCells. "Header + three columns" gives Row[1]/Cell[1] for the
		/// header and Row[2]/Cell[1..3] for the columns. "Free" has no case, so no cells are
		/// created and the rows later go straight into MainTable.
		/// </summary>
		private void AddLayout(string mainTableLayout, PatternBasePart instancePart, PatternInstanceElement mainTable)
		{
			List<string> cellPaths = new List<string>();
			List<string> regionsNames = new List<string>();
			switch (mainTableLayout)
			{
				case "Two columns":
					cellPaths.Add(MakeCellXPath(mainTable, 1, 1));
					cellPaths.Add(MakeCellXPath(mainTable, 1, 2));

					regionsNames.Add(Strings.FirstColumn);
					regionsNames.Add(Strings.SecondColumn);
					break;

				case "Three columns":
					cellPaths.Add(MakeCellXPath(mainTable, 1, 1));
					cellPaths.Add(MakeCellXPath(mainTable, 1, 2));
					cellPaths.Add(MakeCellXPath(mainTable, 1, 3));

					regionsNames.Add(Strings.FirstColumn);
					regionsNames.Add(Strings.SecondColumn);
					regionsNames.Add(Strings.ThirdColumn);
					break;

				case "Header + two columns":
					cellPaths.Add(MakeCellXPath(mainTable, 1, 1));
					cellPaths.Add(MakeCellXPath(mainTable, 2, 1));
					cellPaths.Add(MakeCellXPath(mainTable, 2, 2));

					regionsNames.Add(Strings.Header);
					regionsNames.Add(Strings.FirstColumn);
					regionsNames.Add(Strings.SecondColumn);
					break;

				case "Header + three columns":
					cellPaths.Add(MakeCellXPath(mainTable, 1, 1));
					cellPaths.Add(MakeCellXPath(mainTable, 2, 1));
					cellPaths.Add(MakeCellXPath(mainTable, 2, 2));
					cellPaths.Add(MakeCellXPath(mainTable, 2, 3));

					regionsNames.Add(Strings.Header);
					regionsNames.Add(Strings.FirstColumn);
					regionsNames.Add(Strings.SecondColumn);
					regionsNames.Add(Strings.ThirdColumn);
					break;

				case "Header + two columns + footer":
					cellPaths.Add(MakeCellXPath(mainTable, 1, 1));
					cellPaths.Add(MakeCellXPath(mainTable, 2, 1));
					cellPaths.Add(MakeCellXPath(mainTable, 2, 2));
					cellPaths.Add(MakeCellXPath(mainTable, 3, 1));

					regionsNames.Add(Strings.Header);
					regionsNames.Add(Strings.FirstColumn);
					regionsNames.Add(Strings.SecondColumn);
					regionsNames.Add(Strings.Footer);
					break;

				case "Header + three columns + footer":
					cellPaths.Add(MakeCellXPath(mainTable, 1, 1));
					cellPaths.Add(MakeCellXPath(mainTable, 2, 1));
					cellPaths.Add(MakeCellXPath(mainTable, 2, 2));
					cellPaths.Add(MakeCellXPath(mainTable, 2, 3));
					cellPaths.Add(MakeCellXPath(mainTable, 3, 1));

					regionsNames.Add(Strings.Header);
					regionsNames.Add(Strings.FirstColumn);
					regionsNames.Add(Strings.SecondColumn);
					regionsNames.Add(Strings.ThirdColumn);
					regionsNames.Add(Strings.Footer);
					break;
			}

			AddCells(instancePart, cellPaths, regionsNames);
		}

		/// <summary>
		/// For each index, resolves the cell through InstanceHelper.SelectSingleElementPathSafe and
		/// gives it a new Table child whose ControlName is the region name at the same index.
		/// regionNames must be at least as long as cellXPaths.
		/// </summary>
		private void AddCells(PatternBasePart instancePart, List<string> cellXPaths, List<string> regionNames)
		{
			for (int i = 0; i < cellXPaths.Count; i++)
			{
				string cellXPath = cellXPaths[i];
				string cellRegionName = regionNames[i];
				PatternInstanceElement cell = InstanceHelper.SelectSingleElementPathSafe(instancePart, cellXPath);
				PatternInstanceElement table = InstanceHelper.NewChildElement(cell, "Table");
				(table.Attributes as PropertiesObject).SetPropertyValue("ControlName", cellRegionName);
			}
		}

		/// <summary>
		/// Maps each old region onto the new layout by argument position: the six row slots of
		/// AddRows stand for main table, header, first column, second column, third column and
		/// footer. Regions the new layout lacks are folded into a neighbour. Main-table and header
		/// rows go to the header, or to the first column when there is no header; a missing third
		/// column or footer goes to the last column. For example, moving from "Header + three
		/// columns + footer" to "Two columns" puts header and first-column rows in the first
		/// column, and second-column, third-column and footer rows in the second.
		/// </summary>
		private void FillLayout(string mainTableLayout, PatternBasePart instancePart, PatternInstanceElement mainTable, PatternInstanceElement headerTable, PatternInstanceElement firstColumnTable, PatternInstanceElement secondColumnTable, PatternInstanceElement thirdColumnTable, PatternInstanceElement footerTable,
			IBaseCollection<PatternInstanceElement> rowsMainTable, IBaseCollection<PatternInstanceElement> rowsHeader, IBaseCollection<PatternInstanceElement> rowsFirstColumn, IBaseCollection<PatternInstanceElement> rowsSecondColumn, IBaseCollection<PatternInstanceElement> rowsThirdColumn, IBaseCollection<PatternInstanceElement> rowsFooter)
		{
			switch (mainTableLayout)
			{
				case "Free":
					// For "Free", the main-table slot is null because the old layout, being
					// different, cannot itself be "Free"; the rows of every other region land in
					// MainTable.
					AddRows(instancePart, mainTable, null, rowsHeader, rowsFirstColumn, rowsSecondColumn, rowsThirdColumn, rowsFooter);
					break;
				case "Two columns":
					AddRows(instancePart, firstColumnTable, rowsMainTable, rowsHeader, rowsFirstColumn, null, null, null);
					AddRows(instancePart, secondColumnTable, null, null, null, rowsSecondColumn, rowsThirdColumn, rowsFooter);
					break;
				case "Three columns":
					AddRows(instancePart, firstColumnTable, rowsMainTable, rowsHeader, rowsFirstColumn, null, null, null);
					AddRows(instancePart, secondColumnTable, null, null, null, rowsSecondColumn, null, null);
					AddRows(instancePart, thirdColumnTable, null, null, null, null, rowsThirdColumn, rowsFooter);
					break;
				case "Header + two columns":
					AddRows(instancePart, headerTable, rowsMainTable, rowsHeader, null, null, null, null);
					AddRows(instancePart, firstColumnTable, null, null, rowsFirstColumn, null, null, null);
					// Without a third column or footer, the old third-column and footer rows join
					// the second column after its own rows.
					AddRows(instancePart, secondColumnTable, null, null, null, rowsSecondColumn, rowsThirdColumn, rowsFooter);
					break;
				case "Header + three columns":
					AddRows(instancePart, headerTable, rowsMainTable, rowsHeader, null, null, null, null);
					AddRows(instancePart, firstColumnTable, null, null, rowsFirstColumn, null, null, null);
					AddRows(instancePart, secondColumnTable, null, null, null, rowsSecondColumn, null, null);
					AddRows(instancePart, thirdColumnTable, null, null, null, null, rowsThirdColumn, rowsFooter);
					break;
				case "Header + two columns + footer":
					AddRows(instancePart, headerTable, rowsMainTable, rowsHeader, null, null, null, null);
					AddRows(instancePart, firstColumnTable, null, null, rowsFirstColumn, null, null, null);
					// Here the footer keeps its own region, so only the old third-column rows join
					// the second column.
					AddRows(instancePart, secondColumnTable, null, null, null, rowsSecondColumn, rowsThirdColumn, null);
					AddRows(instancePart, footerTable, null, null, null, null, null, rowsFooter);
					break;
				case "Header + three columns + footer":
					AddRows(instancePart, headerTable, rowsMainTable, rowsHeader, null, null, null, null);
					AddRows(instancePart, firstColumnTable, null, null, rowsFirstColumn, null, null, null);
					AddRows(instancePart, secondColumnTable, null, null, null, rowsSecondColumn, null, null);
					AddRows(instancePart, thirdColumnTable, null, null, null, null, rowsThirdColumn, null);
					AddRows(instancePart, footerTable, null, null, null, null, null, rowsFooter);
					break;
			}
		}

		/// <summary>
		/// Moves the six groups into the one table in argument order; AddRowsMain skips the null
		/// groups.
		/// </summary>
		private void AddRows(PatternBasePart instancePart, PatternInstanceElement table,
			IBaseCollection<PatternInstanceElement> rows1, IBaseCollection<PatternInstanceElement> rows2, IBaseCollection<PatternInstanceElement> rows3, IBaseCollection<PatternInstanceElement> rows4, IBaseCollection<PatternInstanceElement> rows5, IBaseCollection<PatternInstanceElement> rows6)
		{
			AddRowsMain(table, rows1);
			AddRowsMain(table, rows2);
			AddRowsMain(table, rows3);
			AddRowsMain(table, rows4);
			AddRowsMain(table, rows5);
			AddRowsMain(table, rows6);
		}

		// Only copy if it is not an empty cell
		private void AddRowsMain (PatternInstanceElement table, IBaseCollection<PatternInstanceElement> rows)
		{
			if (rows != null)
			{
				foreach (PatternInstanceElement row in rows)
				{
					// A row is moved when it has two or more children, or a single child that
					// itself has children. A row whose only cell is empty is not moved and so is
					// not part of the new layout.
					if (row.Children.Count > 1 || (row.Children.Count == 1 && row.Children[0].Children.Count > 0))
					{
						row.MoveElement(table);
					}
				}
			}
		}

		/// <summary>
		/// The plain column layouts have no header and return null. Every other name, including
		/// "Free" and unlisted names, is looked up in Row[1]/Cell[1].
		/// </summary>
		private PatternInstanceElement HeaderTable(PatternInstanceElement mainTable, PatternBasePart instancePart, string mainTableLayout)
		{
			if (mainTableLayout == "Two columns" || mainTableLayout == "Three columns")
			{
				return null;
			}
			else
			{
				return instancePart.SelectSingleElement(MakeCellXPath(mainTable, 1, 1) + "/Table");
			}
		}

		/// <summary>
		/// Columns sit in row 1 for the plain column layouts and in row 2 whenever a header takes
		/// row 1; for example, "Three columns" with column 3 gives Row[1]/Cell[3]/Table.
		/// </summary>
		private PatternInstanceElement ColumnTable(PatternInstanceElement mainTable, PatternBasePart instancePart, string mainTableLayout, int columnNumber)
		{
			int rowNumber = 1;
			if (mainTableLayout != "Two columns" && mainTableLayout != "Three columns")
			{
				rowNumber = 2;
			}

			return instancePart.SelectSingleElement(MakeCellXPath(mainTable, rowNumber, columnNumber) + "/Table");
		}

		/// <summary>
		/// The footer is always looked up at Row[3]/Cell[1], whatever the layout; only the footer
		/// layouts read the result.
		/// </summary>
		private PatternInstanceElement FooterTable(PatternInstanceElement mainTable, PatternBasePart instancePart)
		{
			return instancePart.SelectSingleElement(MakeCellXPath(mainTable, 3, 1) + "/Table");
		}

		/// <summary>
		/// XPath positions are 1-based: a table with InternalPath T, row 2 and column 3 gives
		/// "T/Row[2]/Cell[3]".
		/// </summary>
		private string MakeCellXPath(PatternInstanceElement table, int rowNumber, int columnNumber)
		{
			return table.InternalPath + "/Row[" + rowNumber + "]/Cell[" + columnNumber + "]";
		}
	}
}
