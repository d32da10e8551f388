/*
 * Supplies the default data-label position for a dashboard object from its query's output format,
 * as "Columns area" or "Rows area".
 */
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Common.Helpers.Types;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object
{
    class ShowDataLabelsInResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            var kbObject = ResolverHelper.GetKBObject(properties);

            if (kbObject is QueryObject)
                switch ((kbObject as QueryObject).QueryStructurePart.DefaultOutputFormat.ShowDataLabelsIn)
                {
                    // Each position gets " area" appended: Columns gives "Columns area" and Rows
                    // gives "Rows area".
                    case QueryOutputFormat.ShowDataLabelsPosition.Columns: value = "Columns area"; break;
                    case QueryOutputFormat.ShowDataLabelsPosition.Rows: value = "Rows area"; break;
                    // Any other position, and any non-query object, defaults to "Columns area".
                    default: value = "Columns area"; break;
                }
            else
                value = "Columns area";

            return true;
        }

        #region IResolverImplementation

        /// <summary>
        /// Name and Type are the listed dependencies.
        /// </summary>
        public string[] GetDependencies()
        {
            return new string[2] { Constants.Name, Constants.Type };
        }

        #endregion
    }
}
