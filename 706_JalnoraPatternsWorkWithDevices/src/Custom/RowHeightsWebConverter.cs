/*
 * Converts between a RowHeightsCollection and its string form, with the heights joined by
 * semicolons.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	public class RowHeightsWebConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			if (value is string)
			{
				RowHeightsCollection collection = new RowHeightsCollection();
				// Each semicolon-separated piece becomes one entry, empty pieces included:
				// "10px;;20px" gives three heights with an empty middle one, and an empty string
				// gives one empty height.
				foreach (string heights in ((string)value).Split(new char[] { ';' }))
				{
					collection.Heights.Add(heights);
				}
				return collection;
			}
			return base.ConvertFrom(context, culture, value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string))
			{
				if (value is RowHeightsCollection)
				{
					// Joining with the same separator lets ConvertFrom read the result back into
					// the same list of heights.
					return String.Join(";", ((RowHeightsCollection)value).Heights.ToArray());
				}
				// Any value that is not a RowHeightsCollection, null included, converts to an
				// empty string.
				return String.Empty;
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
