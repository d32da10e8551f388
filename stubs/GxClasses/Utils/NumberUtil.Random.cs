// Stand-in for GeneXus.Utils.NumberUtil of GxClasses.dll (more of it, for the business application's
// programs, issue 20): a random number from 0 up to (not including) 1.
using System;

namespace GeneXus.Utils
{
	public static partial class NumberUtil
	{
		private static readonly System.Random random = new System.Random();

		public static double Random()
		{
			lock (random)
			{
				return random.NextDouble();
			}
		}
	}
}
