/*
 * Formats report element settings as term strings for the report specification: fonts, rectangles,
 * border style, colors, named int or string values, four-value groups and alignment. In text mode
 * a rectangle is converted from grid cells to pixels. Otherwise it is adjusted for borders and
 * converted to specification units. Either way it is written by its edges. System colors can also
 * be described by a std_color_i predicate carrying their system color index.
 */
using System;
using System.Text;
using Jalnora.Common.Helpers;
using System.Drawing;

namespace Jalnora.Elderen.Common.Parts.Layout
{
	public class SpecificationHelper
	{
		public static string GetPrologDescriptor(Font font)
		{
			StringBuilder builder = new StringBuilder(256);
			// For example, a bold italic 10 pt Courier New font gives font('Courier New', 10,
			// [bold, italic]). The size is rounded to whole points, and atLeastOne keeps commas
			// only between style names.
			builder.AppendFormat("font('{0}', {1}", font.FontFamily.GetName(0), Math.Round(font.SizeInPoints, 0));
			builder.Append(", [");

			bool atLeastOne = false;
			if (font.Bold)
			{
				builder.Append("bold");
				atLeastOne = true;
			}

			if (font.Italic)
			{
				builder.AppendFormat("{0}italic", atLeastOne ? ", " : string.Empty);
				atLeastOne = true;
			}

			if (font.Underline)
			{
				builder.AppendFormat("{0}underline", atLeastOne ? ", " : string.Empty);
				atLeastOne = true;
			}
			if (font.Strikeout)
			{
				builder.AppendFormat("{0}strikethru", atLeastOne ? ", " : string.Empty);
				atLeastOne = true;
			}

			builder.Append("]");
			builder.Append(")");

			return builder.ToString();
		}

		public static string GetPrologDescriptor(Rectangle rect, ApplyBorders borders, int borderWidth, bool textMode)
		{
			if (textMode)
			{
				rect = new Rectangle(
					TextMode.ColumnToPixelX(rect.Left),
					TextMode.RowToPixelY(rect.Top),
					TextMode.ColumnsToPixelsWidth(rect.Width),
					TextMode.RowsToPixelsHeight(rect.Height));
			}
			else
			{
				if (borders != ApplyBorders.NoBorders)
				{
					// With borders, the rectangle is first adjusted by InnerToCenteredBorders
					// using the border width, then converted to specification units.
					rect = ReportUnits.InnerToCenteredBorders(rect, borderWidth);
				}

				rect = ReportUnits.ToSpecUnits(rect);
			}

			// Writes edges, not size: a rectangle at 8,17 sized 16 by 34 gives rect(8, 17, 24,
			// 51).
			return string.Format("rect({0}, {1}, {2}, {3})", rect.Left, rect.Top, rect.Right, rect.Bottom);
		}

		public static string GetPrologDescriptor(ApplyBorders applyBorders)
		{
			return string.Format("outstyle({0})", applyBorders == ApplyBorders.NoBorders ? "none" : "single");
		}

		public static string GetPrologDescriptor(Color color)
		{
			// Alpha is dropped; only red, green and blue are written.
			return string.Format("rgb({0}, {1}, {2})", color.R, color.G, color.B);
		}

		public static string GetPrologDescriptor(Color color, string propName)
		{
			return string.Format("{0}({1})", propName, GetPrologDescriptor(color));
		}

		public static string GetPrologDescriptor(int value, string propName)
		{
			return string.Format("{0}({1})", propName, value);
		}

		public static string GetPrologDescriptor(string value, string propName)
		{
			return string.Format("{0}({1})", propName, value);
		}

		internal static string GetPrologDescriptor(int value1, int value2, int value3, int value4, string propName)
		{
			return string.Format("{0}({1},{2},{3},{4})", propName, value1, value2, value3, value4);
		}

		/// <summary>
		/// Values outside the listed cases fall back to left here and to top in
		/// GetVerticalAlignment.
		/// </summary>
		private static string GetHorizontalAlignment(Alignment alignment)
		{
			switch (alignment)
			{
				case Alignment.TopLeft:
				case Alignment.MiddleLeft:
				case Alignment.BottomLeft:
					return "left";
				case Alignment.TopCenter:
				case Alignment.MiddleCenter:
				case Alignment.BottomCenter:
					return "center";
				case Alignment.TopRight:
				case Alignment.MiddleRight:
				case Alignment.BottomRight:
					return "right";
				case Alignment.TopJustify:
				case Alignment.MiddleJustify:
				case Alignment.BottomJustify:
					return "justify";
				default:
					return "left";
			}
		}

		private static string GetVerticalAlignment(Alignment alignment)
		{
			switch (alignment)
			{
				case Alignment.TopLeft:
				case Alignment.TopCenter:
				case Alignment.TopRight:
				case Alignment.TopJustify:
					return "top";
				case Alignment.MiddleLeft:
				case Alignment.MiddleCenter:
				case Alignment.MiddleRight:
				case Alignment.MiddleJustify:
					return "middle";
				case Alignment.BottomLeft:
				case Alignment.BottomCenter:
				case Alignment.BottomRight:
				case Alignment.BottomJustify:
					return "bottom";
				default:
					return "top";
			}
		}

		public static string GetPrologDescriptor(Alignment alignment)
		{
			// For example, MiddleRight gives align(right), valign(middle).
			return string.Format("align({0}), valign({1})", GetHorizontalAlignment(alignment), GetVerticalAlignment(alignment));
		}

		/// <summary>
		/// Returns null unless the color is a system color whose OLE value has 0x80 in its top byte
		/// and an index of 24 or less. The index is the low 24 bits of that value and is written as
		/// std_color_i(id, propName, index).
		/// </summary>
		public static string GetStandardColorPredicate(int id, string propName, System.Drawing.Color color)
		{
			if (!color.IsSystemColor)
				return null;

			int colorInt = ColorTranslator.ToOle(color);

			if ((colorInt & 0xFF000000L) != 0x80000000L)
				return null;

			int colorIndex = colorInt & 0x00FFFFFF;

			if (colorIndex > 24)
				return null;

			return string.Format("std_color_i({0}, {1}, {2})", id, propName, colorIndex);
		}
	}
}
