/*
 * Supplies the default ShowDataAs choice, mapping the Object query's default output format to
 * "Values", "Percentages" or "Values and percentages".
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
	internal class ShowDataAsResolver : IDefaultResolver, IResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			KBObject propertyValue = properties.GetPropertyValue<KBObject>("Object");
			if (propertyValue is QueryObject)
			{
				QueryObject queryObject = propertyValue as QueryObject;
				switch (queryObject.QueryStructurePart.DefaultOutputFormat.ShowDataAs)
				{
				case QueryOutputFormat.ShowDataAsOption.Values:
					value = "Values";
					break;
				case QueryOutputFormat.ShowDataAsOption.Percentages:
					value = "Percentages";
					break;
				case QueryOutputFormat.ShowDataAsOption.ValuesAndPercentages:
					value = "Values and percentages";
					break;
				// Any other enum value, like a non-query or null Object, falls back to "Values".
				default:
					value = "Values";
					break;
				}
			}
			else
			{
				value = "Values";
			}
			// Always reports that a default was produced.
			return true;
		}

		public string[] GetDependencies()
		{
			return new string[]
			{
				"Name",
				"Type"
			};
		}
	}
}
