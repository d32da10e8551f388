/*
 * Returns the JSON value's text, or the default only when the value is null; unlike the other
 * decoders, an empty string is returned as is.
 */
namespace Jalnora.Generators.Metadata.SDTheme
{
    internal class ThemeClassStringPropertyDecoder : ThemeClassPropertyDecoder<string>
    {

        public static readonly ThemeClassStringPropertyDecoder Shared = new ThemeClassStringPropertyDecoder();

        public override string GetPropertyValue(object jsonValue, string defaultValue)
        {
            if (jsonValue == null)
                return defaultValue;
            else
                return jsonValue.ToString();
        }
    }
}
