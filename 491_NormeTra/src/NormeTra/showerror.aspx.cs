/*
 * Shows the exception left by the application error handler. The title is localized to the
 * configured culture, and the message and stack trace of the exception and of every inner
 * exception are listed as HTML. Whatever happens, the response ends with status 306.
 */
using System;
using System.Globalization;
using System.Text;
using System.Web;
using Jalnora.Common.Localization;
using Jalnora.Common.Tracing;
using NormeTra.Common;
using NormeTra.Resources;

namespace NormeTra
{
	public partial class showerror : System.Web.UI.Page
	{
		private const string ExceptionTemplate = @"<br/> <b>{0}</b> <br/> {1} <br/>";
		protected void Page_Load(object sender, EventArgs e)
		{
			try
			{
				// Set before reading Messages, so the title comes from the configured culture.
				CachingResourceManager.CurrentUICulture = CultureInfo.GetCultureInfo(GXServicesHelper.Culture);

				if (!IsPostBack)
				{
					lblTitle.Text = NormeTra.Resources.Messages.ExceptionTitle;
				}
				Exception exEx = Session["gx_ex"] as Exception;
				// The session is tried first, and application state is the fallback.
				if (exEx == null)
					exEx = Application.Get("gx_ex") as Exception;
				if (exEx != null)
				{
					ShowException(exEx);
				}
			}
			catch (Exception ex)
			{
				TraceManager.Error("Could not show exception message", ex);
			}
			finally
			{
				Response.StatusCode = 306;
				Response.Status = "306 show error page";
			}
		}

		private void ShowException(Exception ex)
		{
			StringBuilder sb = new StringBuilder();
			// Adds one block per exception, outermost first, each with its message in bold above
			// its stack trace.
			sb.AppendFormat(ExceptionTemplate, ex.Message, ex.StackTrace);
			Exception inner = ex.InnerException;
			while (inner != null)
			{
				sb.AppendFormat(ExceptionTemplate, inner.Message, inner.StackTrace);
				inner = inner.InnerException;
			}
			lblMessage.Text = HttpUtility.HtmlDecode(sb.ToString());
		}
	}
}

namespace NormeTra.Resources
{
	public class Util
	{
		/// <summary>
		/// The same key that Global.Application_Error writes and Page_Load reads as a literal.
		/// </summary>
		public const string GX_EX = "gx_ex";
	}
}
