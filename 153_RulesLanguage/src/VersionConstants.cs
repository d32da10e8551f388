/// <summary>
/// Holds one string constant with the components version text.
/// </summary>
internal class VersionConstants
{
  public const string ComponentsVersion = "15.12-SNAPSHOT";
}
