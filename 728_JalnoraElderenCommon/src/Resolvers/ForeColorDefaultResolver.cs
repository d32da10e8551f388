/*
 * Converts the theme's CSS "color" value into a System.Drawing.Color with ColorConverter. No
 * default is reported when there is no theme parent, when the color is empty, or when conversion
 * fails.
 */
using System;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ForeColorDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
            object parent = ControlThemeParentResolver.Instance.GetParent(properties, "ForeColor");
            if (parent != null)
            {
                string colorpropval = PropertyAccessor.GetValueString(parent, "color");
                if (!string.IsNullOrEmpty(colorpropval))
                {
                    // ColorConverter accepts names such as "Red" and hex forms such as "#FF0000".
                    // Any text it rejects throws, the exception is caught, and the method falls
                    // through to report no default.
                    try
                    {
                        value = new System.Drawing.ColorConverter().ConvertFromString(colorpropval);
                        return true;
                    }
                    catch { }
                }
            }
            value = null;
            return false;
		}

        public string[] GetDependencies()
        {
            return Array.Empty<string>();
        }
	}
}
