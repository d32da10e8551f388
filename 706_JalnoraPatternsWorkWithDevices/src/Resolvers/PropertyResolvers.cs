/*
 * Property resolvers for a device-settings pattern, one sealed class per property, each built on
 * ResolverBase and implementing some of the visibility, applicability, default, validity and
 * value-list interfaces. Most IsVisible methods read "IsMain" from the property bag passed in.
 * Notification resolvers also read "EnableNotifications", and remote-config resolvers compare
 * "REMOTECONFIG_PROVIDER" with "None". Each class keeps static arrays shared by all its instances.
 * One holds the dependency names that GetDependencies returns, and list properties also have a
 * ValuesItem table that GetValues, GetValueFromName and GetNameFromValue all read. Nothing in the
 * file assigns these fields after initialization, and no method needs to be called before another.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	#region iOS
	/// <summary>
	/// Visibility-only resolver. IsVisible returns false only when "IsMain" compares equal to
	/// false; any other comparison result leaves the property visible.
	/// </summary>
	internal sealed class PATTERNiOSSpeechRecognitionUsageDescriptionResolver : ResolverBase, IVisibleResolver
	{
		/// <summary>
		/// Lists the key IsVisible reads. GetDependencies returns this same static array, not a
		/// copy, so a caller that writes into it changes it for every instance and every later
		/// call.
		/// </summary>
		private static string[] m_dependencies = { "IsMain" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Visibility and applicability are decided separately: IsVisible reads only "IsMain" and
	/// IsApplicable reads only "iosDevices", so the property can be visible but not applicable.
	/// </summary>
	internal sealed class PATTERNiOSUserTrackingUsageDescriptionResolver : ResolverBase, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// Both keys read by the two checks are listed, so a change to either one is declared as
		/// affecting this resolver.
		/// </summary>
		private static string[] m_dependencies = { "IsMain", "iosDevices"
			};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			return true;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applies when "iosDevices" compares equal to any one of the four ids. The || chain
			// short-circuits, so for "idUniversal" the other three comparisons never run; a value
			// matching none of them falls through to false.
			if (TypedCompare(propertyBag, "iosDevices", "idUniversal") == 0
                || TypedCompare(propertyBag, "iosDevices", "idiPhone") == 0
                || TypedCompare(propertyBag, "iosDevices", "idiPad") == 0
                || TypedCompare(propertyBag, "iosDevices", "idtv") == 0)
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Shares the "IsMain" visibility rule with the class above, but its applicability is narrowed
	/// to a single "iosDevices" id.
	/// </summary>
	internal sealed class PATTERNtvOSVideoSubscriberAccountUsageDescriptionResolver : ResolverBase, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies = { "IsMain", "iosDevices"
			};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			return true;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Only a match with "idTV" makes the property applicable; every other device id,
			// "idUniversal" included, returns false.
			if (TypedCompare(propertyBag, "iosDevices", "idTV") == 0)
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Supplies a default and visibility but no IValidResolver, so this class itself rejects no
	/// value.
	/// </summary>
	internal sealed class PATTERNEnableSignInWithAppleResolver : ResolverBase, IDefaultResolver, IVisibleResolver
	{

		private static string[] m_dependencies = { "IsMain" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the constant false, and the method returns true to report that a
			// default was produced. The bag is not read, so the default never depends on other
			// properties.
			value = false;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Same shape as the sign-in resolver: a constant false default plus the "IsMain" visibility
	/// rule, with no validation.
	/// </summary>
	internal sealed class PATTERNAddContactsNoteEntitlementResolver : ResolverBase, IDefaultResolver, IVisibleResolver
	{
		private static string[] m_dependencies = { "IsMain" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#endregion
	#region Windows
	/// <summary>
	/// Combines a default, a validity check and visibility for the version code.
	/// </summary>
	internal sealed class PATTERNidWindowsAPPVersionCodeResolver : ResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver
	{
		private static string[] m_dependencies = { "IsMain" };



		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default "1.0" passes IsValid below, because it is neither null nor equal to
			// string.Empty.
			value = "1.0";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// The untyped Compare rejects null before the string-typed comparison runs. A value
			// equal to string.Empty fails next, and every other value is accepted, with no check
			// of its format.
			if (Compare(propertyBag, value, null) == 0)
			{
				return false;
			}
			if (TypedCompare<string>(propertyBag, value, string.Empty) == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Repeats the version-code rules for the version name: the same "1.0" default and the same
	/// null-then-empty validation. The two classes are separate, so editing one does not change the
	/// other.
	/// </summary>
	internal sealed class PATTERNidWindowsAPPVersionNameResolver : ResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver
	{
		private static string[] m_dependencies = { "IsMain" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "1.0";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0)
			{
				return false;
			}
			if (TypedCompare<string>(propertyBag, value, string.Empty) == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Visibility-only resolver with no default, so any value for this property comes from
	/// elsewhere.
	/// </summary>
	internal sealed class PATTERNtileObjectResolver : ResolverBase, IVisibleResolver
	{
		private static string[] m_dependencies = { "IsMain" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Visibility-only resolver driven by "IsMain", like the tile resolver above.
	/// </summary>
	internal sealed class PATTERNidWindowsStoreLogoResolver : ResolverBase, IVisibleResolver
	{
		private static string[] m_dependencies = { "IsMain" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Visibility-only resolver driven by "IsMain".
	/// </summary>
	internal sealed class PATTERNidWindowsBadgeLogoResolver : ResolverBase, IVisibleResolver
	{
		private static string[] m_dependencies = { "IsMain" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// A single-choice list property with a fixed default, shown under the usual "IsMain" rule.
	/// </summary>
	internal sealed class PATTERNWindowsBaseStyleResolver : ResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		private static string[] m_dependencies = { "IsMain" };

		/// <summary>
		/// The first argument of each entry is the form GetDefaultValue uses. GetValueFromName and
		/// GetNameFromValue both search this one table through the base helpers, so an entry added
		/// here is found in both directions.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("WinPhoneBaseStyleDark", "Dark"),
			new ValuesItem("WinPhoneBaseStyleLight", "Light"),
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Matches the first argument of the first table entry. If that entry is renamed, this
			// string must change with it, or the default will no longer match any entry.
			value = "WinPhoneBaseStyleDark";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			return true;
		}	

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Returns the static table for every bag, so the offered choices never depend on other
			// properties.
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

		/// <summary>
		/// Reports false for non-exclusive values; every list resolver in this file does the same.
		/// </summary>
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
	/// Visibility-only resolver; its one dependency is "IsMain".
	/// </summary>
	internal sealed class PATTERNWinPhoneCortanaResolver : ResolverBase, IVisibleResolver
	{
		private static string[] m_dependencies = { "IsMain"
			};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}		
	}

	/// <summary>
	/// Visibility-only resolver driven by "IsMain".
	/// </summary>
	internal sealed class PATTERNidWindowsSquare150Resolver : ResolverBase, IVisibleResolver
	{
		private static string[] m_dependencies = { "IsMain" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Like the wide and 310 title resolvers, it pairs a constant boolean default with the "IsMain"
	/// visibility rule.
	/// </summary>
	internal sealed class PATTERNShowTitleSquare150Resolver : ResolverBase, IDefaultResolver, IVisibleResolver
	{
		private static string[] m_dependencies = {
			"IsMain"
			};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Defaults to true, while the 310 square title resolver below defaults to false.
			value = true;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Visibility-only resolver driven by "IsMain".
	/// </summary>
	internal sealed class PATTERNidWindowsWideResolver : ResolverBase, IVisibleResolver
	{
		private static string[] m_dependencies = { "IsMain" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Wide-tile counterpart of the 150 square title resolver, also defaulting to true.
	/// </summary>
	internal sealed class PATTERNShowTitleWide310Resolver : ResolverBase, IDefaultResolver, IVisibleResolver
	{
		private static string[] m_dependencies = { "IsMain" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Visibility-only resolver; it hides its property when "IsMain" compares equal to false.
	/// </summary>
	internal sealed class PATTERNidWindowsLargeSquareResolver : ResolverBase, IVisibleResolver
	{
		private static string[] m_dependencies = { "IsMain" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Constant default plus "IsMain" visibility, with a different default from the other two title
	/// resolvers.
	/// </summary>
	internal sealed class PATTERNShowTitleSquare310Resolver : ResolverBase, IDefaultResolver, IVisibleResolver
	{
		private static string[] m_dependencies = { "IsMain" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// False here, while both the 150 square and wide title resolvers return true.
			value = false;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Visibility-only resolver driven by "IsMain".
	/// </summary>
	internal sealed class PATTERNidWindowsSquare71Resolver : ResolverBase, IVisibleResolver
	{
		private static string[] m_dependencies = { "IsMain" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Visibility-only resolver driven by "IsMain".
	/// </summary>
	internal sealed class PATTERNidWindowsSquare44Resolver : ResolverBase, IVisibleResolver
	{
		private static string[] m_dependencies = { "IsMain" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Visibility-only resolver driven by "IsMain".
	/// </summary>
	internal sealed class PATTERNidWindowsSplashResolver : ResolverBase, IVisibleResolver
	{
		private static string[] m_dependencies = { "IsMain" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Gives a fixed string default with no validation, so a value set later is not checked by this
	/// class.
	/// </summary>
	internal sealed class PATTERNidWindowsSplashBackgroundResolver : ResolverBase, IDefaultResolver, IVisibleResolver
	{
		private static string[] m_dependencies = { "IsMain" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "#464646";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#endregion
	#region Notifications
	/// <summary>
	/// The only resolver here whose applicability reads the same two flags as its visibility.
	/// </summary>
	internal sealed class PATTERNnotificationRegistrationHandlerResolver : ResolverBase, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies = {
			"IsMain",
			"EnableNotifications"
			};

		/// <summary>
		/// Needs both flags to compare equal to true, whereas IsVisible only tests them against
		/// false. For example, EnableNotifications true with IsMain false gives not applicable.
		/// </summary>
		public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "EnableNotifications", true) == 0 && TypedCompare<bool>(propertyBag, "IsMain", true) == 0)
				return true;
			else
				return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Either flag comparing equal to false hides the property. The two checks are
			// independent, so their order does not change the result.
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			if (TypedCompare<bool>(propertyBag, "EnableNotifications", false) == 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#endregion
	#region iOS
	/// <summary>
	/// Hidden when either "IsMain" or "EnableNotifications" compares equal to false; it has no
	/// default and no validation.
	/// </summary>
	internal sealed class PATTERNiOScertificateResolver : ResolverBase, IVisibleResolver
	{
		private static string[] m_dependencies = {
			"IsMain",
			"EnableNotifications"
			};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			if (TypedCompare<bool>(propertyBag, "EnableNotifications", false) == 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Same two-flag visibility as the certificate resolver.
	/// </summary>
	internal sealed class PATTERNiOScertificatePasswordResolver : ResolverBase, IVisibleResolver
	{
		private static string[] m_dependencies = {
			"IsMain",
			"EnableNotifications"
			};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			if (TypedCompare<bool>(propertyBag, "EnableNotifications", false) == 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Two-flag visibility plus a constant false default that ignores the bag.
	/// </summary>
	internal sealed class PATTERNiOSuseSandboxServerResolver : ResolverBase, IDefaultResolver, IVisibleResolver
	{
		private static string[] m_dependencies = {
			"IsMain",
			"EnableNotifications"
			};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			if (TypedCompare<bool>(propertyBag, "EnableNotifications", false) == 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Same pattern as the sandbox resolver: a false default, shown only when neither flag compares
	/// equal to false.
	/// </summary>
	internal sealed class PATTERNiOSSilentNotifAllowedResolver : ResolverBase, IDefaultResolver, IVisibleResolver
	{
		private static string[] m_dependencies = {
			"IsMain",
			"EnableNotifications"
			};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			if (TypedCompare<bool>(propertyBag, "EnableNotifications", false) == 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// A single-choice list shown under the two-flag notification rule.
	/// </summary>
	internal sealed class PATTERNiOSNotificationsRegistrationModeResolver : ResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		private static string[] m_dependencies = {
			"IsMain",
			"EnableNotifications"
		};

		/// <summary>
		/// Two choices. The default "auto" is the first argument of the first entry, so it resolves
		/// through GetNameFromValue.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("auto", "Automatic"),
			new ValuesItem("manual", "Manual")
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Returned without reading the bag, so the default stays "auto" whatever other
			// properties hold.
			value = "auto";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			if (TypedCompare<bool>(propertyBag, "EnableNotifications", false) == 0)
			{
				return false;
			}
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
	#endregion
	#region Android
	/// <summary>
	/// Declares "IsMain" and "EnableNotifications" as the keys its visibility reads.
	/// </summary>
	internal sealed class PATTERNandroidSenderIdResolver : ResolverBase, IVisibleResolver
	{
		private static string[] m_dependencies = {
			"IsMain",
			"EnableNotifications"
			};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			if (TypedCompare<bool>(propertyBag, "EnableNotifications", false) == 0)
			{
				return false;
			}
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Declares the same two notification keys as its visibility inputs.
	/// </summary>
	internal sealed class PATTERNandroidSenderAPIKeyResolver : ResolverBase, IVisibleResolver
	{
		private static string[] m_dependencies = {
			"IsMain",
			"EnableNotifications"
			};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			if (TypedCompare<bool>(propertyBag, "EnableNotifications", false) == 0)
			{
				return false;
			}
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#endregion
	#region Windows
	/// <summary>
	/// Two-flag notification visibility with no default or validation.
	/// </summary>
	internal sealed class PATTERNWNSPackageSecurityIdentifierResolver : ResolverBase, IVisibleResolver
	{
		private static string[] m_dependencies = {
			"IsMain",
			"EnableNotifications"
			};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			if (TypedCompare<bool>(propertyBag, "EnableNotifications", false) == 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Same two-flag visibility as the package identifier resolver.
	/// </summary>
	internal sealed class PATTERNWNSClientSecretResolver : ResolverBase, IVisibleResolver
	{
		private static string[] m_dependencies = {
			"IsMain",
			"EnableNotifications"
			};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			if (TypedCompare<bool>(propertyBag, "EnableNotifications", false) == 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#endregion
	#region Remote Config
	/// <summary>
	/// Remote-config resolvers are hidden when "IsMain" is false or when "REMOTECONFIG_PROVIDER"
	/// equals "None".
	/// </summary>
	internal sealed class PATTERNRemoteConfigDefaultValuesResolver : ResolverBase, IVisibleResolver
	{
		private static string[] m_dependencies = {
			"IsMain",
			"REMOTECONFIG_PROVIDER"
			};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}

			// Only the exact literal "None" hides the property. Any other provider value,
			// including one not named in this file, leaves it visible.
			if (TypedCompare(propertyBag, "REMOTECONFIG_PROVIDER", "None") == 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// A three-way list for how values are fetched, shown under the remote-config rule.
	/// </summary>
	internal sealed class PATTERNRemoteConfigValuesFetchingResolver : ResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		private static string[] m_dependencies = {
			"IsMain",
			"REMOTECONFIG_PROVIDER"
			};

		/// <summary>
		/// Three entries. The default "idFetchingOnAppActivation" is the first argument of the
		/// first entry, so both lookup helpers can resolve it.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("idFetchingOnAppActivation", "On Application Activation"),
			new ValuesItem("idFetchingAfterTime", "After Elapsed Time"),
			new ValuesItem("idFetchingManual", "Manual")
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Constant default that does not read the bag, so it is the same whichever provider is
			// selected.
			value = "idFetchingOnAppActivation";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}

			if (TypedCompare(propertyBag, "REMOTECONFIG_PROVIDER", "None") == 0)
			{
				return false;
			}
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
	/// A three-way list for when fetched values are applied. It has the same shape and visibility
	/// as the fetching resolver but keeps its own table.
	/// </summary>
	internal sealed class PATTERNRemoteConfigValuesApplicationResolver : ResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		private static string[] m_dependencies = {
			"IsMain",
			"REMOTECONFIG_PROVIDER"
			};

		/// <summary>
		/// The default "idApplicationOnAppLaunch" names the first entry. Renaming an entry here
		/// also requires updating GetDefaultValue.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("idApplicationOnAppLaunch", "On Application Launch"),
			new ValuesItem("idApplicationImmediately", "Immediately"),
			new ValuesItem("idApplicationManual", "Manual")
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idApplicationOnAppLaunch";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare<bool>(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}

			// Hidden for the "None" provider, as in the other two remote-config resolvers.
			if (TypedCompare(propertyBag, "REMOTECONFIG_PROVIDER", "None") == 0)
			{
				return false;
			}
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
	#endregion
}
