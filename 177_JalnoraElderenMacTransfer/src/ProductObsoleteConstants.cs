/*
 * Holds two boolean constants, one false and one true.
 */
namespace Jalnora.Elderen.MacTransfer
{
	class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18       = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
