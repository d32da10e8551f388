/// <summary>
/// Holds the components version string as a compile-time constant, fixed at build time.
/// </summary>
internal class VersionConstants
{
    public const string ComponentsVersion = "15.12-SNAPSHOT";
}
