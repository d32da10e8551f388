/*
 * Builds ResponsiveSizes layout trees for grid-based work-with forms, choosing rows and cell
 * widths from a FormTemplate value and boolean feature flags. Each method creates a
 * ResponsiveSizes, adds scale entries (ResponsiveScaleValues), attaches rows
 * (ResponsiveRowsValues) to them and fills the rows through AbstractForm helpers such as AddCell,
 * AddScaleValues and SimpleResponsiveSizesHelper. Shorter overloads supply defaults and forward to
 * a fuller version. The methods keep no shared state and each call returns a new tree, though
 * within one result a single row object may hang under two scales. Template values without a case
 * raise InvalidOperationException.
 */
using Jalnora.Elderen.Common.CustomTypes;
using static Jalnora.Elderen.Common.Parts.DefaultFormHelper;

namespace Jalnora.Patterns.WorkWith.Helpers
{
	public static class GridAbstractForm
	{
		/// <summary>
		/// Passes true for isTabTemplate; the three-argument version never reads that parameter, so
		/// only hasAdvancedArea and template shape the result.
		/// </summary>
		public static ResponsiveSizes MainTableResponsiveSizes(bool hasAdvancedArea, FormTemplate template)
		{
			return MainTableResponsiveSizes(hasAdvancedArea, template, true);
		}

		public static ResponsiveSizes MainTableResponsiveSizes(bool hasAdvancedArea, FormTemplate template,
			bool isTabTemplate)
		{
			// Both scales are put into Values before any rows exist, so rows added later in the
			// switch show up in the returned object through these references. A scale that gets no
			// rows, such as scaleCollapsed under TabStyle, still stays in the list.
			var responsiveSizes = new ResponsiveSizes();
			var scaleOpen = new ResponsiveScaleValues { Scale = ResponsiveScale.DefaultCollapsed };
			var scaleCollapsed = new ResponsiveScaleValues {Scale = ResponsiveScale.P25};
			responsiveSizes.Values.Add(scaleOpen);
			responsiveSizes.Values.Add(scaleCollapsed);
			var defaultScreen = new ResponsiveRowsValues();
			var defaultScreenWithStructure = new ResponsiveRowsValues();
			var defaultScreenCollapsed = new ResponsiveRowsValues();
			var defaultScreenCollapsedWithStructure = new ResponsiveRowsValues();
			var nonDefaultScreen = new ResponsiveRowsValues();
			switch (template)
			{
				// TabStyle ignores hasAdvancedArea and gives the first scale two rows, each with
				// one AddCell call that passes no width.
				case FormTemplate.TabStyle:
					scaleOpen.Rows.Add(defaultScreen);
					AbstractForm.AddCell(defaultScreen);
					scaleOpen.Rows.Add(defaultScreenWithStructure);
					AbstractForm.AddCell(defaultScreenWithStructure);
					break;
				case FormTemplate.FlowStyle:
					// With an advanced area, scaleOpen ends up with rows [one cell] and [25, 75],
					// and scaleCollapsed with rows [one cell] and [17, 83]. Each width pair sums
					// to 100.
					if (hasAdvancedArea)
					{
						scaleOpen.Rows.Add(defaultScreen);
						AbstractForm.AddCell(defaultScreen);
						scaleOpen.Rows.Add(defaultScreenWithStructure);
						AbstractForm.AddCell(defaultScreenWithStructure, 25);
						AbstractForm.AddCell(defaultScreenWithStructure, 75);

						scaleCollapsed.Rows.Add(defaultScreenCollapsedWithStructure);
						AbstractForm.AddCell(defaultScreenCollapsedWithStructure);

						scaleCollapsed.Rows.Add(defaultScreenCollapsed);
						AbstractForm.AddCell(defaultScreenCollapsed, 17);
						AbstractForm.AddCell(defaultScreenCollapsed, 83);
					}
					else
					{
						scaleOpen.Rows.Add(defaultScreen);
						AbstractForm.AddCell(defaultScreen);
						scaleOpen.Rows.Add(defaultScreenWithStructure);
						AbstractForm.AddCell(defaultScreenWithStructure);
					}
					break;
				case FormTemplate.SplitStyle:
					// SplitStyle uses one row per scale when there is an advanced area, with the
					// wider cell first (75 then 25, 83 then 17), the reverse of FlowStyle.
					if (hasAdvancedArea)
					{
						scaleOpen.Rows.Add(defaultScreenWithStructure);
						AbstractForm.AddCell(defaultScreenWithStructure, 75);
						AbstractForm.AddCell(defaultScreenWithStructure, 25);

						scaleCollapsed.Rows.Add(defaultScreenCollapsed);
						AbstractForm.AddCell(defaultScreenCollapsed, 83);
						AbstractForm.AddCell(defaultScreenCollapsed, 17);
					}
					else
					{
						scaleOpen.Rows.Add(defaultScreen);
						AbstractForm.AddCell(defaultScreen);

						scaleOpen.Rows.Add(defaultScreenWithStructure);
						AbstractForm.AddCell(defaultScreenWithStructure);
					}
					break;
				case FormTemplate.VerticalStyle:
					// VerticalStyle with an advanced area gives the first scale a 25/75 row and
					// the collapsed scale a 17/83 row; without one, only the first scale gets a
					// single one-cell row.
					if (hasAdvancedArea)
					{
						scaleOpen.Rows.Add(defaultScreenWithStructure);
						AbstractForm.AddCell(defaultScreenWithStructure, 25);
						AbstractForm.AddCell(defaultScreenWithStructure, 75);

						responsiveSizes.Values.Add(scaleCollapsed);
						scaleCollapsed.Rows.Add(defaultScreenCollapsedWithStructure);
						AbstractForm.AddCell(defaultScreenCollapsedWithStructure, 17);
						AbstractForm.AddCell(defaultScreenCollapsedWithStructure, 83);
					}
					else
					{
						scaleOpen.Rows.Add(defaultScreenWithStructure);
						AbstractForm.AddCell(defaultScreenWithStructure);
					}
					break;
				// Any template value outside the four handled cases throws, so a new FormTemplate
				// member needs its own case here.
				default:
					throw new System.InvalidOperationException($"Missing sub-template for {template}");
			}

			return responsiveSizes;
		}

