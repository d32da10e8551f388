/*
 * Wraps a theme colors part and exposes its palette colors as GxPaletteColor wrappers, rebuilt
 * into a fresh list on each read.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.WebIdeProxy.Objects;
using System.Collections.Generic;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
	public class GxThemeColorsPart : GxKBObjectPart
	{
		ThemeColorsPart m_part;

		internal GxThemeColorsPart(ThemeColorsPart part)
			: base(part)
		{
			m_part = part;
		}

		public GxThemeColorsPart()
			: base(null)
		{

		}

		public List<GxPaletteColor> Colors
		{
			get
			{
				// Because the list is new per read, adding or removing entries in it does not
				// change the wrapped part's palette.
				List<GxPaletteColor> list = new List<GxPaletteColor>();
				foreach (PaletteColor color in m_part.PaletteColors)
				{
					list.Add(new GxPaletteColor(color));
				}
				return list;
			}
		}

		public override GxEntityKey OwnerKey
		{
			get
			{
				return base.OwnerKey;
			}
		}
	}
}
