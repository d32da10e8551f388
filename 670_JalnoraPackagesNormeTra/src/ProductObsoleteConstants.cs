/*
 * Groups two compile-time boolean flags in one internal class.
 */
namespace Jalnora.Packages.NormeTra
{
	class ProductObsoleteConstants
	{
		/// <summary>
		/// Const values are compiled into each using site, so changing them requires recompiling
		/// users.
		/// </summary>
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}

}
