// Stand-in for GeneXus.Http.GXHttpHandler of GxClasses.dll (more of it, for the business
// application's web objects and business components, issue 20): the name of the permission a
// handler asks for to run (its object's, e.g. "tiposot_Execute"), which each object overrides. A
// handler that turns integrated security on is refused (401) before any is asked.
namespace GeneXus.Http
{
	public abstract partial class GXHttpHandler
	{
		/// <summary>The permission the handler asks for to run (an object overrides it).</summary>
		protected virtual string ExecutePermissionPrefix => string.Empty;
	}
}
