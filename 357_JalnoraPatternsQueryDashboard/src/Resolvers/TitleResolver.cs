/*
 * Copies the Title of the default output format from the query object in "Object". It returns an
 * empty string for other or missing objects.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using System;
using System.Linq;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
    internal class TitleResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            KBObject kbObject = properties.GetPropertyValue<KBObject>("Object");
            if (kbObject is QueryObject)
            {
                var queryObject = kbObject as QueryObject;
                value = queryObject.QueryStructurePart.DefaultOutputFormat.Title;
            }
            else
            {
                value = "";
            }

            return true;
        }

        /// <summary>
        /// Declares no dependencies, whereas XAxisTitleResolver and YAxisTitleResolver list "Name"
        /// and "Type".
        /// </summary>
        public string[] GetDependencies()
        {
            //Depends from "Object"
            return new string[] { };
        }
    }
}
