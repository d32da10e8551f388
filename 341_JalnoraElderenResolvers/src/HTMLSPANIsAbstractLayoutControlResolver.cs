/*
 * Fixes IsAbstractLayoutControl as a hidden, read-only flag that defaults to false. The BackColor
 * and ForeColor resolvers read it when deciding visibility.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLSPANIsAbstractLayoutControlResolver : HTMLSPANResourceResolverBase, IReadOnlyResolver, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		public bool IsVisible (IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
