/*
 * Shows its setting except when IsMain matches false, a zero TypedCompare result being the match,
 * and declares IsMain as its only dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	internal sealed class PATTERNATSExceptionDomainsResolver : ResolverBase, IVisibleResolver, IResolver
	{
		/// <summary>
		/// Shared static dependency list handed out unchanged.
		/// </summary>
		static string[] m_dependencies = new string[] { "IsMain" };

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
