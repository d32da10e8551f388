/*
 * Holds the components version string as a compile-time constant, with documentation warnings
 * suppressed.
 */
#pragma warning disable 1591

internal class VersionConstants
{
    public const string ComponentsVersion = "15.12-SNAPSHOT";
}
