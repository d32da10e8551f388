// Stand-in for GeneXus.Utils.NumberUtil of GxClasses.dll (more of it, for the business application's
// programs, issue 20): a random number from 0 up to (not including) 1; the generator reseeded so that
// its numbers repeat for a seed (issue 21).
using System;

namespace GeneXus.Utils
{
	public static partial class NumberUtil
	{
		private static readonly object gate = new object();
		private static System.Random random = new System.Random();

		public static double Random()
		{
			lock (gate)
			{
				return random.NextDouble();
			}
		}

		/// <summary>Reseeds the generator: the numbers Random gives after it repeat for the same seed. Gives the seed.</summary>
		public static long RSeed(long seed)
		{
			lock (gate)
			{
				random = new System.Random(unchecked((int)seed));
			}
			return seed;
		}
	}
}
