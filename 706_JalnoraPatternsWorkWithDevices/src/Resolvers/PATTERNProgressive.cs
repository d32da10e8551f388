/*
 * Resolvers for the web front-end settings. The idWebFrontendApplication resolver offers a fixed
 * choice between idWebFrontendDefault and idWebFrontendProgressive and defaults to the first. The
 * name, short name, description, display, colour and icon resolvers depend on that choice and are
 * hidden while it equals idWebFrontendDefault, so with only those two values they appear for the
 * progressive choice. The container id resolver is gated the same way by
 * idInstallGoogleTagManagerSupport. The choice resolvers convert between stored values and names
 * through GetValue and GetName over their static ValuesItem arrays.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	/// <summary>
	/// Web front-end version code, with the same "1.0" default and null or empty validation as the
	/// Android version resolvers.
	/// </summary>
	internal sealed class PATTERNidAPPWebFrontendVersionCodeResolver : ResolverBase, IDefaultResolver, IResolver, IValidResolver, IVisibleResolver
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
			// Null is rejected by the untyped Compare before the typed empty-string comparison
			// runs.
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
	/// Version name counterpart, with identical default, visibility and validation.
	/// </summary>
	internal sealed class PATTERNidAPPWebFrontendVersionNameResolver : ResolverBase, IDefaultResolver, IResolver, IValidResolver, IVisibleResolver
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

	internal sealed class PATTERNidWebFrontendApplicationResolver : ResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
	{
		private static string[] m_dependencies = new string[] {"IsMain"};
		/// <summary>
		/// Each entry pairs a stored value, such as idWebFrontendDefault, with a label.
		/// GetValueFromName and GetNameFromValue both search this array.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("idWebFrontendDefault", "Default"),
			new ValuesItem("idWebFrontendProgressive", "Progressive")
		};

		

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// This must match the first value in m_values exactly. The dependent resolvers below
			// test for this string, so while it is in effect they stay hidden.
			value = "idWebFrontendDefault";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
					return false;
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
					return false;
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Returns the shared static array itself, so the list does not vary with the property
			// bag.
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			// Delegates the lookup to ResolverBase.GetValue over the same array that GetValues
			// exposes, so names and values stay consistent.
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}

	/// <summary>
	/// Tag Manager support switch, shown only when IsMain does not compare equal to false.
	/// </summary>
	internal sealed class PATTERNidInstallGoogleTagManagerSupportResolver : ResolverBase, IVisibleResolver, IResolver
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

	internal sealed class PATTERNidWebFrontendApplicationGoogleTagManagerContainerIdResolver : ResolverBase, IVisibleResolver, IResolver
	{
		/// <summary>
		/// Lists both properties that IsVisible reads.
		/// </summary>
		private static string[] m_dependencies = new string[] {"IsMain", "idInstallGoogleTagManagerSupport"};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
					return false;
			// This runs only after IsMain passes. For example, IsMain true with
			// idInstallGoogleTagManagerSupport false returns false, which hides the container id.
			if (TypedCompare(propertyBag, "idInstallGoogleTagManagerSupport", false) == 0)
					return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}

	/// <summary>
	/// Fixed choice among three observability providers, defaulting to
	/// idWebFrontendObservabilityProvider_None.
	/// </summary>
	internal sealed class PATTERNidWebFrontendObservabilityProviderResolver : ResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
	{
		private static string[] m_dependencies = new string[] {"IsMain"};

		static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("idWebFrontendObservabilityProvider_None", "None"),
			new ValuesItem("idWebFrontendObservabilityProvider_AzureMonitorApplicationInsights", "Azure Monitor Application Insights"),
			new ValuesItem("idWebFrontendObservabilityProvider_OpenTelemetry", "OpenTelemetry")
		};


		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idWebFrontendObservabilityProvider_None";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			TypedCompare(propertyBag, "IsMain", false);
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			// Looks the name up in the three-entry static array through ResolverBase.GetValue.
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		} 
		
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class PATTERNidWebFrontendObservabilityProviderKeyResolver : ResolverBase, IVisibleResolver, IResolver
	{
		/// <summary>
		/// Lists the provider choice alongside IsMain as a dependency of this key resolver.
		/// </summary>
		private static string[] m_dependencies = new string[] {"IsMain", "idWebFrontendObservabilityProvider"};


		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The property is hidden when IsMain compares equal to false.
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
					return false;
			TypedCompare(propertyBag, "idWebFrontendObservabilityProvider", "idWebFrontendObservabilityProvider_None");
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}

	/// <summary>
	/// The name, short name and description resolvers share one rule: they are hidden when IsMain
	/// equals false or when the application type is still idWebFrontendDefault.
	/// </summary>
	internal sealed class PATTERNidWebFrontendApplicationNameResolver : ResolverBase, IVisibleResolver, IResolver
	{
		private static string[] m_dependencies = new string[] {"IsMain", "idWebFrontendApplication"};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
					return false;
			// The string must match the value in the application resolver's m_values exactly. If
			// it differs, this comparison no longer matches the default choice and the property
			// stays shown for it.
			if (TypedCompare(propertyBag, "idWebFrontendApplication", "idWebFrontendDefault") == 0)
					return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}

	/// <summary>
	/// Short name, gated identically to the application name.
	/// </summary>
	internal sealed class PATTERNidWebFrontendApplicationShortNameResolver : ResolverBase, IVisibleResolver, IResolver
	{
		private static string[] m_dependencies = new string[] {"IsMain", "idWebFrontendApplication"};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
					return false;
			if (TypedCompare(propertyBag, "idWebFrontendApplication", "idWebFrontendDefault") == 0)
					return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}

	/// <summary>
	/// Description, gated identically to the application name.
	/// </summary>
	internal sealed class PATTERNidWebFrontendApplicationDescriptionResolver : ResolverBase, IVisibleResolver, IResolver
	{
		private static string[] m_dependencies = new string[] {"IsMain", "idWebFrontendApplication"};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
					return false;
			if (TypedCompare(propertyBag, "idWebFrontendApplication", "idWebFrontendDefault") == 0)
					return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}

	internal sealed class PATTERNidWebFrontendDisplayResolver : ResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
	{
		private static string[] m_dependencies = new string[] {"IsMain", "idWebFrontendApplication"};
		/// <summary>
		/// Four display modes; the first entry, idStandalone, is also the value that
		/// GetDefaultValue returns.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("idStandalone", "Standalone"),
			new ValuesItem("idFullscreen", "Fullscreen"),
			new ValuesItem("idMinimalUI", "Minimal"),
			new ValuesItem("idBrowser", "Browser")
		};


		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idStandalone";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
					return false;
			// The display mode is offered only when the application type is not
			// idWebFrontendDefault.
			if (TypedCompare(propertyBag, "idWebFrontendApplication", "idWebFrontendDefault") == 0)
					return false;
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		} 
		
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Background colour, hidden for IsMain false or the default application type.
	/// </summary>
	internal sealed class PATTERNidWebFrontendBackgroundColorResolver : ResolverBase, IVisibleResolver, IResolver
	{
		private static string[] m_dependencies = new string[] {"IsMain", "idWebFrontendApplication"};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
					return false;
			if (TypedCompare(propertyBag, "idWebFrontendApplication", "idWebFrontendDefault") == 0)
					return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}

	/// <summary>
	/// Theme colour, using the same two-step visibility rule as the background colour.
	/// </summary>
	internal sealed class PATTERNidWebFrontendThemeColorResolver : ResolverBase, IVisibleResolver, IResolver
	{
		private static string[] m_dependencies = new string[] {"IsMain", "idWebFrontendApplication"};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
					return false;
			if (TypedCompare(propertyBag, "idWebFrontendApplication", "idWebFrontendDefault") == 0)
					return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}

	/// <summary>
	/// Application icon, using the same two-step visibility rule; IsMain is checked first.
	/// </summary>
	internal sealed class PATTERNidWebFrontendApplicationIconResolver : ResolverBase, IVisibleResolver, IResolver
	{
		private static string[] m_dependencies = new string[] {"IsMain", "idWebFrontendApplication"};


		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
					return false;
			if (TypedCompare(propertyBag, "idWebFrontendApplication", "idWebFrontendDefault") == 0)
					return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}
}
