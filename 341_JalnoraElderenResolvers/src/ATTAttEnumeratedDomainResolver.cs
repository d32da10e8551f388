/*
 * Keeps this property hidden and read-only in all cases, with a default of false. It lists
 * DomainKey as its one dependency, while none of its methods read the bag.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTAttEnumeratedDomainResolver : ATTResourceResolverBase, IDefaultResolver, IResolver, IReadOnlyResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		/// <summary>
		/// Single static array returned by GetDependencies on every call.
		/// </summary>
		static string[] m_dependencies = new string[] { "DomainKey" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
