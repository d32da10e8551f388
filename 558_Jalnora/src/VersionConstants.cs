/// <summary>
/// Holds one compile-time string constant that gives the components version label.
/// </summary>
internal class VersionConstants
{
	public const string ComponentsVersion = "15.12-SNAPSHOT";
}
