// Stand-in for GeneXus.Utils.ExternalReferenceTypeAttribute of GxClasses.dll, the runtime library of
// the generated programs: names the other module's class that a wrapper (IGxExternalObject) stands for.
using System;

namespace GeneXus.Utils
{
	[AttributeUsage(AttributeTargets.Class)]
	public class ExternalReferenceTypeAttribute : Attribute
	{
		public string Name { get; set; }
	}
}
