/// <summary>
/// Holds a single compile-time string constant naming the package's start year.
/// </summary>
internal class AssemblyPackageInfo
{
	public const string START_YEAR = "2020";
}
