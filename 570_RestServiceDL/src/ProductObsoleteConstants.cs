/*
 * Holds compile-time boolean flags named for product obsolescence thresholds.
 */
using Jalnora.Architecture.Common.Attributes;
using Jalnora.Common.Properties;
using Jalnora.Packages.RestServiceDL.Generator;

internal class ProductObsoleteConstants {
	public const bool OBSOLETE_FROM_1 = true;
	public const bool OBSOLETE_FROM_10 = false;
	public const bool OBSOLETE_FROM_11 = false;
	public const bool OBSOLETE_FROM_11_ERROR = true;
}
