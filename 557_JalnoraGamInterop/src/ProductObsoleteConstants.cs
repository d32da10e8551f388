/*
 * Groups two compile-time boolean flags, one false and one true, in an internal class.
 */
namespace Jalnora.Gam.Interop
{
	internal class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;

		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
