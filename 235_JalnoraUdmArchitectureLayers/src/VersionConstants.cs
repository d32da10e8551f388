/// <summary>
/// Holds the components version string as an internal compile-time constant.
/// </summary>
internal class VersionConstants {
    public const string ComponentsVersion = "15.12-SNAPSHOT";
    }
