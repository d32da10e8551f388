/// <summary>
/// Holds the components version string as a single compile-time constant.
/// </summary>
class VersionConstants
{
    public const string ComponentsVersion = "15.12-SNAPSHOT";
}
