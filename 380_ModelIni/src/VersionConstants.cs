/// <summary>
/// Exposes the components version string as a compile-time constant for other code.
/// </summary>
internal class VersionConstants
{
    public const string ComponentsVersion = "15.12-SNAPSHOT";

    public VersionConstants()
    {
    }
}
