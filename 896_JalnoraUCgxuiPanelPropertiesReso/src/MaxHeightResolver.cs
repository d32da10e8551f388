/*
 * Reports visibility from Resizable: true when the CompareFromContext check on UserMode is
 * nonzero, otherwise only for a Resizable value of exactly "true".
 */
using System;

using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.Objects;

using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Elderen.Common;

namespace Jalnora.UC.gxui.Panel.PropertiesResolvers
{
    public class MaxHeightResolver : ResolverBase, IVisibleResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag properties)
        {
		// Early true, so Resizable is not read on this path.
		if(CompareFromContext(properties, "UserMode", "1") != 0) 
			return true;

            string resizable = properties.GetPropertyValue<String>("Resizable");

            // Exact, case-sensitive match, so any other value, including null, returns false.
            return ("true") == resizable; 
        }

        /// <summary>
        /// Specify the properties that this properties resolver must refresh when
        /// its value changes.
        /// </summary>
        public string[] GetDependencies()
        {
            // Mirrors the key read in IsVisible.
            return new string[] { "Resizable" };
        }

        #endregion
    }
}
