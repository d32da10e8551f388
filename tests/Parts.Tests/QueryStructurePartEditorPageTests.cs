using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Programs;
using Jalnora.NormeTra;
using Xunit;

namespace Parts.Tests
{
	/// <summary>
	/// Serves 429's query structure editor (issue 18) through ASP.NET's own pipeline, as a page holds
	/// it (prefix W0001): loaded by name, given its query, output format and drop-sector state and
	/// drawn on a GET; a POST hands it the posted event.
	/// </summary>
	public class QueryStructurePartEditorPageTests
	{
		public class Host : IHttpHandler, System.Web.SessionState.IRequiresSessionState
		{
			public bool IsReusable => false;

			public void ProcessRequest(HttpContext http)
			{
				GxContext context = new GxContext();
				GXWebComponent editor = GXHttpHandler.getWebComponent(typeof(gxquerymasterpage), "GeneXus.Programs", "querystructureparteditor", new object[] { context });
				editor.ComponentInit();
				if (http.Request.HttpMethod == "POST")
				{
					editor.componentprocess("W0001", "", http.Request.Form["_EventName"].Substring("W0001".Length));
					http.Response.Write(context.getJSONResponse());
					return;
				}
				editor.setjustcreated();
				editor.componentprepare(new object[] { "W0001", "", new SdtGxQueryObject(context), new SdtGxQuery_OutputFormat(context), false, new SdtQryStructureInitializationInfo(context), 7L });
				editor.componentdraw();
			}
		}

		[Fact]
		public void EventOfItsPrefixIsProcessedAndItsDrawRunsTheRefreshEvent()
		{
			AspNetSite host = AspNetSite.Start<AspNetSite>("querystructureparteditor", "<configuration><system.web><hostingEnvironment shadowCopyBinAssemblies=\"false\" /><httpHandlers>"
				+ "<add verb=\"*\" path=\"structurehost.aspx\" type=\"Parts.Tests.QueryStructurePartEditorPageTests+Host, Parts.Tests\" />"
				+ "</httpHandlers></system.web></configuration>");

			string answer = host.Process("structurehost.aspx", "", "POST", "_EventName=W0001ELSCR.",
				"Content-Type", "application/x-www-form-urlencoded", "X-Requested-With", "XMLHttpRequest");
			Assert.StartsWith("200\n", answer);
			Assert.Contains("\"W0001GX_FocusControl\":\"W0001vISDEFAULTOUTPUTFORMAT\"", answer);

			// Drawing runs the Refresh event first; it reads the output format's type, which a format
			// that no query structure made does not have.
			string page = host.Process("structurehost.aspx", "", "GET", null);
			Assert.StartsWith("500\n", page);
			Assert.Contains("Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_OutputFormat.get_OutputType", page);
			Assert.Contains("GeneXus.Programs.querystructureparteditor.E110L2", page);
		}

		[Fact]
		public void DefaultStructureIsTheAttributeAloneOrItsSumOrCount()
		{
			GxContext context = new GxContext();
			foreach (string structure in new[] { "CustomerName", "Sum(InvoiceTotal)", "Count(CustomerId) " })
			{
				new isstructuredefault(context).execute(structure, out bool isDefault);
				Assert.True(isDefault, structure);
			}
			foreach (string structure in new[] { "InvoiceTotal * 2", "Average(InvoiceTotal)", "Sum(InvoiceTotal) + 1", "" })
			{
				new isstructuredefault(context).execute(structure, out bool isDefault);
				Assert.False(isDefault, structure);
			}
		}
	}
}
