/*
 * Holds two compile-time boolean constants, usable in attribute arguments.
 */
namespace Jalnora.Architecture.BL.Framework
{
	internal class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
