// Stand-in for GeneXus.Procedure.GXProcedure of GxClasses.dll, the runtime library of the
// generated programs: what the access manager's procedures use of it (a context of their own,
// whose connections their end closes; sending the browser to another page).
namespace GeneXus.Procedure
{
	public abstract partial class GXProcedure
	{
		/// <summary>
		/// Set by a procedure that runs on a clone of its caller's context (IGxContext.UtlClone):
		/// its end (exitApplication) closes that context's connections.
		/// </summary>
		protected bool DisconnectAtCleanup;

		/// <summary>
		/// Sends the browser to the address once the request's program ends (the context's wjLoc).
		/// </summary>
		protected void CallWebObject(string url)
		{
			context.wjLoc = url;
		}
	}
}
