using System;
using GeneXus.Application;
using GeneXus.Http;
using Xunit;

namespace Parts.Tests
{
	/// <summary>
	/// Serves 917's popup manager (issue 18) through ASP.NET's own pipeline: by itself, as the
	/// server's web.config maps it, and as a component of a page, the way its master page
	/// (823's gxquerymasterpage) loads and draws it by name.
	/// </summary>
	public class PopupManagerPageTests
	{
		/// <summary>The master page's steps for its popup manager component (MPW0009), then its state.</summary>
		public class Host : GXHttpHandler
		{
			public override void webExecute()
			{
				context = new GxContext();
				GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
				GXWebComponent popup = getWebComponent(typeof(GeneXus.Programs.gxquerymasterpage), "GeneXus.Programs", "popupmanager", new object[] { context });
				popup.ComponentInit();
				popup.setjustcreated();
				popup.componentprepare(new object[] { "MPW0009", "" });
				popup.componentstart();
				popup.componentdraw();
				SendState();
			}
		}

		static AspNetSite StartSite()
		{
			return AspNetSite.StartServer<AspNetSite>("popupmanager",
				"<add verb=\"*\" path=\"popuphost.aspx\" type=\"Parts.Tests.PopupManagerPageTests+Host, Parts.Tests\" />");
		}

		[Fact]
		public void ComponentDrawsItsPanelsAfterItsStartAndAloneNeedsASignedInCaller()
		{
			AspNetSite host = StartSite();
			Assert.Equal("401\n", host.Process("popupmanager.aspx", "", "GET", null));

			string page = host.Process("popuphost.aspx", "", "GET", null);
			Assert.StartsWith("200\n", page);
			Assert.Contains("<div class=\"gx_usercontrol\" id=\"MPW0009PANELEDITRANGEContainer\"></div>", page);
			Assert.Contains(" id=\"MPW0009WCCEDITRANGE\">", page);
			Assert.Contains("id=\"MPW0009vEDITRANGEDIALOGCREATED\"", page);
			// The Start event gives each panel its title (this one's differs from its initial one).
			Assert.Contains("name=\"MPW0009PANELEXTERNALGAM_Title\" id=\"MPW0009PANELEXTERNALGAM_Title\" value=\"External security options\"", page);
			Assert.DoesNotContain("</html>", page);
		}
	}
}
