/*
 * Holds two boolean constants that the compiler copies into every use.
 */
namespace Jalnora.Wiki.Services
{
	class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
