/*
 * Visible when the CompareFromContext check on UserMode is nonzero, otherwise exactly when the
 * Boolean ShowAsWindow property is set.
 */
using System;

using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.Objects;

using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Elderen.Common;

namespace Jalnora.UC.gxui.Panel.PropertiesResolvers
{
    public class ModalResolver : ResolverBase, IVisibleResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag properties)
        {
		// The early return skips the ShowAsWindow lookup.
		if(CompareFromContext(properties, "UserMode", "1") != 0) 
			return true;

            Boolean showAsWindow = properties.GetPropertyValue<Boolean>("ShowAsWindow");

            // ShowAsWindow is passed through as is, with no inversion.
            return showAsWindow;
        }

        /// <summary>
        /// Specify the properties that this properties resolver must refresh when
        /// its value changes.
        /// </summary>
        public string[] GetDependencies()
        {
            // ShowAsWindow is the property IsVisible reads after the context check, so keep the
            // two names the same.
            return new string[] { "ShowAsWindow" };
        }

        #endregion
    }
}
