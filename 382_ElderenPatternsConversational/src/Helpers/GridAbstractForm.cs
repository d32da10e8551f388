/*
 * Builds ResponsiveSizes layouts for the parts of a grid form: the main table, grid table,
 * advanced bar, orders, table top and filters tables. Each method creates scale entries (extra
 * small, large, medium, small), appends rows to them, and fills each row with cells through
 * AbstractForm.AddCell. The boolean flags and the template number decide which rows and cells are
 * produced, and the shorter overloads pass template 0. Some row instances are shared by two
 * scales. Some cells are added with Visible and VisibleIsDefault cleared rather than being left
 * out.
 */
using Jalnora.Elderen.Common.CustomTypes;

namespace Elderen.Patterns.Conversational.Helpers {
	public static class GridAbstractForm {

		/// <summary>
		/// The large and medium scales are added up front, so both appear in the result even when a
		/// branch gives one no rows. Template 2, and template 1 or default without an advanced
		/// area, leave the medium scale empty.
		/// </summary>
		public static ResponsiveSizes MainTableResponsiveSizes(bool hasAdvancedArea, int template) {
			ResponsiveSizes sizes = new ResponsiveSizes();

			ResponsiveScaleValues largeScales = new ResponsiveScaleValues();
			ResponsiveScaleValues mediumScales = new ResponsiveScaleValues();

			largeScales.Scale = ResponsiveScale.Large;
			mediumScales.Scale = ResponsiveScale.Medium;
			sizes.Values.Add(largeScales);
			sizes.Values.Add(mediumScales);

			ResponsiveRowsValues title = new ResponsiveRowsValues();
			ResponsiveRowsValues titleLarge = new ResponsiveRowsValues();
			ResponsiveRowsValues titleExtraLarge = new ResponsiveRowsValues();
			ResponsiveRowsValues titleMedium = new ResponsiveRowsValues();
			ResponsiveRowsValues titleSmall = new ResponsiveRowsValues();
			// Template 1 with an advanced area gives the large scale a full-width row and then a
			// 25/75 split. It gives the medium scale a full-width row and then a 17/83 split, and
			// each pair adds up to 100.
			switch (template) {
				case 1:
					//first row
					if (hasAdvancedArea) {
						largeScales.Rows.Add(title);
						AbstractForm.AddCell(title, 100, false, 0, true);

						largeScales.Rows.Add(titleLarge);
						AbstractForm.AddCell(titleLarge, 25, false, 0, true);
						AbstractForm.AddCell(titleLarge, 75, false, 0, true);

						mediumScales.Rows.Add(titleMedium);
						AbstractForm.AddCell(titleMedium, 100, false, 0, true);

						mediumScales.Rows.Add(titleSmall);
						AbstractForm.AddCell(titleSmall, 17, false, 0, true);
						AbstractForm.AddCell(titleSmall, 83, false, 0, true);
					} else {
						largeScales.Rows.Add(title);
						AbstractForm.AddCell(title, 100, false, 0, true);
						largeScales.Rows.Add(titleLarge);
						AbstractForm.AddCell(titleLarge, 100, false, 0, true);
					}
					break;
				case 2:
					largeScales.Rows.Add(title);
					AbstractForm.AddCell(title, 100, false, 0, true);
					largeScales.Rows.Add(titleLarge);
					AbstractForm.AddCell(titleLarge, 100, false, 0, true);
					break;
				// Any other template adds no full-width title row. With an advanced area it adds
				// one split row per scale; without one it adds a single full-width row on the
				// large scale.
				default:
					if (hasAdvancedArea) {
						largeScales.Rows.Add(titleLarge);
						AbstractForm.AddCell(titleLarge, 25, false, 0, true);
						AbstractForm.AddCell(titleLarge, 75, false, 0, true);

						sizes.Values.Add(mediumScales);

						mediumScales.Rows.Add(titleSmall);
						AbstractForm.AddCell(titleSmall, 17, false, 0, true);
						AbstractForm.AddCell(titleSmall, 83, false, 0, true);
					} else {
						largeScales.Rows.Add(titleLarge);
						AbstractForm.AddCell(titleLarge, 100, false, 0, true);
					}

					break;
			}

			return sizes;
		}

