using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyProduct("15.12")]
[assembly: AssemblyDelaySign(false)]
[assembly: AssemblyDescription("")]
