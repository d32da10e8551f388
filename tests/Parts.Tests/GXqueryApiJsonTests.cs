using GeneXus.Application;
using Jalnora.GXquery.API;
using Xunit;

namespace Parts.Tests
{
	public class GXqueryApiJsonTests
	{
		[Fact]
		public void QuerySdtRoundTripsThroughTheApiJsonProcedures()
		{
			IGxContext context = new GxContext();
			SdtGXquerySDT sent = new SdtGXquerySDT(context);
			sent.gxTpr_Connection.gxTpr_Host = "localhost";
			sent.gxTpr_Connection.gxTpr_Baseurl = "GXquery/";
			sent.gxTpr_Connection.gxTpr_Port = 8080;
			sent.gxTpr_Connection.gxTpr_Secure = true;

			string json = new gxquerysdt_tojson(context).executeUdp(sent);
			Assert.Equal("{\"Connection\":{\"Host\":\"localhost\",\"BaseURL\":\"GXquery/\",\"Port\":8080,\"Secure\":true}}", json);

			SdtGXquerySDT received = new SdtGXquerySDT(context);
			new gxquerysdt_fromjson(context).execute(json, received);
			Assert.Equal("localhost", received.gxTpr_Connection.gxTpr_Host);
			Assert.Equal("GXquery/", received.gxTpr_Connection.gxTpr_Baseurl);
			Assert.Equal(8080, received.gxTpr_Connection.gxTpr_Port);
			Assert.True(received.gxTpr_Connection.gxTpr_Secure);
		}
	}
}
