/*
 * Validity check for a design system's Name. IsValid rejects null and the empty string and accepts
 * any other value; the resolver returns null dependencies.
 */
using System;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Services;


namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DesignSystemNameResolver : DesignSystemResourceResolverBase, IValidResolver
    {
        #region IValidResolver Members

        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            // The null comparison runs before the typed string comparison, so null fails at the
            // first check and "" fails at the second.
            if (Compare(propertyBag, value, null) == 0) return false;
            if (TypedCompare<String>(propertyBag, value, String.Empty) == 0) return false;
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
