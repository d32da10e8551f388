/*
 * Holds two boolean constants, usable wherever a compile-time constant is required.
 */
namespace Jalnora.Packages.ZenveVex
{
	internal class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
