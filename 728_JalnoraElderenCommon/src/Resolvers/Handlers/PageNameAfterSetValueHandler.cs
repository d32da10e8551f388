/*
 * After the page-name property is set, copies the new value into the name of the wiki page object
 * that owns the documentation part.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
    public class PageNameAfterSetValueHandler : IAfterSetValueHandler
    {
        #region IAfterSetValueHandler Members

        public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            // The value is applied only when it is non-null and the bag is a PropertyManager. Any
            // other bag, owner or object type leaves the name as it is.
            if (e.Value != null && properties is PropertyManager)
            {
                DocumentationPart part = ((PropertyManager)properties).Owner as DocumentationPart;
                if (part != null && part.KBObject is WikiPageKBObject)
                {
                    part.KBObject.Name = e.Value.ToString();
                }
            }
        }

        /// <summary>
        /// Resetting the value leaves the object name untouched.
        /// </summary>
        public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e) {}
        #endregion
    }
}
