// Stand-in for GeneXus.Application.GxUpdateAttribute of GxClasses.dll, the runtime library of the
// generated programs: marks a property of an external object that its callers may set.
using System;

namespace GeneXus.Application
{
	[AttributeUsage(AttributeTargets.Property)]
	public class GxUpdateAttribute : Attribute
	{
	}
}
