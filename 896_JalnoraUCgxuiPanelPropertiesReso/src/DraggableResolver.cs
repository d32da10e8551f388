/*
 * Answers visibility from a property bag: true whenever the CompareFromContext check on UserMode
 * is nonzero, otherwise the inverse of the Boolean Viewport.
 */
using System;

using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.Objects;

using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Elderen.Common;

namespace Jalnora.UC.gxui.Panel.PropertiesResolvers
{
    public class DraggableResolver : ResolverBase, IVisibleResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag properties)
        {
		// A nonzero result returns early, and Viewport is then never read.
		if(CompareFromContext(properties, "UserMode", "1") != 0) 
			return true;

            Boolean viewport = properties.GetPropertyValue<Boolean>("Viewport");

            // Viewport true gives false; Viewport false gives true.
            return !viewport;
        }

        /// <summary>
        /// Specify the properties that this properties resolver must refresh when
        /// its value changes.
        /// </summary>
        public string[] GetDependencies()
        {
            // Viewport is the one bag key IsVisible reads after the context check.
            return new string[] { "Viewport" };
        }

        #endregion
    }
}
