/*
 * Decides whether an object can carry an integrated security level. It resolves the object from
 * the PropertyManager owner or from KBObjectHelper and requires the integrated security service.
 * API objects apply, web panels apply unless WEB_COMP is "Master", procedures apply only when they
 * are main or idISPRCWEBSERVICE is set, and every other type applies.
 */
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class IntegratedSecurityLevelApplyResolver : IApplyResolver
	{
		public IntegratedSecurityLevelApplyResolver()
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

            if (obj != null && BLServices.IsIntegratedSecurityAvailable)
            {
				if(obj.Type == ObjClass.API)
					return true;

				if (obj.Type == ObjClass.WebPanel)
				{
					return (obj.GetPropertyValue<string>("WEB_COMP") != "Master"); 
				}
				return (obj.Type != ObjClass.Procedure) || ((obj.GetPropertyValue<bool>("IsMain")) || (obj.GetPropertyValue<bool>("idISPRCWEBSERVICE")));
			}
			return false;

		}

		public string[] GetDependencies()
		{
			return new string[] { "IntegratedSecurityLevel", "IsMain", "WEB_COMP", "URLAccess" };
		}
		
	}
}
