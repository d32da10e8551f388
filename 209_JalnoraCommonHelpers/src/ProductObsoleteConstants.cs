/*
 * Two compile-time boolean flags; as constants, their values are inlined wherever they are read.
 */
namespace Jalnora.Common.Helpers
{
	internal class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18_ERROR = true;
		public const bool OBSOLETE_FROM_18 = false;

	}
}
