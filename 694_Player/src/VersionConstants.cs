/// <summary>
/// Exposes one compile-time string constant naming the components version.
/// </summary>
class VersionConstants
{
	public const string ComponentsVersion = "15.12-SNAPSHOT";
}
