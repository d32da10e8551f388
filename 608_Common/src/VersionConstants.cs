//WARNING: THIS FILE IS GENERATED AUTOMATICALLY

internal class VersionConstants
{
	public const string ComponentsVersion = "15.12-SNAPSHOT";
}
