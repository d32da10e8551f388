/*
 * Inherits an attribute's initial value from its parent attribute, but only when both have the
 * same collection flag and dimension value. Otherwise the resolver fails with null.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class InitialValueDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// The parent is found through AttParentResolver as the attribute supplying
			// ATT_INITIAL_VALUE.
			object parent = AttParentResolver.Instance.GetParent(properties, "ATT_INITIAL_VALUE");
			if (parent != null)
			{
				bool isCollection = properties.GetPropertyValue<bool>("AttCollection");
				object numDim = properties.GetPropertyValue("AttNumDim");
				object parentCollection = PropertyAccessor.GetValue(parent, "AttCollection");
				object parentNumDim = PropertyAccessor.GetValue(parent, "AttNumDim");
				// The parent's AttCollection must be a bool; a null or non-bool value blocks
				// inheritance.
				if (parentCollection is bool && isCollection == (bool)parentCollection && numDim == parentNumDim)
				{
					value = PropertyAccessor.GetValue(parent, "ATT_INITIAL_VALUE");
					return true;
				}
			}
			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
