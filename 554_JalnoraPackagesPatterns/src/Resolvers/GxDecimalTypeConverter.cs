/*
 * Decimal converter that ignores the requested culture and converts with the invariant culture in
 * both directions. For example, "1.5" parses the same under any user locale, and output uses a dot
 * as the decimal separator.
 */
using System.ComponentModel;
using System.Globalization;

namespace Jalnora.Packages.Patterns.Resolvers
{
	class GxDecimalTypeConverter : DecimalConverter
	{
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			return base.ConvertFrom(context, CultureInfo.InvariantCulture, value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, System.Type destinationType)
		{
			return base.ConvertTo(context, CultureInfo.InvariantCulture, value, destinationType);
		}
	}
}
