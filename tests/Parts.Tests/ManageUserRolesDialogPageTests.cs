using System;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Hosting;
using Xunit;

namespace Parts.Tests
{
	/// <summary>
	/// 878's web component manageuserrolesdialog, in an ASP.NET application domain: served alone and
	/// drawn under a prefix as its holding page draws it.
	/// </summary>
	public class ManageUserRolesDialogPageTests
	{
		public class Site : AspNetSite
		{
			class Post : SimpleWorkerRequest
			{
				readonly byte[] body;
				public Post(string form, TextWriter output) : base("popupmanager.aspx", "", output)
				{
					body = form == null ? null : Encoding.UTF8.GetBytes(form);
				}
				public override string GetHttpVerbName() => body == null ? "GET" : "POST";
				public override byte[] GetPreloadedEntityBody() => body;
				public override bool IsEntireEntityBodyIsPreloaded() => body != null;
				public override string GetKnownRequestHeader(int index)
				{
					if (body != null && index == HeaderContentType) return "application/x-www-form-urlencoded";
					if (body != null && index == HeaderContentLength) return body.Length.ToString();
					return base.GetKnownRequestHeader(index);
				}
			}

			/// <summary>The component drawn under W0002 by its holding page, for a GET or a post of the form given.</summary>
			public string Draw(string form)
			{
				StringWriter output = new StringWriter();
				HttpContext.Current = new HttpContext(new Post(form, output));
				GeneXus.Programs.manageuserrolesdialog component = new GeneXus.Programs.manageuserrolesdialog(new GeneXus.Application.GxContext());
				component.ComponentInit();
				component.componentprepare(new object[] { "W0002", "" });
				component.componentstart();
				component.componentdraw();
				HttpContext.Current.Response.Flush();
				return output.ToString();
			}
		}

		[Fact]
		public void DrawnInItsPageItShowsItsControlsAndLoadsThePostedRoles()
		{
			// The server's web application (its data store: the available roles' refusal is logged
			// there); served alone, the component's integrated security refuses a caller who has not
			// signed in.
			Site host = AspNetSite.StartServer<Site>("manageuserrolesdialog", "");
			Assert.Equal("401\n", host.Process("manageuserrolesdialog.aspx", "", "GET", null));

			string page = host.Draw(null);
			Assert.Contains("id=\"W0002GXUI_PANELROLESContainer\"", page);
			Assert.Contains("id=\"W0002GridrolesContainerDiv\"", page);
			Assert.Contains("id=\"W0002GridavailablerolesContainerDiv\"", page);
			Assert.Contains("id=\"W0002BUTTONOK\"", page);
			Assert.Contains("id=\"W0002vROLESJSON\"", page);

			string roles = HttpUtility.UrlEncode("[{\"GUID\":\"a1\",\"Name\":\"Auditors\"},{\"GUID\":\"b2\",\"Name\":\"Editors\"}]");
			string posted = host.Draw("W0002vROLESJSON=" + roles + "&W0002vCURRENTPAGE1=1");
			Assert.Contains("Auditors", posted);
			Assert.Contains("Editors", posted);
			Assert.DoesNotContain("Auditors", page);
		}
	}
}
