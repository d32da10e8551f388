/*
 * Holds the components version string, with missing-XML-comment warnings turned off.
 */
#pragma warning disable 1591

internal class VersionConstants
{
    public const string ComponentsVersion = "15.12-SNAPSHOT";
}
