// Stand-in for GeneXus.Http.GXHttpHandler of GxClasses.dll, the runtime library of the generated
// programs: the base of the generated web panels, an ASP.NET handler that reads the request's
// parameters and runs the panel's webExecute.
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Encryption;

namespace GeneXus.Http
{
	public abstract class GXHttpHandler : IHttpHandler
	{
		protected IGxContext context;
		public bool IsMain = true;
		HttpContext httpContext;

		public virtual bool IsReusable => false;

		public void ProcessRequest(HttpContext httpContext)
		{
			this.httpContext = httpContext;
			webExecute();
		}

		HttpRequest Request => (httpContext ?? HttpContext.Current)?.Request;

		public abstract void webExecute();
		public virtual void initialize() { }
		public virtual void cleanup() { }
		public virtual void initialize_properties() { }
		public virtual void setparameters(object[] obj) { }
		public virtual void InitializeDynEvents() { }
		protected virtual void createObjects() { }
		protected virtual void ExecutePrivate() { }
		public virtual string getresponse(string sGXDynURL) => string.Empty;
		public virtual string GetPgmname() => GetType().Name;
		public virtual string GetPgmdesc() => GetType().Name;
		protected virtual bool IsSpaSupported() => false;
		public virtual bool SupportAjaxEvent() => false;
		public virtual string AjaxOnSessionTimeout() => "Ignore";

		/// <summary>A named parameter of the query string ("?Name=value").</summary>
		public string GetPar(string name)
		{
			return Request?.QueryString[name] ?? string.Empty;
		}

		/// <summary>The first parameter: by its name when the query string names it, else the first
		/// positional one ("?value1,value2").</summary>
		public string GetFirstPar(string name)
		{
			HttpRequest request = Request;
			if (request == null)
				return string.Empty;
			string named = request.QueryString[name];
			if (named != null)
				return named;
			string query = request.Url.Query.TrimStart('?');
			int comma = query.IndexOf(',');
			return HttpUtility.UrlDecode(comma < 0 ? query : query.Substring(0, comma));
		}

		public string Encrypt64(string value, string key) => CryptoImpl.Encrypt64(value, key);
		public string Decrypt64(string value, string key) => CryptoImpl.Decrypt64(value, key);

		/// <summary>Ends the response of the request this handler serves.</summary>
		public void ExitApp()
		{
			(httpContext ?? HttpContext.Current)?.ApplicationInstance?.CompleteRequest();
		}
	}
}
