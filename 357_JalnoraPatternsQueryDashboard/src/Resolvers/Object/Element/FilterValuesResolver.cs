/*
 * Supplies the default FilterValues collection by parsing the source query element's ShowedValues
 * string into a Character-typed GenericJSONCollection. Structured-data items and unresolved
 * sources get an empty collection.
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
	internal class FilterValuesResolver : CollectionVariableValidResolver, IDefaultResolver
	{
		public FilterValuesResolver() : base("FilterValues", "DataType") { }

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// Every call and every branch builds its own collection, so one default instance is
			// never handed to two callers.
			value = new GenericJSONCollection(GeneXusType.Character);
			object knowledgeBaseObject = ResolverHelper.GetKBObjectItem(properties);

			if (knowledgeBaseObject != null)
			{
				if (knowledgeBaseObject is QueryElement)
				{
					string showedValues = (knowledgeBaseObject as QueryElement).Format.ShowedValues;
					value = new GenericJSONCollection(showedValues, GeneXusType.Character);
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
