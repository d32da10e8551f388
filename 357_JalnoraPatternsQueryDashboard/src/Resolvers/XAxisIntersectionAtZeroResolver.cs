/*
 * Copies the XAxisIntersectionAtZero flag from the default output format of the query object in
 * the bag's "Object" property. For any other object the default is false. The declared
 * dependencies are "Name" and "Type".
 */
using System;
using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
	internal class XAxisIntersectionAtZeroResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            KBObject kbObject = properties.GetPropertyValue<KBObject>("Object");
            if (kbObject is QueryObject)
            {
                var queryObject = kbObject as QueryObject;
                value = queryObject.QueryStructurePart.DefaultOutputFormat.XAxisIntersectionAtZero;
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
