/// <summary>
/// Exposes the components version string as a compile-time constant.
/// </summary>
internal class VersionConstants
{
    public const string ComponentsVersion = "15.12-SNAPSHOT";
}
