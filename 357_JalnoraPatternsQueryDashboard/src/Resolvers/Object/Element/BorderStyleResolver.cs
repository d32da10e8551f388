/*
 * Supplies the default border style for a dashboard element by translating a query element's
 * border style into the dashboard's BorderStyleValue, with None as the fallback.
 */
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.GXplorer.Common.Parser;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object.Element
{
    class BorderStyleResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // None is assigned up front so that every path not matched below, including a null
            // element, still returns None.
            value = ObjectElementElement.BorderStyleValue.None;
        	var elem = ResolverHelper.GetKBObjectItem(properties);

			if (elem is QueryElement)
			{
				var queryElem = elem as QueryElement;
				// Only None and Solid are matched, and any other value leaves the initial None.
				// For example, Solid maps to BorderStyleValue.Solid.
				switch (queryElem.Format.BorderStyle)
				{
					case QueryElementBorderStyle.None:
						value = ObjectElementElement.BorderStyleValue.None;
						break;
					case QueryElementBorderStyle.Solid:
						value = ObjectElementElement.BorderStyleValue.Solid;
						break;
				}
			}
			else if (elem is SDTItem)
				value = ObjectElementElement.BorderStyleValue.None;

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
