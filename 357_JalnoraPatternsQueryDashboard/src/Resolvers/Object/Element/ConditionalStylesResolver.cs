/*
 * Supplies the default conditional styles for a dashboard element as a StylesCollection of
 * ConditionalStyle, rebuilt from the query element's stored JSON text, or empty otherwise.
 */
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.GXplorer.Common.Parser;
using Jalnora.GXplorer.Common.UserTypes;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object.Element
{
    class ConditionalStylesResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
			// A fresh empty collection is the fallback for null and unknown element types.
			value = StylesCollection.NewCollection(typeof (ConditionalStyle));			
			var elem = ResolverHelper.GetKBObjectItem(properties);

			if (elem is QueryElement)
			{
				var queryElem = elem as QueryElement;
				// The JSON is loaded into a base collection first, and that collection is then
				// wrapped in a StylesCollection typed to ConditionalStyle.
				var coll = StylesCollection.NewBaseCollection(typeof (ConditionalStyle));
				coll.FromJSonString(queryElem.Format.ConditionalStyles);
				value = new StylesCollection(coll, typeof (ConditionalStyle));
			}
			else if (elem is SDTItem)
				value = StylesCollection.NewCollection(typeof (ConditionalStyle));

			return true;
        }
        
		#region IPropertyResolver members

        public string[] GetDependencies()
        {
            return new string[0] {};
        }
        #endregion
    }
}
