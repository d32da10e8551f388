using System;
using System.Text.RegularExpressions;
using Xunit;

namespace Parts.Tests
{
	/// <summary>
	/// Serves 447's query preview page through ASP.NET's own pipeline (HttpRuntime in an
	/// application domain over a folder with a web.config that maps querypreview.aspx to it).
	/// </summary>
	public class QueryPreviewPageTests
	{
		static AspNetSite StartSite()
		{
			return AspNetSite.Start<AspNetSite>("querypreview", "<configuration><system.web><httpHandlers>"
				+ "<add verb=\"*\" path=\"querypreview.aspx\" type=\"QueryViewer.Services.querypreview, Parts\" />"
				+ "</httpHandlers></system.web></configuration>");
		}

		[Fact]
		public void PageIsWrittenForTheAddressAndAjaxCallsNeedItsToken()
		{
			AspNetSite host = StartSite();
			string page = host.Process("querypreview.aspx", "ObjectName=Sales&ChartType=Bar&PageSize=20.5&Title=Sales%20%26%20Costs", "GET", null);
			Assert.StartsWith("200\n<!DOCTYPE html>", page);
			Assert.Contains("action=\"querypreview.aspx?ObjectName=Sales&Type=&ChartType=Bar&", page);
			Assert.Contains("PageSize=20&", page);
			Assert.Contains("<input type=\"hidden\" name=\"vTITLE\" id=\"vTITLE\" value=\"Sales &amp; Costs\"/>", page);
			Assert.EndsWith("</html>\n", page);

			string token = Regex.Match(page, "name=\"AJAX_SECURITY_TOKEN\" id=\"AJAX_SECURITY_TOKEN\" value=\"([^\"]+)\"").Groups[1].Value;
			string body = "{\"ObjectName\":\"Orders\",\"PageSize\":50}";
			Assert.Equal("403\n", host.Process("querypreview.aspx", "gxajaxEvt", "POST", body, AspNetSite.Ajax(null)));
			Assert.Equal("403\n", host.Process("querypreview.aspx", "gxajaxEvt", "POST", body, AspNetSite.Ajax(token.Substring(1) + "A")));
			string answer = host.Process("querypreview.aspx", "gxajaxEvt", "POST", body, AspNetSite.Ajax(token));
			Assert.StartsWith("200\n{\"gxValues\":", answer);
			Assert.Contains("\"AV46PreviewData\":{\"ObjectName\":\"Orders\"", answer);
		}
	}
}
