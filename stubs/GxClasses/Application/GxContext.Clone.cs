// Stand-in for GeneXus.Application.GxContext of GxClasses.dll, the runtime library of the
// generated programs: a copy of a context for a procedure that works on connections of its own
// (the access manager's procedures clone their caller's context and close its connections at
// their end, GXProcedure.DisconnectAtCleanup).
namespace GeneXus.Application
{
	public partial interface IGxContext
	{
		IGxContext UtlClone();
	}

	public partial class GxContext
	{
		/// <summary>
		/// A new context with this one's language and theme; its data stores, and so its
		/// connections, are its own.
		/// </summary>
		public IGxContext UtlClone()
		{
			GxContext clone = new GxContext();
			clone.SetSubmitInitialConfig(this);
			return clone;
		}
	}
}
