using System;
using Xunit;

namespace Parts.Tests
{
	/// <summary>
	/// Serves 779's filter editor, a web component, through ASP.NET's own pipeline as a page asks
	/// for it by name ("dyncomponent", with the page's AJAX token).
	/// </summary>
	public class FilterEditorDialogPageTests
	{
		public class Site : AspNetSite
		{
			/// <summary>The component's AJAX token, as the runtime signs it.</summary>
			public string Token()
			{
				return new GeneXus.Programs.filtereditordialog(new GeneXus.Application.GxContext()).GetSecureSignedToken("", "filtereditordialog");
			}
		}

		[Fact]
		public void ComponentIsDrawnUnderItsPrefixAndItsStartAndRefreshAnswerTheAjaxCall()
		{
			Site host = AspNetSite.Start<Site>("filtereditordialog", "<configuration><system.web><httpHandlers>"
				+ "<add verb=\"*\" path=\"filtereditordialog.aspx\" type=\"GeneXus.Programs.filtereditordialog, Parts\" />"
				+ "</httpHandlers></system.web></configuration>");
			string token = host.Token();
			Assert.Equal("403\n", host.Process("filtereditordialog.aspx", "dyncomponent,W0001,", "GET", null, AspNetSite.Ajax(null)));

			// Drawn alone (the page's token, no AJAX header): the layout, the grid, the filter type, the formula editor.
			string page = host.Process("filtereditordialog.aspx", "dyncomponent,W0001,", "GET", null, "AJAX_SECURITY_TOKEN", token);
			Assert.StartsWith("200\n", page);
			Assert.Contains("<div class=\"gx_usercontrol\" id=\"W0001GXUI_LAYOUTTOGGLEContainer\"></div>", page);
			Assert.Contains("<div id=\"W0001Grid1ContainerDiv\"></div>", page);
			Assert.Contains("<select id=\"W0001vFILTERTYPE\" name=\"W0001vFILTERTYPE\"", page);
			Assert.Contains("<span id=\"W0001TEXTBLOCKEXCLUDEVALUES\" class=\"TextBlock\" >Exclude values</span>", page);
			Assert.Contains("<div class=\"gx_usercontrol\" id=\"W0001W0033FORMULAEDITORContainer\"></div>", page);

			// The AJAX call: its Start made the formula editor, its Refresh built the values toolbar and showed the West region.
			string answer = host.Process("filtereditordialog.aspx", "dyncomponent,W0001,", "GET", null, AspNetSite.Ajax(token));
			Assert.StartsWith("200\n{\"gxValues\":", answer);
			Assert.Contains("\"gxComponents\":[\"W0001\",\"W0001gxHTMLWrpW0033\"]", answer);
			Assert.Contains("\"W0001AV71gxuiButtonAddValues\":{\"Id\":\"AddValues\",\"Text\":\"Add values\"", answer);
			Assert.Contains("\\\"Method\\\":\\\"showRegion\\\",\\\"Input\\\":\\\"\\\",\\\"Parms\\\":[\\\"West\\\"]", answer);
		}
	}
}
