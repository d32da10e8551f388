/*
 * Turns a theme JSON value into a nullable Color, returning the caller's default when the value is
 * null or its text is empty.
 */
using System.ComponentModel;
using System.Drawing;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.Generators.Metadata.SDTheme
{
    internal class ThemeClassColorPropertyDecoder : ThemeClassPropertyDecoder<Color?>
    {
        public static readonly ThemeClassColorPropertyDecoder Shared = new ThemeClassColorPropertyDecoder();

        public override Color? GetPropertyValue(object jsonValue, Color? defaultValue)
        {
            if (jsonValue == null)
                return defaultValue;
            string colorValue = jsonValue.ToString();
            if (string.IsNullOrEmpty(colorValue))
                return defaultValue;

            // The raw text is handed to the type converter registered for ColorType, which
            // produces the Color.
            return (Color)TypeDescriptor.GetConverter(typeof(ColorType)).ConvertTo(colorValue, typeof(Color));

        }
    }
}
