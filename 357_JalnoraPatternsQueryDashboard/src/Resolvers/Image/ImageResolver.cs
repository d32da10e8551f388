/*
 * After the Image property is set, the owning pattern element is wrapped in a one-item list and
 * handed to InstanceHelper.DeployImages. Resetting the property triggers nothing, because the
 * reset handler is empty.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.QueryDashboard.Helpers;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Image
{
	internal class ImageResolver: IResolver, IAfterSetValueHandler
	{
		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
		}

		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			PatternInstanceElement imageElement = (((PropertyManager)properties).Owner as PatternInstanceElementAttributes).Element;
			List<PatternInstanceElement> imageElements = new List<PatternInstanceElement>();
			imageElements.Add(imageElement);

			InstanceHelper.DeployImages(imageElements);
		}
	}
}
