#pragma warning disable 1591

/// <summary>
/// Must match the root project's version string, as the existing note states.
/// </summary>
internal class VersionConstants
{
    // Version must be the same as root project.
    public const string ComponentsVersion = "15.12-SNAPSHOT";
}
#pragma warning restore 1591
