/*
 * Validity resolver that accepts every value and returns null from GetDependencies.
 */
using System;
using Jalnora.Common.Properties;


namespace Jalnora.GXplorer.Common.Resolvers
{
    internal class QueryElementDefaultDescriptionValidResolver : IValidResolver
    {
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            return true;
        }

        public String[] GetDependencies()
        {
            return null;
        }
    }
}
