/*
 * Supplies the default map type as the string "Bubble" or "Choropleth", taken from a query's
 * default output format.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object
{
	class MapTypeResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			KBObject kbObject = ResolverHelper.GetKBObject(properties);
			if (kbObject is QueryObject)
			{
				QueryObject query = (kbObject as QueryObject);
				QueryOutputFormat outputFormat = query.QueryStructurePart.DefaultOutputFormat;
				// Only the Bubble option is tested. Every other MapType value, and any non-query
				// object, yields "Choropleth".
				if (outputFormat.MapType == QueryOutputFormat.MapTypeOption.Bubble)
				{
					value = "Bubble";
				}
				else
				{
					value = "Choropleth";
				}
			}
			else
			{
				value = "Choropleth";
			}
			// Returns true on every path, and value is always one of the two strings.
			return true;
		}

		public string[] GetDependencies()
		{
			return new string[] { "Name", "Type" };
		}
	}
}
