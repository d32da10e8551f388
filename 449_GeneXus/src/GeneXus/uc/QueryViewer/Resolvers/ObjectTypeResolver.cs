/*
 * Supplies a hidden default that classifies the referenced object by its entity-key type. The
 * value is "Query" when the type matches QueryObject's type guid, "DataProvider" for any other
 * type, and empty when nothing is referenced.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Objects;
using System;
namespace GeneXus.uc.QueryViewer.Resolvers
{
	public class ObjectTypeResolver : IVisibleResolver, IResolver, IDefaultResolver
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
            // Object is read straight from the bag, not through ResolverHelper as the sibling
            // resolvers do.
            KBObjectReference objectReference = properties.GetPropertyValue<KBObjectReference>("Object");
            
            if (objectReference != null)
            {
                // Every non-query key type yields "DataProvider"; no further type is checked.
                value = (objectReference.EntityKey.Type == QueryObject.GuidType()) ? "Query" : "DataProvider";
            }
            else
            {
                value = "";
            }
            return true;
        }

        #endregion
    }
}
