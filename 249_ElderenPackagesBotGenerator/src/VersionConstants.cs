/// <summary>
/// A compile-time constant, so other assemblies embed its value when they are built.
/// </summary>
static class VersionConstants
{
	public const string ComponentsVersion = "15.12-SNAPSHOT";
}
