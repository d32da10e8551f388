/*
 * Converts ElementStyle values to and from short text such as "pd", "12.5%" or "10dip".
 * ConvertFrom and ConvertTo handle only strings and pass every other type to the base
 * TypeConverter. The static helpers do the formatting and parsing, sharing one DecimalConverter so
 * that numbers always use the invariant culture.
 */
namespace Jalnora.Elderen.Common.CustomTypes
{
	using System;
	using System.Text;
	using System.ComponentModel;

	public class ElementStyleCommonConverter : TypeConverter
	{
	  private static DecimalConverter m_decimalConverter= new DecimalConverter();
	  public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
	  {
		return (sourceType == typeof(string) || base.CanConvertFrom(context, sourceType));		
	  }

	  public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
	  {
		return (destinationType == typeof(string) || base.CanConvertTo(context, destinationType));		
	  }
		
	  public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
	  {
		if(value is string)
		{
		  return ElementStyleFromString((string)value);
		}
		return base.ConvertFrom(context, culture, value);
	  }

	  public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
	  {
		if(destinationType==typeof(string))
		{
		  // Any value that is not an ElementStyle, null included, becomes an empty string here,
		  // not the "?" that ElementStyleToString gives for null.
		  if(value is ElementStyle)
		  {
			return ElementStyleToString((ElementStyle)value);
		  }
		  else
			return string.Empty;			
		}
		return base.ConvertTo(context, culture, value, destinationType);
	}

	  public static string ElementStyleToString(ElementStyle element)
	  {
		if (element==null)
		  return "?";
		if(element.Unit==ElementStyleUnit.PlatformDefault)
		  return "pd";

		// Every unit other than Percent and PlatformDefault gets the "dip" suffix; for example,
		// Value 12.5 with Percent gives "12.5%".
		return string.Format("{0}{1}",m_decimalConverter.ConvertToInvariantString(element.Value),element.Unit==ElementStyleUnit.Percent?"%":"dip");
	  }
	 
	  public static ElementStyle ElementStyleFromString(string value)
	  {
		ElementStyle element=new ElementStyle();
		//just for backcompatibility old properties custom properties with ElementStyle type had defaul value "pd".  
		if(value.Trim().ToLower()=="pd")
		{
		  element.Unit=ElementStyleUnit.PlatformDefault;
		  element.Value=0;
		  return element;
		}		

		// Text that does not end in "%" is read as Points, so "10dip" and a bare "10" both give
		// Points with Value 10.
		if(value.Trim().EndsWith("%"))
		{
		  element.Unit=ElementStyleUnit.Percent;
		}
		else
		{
		  element.Unit=ElementStyleUnit.Points;
		}
		try
		{
		  string str=RemoveNonNumbers(value);
		  if (string.IsNullOrEmpty(str))
			element.Value=0;
		  else
			element.Value=(decimal)m_decimalConverter.ConvertFromInvariantString(str);
		}
		catch
		{
		  // Text the DecimalConverter cannot parse falls back to 0 instead of failing the
		  // conversion.
		  element.Value=0;
		}
		return element;
	  }

	  /// <summary>
	  /// Keeps the digits and only the first '.', and drops signs, letters and any later dots:
	  /// "1.2.3dip" becomes "1.23" and "-5" becomes "5".
	  /// </summary>
	  public static string RemoveNonNumbers(string str)
	  {
		bool dotadded = false;
		StringBuilder sb = new StringBuilder();
		foreach (char ch in str)
		{
		  if (char.IsDigit(ch) || (ch == '.'&& !dotadded))
		  {
			sb.Append(ch);
		  }
		  if (ch == '.')
		  {
			dotadded = true;
		  }
		}
		return sb.ToString();
	  }
	}
}
