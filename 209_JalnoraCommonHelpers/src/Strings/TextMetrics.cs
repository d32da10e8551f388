using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.Common.Helpers.Strings
{
	/// <summary>
	/// Sizes in pixels of text drawn in a font, as the form designers lay it out. Without wrap the
	/// text is measured on one line; with wrap its line breaks are kept.
	/// </summary>
	public static class TextMetrics
	{
		private static TextFormatFlags Flags(bool wrap)
		{
			return TextFormatFlags.NoPadding | (wrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
		}

		private static Size Measure(Font font, string text, bool wrap)
		{
			return TextRenderer.MeasureText(text ?? string.Empty, font, new Size(int.MaxValue, int.MaxValue), Flags(wrap));
		}

		public static int GetTextWidth(Font font, string text)
		{
			return GetTextWidth(font, text, false);
		}

		public static int GetTextWidth(Font font, string text, bool wrap)
		{
			return Measure(font, text, wrap).Width;
		}

		public static int GetTextHeight(Font font, string text, bool wrap)
		{
			return Measure(font, text, wrap).Height;
		}

		public static int GetFontHeight(Font font)
		{
			return font.Height;
		}

		/// <summary>
		/// Width of count copies of the letter, e.g. 'W' for the widest text or '9' for numbers.
		/// </summary>
		public static int GetLetterCharsWidth(Font font, int count, char letter)
		{
			return count <= 0 ? 0 : GetTextWidth(font, new string(letter, count));
		}

		/// <summary>
		/// Width of count characters of average width (the letters a to z and A to Z measured together).
		/// </summary>
		public static int GetAverageCharsWidth(Font font, int count)
		{
			const string letters = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
			return count <= 0 ? 0 : GetTextWidth(font, letters) * count / letters.Length;
		}

		/// <summary>
		/// Draws the text in the box at location with the size, aligned across the box as alignment says,
		/// on one line or wrapped, with the same flags it is measured with.
		/// </summary>
		public static void DrawText(IDeviceContext dc, Font font, string text, Point location, Size size, bool wrap, StringAlignment alignment, Color color)
		{
			TextFormatFlags align = alignment == StringAlignment.Center ? TextFormatFlags.HorizontalCenter
				: alignment == StringAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
			TextRenderer.DrawText(dc, text ?? string.Empty, font, new Rectangle(location, size), color, Flags(wrap) | align);
		}
	}
}
