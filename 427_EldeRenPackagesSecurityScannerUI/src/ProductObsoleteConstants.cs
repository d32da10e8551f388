/*
 * Holds two compile-time boolean flags; const values are inlined into referencing code, so
 * changing them requires recompiling callers.
 */
namespace EldeRen.Packages.SecurityScanner.UI
{
	class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
