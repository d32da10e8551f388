/*
 * Supplies the default "show data as" label for a dashboard object from its query's output format,
 * with "Values" as the fallback.
 */
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Common.Helpers.Types;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object
{
    class ShowDataAsResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            var kbObject = ResolverHelper.GetKBObject(properties);

            if (kbObject is QueryObject)
                switch ((kbObject as QueryObject).QueryStructurePart.DefaultOutputFormat.ShowDataAs)
                {
                    case QueryOutputFormat.ShowDataAsOption.Values: value = "Values"; break;
                    case QueryOutputFormat.ShowDataAsOption.Percentages: value = "Percentages"; break;
                    // ValuesAndPercentages becomes the spaced label "Values and percentages". The
                    // other two labels match their option names.
                    case QueryOutputFormat.ShowDataAsOption.ValuesAndPercentages: value = "Values and percentages"; break;
                    // Unmatched values, like non-query objects, fall back to "Values".
                    default: value = "Values"; break;
                }
            else
                value = "Values";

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
