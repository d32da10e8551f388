/*
 * Decides whether Width is shown. It is never shown on the SD platform. In the UserMode "1"
 * context it is shown only when auto-resize is off, the type is Chart, or the auto-resize type is
 * Vertical.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace GeneXus.uc.QueryViewer.Resolvers
{
    internal class WidthResolver : ResolverBase, IVisibleResolver
    {

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag properties)
        {
			if(ResolverHelper.IsSDPlatform(properties))
			{
			    return false;
			}

            if (CompareFromContext(properties, "UserMode", "1") == 0)
            {
                bool autoResize = ResolverHelper.GetPropertyValue<bool>(properties, "AutoResize");
                string type = ResolverHelper.GetPropertyValue<string>(properties, "Type");
                string autoResizeType = ResolverHelper.GetPropertyValue<string>(properties, "AutoResizeType");

                // Example: with AutoResize on and Type "Table", Width shows only if AutoResizeType
                // is exactly "Vertical"; these comparisons are case-sensitive.
                return (!autoResize) || (type == "Chart") || (autoResize && autoResizeType == "Vertical");
            }
			return true;
        }

        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return ResolverHelper.GetDependencies(new string[] { "AutoResize", "Object", "Type", "AutoResizeType" });
        }

        #endregion

    }
}
