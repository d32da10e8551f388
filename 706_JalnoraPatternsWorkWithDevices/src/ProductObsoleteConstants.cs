/*
 * Holds two compile-time boolean flags, one false and one true.
 */
namespace Jalnora.Patterns.WorkWithDevices
{
	internal class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
