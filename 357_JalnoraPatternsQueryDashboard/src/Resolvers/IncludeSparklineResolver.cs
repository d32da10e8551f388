/*
 * Defaults the include-sparkline flag to the IncludeSparkline setting on the query's default
 * output format. When "Object" holds no QueryObject, the default is false.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
    class IncludeSparklineResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {

            KBObject kBObject = properties.GetPropertyValue<KBObject>("Object");
            if (kBObject is QueryObject)
            {
                QueryObject queryObject = kBObject as QueryObject;
                value = queryObject.QueryStructurePart.DefaultOutputFormat.IncludeSparkline;
                return true;
            }
            // Returning true with false means "no sparkline" is the reported default, not that
            // resolution failed.
            value = false;
            return true;
        }

        public string[] GetDependencies()
        {
            return new string[] { "Name", "Type" };
        }
    }
}
