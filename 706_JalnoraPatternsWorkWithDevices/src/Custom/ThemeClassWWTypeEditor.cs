/*
 * Finds the theme object used to render a pattern element. For non-web layouts it searches the
 * Platforms node of the model's pattern settings in three steps: the layout's own Platform, then
 * the main platform OS, then any platform with a Theme. For web layouts it takes the owner
 * object's theme, or the model default. It returns null when nothing matches.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Helpers;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	internal class ThemeClassWWTypeEditor
	{
		public static KBObject GetThemeDSForElement(PatternInstanceElement element)
		{
			if (!WebLayoutHandler.IsWebLayout(element))
			{
				// The Platforms node is read from the model-wide pattern settings, not from this
				// instance; when it is missing, no lookup runs and null is returned.
				PatternInstanceElement platforms = ((PatternBasePart)(PatternSettings.Get(element.Instance.Model, WorkWithDevicesPattern.Definition)).PatternPart).SelectSingleElement("/Config/Platforms");
				if (platforms != null)
				{
					PatternInstanceElement layoutElement = LayoutReferenceHelper.GetLayoutElement(element);
					KBObject themeDS = layoutElement == null ? null : GetThemeDSForPlatform(platforms, "[@{0}='{1}']", "Name", layoutElement.Attributes.GetPropertyValue<string>("Platform"));

					if (themeDS == null)
					{
						// The fallbacks run in order: first a platform whose OS matches the main
						// platform OS ("Any Platform" when that is null) and whose BoundsName is
						// empty, then the first platform with a non-empty Theme.
						themeDS = GetThemeDSForPlatform(platforms, "[@{0}='{1}' and @{2}='{3}']",
														"OS", LayoutReferenceHelper.GetMainPlatformOS(element) ?? "Any Platform",
														"BoundsName", string.Empty)
									?? GetThemeDSForPlatform(platforms, "[@{0}!='']", "Theme");
					}

					return themeDS;
				}
			}
			else
			{
				KBObject kmObject = element.Instance.OwnerObject;
				if (kmObject != null)
				{
					ThemeWebReference theme = WBP.GetTheme(kmObject) ?? MODEL.GetDefaultTheme(kmObject.Model);
					if (theme != null)
						return theme.GetKBObject(kmObject.Model);
				}
			}

			return null;
		}

		private static KBObject GetThemeDSForPlatform(PatternInstanceElement platforms, string format, params object[] args)
		{
			// For example, format "[@{0}='{1}']" with "Name" and "P1" selects
			// "Platform[@Name='P1']".
			PatternInstanceElement platforsElement = platforms.SelectSingleElement("Platform" + string.Format(format, args));
			if (platforsElement != null)
			{
				KBObject themeDS = platforsElement.Attributes.GetPropertyValue<KBObject>("Theme");
				if (themeDS != null)
					return themeDS;
			}

			return null;
		}
	}
}
