/*
 * Shows the integrated-security properties only when an object is found for the property bag and
 * its model has EnableIntegratedSecurity set to true.
 */
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class IntegratedSecurityGeneralApplyResolver : IApplyResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			KBObject obj = KBObjectHelper.GetFromObject(propertyBag);

			// A missing object yields false before the model is touched.
			return obj != null && obj.Model.GetPropertyValue<bool>("EnableIntegratedSecurity");
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
