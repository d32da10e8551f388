/// <summary>
/// Holds the components version as a compile-time string constant.
/// </summary>
class VersionConstants
{
	public const string ComponentsVersion = "15.12-SNAPSHOT";
}
