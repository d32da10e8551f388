/*
 * Applies only when the resolved object's model enables integrated security, the object's
 * IntegratedSecurityLevel is "SecurityHigh", the integrated security service is available, and
 * that service reports automatic permissions for the object. The object is taken from a
 * PropertyManager owner that is a KBObject, or else from KBObjectHelper; any failed condition
 * returns false.
 */
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class IntegratedSecurityPermissionPrefixApplyResolver : IApplyResolver
	{
		public IntegratedSecurityPermissionPrefixApplyResolver()
		{
		}
	
		public bool IsApplicable(IPropertyBag properties)
		{
			KBObject obj = null;
			PropertyManager manager = properties as PropertyManager;
			if (manager != null && manager.Owner is KBObject)
			{
                obj = (KBObject)manager.Owner;
            }
			
			if (obj == null)
			{
				// if are default values
				obj = Elderen.Common.Helpers.KBObjectHelper.GetFromObject(properties);
			}

            if (obj != null && obj.Model.GetPropertyValue<bool>("EnableIntegratedSecurity"))
            {
				if (obj.GetPropertyValue<string>("IntegratedSecurityLevel") == "SecurityHigh" || obj.GetPropertyValue<string>("IntegratedSecurityLevel") == "SecurityHigh")
				{
					if (BLServices.IsIntegratedSecurityAvailable)
					{
				        return BLServices.IntegratedSecurity.HasAutomaticPermissions(obj);
					}
				}
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return new string[] { "IntegratedSecurityLevel" };
		}
		
	}
}
