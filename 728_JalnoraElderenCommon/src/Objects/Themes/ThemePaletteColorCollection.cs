/*
 * A typed collection of palette colors that adds nothing to its base.
 */
using Jalnora.Common.Collections;

namespace Jalnora.Elderen.Common.Objects.Themes
{
	public class ThemePaletteColorCollection : BaseCollection<PaletteColor>
	{
		public ThemePaletteColorCollection()
		{
		}
	}
}
