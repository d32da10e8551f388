/*
 * Supplies the default map region label for a dashboard object from its query's output format,
 * with "World" as the fallback.
 */
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Common.Helpers.Types;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object
{
    class RegionResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            var kbObject = ResolverHelper.GetKBObject(properties);

            if (kbObject is QueryObject)
            {
                // Country and Continent are the only region values with their own labels.
                QueryOutputFormat.RegionOption region = (kbObject as QueryObject).QueryStructurePart.DefaultOutputFormat.Region;
                switch (region)
                {
                    case QueryOutputFormat.RegionOption.Country:
                        value = "Country";
                        break;
                    case QueryOutputFormat.RegionOption.Continent:
                        value = "Continent";
                        break;
                    // Every other region value lands here and becomes "World", as does a non-query
                    // object below.
                    default:
                        value = "World";
                        break;
                }
            }
            else
                value = "World";

            return true;
        }

        #region IResolverImplementation

        /// <summary>
        /// Name and Type are the listed dependency keys.
        /// </summary>
        public string[] GetDependencies()
        {
            return new string[2] { Constants.Name, Constants.Type };
        }

        #endregion
    }
}