		/// <summary>
		/// Builds four scales in a fixed order (DefaultOpen, DefaultCollapsed, P25, P25Collapsed),
		/// and each one first gets a single-cell row created with arguments 0 and true. Rows are
		/// then added by flag. In the DefaultCollapsed scale the order is: first row, title/actions
		/// row, search row if any, and the grid row, which always comes last.
		/// </summary>
		public static ResponsiveSizes GridTableResponsiveSizes(bool hasSearchField, bool hasOutOfGridActions, bool hasTitle, bool hasAdvancedBar)
		{
			var result = new ResponsiveSizes();
			var scaleP0Row1Cols =  AbstractForm.AddScaleValues(result, ResponsiveScale.DefaultOpen);
			var scaleP0CollapsedRow1Cols = AbstractForm.AddScaleValues(result, ResponsiveScale.DefaultCollapsed);
			var scaleP25Row1Cols = AbstractForm.AddScaleValues(result, ResponsiveScale.P25);
			var scaleP25CollapsedRow1Cols = AbstractForm.AddScaleValues(result, ResponsiveScale.P25Collapsed);

			AbstractForm.AddSingleCellResponsiveRow(scaleP0Row1Cols, 0, true);
			AbstractForm.AddSingleCellResponsiveRow(scaleP0CollapsedRow1Cols, 0, true);
			AbstractForm.AddSingleCellResponsiveRow(scaleP25Row1Cols, 0, true);
			AbstractForm.AddSingleCellResponsiveRow(scaleP25CollapsedRow1Cols, 0, true);

			// rowTitleAndActions is attached to the collapsed scale before it has cells; every
			// branch inside this if adds at least one cell to it.
			if (hasTitle || hasOutOfGridActions)
			{
				var rowTitleAndActions = new ResponsiveRowsValues();
				scaleP0CollapsedRow1Cols.Rows.Add(rowTitleAndActions);
				if (hasTitle && hasOutOfGridActions)
				{
					// With title, out-of-grid actions and advanced bar all set: DefaultOpen gets a
					// row of 83, 17 and an unsized cell; the collapsed row gets 50, a hidden
					// zero-width cell, then 50; both P25 scales share one row holding a zero-width
					// cell and a hidden one.
					if (hasAdvancedBar)
					{
						var rowSearchOrAdvancedBar = new ResponsiveRowsValues();
						scaleP0Row1Cols.Rows.Add(rowSearchOrAdvancedBar);
						AbstractForm.AddCell(rowSearchOrAdvancedBar, widthP: 83); //cell title
						AbstractForm.AddCell(rowSearchOrAdvancedBar, widthP: 17); //cell actions
						AbstractForm.AddCell(rowSearchOrAdvancedBar);

						AbstractForm.AddCell(rowTitleAndActions, widthP: 50);
						// A hidden cell has both Visible and VisibleIsDefault set to false on the
						// returned cell object; the same pattern is used for every hidden cell
						// below.
						var hiddenCell = AbstractForm.AddCell(rowTitleAndActions, 0, true);
						hiddenCell.Visible = false;
						hiddenCell.VisibleIsDefault = false;
						AbstractForm.AddCell(rowTitleAndActions, widthP: 50);

						var rowAdvancedBar = new ResponsiveRowsValues();
						// The same row instance goes under both P25 scales, so any later change to
						// it shows in both.
						scaleP25Row1Cols.Rows.Add(rowAdvancedBar);
						scaleP25CollapsedRow1Cols.Rows.Add(rowAdvancedBar);
						AbstractForm.AddCell(rowAdvancedBar, 0, true);
						var hiddenAdvancedBarCell = AbstractForm.AddCell(rowAdvancedBar, 0, true);
						hiddenAdvancedBarCell.Visible = false;
						hiddenAdvancedBarCell.VisibleIsDefault = false;
					}
					else
					{
						AbstractForm.AddCell(rowTitleAndActions, 50);
						AbstractForm.AddCell(rowTitleAndActions, widthP: 50);
					}
				}
				else if (hasAdvancedBar)
				{
					// Title with an advanced bar but no out-of-grid actions: DefaultOpen gets a
					// one-cell row of width 83, and the collapsed row gets a visible zero-width
					// cell followed by a hidden one.
					if (hasTitle)
					{
						var rowTitle = new ResponsiveRowsValues();
						scaleP0Row1Cols.Rows.Add(rowTitle);
						AbstractForm.AddCell(rowTitle, 83);
						
						AbstractForm.AddCell(rowTitleAndActions, 0, true);
						var hiddenCell = AbstractForm.AddCell(rowTitleAndActions, 0, true);
						hiddenCell.Visible = false;
						hiddenCell.VisibleIsDefault = false;

						var rowAdvancedBar2 = new ResponsiveRowsValues();
						scaleP25Row1Cols.Rows.Add(rowAdvancedBar2);
						scaleP25CollapsedRow1Cols.Rows.Add(rowAdvancedBar2);
						AbstractForm.AddCell(rowAdvancedBar2, 0, true);
						var hiddenAdvancedBarCell = AbstractForm.AddCell(rowAdvancedBar2, 0, true);
						hiddenAdvancedBarCell.Visible = false;
						hiddenAdvancedBarCell.VisibleIsDefault = false;
					}
					else
					{
						// Reached only when out-of-grid actions are set without a title: the
						// collapsed row holds just one hidden cell, and the shared P25 row holds
						// just one hidden cell.
						var hiddenCell = AbstractForm.AddCell(rowTitleAndActions, 0, true);
						hiddenCell.Visible = false;
						hiddenCell.VisibleIsDefault = false;
						var rowAdvancedBar2 = new ResponsiveRowsValues();
						scaleP25Row1Cols.Rows.Add(rowAdvancedBar2);
						scaleP25CollapsedRow1Cols.Rows.Add(rowAdvancedBar2);
						var hiddenAdvancedBarCell = AbstractForm.AddCell(rowAdvancedBar2, 0, true);
						hiddenAdvancedBarCell.Visible = false;
						hiddenAdvancedBarCell.VisibleIsDefault = false;
					}
				}
				else
				{
					// Title or actions alone without an advanced bar gives a single unsized cell
					// in the collapsed row.
					AbstractForm.AddCell(rowTitleAndActions);
				}
			}
			else if (hasAdvancedBar)
			{
				//Advanced bar show with no title and no out of grid action
				var rowAdvancedBar = new ResponsiveRowsValues();
				// With no title and no actions, the advanced bar row goes to DefaultOpen, while
				// the collapsed scale gets a row that holds only a hidden cell.
				scaleP0Row1Cols.Rows.Add(rowAdvancedBar);
				AbstractForm.AddCell(rowAdvancedBar);

				var rowTitleActions = new ResponsiveRowsValues();
				scaleP0CollapsedRow1Cols.Rows.Add(rowTitleActions);
				var hiddenCell = AbstractForm.AddCell(rowTitleActions, 0, true);
				hiddenCell.Visible = false;
				hiddenCell.VisibleIsDefault = false;

				var rowAdvancedBar2 = new ResponsiveRowsValues();
				scaleP25Row1Cols.Rows.Add(rowAdvancedBar2);
				scaleP25CollapsedRow1Cols.Rows.Add(rowAdvancedBar2);
				var hiddenAdvancedBarCell = AbstractForm.AddCell(rowAdvancedBar2, 0, true);
				hiddenAdvancedBarCell.Visible = false;
				hiddenAdvancedBarCell.VisibleIsDefault = false;
			}

			// The search row is added after any title/actions row and before the grid row, which
			// fixes their order in the collapsed scale.
			if (hasSearchField)
			{
				var rowSearch = new ResponsiveRowsValues();
				scaleP0CollapsedRow1Cols.Rows.Add(rowSearch);
				AbstractForm.AddCell(rowSearch);
			}

			var rowGrid = new ResponsiveRowsValues();
			scaleP0CollapsedRow1Cols.Rows.Add(rowGrid);
			AbstractForm.AddCell(rowGrid);

			return result;
		}

