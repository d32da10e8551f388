/// <summary>
/// Holds the components version label as one compile-time string constant.
/// </summary>
internal class VersionConstants
{
    public const string ComponentsVersion = "15.12-SNAPSHOT";
}
