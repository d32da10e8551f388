using System.Reflection;

[assembly: AssemblyCompany("Example Software Ltd")]
[assembly: AssemblyProduct("Gxdesign")]
[assembly: AssemblyCopyright("Copyright © 2020")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

class AssemblyPackageInfo
{
	public const string START_YEAR = "2020";
}
