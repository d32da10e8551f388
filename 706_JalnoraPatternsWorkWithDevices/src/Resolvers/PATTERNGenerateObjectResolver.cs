/*
 * Defaults its setting to true and shows it unless IsMain matches false by a zero TypedCompare
 * result, naming IsMain as its only dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	internal sealed class PATTERNGenerateObjectResolver : ResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "IsMain" };

		/// <summary>
		/// The bag is not read; the default is a fixed true, returned with a true result.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;					
			
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
