/*
 * Supplies the default output type from the Object query's default output format, mapped to
 * "Card", "Pivot table", "Table" or "Chart".
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
	internal class OutputTypeResolver : IDefaultResolver, IResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			KBObject propertyValue = properties.GetPropertyValue<KBObject>("Object");
			if (propertyValue is QueryObject)
			{
				QueryObject queryObject = propertyValue as QueryObject;
				switch (queryObject.QueryStructurePart.DefaultOutputFormat.OutputTypeResolved)
				{
				case OutputType.OutputTypeCard:
					value = "Card";
					break;
				case OutputType.OutputTypePivotTable:
					value = "Pivot table";
					break;
				case OutputType.OutputTypeTable:
					value = "Table";
					break;
				// Every resolved output type other than card, pivot table or table becomes
				// "Chart".
				default:
					value = "Chart";
					break;
				}
			}
			else
			{
				// A non-query or null Object defaults to "Table", not "Chart".
				value = "Table";
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return new string[]
			{
				"Name"
			};
		}
	}
}
