/*
 * Resolvers for the Huawei service settings. Each reports its dependencies, decides visibility
 * from IsMain, and in several cases supplies a default. The Use switches default to false, and the
 * two key resolvers default to an empty string. The in-app public key is shown only when neither
 * IsMain nor UseHuaweiInAppBilling compares equal to false, so it follows the billing switch
 * resolved in this same file.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	internal sealed class PATTERNHuaweiPackageNameResolver : ResolverBase, IVisibleResolver, IResolver
	{
		private static string[] m_dependencies = new string[] {"IsMain"};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			TypedCompare(propertyBag, "IsMain", false);
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}

	/// <summary>
	/// Boolean switch that defaults to false and is shown unless IsMain equals false.
	/// </summary>
	internal sealed class PATTERNUseHuaweiAnalyticsResolver : ResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] {"IsMain"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
					return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}

	/// <summary>
	/// Notifications switch with the same false default and IsMain rule as the analytics switch.
	/// </summary>
	internal sealed class PATTERNUseHuaweiNotificationsResolver : ResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] {"IsMain"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
					return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}

	/// <summary>
	/// In-app billing switch. Its value is read by the public key resolver below to decide whether
	/// the key is shown.
	/// </summary>
	internal sealed class PATTERNUseHuaweiInAppBillingResolver : ResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] {"IsMain"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
					return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}
	/// <summary>
	/// The two-entry dependency list matches the two properties that IsVisible reads.
	/// </summary>
	internal sealed class PATTERNHuaweiInAppPublicKeyResolver : ResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] {"IsMain", "UseHuaweiInAppBilling"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is an empty string. This class implements no IsValid, so an empty key is
			// not rejected here.
			value = string.Empty;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
					return false;
			// This runs only after IsMain passes. For example, IsMain true with
			// UseHuaweiInAppBilling false returns false, and both true returns true.
			if (TypedCompare(propertyBag, "UseHuaweiInAppBilling", false) == 0)
					return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}

	/// <summary>
	/// Maps switch, defaulting to false and shown unless IsMain equals false.
	/// </summary>
	internal sealed class PATTERNUseHuaweiMapsResolver : ResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] {"IsMain"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
					return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}

	/// <summary>
	/// API key with an empty-string default and no validation, shown under the IsMain rule.
	/// </summary>
	internal sealed class PATTERNHuaweiServicesApiKeyResolver : ResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] {"IsMain"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = string.Empty;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
					return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}

	/// <summary>
	/// Services file property with no default, shown under the IsMain rule.
	/// </summary>
	internal sealed class PATTERNHuaweiServicesFileResolver : ResolverBase, IVisibleResolver, IResolver
	{
		private static string[] m_dependencies = new string[] {"IsMain"};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
					return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}
}
