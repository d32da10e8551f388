/*
 * Holds two boolean constants whose values are copied into each using assembly at compile time.
 */
namespace Jalnora.Common.Properties
{
	internal class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;

		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
