/*
 * Resolver for the synchronizer setting. It is visible unless IsMain compares equal to false, and
 * applicable only when idConnectivitySupport equals idOffline. Both properties are listed as
 * dependencies because IsVisible and IsApplicable each read one of them.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	/// <summary>
	/// Represents the PATTERNSynchronizerResolver Resolver
	/// </summary>
	internal sealed class PATTERNSynchronizerResolver : ResolverBase, IVisibleResolver, IResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[] {"IsMain", "idConnectivitySupport"};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
					return false;
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idConnectivitySupport", "idOffline") == 0)
					return true;
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}
}
