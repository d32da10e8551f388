using System;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Hosting;
using Xunit;

namespace Parts.Tests
{
	/// <summary>
	/// Serves the query server's web application through ASP.NET's own pipeline (HttpRuntime in an
	/// application domain over a folder with server/web.config), as the server runs it: URLs reach
	/// the generated programs through the runtime's handler factory.
	/// </summary>
	public class QueryServerHostTests
	{
		public class Host : MarshalByRefObject
		{
			class Request : SimpleWorkerRequest
			{
				readonly string page, method, body;
				public int Status;
				public Request(string page, string query, TextWriter output, string method, string body) : base(page, query, output)
				{
					this.page = page; this.method = method; this.body = body;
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
					if (body != null && index == HeaderContentType) return "application/json";
					if (body != null && index == HeaderContentLength) return Encoding.UTF8.GetByteCount(body).ToString();
					return base.GetKnownRequestHeader(index);
				}
				public override void SendStatus(int statusCode, string statusDescription) { Status = statusCode; base.SendStatus(statusCode, statusDescription); }
			}

			public string Process(string page, string query, string method, string body)
			{
				StringWriter output = new StringWriter();
				Request request = new Request(page, query, output, method, body);
				HttpRuntime.ProcessRequest(request);
				return request.Status + "\n" + output;
			}
		}

		static Host StartSite()
		{
			string root = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(root, "server", "web.config")))
				root = Path.GetDirectoryName(root.TrimEnd('/'));
			string site = Path.Combine(Path.GetTempPath(), "queryserver-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(site, "bin"));
			foreach (string dll in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
				File.Copy(dll, Path.Combine(site, "bin", Path.GetFileName(dll)));
			File.Copy(Path.Combine(root, "server", "web.config"), Path.Combine(site, "web.config"));
			return (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", site);
		}

		[Fact]
		public void RestServiceByUrlAnswersItsOutParametersAsJson()
		{
			Host host = StartSite();
			Assert.Equal("200\n{}", host.Process("rest/chatbot/context/setcontextvalue", "", "POST", "{\"Instance\":\"demo\",\"Parameter\":\"City\",\"ParameterValue\":\"Montevideo\"}"));
			Assert.Equal("200\n{\"Messages\":[],\"ParameterValue\":\"Montevideo\"}", host.Process("rest/chatbot/context/getcontextvalue", "", "POST", "{\"Instance\":\"demo\",\"Parameter\":\"City\"}"));
		}

		[Fact]
		public void UnknownServiceIsNotFound()
		{
			Assert.StartsWith("404\n", StartSite().Process("rest/chatbot/context/nosuchservice", "", "POST", "{}"));
		}

		[Fact]
		public void PageByUrlIsServedAndItsSignInRefusesAnonymousCallers()
		{
			Host host = StartSite();
			Assert.StartsWith("200\n<!DOCTYPE html>", host.Process("querypreview.aspx", "ObjectName=Sales", "GET", null));
			Assert.Equal("401\n", host.Process("aadjustpictureajax.aspx", "N,ZZZ9.99", "GET", null));
		}
	}
}
