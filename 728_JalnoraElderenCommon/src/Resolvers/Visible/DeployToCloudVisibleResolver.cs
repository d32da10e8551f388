/*
 * Shows the property only when the bag's GX_GENERATOR_PROP value is a generator flagged IsDefault.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Properties = Jalnora.Elderen.Common.Properties;
namespace Jalnora.Elderen.Common.Resolvers.Visible
{
	public class DeployToCloudVisibleResolver : IVisibleResolver
	{
		public bool IsVisible(IPropertyBag properties)
		{
			var deploymentEnvironment = properties.GetPropertyValue<GxGenerator>(Properties.MODEL.GX_GENERATOR_PROP);
			// A missing generator hides the property, and IsDefault is read only on a non-null
			// value.
			return deploymentEnvironment != null && deploymentEnvironment.IsDefault;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
