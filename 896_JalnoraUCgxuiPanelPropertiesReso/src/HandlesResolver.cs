/*
 * Visibility rule keyed on Resizable: visible when the CompareFromContext check on UserMode is
 * nonzero, or when Resizable equals "true" exactly.
 */
using System;

using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.Objects;

using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Elderen.Common;

namespace Jalnora.UC.gxui.Panel.PropertiesResolvers
{
    public class HandlesResolver : ResolverBase, IVisibleResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag properties)
        {
		// A nonzero result short-circuits to true without consulting Resizable.
		if(CompareFromContext(properties, "UserMode", "1") != 0) 
			return true;

            string resizable = properties.GetPropertyValue<String>("Resizable");

            // Case-sensitive ordinal equality, so null, "", "True" and "false" all return false.
            return ("true") == resizable; 
        }

        /// <summary>
        /// Specify the properties that this properties resolver must refresh when
        /// its value changes.
        /// </summary>
        public string[] GetDependencies()
        {
            // Must change together with the key read in IsVisible.
            return new string[] { "Resizable" };
        }

        #endregion
    }
}
