using GeneXus.Application;
using Jalnora.NormeTra;
using Xunit;

namespace Parts.Tests
{
	// 161's licence manager (BLManager) over 601's Connector, asked as the query server's start
	// (876's startblandcheckauthorization) asks it, through 298's SdtProtectionHelper: the protection
	// stand-in holds no licence, so for either query product the business layer may not start and is
	// not started.
	public class QueryServerLicenceTests
	{
		[Fact]
		public void StartCheck_RefusesBothQueryProductsWithoutALicence()
		{
			SdtProtectionHelper helper = new SdtProtectionHelper(new GxContext());
			foreach (short product in new short[] { 105, 102 })
			{
				helper.setprotectionproduct(product, 16, 1);
				Assert.Equal(product, helper.gxTpr_Productid);
				Assert.False(helper.gxTpr_Canstartbl);
				Assert.False(helper.gxTpr_Isblstarted);
			}
		}
	}
}
