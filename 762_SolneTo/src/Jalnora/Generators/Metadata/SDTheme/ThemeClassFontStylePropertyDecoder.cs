/*
 * Parses a theme JSON value into a nullable FontStyle by enum name, ignoring case; a null, empty
 * or unmatched value returns the caller's default, and numeric text parses to that underlying
 * value.
 */
using System;

namespace Jalnora.Generators.Metadata.SDTheme
{
    internal class ThemeClassFontStylePropertyDecoder : ThemeClassPropertyDecoder<FontStyle?>
    {
        public static readonly ThemeClassFontStylePropertyDecoder Shared = new ThemeClassFontStylePropertyDecoder();

        public override FontStyle? GetPropertyValue(object jsonValue, FontStyle? defaultValue)
        {
            string sValue = jsonValue == null ? null : jsonValue.ToString();
            FontStyle value;
            if (string.IsNullOrEmpty(sValue) || !Enum.TryParse(sValue, true, out value))
                return defaultValue;

            return value;
        }
    }
}
