using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Hosting;
using Xunit;

namespace Parts.Tests
{
	/// <summary>
	/// Serves 447's query preview page through ASP.NET's own pipeline (HttpRuntime in an
	/// application domain over a folder with a web.config that maps querypreview.aspx to it).
	/// </summary>
	public class QueryPreviewPageTests
	{
		public class Host : MarshalByRefObject
		{
			class Request : SimpleWorkerRequest
			{
				readonly string method, body, token;
				public int Status;
				public Request(string query, TextWriter output, string method, string body, string token) : base("querypreview.aspx", query, output)
				{
					this.method = method; this.body = body; this.token = token;
				}
				public override string GetHttpVerbName() => method;
				public override byte[] GetPreloadedEntityBody() => body == null ? null : Encoding.UTF8.GetBytes(body);
				public override bool IsEntireEntityBodyIsPreloaded() => body != null;
				public override string GetKnownRequestHeader(int index)
				{
					if (body != null && index == HeaderContentType) return "application/json";
					if (body != null && index == HeaderContentLength) return Encoding.UTF8.GetByteCount(body).ToString();
					return base.GetKnownRequestHeader(index);
				}
				public override string[][] GetUnknownRequestHeaders()
				{
					List<string[]> headers = new List<string[]>();
					if (body != null) headers.Add(new[] { "X-Requested-With", "XMLHttpRequest" });
					if (token != null) headers.Add(new[] { "AJAX_SECURITY_TOKEN", token });
					return headers.ToArray();
				}
				public override void SendStatus(int statusCode, string statusDescription) { Status = statusCode; base.SendStatus(statusCode, statusDescription); }
			}

			public string Process(string query, string method, string body, string token)
			{
				StringWriter output = new StringWriter();
				Request request = new Request(query, output, method, body, token);
				HttpRuntime.ProcessRequest(request);
				return request.Status + "\n" + output;
			}
		}

		static Host StartSite()
		{
			string site = Path.Combine(Path.GetTempPath(), "querypreview-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(site, "bin"));
			foreach (string dll in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
				File.Copy(dll, Path.Combine(site, "bin", Path.GetFileName(dll)));
			File.WriteAllText(Path.Combine(site, "web.config"), "<configuration><system.web><httpHandlers>"
				+ "<add verb=\"*\" path=\"querypreview.aspx\" type=\"QueryViewer.Services.querypreview, Parts\" />"
				+ "</httpHandlers></system.web></configuration>");
			return (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", site);
		}

		[Fact]
		public void PageIsWrittenForTheAddressAndAjaxCallsNeedItsToken()
		{
			Host host = StartSite();
			string page = host.Process("ObjectName=Sales&ChartType=Bar&PageSize=20.5&Title=Sales%20%26%20Costs", "GET", null, null);
			Assert.StartsWith("200\n<!DOCTYPE html>", page);
			Assert.Contains("action=\"querypreview.aspx?ObjectName=Sales&Type=&ChartType=Bar&", page);
			Assert.Contains("PageSize=20&", page);
			Assert.Contains("<input type=\"hidden\" name=\"vTITLE\" id=\"vTITLE\" value=\"Sales &amp; Costs\"/>", page);
			Assert.EndsWith("</html>\n", page);

			string token = Regex.Match(page, "name=\"AJAX_SECURITY_TOKEN\" id=\"AJAX_SECURITY_TOKEN\" value=\"([^\"]+)\"").Groups[1].Value;
			string body = "{\"ObjectName\":\"Orders\",\"PageSize\":50}";
			Assert.Equal("403\n", host.Process("gxajaxEvt", "POST", body, null));
			Assert.Equal("403\n", host.Process("gxajaxEvt", "POST", body, token.Substring(1) + "A"));
			string answer = host.Process("gxajaxEvt", "POST", body, token);
			Assert.StartsWith("200\n{\"gxValues\":", answer);
			Assert.Contains("\"AV46PreviewData\":{\"ObjectName\":\"Orders\"", answer);
		}
	}
}
