/*
 * Reports a property as visible when the CompareFromContext check on UserMode and "1" is nonzero,
 * else only when Collapsible is exactly "true".
 */
using System;

using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.Objects;

using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Elderen.Common;

namespace Jalnora.UC.gxui.Panel.PropertiesResolvers
{
    public class AnimateCollapseResolver : ResolverBase, IVisibleResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag properties)
        {
		// Any nonzero result returns true before Collapsible is read.
		if(CompareFromContext(properties, "UserMode", "1") != 0) 
			return true;

            string collapsible = properties.GetPropertyValue<String>("Collapsible");

            // Ordinal, case-sensitive compare: "True", "TRUE" or null all yield false.
            return ("true") == collapsible; 
        }

        /// <summary>
        /// Specify the properties that this collapseable properties resolver must refresh when
        /// its value changes.
        /// </summary>
        public string[] GetDependencies()
        {
            // Must name the property IsVisible reads after the context check.
            return new string[] { "Collapsible" };
        }

        #endregion
    }
}
