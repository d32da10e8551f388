/*
 * Holds the components version string as a compile-time constant.
 */
using Jalnora.Architecture.Common.Attributes;
using Jalnora.Common.Properties;
using Jalnora.Packages.RestServiceDL.Generator;

internal class VersionConstants {
	public const string ComponentsVersion = "15.12-SNAPSHOT";
}
