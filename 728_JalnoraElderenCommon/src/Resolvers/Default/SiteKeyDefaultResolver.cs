/*
 * Supplies a site key default for deployment target instances. When their model's USE_ENCRYPTION
 * property is "SITE", the value is the model's Guid as text from GuidHelper.Stringify; otherwise
 * it is null. Success is reported even when the value stays null, including for bags that are not
 * a PropertyManager.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
    using Jalnora.Common.Helpers.Guids;
    using Jalnora.Elderen.Common.Deployment;

    public class SiteKeyDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;
            var manager = properties as PropertyManager;
            if (manager == null)
                return true;
            var propertyManager = properties as PropertyManager;
            if (propertyManager != null && propertyManager.Owner is DeploymentTargetInstance)
            {
                var deploymentTargetInstance = propertyManager.Owner as DeploymentTargetInstance;
                if (deploymentTargetInstance.Model.GetPropertyValue<string>("USE_ENCRYPTION") == "SITE")
                {
                    value = GuidHelper.Stringify(deploymentTargetInstance.Model.Guid);
                }
            }
           
            return true;
		}

		public string[] GetDependencies()
		{
            // Returns null rather than an empty array of dependencies.
            return null;
		}

		#endregion
	}
}
