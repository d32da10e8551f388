/*
 * Holds two compile-time boolean constants, which C# inlines into any code reading them.
 */
namespace Jalnora.Packages.Patterns
{
	class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
