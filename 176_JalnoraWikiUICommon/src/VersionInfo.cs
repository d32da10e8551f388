using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyDescription("Core Wiki")]

[assembly: ComVisible(false)]

[assembly: Guid("56A71159-622B-455C-9EEE-1BA708299DAB")]

[assembly: AssemblyTitle("Jalnora.Wiki.UI.Common")]
[assembly: AssemblyProduct("Jalnora.Wiki.UI.Common")]
[assembly: AssemblyCopyright("Copyright © 2006")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]		
[assembly: AssemblyVersion("11.0.0.0")]
[assembly: AssemblyFileVersion("11.0.0.0")]