		/// <summary>
		/// Adds four scales in the order extra small, large, medium, small. Each starts with one
		/// single-cell row, so that row comes before any title, search or main-table row in every
		/// scale.
		/// </summary>
		public static ResponsiveSizes GridTableResponsiveSizes(bool hasSearchField, bool hasOutOfGridActions, bool hasTitle, bool hasAdvancedBar) {

			ResponsiveSizes sizes = new ResponsiveSizes();

			ResponsiveScaleValues xs = AbstractForm.AddScaleValues(sizes, ResponsiveScale.ExtraSmall);
			ResponsiveScaleValues lg = AbstractForm.AddScaleValues(sizes, ResponsiveScale.Large);
			ResponsiveScaleValues md = AbstractForm.AddScaleValues(sizes, ResponsiveScale.Medium);
			ResponsiveScaleValues sm = AbstractForm.AddScaleValues(sizes, ResponsiveScale.Small);

			AbstractForm.AddSingleCellResponsiveRow(xs, 0, true, 0, true);
			AbstractForm.AddSingleCellResponsiveRow(lg, 0, true, 0, true);
			AbstractForm.AddSingleCellResponsiveRow(md, 0, true, 0, true);
			AbstractForm.AddSingleCellResponsiveRow(sm, 0, true, 0, true);

			// Title and out-of-grid actions share one large-scale row. The cells placed in it
			// depend on which of the two are present and on the advanced bar.
			if (hasTitle || hasOutOfGridActions) {

				ResponsiveRowsValues titleLg = new ResponsiveRowsValues();
				lg.Rows.Add(titleLg);
				if (hasTitle && hasOutOfGridActions) {

					// With a title, actions and an advanced bar, the extra small row gets three
					// cells (83, 17, 100). The large row gets an invisible cell between two 50
					// cells, and medium and small share one row holding a cell plus an invisible
					// cell.
					if (hasAdvancedBar) {
						ResponsiveRowsValues titleXs = new ResponsiveRowsValues();
						xs.Rows.Add(titleXs);
						AbstractForm.AddCell(titleXs, 83, false, 0, true);
						AbstractForm.AddCell(titleXs, 17, false, 0, true);
						AbstractForm.AddCell(titleXs, 100, false, 0, true);

						AbstractForm.AddCell(titleLg, 50, false, 0, true);
						ResponsiveCellValues hiddenLgCell = AbstractForm.AddCell(titleLg, 0, true, 0, true);
						hiddenLgCell.Visible = false;
						hiddenLgCell.VisibleIsDefault = false;
						AbstractForm.AddCell(titleLg, 50, false, 0, true);

						// One row instance is added to both the medium and the small scale before
						// its cells are created.
						ResponsiveRowsValues titleMdSm = new ResponsiveRowsValues();

						md.Rows.Add(titleMdSm);
						sm.Rows.Add(titleMdSm);

						AbstractForm.AddCell(titleMdSm, 0, true, 0, true);
						ResponsiveCellValues hiddenMdSmCell = AbstractForm.AddCell(titleMdSm, 0, true, 0, true);
						hiddenMdSmCell.Visible = false;
						hiddenMdSmCell.VisibleIsDefault = false;
					} else {
						// Without an advanced bar, the large row is split 50/50 for title and
						// actions, and no extra row is added to the extra small, medium or small
						// scales.
						AbstractForm.AddCell(titleLg, 50, false, 0, true);
						AbstractForm.AddCell(titleLg, 50, false, 0, true);
					}
				} else {
					if (hasAdvancedBar) {
						// With an advanced bar, a title adds an 83 cell on extra small. The
						// actions-only case adds no extra small row, and it places only invisible
						// cells on the large row and the shared medium/small row.
						if (hasTitle) {
							ResponsiveRowsValues titleXs = new ResponsiveRowsValues();
							xs.Rows.Add(titleXs);
							AbstractForm.AddCell(titleXs, 83, false, 0, true);

							AbstractForm.AddCell(titleLg, 0, true, 0, true);
							ResponsiveCellValues hiddenLgCell = AbstractForm.AddCell(titleLg, 0, true, 0, true);
							hiddenLgCell.Visible = false;
							hiddenLgCell.VisibleIsDefault = false;

							ResponsiveRowsValues titleMdSm = new ResponsiveRowsValues();

							md.Rows.Add(titleMdSm);
							sm.Rows.Add(titleMdSm);

							AbstractForm.AddCell(titleMdSm, 0, true, 0, true);
							ResponsiveCellValues hiddenMdSmCell = AbstractForm.AddCell(titleMdSm, 0, true, 0, true);
							hiddenMdSmCell.Visible = false;
							hiddenMdSmCell.VisibleIsDefault = false;
						} else {
							ResponsiveCellValues hiddenLgCell = AbstractForm.AddCell(titleLg, 0, true, 0, true);
							hiddenLgCell.Visible = false;
							hiddenLgCell.VisibleIsDefault = false;
							ResponsiveRowsValues titleMdSm = new ResponsiveRowsValues();

							md.Rows.Add(titleMdSm);
							sm.Rows.Add(titleMdSm);

							ResponsiveCellValues hiddenMdSmCell = AbstractForm.AddCell(titleMdSm, 0, true, 0, true);
							hiddenMdSmCell.Visible = false;
							hiddenMdSmCell.VisibleIsDefault = false;
						}

					} else {
						// Without an advanced bar, one full-width cell holds whichever of title or
						// actions is present.
						AbstractForm.AddCell(titleLg, 100, false, 0, true);
					}
				}

			} else {
				// With neither title nor actions, rows are added only for an advanced bar. It gets
				// a full-width cell on extra small and a single invisible cell on large and on the
				// shared medium/small row.
				if (hasAdvancedBar) {
					ResponsiveRowsValues advancedBarAreaRowXs = new ResponsiveRowsValues();
					xs.Rows.Add(advancedBarAreaRowXs);
					AbstractForm.AddCell(advancedBarAreaRowXs, 100, false, 0, true);

					ResponsiveRowsValues advanceBarAreaRowLg = new ResponsiveRowsValues();
					lg.Rows.Add(advanceBarAreaRowLg);
					
					ResponsiveCellValues hiddenLgCell = AbstractForm.AddCell(advanceBarAreaRowLg, 0, true, 0, true);
					hiddenLgCell.Visible = false;
					hiddenLgCell.VisibleIsDefault = false;

					ResponsiveRowsValues advancedBarAreaMdSm = new ResponsiveRowsValues();
					md.Rows.Add(advancedBarAreaMdSm);
					sm.Rows.Add(advancedBarAreaMdSm);
					ResponsiveCellValues hiddenMdSmCell = AbstractForm.AddCell(advancedBarAreaMdSm, 0, true, 0, true);
					hiddenMdSmCell.Visible = false;
					hiddenMdSmCell.VisibleIsDefault = false;
				}
			}

			// The search row goes to the large scale only, after any title row and before the main
			// table row.
			if (hasSearchField) {
				ResponsiveRowsValues searchFieldRowForLgMdSm = new ResponsiveRowsValues();
				lg.Rows.Add(searchFieldRowForLgMdSm);
				AbstractForm.AddCell(searchFieldRowForLgMdSm, 100, false, 0, true);
			}

			// The main table row is always the last row of the large scale.
			ResponsiveRowsValues mainTableRow = new ResponsiveRowsValues();
			lg.Rows.Add(mainTableRow);
			AbstractForm.AddCell(mainTableRow, 100, false, 0, true);

			return sizes;
		}

