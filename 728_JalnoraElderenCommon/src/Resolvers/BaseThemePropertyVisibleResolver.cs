/*
 * Decides whether a property is shown from the object behind the property bag: a Theme shows it
 * only when its ThemeType is "idSD", and a DesignSystem only when it is not.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class BaseThemePropertyVisibleResolver : IVisibleResolver, IResolver
	{
		public string[] GetDependencies()
		{
			return new string[0];
		}

		public bool IsVisible(IPropertyBag properties)
		{
			Theme theme = PropertiesObject.GetFrom(properties) as Theme;
			if (theme != null)
				return theme.GetPropertyValue<string>("ThemeType") == "idSD";

			DesignSystem designSystem = PropertiesObject.GetFrom(properties) as Jalnora.Elderen.Common.Objects.DesignSystem;
			if (designSystem != null)
				return designSystem.GetPropertyValue<string>("ThemeType") != "idSD";

			// Objects that are neither a Theme nor a DesignSystem keep the property visible.
			return true;
		}
	}
}
