/*
 * Visibility rule keyed on AutoHeight: visible when the CompareFromContext check on UserMode is
 * nonzero, otherwise whenever AutoHeight is anything but exactly "true".
 */
using System;

using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.Objects;

using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Elderen.Common;

namespace Jalnora.UC.gxui.Panel.PropertiesResolvers
{
    public class HeightResolver : ResolverBase, IVisibleResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag properties)
        {
		// A nonzero result returns true before AutoHeight is fetched.
		if(CompareFromContext(properties, "UserMode", "1") != 0) 
			return true;

            string autoHeight = properties.GetPropertyValue<String>("AutoHeight");

            // Inverted test: null, "True" and "false" are all not "true", so each returns true.
            return ("true") != autoHeight; 
        }

        /// <summary>
        /// Specify the properties that this properties resolver must refresh when
        /// its value changes.
        /// </summary>
        public string[] GetDependencies()
        {
            // Names the AutoHeight key that the inverted test reads.
            return new string[] { "AutoHeight" };
        }

        #endregion
    }
}
