using System.Linq;

namespace Jalnora.Aldanix.BL.KBConversion
{
	// The aim of this file is to contain the list of the definitions that are obsolete in the product for the specific version:
	internal class ProductObsoleteConstants
	{
		// To apply when an obsoletion was introduced from 18 (and earlieer versions)
		public const bool OBSOLETE_FROM_18 = false;
		/// <summary>
		/// Error flag is true while the obsolete flag is false, so it only matters if obsoletion is
		/// switched on.
		/// </summary>
		public const bool OBSOLETE_FROM_18_ERROR = true;

	}
}
