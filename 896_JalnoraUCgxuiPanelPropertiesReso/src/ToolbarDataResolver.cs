/*
 * Visible when the CompareFromContext check on UserMode is nonzero; otherwise visible only when
 * UseToolbar holds exactly "true".
 */
using System;

using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.Objects;

using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Elderen.Common;

namespace Jalnora.UC.gxui.Panel.PropertiesResolvers
{
    public class ToolbarDataResolver : ResolverBase, IVisibleResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag properties)
        {
            // A nonzero result returns true without reading UseToolbar.
            if(CompareFromContext(properties, "UserMode", "1") != 0 ) 
			return true;

            string useToolbar = properties.GetPropertyValue<String>("UseToolbar");

            // String equality is ordinal and case-sensitive, so "True" or null gives false.
            return ("true") == useToolbar;
        }

        /// <summary>
        /// Specify the properties that this properties resolver must refresh when
        /// its value changes.
        /// </summary>
        public string[] GetDependencies()
        {
            // Must match the UseToolbar key read in IsVisible.
            return new string[] { "UseToolbar" };
        }

        #endregion
    }
}
