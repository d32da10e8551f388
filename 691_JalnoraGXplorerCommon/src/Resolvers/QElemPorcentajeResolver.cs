/*
 * Shows a query element's percentage property only when its function type, trimmed and lowercased,
 * is "aggregation"; no dependencies are declared.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.CustomTypes;


namespace Jalnora.GXplorer.Common.Resolvers
{
    public class QElemPorcentajeResolver : IVisibleResolver
    {
        public bool IsVisible(IPropertyBag properties)
        {
            bool visible = properties.GetPropertyValue<String>("QueryElementFunctionType").Trim().ToLower() == ("Aggregation".Trim().ToLower());
            return visible;

        }

        public String[] GetDependencies()
        {
            return null;
        }
    }
}
