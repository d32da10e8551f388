/*
 * Seven sealed resolvers each decide from a property bag whether one property is shown, and report
 * which property names that decision reads. The first five hide their property when TypedCompare
 * of "IsMain" against false gives zero. The last two also hide it when the same test on
 * "AppEnableAds" gives zero. Each GetDependencies returns exactly the names its IsVisible passes
 * to TypedCompare.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	internal sealed class PATTERNFbAppIdResolver : ResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// A zero result hides the property; any nonzero result shows it.
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			else
				return true;
		}

		/// <summary>
		/// One static array is shared by all instances, and GetDependencies returns this same array
		/// rather than a copy, so writing into it changes what every later call reports.
		/// </summary>
		private static string[] m_dependencies = new string[] {"IsMain"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class PATTERNFbDisplayNameResolver : ResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			else
				return true;
		}

		private static string[] m_dependencies = new string[] {"IsMain"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class PATTERNFbAppSFResolver : ResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			else
				return true;
		}

		private static string[] m_dependencies = new string[] {"IsMain"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}


	/// <summary>
	/// Same rule as the resolvers above, applied to this property.
	/// </summary>
	internal sealed class PATTERNTwitterAppKeyResolver : ResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			else
				return true;
		}

		private static string[] m_dependencies = new string[] {"IsMain"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class PATTERNTwitterAppSecretResolver : ResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			else
				return true;
		}

		private static string[] m_dependencies = new string[] {"IsMain"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class PATTERNWindowsAdApplicationIdResolver : ResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Both tests must give a nonzero result for the property to show; the first zero
			// returns at once, so "AppEnableAds" is not compared once "IsMain" has already hidden
			// it.
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			if (TypedCompare(propertyBag, "AppEnableAds", false) == 0)
				return false;
            return true;
		}

		/// <summary>
		/// Holds both names IsVisible compares, in the order it tests them.
		/// </summary>
		private static string[] m_dependencies = new string[] {"IsMain", "AppEnableAds"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class PATTERNWindowsAdUnitIdResolver : ResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			// Same two-step rule as the resolver above.
			if (TypedCompare(propertyBag, "AppEnableAds", false) == 0)
                return false;
            return true;
		}

		private static string[] m_dependencies = new string[] {"IsMain", "AppEnableAds"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
