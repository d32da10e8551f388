/*
 * Parses a theme JSON value into a nullable FontCategory by enum name, ignoring case; a null,
 * empty or unmatched value returns the caller's default, and numeric text parses to that
 * underlying value.
 */
using System;

namespace Jalnora.Generators.Metadata.SDTheme
{
    internal class ThemeClassFontCategoryPropertyDecoder : ThemeClassPropertyDecoder<FontCategory?>
    {
        public static readonly ThemeClassFontCategoryPropertyDecoder Shared = new ThemeClassFontCategoryPropertyDecoder();

        public override FontCategory? GetPropertyValue(object jsonValue, FontCategory? defaultValue)
        {
            string sValue = jsonValue == null ? null : jsonValue.ToString();
            FontCategory value;
            if (string.IsNullOrEmpty(sValue) || !Enum.TryParse(sValue, true, out value))
                return defaultValue;

            return value;
        }
    }
}
