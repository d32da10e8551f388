/*
 * Default resolver that always supplies the fixed description "nuevo", reports that a default
 * exists, and declares no dependencies.
 */
using System;
using Jalnora.Common.Properties;


namespace Jalnora.GXplorer.Common.Resolvers
{
    //Default Resolver
    internal class QueryElementDefaultDescriptionDefaultResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = "nuevo";
            return true;
        }

        public String[] GetDependencies()
        {
            return null;
        }
    }
}
