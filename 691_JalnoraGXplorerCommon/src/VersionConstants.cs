/// <summary>
/// Holds the components' version label as a single string constant.
/// </summary>
class VersionConstants
{
	public const string ComponentsVersion = "15.12-SNAPSHOT";
}
