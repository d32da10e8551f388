using System;
using System.IO;
using Xunit;

namespace Parts.Tests
{
	/// <summary>
	/// Serves the query server's web application through ASP.NET's own pipeline (HttpRuntime in an
	/// application domain over a folder with server/web.config), as the server runs it: URLs reach
	/// the generated programs through the runtime's handler factory.
	/// </summary>
	public class QueryServerHostTests
	{
		[Fact]
		public void RestServiceByUrlAnswersItsOutParametersAsJson()
		{
			AspNetSite host = AspNetSite.StartServer("queryserver");
			Assert.Equal("200\n{}", host.Process("rest/chatbot/context/setcontextvalue", "", "POST", "{\"Instance\":\"demo\",\"Parameter\":\"City\",\"ParameterValue\":\"Montevideo\"}"));
			Assert.Equal("200\n{\"Messages\":[],\"ParameterValue\":\"Montevideo\"}", host.Process("rest/chatbot/context/getcontextvalue", "", "POST", "{\"Instance\":\"demo\",\"Parameter\":\"City\"}"));
		}

		[Fact]
		public void UnknownServiceIsNotFound()
		{
			Assert.StartsWith("404\n", AspNetSite.StartServer("queryserver").Process("rest/chatbot/context/nosuchservice", "", "POST", "{}"));
		}

		[Fact]
		public void PageByUrlIsServedAndItsSignInRefusesAnonymousCallers()
		{
			AspNetSite host = AspNetSite.StartServer("queryserver");
			Assert.StartsWith("200\n<!DOCTYPE html>", host.Process("querypreview.aspx", "ObjectName=Sales", "GET", null));
			Assert.Equal("401\n", host.Process("aadjustpictureajax.aspx", "N,ZZZ9.99", "GET", null));
		}
	}
}
