/*
 * Computes the default integrated security level of an object. A web component that refuses URL
 * access gets SecurityNone; otherwise the level is copied from the design model.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class IntegratedSecurityLevelDefaultResolverFormVersion : IDefaultResolver
	{
		virtual public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;

			Jalnora.Architecture.Common.Objects.KBObject o = null;
			// The owner of a PropertyManager is tried first; the helper lookup runs only when that
			// owner is missing or is not a KBObject.
			PropertyManager prop = properties as PropertyManager;
			if (prop != null && prop.Owner is Jalnora.Architecture.Common.Objects.KBObject)
			{
				o = (Jalnora.Architecture.Common.Objects.KBObject)prop.Owner;
			}
			if (o == null)
			{
				o = KBObjectHelper.GetFromObject(properties);
			}
			// Both strings must match exactly: WEB_COMP "Yes" with URLAccess "No" gives
			// SecurityNone, and any other pair falls through to the model level.
			if (o != null && o.GetPropertyValue<string>("WEB_COMP") == "Yes" &&
				o.GetPropertyValue<string>("URLAccess") == "No")
			{
				value = "SecurityNone";
				return true;
			}
			Jalnora.Architecture.Common.Objects.KBModel m = ResolverHelper.GetModel(properties);

			if (m == null)
			{
				return false;
			}

			Jalnora.Architecture.Common.Objects.KBModel mDesign = m.GetDesignModel();

			// Unlike the non-form resolver, this also reads the design model when the model is
			// itself the design model.
			value = mDesign.GetPropertyValue("IntegratedSecurityLevel");

			return true;
		}

		public string[] GetDependencies()
		{
            // Names the three properties this default reads.
            return new string[] {"IntegratedSecurityLevel", "WEB_COMP", "URLAccess"};
		}
	}
}
