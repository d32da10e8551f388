using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Programs;
using Xunit;

namespace Parts.Tests
{
	/// <summary>
	/// Serves 918's properties window as 823's master page holds it (its east slot, prefix
	/// MPW0011), through ASP.NET's own pipeline: the host takes the master page's steps for that
	/// slot alone (the master page is drawn by its panel, 812's GXquery, which is not built): a GET
	/// draws the component, a POST hands it the posted event.
	/// </summary>
	public class PropertiesWindowPageTests
	{
		public class Host : IHttpHandler, System.Web.SessionState.IRequiresSessionState
		{
			public bool IsReusable => false;

			public void ProcessRequest(HttpContext http)
			{
				GxContext context = new GxContext();
				GXWebComponent east = GXHttpHandler.getWebComponent(typeof(gxquerymasterpage), "GeneXus.Programs", "propertieswindow", new object[] { context });
				east.ComponentInit();
				if (http.Request.HttpMethod == "POST")
				{
					east.componentprocess("MPW0011", "", http.Request.Form["_EventName"].Substring("MPW0011".Length));
					http.Response.Write(context.getJSONResponse());
					return;
				}
				east.setjustcreated();
				east.componentprepare(new object[] { "MPW0011", "", new Jalnora.GXquery.SD.SdtGXqueryContext(context) });
				east.componentbind(new object[] { "" });
				east.componentdraw();
			}
		}

		[Fact]
		public void EventOfItsPrefixIsProcessedAndItsDrawStopsAtTheQueryServersLicenceCheck()
		{
			AspNetSite host = AspNetSite.Start<AspNetSite>("propertieswindow", "<configuration><system.web><hostingEnvironment shadowCopyBinAssemblies=\"false\" /><httpHandlers>"
				+ "<add verb=\"*\" path=\"gxquerymasterpage.aspx\" type=\"Parts.Tests.PropertiesWindowPageTests+Host, Parts.Tests\" />"
				+ "</httpHandlers></system.web></configuration>");

			string answer = host.Process("gxquerymasterpage.aspx", "", "POST", "_EventName=MPW0011ELSCR.",
				"Content-Type", "application/x-www-form-urlencoded", "X-Requested-With", "XMLHttpRequest");
			Assert.StartsWith("200\n", answer);
			Assert.Contains("\"MPW0011GX_FocusControl\":\"MPW0011vMETAID\"", answer);

			// Drawing runs the Refresh event first; its property definitions ask the query context,
			// whose licence check (no licence from the protection stand-ins) stops the page.
			string page = host.Process("gxquerymasterpage.aspx", "", "GET", null);
			Assert.StartsWith("500\n", page);
			Assert.Contains("Jalnora.Core.Connector.GetDorveLiaLicense", page);
			Assert.Contains("GeneXus.Programs.propertieswindow.E110A2", page);
		}
	}
}
