/*
 * Visibility test over a property bag: true if the CompareFromContext check on UserMode is
 * nonzero, otherwise true only for a Collapsible value equal to "true".
 */
using System;

using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.Objects;

using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Elderen.Common;

namespace Jalnora.UC.gxui.Panel.PropertiesResolvers
{
    public class CollapsedResolver : ResolverBase, IVisibleResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag properties)
        {
	    // A nonzero comparison skips the Collapsible lookup entirely.
	    if(CompareFromContext(properties, "UserMode", "1") != 0) 
		return true;

            string collapsible = properties.GetPropertyValue<String>("Collapsible");

            // Exact string match, so "True" or a missing (null) value gives false.
            return ("true") == collapsible; 
        }

        /// <summary>
        /// Specify the properties that this collapseable properties resolver must refresh when
        /// its value changes.
        /// </summary>
        public string[] GetDependencies()
        {
            // Kept in step with the key read in IsVisible.
            return new string[] { "Collapsible" };
        }

        #endregion
    }
}
