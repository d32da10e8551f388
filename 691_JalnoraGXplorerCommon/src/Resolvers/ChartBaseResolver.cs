/*
 * Property resolvers for query chart settings. One supplies a default chart type. The other shows
 * chart properties only for query objects whose output type is default or chart.
 */
using System;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;

namespace Jalnora.GXplorer.Common.Resolvers
{
    // Common Resolver
    public class ChartBaseResolver : ResolverBase
    {
        public String[] GetDependencies()
        {
            return null;
        }
    }

    public class ChartTypeDefaultResolver : ChartBaseResolver, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // Always supplies "id_COLUMN" and reports that a default exists.
            value = "id_COLUMN";
            return true;
        }
    }

    public class ChartPropertiesVisibleResolver : ChartBaseResolver, IVisibleResolver
    {
        public bool IsVisible(IPropertyBag properties)
        {
            bool res = false;

            // When the bag's object is not a QueryObject, including when it is null, the
            // properties stay hidden.
            Jalnora.Architecture.Common.Objects.KBObject kbObject = (Jalnora.Architecture.Common.Objects.KBObject)ResolverHelper.GetObject(properties);
            if (kbObject is QueryObject)
            {
                string outputType = properties.GetPropertyValue<String>("idQueryOutputType");
                res = (outputType == "id_DEFAULT" || outputType == "id_CHART");
            }

            return res;
        }
    }
}
