/// <summary>
/// Holds the components version as a const, which callers compile in as a literal.
/// </summary>
class VersionConstants
{
    public const string ComponentsVersion = "15.12-SNAPSHOT";
}
