// Stand-in for GeneXus.Utils.GxRestService of GxClasses.dll, the runtime library of the generated
// programs: the base of the generated REST services (WCF endpoints run in the ASP.NET context).
using System;
using System.Net;
using System.Web;
using GeneXus.Application;

namespace GeneXus.Utils
{
	public class GxRestService : System.Web.SessionState.IRequiresSessionState
	{
		protected IGxContext context;
		/// <summary>Whether the worker closes the context's connections in its own cleanup.</summary>
		protected bool RunAsMain = true;
		string objectName;

		/// <summary>Takes the name of the object the call runs and the request's headers; the
		/// answer is not cached.</summary>
		protected void ProcessHeaders(string name)
		{
			objectName = name;
			HttpContext.Current?.Response.Cache.SetCacheability(HttpCacheability.NoCache);
		}

		/// <summary>Turns a failure into an HTTP 500 answer whose body is the error as JSON.</summary>
		protected void WebException(Exception e)
		{
			HttpResponse response = HttpContext.Current?.Response;
			if (response == null)
				throw new InvalidOperationException(objectName, e);
			response.StatusCode = (int)HttpStatusCode.InternalServerError;
			response.ContentType = "application/json";
			response.Write("{\"error\":{\"code\":\"500\",\"message\":" + JsonString(e.Message) + "}}");
		}

		static string JsonString(string text)
		{
			return "\"" + (text ?? string.Empty).Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n") + "\"";
		}

		protected void Cleanup()
		{
			objectName = null;
		}
	}
}
