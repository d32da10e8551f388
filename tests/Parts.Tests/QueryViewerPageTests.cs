using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Hosting;
using Xunit;

namespace Parts.Tests
{
	/// <summary>
	/// Serves 456's query viewer component through ASP.NET's own pipeline (HttpRuntime in an
	/// application domain over a folder with a web.config that maps queryviewer.aspx to it).
	/// </summary>
	public class QueryViewerPageTests
	{
		public class Host : MarshalByRefObject
		{
			class Request : SimpleWorkerRequest
			{
				readonly string method, body, token;
				public int Status;
				public Request(string query, TextWriter output, string method, string body, string token) : base("queryviewer.aspx", query, output)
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

			/// <summary>The page's AJAX token, as the runtime signs it (the component sends none).</summary>
			public string Token()
			{
				return new QueryViewer.Services.queryviewer(new GeneXus.Application.GxContext()).GetSecureSignedToken("", "QueryViewer");
			}
		}

		[Fact]
		public void ComponentIsWrittenForTheAddressAndAjaxCallsNeedItsToken()
		{
			string site = Path.Combine(Path.GetTempPath(), "queryviewer-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(site, "bin"));
			foreach (string dll in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
				File.Copy(dll, Path.Combine(site, "bin", Path.GetFileName(dll)));
			File.WriteAllText(Path.Combine(site, "web.config"), "<configuration><system.web><httpHandlers>"
				+ "<add verb=\"*\" path=\"queryviewer.aspx\" type=\"QueryViewer.Services.queryviewer, Parts\" />"
				+ "</httpHandlers></system.web></configuration>");
			Host host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", site);

			string page = host.Process("Sales,Chart,Bar,600,400,Arial,12,true,30,Rows,InSeparateCharts,Rotated,false,true,Month,Total,Values,Vertical,false,,false,false,en", "GET", null, null);
			Assert.StartsWith("200\n", page);
			Assert.Contains("action=\"queryviewer.aspx?Sales,Chart,Bar,600,400,Arial,12,true,30,Rows,", page);
			Assert.Contains("<input type=\"hidden\" name=\"QUERYVIEWER1_Fontfamily\" id=\"QUERYVIEWER1_Fontfamily\" value=\"Arial\"/>", page);
			Assert.Contains("<input type=\"hidden\" name=\"QUERYVIEWER1_Fontsize\" id=\"QUERYVIEWER1_Fontsize\" value=\"12\"/>", page);
			Assert.Contains("<div class=\"gx_usercontrol\" id=\"QUERYVIEWER1Container\"></div>", page);
			Assert.EndsWith("</html>\n", page);

			string body = "{\"ObjectName\":\"Orders\",\"FontFamily\":\"Tahoma\",\"FontSize\":9}";
			string token = host.Token();
			Assert.Equal("403\n", host.Process("gxajaxEvt", "POST", body, null));
			Assert.Equal("403\n", host.Process("gxajaxEvt", "POST", body, token.Substring(1) + "A"));
			string answer = host.Process("gxajaxEvt", "POST", body, token);
			Assert.StartsWith("200\n{\"gxValues\":", answer);
			Assert.Contains("\"QUERYVIEWER1\":{\"ObjectName\":\"Orders\",\"Type\":\"\",\"ChartType\":\"\",\"Width\":\"\",\"Height\":\"\",\"FontFamily\":\"Tahoma\",\"FontSize\":\"9\"", answer);
		}
	}
}
