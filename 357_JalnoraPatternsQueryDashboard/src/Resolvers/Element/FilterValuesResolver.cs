/*
 * Builds the list of shown filter values for an element as a GenericJSONCollection of Character
 * items. A matched query element's Format.ShowedValues text is parsed into it. Leaf items and
 * unmatched names get a new collection built without source text.
 */
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.CustomTypes;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Element
{
    internal class FilterValuesResolver : BaseResolver, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = new GenericJSONCollection(GeneXusType.Character);

            object item = GetKBObjectItem(properties);
            if (item != null)
            {
                if (item is QueryElement)
                {
                    string strValues = (item as QueryElement).Format.ShowedValues;
                    // The item type is always Character here. ValuesResolver later checks each
                    // item of such collections against the DataType property.
                    value = new GenericJSONCollection(strValues, GeneXusType.Character);
                }
                else if (item is SDTItem)
                {
                    value = new GenericJSONCollection(GeneXusType.Character);
                }
            }

            return true;
        }

        public string[] GetDependencies()
        {
            //Depends from "QueryElement.Properties"
            return new string[] { };
        }
    }
}
