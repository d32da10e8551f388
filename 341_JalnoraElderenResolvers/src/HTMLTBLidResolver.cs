/*
 * Makes the table id property applicable only when the context's UserMode compares equal to
 * InEdition, and declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class HTMLTBLidResolver : HTMLTBLResourceResolverBase, IApplyResolver
    {
        #region IApplyResolver Members

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // UserMode is read from the context, not the bag, and any other mode, NotInEdition
            // included, gives false.
            if (TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.InEdition) == 0)
            {
                return true;
            }
            return false;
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
