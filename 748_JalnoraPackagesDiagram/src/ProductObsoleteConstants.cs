/*
 * Declares two boolean constants, which C# copies into each referencing assembly when it compiles.
 */
namespace Jalnora.Packages.Diagram
{
	class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
