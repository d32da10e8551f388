
/*
 * Converts between text and ISO8601Cycle for property editing. ConvertFrom parses a string into
 * the inner cycle with DateConverter.ToCycle, and ConvertTo(string) prints that inner cycle back,
 * so the two form a round trip. An ISO8601Cycle passes through either direction unchanged, and any
 * other source or target type goes to the base TypeConverter. The private helpers parse periods
 * and format dates and periods through the converters registered on those types.
 */
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes
{
	using System;
	using System.Globalization;
	using System.ComponentModel;
	using System.Text.RegularExpressions;
	using System.Text;
	using global::Elderen.Iso8601.Definitions;
	using global::Elderen.Iso8601.Converters;

	internal class ISO8601CycleTypeConverter : TypeConverter
	{

		/// <summary>
		/// Accepts R with an optional repetition count, then a slash and one of three forms: start
		/// date/period, period/end date, or a lone period. Named groups capture each date and
		/// period field, and a period has either Y/M/D and T-H/M/S parts or weeks only.
		/// </summary>
		public const string REGEX_ISO8601_CYCLE = @"R(?<repetitions>\d+)?/(?:(?<syear>\d\d\d\d)(?:-(?<sweek>W\d\d)(?:-(?<sweekdate>\d))?|(?:-(?<smonth>\d\d)(?:-(?<sday>\d\d))?)?(?:T(?<shour>\d\d)(?::(?<sminute>\d\d)(?::(?<ssecond>\d\d))?)?Z?)?)/(?<period>P(?=(?:T(?:\d+(?:\.\d+)?[HMS])|\d+(?:\.\d+)?[YMD]))(?:(?<pyears>\d+(?:\.\d+)?)Y)?(?:(?<pmonths>\d+(?:\.\d+)?)M)?(?:(?<pdays>\d+(?:\.\d+)?)D)?(?:T(?=\d+(?:\.\d+)?(?:[HMS]))(?:(?<phours>\d+(?:\.\d+)?)H)?(?:(?<pminutes>\d+(?:\.\d+)?)M)?(?:(?<pseconds>\d+(?:\.\d+)?)S)?)?|P(?:(?<pweeks>\d+(?:\.\d+)?)W))|(?<period>P(?=(?:T(?:\d+(?:\.\d+)?[HMS])|\d+(?:\.\d+)?[YMD]))(?:(?<pyears>\d+(?:\.\d+)?)Y)?(?:(?<pmonths>\d+(?:\.\d+)?)M)?(?:(?<pdays>\d+(?:\.\d+)?)D)?(?:T(?=\d+(?:\.\d+)?(?:[HMS]))(?:(?<phours>\d+(?:\.\d+)?)H)?(?:(?<pminutes>\d+(?:\.\d+)?)M)?(?:(?<pseconds>\d+(?:\.\d+)?)S)?)?|P(?:(?<pweeks>\d+(?:\.\d+)?)W))/(?<eyear>\d\d\d\d)(?:-(?<eweek>W\d\d)(?:-(?<eweekdate>\d))?|(?:-(?<emonth>\d\d)(?:-(?<eday>\d\d))?)?(?:T(?<ehour>\d\d)(?::(?<eminute>\d\d)(?::(?<esecond>\d\d))?)?Z?)?)|(?<period>P(?=(?:T(?:\d+(?:\.\d+)?[HMS])|\d+(?:\.\d+)?[YMD]))(?:(?<pyears>\d+(?:\.\d+)?)Y)?(?:(?<pmonths>\d+(?:\.\d+)?)M)?(?:(?<pdays>\d+(?:\.\d+)?)D)?(?:T(?=\d+(?:\.\d+)?(?:[HMS]))(?:(?<phours>\d+(?:\.\d+)?)H)?(?:(?<pminutes>\d+(?:\.\d+)?)M)?(?:(?<pseconds>\d+(?:\.\d+)?)S)?)?|P(?:(?<pweeks>\d+(?:\.\d+)?)W)))";

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			if (sourceType == typeof(String))
			{
				return true;
			}
			if (sourceType == typeof(ISO8601Cycle))
			{
				return true;
			}
			return base.CanConvertFrom(context, sourceType);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(string))
			{
				return true;
			}
			if (destinationType == typeof(ISO8601Cycle))
			{
				return true;
			}
			return base.CanConvertTo(context, destinationType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value is string)
			{
				// The whole string goes to DateConverter.ToCycle, and each call wraps the result
				// in a new ISO8601Cycle.
				return new ISO8601Cycle() { InnerCycle = DateConverter.ToCycle((string)value) };
			}
			if (value is ISO8601Cycle)
			{
				return value;
			}
			return base.ConvertFrom(context, culture, value);
		}

		private ISO8601Period GetPeriod(string value)
		{
			// The converter is found through the TypeConverter attribute on ISO8601Period, so the
			// parsing is whatever ISO8601PeriodConverter does with the text.
			return (ISO8601Period)TypeDescriptor.GetConverter (typeof(ISO8601Period)).ConvertFrom (value);
		}

		private UTCDateTime GetDate(Match match, string datePrefix)
		{
			return null;
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (value is ISO8601Cycle)
			{
				if (destinationType == typeof(string))
				{
					return ((ISO8601Cycle)value).InnerCycle.ToString();
				}
				if (destinationType == typeof(ISO8601Cycle))
				{
					return value;
				}
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}

		/// <summary>
		/// Writes the date in the string form of its registered converter, which the attribute on
		/// UTCDateTime names as UTCDateTimeConverter.
		/// </summary>
		static private void AppendDate(StringBuilder builder, UTCDateTime utcDate)
		{
			var converter = TypeDescriptor.GetConverter (utcDate);
			builder.Append (converter.ConvertTo (utcDate, typeof(string)));
		}

		static private void AppendPeriod(StringBuilder builder, ISO8601Period period)
		{
			var converter = TypeDescriptor.GetConverter (period);
			builder.Append (converter.ConvertTo (period, typeof(string)));
		}
	}
}
