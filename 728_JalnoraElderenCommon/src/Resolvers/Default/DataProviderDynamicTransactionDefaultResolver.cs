/*
 * Resolves a data provider's dynamic-transaction reference. KBObjectHelper.GetDPGuidForDynTrn maps
 * the owner's GUID, and the transaction with that GUID is looked up in the same model. It is
 * referenced only if found with idIsDynTrn true; otherwise the result is KBObjectReference.None.
 */
using Jalnora.Common.Properties;
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Common.Resolvers.Default
{

	internal class DataProviderDynamicTransactionDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// Expects a PropertyManager owned by a DataProvider; any other bag or owner fails here
			// with a null dereference.
			DataProvider dataProvider = (properties as PropertyManager).Owner as DataProvider;
			Guid guid = KBObjectHelper.GetDPGuidForDynTrn(dataProvider.Guid);
			Transaction t = Transaction.Get(dataProvider.Model, guid);
			value = t != null && t.GetPropertyValue<bool>("idIsDynTrn") ? new KBObjectReference(t) : KBObjectReference.None;
			return true;
		}

		public string[] GetDependencies()
		{
			return new string[] { };
		}

		#endregion
	}
}