		/// <summary>
		/// Builds only the DefaultOpen and DefaultCollapsed scales. In the shown cases,
		/// hasOutOfGridActions is the only flag the TabStyle layout reads, and FlowStyle and
		/// SplitStyle read none of the flags.
		/// </summary>
		public static ResponsiveSizes GridTableResponsiveSizes(bool hasSearchField, bool hasOutOfGridActions,
			bool hasTitle, bool hasAdvancedBar, FormTemplate template)
		{
			var result = new ResponsiveSizes();
			var scaleP0Row1Cols = AbstractForm.AddScaleValues(result, ResponsiveScale.DefaultOpen);
			var scaleP0CollapsedRow1Cols = AbstractForm.AddScaleValues(result, ResponsiveScale.DefaultCollapsed);
			switch (template)
			{
				case FormTemplate.TabStyle:
					AbstractForm.AddSingleCellResponsiveRow(scaleP0Row1Cols, 0, true);
					AbstractForm.AddSingleCellResponsiveRow(scaleP0CollapsedRow1Cols, 0, true);

					if (hasOutOfGridActions)
					{
						// The actions row object is shared by both scales, so it sits between each
						// scale's first row and its final row.
						var rowAdvancedBar = new ResponsiveRowsValues();
						scaleP0Row1Cols.Rows.Add(rowAdvancedBar);
						scaleP0CollapsedRow1Cols.Rows.Add(rowAdvancedBar);
						AbstractForm.AddCell(rowAdvancedBar);
					}
					
					// Each scale ends with one more single-cell row, this time built with the
					// helper's default arguments.
					AbstractForm.AddSingleCellResponsiveRow(scaleP0Row1Cols);
					AbstractForm.AddSingleCellResponsiveRow(scaleP0CollapsedRow1Cols);
					break;
				case FormTemplate.FlowStyle:
				case FormTemplate.SplitStyle:
					AbstractForm.AddSingleCellResponsiveRow(scaleP0Row1Cols, 0, true);
					AbstractForm.AddSingleCellResponsiveRow(scaleP0CollapsedRow1Cols, 0, true);
					AbstractForm.AddSingleCellResponsiveRow(scaleP0Row1Cols);
					AbstractForm.AddSingleCellResponsiveRow(scaleP0CollapsedRow1Cols);
					break;
				case FormTemplate.VerticalStyle:
					// VerticalStyle returns the four-argument overload's result, so the two scales
					// already added to this method's result are discarded.
					return GridTableResponsiveSizes(hasSearchField, hasOutOfGridActions, hasTitle, hasAdvancedBar);
				default:
					throw new System.InvalidOperationException($"Missing sub-template for {template}");
			}

			return result;
		}

