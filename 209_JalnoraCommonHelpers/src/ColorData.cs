using System;
using System.Collections.Generic;
using System.Drawing;

namespace Jalnora.Common.Helpers
{
	/// <summary>
	/// The named colors the color editors offer.
	/// </summary>
	public static class ColorData
	{
		/// <summary>
		/// The names of the web (SVG) colors, in the order of the known colors; system colors and
		/// Transparent are not among them.
		/// </summary>
		public static IEnumerable<string> SVGColorList
		{
			get
			{
				foreach (KnownColor known in Enum.GetValues(typeof(KnownColor)))
				{
					Color color = Color.FromKnownColor(known);
					if (!color.IsSystemColor && known != KnownColor.Transparent)
						yield return color.Name;
				}
			}
		}
	}
}
