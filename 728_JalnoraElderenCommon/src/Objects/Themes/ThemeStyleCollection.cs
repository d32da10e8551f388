/*
 * Typed collection of ThemeStyle items that adds nothing beyond the base collection.
 */
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Elderen.Common.Objects.Themes
{
	public class ThemeStyleCollection : BaseCollection<ThemeStyle>
	{
        public ThemeStyleCollection() : base() { }
	}
}
