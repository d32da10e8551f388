/*
 * Holds two boolean constants, fixed at compile time.
 */
namespace EldeRen.Specifier.CosmosDB
{
	class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
