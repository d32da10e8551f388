/*
 * Inherits idBasedOn from the parent found by AttParentResolver, returning false when there is no
 * parent.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class BasedOnDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			object parent = AttParentResolver.Instance.GetParent(properties, "idBasedOn");
			if (parent != null)
			{
				value = PropertyAccessor.GetValue(parent, "idBasedOn");
				// When the owner is an Attribute and the inherited reference is based on an
				// attribute, null is returned, still with true; the cast requires properties to be
				// a PropertyManager.
				if (((PropertyManager)properties).Owner is Attribute && value is BasedOnReference && ((BasedOnReference)value).BasedOn == BasedOnType.Attribute)
					value = null;
				return true;
			}

			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
