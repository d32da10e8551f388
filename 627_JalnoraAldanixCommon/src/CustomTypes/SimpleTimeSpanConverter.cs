// Written from its callers: SimpleTimeSpan names it as its converter (its Days, Hours and Minutes show as
// sub-properties); the Version1 diagram reader turns the stored deadline and warning times into
// SimpleTimeSpans through ConvertFrom (the stored text is a time span, days.hours:minutes[:seconds];
// seconds are ignored).
using System;
using System.ComponentModel;
using System.Globalization;

namespace Jalnora.Aldanix.Common.CustomTypes
{
	public class SimpleTimeSpanConverter : ExpandableObjectConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			string text = value as string;
			if (text != null)
			{
				TimeSpan span;
				if (string.IsNullOrEmpty(text.Trim()) || !TimeSpan.TryParse(text.Trim(), CultureInfo.InvariantCulture, out span))
					return new SimpleTimeSpan();
				return new SimpleTimeSpan(span.Days, span.Hours, span.Minutes);
			}
			return base.ConvertFrom(context, culture, value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			SimpleTimeSpan span = value as SimpleTimeSpan;
			if (destinationType == typeof(string) && span != null)
				return string.Format(CultureInfo.InvariantCulture, "{0}.{1:00}:{2:00}", span.Days, span.Hours, span.Minutes);
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
