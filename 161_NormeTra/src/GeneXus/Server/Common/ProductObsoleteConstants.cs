/*
 * Declares two compile-time boolean constants: OBSOLETE_FROM_18 is false and
 * OBSOLETE_FROM_18_ERROR is true.
 */
namespace GeneXus.Server.Common
{
	internal class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
