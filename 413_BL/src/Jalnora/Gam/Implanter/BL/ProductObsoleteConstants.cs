/*
 * Holds two compile-time boolean flags, which as constants can also serve as attribute arguments.
 */
namespace Jalnora.Gam.Implanter.BL
{
	internal class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
