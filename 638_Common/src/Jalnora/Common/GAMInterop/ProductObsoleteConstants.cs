/*
 * Two compile-time boolean constants, usable as attribute arguments because they are const.
 */
namespace Jalnora.Common.GAMInterop
{
	class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
