/*
 * Supplies the default border color for a dashboard element from its query element's format,
 * falling back to Color.Empty.
 */
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.GXplorer.Common.Parser;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object.Element
{
    class BorderColorResolver : IDefaultResolver
    {
        /// <summary>
        /// Color.Empty is set first so null or unknown elements still produce a value. SDT items
        /// also get Color.Empty, and the method always returns true.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
			value = System.Drawing.Color.Empty;

			var elem = ResolverHelper.GetKBObjectItem(properties);

			if (elem is QueryElement)
			{
				var queryElem = elem as QueryElement;
				value = queryElem.Format.BorderColor;
			}
			else if (elem is SDTItem)
				value = System.Drawing.Color.Empty;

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
