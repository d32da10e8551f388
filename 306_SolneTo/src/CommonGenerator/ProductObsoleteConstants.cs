/*
 * Two internal boolean constants, visible only inside this assembly.
 */
namespace CommonGenerator
{
	internal class ProductObsoleteConstants
	{
		// Obsoletes from 18
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
