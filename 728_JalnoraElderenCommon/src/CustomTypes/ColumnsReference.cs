/*
 * ColumnsReference is an empty class whose converter offers no standard values and refuses
 * conversion in both directions.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace Jalnora.Elderen.Common.CustomTypes
{
	[TypeConverter(typeof(ColumnsConverter))]
	public class ColumnsReference
	{

	}

	internal class ColumnsConverter : TypeConverter
	{

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return false;
		}

		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return false;
		}

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return false;
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return false;
		}

		/// <summary>
		/// Returns null for any input, so a caller that converts anyway gets no object back.
		/// </summary>
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			return null;
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			return null;
		}

	}

}
