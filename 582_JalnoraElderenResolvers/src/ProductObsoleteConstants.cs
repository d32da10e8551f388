/*
 * Declares two boolean constants, whose values are compiled into any code that reads them.
 */
namespace Jalnora.Elderen.Resolvers
{
	class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
