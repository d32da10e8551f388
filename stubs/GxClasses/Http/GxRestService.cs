// Stand-in for GeneXus.Utils.GxRestService of GxClasses.dll, the runtime library of the generated
// programs: the base of the generated REST services (WCF endpoints run in the ASP.NET context).
using System;
using System.Net;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;

namespace GeneXus.Utils
{
	public class GxRestService : System.Web.SessionState.IRequiresSessionState
	{
		protected IGxContext context;

		/// <summary>The service's context for the request, made as the generated handlers make theirs.</summary>
		public GxRestService()
		{
			context = new GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
		}
		/// <summary>Whether the worker closes the context's connections in its own cleanup.</summary>
		protected bool RunAsMain = true;
		string objectName;
		/// <summary>The prefix of the permission names of the service's objects (its callers set it).</summary>
		protected string permissionPrefix;

		/// <summary>Whether the service asks its caller to be authenticated (a service overrides it).</summary>
		protected virtual bool IntegratedSecurityEnabled => false;
		protected virtual GAMSecurityLevel IntegratedSecurityLevel => GAMSecurityLevel.SecurityLow;

		/// <summary>A service without integrated security needs no caller; one with it is refused
		/// (401), since this stand-in has no security server to check the caller's token against.</summary>
		protected bool IsAuthenticated()
		{
			if (!IntegratedSecurityEnabled)
				return true;
			HttpResponse response = HttpContext.Current?.Response;
			if (response != null)
				response.StatusCode = (int)HttpStatusCode.Unauthorized;
			return false;
		}

		/// <summary>Takes the name of the object the call runs and the request's headers; the
		/// answer is not cached. The call goes on (true).</summary>
		protected bool ProcessHeaders(string name)
		{
			objectName = name;
			HttpContext.Current?.Response.Cache.SetCacheability(HttpCacheability.NoCache);
			return true;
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

		/// <summary>Keeps an uploaded file in the temporary folder and answers its id as JSON
		/// ({"object_id":"gxupload:..."}), by which a later call names it.</summary>
		protected void UploadImpl(System.IO.Stream stream)
		{
			string id = Guid.NewGuid().ToString("N");
			string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "gxupload");
			System.IO.Directory.CreateDirectory(folder);
			using (System.IO.FileStream file = System.IO.File.Create(System.IO.Path.Combine(folder, id)))
				stream.CopyTo(file);
			HttpResponse response = HttpContext.Current?.Response;
			if (response == null)
				return;
			response.ContentType = "application/json";
			response.Write("{\"object_id\":\"gxupload:" + id + "\"}");
		}
	}
}
