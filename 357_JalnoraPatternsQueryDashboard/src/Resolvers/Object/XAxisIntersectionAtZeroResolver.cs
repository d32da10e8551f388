/*
 * Supplies the default x-axis-crosses-at-zero flag for a dashboard object by copying its query's
 * output format setting, or uses false.
 */
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object
{
    class XAxisIntersectionAtZeroResolver : IDefaultResolver
    {
        /// <summary>
        /// Null and non-query objects get false. The method always returns true.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            var kbObject = ResolverHelper.GetKBObject(properties);

            if (kbObject is QueryObject)
            {
                QueryObject query = kbObject as QueryObject;
                value = query.QueryStructurePart.DefaultOutputFormat.XAxisIntersectionAtZero;
            }
            else
                value = false;

            return true;
        }

        #region IResolverImplementation

        /// <summary>
        /// Name and Type are the dependency keys.
        /// </summary>
        public string[] GetDependencies()
        {
            return new string[2] { Constants.Name, Constants.Type };
        }

        #endregion
    }
}
