/*
 * Holds two compile-time boolean constants, which compilers inline into every use.
 */
namespace Jalnora.Elderen.UI.Common
{
	internal class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
