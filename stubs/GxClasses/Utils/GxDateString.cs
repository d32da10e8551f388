// Stand-in for GeneXus.Utils.GxDateString of GxClasses.dll, the runtime library of the generated
// programs: a date as the XML text the generated types read and write (the date-only twin of
// GxDatetimeString).
using System;

namespace GeneXus.Utils
{
	public class GxDateString
	{
		/// <summary>The empty date.</summary>
		public GxDateString()
		{
			value = NullValue;
		}

		public GxDateString(DateTime date)
		{
			value = date == DateTime.MinValue ? NullValue : DateTimeUtil.DToC2(date);
		}

		/// <summary>The date as yyyy-MM-dd (NullValue for the empty date).</summary>
		public string value;

		/// <summary>The text of the empty date.</summary>
		public const string NullValue = "0000-00-00";

		/// <summary>The date seen as a date-and-time text (162's SdtUser reads the birthday's text so): the text
		/// stays the date's own.</summary>
		public static explicit operator GxDatetimeString(GxDateString date)
		{
			return new GxDatetimeString { value = date.value };
		}

		public bool IsNull()
		{
			return string.IsNullOrEmpty(value) || value == NullValue;
		}
	}
}
