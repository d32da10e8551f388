/*
 * Supplies the default output type label for a dashboard object from its query's resolved output
 * type, using "Table" when the object is not a query.
 */
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Common.Helpers.Types;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object
{
    class OutputTypeResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            var kbObject = ResolverHelper.GetKBObject(properties);

            if (kbObject is QueryObject)
            {
                // Card, Map, Pivot table and Table are matched by name, and every other resolved
                // type becomes "Chart". A query whose type is unlisted therefore shows "Chart",
                // not "Table".
                switch ((kbObject as QueryObject).QueryStructurePart.DefaultOutputFormat.OutputTypeResolved)
                {
                    case OutputType.OutputTypeCard: value = "Card"; break;
                    case OutputType.OutputTypeMap: value = "Map"; break;
                    case OutputType.OutputTypePivotTable: value = "Pivot table"; break;
                    case OutputType.OutputTypeTable: value = "Table"; break;
                    default: value = "Chart"; break;
                }
            }
            else
                value = "Table";

            return true;
        }

        #region IResolverImplementation

        /// <summary>
        /// Only the Name key is listed as a dependency, not Type.
        /// </summary>
        public string[] GetDependencies()
        {
            return new string[1] { Constants.Name };
        }

        #endregion
    }
}
