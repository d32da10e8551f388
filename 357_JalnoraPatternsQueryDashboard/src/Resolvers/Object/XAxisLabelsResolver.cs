/*
 * Supplies the default x-axis label orientation text for a dashboard object from its query's
 * output format, with "Horizontally" as the fallback.
 */
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Common.Helpers.Types;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object
{
    class XAxisLabelsResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            var kbObject = ResolverHelper.GetKBObject(properties);

            // Only a query object's output format is consulted. Anything else, including null,
            // takes the else branch.
            if (kbObject is QueryObject)
                switch ((kbObject as QueryObject).QueryStructurePart.DefaultOutputFormat.XAxisLabels)
                {
                    case QueryOutputFormat.XAxisLabelsPosition.Horizontally: value = "Horizontally"; break;
                    // Rotated positions become text with the angle and a trailing º. For example,
                    // Rotated45 gives "Rotated 45º".
                    case QueryOutputFormat.XAxisLabelsPosition.Rotated30: value = "Rotated 30º"; break;
                    case QueryOutputFormat.XAxisLabelsPosition.Rotated45: value = "Rotated 45º"; break;
                    case QueryOutputFormat.XAxisLabelsPosition.Rotated60: value = "Rotated 60º"; break;
                    case QueryOutputFormat.XAxisLabelsPosition.Vertically: value = "Vertically"; break;
                    // Unmatched positions, like non-query objects, get "Horizontally".
                    default: value = "Horizontally"; break;
                }
            else
                value = "Horizontally";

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
