/*
 * Defines two compile-time boolean constants in an internal class: one false, one true.
 */
namespace Jalnora.Udm.Layers.BL
{
	internal class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
