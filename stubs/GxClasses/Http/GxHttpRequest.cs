// Stand-in for GeneXus.Http.Server.GxHttpRequest of GxClasses.dll, the runtime library of the
// generated programs: the request the program runs in, read from the ASP.NET context.
using System.IO;
using System.Web;
using GeneXus.Application;

namespace GeneXus.Http.Server
{
	public class GxHttpRequest
	{
		readonly IGxContext context;

		public GxHttpRequest(IGxContext context)
		{
			this.context = context;
		}

		static HttpRequest Request => HttpContext.Current?.Request;

		public string Method => Request?.HttpMethod ?? string.Empty;
		public string ServerHost => Request?.Url.Host ?? string.Empty;
		public int ServerPort => Request?.Url.Port ?? 0;
		/// <summary>1 when the request came over https.</summary>
		public short Secure => (short)(Request != null && Request.IsSecureConnection ? 1 : 0);
		/// <summary>The application's path, ending with a slash.</summary>
		public string ScriptPath => Request == null ? string.Empty : Request.ApplicationPath.TrimEnd('/') + "/";

		/// <summary>The address of the application: scheme, host, port and its path, ending with a slash.</summary>
		public string BaseURL => Request == null ? string.Empty : Request.Url.GetLeftPart(System.UriPartial.Authority) + ScriptPath;
		/// <summary>The name of the page or program requested, the part of the path after the application's path.</summary>
		public string ScriptName => Request == null ? string.Empty : Request.AppRelativeCurrentExecutionFilePath.TrimStart('~', '/');
		/// <summary>The query string, without its leading "?".</summary>
		public string QueryString => Request == null ? string.Empty : Request.Url.Query.TrimStart('?');

		/// <summary>A header of the request ("" when it has none).</summary>
		public string GetHeader(string name)
		{
			return Request?.Headers[name] ?? string.Empty;
		}

		/// <summary>A form or query string value; "POSTDATA" gives the request's body.</summary>
		public string GetValue(string name)
		{
			HttpRequest request = Request;
			if (request == null)
				return string.Empty;
			if (name == "POSTDATA")
			{
				request.InputStream.Position = 0;
				using (StreamReader reader = new StreamReader(request.InputStream, request.ContentEncoding, true, 4096, true))
					return reader.ReadToEnd();
			}
			return request.Params[name] ?? string.Empty;
		}
	}
}
