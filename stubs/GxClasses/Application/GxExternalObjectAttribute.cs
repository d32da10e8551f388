// Stand-in for GeneXus.Application.GxExternalObjectAttribute of GxClasses.dll, the runtime library of
// the generated programs: marks a class that the generated programs use as an external object (the
// access manager's GAM… classes).
using System;

namespace GeneXus.Application
{
	[AttributeUsage(AttributeTargets.Class)]
	public class GxExternalObjectAttribute : Attribute
	{
	}
}
