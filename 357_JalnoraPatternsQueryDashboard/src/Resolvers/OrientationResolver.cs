/*
 * Supplies the default Orientation: when Object is a query, its default output format's
 * orientation is mapped to "Horizontal" or "Vertical".
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
	internal class OrientationResolver : IDefaultResolver, IResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			KBObject propertyValue = properties.GetPropertyValue<KBObject>("Object");
			if (propertyValue is QueryObject)
			{
				QueryObject queryObject = propertyValue as QueryObject;
				switch (queryObject.QueryStructurePart.DefaultOutputFormat.Orientation)
				{
				case QueryOutputFormat.OrientationOption.Horizontal:
					value = "Horizontal";
					break;
				case QueryOutputFormat.OrientationOption.Vertical:
					value = "Vertical";
					break;
				// Any other orientation value falls back to "Horizontal", the same result as a
				// non-query or null Object.
				default:
					value = "Horizontal";
					break;
				}
			}
			else
			{
				value = "Horizontal";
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
