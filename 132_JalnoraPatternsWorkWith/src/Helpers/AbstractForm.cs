/*
 * Builds responsive layout descriptions as a tree. A ResponsiveSizes holds scale values, each
 * scale holds rows, and each row holds cells with width, offset and move settings, each paired
 * with a flag marking it as default. AddCell is where every cell here is created and appended. The
 * row and scale helpers create their container, attach it to its parent and call down to it.
 * SimpleResponsiveSizesHelper builds a whole grid of equal-width cells for one scale.
 */
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Patterns.WorkWith.Helpers
{
	public static class AbstractForm
	{
		public static ResponsiveCellValues AddCell(ResponsiveRowsValues row, uint widthPercentage, bool widthIsDefault, uint offsetPercentage, bool offsetIsDefault)
		{
			// Move position 0 is passed flagged as default, so only width and offset carry
			// explicit values.
			return AddCell(row, widthPercentage, widthIsDefault, offsetPercentage, offsetIsDefault, 0, true);
		}

		public static ResponsiveCellValues AddCell(ResponsiveRowsValues row, uint widthPercentage, bool widthIsDefault, uint offsetPercentage, bool offsetIsDefault, int movePosition, bool moveIsDefault)
		{
			ResponsiveCellValues cell = new ResponsiveCellValues();
			cell.WidthPercentage = widthPercentage;
			cell.WidthIsDefault = widthIsDefault;
			cell.OffsetPercentage = offsetPercentage;
			cell.OffsetIsDefault = offsetIsDefault;
			cell.MovePosition = movePosition;
			cell.MoveIsDefault = moveIsDefault;
			// The cell is appended before it is returned, so later changes the caller makes to it
			// show in the row.
			row.Cells.Add(cell);
			return cell;
		}

		internal static ResponsiveCellValues AddSingleCellResponsiveRow(ResponsiveScaleValues scale, uint widthPercentage, uint offsetPercentage)
		{
			// Both width and offset are marked as explicit, not default.
			return AddSingleCellResponsiveRow(scale, widthPercentage, false, offsetPercentage, false);
		}

		internal static ResponsiveCellValues AddSingleCellResponsiveRow(ResponsiveScaleValues scale, uint widthPercentage, bool widthIsDefault, uint offsetPercentage, bool offsetIsDefault)
		{
			ResponsiveRowsValues row = new ResponsiveRowsValues();
			ResponsiveCellValues cell = AddCell(row, widthPercentage, widthIsDefault, offsetPercentage, offsetIsDefault);
			// The row is attached to the scale only after its single cell exists.
			scale.Rows.Add(row);
			return cell;
		}

		public static ResponsiveSizes SimpleResponsiveSizesHelper(uint rows, uint cols)
		{
			// Without a scale, the grid is built for ResponsiveScale.Large.
			return SimpleResponsiveSizesHelper(rows, cols, ResponsiveScale.Large);
		}

		public static ResponsiveSizes SimpleResponsiveSizesHelper(uint rows, uint cols, ResponsiveScale scale)
		{
			// A minWidth of 0 sets no floor on cell width.
			return SimpleResponsiveSizesHelper(rows, cols, scale, 0);
		}

		public static ResponsiveSizes SimpleResponsiveSizesHelper(uint rows, uint cols, ResponsiveScale scale, uint minWidth)
		{
			ResponsiveSizes sizes = new ResponsiveSizes();

			ResponsiveScaleValues scaleValues = new ResponsiveScaleValues();
			scaleValues.Scale = scale;
			sizes.Values.Add(scaleValues);

			// With rows 0, the result holds one scale with no rows.
			for (int i = 0; i < rows; ++i)
			{
				ResponsiveRowsValues rowValues = new ResponsiveRowsValues();
				scaleValues.Rows.Add(rowValues);

				// Integer division truncates: with cols 3 each cell gets 33, so a row totals 99.
				// If rows > 0 and cols is 0, this throws DivideByZeroException.
				uint widthPercentage = 100U / cols;
				// The floor can push a row past 100: with cols 6 and minWidth 20, each cell goes
				// from 16 to 20, so the row totals 120.
				if (widthPercentage < minWidth )
				{
					widthPercentage = minWidth ;
				}

				for (int j = 0; j < cols; ++j)
				{
					// Width is flagged explicit and offset 0 is flagged default.
					AddCell(rowValues, widthPercentage, false, 0, true);
				}

			}

			return sizes;
		}

		public static ResponsiveScaleValues AddScaleValues(ResponsiveSizes sizes, ResponsiveScale scale)
		{
			ResponsiveScaleValues scaleValues = new ResponsiveScaleValues();
			scaleValues.Scale = scale;
			sizes.Values.Add(scaleValues);

			return scaleValues;
		}
	}
}
