using System.Reflection;

[assembly: AssemblyVersion("11.0.0.0")]
