// Stand-in for GeneXus.Utils.GxSeudoAttribute of GxClasses.dll, the runtime library of the
// generated programs: marks a REST interface member that is generated (not one of the record's
// own fields), which the record's own serialization leaves out.
using System;

namespace GeneXus.Utils
{
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Method)]
	public class GxSeudoAttribute : Attribute
	{
	}
}
