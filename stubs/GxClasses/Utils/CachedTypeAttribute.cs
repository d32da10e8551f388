// Stand-in for GeneXus.Utils.CachedTypeAttribute of GxClasses.dll, the runtime library of the
// generated programs: marks a structured type whose type information may be kept once loaded.
using System;

namespace GeneXus.Utils
{
	[AttributeUsage(AttributeTargets.Class)]
	public class CachedTypeAttribute : Attribute
	{
	}
}
