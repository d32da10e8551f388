/*
 * Hands out shared Font objects, creating each distinct combination of family, size, style and
 * unit once and returning the cached instance afterwards, and builds a family-face label from a
 * font file's metadata.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Jalnora.Common.Helpers.GDI
{
	public class FontHelper
	{
		private static IDictionary<string, Font> s_Fonts = new Dictionary<string, Font>();

		public static Font Get(string family, float emSize, FontStyle style, GraphicsUnit unit)
		{
			Font font;

			// The key uses the requested size, so a zero request is keyed as 0 even though the
			// font is built at 0.001.
			string fullName = string.Format("{0}:{1}:{2}:{3}", family, emSize, (int)style, (int)unit);

			if (!s_Fonts.TryGetValue(fullName, out font))
			{
				if (emSize == 0)
				{
					emSize = 0.001F;
				}

				font = new Font(family, emSize, style, unit);
				s_Fonts[fullName] = font;
			}

			return font;
		}

		public static string GetFontFullName(string fullFilePath)
		{
			System.Windows.Media.GlyphTypeface gf = new System.Windows.Media.GlyphTypeface(new System.Uri(fullFilePath));
			string familyName = string.Empty;
			string faceName = string.Empty;
			foreach (string s in gf.FamilyNames.Values)
			{
				familyName = s;
				break;
			}
			foreach (string s in gf.FaceNames.Values)
			{
				faceName = s;
				break;
			}

			return string.Format("{0}-{1}", familyName, faceName);
		}
	}
}
