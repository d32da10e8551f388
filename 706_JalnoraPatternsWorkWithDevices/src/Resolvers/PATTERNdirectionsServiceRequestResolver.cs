/*
 * Resolver for the directions service request setting. IsApplicable returns true only when IsMain
 * compares equal to true, and IsMain is its single dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	/// <summary>
	/// Represents the PATTERNdirectionsServiceRequestResolver Resolver
	/// </summary>
	internal sealed class PATTERNdirectionsServiceRequestResolver : ResolverBase, IVisibleResolver, IResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[] {"IsMain"};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			TypedCompare(propertyBag, "IsMain", false);
			return false;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Any non-zero comparison result, such as IsMain false, leaves the setting not
			// applicable.
			if (TypedCompare(propertyBag, "IsMain", true) == 0)
					return true;
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}
}
