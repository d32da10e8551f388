/*
 * Refines the permission prefix: an object whose parent is a Transaction gets the parent's name
 * followed by "_Services", and all other objects get the base rule.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class IntegratedSecuritySDPermissionPrefixDefaultResolver : IntegratedSecurityPermissionPrefixDefaultResolver
	{
		public override bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			KBObject o = KBObjectHelper.GetFromObject(properties);

			if (o == null)
			{
				PropertyManager mngr = properties as PropertyManager;

				if (mngr != null)
					o = mngr.Owner as KBObject;
			}
			if (o != null && o.Parent != null && o.Parent.Type == Elderen.Common.ObjClass.Transaction)
			{
				// For example, a parent named Customer gives Customer_Services.
				value = string.Format("{0}_Services", o.Parent.Name);
				return true;
			}

			// The base rule repeats the object lookup and returns the object's own name.
			return base.GetDefaultValue(properties, out value);
		}
	}
}
