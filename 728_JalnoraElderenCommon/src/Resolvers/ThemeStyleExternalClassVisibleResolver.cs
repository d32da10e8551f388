/*
 * Shows the external-class option only for a theme style in a Web theme whose internal type is
 * GxClass. The style must also be neither predefined nor responsive.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;
using System;
using Jalnora.Elderen.Common.Objects.Themes;
using Properties = Jalnora.Elderen.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	internal class ThemeStyleExternalClassVisibleResolver : IVisibleResolver
	{
		public bool IsVisible(IPropertyBag properties)
		{
            // A bag that is not a PropertyManager owned by a ThemeStyle reaches the final false.
            if (properties is PropertyManager pm && pm.Owner is ThemeStyle themeStyle)
            {
                // The owning theme is reached through the style's part. A style whose part belongs
                // to something other than a Theme is hidden.
                if (themeStyle.Part.KBObject is Theme theme)
                {
                    return theme.Type == Properties.Theme.Type_Enum.Web && themeStyle.GetInternalType() == Properties.THEMESTYLE.GxClass && !themeStyle.IsPredefined && !themeStyle.IsResponsive;
                }
            }
            return false;
		}

		public String[] GetDependencies()
		{
			return null;
		}
	}
}