		/// <summary>
		/// Templates 1 and 2 build only extra small and large scales and depend only on
		/// hasOutOfGridActions. Any other template drops this object and returns the four-scale
		/// layout from the overload above.
		/// </summary>
		public static ResponsiveSizes GridTableResponsiveSizes(bool hasSearchField, bool hasOutOfGridActions, bool hasTitle, bool hasAdvancedBar, int template) {
			ResponsiveSizes sizes = new ResponsiveSizes();

			ResponsiveScaleValues xs = AbstractForm.AddScaleValues(sizes, ResponsiveScale.ExtraSmall);
			ResponsiveScaleValues lg = AbstractForm.AddScaleValues(sizes, ResponsiveScale.Large);

			switch (template) {
				case 1:
					// Each scale gets a leading row with value 0 and a final row with value 100.
					// The other AddCell arguments are the same in both rows.
					AbstractForm.AddSingleCellResponsiveRow(xs, 0, true, 0, true);
					AbstractForm.AddSingleCellResponsiveRow(lg, 0, true, 0, true);

					AbstractForm.AddSingleCellResponsiveRow(xs, 100, true, 0, true);
					AbstractForm.AddSingleCellResponsiveRow(lg, 100, true, 0, true);
					break;
				case 2:
					AbstractForm.AddSingleCellResponsiveRow(xs, 0, true, 0, true);
					AbstractForm.AddSingleCellResponsiveRow(lg, 0, true, 0, true);

					// With out-of-grid actions, one full-width row instance is placed in both
					// scales, between the leading row and the final row.
					if (hasOutOfGridActions) {
						ResponsiveRowsValues title = new ResponsiveRowsValues();
						xs.Rows.Add(title);
						lg.Rows.Add(title);
						AbstractForm.AddCell(title, 100, false, 0, true);
					}

					AbstractForm.AddSingleCellResponsiveRow(xs, 100, true, 0, true);
					AbstractForm.AddSingleCellResponsiveRow(lg, 100, true, 0, true);
					break;
				default:
					sizes = GridTableResponsiveSizes(hasSearchField, hasOutOfGridActions, hasTitle, hasAdvancedBar);
					break;
			}
			return sizes;
		}