		/// <summary>
		/// FlowStyle is the default template, so this overload returns the helper result without
		/// the extra row.
		/// </summary>
		public static ResponsiveSizes AdvancedBarTableResponsiveSizes(uint count)
		{
			return AdvancedBarTableResponsiveSizes(count, FormTemplate.FlowStyle);
		}

		public static ResponsiveSizes AdvancedBarTableResponsiveSizes(uint count, FormTemplate template)
		{
			var responsiveSizes = AbstractForm.SimpleResponsiveSizesHelper(count, 1);
			// Only SplitStyle changes the helper's output; every other template returns it as
			// built.
			if (template != FormTemplate.SplitStyle)
			{
				return responsiveSizes;
			}

			// Values[0] requires the helper to have produced at least one scale. Inserting at
			// index 0 puts one unsized cell row above the rows that are already there.
			var defScale = responsiveSizes.Values[0];
			var emptyRow = new ResponsiveRowsValues();
			defScale.Rows.Insert(0, emptyRow);
			AbstractForm.AddCell(emptyRow);
			return responsiveSizes;
		}

		public static ResponsiveSizes OrdersTableResponsiveSizes(uint itemsCount)
		{
			// Builds one helper result per scale, with widths 100 and 50. AddRange appends the
			// P25Collapsed scale entries after the DefaultCollapsed ones, so the returned object
			// holds both.
			var responsiveSizes = AbstractForm.SimpleResponsiveSizesHelper(1, itemsCount, ResponsiveScale.DefaultCollapsed, 100);
			var responsiveSizesP25 = AbstractForm.SimpleResponsiveSizesHelper(1, itemsCount, ResponsiveScale.P25Collapsed, 50);
			
			responsiveSizes.Values.AddRange(responsiveSizesP25.Values);
			return responsiveSizes;
		}

