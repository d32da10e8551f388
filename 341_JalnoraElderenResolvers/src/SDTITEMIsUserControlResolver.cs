/*
 * Keeps this property out of view. IsVisible returns false whichever way the context test on
 * UserMode and FormType comes out, and GetDependencies returns null instead of an array.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SDTITEMIsUserControlResolver : SDTITEMResourceResolverBase, IVisibleResolver
    {
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, "UserMode", (int)Jalnora.Elderen.Common.eUserMode.IO) == 0
                && TypedCompareFromContext(propertyBag, "FormType", "Text") != 0)
                return false;
            return false;
        }

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
}
