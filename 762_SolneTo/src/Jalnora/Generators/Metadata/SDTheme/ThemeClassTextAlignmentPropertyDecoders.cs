/*
 * Decodes horizontal and vertical text alignment from theme JSON into non-nullable enums,
 * returning the caller's default when the value is null, empty or fails to parse.
 */
using System;

namespace Jalnora.Generators.Metadata.SDTheme
{
    internal class ThemeClassTextHorizontalAlignmentPropertyDecoder : ThemeClassPropertyDecoder<TextHorizontalAlignment>
    {
        public static readonly ThemeClassTextHorizontalAlignmentPropertyDecoder Shared = new ThemeClassTextHorizontalAlignmentPropertyDecoder();

        public override TextHorizontalAlignment GetPropertyValue(object jsonValue, TextHorizontalAlignment defaultValue)
        {
            string sValue = jsonValue == null ? null : jsonValue.ToString();
            TextHorizontalAlignment value;
            // This Enum.TryParse overload is case-sensitive, so a member name in a different
            // casing falls back to the default, where the nullable enum decoders would accept it;
            // numeric text still parses.
            if (!string.IsNullOrEmpty(sValue) && Enum.TryParse(sValue, out value))
                return value;

            return defaultValue;
        }
    }

    internal class ThemeClassTextVerticalAlignmentPropertyDecoder : ThemeClassPropertyDecoder<TextVerticalAlignment>
    {
        public static readonly ThemeClassTextVerticalAlignmentPropertyDecoder Shared = new ThemeClassTextVerticalAlignmentPropertyDecoder();

        public override TextVerticalAlignment GetPropertyValue(object jsonValue, TextVerticalAlignment defaultValue)
        {
            string sValue = jsonValue == null ? null : jsonValue.ToString();
            TextVerticalAlignment value;
            // Uses the same case-sensitive parse and default fallback as the horizontal decoder.
            if (!string.IsNullOrEmpty(sValue) && Enum.TryParse(sValue, out value))
                return value;

            return defaultValue;
        }
    }
}
