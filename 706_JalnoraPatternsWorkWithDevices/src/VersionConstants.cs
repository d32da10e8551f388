/*
 * Sets the assembly's company, trademark, neutral culture and en-US resource language, and defines
 * the components version string.
 */
using System.Resources;
using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyCompany("Jalnora Corporation")]
[assembly: AssemblyTrademark("Jalnora Corporation")]
[assembly: AssemblyCulture("")]
[assembly: NeutralResourcesLanguage("en-US")]	

class VersionConstants
{
    /// <summary>
    /// A public const, so referencing assemblies embed this value at compile time.
    /// </summary>
    public const string ComponentsVersion = "15.12-SNAPSHOT";
}
