/*
 * Two compile-time boolean constants, fixed at false and true respectively.
 */
namespace Jalnora.Layers.BL
{
	internal class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
