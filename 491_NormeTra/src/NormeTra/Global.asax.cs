/*
 * Runs the web application's lifecycle around a business layer started through BLManager. Startup
 * runs the business-layer start on a separate en-US thread and waits for it, bringing any failure
 * back through a shared field. A layer that did not start is only logged; other startup failures
 * are rethrown so the error handler unloads the app domain. Unhandled request errors are traced
 * along their inner-exception chain and, for .aspx requests, handed through the session to
 * showerror.aspx.
 */
using System;
using System.Threading;
using System.Web;
using System.IO;
using Jalnora.Common.Tracing;
using NormeTra.Common;
using NormeTra.Exceptions;
using Jalnora.Common.Helpers.Protection;
using Jalnora.Common.Helpers.IO;
using System.Globalization;
using Jalnora.Core;

namespace NormeTra
{
	public class Global : System.Web.HttpApplication
	{
		private Exception m_blException;

		static Global()
		{
			// Runs once per AppDomain, before any Global instance handles events.
			AssemblyResolver.Subscribe();
		}

		protected void Application_Start(Object sender, EventArgs e)
		{
			try
			{
				AuthorizationHelper.ForceLocal = true;
				string logPath = Path.Combine(PathHelper.WebStartupPath, @"..\Protection.log");
				AuthorizationHelper.SetLogSettingsForProcess(true, LogType.File, logPath, 500);
				
				Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
				Thread t = new Thread(new ThreadStart(this.StartBLOperation));
                t.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                t.Name = string.Format("START_BL:{0}:{1}", t.ManagedThreadId, Thread.CurrentThread.ManagedThreadId);

                // Cleared before the thread starts. Join makes startup synchronous, so the checks
                // below see only what StartBLOperation stored.
                this.m_blException = null;

				t.Start();
				t.Join();

                if (this.m_blException != null)
                {
                    throw new ApplicationException(this.m_blException.Message, this.m_blException);
                }

                if (!Jalnora.Core.Connector.IsBLStarted)
                {
                    throw new BLNotStartedException(Jalnora.Core.Connector.StartError);   
                }                

				ServerLogger.ApplicationStarted();
			}
			catch (BLNotStartedException ex)
			{
				// Logged only: the application keeps running without a started business layer.
				ServerLogger.StartUpException(ex);
			}
			catch (Exception ex)
			{
				ServerLogger.StartUpException(ex);
				// Application_Error recognises this type and unloads the app domain, so the
				// application starts again on a later request.
				throw new StartDorveLiaException("An occurred starting DorveLia", ex);
			}
		}

		protected void StartBLOperation()
		{
            try
            {
                TraceManager.Initialize("NormeTra", Path.Combine(HttpRuntime.AppDomainAppPath, @"gxtracer.config"));

                BLManager.Instance.StartBL();
            }
            catch(Exception ex)
            {
                // An exception left on this thread would not reach Application_Start, so the field
                // carries it across Join.
                this.m_blException = ex;
            }
		}

		protected void Application_End(Object sender, EventArgs e)
		{
			try
			{
				// Any failure during shutdown is swallowed.
				BLManager.Instance.EndBL();
				ServerLogger.ApplicationEnded();				
			}
			catch
			{
					
			}
		}

		protected void Application_Error(Object sender, EventArgs e)
		{
			Exception ex = null;
			HttpApplication app = sender as HttpApplication;
			if (Server.GetLastError() != null)
			{
				ex = Server.GetLastError();
				// A startup failure unloads the app domain instead of being traced or redirected.
				if (ex is StartDorveLiaException)
				{
					HttpRuntime.UnloadAppDomain();
					return;
				}
				ex = Server.GetLastError();
				ManageException("Application_Error: LastError", ex);
				if (Server.GetLastError().GetBaseException() != null)
				{
					// GetBaseException yields the innermost exception, which is logged again under
					// its own message.
					ex = Server.GetLastError().GetBaseException();
					ManageException("Application_Error: BaseException", ex);
				}
			}
			if (ex == null)
			{
				TraceManager.Info("ex is null :(", null);
			}
			if (app != null && IsIdeWebCall(app))
			{
				try
				{
					// showerror.aspx reads this session key and falls back to application state.
					Session["gx_ex"] = ex;
					Context.ClearError();
					TraceManager.Info("Redirecting to showerror.aspx", null);
					// ClearError stops the default error page, and passing false keeps the request
					// thread from being aborted.
					Response.Redirect("showerror.aspx", false);
				}
				catch (Exception ex2)
				{
					TraceManager.Error("Error redirecting to showerror", ex2);
				}
			}
		}

		private void ManageException(string message, Exception ex)
		{
			// Logs the exception and then each inner exception, outermost first.
			while (ex != null)
			{
				TraceManager.Fatal(message, ex);
				ex = ex.InnerException;
			}
		}

		private bool IsIdeWebCall(HttpApplication app)
		{
			try
			{
				// Any raw URL containing ".aspx", ignoring case, counts. "/Main.ASPX?x=1" is true
				// and a call to the .ashx download handler is false; any exception gives false.
				if (app != null)
					return app.Context.Request.RawUrl.ToLower().Contains(".aspx");

				return Request.RawUrl.ToLower().Contains(".aspx");
			}
			catch (Exception ex)
			{
				TraceManager.Error("Exception on IsIdeWebCall", ex);
				return false;
			}
		}
	}
}
