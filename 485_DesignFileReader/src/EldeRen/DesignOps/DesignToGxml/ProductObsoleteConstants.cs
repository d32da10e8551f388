/*
 * Holds two compile-time boolean constants; as consts, their values are copied into every
 * referencing assembly at build time.
 */
namespace EldeRen.DesignOps.DesignToGxml
{
	class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
