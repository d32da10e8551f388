/*
 * Converts between text-mode grid positions and pixels using a fixed cell of 8 by 17 pixels, and
 * lazily creates the shared text-mode fonts. Columns and rows are 1-based, so position conversions
 * subtract or add one while size conversions do not. Pixel-to-grid conversions go through
 * MathHelper.RoundedIntegerDivision.
 */
using System.Drawing;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Common.Parts.Layout
{
	public static class TextMode
	{
		private static Font _textModeFont;
		private static Font _underlineTextModeFont;

		public static Font TextModeFont
		{
			get 
			{
				// Created on first use and reused afterwards; UnderlineTextModeFont is derived
				// from this same instance.
				if (_textModeFont == null)
					_textModeFont = new Font("Courier New", 10);

				return _textModeFont;
			}
		}

		public static Font UnderlineTextModeFont
		{
			get
			{
				if (_underlineTextModeFont == null)
					_underlineTextModeFont = new Font(TextModeFont, FontStyle.Underline);

				return _underlineTextModeFont;
			}
		}

		public static Size TextGridSize
		{
			get { return new Size(8, 17); }
		}

		public static int ColumnToPixelX(int column)
		{
			// For example, column 3 maps to (3-1)*8 = 16 pixels, and RowToPixelY maps row 3 to
			// (3-1)*17 = 34.
			return (column - 1) * TextGridSize.Width;
		}

		public static int ColumnsToPixelsWidth(int columns)
		{
			// Sizes have no offset: 3 columns are 24 pixels wide, and 3 rows are 51 pixels high.
			return columns * TextGridSize.Width;
		}

		public static int RowToPixelY(int row)
		{
			return (row - 1) * TextGridSize.Height;
		}

		public static int RowsToPixelsHeight(int rows)
		{
			return rows * TextGridSize.Height;
		}

		public static Point ColumnRowToPixel(Point columnRows)
		{
			return new Point(ColumnToPixelX(columnRows.X), RowToPixelY(columnRows.Y));
		}

		public static Size ColumnRowsToPixels(Size columnRows)
		{
			return new Size(ColumnsToPixelsWidth(columnRows.Width), RowsToPixelsHeight(columnRows.Height));
		}

		public static int PixelToColumnX(int pixel)
		{
			// Inverse of ColumnToPixelX: pixel 16 divides evenly to 2, giving column 3.
			return MathHelper.RoundedIntegerDivision(pixel, TextGridSize.Width) + 1;
		}

		public static int PixelsToColumnsWidth(int pixels)
		{
			return MathHelper.RoundedIntegerDivision(pixels, TextGridSize.Width);
		}

		public static int PixelToRowY(int pixel)
		{
			return MathHelper.RoundedIntegerDivision(pixel, TextGridSize.Height) + 1;
		}

		public static int PixelsToRowsHeight(int pixels)
		{
			return MathHelper.RoundedIntegerDivision(pixels, TextGridSize.Height);
		}

		public static Point PixelToColumnRow(Point pixels)
		{
			return new Point(PixelToColumnX(pixels.X), PixelToRowY(pixels.Y));
		}

		public static Size PixelsToColumnRows(Size pixels)
		{
			return new Size(PixelsToColumnsWidth(pixels.Width), PixelsToRowsHeight(pixels.Height));
		}
	}
}
