/*
 * Shows the property for bags that are not a PropertyManager. For a PropertyManager, it shows only
 * when the owner is a DeploymentTargetInstance whose model's USE_ENCRYPTION equals "SITE" exactly.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Deployment;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
	public class SiteKeyVisibleResolver : IVisibleResolver
	{
        #region IResolver Members
        public string[] GetDependencies()
		{
            return null;
		}
		#endregion

		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag properties)
		{
			if (!(properties is PropertyManager)) return true;

			PropertyManager propertyManager = properties as PropertyManager;
			
			// The null test always holds here, because other bag types already returned true.
			bool isVisible = (propertyManager != null && 
				propertyManager.Owner is DeploymentTargetInstance && 
				(((propertyManager.Owner as DeploymentTargetInstance).Model).GetPropertyValue<string>("USE_ENCRYPTION") == "SITE"));
					
			return isVisible;
		}
		#endregion
	}
}
