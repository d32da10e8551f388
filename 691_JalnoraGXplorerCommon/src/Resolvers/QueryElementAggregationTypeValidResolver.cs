/*
 * Checks whether an aggregation type suits the query element that owns the property bag.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.GXplorer.Common.Parts;


namespace Jalnora.GXplorer.Common.Resolvers
{
    //Valid Resolver
    public class QueryElementAggregationTypeValidResolver : IValidResolver
    {
        #region IValidResolver Members

        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            // Unboxes directly, so a value that is not this enum throws InvalidCastException.
            QueryElementAggregationType aggType = (QueryElementAggregationType)value;
            PropertyManager manager = propertyBag as PropertyManager;
            QueryElement qElement = (manager != null) ? manager.Owner as QueryElement : null;

            // A bag that is not a PropertyManager, or whose owner is not a QueryElement, is never
            // valid.
            if (qElement != null)
            {
                // Sum and Average need either no aggregated element or one that
                // IsNumericTypeOldVersion reports as numeric; Count is always accepted and any
                // other type is rejected.
                if ((aggType == QueryElementAggregationType.Sum) || (aggType == QueryElementAggregationType.Average))
                {
                    if (qElement.AggregatedQueryElement == null) return true;
                    if (qElement.AggregatedQueryElement.IsNumericTypeOldVersion()) return true;
                    else return false;
                }
                else if (aggType == QueryElementAggregationType.Count) return true;
                else return false;
            }
            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
}
