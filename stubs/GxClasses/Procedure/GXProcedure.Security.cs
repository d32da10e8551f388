// Stand-in for GeneXus.Procedure.GXProcedure of GxClasses.dll (more of it, for the business
// application's procedures, issue 20): whether a procedure asks its caller to be signed in, how
// much, and for which permission. A procedure overrides them; a command-line start runs it as the main program, where they
// are not asked (no caller signs in to a command line).
using GeneXus.Http;

namespace GeneXus.Procedure
{
	public abstract partial class GXProcedure
	{
		/// <summary>Whether the procedure asks its caller to be signed in (a procedure overrides it).</summary>
		protected virtual bool IntegratedSecurityEnabled => false;

		/// <summary>How much the procedure's integrated security asks of its caller.</summary>
		protected virtual GAMSecurityLevel IntegratedSecurityLevel => GAMSecurityLevel.SecurityLow;

		/// <summary>The permission the procedure asks for to run (a procedure overrides it).</summary>
		protected virtual string ExecutePermissionPrefix => string.Empty;
	}
}
