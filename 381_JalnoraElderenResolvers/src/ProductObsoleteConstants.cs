/*
 * Holds two compile-time boolean flags as constants.
 */
namespace Jalnora.Elderen.Resolvers
{
	class ProductObsoleteConstants
	{
		/// <summary>
		/// Each use compiles in this literal value.
		/// </summary>
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
