/*
 * Supplies the default Paging flag, copied from the Object query's default output format.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
	internal class PagingResolver : IDefaultResolver, IResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			KBObject propertyValue = properties.GetPropertyValue<KBObject>("Object");
			if (propertyValue is QueryObject)
			{
				QueryObject queryObject = propertyValue as QueryObject;
				value = queryObject.QueryStructurePart.DefaultOutputFormat.Paging;
			}
			else
			{
				// True is used when Object is not a query or is null.
				value = true;
			}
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
