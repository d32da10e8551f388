/*
 * Holds two boolean constants; being const, their values are copied into each place that uses
 * them.
 */
namespace EldeRen.SecurityScanner.MsBuild
{
	internal class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;

		public const bool OBSOLETE_FROM_18_ERROR = true;

		public ProductObsoleteConstants()
		{
		}
	}
}
