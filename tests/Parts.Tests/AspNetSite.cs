using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Hosting;

namespace Parts.Tests
{
	/// <summary>
	/// A web application folder (the test's dlls in bin/ and the web.config given) served through
	/// ASP.NET's own pipeline: HttpRuntime in an application domain over that folder, as a web
	/// server runs it.
	/// </summary>
	public class AspNetSite : MarshalByRefObject
	{
		class Request : SimpleWorkerRequest
		{
			readonly string page, method, body;
			readonly string[] headers;
			public int Status;
			public Request(string page, string query, TextWriter output, string method, string body, string[] headers) : base(page, query, output)
			{
				this.page = page; this.method = method; this.body = body; this.headers = headers;
			}
			// The whole address is the path (the worker request would take rest/a/b as the file rest).
			public override string GetUriPath() => "/" + page;
			public override string GetFilePath() => "/" + page;
			public override string GetPathInfo() => "";
			public override string GetHttpVerbName() => method;
			public override byte[] GetPreloadedEntityBody() => body == null ? null : Encoding.UTF8.GetBytes(body);
			public override bool IsEntireEntityBodyIsPreloaded() => body != null;
			public override string GetKnownRequestHeader(int index)
			{
				if (body != null && index == HeaderContentType) return headers != null && Array.IndexOf(headers, "Content-Type") is int i && i >= 0 ? headers[i + 1] : body.StartsWith("{") ? "application/json" : "application/x-www-form-urlencoded";
				if (body != null && index == HeaderContentLength) return Encoding.UTF8.GetByteCount(body).ToString();
				return base.GetKnownRequestHeader(index);
			}
			public override string[][] GetUnknownRequestHeaders()
			{
				List<string[]> list = new List<string[]>();
				for (int i = 0; i + 1 < headers.Length; i += 2)
					list.Add(new[] { headers[i], headers[i + 1] });
				return list.ToArray();
			}
			public override void SendStatus(int statusCode, string statusDescription) { Status = statusCode; base.SendStatus(statusCode, statusDescription); }
		}

		/// <summary>The status and body of the answer to a request for the page ("name.aspx",
		/// "rest/a/name") with its query string, verb, body (JSON, or a posted form) and other
		/// headers (name, value, …).</summary>
		public string Process(string page, string query, string method, string body, params string[] headers)
		{
			StringWriter output = new StringWriter();
			Request request = new Request(page, query, output, method, body, headers);
			HttpRuntime.ProcessRequest(request);
			return request.Status + "\n" + output;
		}

		/// <summary>The headers of an AJAX call, with the page's token when one is given.</summary>
		public static string[] Ajax(string token)
		{
			return token == null ? new[] { "X-Requested-With", "XMLHttpRequest" }
				: new[] { "X-Requested-With", "XMLHttpRequest", "AJAX_SECURITY_TOKEN", token };
		}

		/// <summary>A site over the repository's server/web.config, as server/start serves it.</summary>
		public static AspNetSite StartServer(string name)
		{
			return StartServer<AspNetSite>(name, "");
		}

		/// <summary>The same site with more handlers (their &lt;add&gt; elements) mapped first.</summary>
		public static T StartServer<T>(string name, string handlers) where T : AspNetSite
		{
			string root = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(root, "server", "web.config")))
				root = Path.GetDirectoryName(root.TrimEnd('/'));
			return Start<T>(name, File.ReadAllText(Path.Combine(root, "server", "web.config")).Replace("<httpHandlers>", "<httpHandlers>" + handlers));
		}

		/// <summary>Makes the folder and starts the application over it.</summary>
		public static T Start<T>(string name, string webConfig) where T : AspNetSite
		{
			string site = Path.Combine(Path.GetTempPath(), name + "-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(site, "bin"));
			// The dlls, and the native stand-ins (lib*.so) that their DllImports load from beside them.
			foreach (string dll in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll").Concat(Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "lib*.so")))
				File.Copy(dll, Path.Combine(site, "bin", Path.GetFileName(dll)));
			File.WriteAllText(Path.Combine(site, "web.config"), webConfig);
			return (T)ApplicationHost.CreateApplicationHost(typeof(T), "/", site);
		}
	}
}
