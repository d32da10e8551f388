/*
 * Holds metadata error identifiers as static read-only strings, each with a lowercase code such as
 * mtd0001.
 */
namespace Jalnora.Elderen.Common.Helpers
{
	public class MetadataErrorCode
	{
		public static readonly string MTD0001_Deprecated = "mtd0001";
		public static readonly string MTD0002_InvalidClassPropertyValue = "mtd0002";
		public static readonly string MTD0003_InvalidTokenPropertyValue = "mtd0003";
        public static readonly string MTD0004_PanelWillNotUsePlatformOverrides = "mtd0004";
	}
}
