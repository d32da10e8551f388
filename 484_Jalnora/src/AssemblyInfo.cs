using System.Runtime.CompilerServices;
using System.Reflection;
[assembly: AssemblyKeyName("Jalnora.Common")]  
