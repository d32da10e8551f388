/*
 * Decodes theme numbers: the plain decoder parses text with the invariant culture, and the DIP
 * decoder strips an optional trailing "dip" unit and then delegates to it, so both fall back to
 * the caller's default.
 */
using System;
using System.Globalization;

namespace Jalnora.Generators.Metadata.SDTheme
{
    internal class ThemeClassDoublePropertyDecoder : ThemeClassPropertyDecoder<Double>
    {

        public static readonly ThemeClassDoublePropertyDecoder Shared = new ThemeClassDoublePropertyDecoder();

        public override double GetPropertyValue(object jsonValue, double defaultValue)
        {
            double result;
            // NumberStyles.Float allows surrounding whitespace, a sign, a decimal point and an
            // exponent but no thousands separator, so "1.5e2" gives 150 while "1,5" gives the
            // default.
            if (jsonValue == null || !double.TryParse(jsonValue.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out result))
                result = defaultValue;

            return result;
        }
    }

    internal class ThemeClassDoubleDIPsPropertyDecoder : ThemeClassPropertyDecoder<Double>
    {

        public static readonly ThemeClassDoubleDIPsPropertyDecoder Shared = new ThemeClassDoubleDIPsPropertyDecoder();

        public override double GetPropertyValue(object jsonValue, double defaultValue)
        {
            if (jsonValue == null)
                return defaultValue;

            string dimensionSpec = jsonValue.ToString().Trim();
            const string DIPs = "dip";
            // The suffix match ignores case, so "12 DIP" becomes "12 ", and the Float parse
            // accepts the trailing space, giving 12.
            if (dimensionSpec.EndsWith(DIPs, StringComparison.InvariantCultureIgnoreCase))
                dimensionSpec = dimensionSpec.Substring(0, dimensionSpec.Length - DIPs.Length);

            return ThemeClassDoublePropertyDecoder.Shared.GetPropertyValue(dimensionSpec, defaultValue);
        }
    }
}
