/*
 * Holds two compile-time boolean constants; const values are inlined wherever they're read.
 */
using Jalnora.Common.Localization;

namespace Jalnora.Udm.Layers.Data.CTree
{
	class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
