/*
 * Hides a property when the ThemeStyleExternalClass flag is true. For responsive theme styles the
 * flag is read from the style's parent.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;

namespace Jalnora.Elderen.Common.Resolvers
{
	internal class NotVisibleInExternalThemeStyleVisibleResolver : IVisibleResolver
	{

		/// <summary>
		/// This one array is returned to every caller, so its contents must stay unchanged.
		/// </summary>
		static string[] s_Dependencies = new string[] { "ThemeStyleExternalClass" };

		public bool IsVisible(IPropertyBag properties)
		{
            if (properties is PropertyManager pm && pm.Owner is ThemeStyle themeStyle && themeStyle.IsResponsive)
            {
                // A responsive style takes the flag from its parent, so its visibility follows the
                // parent's setting.
                properties = themeStyle.Parent;
            }

			return !properties.GetPropertyValue<bool>("ThemeStyleExternalClass");
		}

		public String[] GetDependencies()
		{
			return s_Dependencies;
		}
	}
}
