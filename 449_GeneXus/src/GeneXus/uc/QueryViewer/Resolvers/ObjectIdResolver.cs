/*
 * Supplies a hidden default that holds the referenced object's entity-key id as a string, or "0"
 * when Object is empty. The dependency array is a per-instance field that is returned directly, so
 * each call hands out the same array instance.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Udm.Framework;
using System;

namespace GeneXus.uc.QueryViewer.Resolvers
{
    public class ObjectIdResolver : IVisibleResolver, IResolver, IDefaultResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag properties)
        {
            return false;            
        }

        #endregion

        #region IResolver Members
        private string[] mdependencies = new string[] { "Object", "IsExternalQuery" };
        public string[] GetDependencies()
        {
            return mdependencies;
        }

        #endregion

        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            KBObjectReference objectReference = (KBObjectReference)ResolverHelper.GetPropertyValue<KBObjectReference>(properties, "Object");
            
            if (objectReference != null)
            {
                // For example, an entity-key id of 42 yields "42".
                value = objectReference.EntityKey.Id.ToString();
            }
            else
            {
                // Without a reference the id is the string "0", not null.
                value = "0";
            }
            return true;
        }

        #endregion
    }
}
