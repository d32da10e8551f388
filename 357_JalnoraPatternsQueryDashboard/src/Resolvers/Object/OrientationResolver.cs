/*
 * Supplies the default orientation text for a dashboard object from the default output format of
 * the query it refers to, with "Horizontal" as the fallback.
 */
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Common.Helpers.Types;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object
{
    class OrientationResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            var kbObject = ResolverHelper.GetKBObject(properties);
            
            // Only a query object is read. Any other object, or null, gets "Horizontal".
            if (kbObject is QueryObject)
                switch ((kbObject as QueryObject).QueryStructurePart.DefaultOutputFormat.Orientation)
                {
                    case QueryOutputFormat.OrientationOption.Horizontal: value = QueryOutputFormat.OrientationOption.Horizontal.ToString(); break;
                    case QueryOutputFormat.OrientationOption.Vertical: value = QueryOutputFormat.OrientationOption.Vertical.ToString(); break;
                    // An orientation other than Horizontal or Vertical also falls back to
                    // "Horizontal". For example, Vertical yields "Vertical".
                    default: value = QueryOutputFormat.OrientationOption.Horizontal.ToString(); break;
                }
            else
                value = QueryOutputFormat.OrientationOption.Horizontal.ToString();

            return true;
        }

        #region IResolverImplementation

        /// <summary>
        /// Lists the Name and Type property keys as the properties this default depends on.
        /// </summary>
        public string[] GetDependencies()
        {
            return new string[2] { Constants.Name, Constants.Type };
        }

        #endregion
    }
}
