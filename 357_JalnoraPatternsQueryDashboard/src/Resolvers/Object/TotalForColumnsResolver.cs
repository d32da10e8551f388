/*
 * Supplies the default "total for columns" answer for a dashboard object from its query's output
 * format, as "Yes" or "No", with "Yes" as the fallback.
 */
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Common.Helpers.Types;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object
{
    class TotalForColumnsResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            var kbObject = ResolverHelper.GetKBObject(properties);

            if (kbObject is QueryObject)
                if ((kbObject as QueryObject).QueryStructurePart.DefaultOutputFormat.TotalForColumns == QueryOutputFormat.ShowTotalOption.No)
                    value = "No";
                else
                    value = "Yes";
            else
                value = "Yes";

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
