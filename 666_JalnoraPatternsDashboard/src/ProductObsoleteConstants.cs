/*
 * Holds two boolean constants, one false and one true, nothing else.
 */
namespace Jalnora.Patterns.Dashboard
{
	internal class ProductObsoleteConstants
	{

		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
