// Stand-in for GeneXus.Utils.GxDatetimeString of GxClasses.dll, the runtime library of the
// generated programs: a date and time as the text that XML carries.
using System;

namespace GeneXus.Utils
{
	public class GxDatetimeString
	{
		/// <summary>The empty date and time.</summary>
		public GxDatetimeString()
		{
			value = NullValue;
		}

		public bool IsNull()
		{
			return string.IsNullOrEmpty(value) || value == NullValue;
		}

		public GxDatetimeString(DateTime date)
		{
			value = DateTimeUtil.TToC2(date);
		}

		/// <summary>
		/// The date and time as yyyy-MM-ddTHH:mm:ss (empty for the empty date).
		/// </summary>
		public string value;

		/// <summary>
		/// The text of the empty date and time, as the generated types write it part by part.
		/// </summary>
		public const string NullValue = "0000-00-00T00:00:00";
	}
}
