/*
 * Copies the XAxisTitle of the default output format from the query object in the bag's "Object"
 * property. It returns an empty string for other or missing objects. The declared dependencies are
 * "Name" and "Type".
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using System;
using System.Linq;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
    internal class XAxisTitleResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            KBObject kbObject = properties.GetPropertyValue<KBObject>("Object");
            if (kbObject is QueryObject)
            {
                var queryObject = kbObject as QueryObject;
                value = queryObject.QueryStructurePart.DefaultOutputFormat.XAxisTitle;
            }
            else
            {
                // The result is also empty when "Object" is null, since null is not a QueryObject.
                value = "";
            }

            return true;
        }

        public string[] GetDependencies()
        {
            //Depends from "Object"
            return new string[] { "Name", "Type" };
        }
    }
}
