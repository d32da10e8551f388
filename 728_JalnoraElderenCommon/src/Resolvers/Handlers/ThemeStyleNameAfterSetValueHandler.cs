/*
 * Propagates a theme style's new name to the styles tied to it. For a class style whose base class
 * is 'Attribute', child styles named 'BlobContent', 'BlobInput' or 'Readonly' followed by the old
 * name are renamed to the same prefix plus the new name. For a theme style, each responsive
 * variant takes the new name, and the new value is written to the bag's 'Name' property.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Udm.Framework;
using static Jalnora.Elderen.Common.Objects.Themes.ThemeStyle;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
	public class ThemeStyleNameAfterSetValueHandler : IAfterSetValueHandler
	{
		public void OnAfterSetValueHandler(IPropertyBag properties, Jalnora.Common.Properties.PropertyValueChangedArgs e)
		{
			PropertyManager manager = properties as PropertyManager;

			if (manager != null)
			{
				GxClassThemeStyle themeStyle = manager.Owner as GxClassThemeStyle;
				if (themeStyle != null)
				{
					if (themeStyle.BaseClassName == "Attribute")
					{
						// A null old name is treated as empty. For example, a child named
						// 'BlobContent' matches, and with the new name 'Price' it becomes
						// 'BlobContentPrice'.
						string oldValue = e.OldValue?.ToString() ?? "";

						foreach (GxClassThemeStyle item in themeStyle.Styles)
						{
							if (item.Name == "BlobContent" + oldValue)
							{
								item.Name = string.Format("BlobContent{0}", e.Value);
							}
							else if (item.Name == "BlobInput" + oldValue)
							{
								item.Name = string.Format("BlobInput{0}", e.Value);
							}
							else if (item.Name == "Readonly" + oldValue)
							{
								item.Name = string.Format("Readonly{0}", e.Value);
							}
						}
					}
				}

				ThemeStyle responsiveThemeStyle = manager.Owner as ThemeStyle;
				if (responsiveThemeStyle != null)
				{
					//Update the name of the related responsive styles with the new name
					foreach (ThemeStyle responsiveStyle in responsiveThemeStyle.ResponsiveStyles)
					{
						responsiveStyle.Name = e.Value.ToString();
					}
					properties.SetPropertyValue("Name", e.Value);
				}
			}
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
		}
	}
}
