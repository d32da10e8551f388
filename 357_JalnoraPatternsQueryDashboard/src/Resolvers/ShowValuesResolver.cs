/*
 * Copies the ShowValues flag from the default output format of the query object in the bag's
 * "Object" property. For any other object the default is false. The declared dependencies are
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
    internal class ShowValuesResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            KBObject kbObject = properties.GetPropertyValue<KBObject>("Object");
            if (kbObject is QueryObject)
            {
                var queryObject = kbObject as QueryObject;
                value = queryObject.QueryStructurePart.DefaultOutputFormat.ShowValues;
            }
            else
            {
                // The result is also false when "Object" is null, since null is not a QueryObject.
                value = false;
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
