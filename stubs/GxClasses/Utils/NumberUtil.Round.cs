// Stand-in for GeneXus.Utils.NumberUtil of GxClasses.dll (more of it, for the business application's
// programs, issue 20): a number rounded to a number of decimals, halves away from zero.
using System;

namespace GeneXus.Utils
{
	public static partial class NumberUtil
	{
		public static decimal Round(decimal value, int decimals)
		{
			return decimals >= 0 ? Math.Round(value, decimals, MidpointRounding.AwayFromZero)
				: Math.Round(value / (decimal)Math.Pow(10, -decimals), MidpointRounding.AwayFromZero) * (decimal)Math.Pow(10, -decimals);
		}
	}
}
