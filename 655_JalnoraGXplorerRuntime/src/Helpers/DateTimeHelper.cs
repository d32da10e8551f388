using System;
using System.Globalization;
using GeneXus.Configuration;

namespace Jalnora.GXplorer.Runtime.Helpers
{
	public class DateTimeHelper
	{

		public static void ParseDateTime(string token, out DateTime d, out bool result)
		{			
			string token_init = token;
			string strgxculture;
			// The GeneXus "Culture" setting picks the parse culture; if it is missing or empty,
			// the current culture is used.
			GeneXus.Configuration.Config.GetValueOf("Culture", out strgxculture);
			CultureInfo ci = ((strgxculture == null) || (strgxculture == "")) ? CultureInfo.CurrentCulture : new CultureInfo(strgxculture);
			d = new DateTime();			
			try
			{
				d = Convert.ToDateTime(token, ci);
				result = true;
			}
			catch (Exception)
			{
				//Puede ser que la cadena tenga incluido a o p al final, que es la forma en que la devuelve FSA, lo cual no es reconocido por el .net compact 2.0
				//tenemos que ver si tiene a o p. Si es as le sacamos la a o la p y rea;lizamos la conversin
				if (token_init.EndsWith("a") || token_init.EndsWith("p"))
				{
					// Only the first suffix letter matters, but Replace expands every "a" or "p"
					// in the string, not just the last one.
					if (token_init.EndsWith("a"))
						token_init = token_init.Replace("a", "am");
					else
						token_init = token_init.Replace("p", "pm");

					try
					{
						d = Convert.ToDateTime(token_init, ci);
						result = true;
					}
					catch (Exception)
					{
						result = false;
					}
				}
				else
				{
					result = false;
				}
			}
		}

		public static bool IsDateTimeValid(string token)
		{
			DateTime d;
			bool result;
			ParseDateTime(token, out d, out result);
			return result;
		}

		private static string FormatNumber(int number)
		{
			if (number < 10)
				return "0" + number.ToString().Trim();
			else
				return number.ToString().Trim();
		}

		public static string ConvertToString(DateTime d, bool onlydate)
		{
			// Year is not padded, so years below 1000 give fewer than four digits, e.g.
			// "999-01-05".
			string myresult = d.Year.ToString().Trim() + "-" + FormatNumber(d.Month) + "-" + FormatNumber(d.Day);
			if (onlydate)
				return myresult;  //Only date

			myresult = myresult + " " + FormatNumber(d.Hour) + ":" + FormatNumber(d.Minute) + ":" + FormatNumber(d.Second); //date + time
			return myresult;
		}
}

}
