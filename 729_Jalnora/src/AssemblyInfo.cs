using System;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyVersion("11.0.0")]

//Information about the non-CLS compliant types exposed by the assembly
[assembly:CLSCompliant(false)]

// Optional: Assign a default resource language, in case one is not explicitly provided
// within each extension.
[assembly:NeutralResourcesLanguageAttribute( "en-US" )] 

[assembly: Guid("93C51E5A-3DE3-458b-9F2E-E578FC04DD50")]
