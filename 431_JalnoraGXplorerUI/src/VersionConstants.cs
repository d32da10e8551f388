/// <summary>
/// Holds the components version string as an assembly-internal constant.
/// </summary>
internal class VersionConstants
{
    internal const string ComponentsVersion = "15.12-SNAPSHOT";
}
