// Stand-in for GeneXus.Procedure.GXProcedure of GxClasses.dll, the runtime library of the
// generated programs: the base of the generated procedures (their context, whether they run as
// the main program, and their end).
using System;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using GeneXus.Application;

namespace GeneXus.Procedure
{
	public abstract partial class GXProcedure : GXBaseObject
	{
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
		public static WaitCallback PropagateCulture(WaitCallback callback)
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
		/// A program's Main: takes the runtime's own arguments out of the command line, runs the
		/// procedure with the rest and answers its exit code; an error is logged and answers 1.
		/// </summary>
		protected int MainImpl(string[] args)
		{
			try
			{
				GeneXus.Configuration.Config.ParseArgs(ref args);
				return ExecuteCmdLine(args);
			}
			catch (Exception e)
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus", e);
				Console.WriteLine(e.ToString());
				return 1;
			}
		}

		/// <summary>
		/// A program's Main, as MainImpl, but an error that ends it goes through
		/// GXUtil.HandleException under the program's name (issue 14: the access manager's programs).
		/// </summary>
		protected int MainImplEx(string[] args)
		{
			try
			{
				GeneXus.Configuration.Config.ParseArgs(ref args);
				return ExecuteCmdLine(args);
			}
			catch (Exception e)
			{
				return GeneXus.Utils.GXUtil.HandleException(e, GetType().Name, args);
			}
		}

		/// <summary>
		/// Runs the procedure from the command line with its arguments and answers the exit code
		/// (issue 19: the workflow's programs override it; one that doesn't takes no arguments).
		/// </summary>
		protected virtual int ExecuteCmdLine(string[] args)
		{
			ExecutePrivate();
			return 0;
		}

		/// <summary>
		/// Whether the procedure holds a batch cursor whose pending rows its cleanup flushes
		/// (issue 19: the workflow's procedures with batched inserts answer true).
		/// </summary>
		protected virtual bool BatchCursorHolder()
		{
			return false;
		}

		/// <summary>
		/// Runs the procedure's work; the procedures that don't name it keep their own.
		/// </summary>
		protected virtual void ExecutePrivate()
		{
		}

		/// <summary>
		/// Closes what the procedure opened and ends it.
		/// </summary>
		public virtual void cleanup()
		{
		}

		/// <summary>
		/// Runs a submitted call on a pool thread, with the caller's culture.
		/// </summary>
		protected void Submit(Action<object> callback, object state)
		{
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(callback)), state);
		}

		/// <summary>
		/// Submits this procedure's own work (its ExecutePrivate) to run on a pool thread.
		/// </summary>
		protected void SubmitImpl()
		{
			initialize();
			Submit(state => ((GXProcedure)state).ExecutePrivate(), this);
		}

		/// <summary>
		/// Runs this procedure's own work (its ExecutePrivate) on the caller's thread: the call
		/// that the procedures of the newer generator make from their execute.
		/// </summary>
		protected void ExecuteImpl()
		{
			ExecutePrivate();
		}

		/// <summary>
		/// Closes the cursors the procedure left open; it keeps none of its own past its end. A
		/// procedure that holds a batch cursor first sends the rows it still holds (issue 19).
		/// </summary>
		protected virtual void CloseCursors()
		{
			if (BatchCursorHolder())
				GeneXus.Data.NTier.ADO.BatchUpdateCursor.FlushPending(context, this);
		}

		/// <summary>
		/// Ends the procedure (see exitApplication).
		/// </summary>
		protected void ExitApp()
		{
			exitApplication();
		}

		/// <summary>
		/// Ends the procedure: a main program writes out the log its errors went to; a procedure
		/// called by another leaves that to its caller. One on a context of its own closes its connections.
		/// </summary>
		protected void exitApplication()
		{
			if (IsMain)
			{
				Trace.Flush();
			}
			if (DisconnectAtCleanup)
			{
				context.CloseConnections();
			}
		}

		public string Encrypt64(string value, string key) => GeneXus.Encryption.CryptoImpl.Encrypt64(value, key);
		public string Decrypt64(string value, string key) => GeneXus.Encryption.CryptoImpl.Decrypt64(value, key);

		/// <summary>A link to a page of the application: its parameters by name
		/// ("page?Name=value&amp;..."), or by position ("page?value1,value2") when no names are given.</summary>
		public string formatLink(string page, object[] values, string[] names)
		{
			string query = names.Length == 0 ? string.Join(",", values) : string.Join("&", System.Linq.Enumerable.Select(values, (value, i) => names[i] + "=" + value));
			return page + (query.Length > 0 ? "?" + query : string.Empty);
		}

		/// <summary>A link to a page of the application with its parameters by position.</summary>
		public string formatLink(string page, object[] values)
		{
			return formatLink(page, values, new string[0]);
		}

		/// <summary>A link to a page of the application, as given.</summary>
		public string formatLink(string page)
		{
			return page;
		}
	}
}
