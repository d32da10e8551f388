/*
 * Supplies the default y-axis title for a dashboard object from its query's output format, or an
 * empty string. The base class is keyed by the YAxisTitle constant.
 */
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object
{
	class YAxisTitleResolver : MultipleVariablesStringResolver, IDefaultResolver
    {
		public YAxisTitleResolver() : base(Constants.YAxisTitle) {}

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			var kbObject = ResolverHelper.GetKBObject(properties);

			if (kbObject is QueryObject)
			{
				QueryObject query = kbObject as QueryObject;
				value = query.QueryStructurePart.DefaultOutputFormat.YAxisTitle;
			}
			else
				value = "";

			return true;
		}

		#region IResolverImplementation

		/// <summary>
		/// Name and Type are the listed dependency keys.
		/// </summary>
		public string[] GetDependencies()
		{
			return new string[2] {Constants.Name, Constants.Type};
		}
		#endregion
    }
}
