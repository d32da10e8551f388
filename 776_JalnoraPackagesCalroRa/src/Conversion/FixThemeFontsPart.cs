/*
 * Applies the FixTheme pass to the fonts part, so a theme is saved again when its ThemeFonts part
 * is in Default mode.
 */
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class FixThemeFontsPart : FixTheme
	{
		public override string Id { get { return "FixThemeFontsPart"; } }
		public override string Message { get { return Messages.ProcessingThemeFonts; } }

		protected override Entity NewPart(Theme thm)
		{
			return thm.ThemeFonts;
		}
	}
}
