// Stand-in for GeneXus.Utils.GxDatetimeString of GxClasses.dll, the runtime library of the
// generated programs: a date and time as the text that XML carries.
using System;

namespace GeneXus.Utils
{
	public class GxDatetimeString
	{
		public GxDatetimeString(DateTime date)
		{
			value = DateTimeUtil.TToC2(date);
		}

		/// <summary>
		/// The date and time as yyyy-MM-ddTHH:mm:ss (empty for the empty date).
		/// </summary>
		public string value;
	}
}
