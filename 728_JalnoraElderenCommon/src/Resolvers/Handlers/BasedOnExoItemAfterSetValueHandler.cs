/*
 * When a non-null base is assigned, bulk-resets the five ExoItem type, length, decimals, signed
 * and collection properties so they follow that base again.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
	public class BasedOnExoItemAfterSetValueHandler : IAfterSetValueHandler
	{
		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			PropertyManager pm = properties as PropertyManager;
			if (pm == null)
			{
				return;
			}

			if (e.Value != null)
			{
				pm.BulkResetProperties(new string[] { "ExoItemType", "ExoItemLength", "ExoItemDecimals", "ExoItemSigned", "ExoItemIsCollection" });
			}
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
		}
	}
}
