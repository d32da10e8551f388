/*
 * Decides whether the integrated-security client properties apply to an object; four conditions
 * must all hold.
 */
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class IntegratedSecurityApplicationClientApplyResolver : IApplyResolver
	{
		public bool IsApplicable(IPropertyBag properties)
		{
			KBObject o = ResolverHelper.GetObject(properties);
			// The checks short-circuit in order, so the model property and the registration lookup
			// run only when an object exists and the integrated security service is available.
			return o != null &&
				   BLServices.IsIntegratedSecurityAvailable &&
				   o.Model.GetPropertyValue<bool>("EnableIntegratedSecurity") &&
				   BLServices.IntegratedSecurity.IsObjectTypeRegistered(o);
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
