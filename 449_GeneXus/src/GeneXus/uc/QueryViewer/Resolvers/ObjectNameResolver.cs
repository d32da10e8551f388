/*
 * Supplies the referenced object's name as a default. The property is shown only when UserMode
 * differs from "1". The object is resolved through the Model property, which this code reads by
 * casting the bag to PropertyManager.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Udm.Framework;
using System;

namespace GeneXus.uc.QueryViewer.Resolvers
{
    public class ObjectNameResolver : ResolverBase, IVisibleResolver, IResolver, IDefaultResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag properties)
        {
            if (base.CompareFromContext(properties, "UserMode", "1") != 0)
            {
                return true;
            }
            // Inside UserMode "1" the name is always hidden.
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
                // The bag must be a PropertyManager here, because the as-cast gives null for any
                // other IPropertyBag.
                KBModel model = (properties as PropertyManager).GetPropertyValue<KBModel>("Model");
                // The reference is resolved against that model before its Name is read.
                KBObject kbo = objectReference.GetKBObject(model);
                value = kbo.Name;
            }
            else
            {
                // With no reference the default is an empty name rather than null.
                value = "";
            }
            return true;
        }

        #endregion
    }
}
