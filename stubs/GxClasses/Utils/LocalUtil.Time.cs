// Stand-in for GeneXus.Utils.LocalUtil of GxClasses.dll (more of it, for the business application's
// programs, issue 20): the time of day now, as the programs keep it in text (HH:MM:SS).
using System;

namespace GeneXus.Utils
{
	public partial class LocalUtil
	{
		public string Time()
		{
			return DateTime.Now.ToString("HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
