// Stand-in for GeneXus.Procedure.GxProcedureAttribute of GxClasses.dll, the runtime library of the
// generated programs: marks a class as a generated procedure.
using System;

namespace GeneXus.Procedure
{
	[AttributeUsage(AttributeTargets.Class)]
	public class GxProcedureAttribute : Attribute
	{
	}
}
