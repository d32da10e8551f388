/*
 * Holds two compile-time boolean flags visible only inside this assembly.
 */
namespace Jalnora.Common.IPC
{
	internal class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
