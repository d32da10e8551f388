using System.Reflection;

[assembly: AssemblyTitle("GeneXus.uc.DashboardViewer")]
[assembly: AssemblyFileVersion(VersionConstants.ComponentsVersion)]
[assembly: AssemblyInformationalVersion("1.0.0.0")]
