/*
 * Makes the page-name property apply only to documentation parts of wiki pages whose IsMain
 * property is false. Any other bag, owner or object type returns false.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Wiki;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class PageNameApplyResolver : IApplyResolver
    {
        #region IApplyResolver Members

        public bool IsApplicable(IPropertyBag properties)
        {
            if (properties is PropertyManager)
            {
                DocumentationPart part = ((PropertyManager)properties).Owner as DocumentationPart;
                if (part != null && part.KBObject is WikiPageKBObject && !part.KBObject.GetPropertyValue<bool>("IsMain"))
                {
                    return true;
                }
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
