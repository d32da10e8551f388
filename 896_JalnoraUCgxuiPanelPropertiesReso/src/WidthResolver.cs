/*
 * Visible when the CompareFromContext check on UserMode is nonzero, otherwise whenever AutoWidth
 * is not exactly the string "true".
 */
using System;

using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.Objects;

using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Elderen.Common;

namespace Jalnora.UC.gxui.Panel.PropertiesResolvers
{
    public class WidthResolver : ResolverBase, IVisibleResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag properties)
        {
		// A nonzero comparison returns true before AutoWidth is fetched.
		if(CompareFromContext(properties, "UserMode", "1") != 0) 
			return true;

            string autoWidth = properties.GetPropertyValue<String>("AutoWidth");

            // Negated match: null, "" and "True" are not "true", so each returns true; only "true"
            // gives false.
            return ("true") != autoWidth; 
        }

        /// <summary>
        /// Specify the properties that this properties resolver must refresh when
        /// its value changes.
        /// </summary>
        public string[] GetDependencies()
        {
            // Keep in step with the AutoWidth lookup.
            return new string[] { "AutoWidth" };
        }

        #endregion
    }
}
