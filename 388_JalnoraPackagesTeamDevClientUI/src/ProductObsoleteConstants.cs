/*
 * Holds two boolean constants, one false and one true, for obsolescence flags.
 */
namespace Jalnora.Packages.TeamDevClient.UI
{
	internal class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
