/*
 * Maps two exact, case-sensitive theme tokens to FontTextDecoration values: the line-through
 * constant to LineThrough and the none constant to None.
 */
namespace Jalnora.Generators.Metadata.SDTheme
{
    internal class ThemeClassFontTextDecorationPropertyDecoder : ThemeClassPropertyDecoder<FontTextDecoration?>
    {
        public static readonly ThemeClassFontTextDecorationPropertyDecoder Shared = new ThemeClassFontTextDecorationPropertyDecoder();

        private const string LineThroughValue = "TEXT_DECORATION_LINE_THROUGH";
        private const string NoneValue = "TEXT_DECORATION_NONE";

        public override FontTextDecoration? GetPropertyValue(object jsonValue, FontTextDecoration? defaultValue)
        {
            string sValue = jsonValue == null ? null : jsonValue.ToString();
            if (!string.IsNullOrEmpty(sValue))
            {
                if (sValue == LineThroughValue)
                    return FontTextDecoration.LineThrough;

                if (sValue == NoneValue)
                    return FontTextDecoration.None;
            }

            // Any other text, including either token in a different casing, and null or empty
            // input, falls through to the caller's default.
            return defaultValue;
        }
    }
}
