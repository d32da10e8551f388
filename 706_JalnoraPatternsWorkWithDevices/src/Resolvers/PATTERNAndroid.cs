/*
 * Property resolvers for the Android settings of the work-with-devices pattern. Each class reports
 * the properties it reads through GetDependencies. Most classes hide their property when IsMain
 * compares equal to false. The two version resolvers also supply a default of "1.0" and reject
 * null or empty values through IsValid, and the maps API resolver supplies a default selection.
 * Every class keeps its dependency list in a static array shared by all instances, so
 * GetDependencies returns that same array object on each call.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	/// <summary>
	/// Version code resolver: the default is the text "1.0", the property is shown unless IsMain
	/// equals false, and a value is accepted only if it is neither null nor empty.
	/// </summary>
	internal sealed class PATTERNidAPPAndroidVersionCodeResolver : ResolverBase, IDefaultResolver, IResolver, IValidResolver, IVisibleResolver
	{
		/// <summary>
		/// IsMain is listed because IsVisible reads it. The array is static and returned as is, so
		/// a caller that changes it changes it for every instance.
		/// </summary>
		private static string[] m_dependencies = new string[] {"IsMain"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is a string rather than a number, so it passes through the same typed
			// empty-string check in IsValid; "1.0" passes both checks.
			value = "1.0";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// A zero result means IsMain compares equal to false, which hides the property; any
			// non-zero result shows it.
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
					return false;
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Null is tested first with the untyped Compare, so a null value returns false before
			// the typed comparison against an empty string runs.
			if (Compare(propertyBag, value, null) == 0)
			return false;

			// Rejects an empty string: a value of "" returns false, while "1.0" reaches the final
			// true.
			if (TypedCompare(propertyBag, value, string.Empty) == 0)
			return false;

			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Same default, visibility rule and null or empty validation as the version code resolver,
	/// applied to the version name.
	/// </summary>
	internal sealed class PATTERNidAPPAndroidVersionNameResolver : ResolverBase, IDefaultResolver, IResolver, IValidResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] {"IsMain"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "1.0";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
					return false;
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0)
			return false;

			if (TypedCompare(propertyBag, value, string.Empty) == 0)
			return false;

			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}

	/// <summary>
	/// Visibility-only resolver: there is no default or validation, only the IsMain rule and its
	/// single dependency.
	/// </summary>
	internal sealed class PATTERNAndroidVersionUriResolver : ResolverBase, IVisibleResolver, IResolver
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

	/// <summary>
	/// Package name property, shown under the same IsMain rule with no default supplied here.
	/// </summary>
	internal sealed class PATTERNAndroidPackageNameResolver : ResolverBase, IVisibleResolver, IResolver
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

	/// <summary>
	/// App icon property, shown only when IsMain does not compare equal to false.
	/// </summary>
	internal sealed class PATTERNAndroidAppIconResolver : ResolverBase, IVisibleResolver, IResolver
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

	/// <summary>
	/// Notification icon property, using the same IsMain visibility rule.
	/// </summary>
	internal sealed class PATTERNAndroidNotificationIconResolver : ResolverBase, IVisibleResolver, IResolver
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

	/// <summary>
	/// Welcome image property, using the same IsMain visibility rule.
	/// </summary>
	internal sealed class PATTERNAndroidAppWelcomeImageResolver : ResolverBase, IVisibleResolver, IResolver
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

	/// <summary>
	/// Landscape welcome image, shown and hidden together with the portrait one because both test
	/// only IsMain.
	/// </summary>
	internal sealed class PATTERNAndroidAppWelcomeImageLandscapeResolver : ResolverBase, IVisibleResolver, IResolver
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

	internal sealed class PATTERNAdMobPublisherIdResolver : ResolverBase, IVisibleResolver, IResolver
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
	/// Adds a default selection of "MAPS_GOOGLE_V2" to the IsMain visibility rule; no list of
	/// allowed values is offered by this class.
	/// </summary>
	internal sealed class PATTERNidAndroidMapsApiResolver : ResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] {"IsMain"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "MAPS_GOOGLE_V2";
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

	internal sealed class PATTERNidAndroidMapsApiKeyResolver : ResolverBase, IVisibleResolver, IResolver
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
	/// YouTube API key property, shown only when IsMain does not compare equal to false.
	/// </summary>
	internal sealed class PATTERNAndroidYoutubeAPIKeyResolver : ResolverBase, IVisibleResolver, IResolver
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
