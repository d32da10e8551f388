// Stand-in for GeneXusJWT.Utils.UnixTimeStampCreator of GeneXusJWT.dll: the Unix time (seconds) of
// a date given as "yyyy/MM/dd HH:mm:ss" (UTC), as text.
using System;

namespace GeneXusJWT.Utils
{
	public class UnixTimeStampCreator : SecurityAPICommons.Commons.SecurityAPIObject
	{
		public string Create(string date)
		{
			CleanError();
			try
			{
				return DateFormat.UnixTime(date).ToString(System.Globalization.CultureInfo.InvariantCulture);
			}
			catch (FormatException)
			{
				SetError("UT001", "The date must be yyyy/MM/dd HH:mm:ss: " + date);
				return "";
			}
		}
	}
}
