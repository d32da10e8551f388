/*
 * Declares two boolean constants; since they are const, any code reading them gets the value fixed
 * at compile time.
 */
namespace Jalnora.Debugx.Common
{
	internal class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
