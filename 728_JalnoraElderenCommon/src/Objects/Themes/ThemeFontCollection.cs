/*
 * A typed collection of theme fonts that adds nothing to its base.
 */
using Jalnora.Common.Collections;

namespace Jalnora.Elderen.Common.Objects.Themes
{
	public class ThemeFontCollection : BaseCollection<ThemeFont>
	{
		public ThemeFontCollection()
		{
		}
	}
}
