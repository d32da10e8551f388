/*
 * Resolves a transaction's data provider reference. KBObjectHelper.GetDPGuidForDynTrn maps the
 * owning Transaction's GUID, and the provider with that GUID is looked up in the same model.
 * KBObjectReference.None is returned when no provider is found.
 */
using Jalnora.Common.Properties;
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Common.Resolvers.Default
{

	internal class DynamicTransactionDataProviderDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			Transaction transaction = (properties as PropertyManager).Owner as Transaction;
			Guid guid = KBObjectHelper.GetDPGuidForDynTrn(transaction.Guid);
			DataProvider dp = DataProvider.Get(transaction.Model, guid);
			value = dp == null ? KBObjectReference.None : new KBObjectReference(dp);
			return true;
		}

		public string[] GetDependencies()
		{
			// Recomputed when idIsDynTrn changes.
			return new string[] {"idIsDynTrn"};
		}

		#endregion
	}
}
