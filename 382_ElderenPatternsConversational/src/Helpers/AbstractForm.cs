/*
 * Builds responsive layout descriptions. SimpleResponsiveSizesHelper creates one ResponsiveSizes
 * with a single scale entry and fills it with a grid of equal-width cells. The AddCell and
 * AddSingleCellResponsiveRow helpers append single cells or single-cell rows to structures the
 * caller already holds. Every cell is made by the seven-argument AddCell, which sets all width,
 * offset and move fields, appends the cell to the row and returns it so the caller can keep
 * adjusting it.
 */
using System;
using Jalnora.Elderen.Common.CustomTypes;

namespace Elderen.Patterns.Conversational.Helpers
{
    public static class AbstractForm
    {
        public static ResponsiveCellValues AddCell(ResponsiveRowsValues row, UInt32 widthPercentage, Boolean widthIsDefault, UInt32 offsetPercentage, Boolean offsetIsDefault)
        {
            // Sets the move to 0 with its default flag on, so callers that only set width and
            // offset get the same cell as the full overload.
            return AddCell(row, widthPercentage, widthIsDefault, offsetPercentage, offsetIsDefault, 0, true);
        }

        public static ResponsiveCellValues AddCell(ResponsiveRowsValues row, UInt32 widthPercentage, Boolean widthIsDefault, UInt32 offsetPercentage, Boolean offsetIsDefault, Int32 movePosition, Boolean moveIsDefault)
        {
            ResponsiveCellValues responsiveCell = new ResponsiveCellValues();

            responsiveCell.WidthPercentage = widthPercentage;
            responsiveCell.WidthIsDefault = widthIsDefault;
            responsiveCell.OffsetPercentage = offsetPercentage;
            responsiveCell.OffsetIsDefault = offsetIsDefault;
            responsiveCell.MovePosition = movePosition;
            responsiveCell.MoveIsDefault = moveIsDefault;

            row.Cells.Add(responsiveCell);
            return responsiveCell;
        }

        internal static ResponsiveCellValues AddSingleCellResponsiveRow(ResponsiveScaleValues scale, UInt32 widthPercentage, UInt32 offsetPercentage)
        {
            // Both default flags are false, so the given width and offset count as explicit
            // values.
            return AddSingleCellResponsiveRow(scale, widthPercentage, false, offsetPercentage, false);
        }

        internal static ResponsiveCellValues AddSingleCellResponsiveRow(ResponsiveScaleValues scale, UInt32 widthPercentage, Boolean widthIsDefault, UInt32 offsetPercentage, Boolean offsetIsDefault)
        {
            // The row is added to the scale after it gets its cell, so the scale gains exactly one
            // row holding one cell.
            ResponsiveRowsValues cellRow = new ResponsiveRowsValues();
            ResponsiveCellValues responsiveCell = AddCell(cellRow, widthPercentage, widthIsDefault, offsetPercentage, offsetIsDefault);
            scale.Rows.Add(cellRow);
            return responsiveCell;
        }

        public static ResponsiveSizes SimpleResponsiveSizesHelper(UInt32 rows, UInt32 cols)
        {
            return SimpleResponsiveSizesHelper(rows, cols, ResponsiveScale.ExtraSmall);
        }

        public static ResponsiveSizes SimpleResponsiveSizesHelper(UInt32 rows, UInt32 cols, ResponsiveScale scale)
        {
            return SimpleResponsiveSizesHelper(rows, cols, scale, 0);
        }

        public static ResponsiveSizes SimpleResponsiveSizesHelper(UInt32 rows, UInt32 cols, ResponsiveScale scale, UInt32 minWidth)
        {
            ResponsiveSizes sizes = new ResponsiveSizes();

            ResponsiveScaleValues rsv = new ResponsiveScaleValues();
            rsv.Scale = scale;
            sizes.Values.Add(rsv);

            for (int rowCount = 0; rowCount < rows; rowCount++)
            {
                ResponsiveRowsValues curRow = new ResponsiveRowsValues();
                rsv.Rows.Add(curRow);

                // This uses integer division: cols 3 gives 33, so three cells sum to 99, and cols
                // 0 throws DivideByZeroException once a row is built. With minWidth 40 and cols 3,
                // each cell becomes 40, so the clamp can push a row past 100.
                UInt32 cellWidth = 100 / cols;

                if (cellWidth < minWidth)
                {
                    cellWidth = minWidth;
                }

                for (int cellCount = 0; cellCount < cols; cellCount++)
                {
                    // The width is marked explicit, while the offset is 0 with its default flag
                    // on.
                    AddCell(curRow, cellWidth, false, 0, true);
                }
            }

            return sizes;
        }

        /// <summary>
        /// Returns the new scale entry so the caller can add rows to it, for example with
        /// AddSingleCellResponsiveRow.
        /// </summary>
        public static ResponsiveScaleValues AddScaleValues(ResponsiveSizes sizes, ResponsiveScale scale)
        {
            ResponsiveScaleValues rsv = new ResponsiveScaleValues();
            rsv.Scale = scale;
            sizes.Values.Add(rsv);

            return rsv;
        }

    }
}
