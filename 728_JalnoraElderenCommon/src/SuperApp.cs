/*
 * Gives typed accessors for another group of settings in an IPropertyBag, each keyed by a SuperApp
 * constant. Besides strings, ints and bools, several settings hold KBObjectReference values, read
 * and written through the same generic GetPropertyValue and SetPropertyValue pair. None of the
 * setters here check their value before storing it. ConnectivitySupport has an enum and a _Values
 * class whose "id"-prefixed codes match member for member.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class SuperApp
		{
			/// <summary>
			/// Unlike the other settings in this class, the identifier has no _DisplayName property
			/// next to its accessors.
			/// </summary>
			public static string GetSuperAppIdentifier(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SuperApp.SuperAppIdentifier);
			}
			
			public static void SetSuperAppIdentifier(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.SuperApp.SuperAppIdentifier, value);
			}

			public static string NumberOfDaysToKeep_DisplayName { get { return "Number of days to keep"; } }
			/// <summary>
			/// Stored as an int with no bound applied here, so zero or a negative number reaches
			/// the bag as given.
			/// </summary>
			public static int GetNumberOfDaysToKeep(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.SuperApp.NumberOfDaysToKeep);
			}
			
			public static void SetNumberOfDaysToKeep(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Properties.SuperApp.NumberOfDaysToKeep, value);
			}

			public static string MainObject_DisplayName { get { return "Main Object"; } }
			/// <summary>
			/// The getter and setter must both use KBObjectReference as the type for this key,
			/// since the bag is asked for exactly that type.
			/// </summary>
			public static KBObjectReference GetMainObject(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(Properties.SuperApp.MainObject);
			}
			
			public static void SetMainObject(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(Properties.SuperApp.MainObject, value);
			}

			public static string MaximumMiniAppsCount_DisplayName { get { return "Maximum Mini apps count"; } }
			/// <summary>
			/// An int count written as given; no upper or lower limit is checked in this class.
			/// </summary>
			public static int GetMaximumMiniAppsCount(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.SuperApp.MaximumMiniAppsCount);
			}
			
			public static void SetMaximumMiniAppsCount(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Properties.SuperApp.MaximumMiniAppsCount, value);
			}

			public static string ProvisioningUrl_DisplayName { get { return "Provisioning Url"; } }
			/// <summary>
			/// A string with no format check, so any text is stored as the provisioning URL.
			/// </summary>
			public static string GetProvisioningUrl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SuperApp.ProvisioningUrl);
			}
			
			public static void SetProvisioningUrl(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.SuperApp.ProvisioningUrl, value);
			}

			/// <summary>
			/// Members and ConnectivitySupport_Values must list the same strings. The numbers
			/// follow the order of those strings, not a ranking of the options.
			/// </summary>
			public enum ConnectivitySupport_Enum
			{
				[EnumerationValue("idInherit")] Inherit = 0,
				[EnumerationValue("idOffline")] Offline = 1,
				[EnumerationValue("idOnline")] Online = 2,
			}
			
			public static class ConnectivitySupport_Values
			{
				public const string Inherit = "idInherit";
				public const string Offline = "idOffline";
				public const string Online = "idOnline";
			}

			public static string ShowMiniAppDefautContainerUi_DisplayName { get { return "Show Mini app defaut container UI"; } }
			/// <summary>
			/// A bool written as given, with no enum or check.
			/// </summary>
			public static bool GetShowMiniAppDefautContainerUi(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.SuperApp.ShowMiniAppDefautContainerUi);
			}
			
			public static void SetShowMiniAppDefautContainerUi(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.SuperApp.ShowMiniAppDefautContainerUi, value);
			}

			public static string CheckScopeForMiniApp_DisplayName { get { return "Check Scope for Mini App"; } }
			/// <summary>
			/// The flag and CheckScopeObjectForMiniApp use separate keys, and nothing here keeps
			/// them consistent. Setting one leaves the other as it was.
			/// </summary>
			public static bool GetCheckScopeForMiniApp(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.SuperApp.CheckScopeForMiniApp);
			}
			
			public static void SetCheckScopeForMiniApp(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.SuperApp.CheckScopeForMiniApp, value);
			}

			public static string CheckScopeObjectForMiniApp_DisplayName { get { return "Check Scope Object for Mini App"; } }
			public static KBObjectReference GetCheckScopeObjectForMiniApp(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(Properties.SuperApp.CheckScopeObjectForMiniApp);
			}
			
			public static void SetCheckScopeObjectForMiniApp(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(Properties.SuperApp.CheckScopeObjectForMiniApp, value);
			}

			public static string GetAccessTokenObjectForMiniApp_DisplayName { get { return "Get Access Token Object for Mini App"; } }
			/// <summary>
			/// Named GetGetAccessTokenObjectForMiniApp because the setting's own name begins with
			/// Get, and the usual Get or Set prefix is added in front of it.
			/// </summary>
			public static KBObjectReference GetGetAccessTokenObjectForMiniApp(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(Properties.SuperApp.GetAccessTokenObjectForMiniApp);
			}
			
			public static void SetGetAccessTokenObjectForMiniApp(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(Properties.SuperApp.GetAccessTokenObjectForMiniApp, value);
			}

			public static string NotAuthorizedObjectForMiniApp_DisplayName { get { return "Not Authorized Object for Mini App"; } }
			/// <summary>
			/// A KBObjectReference stored independently of the other Mini App object settings, each
			/// under its own key.
			/// </summary>
			public static KBObjectReference GetNotAuthorizedObjectForMiniApp(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(Properties.SuperApp.NotAuthorizedObjectForMiniApp);
			}
			
			public static void SetNotAuthorizedObjectForMiniApp(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(Properties.SuperApp.NotAuthorizedObjectForMiniApp, value);
			}

			public static string UiScopeObjectForMiniApp_DisplayName { get { return "UI Scope Object for Mini App"; } }
			public static KBObjectReference GetUiScopeObjectForMiniApp(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(Properties.SuperApp.UiScopeObjectForMiniApp);
			}
			
			public static void SetUiScopeObjectForMiniApp(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(Properties.SuperApp.UiScopeObjectForMiniApp, value);
			}

			public static string SuperAppVersion_DisplayName { get { return "Super App Version"; } }
			/// <summary>
			/// The version is a plain string with no format check, so callers must not assume any
			/// particular shape when reading it.
			/// </summary>
			public static string GetSuperAppVersion(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SuperApp.SuperAppVersion);
			}
			
			public static void SetSuperAppVersion(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.SuperApp.SuperAppVersion, value);
			}
		}
	}
}
