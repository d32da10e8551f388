/*
 * Declares two boolean constants: OBSOLETE_FROM_18 is false and OBSOLETE_FROM_18_ERROR is true.
 */
namespace Elderen.Packages.BuildEvents.UI
{
	internal class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
