using System;
using Xunit;

namespace Parts.Tests
{
	/// <summary>
	/// Serves 456's query viewer component through ASP.NET's own pipeline (HttpRuntime in an
	/// application domain over a folder with a web.config that maps queryviewer.aspx to it).
	/// </summary>
	public class QueryViewerPageTests
	{
		public class Site : AspNetSite
		{
			/// <summary>The page's AJAX token, as the runtime signs it (the component sends none).</summary>
			public string Token()
			{
				return new QueryViewer.Services.queryviewer(new GeneXus.Application.GxContext()).GetSecureSignedToken("", "QueryViewer");
			}
		}

		[Fact]
		public void ComponentIsWrittenForTheAddressAndAjaxCallsNeedItsToken()
		{
			Site host = AspNetSite.Start<Site>("queryviewer", "<configuration><system.web><httpHandlers>"
				+ "<add verb=\"*\" path=\"queryviewer.aspx\" type=\"QueryViewer.Services.queryviewer, Parts\" />"
				+ "</httpHandlers></system.web></configuration>");

			string page = host.Process("queryviewer.aspx", "Sales,Chart,Bar,600,400,Arial,12,true,30,Rows,InSeparateCharts,Rotated,false,true,Month,Total,Values,Vertical,false,,false,false,en", "GET", null);
			Assert.StartsWith("200\n", page);
			Assert.Contains("action=\"queryviewer.aspx?Sales,Chart,Bar,600,400,Arial,12,true,30,Rows,", page);
			Assert.Contains("<input type=\"hidden\" name=\"QUERYVIEWER1_Fontfamily\" id=\"QUERYVIEWER1_Fontfamily\" value=\"Arial\"/>", page);
			Assert.Contains("<input type=\"hidden\" name=\"QUERYVIEWER1_Fontsize\" id=\"QUERYVIEWER1_Fontsize\" value=\"12\"/>", page);
			Assert.Contains("<div class=\"gx_usercontrol\" id=\"QUERYVIEWER1Container\"></div>", page);
			Assert.EndsWith("</html>\n", page);

			string body = "{\"ObjectName\":\"Orders\",\"FontFamily\":\"Tahoma\",\"FontSize\":9}";
			string token = host.Token();
			Assert.Equal("403\n", host.Process("queryviewer.aspx", "gxajaxEvt", "POST", body, AspNetSite.Ajax(null)));
			Assert.Equal("403\n", host.Process("queryviewer.aspx", "gxajaxEvt", "POST", body, AspNetSite.Ajax(token.Substring(1) + "A")));
			string answer = host.Process("queryviewer.aspx", "gxajaxEvt", "POST", body, AspNetSite.Ajax(token));
			Assert.StartsWith("200\n{\"gxValues\":", answer);
			Assert.Contains("\"QUERYVIEWER1\":{\"ObjectName\":\"Orders\",\"Type\":\"\",\"ChartType\":\"\",\"Width\":\"\",\"Height\":\"\",\"FontFamily\":\"Tahoma\",\"FontSize\":\"9\"", answer);
		}
	}
}
