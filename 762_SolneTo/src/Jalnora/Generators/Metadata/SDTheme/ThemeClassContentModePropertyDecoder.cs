/*
 * Parses a theme JSON value into a nullable ContentMode by enum name, ignoring case; null, empty
 * or unparseable text yields the caller's default.
 */
using System;

namespace Jalnora.Generators.Metadata.SDTheme
{
    internal class ThemeClassContentModePropertyDecoder : ThemeClassPropertyDecoder<ContentMode?>
    {
        public static readonly ThemeClassContentModePropertyDecoder Shared = new ThemeClassContentModePropertyDecoder();

        public override ContentMode? GetPropertyValue(object jsonValue, ContentMode? defaultValue)
        {
            string sValue = jsonValue == null ? null : jsonValue.ToString();
            ContentMode value;
            // Enum.TryParse also accepts numeric text such as "3", even for a number with no named
            // member.
            if (string.IsNullOrEmpty(sValue) || !Enum.TryParse(sValue, true, out value))
                return defaultValue;

            return value;
        }
    }
}