		public static ResponsiveSizes AdvancedBarTableResponsiveSizes(uint count) {
			// Delegates entirely to AbstractForm.SimpleResponsiveSizesHelper, passing count and 1.
			return AbstractForm.SimpleResponsiveSizesHelper(count, 1);
		}

		public static ResponsiveSizes OrdersTableResponsiveSizes(uint itemsCount) {
			// Builds a large-scale layout with value 100 and a small-scale layout with value 50
			// for the same item count. It then appends the second layout's scale entries to the
			// first, so large entries come before small ones.
			ResponsiveSizes heading = AbstractForm.SimpleResponsiveSizesHelper(1, itemsCount, ResponsiveScale.Large, 100);
			ResponsiveSizes others = AbstractForm.SimpleResponsiveSizesHelper(1, itemsCount, ResponsiveScale.Small, 50);
			heading.Values.AddRange(others.Values);
			return heading;
		}



		public static ResponsiveSizes TableTopResponsiveSizes(bool hasAdvancedBar) {

			// Same as the three-argument overload with onlyMainFilter false and template 0.
			return TableTopResponsiveSizes(hasAdvancedBar, false, 0);
			
		}

		public static ResponsiveSizes TableTopResponsiveSizes(bool hasAdvancedBar, bool onlyMainFilter) {

			return TableTopResponsiveSizes(hasAdvancedBar, onlyMainFilter, 0);
			
		}

