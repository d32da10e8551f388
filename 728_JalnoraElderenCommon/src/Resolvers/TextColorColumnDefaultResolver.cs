/*
 * Base for the color-column resolvers: each subclass names one property, and the default is that
 * property's value read from a window-control parent, or false with null when the parent lookup
 * returns null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public abstract class TextColorColumnDefaultResolver : IDefaultResolver
	{
		protected abstract string PropertyName { get; }

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			object parent = WinControlParentResolver.Instance.GetParent(properties, PropertyName);
			if (parent != null)
			{
				value = PropertyAccessor.GetValue(parent, PropertyName);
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
