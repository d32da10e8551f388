/*
 * Derives a default border color from the theme style that ControlThemeParentResolver returns for
 * the owner. When all four side colors are the same non-empty string, that string is parsed with
 * ColorConverter. Otherwise, or if parsing throws, the raw border_top_color value goes through its
 * TypeDescriptor converter when that converter can produce a Color. False with a null value means
 * there was no usable style or color.
 */
using System.ComponentModel;
using System.Drawing;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class BorderColorDefaultResolver : Jalnora.Common.Properties.IDefaultResolver
	{
		public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag properties, out object value)
		{
			//Il default per il colore del bordo delle variabili + SD deve prendere il valore di default dallo stile
			object themeStyle = ControlThemeParentResolver.Instance.GetParent(properties, "BorderColor");
			if(themeStyle != null)
			{
				string backColor = Jalnora.Common.Properties.PropertyAccessor.GetValueString(themeStyle, "border_top_color");
                string backColor2 = Jalnora.Common.Properties.PropertyAccessor.GetValueString(themeStyle, "border_bottom_color");
                string backColor3 = Jalnora.Common.Properties.PropertyAccessor.GetValueString(themeStyle, "border_left_color");
                string backColor4 = Jalnora.Common.Properties.PropertyAccessor.GetValueString(themeStyle, "border_right_color");

                // Mixed sides, for example a red top and a blue left, skip the string parse and
                // fall to the top-color conversion below.
                if (!string.IsNullOrEmpty(backColor) && backColor == backColor2 
                    && backColor == backColor3 && backColor == backColor4)
				{
					try
					{
						value = new System.Drawing.ColorConverter().ConvertFromString(backColor);
						return true;
					}
					catch
					{
					}
				}

                object vValue = Jalnora.Common.Properties.PropertyAccessor.GetValue(themeStyle, "border_top_color");
                if (vValue != null)
                {
                    try
                    {
                        // Any exception from finding or running the converter is swallowed, and
                        // the method falls through to false.
                        TypeConverter tc = TypeDescriptor.GetConverter(vValue.GetType());
                        if (tc.CanConvertTo(typeof(System.Drawing.Color)))
                        {
                            value = tc.ConvertTo(vValue, typeof(System.Drawing.Color));
                            return true;
                        }
                    }
                    catch
                    {
                    }
                }
			}

			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
