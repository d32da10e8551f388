using System.Reflection;

[assembly: AssemblyTitle("Jalnora.Security.API.Oracle.Common")]
[assembly: AssemblyDescription("Jalnora.Security.API.Oracle.Common")]
[assembly: AssemblyProduct("Jalnora.Security.API.Oracle.Common")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

[assembly: AssemblyVersion("3.0.1.0")]
