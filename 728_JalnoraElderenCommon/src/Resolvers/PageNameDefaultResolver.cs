/*
 * Defaults the page-name property to the current name of the wiki page object that owns the
 * documentation part.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Wiki;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class PageNameDefaultResolver : IDefaultResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // Value stays null, and false is returned, for any bag that is not a PropertyManager
            // or whose owner is not a documentation part of a wiki page.
            value = null;

            PropertyManager pm = properties as PropertyManager;
            if (pm != null)
            {
                DocumentationPart part = pm.Owner as DocumentationPart;
                if (part != null && part.KBObject is WikiPageKBObject)
                {
                    value = part.KBObject.Name;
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
