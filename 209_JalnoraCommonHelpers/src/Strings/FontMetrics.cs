using System.Drawing;

namespace Jalnora.Common.Helpers.Strings
{
	/// <summary>
	/// Size in pixels of a text drawn on one line in a font (the layout editor's controls size themselves by it).
	/// </summary>
	public static class FontMetrics
	{
		public static Size MeasureString(Font font, string text)
		{
			return new Size(TextMetrics.GetTextWidth(font, text), TextMetrics.GetTextHeight(font, text, false));
		}
	}
}
