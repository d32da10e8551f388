/*
 * Rebuilds the dashboard's main table when its MainTableLayout property moves between layouts such
 * as "Free", "Two columns" or "Header + three columns + footer". After a set or reset,
 * ArrangeElements compares the old and new layout names and acts only when they differ.
 * ArrangeElementsMain then finds the region tables of the old layout and collects their rows,
 * clears the main table, builds the cell-and-table skeleton of the new layout, and moves the
 * non-empty rows into the new region tables. Region positions are fixed: header at row 1 cell 1,
 * columns in row 2 (row 1 for the column-only layouts), footer at row 3 cell 1, and each cell
 * holds one Table. Free keeps its rows directly under the main table.
 */
using System.Collections.Generic;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.QueryDashboard.Resources;
using Jalnora.Patterns.QueryDashboard.Helpers;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
	internal class MainTableLayoutResolver : IResolver, IAfterSetValueHandler
	{
		/// <summary>
		/// Reset and set both go through ArrangeElements, so either one rearranges the table the
		/// same way.
		/// </summary>
		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			this.ArrangeElements(properties, e.OldValue, e.Value);
		}

		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			this.ArrangeElements(properties, e.OldValue, e.Value);
		}

		/// <summary>
		/// Returns at once while PatternInstanceElementIsUndoing is true, so no rows move during an
		/// undo. A null new value is replaced by the stored MainTableLayout property, which gives a
		/// change that carries no new value something to compare against. Only the LayoutType
		/// strings are compared: equal strings, such as "Two columns" to "Two columns", leave the
		/// instance untouched.
		/// </summary>
		private void ArrangeElements(IPropertyBag properties, object mainTableLayoutOldValue, object mainTableLayoutNewValue)
		{
			if (properties.GetPropertyValue<bool>("PatternInstanceElementIsUndoing"))
			{
				return;
			}
			if (mainTableLayoutNewValue == null)
			{
				mainTableLayoutNewValue = properties.GetPropertyValue<DashboardLayoutType>("MainTableLayout");
			}
			string text = (mainTableLayoutOldValue as DashboardLayoutType).LayoutType;
			string text2 = (mainTableLayoutNewValue as DashboardLayoutType).LayoutType;
			if (text != text2)
			{
				// The property bag is cast to PropertyManager to reach the owning element
				// attributes, and from there the pattern part that every later XPath selection
				// runs on.
				PatternBasePart patternPart = (((PropertyManager)(object)properties).Owner as PatternInstanceElementAttributes).Element.Instance.PatternPart;
				this.ArrangeElementsMain(text, text2, patternPart);
			}
		}

		/// <summary>
		/// Order matters here. Region tables and their rows must be found with the old layout's
		/// positions before the main table is cleared. The new region tables can only be selected
		/// after AddLayout has created them, so InstantiateTables runs once for each layout and
		/// reuses its out variables.
		/// </summary>
		private void ArrangeElementsMain(string mainTableLayoutOldValue, string mainTableLayoutNewValue, PatternBasePart instancePart)
		{
			PatternInstanceElement patternInstanceElement = instancePart.SelectSingleElement("//MainTable");
			PatternInstanceElement patternInstanceElement2;
			PatternInstanceElement patternInstanceElement3;
			PatternInstanceElement patternInstanceElement4;
			PatternInstanceElement patternInstanceElement5;
			PatternInstanceElement patternInstanceElement6;
			this.InstantiateTables(mainTableLayoutOldValue, instancePart, patternInstanceElement, out patternInstanceElement2, out patternInstanceElement3, out patternInstanceElement4, out patternInstanceElement5, out patternInstanceElement6);
			IBaseCollection<PatternInstanceElement> iBaseCollection;
			IBaseCollection<PatternInstanceElement> iBaseCollection2;
			IBaseCollection<PatternInstanceElement> iBaseCollection3;
			IBaseCollection<PatternInstanceElement> iBaseCollection4;
			IBaseCollection<PatternInstanceElement> iBaseCollection5;
			IBaseCollection<PatternInstanceElement> iBaseCollection6;
			this.CollectRows(mainTableLayoutOldValue, instancePart, patternInstanceElement, patternInstanceElement2, patternInstanceElement3, patternInstanceElement4, patternInstanceElement5, patternInstanceElement6, out iBaseCollection, out iBaseCollection2, out iBaseCollection3, out iBaseCollection4, out iBaseCollection5, out iBaseCollection6);
			// Removes the first child Count times, which empties the main table; the row
			// collections gathered above are kept, and FillLayout later moves their rows back in.
			for (int i = patternInstanceElement.Children.Count; i > 0; i--)
			{
				patternInstanceElement.Children.RemoveElement(patternInstanceElement.Children[0]);
			}
			this.AddLayout(mainTableLayoutNewValue, instancePart, patternInstanceElement);
			this.InstantiateTables(mainTableLayoutNewValue, instancePart, patternInstanceElement, out patternInstanceElement2, out patternInstanceElement3, out patternInstanceElement4, out patternInstanceElement5, out patternInstanceElement6);
			this.FillLayout(mainTableLayoutNewValue, instancePart, patternInstanceElement, patternInstanceElement2, patternInstanceElement3, patternInstanceElement4, patternInstanceElement5, patternInstanceElement6, iBaseCollection, iBaseCollection2, iBaseCollection3, iBaseCollection4, iBaseCollection5, iBaseCollection6);
		}

		/// <summary>
		/// Resolves every region table for the given layout, including regions that layout does not
		/// have, which is why CollectRows and FillLayout only touch the tables each layout defines.
		/// </summary>
		private void InstantiateTables(string mainTableLayout, PatternBasePart instancePart, PatternInstanceElement mainTable, out PatternInstanceElement headerTable, out PatternInstanceElement firstColumnTable, out PatternInstanceElement secondColumnTable, out PatternInstanceElement thirdColumnTable, out PatternInstanceElement footerTable)
		{
			headerTable = this.HeaderTable(mainTable, instancePart, mainTableLayout);
			firstColumnTable = this.ColumnTable(mainTable, instancePart, mainTableLayout, 1);
			secondColumnTable = this.ColumnTable(mainTable, instancePart, mainTableLayout, 2);
			thirdColumnTable = this.ColumnTable(mainTable, instancePart, mainTableLayout, 3);
			footerTable = this.FooterTable(mainTable, instancePart);
		}

		/// <summary>
		/// Every collection starts as null, and Row children are selected only for the regions the
		/// old layout has, so absent regions stay null and are skipped later. Free reads rows
		/// straight from the main table, and a null or unknown layout collects nothing. For
		/// example, "Header + two columns + footer" fills four collections: header, first column,
		/// second column and footer.
		/// </summary>
		private void CollectRows(string mainTableLayout, PatternBasePart instancePart, PatternInstanceElement mainTable, PatternInstanceElement headerTable, PatternInstanceElement firstColumnTable, PatternInstanceElement secondColumnTable, PatternInstanceElement thirdColumnTable, PatternInstanceElement footerTable, out IBaseCollection<PatternInstanceElement> rowsMainTable, out IBaseCollection<PatternInstanceElement> rowsHeader, out IBaseCollection<PatternInstanceElement> rowsFirstColumn, out IBaseCollection<PatternInstanceElement> rowsSecondColumn, out IBaseCollection<PatternInstanceElement> rowsThirdColumn, out IBaseCollection<PatternInstanceElement> rowsFooter)
		{
			rowsMainTable = null;
			rowsHeader = null;
			rowsFirstColumn = null;
			rowsSecondColumn = null;
			rowsThirdColumn = null;
			rowsFooter = null;
			if (mainTableLayout != null)
			{
				if (!(mainTableLayout == "Free"))
				{
					if (!(mainTableLayout == "Two columns"))
					{
						if (!(mainTableLayout == "Three columns"))
						{
							if (!(mainTableLayout == "Header + two columns"))
							{
								if (!(mainTableLayout == "Header + three columns"))
								{
									if (!(mainTableLayout == "Header + two columns + footer"))
									{
										if (mainTableLayout == "Header + three columns + footer")
										{
											rowsHeader = instancePart.SelectElements(headerTable.InternalPath + "/Row");
											rowsFirstColumn = instancePart.SelectElements(firstColumnTable.InternalPath + "/Row");
											rowsSecondColumn = instancePart.SelectElements(secondColumnTable.InternalPath + "/Row");
											rowsThirdColumn = instancePart.SelectElements(thirdColumnTable.InternalPath + "/Row");
											rowsFooter = instancePart.SelectElements(footerTable.InternalPath + "/Row");
										}
									}
									else
									{
										rowsHeader = instancePart.SelectElements(headerTable.InternalPath + "/Row");
										rowsFirstColumn = instancePart.SelectElements(firstColumnTable.InternalPath + "/Row");
										rowsSecondColumn = instancePart.SelectElements(secondColumnTable.InternalPath + "/Row");
										rowsFooter = instancePart.SelectElements(footerTable.InternalPath + "/Row");
									}
								}
								else
								{
									rowsHeader = instancePart.SelectElements(headerTable.InternalPath + "/Row");
									rowsFirstColumn = instancePart.SelectElements(firstColumnTable.InternalPath + "/Row");
									rowsSecondColumn = instancePart.SelectElements(secondColumnTable.InternalPath + "/Row");
									rowsThirdColumn = instancePart.SelectElements(thirdColumnTable.InternalPath + "/Row");
								}
							}
							else
							{
								rowsHeader = instancePart.SelectElements(headerTable.InternalPath + "/Row");
								rowsFirstColumn = instancePart.SelectElements(firstColumnTable.InternalPath + "/Row");
								rowsSecondColumn = instancePart.SelectElements(secondColumnTable.InternalPath + "/Row");
							}
						}
						else
						{
							rowsFirstColumn = instancePart.SelectElements(firstColumnTable.InternalPath + "/Row");
							rowsSecondColumn = instancePart.SelectElements(secondColumnTable.InternalPath + "/Row");
							rowsThirdColumn = instancePart.SelectElements(thirdColumnTable.InternalPath + "/Row");
						}
					}
					else
					{
						rowsFirstColumn = instancePart.SelectElements(firstColumnTable.InternalPath + "/Row");
						rowsSecondColumn = instancePart.SelectElements(secondColumnTable.InternalPath + "/Row");
					}
				}
				else
				{
					rowsMainTable = instancePart.SelectElements(mainTable.InternalPath + "/Row");
				}
			}
		}

		/// <summary>
		/// Builds parallel lists of cell paths and region names for the new layout, then AddCells
		/// places a named Table in each cell. Free and unknown layouts add no entries, leaving the
		/// cleared main table empty so Free rows go straight into it. Example: "Three columns"
		/// yields Row[1]/Cell[1], Cell[2] and Cell[3], named FirstColumn, SecondColumn and
		/// ThirdColumn.
		/// </summary>
		private void AddLayout(string mainTableLayout, PatternBasePart instancePart, PatternInstanceElement mainTable)
		{
			List<string> list = new List<string>();
			List<string> list2 = new List<string>();
			string text = mainTableLayout;
			if (text != null)
			{
				if (!(text == "Two columns"))
				{
					if (!(text == "Three columns"))
					{
						if (!(text == "Header + two columns"))
						{
							if (!(text == "Header + three columns"))
							{
								if (!(text == "Header + two columns + footer"))
								{
									if (text == "Header + three columns + footer")
									{
										list.Add(this.MakeCellXPath(mainTable, 1, 1));
										list.Add(this.MakeCellXPath(mainTable, 2, 1));
										list.Add(this.MakeCellXPath(mainTable, 2, 2));
										list.Add(this.MakeCellXPath(mainTable, 2, 3));
										list.Add(this.MakeCellXPath(mainTable, 3, 1));
										list2.Add(Strings.Header);
										list2.Add(Strings.FirstColumn);
										list2.Add(Strings.SecondColumn);
										list2.Add(Strings.ThirdColumn);
										list2.Add(Strings.Footer);
									}
								}
								else
								{
									list.Add(this.MakeCellXPath(mainTable, 1, 1));
									list.Add(this.MakeCellXPath(mainTable, 2, 1));
									list.Add(this.MakeCellXPath(mainTable, 2, 2));
									list.Add(this.MakeCellXPath(mainTable, 3, 1));
									list2.Add(Strings.Header);
									list2.Add(Strings.FirstColumn);
									list2.Add(Strings.SecondColumn);
									list2.Add(Strings.Footer);
								}
							}
							else
							{
								list.Add(this.MakeCellXPath(mainTable, 1, 1));
								list.Add(this.MakeCellXPath(mainTable, 2, 1));
								list.Add(this.MakeCellXPath(mainTable, 2, 2));
								list.Add(this.MakeCellXPath(mainTable, 2, 3));
								list2.Add(Strings.Header);
								list2.Add(Strings.FirstColumn);
								list2.Add(Strings.SecondColumn);
								list2.Add(Strings.ThirdColumn);
							}
						}
						else
						{
							list.Add(this.MakeCellXPath(mainTable, 1, 1));
							list.Add(this.MakeCellXPath(mainTable, 2, 1));
							list.Add(this.MakeCellXPath(mainTable, 2, 2));
							list2.Add(Strings.Header);
							list2.Add(Strings.FirstColumn);
							list2.Add(Strings.SecondColumn);
						}
					}
					else
					{
						list.Add(this.MakeCellXPath(mainTable, 1, 1));
						list.Add(this.MakeCellXPath(mainTable, 1, 2));
						list.Add(this.MakeCellXPath(mainTable, 1, 3));
						list2.Add(Strings.FirstColumn);
						list2.Add(Strings.SecondColumn);
						list2.Add(Strings.ThirdColumn);
					}
				}
				else
				{
					list.Add(this.MakeCellXPath(mainTable, 1, 1));
					list.Add(this.MakeCellXPath(mainTable, 1, 2));
					list2.Add(Strings.FirstColumn);
					list2.Add(Strings.SecondColumn);
				}
			}
			this.AddCells(instancePart, list, list2);
		}

		/// <summary>
		/// Pairs cellXPaths[i] with regionNames[i], so both lists must have the same length and
		/// order. Each cell is resolved through InstanceHelper, a new Table element is added under
		/// it, and the region name is stored in its ControlName attribute.
		/// </summary>
		private void AddCells(PatternBasePart instancePart, List<string> cellXPaths, List<string> regionNames)
		{
			for (int i = 0; i < cellXPaths.Count; i++)
			{
				string xPath = cellXPaths[i];
				string value = regionNames[i];
				PatternInstanceElement patternInstanceElement = InstanceHelper.NewElement(InstanceHelper.SelectSingleElementPathSafe(instancePart, xPath), "Table");
				patternInstanceElement.Attributes.SetPropertyValue("ControlName", value);
			}
		}

		/// <summary>
		/// Moves each collected row set into a table of the new layout, and sets whose region the
		/// new layout lacks are merged into a neighbouring table in the order of the AddRows
		/// arguments. Example: switching from "Header + three columns + footer" to "Two columns"
		/// puts header and first-column rows in the first column table, and second-column,
		/// third-column and footer rows in the second.
		/// </summary>
		private void FillLayout(string mainTableLayout, PatternBasePart instancePart, PatternInstanceElement mainTable, PatternInstanceElement headerTable, PatternInstanceElement firstColumnTable, PatternInstanceElement secondColumnTable, PatternInstanceElement thirdColumnTable, PatternInstanceElement footerTable, IBaseCollection<PatternInstanceElement> rowsMainTable, IBaseCollection<PatternInstanceElement> rowsHeader, IBaseCollection<PatternInstanceElement> rowsFirstColumn, IBaseCollection<PatternInstanceElement> rowsSecondColumn, IBaseCollection<PatternInstanceElement> rowsThirdColumn, IBaseCollection<PatternInstanceElement> rowsFooter)
		{
			if (mainTableLayout != null)
			{
				if (!(mainTableLayout == "Free"))
				{
					if (!(mainTableLayout == "Two columns"))
					{
						if (!(mainTableLayout == "Three columns"))
						{
							if (!(mainTableLayout == "Header + two columns"))
							{
								if (!(mainTableLayout == "Header + three columns"))
								{
									if (!(mainTableLayout == "Header + two columns + footer"))
									{
										if (mainTableLayout == "Header + three columns + footer")
										{
											// Rows that sat directly in the main table under Free
											// go into the header table; every other region maps to
											// its own table.
											this.AddRows(instancePart, headerTable, rowsMainTable, rowsHeader, null, null, null, null);
											this.AddRows(instancePart, firstColumnTable, null, null, rowsFirstColumn, null, null, null);
											this.AddRows(instancePart, secondColumnTable, null, null, null, rowsSecondColumn, null, null);
											this.AddRows(instancePart, thirdColumnTable, null, null, null, null, rowsThirdColumn, null);
											this.AddRows(instancePart, footerTable, null, null, null, null, null, rowsFooter);
										}
									}
									else
									{
										this.AddRows(instancePart, headerTable, rowsMainTable, rowsHeader, null, null, null, null);
										this.AddRows(instancePart, firstColumnTable, null, null, rowsFirstColumn, null, null, null);
										// This layout has no third column, so third-column rows
										// join the second column.
										this.AddRows(instancePart, secondColumnTable, null, null, null, rowsSecondColumn, rowsThirdColumn, null);
										this.AddRows(instancePart, footerTable, null, null, null, null, null, rowsFooter);
									}
								}
								else
								{
									this.AddRows(instancePart, headerTable, rowsMainTable, rowsHeader, null, null, null, null);
									this.AddRows(instancePart, firstColumnTable, null, null, rowsFirstColumn, null, null, null);
									this.AddRows(instancePart, secondColumnTable, null, null, null, rowsSecondColumn, null, null);
									// This layout has no footer, so footer rows join the third
									// column.
									this.AddRows(instancePart, thirdColumnTable, null, null, null, null, rowsThirdColumn, rowsFooter);
								}
							}
							else
							{
								this.AddRows(instancePart, headerTable, rowsMainTable, rowsHeader, null, null, null, null);
								this.AddRows(instancePart, firstColumnTable, null, null, rowsFirstColumn, null, null, null);
								// The second column also takes third-column and footer rows.
								this.AddRows(instancePart, secondColumnTable, null, null, null, rowsSecondColumn, rowsThirdColumn, rowsFooter);
							}
						}
						else
						{
							// With no header, main-table and header rows join the first column,
							// and footer rows join the third.
							this.AddRows(instancePart, firstColumnTable, rowsMainTable, rowsHeader, rowsFirstColumn, null, null, null);
							this.AddRows(instancePart, secondColumnTable, null, null, null, rowsSecondColumn, null, null);
							this.AddRows(instancePart, thirdColumnTable, null, null, null, null, rowsThirdColumn, rowsFooter);
						}
					}
					else
					{
						this.AddRows(instancePart, firstColumnTable, rowsMainTable, rowsHeader, rowsFirstColumn, null, null, null);
						this.AddRows(instancePart, secondColumnTable, null, null, null, rowsSecondColumn, rowsThirdColumn, rowsFooter);
					}
				}
				else
				{
					// Old and new layouts differ, so the old one is never Free here and
					// rowsMainTable is always null. Every other region's rows land in the main
					// table, in header, column and footer order.
					this.AddRows(instancePart, mainTable, null, rowsHeader, rowsFirstColumn, rowsSecondColumn, rowsThirdColumn, rowsFooter);
				}
			}
		}

		/// <summary>
		/// Appends the six sets in argument order; AddRowsMain skips null sets.
		/// </summary>
		private void AddRows(PatternBasePart instancePart, PatternInstanceElement table, IBaseCollection<PatternInstanceElement> rows1, IBaseCollection<PatternInstanceElement> rows2, IBaseCollection<PatternInstanceElement> rows3, IBaseCollection<PatternInstanceElement> rows4, IBaseCollection<PatternInstanceElement> rows5, IBaseCollection<PatternInstanceElement> rows6)
		{
			this.AddRowsMain(table, rows1);
			this.AddRowsMain(table, rows2);
			this.AddRowsMain(table, rows3);
			this.AddRowsMain(table, rows4);
			this.AddRowsMain(table, rows5);
			this.AddRowsMain(table, rows6);
		}

		/// <summary>
		/// Moves a row only if it has more than one child, or exactly one child that itself has
		/// children. A row with no cells, or with one empty cell, is not moved and so is dropped
		/// with the cleared structure. Example: a row whose single Cell holds a control moves; a
		/// row whose single Cell is empty does not.
		/// </summary>
		private void AddRowsMain(PatternInstanceElement table, IBaseCollection<PatternInstanceElement> rows)
		{
			if (rows != null)
			{
				foreach (PatternInstanceElement patternInstanceElement in rows)
				{
					if (patternInstanceElement.Children.Count > 1 || (patternInstanceElement.Children.Count == 1 && patternInstanceElement.Children[0].Children.Count > 0))
					{
						patternInstanceElement.MoveElement(table);
					}
				}
			}
		}

		/// <summary>
		/// Column-only layouts get null; every other layout, Free included, selects the Table in
		/// Row[1]/Cell[1].
		/// </summary>
		private PatternInstanceElement HeaderTable(PatternInstanceElement mainTable, PatternBasePart instancePart, string mainTableLayout)
		{
			if (mainTableLayout == "Two columns" || mainTableLayout == "Three columns")
			{
				return null;
			}
			return instancePart.SelectSingleElement(this.MakeCellXPath(mainTable, 1, 1) + "/Table");
		}

		/// <summary>
		/// Column-only layouts put columns in row 1, and all others put them in row 2 under the
		/// header. For example, column 3 of "Header + three columns" is Row[2]/Cell[3]/Table.
		/// </summary>
		private PatternInstanceElement ColumnTable(PatternInstanceElement mainTable, PatternBasePart instancePart, string mainTableLayout, int columnNumber)
		{
			int rowNumber = (mainTableLayout == "Two columns" || mainTableLayout == "Three columns") ? 1 : 2;
			return instancePart.SelectSingleElement(this.MakeCellXPath(mainTable, rowNumber, columnNumber) + "/Table");
		}

		/// <summary>
		/// Always looks in Row[3]/Cell[1], whatever the layout; only footer layouts read rows from
		/// this table or fill it.
		/// </summary>
		private PatternInstanceElement FooterTable(PatternInstanceElement mainTable, PatternBasePart instancePart)
		{
			return instancePart.SelectSingleElement(this.MakeCellXPath(mainTable, 3, 1) + "/Table");
		}

		/// <summary>
		/// Builds 1-based positional XPath steps under the table's InternalPath; row 2, column 3
		/// gives InternalPath + "/Row[2]/Cell[3]".
		/// </summary>
		private string MakeCellXPath(PatternInstanceElement table, int rowNumber, int columnNumber)
		{
			return table.InternalPath + "/Row[" + rowNumber + "]/Cell[" + columnNumber + "]";
		}
	}
}
