/*
 * Parses a theme JSON value into a nullable FontWeight by enum name, ignoring case; a null, empty
 * or unmatched value returns the caller's default, and numeric text parses to that underlying
 * value.
 */
using System;

namespace Jalnora.Generators.Metadata.SDTheme
{
    internal class ThemeClassFontWeightPropertyDecoder : ThemeClassPropertyDecoder<FontWeight?>
    {
        public static readonly ThemeClassFontWeightPropertyDecoder Shared = new ThemeClassFontWeightPropertyDecoder();

        public override FontWeight? GetPropertyValue(object jsonValue, FontWeight? defaultValue)
        {
            string sValue = jsonValue == null ? null : jsonValue.ToString();
            FontWeight value;
            if (string.IsNullOrEmpty(sValue) || !Enum.TryParse(sValue, true, out value))
                return defaultValue;

            return value;
        }
    }
}
