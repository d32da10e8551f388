/*
 * Supplies the default ExpandCollapseValues as a Character-typed GenericJSONCollection. It is
 * built from the source query element's ExpandedValues string when there is one and is empty
 * otherwise, while the base class is given the property name and "DataType".
 */
using System;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Udm.Framework;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object.Element
{
	internal class ExpandCollapseValuesResolver : CollectionVariableValidResolver, IDefaultResolver
	{
		public ExpandCollapseValuesResolver() : base("ExpandCollapseValues", "DataType") { }

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// Starting empty means a missing source object, or one that is neither a QueryElement
			// nor an SDTItem, still yields a collection.
			value = new GenericJSONCollection(GeneXusType.Character);
			object knowledgeBaseObject = ResolverHelper.GetKBObjectItem(properties);

			if (knowledgeBaseObject != null)
			{
				if (knowledgeBaseObject is QueryElement)
				{
					string expandedValues = (knowledgeBaseObject as QueryElement).Format.ExpandedValues;
					value = new GenericJSONCollection(expandedValues, GeneXusType.Character);
				}
				else if (knowledgeBaseObject is SDTItem)
				{
					value = new GenericJSONCollection(GeneXusType.Character);
				}
			}
			return true;
		}
	}
}
