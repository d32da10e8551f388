/*
 * Decides visibility: true when the CompareFromContext check on UserMode is nonzero, else true
 * only if Resizable is the exact string "true".
 */
using System;

using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.Objects;

using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Elderen.Common;

namespace Jalnora.UC.gxui.Panel.PropertiesResolvers
{
    public class PinnedResolver : ResolverBase, IVisibleResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag properties)
        {
		// A nonzero result means true with no further lookups.
		if(CompareFromContext(properties, "UserMode", "1") != 0) 
			return true;

            string resizable = properties.GetPropertyValue<String>("Resizable");

            // "true" returns true, while "True", "false", "" or null return false.
            return ("true") == resizable; 
        }

        /// <summary>
        /// Specify the properties that this properties resolver must refresh when
        /// its value changes.
        /// </summary>
        public string[] GetDependencies()
        {
            // Same key as read in IsVisible, so change both together.
            return new string[] { "Resizable" };
        }

        #endregion

        
    }
}