		public static ResponsiveSizes TableTopResponsiveSizes(bool hasAdvancedBar)
		{
			// Uses VerticalStyle and onlyMainFilter false by default; the two-argument overload
			// keeps VerticalStyle but lets the caller set onlyMainFilter.
			return TableTopResponsiveSizes(hasAdvancedBar, false, FormTemplate.VerticalStyle);
		}

		public static ResponsiveSizes TableTopResponsiveSizes(bool hasAdvancedBar, bool onlyMainFilter)
		{
			return TableTopResponsiveSizes(hasAdvancedBar, onlyMainFilter, FormTemplate.VerticalStyle);
		}

		public static ResponsiveSizes TableTopResponsiveSizes(bool hasAdvancedBar, bool onlyMainFilter, FormTemplate template)
		{
			// Both scales and their first rows are attached before the switch, so every template
			// case only fills these rows or adds more.
			var result = new ResponsiveSizes();
			var scaleDefaultOpen = new ResponsiveScaleValues { Scale = ResponsiveScale.DefaultOpen };
			result.Values.Add(scaleDefaultOpen);
			var scaleDefaultCollapsed = new ResponsiveScaleValues { Scale = ResponsiveScale.DefaultCollapsed };
			result.Values.Add(scaleDefaultCollapsed);
			var defaultScreenSearchBar = new ResponsiveRowsValues();
			scaleDefaultOpen.Rows.Add(defaultScreenSearchBar);
			var collapsedScreenMainFilter = new ResponsiveRowsValues();
			scaleDefaultCollapsed.Rows.Add(collapsedScreenMainFilter);
			switch (template)
			{
				case FormTemplate.TabStyle:
					// With an advanced bar, TabStyle adds a second collapsed row that gets no
					// cells and splits the main filter row 75/25.
					if (hasAdvancedBar)
					{
						var collapsedScreenAdvancedBar = new ResponsiveRowsValues();
						scaleDefaultCollapsed.Rows.Add(collapsedScreenAdvancedBar);

						AbstractForm.AddCell(collapsedScreenMainFilter, 75);
						AbstractForm.AddCell(collapsedScreenMainFilter, 25);
					}
					else
					{
						AbstractForm.AddCell(collapsedScreenMainFilter);
					}
					AbstractForm.AddCell(defaultScreenSearchBar);
					break;
				case FormTemplate.VerticalStyle:
				case FormTemplate.FlowStyle:
					// Vertical and Flow with an advanced bar: the open row is 17, 50 and 33
					// followed by a 100-width cell passed true; the collapsed row has four cells,
					// and all except the main filter set phoneVisible false with phoneId values 1
					// to 3.
					if (hasAdvancedBar)
					{
						//-- Search section layout --
						AbstractForm.AddCell(defaultScreenSearchBar, 17);   //Button Delete Filter
						AbstractForm.AddCell(defaultScreenSearchBar, 50);   //Input
						AbstractForm.AddCell(defaultScreenSearchBar, 33);	//Advanced bar
						AbstractForm.AddCell(defaultScreenSearchBar, 100, true);   //empty cell occupying all space
						
						AbstractForm.AddCell(collapsedScreenMainFilter, 17, phoneId: 1, phoneVisible: false);   //Clear filters button
						AbstractForm.AddCell(collapsedScreenMainFilter, 17, phoneId: 2, phoneVisible: false);   //Filter button
						AbstractForm.AddCell(collapsedScreenMainFilter, 42);   //Main filter (autoresizing)
						AbstractForm.AddCell(collapsedScreenMainFilter, 25, phoneId: 3, phoneVisible: false);   //Empty cell (placeholder for more actions button)
					}
					else
					{
						AbstractForm.AddCell(defaultScreenSearchBar, 58);    //Input
						AbstractForm.AddCell(defaultScreenSearchBar, 42);	 //Advanced bar
						AbstractForm.AddCell(defaultScreenSearchBar, 100, true);    //empty cell occupying all space

						// onlyMainFilter swaps the three collapsed cells for one 100-width cell
						// passed true; the flag is read only when there is no advanced bar.
						if (onlyMainFilter)
						{
							AbstractForm.AddCell(collapsedScreenMainFilter, 100, true);
						}
						else
						{
							AbstractForm.AddCell(collapsedScreenMainFilter, 17, false, 8, false, 1, false);   //Clear filters button
							AbstractForm.AddCell(collapsedScreenMainFilter, 25);   //Main filter (autoresizing)
							AbstractForm.AddCell(collapsedScreenMainFilter, 50, phoneVisible: false, phoneId: 2);	//Empty cell
						}
					}
					break;
				case FormTemplate.SplitStyle:
					// SplitStyle with an advanced bar puts two width pairs in one open row (75/25,
					// then 83/17) and four collapsed cells of 25, 17, 17 and 8.
					if (hasAdvancedBar)
					{
						//-- Search section layout --
						AbstractForm.AddCell(defaultScreenSearchBar, 75);   //Input
						AbstractForm.AddCell(defaultScreenSearchBar, 25);	//Advanced bar
						AbstractForm.AddCell(defaultScreenSearchBar, 83);   //Empty cell
						AbstractForm.AddCell(defaultScreenSearchBar, 17);	//Actions bar
						
						AbstractForm.AddCell(collapsedScreenMainFilter, 25, false, 17, false);   //Clear filters button
						AbstractForm.AddCell(collapsedScreenMainFilter, 17);   //empty cell occupying all space 
						AbstractForm.AddCell(collapsedScreenMainFilter, 17);   //Filter button
						AbstractForm.AddCell(collapsedScreenMainFilter, 8);   //More actions button
					}
					else
					{
						AbstractForm.AddCell(defaultScreenSearchBar, 58);	//Input
						AbstractForm.AddCell(defaultScreenSearchBar, 42);	//Advanced bar
						AbstractForm.AddCell(defaultScreenSearchBar, 100, true);    //empty cell occupying all space

						// This mirrors the Vertical/Flow case: the open row is 58/42 plus a
						// 100-width cell, and onlyMainFilter picks one collapsed cell instead of
						// three.
						if (onlyMainFilter)
						{
							AbstractForm.AddCell(collapsedScreenMainFilter, 100, true);
						}
						else
						{
							AbstractForm.AddCell(collapsedScreenMainFilter, 25, false, 17, false);   //Clear filters button
							AbstractForm.AddCell(collapsedScreenMainFilter, 25);   //empty cell occupying all space 
							AbstractForm.AddCell(collapsedScreenMainFilter, 17);   //Filter button
						}
					}
					break;
				default:
					// Any template without a case throws, just as in the other template switches.
					throw new System.InvalidOperationException($"Missing sub-template for {template}");
			}
			return result;
		}

