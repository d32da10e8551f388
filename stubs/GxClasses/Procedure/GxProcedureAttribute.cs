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

namespace GeneXus.Procedure
{
	// The spelling of the older generators (issue 19's conversions and 281's procedures):
	// [GXProcedure("<module>.<name>")] on the class, [assembly:GXProcedure(PgmName=..., IsMain=...)];
	// kept beside GxProcedureAttribute, as a file of its own would differ from this one only in case.
	[AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class, AllowMultiple = true)]
	public sealed class GXProcedureAttribute : Attribute
	{
		public GXProcedureAttribute()
		{
		}

		public GXProcedureAttribute(string pgmName)
		{
			PgmName = pgmName;
		}

		/// <summary>The procedure's name in its knowledge base.</summary>
		public string PgmName { get; set; }

		/// <summary>The same name, as the business application's generator spells it (issue 20).</summary>
		public string Name { get => PgmName; set => PgmName = value; }

		/// <summary>Whether the procedure is a main program.</summary>
		public bool IsMain { get; set; }
	}
}
