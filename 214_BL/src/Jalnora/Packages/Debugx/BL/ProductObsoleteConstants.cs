/*
 * Defines two compile-time boolean constants, which are inlined wherever they are referenced.
 */
namespace Jalnora.Packages.Debugx.BL
{
	internal class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;

		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
