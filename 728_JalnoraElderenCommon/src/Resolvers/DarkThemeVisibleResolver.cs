/*
 * Shows a property for themes whose ThemeType equals "idSD", and for any owner that is not a
 * Theme.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class DarkThemeVisibleResolver : IVisibleResolver
	{
		public bool IsVisible(IPropertyBag properties)
		{
			Theme theme = PropertiesObject.GetFrom(properties) as Theme;
			if (theme != null)
			{
				return theme.GetPropertyValue<String>(Properties.THEME.ThemeType) == "idSD";
			}

			// An owner that is not a Theme fails the cast above and falls through to visible.
			return true;
		}

		public String[] GetDependencies()
		{
			return new string[0];
		}
	}
}
