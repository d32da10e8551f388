/*
 * Supplies the default "can drag to pages" flag for a dashboard element by copying the query
 * element's format flag, and otherwise uses true.
 */
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.GXplorer.Common.Parser;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object.Element
{
    class CanDragToPagesResolver : IDefaultResolver
    {
        /// <summary>
        /// True is the value for SDT items, null and any other element type. The method itself
        /// always reports success.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
			value = true;

			var elem = ResolverHelper.GetKBObjectItem(properties);

			if (elem is QueryElement)
			{
				var queryElem = elem as QueryElement;
				value = queryElem.Format.CanDragToPages;
			}
			else if (elem is SDTItem)
				value = true;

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
