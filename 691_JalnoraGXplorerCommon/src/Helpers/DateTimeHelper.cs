/*
 * Converts between DateTime and fixed-position text of the form "yyyy-MM-dd HH:mm:ss.fff" or its
 * 10-character date-only prefix. An all-zero string and DateTime.MinValue stand for an empty date
 * in each direction, so ConvertToString output is accepted back by ConvertFromString.
 */
using System;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Resources;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.GXplorer.Common.Parser;

namespace Jalnora.GXplorer.Common.Helpers
{
		public class DateTimeHelper
		{
				public static string STR_NULL_DATE = "0000-00-00";
				public static string STR_NULL_DATETIME = "0000-00-00 00:00:00.000";
				public static string STR_TODAY = "&Today";
				
				/// <summary>
				/// Reads each field from its fixed offset only when the string is long enough to
				/// contain it. Separator characters are never checked. Null, blank or all-zero
				/// input gives MinValue with isValid left true. Any parse or constructor failure
				/// gives MinValue with isValid false: a 5-character string leaves month 0, and the
				/// DateTime constructor rejects it.
				/// </summary>
				public static void ConvertFromString(string dtStr, out DateTime dt, out bool isValid)
				{
						isValid = true;
						try
						{
								if (String.IsNullOrWhiteSpace(dtStr) || dtStr == STR_NULL_DATE || dtStr == STR_NULL_DATETIME)
								{
									dt = DateTime.MinValue;
									return;
								}

								int dtYear = 0;
								int dtMonth = 0;
								int dtDay = 0;
								int dtHour = 0;
								int dtMin = 0;
								int dtSec = 0;
								int dtMsec = 0;
								// Up to 10 characters produce a date with a zero time; longer
								// strings use the full constructor, so a 16-character string sets
								// hours and minutes and leaves seconds and milliseconds 0.
								bool onlyDate = dtStr.Length <= 10;
								if (dtStr.Length >= 4)
										dtYear = int.Parse(dtStr.Substring(0, 4));
								if (dtStr.Length >= 7)
										dtMonth = int.Parse(dtStr.Substring(5, 2));
								if (dtStr.Length >= 10)
										dtDay = int.Parse(dtStr.Substring(8, 2));
								if (dtStr.Length >= 13)
										dtHour = int.Parse(dtStr.Substring(11, 2));
								if (dtStr.Length >= 16)
										dtMin = int.Parse(dtStr.Substring(14, 2));
								if (dtStr.Length >= 19)
										dtSec = int.Parse(dtStr.Substring(17, 2));
								if (dtStr.Length >= 23)
										dtMsec = int.Parse(dtStr.Substring(20, 3));
								if (onlyDate)
										dt = new DateTime(dtYear, dtMonth, dtDay);
								else
										dt = new DateTime(dtYear, dtMonth, dtDay, dtHour, dtMin, dtSec, dtMsec);
						}
						catch (Exception)
						{
								dt = DateTime.MinValue;
								isValid = false;
						}
				}

				/// <summary>
				/// Success depends only on ConvertFromString's flag, so blank text counts as valid.
				/// </summary>
				public static bool IsValid(string token)
				{
						DateTime dt;
						bool isValid;
						ConvertFromString(token, out dt, out isValid); 
						return isValid;
				}

				/// <summary>
				/// MinValue becomes zero digits so that ConvertFromString maps it back to MinValue.
				/// Other parts are zero-padded, for example 7 milliseconds becomes "007". With
				/// onlydate, only the first 10 characters are produced.
				/// </summary>
				public static string ConvertToString(DateTime d, bool onlydate)
				{
						string year, month, day, hour, min, sec, msec;

						if (d == DateTime.MinValue)
						{
								year = "0000";
								month = "00";
								day = "00";
								hour = "00";
								min = "00";
								sec = "00";
								msec = "000";
						}
						else
						{
							year = d.Year.ToString().Trim().PadLeft(4, '0');
							month = d.Month.ToString().Trim().PadLeft(2, '0');
							day = d.Day.ToString().Trim().PadLeft(2, '0');
							hour = d.Hour.ToString().Trim().PadLeft(2, '0');
							min = d.Minute.ToString().Trim().PadLeft(2, '0');
							sec = d.Second.ToString().Trim().PadLeft(2, '0');
							msec = d.Millisecond.ToString().Trim().PadLeft(3, '0');
						}

						string s = year + "-" + month + "-" + day;
						if (onlydate)
								return s;
						s += " " + hour + ":" + min + ":" + sec + "." + msec;
						return s;
				}
		}
}
