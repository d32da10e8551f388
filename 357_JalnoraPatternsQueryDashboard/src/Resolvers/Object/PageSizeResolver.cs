/*
 * Supplies the default page size for a dashboard object as text read from its query's output
 * format, or "20" otherwise. The base class is keyed by the PageSize constant.
 */
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object
{
	class PageSizeResolver : IntegerVariableValidResolver, IDefaultResolver
	{
		public PageSizeResolver() : base(Constants.PageSize) {}

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			var kbObject = ResolverHelper.GetKBObject(properties);

			if (kbObject is QueryObject)
			{
				QueryObject query = kbObject as QueryObject;
				value = query.QueryStructurePart.DefaultOutputFormat.PageSize.ToString();
			}
			else
				value = "20";

			return true;
		}

		/// <summary>
		/// Paging is listed alongside Name and Type as a dependency.
		/// </summary>
		public string[] GetDependencies ()
		{
			return new string[3] {Constants.Name, Constants.Type, Constants.Paging};
		}			 
	}
}
