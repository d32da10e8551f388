/*
 * Supplies a fallback border_style for theme classes when ThemeStyleParentResolver finds no parent
 * style holding it.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class BorderStyleDefaultResolver : Jalnora.Common.Properties.IDefaultResolver
	{
		private ThemeStyleParentResolver m_parent = ThemeStyleParentResolver.Instance;

		public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag properties, out object value)
		{
			if(m_parent.GetParent(properties, "border_style") == null && properties is Jalnora.Common.Properties.PropertyManager)
			{
				Jalnora.Common.Properties.PropertyManager propManager = properties as Jalnora.Common.Properties.PropertyManager;
				GxClassThemeStyle gxClassStyle = propManager.Owner as GxClassThemeStyle;
				if (gxClassStyle != null)
				{
					// The name is lowercased, so matching ignores case: button gets outset,
					// messages gets no default, and any other class gets none.
					string name = (gxClassStyle.BaseClassName as string).ToLower();
					if (name == "button")
					{
						value = "outset";
						return true;
					}
					else if (name != "messages")
					{
						value = "none";
						return true;
					}
				}
			}

			// Returned when a parent style exists, the owner is not a class style, or the class is
			// messages.
			value = "";
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
