// Stand-in for GeneXus.Procedure.GXProcedure of GxClasses.dll, the runtime library of the
// generated programs: the base of the generated procedures (their context, whether they run as
// the main program, and their end).
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using GeneXus.Application;

namespace GeneXus.Procedure
{
	public abstract class GXProcedure
	{
		/// <summary>
		/// The context the procedure runs in: its own when it runs as the main program, else its
		/// caller's.
		/// </summary>
		protected IGxContext context;

		/// <summary>
		/// Whether the procedure runs as the main program (it made its own context); a caller that
		/// runs a procedure for a service sets it.
		/// </summary>
		public bool IsMain;

		/// <summary>
		/// Sets the procedure's variables to their starting values.
		/// </summary>
		public abstract void initialize();

		/// <summary>
		/// The callback run on a pool thread with the culture of the thread that queued it.
		/// </summary>
		protected WaitCallback PropagateCulture(WaitCallback callback)
		{
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;
			return state =>
			{
				Thread.CurrentThread.CurrentCulture = culture;
				Thread.CurrentThread.CurrentUICulture = uiCulture;
				callback(state);
			};
		}

		/// <summary>
		/// Closes what the procedure opened and ends it; a procedure overrides it.
		/// </summary>
		public virtual void cleanup()
		{
			exitApplication();
		}

		/// <summary>
		/// Ends the procedure: a main program writes out the log its errors went to; a procedure
		/// called by another leaves that to its caller.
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
