/// <summary>
/// Holds the components version string as a compile-time constant, built into its readers.
/// </summary>
internal class VersionConstants
{
    public const string ComponentsVersion = "15.12-SNAPSHOT";
}
