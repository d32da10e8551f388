/*
 * Holds two compile-time boolean constants, visible only inside this assembly.
 */
namespace Jalnora.Packages.ThemesEditor
{
	internal class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
