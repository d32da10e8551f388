// Stand-in for GeneXusJWT.GenexusJWTUtils.DateUtil of GeneXusJWT.dll: the current UTC date, and it
// plus or minus some seconds, as "yyyy/MM/dd HH:mm:ss" (the library's date text).
using System;
using GeneXusJWT.Utils;

namespace GeneXusJWT.GenexusJWTUtils
{
	public class DateUtil : SecurityAPICommons.Commons.SecurityAPIObject
	{
		public string GetCurrentDate()
		{
			CleanError();
			return DateFormat.Format(DateTime.UtcNow);
		}

		public string CurrentPlusSeconds(long seconds)
		{
			CleanError();
			return DateFormat.Format(DateTime.UtcNow.AddSeconds(seconds));
		}

		public string CurrentMinusSeconds(long seconds)
		{
			CleanError();
			return DateFormat.Format(DateTime.UtcNow.AddSeconds(-seconds));
		}
	}
}
