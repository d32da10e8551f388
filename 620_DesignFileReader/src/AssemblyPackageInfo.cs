/*
 * Lets partially trusted code call this assembly; also holds a start year.
 */
[assembly: System.Security.AllowPartiallyTrustedCallers]

class AssemblyPackageInfo
{
	public const string START_YEAR = "2020";
}
