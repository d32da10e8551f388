// Stand-in for GeneXus.Http.GXWebProcedure of GxClasses.dll, the runtime library of the generated
// programs: the base of the procedures called through a URL, a handler like the web panels'.
using System.Threading;
using GeneXus.Procedure;

namespace GeneXus.Http
{
	public abstract class GXWebProcedure : GXHttpHandler
	{
		/// <summary>
		/// Runs a submitted call on a pool thread, with the caller's culture.
		/// </summary>
		protected void Submit(WaitCallback callback, object state)
		{
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(callback), state);
		}
	}
}
