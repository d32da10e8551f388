/// <summary>
/// Holds one compile-time version string, inlined wherever code references it.
/// </summary>
internal class VersionConstants
{
   public const string ComponentsVersion = "15.12-SNAPSHOT";
}
