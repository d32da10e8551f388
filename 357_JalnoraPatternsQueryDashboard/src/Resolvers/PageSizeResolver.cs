/*
 * Supplies the default page size: the page size of the Object query's default output format, or 20
 * when Object is not a query or is null.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
	internal class PageSizeResolver : IDefaultResolver, IResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			KBObject propertyValue = properties.GetPropertyValue<KBObject>("Object");
			if (propertyValue is QueryObject)
			{
				QueryObject queryObject = propertyValue as QueryObject;
				value = queryObject.QueryStructurePart.DefaultOutputFormat.PageSize;
			}
			else
			{
				value = 20;
			}
			return true;
		}

		/// <summary>
		/// Paging is listed as a dependency alongside Name and Type.
		/// </summary>
		public string[] GetDependencies()
		{
			return new string[]
			{
				"Name",
				"Type",
				"Paging"
			};
		}
	}
}
