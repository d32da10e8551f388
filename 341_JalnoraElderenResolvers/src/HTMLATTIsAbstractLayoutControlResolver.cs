/*
 * Resolver for a flag that defaults to false, is always read-only and never visible, so these
 * rules neither show it nor let it be edited. It declares no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTIsAbstractLayoutControlResolver : HTMLATTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#endregion
		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