		/// <summary>
		/// Creates three scales, each with one row; the DefaultOpen row gets no cells, while the
		/// collapsed and P25 rows get filtersCount cells each.
		/// </summary>
		public static ResponsiveSizes FiltersTableResponsiveSizes(uint filtersCount)
		{
			var result = new ResponsiveSizes();
			var scaleDefaultOpen = new ResponsiveScaleValues { Scale = ResponsiveScale.DefaultOpen };
			result.Values.Add(scaleDefaultOpen);
			var scaleDefaultCollapsed = new ResponsiveScaleValues { Scale = ResponsiveScale.DefaultCollapsed };
			result.Values.Add(scaleDefaultCollapsed);
			var scaleP25 = new ResponsiveScaleValues { Scale = ResponsiveScale.P25 };
			result.Values.Add(scaleP25);

			var defaultScreenFilterValues = new ResponsiveRowsValues();
			scaleDefaultOpen.Rows.Add(defaultScreenFilterValues);

			var collapsedScreenFilterValues = new ResponsiveRowsValues();
			scaleDefaultCollapsed.Rows.Add(collapsedScreenFilterValues);

			var p25ScreenFilterValues = new ResponsiveRowsValues();
			scaleP25.Rows.Add(p25ScreenFilterValues);

			var numFiltersPerRow = 12u / filtersCount;
			// Each pass adds one cell to two rows. For example, filtersCount 4 gives four width-33
			// cells in the collapsed row and four width-25 cells in the P25 row; 0 adds none.
			for (int i = 0; i < filtersCount; i++)
			{
				AbstractForm.AddCell(collapsedScreenFilterValues, 33);
				AbstractForm.AddCell(p25ScreenFilterValues, 25);
			}
			return result;
		}
	}
}
