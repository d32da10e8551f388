/*
 * Compares theme styles parts with the default part comparer. When visual content is compared and
 * the observer has not cancelled, it also compares the ThemeFontsPart of each side's object with
 * the same helper.
 */
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Packages.Comparer.BL.Helpers
{
	internal class ThemeStylesComparerHelper : ComparerPartHelper<ThemeStylesPart>
	{
		public override void CompareParts(ThemeStylesPart left, ThemeStylesPart right, ComparePartOptions options, IComparerObserver observer, ref DiffNodes editScript)
		{
			IComparerPartHelper defaultHelper = BLServices.Comparer.GetDefaultPartHelper();

			//First, compare the style parts with the default helper
			defaultHelper.CompareParts(left, right, options, observer, ref editScript);

			if (options.CompareVisualContent == false || observer.Canceled)
				return;

			// fontsNodes is local, so font differences are not merged into the caller's
			// editScript.
			DiffNodes fontsNodes = null;
			//Second, fonts must be compare when visual content is compared
			ThemeFontsPart leftFonts = left.KBObject.Parts.Get<ThemeFontsPart>();
			ThemeFontsPart rightFonts = right.KBObject.Parts.Get<ThemeFontsPart>();
			defaultHelper.CompareParts(leftFonts, rightFonts, options, observer, ref fontsNodes);
		}

	}
}
