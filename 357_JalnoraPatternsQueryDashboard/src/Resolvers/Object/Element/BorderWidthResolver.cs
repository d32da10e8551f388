/*
 * Supplies the default border width for a dashboard element as an int parsed from the query
 * element's text width, with 1 as the fallback.
 */
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.GXplorer.Common.Parser;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object.Element
{
    class BorderWidthResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = 1;
        	var elem = ResolverHelper.GetKBObjectItem(properties);

			if (elem is QueryElement)
			{
				var queryElem = elem as QueryElement;
				int bw;
				// TryParse needs plain integer text: "3" gives 3, while "3px", an empty string or
				// null fail and become 1.
				if (!int.TryParse(queryElem.Format.BorderWidth, out bw))
					bw = 1;
					
				value = bw;
			}
			else if (elem is SDTItem)
				value = 1;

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
