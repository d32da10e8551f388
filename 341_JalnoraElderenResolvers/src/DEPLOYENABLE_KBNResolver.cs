/*
 * Basic resolver for ENABLE_KBN. GetDefaultValue returns true with value false, matching the false
 * default the DEPLOY loader sets on the definition, and GetDependencies returns null.
 */
using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DEPLOYENABLE_KBNResolver : DEPLOYResourceResolverBase, IDefaultResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;
            return true;
        }

        #endregion
        #region IResolver Members
        
        
        public string[] GetDependencies()
        {
            return null;
        }
        
        #endregion
    }
}
