/*
 * Shows the property unless the owner is a Theme or DesignSystem whose ThemeType is "idSD". Any
 * other owner shows it.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ThemeBaseCssLibraryPropertyVisibleResolver : IVisibleResolver
	{
		public String[] GetDependencies()
		{
			return new string[0];
		}

		public bool IsVisible(IPropertyBag properties)
		{
			Theme theme = PropertiesObject.GetFrom(properties) as Theme;
			if (theme != null)
			{
				return theme.GetPropertyValue<String>(Properties.THEME.ThemeType) != "idSD";
			}

			// GetFrom is called again for the DesignSystem cast, because the owner already failed
			// the Theme cast.
			DesignSystem ds = PropertiesObject.GetFrom(properties) as DesignSystem;
			if (ds != null)
			{
				return ds.GetPropertyValue<String>(Properties.THEME.ThemeType) != "idSD";
			}

			return true;
		}
	}
}
