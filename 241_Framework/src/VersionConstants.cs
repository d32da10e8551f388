/// <summary>
/// Holds the components version string as a const, embedded into referencing code when compiled.
/// </summary>
internal class VersionConstants
{
	public const string ComponentsVersion = "15.12-SNAPSHOT";
	public VersionConstants()
	{
	}
}
