/*
 * Fixes the IsAbstractLayoutControl property as a hidden, read-only flag whose default is false.
 * The align, border, hspace and vspace resolvers read this flag through TypedCompare and list it
 * as a dependency.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class HTMLIMGIsAbstractLayoutControlResolver : HTMLIMGResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsReadOnly(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			return true;
		}

		public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
