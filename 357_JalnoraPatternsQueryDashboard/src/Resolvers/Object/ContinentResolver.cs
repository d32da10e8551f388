/*
 * Gives the default continent of a map element from its query's default output format. The
 * continent option of a query object is turned into a label. Any option not listed, and any object
 * that is not a query, defaults to "North America".
 */
using System;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Objects;

using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object
{
    class ContinentResolver: IDefaultResolver
    {
        #region IDefaultResolver Members
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            KBObject thisObject = ResolverHelper.GetKBObject(properties);

            if (thisObject is QueryObject)
            {
                // Six options get their own label; every other value, which includes a North
                // America option if one exists, falls to default.
                switch ((thisObject as QueryObject).QueryStructurePart.DefaultOutputFormat.Continent)
                {
                    case GXplorer.Common.Parts.QueryOutputFormat.ContinentOption.Africa:
                        value = "Africa";
                        break;
                    case GXplorer.Common.Parts.QueryOutputFormat.ContinentOption.Antarctica:
                        value = "Antarctica";
                        break;
                    case GXplorer.Common.Parts.QueryOutputFormat.ContinentOption.Asia:
                        value = "Asia";
                        break;
                    case GXplorer.Common.Parts.QueryOutputFormat.ContinentOption.Europe:
                        value = "Europe";
                        break;
                    case GXplorer.Common.Parts.QueryOutputFormat.ContinentOption.Oceania:
                        value = "Oceania";
                        break;
                    case GXplorer.Common.Parts.QueryOutputFormat.ContinentOption.SouthAmerica:
                        // The label adds a space where the option name has none.
                        value = "South America";
                        break;
                    default:
                        value = "North America";
                        break;
                }
            }
            else
                value = "North America";

            return true;
        }
        #endregion

        #region IResolver Members
        public string[] GetDependencies()
        {
            // Besides Name and Type, the default also depends on Region.
            return new string[] { "Name", "Type", "Region" };
        }
        #endregion
    }
}
