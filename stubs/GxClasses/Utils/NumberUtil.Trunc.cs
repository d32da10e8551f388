// Stand-in for GeneXus.Utils.NumberUtil of GxClasses.dll (more of it, for the generated modules,
// issue 21): a number cut to a number of decimals, the rest dropped (toward zero).
using System;

namespace GeneXus.Utils
{
	public static partial class NumberUtil
	{
		public static decimal Trunc(decimal value, int decimals)
		{
			decimal scale = 1;
			for (int i = 0; i < decimals; i++)
				scale *= 10;
			return Math.Truncate(value * scale) / scale;
		}
	}
}
