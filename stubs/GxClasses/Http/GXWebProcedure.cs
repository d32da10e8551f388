// Stand-in for GeneXus.Http.GXWebProcedure of GxClasses.dll, the runtime library of the generated
// programs: the base of the procedures called through a URL, a handler like the web panels'.
using System.Diagnostics;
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
			ThreadPool.QueueUserWorkItem(PropagateCulture(callback), state);
		}

		/// <summary>
		/// The callback run on a pool thread with the culture of the thread that queued it, as a
		/// procedure's.
		/// </summary>
		protected static WaitCallback PropagateCulture(WaitCallback callback)
		{
			return GXProcedure.PropagateCulture(callback);
		}

		/// <summary>
		/// Submits this procedure's own work (its ExecutePrivate) to run on a pool thread, as a
		/// procedure's executeSubmit does.
		/// </summary>
		protected void SubmitImpl()
		{
			initialize();
			Submit(state => ((GXWebProcedure)state).ExecutePrivate(), this);
		}

		/// <summary>
		/// Ends the call, as a procedure's does: the request served as the main program writes out
		/// the log its errors went to.
		/// </summary>
		protected void exitApplication()
		{
			if (IsMain)
			{
				Trace.Flush();
			}
		}
	}
}
