using System;
using System.Collections;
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

		/// <summary>
		/// The web (SVG) colors by lowercase name, each as "#RRGGBB". A Hashtable, so a name that
		/// is not there reads as null.
		/// </summary>
		public static Hashtable SVGColor
		{
			get
			{
				Hashtable table = new Hashtable();
				foreach (string name in SVGColorList)
				{
					Color color = Color.FromName(name);
					table[name.ToLowerInvariant()] = string.Format("#{0:X2}{1:X2}{2:X2}", color.R, color.G, color.B);
				}
				return table;
			}
		}

		/// <summary>
		/// The system colors by lowercase name, each as its OLE color in hex with a "0x" prefix.
		/// </summary>
		public static Hashtable SystemColor
		{
			get
			{
				Hashtable table = new Hashtable();
				foreach (KnownColor known in Enum.GetValues(typeof(KnownColor)))
				{
					Color color = Color.FromKnownColor(known);
					if (color.IsSystemColor)
						table[color.Name.ToLowerInvariant()] = "0x" + ColorTranslator.ToOle(color).ToString("X");
				}
				return table;
			}
		}
	}
}
