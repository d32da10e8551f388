internal class VersionConstants
{
    /// <summary>
    /// Version string for these components, kept as a compile-time constant.
    /// </summary>
    public const string ComponentsVersion = "15.12-SNAPSHOT";
}
