/// <summary>
/// Holds a single compile-time string naming the components version.
/// </summary>
internal class VersionConstants
{
    public const string ComponentsVersion = "15.12-SNAPSHOT";
}