		/// <summary>
		/// The extra small scale holds titleRow and the large scale holds firstRow. onlyMainFilter
		/// is read only when the template is not 2 and there is no advanced bar.
		/// </summary>
		public static ResponsiveSizes TableTopResponsiveSizes(bool hasAdvancedBar, bool onlyMainFilter, int template) {
			ResponsiveSizes sizes = new ResponsiveSizes();

			ResponsiveScaleValues xsScaleValue = new ResponsiveScaleValues();
			xsScaleValue.Scale = ResponsiveScale.ExtraSmall;
			sizes.Values.Add(xsScaleValue);

			ResponsiveScaleValues lgScaleValue = new ResponsiveScaleValues();
			lgScaleValue.Scale = ResponsiveScale.Large;
			sizes.Values.Add(lgScaleValue);

			ResponsiveRowsValues titleRow = new ResponsiveRowsValues();
			xsScaleValue.Rows.Add(titleRow);

			ResponsiveRowsValues firstRow = new ResponsiveRowsValues();
			lgScaleValue.Rows.Add(firstRow);

			if (template == 2) {

				// With template 2 and an advanced bar, firstRow is split 75/25 and a second
				// large-scale row is appended with no cells.
				if (hasAdvancedBar) {
					ResponsiveRowsValues secondRow = new ResponsiveRowsValues();
					lgScaleValue.Rows.Add(secondRow);

					AbstractForm.AddCell(firstRow, 75, false, 0, true);
					AbstractForm.AddCell(firstRow, 25, false, 0, true);

				} else {
					AbstractForm.AddCell(firstRow, 100, false, 0, true);
				}
				// In template 2 the extra small title row always ends up with a single full-width
				// cell.
				AbstractForm.AddCell(titleRow, 100, false, 0, true);

			} else {
				if (hasAdvancedBar) {
					// Title cells 17, 50 and 33 add up to 100, followed by a fourth cell with
					// value 100 whose second argument is true.
					AbstractForm.AddCell(titleRow, 17, false, 0, true);
					AbstractForm.AddCell(titleRow, 50, false, 0, true);
					AbstractForm.AddCell(titleRow, 33, false, 0, true);
					AbstractForm.AddCell(titleRow, 100, true, 0, true);

					// Three of these cells use the seven-argument AddCell overload, passing 1, 2
					// and 3 in turn. The 42 cell uses the shorter form.
					AbstractForm.AddCell(firstRow, 17, false, 0, true, 1, false);
					AbstractForm.AddCell(firstRow, 17, false, 0, true, 2, false);
					AbstractForm.AddCell(firstRow, 42, false, 0, true);
					AbstractForm.AddCell(firstRow, 25, false, 0, true, 3, false);
				} else {
					// The title cells 58 and 42 add up to 100, followed by a 100 cell whose second
					// argument is true, as in the advanced-bar branch.
					AbstractForm.AddCell(titleRow, 58, false, 0, true);
					AbstractForm.AddCell(titleRow, 42, false, 0, true);
					AbstractForm.AddCell(titleRow, 100, true, 0, true);
					// With onlyMainFilter, firstRow holds one cell; otherwise it holds three
					// cells, two of them numbered 1 and 2 through the longer overload.
					if (onlyMainFilter) {
						AbstractForm.AddCell(firstRow, 100, true, 0, true);
					} else {
						AbstractForm.AddCell(firstRow, 17, false, 8, false, 1, false);
						AbstractForm.AddCell(firstRow, 25, false, 0, true);
						AbstractForm.AddCell(firstRow, 50, false, 0, true, 2, false);
					}
				}
			}

			return sizes;
		}


		/// <summary>
		/// Example: 3 filters give the large row three 33 cells and the medium row three 25 cells,
		/// while the extra small title row stays empty.
		/// </summary>
		public static ResponsiveSizes FiltersTableResponsiveSizes(uint filtersCount) {
			ResponsiveSizes sizes = new ResponsiveSizes();

			ResponsiveScaleValues xsScaleValue = new ResponsiveScaleValues();
			xsScaleValue.Scale = ResponsiveScale.ExtraSmall;
			sizes.Values.Add(xsScaleValue);

			ResponsiveScaleValues lgScaleValue = new ResponsiveScaleValues();
			lgScaleValue.Scale = ResponsiveScale.Large;
			sizes.Values.Add(lgScaleValue);

			ResponsiveScaleValues mdScaleValue = new ResponsiveScaleValues();
			mdScaleValue.Scale = ResponsiveScale.Medium;
			sizes.Values.Add(mdScaleValue);

			ResponsiveRowsValues titleRow = new ResponsiveRowsValues();
			xsScaleValue.Rows.Add(titleRow);

			ResponsiveRowsValues advanceBarAreaRow = new ResponsiveRowsValues();
			lgScaleValue.Rows.Add(advanceBarAreaRow);
			
			ResponsiveRowsValues filterRow = new ResponsiveRowsValues();
			mdScaleValue.Rows.Add(filterRow);

			// When filtersCount is 0, this uint division throws DivideByZeroException before any
			// cell is added.
			uint itemsCount = 12 / filtersCount;
			for (int i = 0; i < filtersCount; i++) {
				AbstractForm.AddCell(advanceBarAreaRow, 33, false, 0, true);
				AbstractForm.AddCell(filterRow, 25, false, 0, true);
			}

			return sizes;
		}

	}

}
