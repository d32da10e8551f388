using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Programs;
using Xunit;

namespace Parts.Tests
{
	/// <summary>
	/// Issue 18's knowledge-base panels, served through ASP.NET's own pipeline: alone, as the page
	/// asks for one ("dyncomponent"), and inside a holding page, as a host draws a component.
	/// </summary>
	public class KnowledgeBasePanelsPageTests
	{
		/// <summary>A holding page: makes the component named by the query in the request's context
		/// and prepares, starts and draws it under the prefix W0010.</summary>
		public class Host : IHttpHandler
		{
			public bool IsReusable => false;
			public void ProcessRequest(HttpContext http)
			{
				Type type = typeof(selectkbobjectdialog).Assembly.GetType("GeneXus.Programs." + http.Request.Url.Query.TrimStart('?'));
				GXWebComponent component = (GXWebComponent)Activator.CreateInstance(type, new object[] { new GxContext() });
				component.ComponentInit();
				component.setjustcreated();
				component.componentprepare(new object[] { "W0010", "" });
				component.componentstart();
				component.componentdraw();
			}
		}

		/// <summary>The server's web application (server/web.config: its settings and data stores),
		/// with the component's address and the holding page mapped.</summary>
		static AspNetSite Start(Type component)
		{
			return AspNetSite.StartServer<AspNetSite>(component.Name,
				"<add verb=\"*\" path=\"" + component.Name + ".aspx\" type=\"" + component.FullName + ", " + component.Assembly.GetName().Name + "\" />"
				+ "<add verb=\"*\" path=\"host.aspx\" type=\"" + typeof(Host).FullName + ", " + typeof(Host).Assembly.GetName().Name + "\" />");
		}

		// Served alone, the dialog asks for sign-in, which the runtime refuses (integrated security);
		// in its host, Start and Refresh run and Grid1's load stops on the licence check, as no
		// licence is available here.
		[Fact]
		public void SelectKBObjectDialogAsksForSignInAloneAndStopsOnTheLicenceInAHost()
		{
			AspNetSite site = Start(typeof(selectkbobjectdialog));
			Assert.Equal("401\n", site.Process("selectkbobjectdialog.aspx", "dyncomponent,W0010,", "GET", null));
			string page = site.Process("host.aspx", "selectkbobjectdialog", "GET", null);
			Assert.StartsWith("500\n", page);
			Assert.Contains("at Jalnora.Core.Connector.GetDorveLiaLicense", page);
			Assert.Contains("at GeneXus.Programs.selectkbobjectdialog.E130V2", page);
		}

		// Served alone, the panel asks for sign-in; in its host it draws its panel, the metadata grid
		// that its load fills from the database (none here) and the fields after it, which its Start
		// and Refresh events hide.
		[Fact]
		public void MetadatasPageAsksForSignInAloneAndDrawsItsMetadataGridInAHost()
		{
			AspNetSite site = Start(typeof(metadataspage));
			Assert.Equal("401\n", site.Process("metadataspage.aspx", "dyncomponent,W0010,", "GET", null));
			string page = site.Process("host.aspx", "metadataspage", "GET", null);
			Assert.StartsWith("200\n", page);
			Assert.Contains("<div class=\"gx_usercontrol\" id=\"W0010GXUI_PANEL1Container\"></div>", page);
			Assert.Contains("<div id=\"W0010Grid1ContainerDiv\"></div><input type=\"hidden\" name=\"W0010Grid1ContainerDataV\" value='[]'/></div>", page);
			Assert.Matches("<input type=\"text\" id=\"W0010vCURRENTREPOSITORYID\"[^>]*style=\"display:none;\"", page);
			Assert.Matches("<select id=\"W0010vUSERTYPE\"[^>]*display:none", page);
			Assert.Contains("<div class=\"gx_usercontrol\" id=\"W0010DISPATCHERContainer\"></div>", page);
		}
	}
}
