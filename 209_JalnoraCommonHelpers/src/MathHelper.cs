/*
 * Integer division that rounds to the nearest or up, e.g. 7 and 2 give 4 either way.
 */
namespace Jalnora.Common.Helpers
{
	public static class MathHelper
	{
		public static int RoundedIntegerDivision(int a, int b)
		{
			return (a + b / 2) / b;
		}

		public static int CeilingIntegerDivision(int a, int b)
		{
			return (a + b - 1) / b;
		}
	}
}
