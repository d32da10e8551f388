/*
 * Checks that a Data Provider may point at the chosen transaction.
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers.Valid
{
    internal class DataProviderDynamicTransactionValidResolver : IValidResolver
    {
        /// <summary>
        /// No reference is valid. Otherwise the referenced object must be a Transaction, or the
        /// cast throws. A transaction that is not dynamic is invalid. A dynamic one is valid if it
        /// names no data provider or names this one. For example, a transaction whose idDynTrnDP is
        /// provider A is rejected when checked from provider B.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            KBObjectReference objectReference = (KBObjectReference)value;

            if (KBObjectReference.IsNone(objectReference))
                return true;

            KBModel model = ResolverHelper.GetModel(propertyBag);

            Transaction transaction = (Transaction)objectReference.GetKBObject(model);
         
            if (transaction.GetPropertyValue<bool>("idIsDynTrn"))
            {
                var transactionDataProvider = transaction.GetPropertyValue<KBObjectReference>("idDynTrnDP");

                DataProvider dataProvider = (DataProvider)ResolverHelper.GetObject(propertyBag);

                return KBObjectReference.IsNone(transactionDataProvider) || transactionDataProvider.EntityKey == dataProvider.Key;
            }

            return false;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "The interface is prepared to return more values.")]
        public string[] GetDependencies()
        {
            return null;
        }
    }
}
