// Stand-in for GeneXus.Application.GxContext of GxClasses.dll, the runtime library of the
// generated programs: a copy of a context for a procedure that works on connections of its own
// (the access manager's procedures clone their caller's context and close its connections at
// their end, GXProcedure.DisconnectAtCleanup), and the web request's client address.
namespace GeneXus.Application
{
	public partial interface IGxContext
	{
		IGxContext UtlClone();

		string GetRemoteAddress();
	}

	public partial class GxContext
	{
		/// <summary>Whether the program runs in a web request.</summary>
		public static bool IsHttpContext => System.Web.HttpContext.Current != null;

		/// <summary>The address of the client of the web request ("" outside one).</summary>
		public string GetRemoteAddress()
		{
			return System.Web.HttpContext.Current?.Request.UserHostAddress ?? string.Empty;
		}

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
