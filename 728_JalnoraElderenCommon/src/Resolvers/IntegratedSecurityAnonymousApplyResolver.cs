/*
 * Applies when the object behind the bag is a main object in a model with EnableIntegratedSecurity
 * on. The object comes from the PropertyManager owner when that is a KBObject, and otherwise from
 * KBObjectHelper, which covers bags holding default values; if neither yields an object the
 * property does not apply.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class IntegratedSecurityAnonymousApplyResolver : IApplyResolver
	{
		public IntegratedSecurityAnonymousApplyResolver()
		{
		}
	
		public bool IsApplicable(IPropertyBag properties)
		{
			KBObject obj = null;
			PropertyManager manager = properties as PropertyManager;
			if (manager is PropertyManager)
			{
				obj = manager.Owner as KBObject;				
			}
			
			if (obj == null)
			{
				 // if are default values
				obj = Elderen.Common.Helpers.KBObjectHelper.GetFromObject(properties);
			}

            if (obj != null && 
				obj.Model.GetPropertyValue<bool>("EnableIntegratedSecurity") && 
				obj.GetPropertyValue<bool>("IsMain"))
            {
				return true;
            }
			return false;

		}

		public string[] GetDependencies()
		{
			return new string[] { "IntegratedSecurityLevel", "IsMain", "IntegratedSecurityLevel" };
		}
		
	}
}
