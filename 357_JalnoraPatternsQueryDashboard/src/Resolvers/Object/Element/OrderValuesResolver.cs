/*
 * Supplies the default OrderValues as a Character-typed GenericJSONCollection. It is parsed from
 * the source query element's OrderValues string, and is empty for structured-data items or a
 * missing source, while the base class is given the property name and "DataType".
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
	internal class OrderValuesResolver : CollectionVariableValidResolver, IDefaultResolver
	{
		public OrderValuesResolver() : base("OrderValues", "DataType") { }

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// A fresh empty collection is created up front so every path leaves value non-null.
			value = new GenericJSONCollection(GeneXusType.Character);
			object knowledgeBaseObject = ResolverHelper.GetKBObjectItem(properties);

			if (knowledgeBaseObject != null)
			{
				if (knowledgeBaseObject is QueryElement)
				{
					string orderValues = (knowledgeBaseObject as QueryElement).Format.OrderValues;
					value = new GenericJSONCollection(orderValues, GeneXusType.Character);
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
