/*
 * Keeps ObjectName in step with Object. After Object is set, the referenced object is looked up in
 * the bag's Model and its significant qualified name is written to ObjectName. After Object is
 * reset, ObjectName is cleared. The Object property itself is hidden for external queries.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using System.Runtime.CompilerServices;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;

namespace GeneXus.uc.QueryViewer.Resolvers
{
    public class ObjectResolver : ResolverBase, IAfterSetValueHandler, IVisibleResolver, IResolver
    {
        #region IAfterSetValueHandler Members

        /// <summary>
        /// The handler rereads Object from the bag instead of using the event arguments, so it sees
        /// the value already stored.
        /// </summary>
        public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            KBObjectReference objectReference = (KBObjectReference)ResolverHelper.GetPropertyValue<KBObjectReference>(properties, "Object");
            
            // Setting Object to null leaves ObjectName unchanged; only a reset clears it.
            if (objectReference != null)
            {
                // This step relies on the bag being a PropertyManager, because the as-cast gives
                // null otherwise.
                KBModel model = (properties as PropertyManager).GetPropertyValue<KBModel>("Model");
                KBObject kbo = objectReference.GetKBObject(model);
                ResolverHelper.SetPropertyValue(properties, "ObjectName", kbo.GetSignificantQualifiedNameString());
            }
        }
        public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            // A reset always writes an empty name, whatever Object held.
            ResolverHelper.SetPropertyValue(properties, "ObjectName", "");
        }
        #endregion

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag properties)
        {
            return !ResolverHelper.IsExternalQuery(properties);
        }

        #endregion


        #region IResolver Members
        /// <summary>
        /// IsExternalQuery is the only dependency, matching the single input IsVisible reads.
        /// </summary>
        private string[] mdependencies = new string[] { "IsExternalQuery" };
        public string[] GetDependencies()
        {
            return mdependencies;
        }

        #endregion

    }
}
