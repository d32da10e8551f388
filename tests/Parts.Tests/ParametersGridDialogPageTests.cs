using System;
using System.Web;
using Xunit;

namespace Parts.Tests
{
	/// <summary>
	/// 912's parameters dialog, a web component, held by a page as the generated holding pages
	/// hold one (prepare, start and draw it under its prefix; route a posted event of that prefix
	/// to it), served through ASP.NET's own pipeline (issue 18). Served alone it asks for a
	/// signed-in caller, which the runtime's stand-in refuses.
	/// </summary>
	public class ParametersGridDialogPageTests
	{
		public class HoldingPage : IHttpHandler
		{
			public bool IsReusable => false;

			public void ProcessRequest(HttpContext http)
			{
				GeneXus.Application.GxContext context = new GeneXus.Application.GxContext();
				GeneXus.Programs.parametersgriddialog dialog = new GeneXus.Programs.parametersgriddialog(context);
				dialog.ComponentInit();
				string evt = http.Request.Form["_EventName"];
				if (string.IsNullOrEmpty(evt))
				{
					dialog.componentprepare(new object[] { "W0002", "" });
					dialog.componentstart();
					dialog.componentdraw();
				}
				else
				{
					dialog.componentprocess("W0002", "", evt.Substring("W0002".Length));
					http.Response.Write(context.getJSONResponse());
				}
			}
		}

		[Fact]
		public void DrawHidesTheLinesThatNoParameterFillsAndTheRefreshEventAnswersTheirProperties()
		{
			AspNetSite host = AspNetSite.Start<AspNetSite>("parametersgriddialog", "<configuration><system.web><httpHandlers>"
				+ "<add verb=\"*\" path=\"parametersgriddialog.aspx\" type=\"GeneXus.Programs.parametersgriddialog, Parts\" />"
				+ "<add verb=\"*\" path=\"holder.aspx\" type=\"Parts.Tests.ParametersGridDialogPageTests+HoldingPage, Parts.Tests\" />"
				+ "</httpHandlers></system.web></configuration>");
			Assert.StartsWith("302\n", host.Process("parametersgriddialog.aspx", "dyncomponent,W0002,", "GET", null));

			string page = host.Process("holder.aspx", "", "GET", null);
			Assert.StartsWith("200\n", page);
			Assert.Contains("<table id=\"W0002TABLELINE1\" data-name=\"W0002TABLELINE1\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\" class=\"Table\" style=\"display:none;\" >", page);
			Assert.Contains("<table id=\"W0002TABLEPARDSC1\" data-name=\"W0002TABLEPARDSC1\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\" class=\"Table\" style=\"width:200px\" >", page);
			Assert.Contains("<input type=\"text\" id=\"W0002vPARINTEGER10\" name=\"W0002vPARINTEGER10\" value=\"0\"", page);
			Assert.Contains("<input type=\"button\" id=\"W0002BUTTONOK\" name=\"W0002BUTTONOK\" value=\"GXQUERY_MSG_OK\"", page);
			Assert.Contains("<div class=\"gx_usercontrol\" id=\"W0002DISPATCHERContainer\"></div>", page);

			string answer = host.Process("holder.aspx", "", "POST", "_EventName=W0002EREFRESH.", AspNetSite.Ajax(null));
			Assert.StartsWith("200\n{", answer);
			Assert.Contains("\"W0002W0002TABLELINE10\":{\"Visible\":\"0\"}", answer);
			Assert.Contains("\"W0002W0002TABLEPARDSC10\":{\"Width\":\"200\"}", answer);
			Assert.Contains("\"W0002W0002BUTTONCANCEL\":{\"Caption\":\"GXQUERY_MSG_Cancel\",\"Tooltiptext\":\"GXQUERY_MSG_Cancel\"}", answer);
		}
	}
}
