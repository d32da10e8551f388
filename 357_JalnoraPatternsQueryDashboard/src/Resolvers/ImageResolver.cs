/*
 * After an element's image property is set, redeploys images for that single element through
 * InstanceHelper.DeployImages. A reset does nothing.
 */
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.QueryDashboard.Helpers;
using System.Collections.Generic;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
    internal class ImageResolver : IAfterSetValueHandler
    {

        public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
        }

        public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            // Assumes the bag is a PropertyManager owned by PatternInstanceElementAttributes, or
            // this line throws.
            PatternInstanceElement element = (((PropertyManager)properties).Owner as PatternInstanceElementAttributes).Element;
            InstanceHelper.DeployImages(new List<PatternInstanceElement>() { element });
        }
    }
}
