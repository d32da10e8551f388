/*
 * Visibility resolvers for pivot properties on query objects. Pivot properties show when the
 * output type is default, pivot or table. The page size property also needs paging turned on.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;

namespace Jalnora.GXplorer.Common.Resolvers
{
    // Common Resolver
    public class PivotBaseResolver : ResolverBase
    {
        public String[] GetDependencies()
        {
            return null;
        }
    }

    public class PivotPropertiesVisibleResolver : PivotBaseResolver, IVisibleResolver
    {
        public virtual bool IsVisible(IPropertyBag properties)
        {
            bool res = false;

            // A bag whose object is not a QueryObject, including null, keeps the properties
            // hidden.
            Jalnora.Architecture.Common.Objects.KBObject kbObject = (Jalnora.Architecture.Common.Objects.KBObject)ResolverHelper.GetObject(properties);
            if (kbObject is QueryObject)
            {
                string outputType = properties.GetPropertyValue<String>("idQueryOutputType");
                res = (outputType == "id_DEFAULT" || outputType == "id_PIVOT" || outputType == "id_TABLE");
            }

            return res;
        }
    }

    public class PivotPageSizeVisibleResolver : PivotPropertiesVisibleResolver, IVisibleResolver
    {
        public override bool IsVisible(IPropertyBag properties)
        {
            bool res = base.IsVisible(properties);
            if (res)
            {
                // idPaging is read from the object itself rather than from the passed bag, so that
                // object must be a PropertiesObject or the cast throws.
                res = ((PropertiesObject)ResolverHelper.GetObject(properties)).GetPropertyValue<bool>("idPaging");
            }

            return res;
        }
    }

}
