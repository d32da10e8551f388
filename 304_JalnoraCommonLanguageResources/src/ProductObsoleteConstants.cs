/*
 * Declares two compile-time boolean constants, visible only within this assembly.
 */
namespace Jalnora.Common.Language.Resources
{
	class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
