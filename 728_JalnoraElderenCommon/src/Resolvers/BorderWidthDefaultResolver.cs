/*
 * Supplies border_width for theme classes that have no parent style value, chosen by lowercased
 * base class name.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class BorderWidthDefaultResolver : Jalnora.Common.Properties.IDefaultResolver
	{
		private ThemeStyleParentResolver m_parent = ThemeStyleParentResolver.Instance;

		public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag properties, out object value)
		{
			if(m_parent.GetParent(properties, "border_width") == null && properties is Jalnora.Common.Properties.PropertyManager)
			{
				Jalnora.Common.Properties.PropertyManager propManager = properties as Jalnora.Common.Properties.PropertyManager;
				GxClassThemeStyle gxClassStyle = propManager.Owner as GxClassThemeStyle;
				if (gxClassStyle != null)
				{
					string name = (gxClassStyle.BaseClassName as string).ToLower();
					// For example, a base class named Grid lowercases to grid and gets 1px;
					// attribute and button get 2px, messages gets nothing, and all others get 0px.
					if (name == "attribute" || name == "button")
					{
						value = "2px";
						return true;
					}
					else if (name == "grid")
					{
						value = "1px";
						return true;
					}
					else if (name != "messages")
					{
						value = "0px";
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
