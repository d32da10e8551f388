/*
 * Supplies the default paging flag for a dashboard object by copying its query's output format
 * setting, and otherwise uses true.
 */
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object
{
	class PagingResolver : IDefaultResolver
    {
		/// <summary>
		/// Null or non-query objects fall to the else branch and get true. The method always
		/// reports success.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
            var kbObject = ResolverHelper.GetKBObject(properties);

            if (kbObject is QueryObject)
            {
                QueryObject query = kbObject as QueryObject;
                value = query.QueryStructurePart.DefaultOutputFormat.Paging;
            }
            else
                value = true;

			return true;
		}

		#region IResolverImplementation

        public string[] GetDependencies()
        {
			return new string[2] {Constants.Name, Constants.Type};
        }
        
		#endregion
    }
}
