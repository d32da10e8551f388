/*
 * Defines one resolver per project property, each answering questions about that property from the
 * other values in an IPropertyBag: whether it is shown, its default, its allowed values, whether
 * an entered value is valid, and whether it applies to the chosen device family. Every IsVisible
 * starts by comparing IsMain against false, and a zero result from TypedCompare hides the
 * property. Later checks compare CompilationMode, iosDevices or AppleMapsApi against strings that
 * also appear in the value tables of PATTERNCompilationModeResolver, PATTERNiosDevicesResolver and
 * PATTERNAppleMapsApiResolver. Each GetDependencies returns a static array naming the properties
 * that resolver's checks read, and all comparisons go through Compare and TypedCompare inherited
 * from ResolverBase.
 */
using System;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	/// <summary>
	/// Visibility-only resolver: the property shows unless IsMain compares equal to false.
	/// </summary>
	internal sealed class PATTERNUseProximityAlertsResolver : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IVisibleResolver
	{
		/// <summary>
		/// Every instance shares this array, and GetDependencies hands out the array itself, so a
		/// caller that writes into it changes the answer for all later calls; it must name every
		/// property IsVisible reads.
		/// </summary>
		private static string[] m_dependencies = new System.String[] {
		"IsMain"};
		public Boolean IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			// A zero from TypedCompare means IsMain matched false, which hides the property; any
			// other result falls through to true.
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			return true;
		}
		/// <summary>
		/// Lists only IsMain, the single property IsVisible compares.
		/// </summary>
		public String[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Same rule as the proximity alerts resolver: shown unless IsMain compares equal to false.
	/// </summary>
	internal sealed class PATTERNUsePdfReportsResolver : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IVisibleResolver
	{
		private static string[] m_dependencies = new System.String[] {
		"IsMain"};
		public Boolean IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			return true;
		}
		public String[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Visibility hangs on IsMain alone, exactly as in the two resolvers above.
	/// </summary>
	internal sealed class PATTERNUseGeographyDataTypesResolver : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IVisibleResolver
	{
		private static string[] m_dependencies = new System.String[] {
		"IsMain"};
		public Boolean IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			return true;
		}
		public String[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Shown whenever IsMain is not false; no other property affects it.
	/// </summary>
	internal sealed class PATTERNUseBackgroundLocationResolver : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IVisibleResolver
	{
		private static string[] m_dependencies = new System.String[] {
		"IsMain"};
		public Boolean IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			return true;
		}
		public String[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Unlike its neighbours, this resolver's IsVisible ends in false for every bag.
	/// </summary>
	internal sealed class PATTERNInformationOnRequestsResolver : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IVisibleResolver
	{
		private static string[] m_dependencies = new System.String[] {
		"IsMain"};
		/// <summary>
		/// Returns false whatever IsMain holds, so this property is hidden in every case, while
		/// GetDependencies still lists IsMain.
		/// </summary>
		public Boolean IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			TypedCompare(propertyBag, "IsMain", false);
			return false;
		}
		public String[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Drop-down resolver for a two-choice mode. It supplies the default, the list of choices and
	/// the mapping between stored values and display names, and it hides itself when IsMain is
	/// false.
	/// </summary>
	internal sealed class PATTERNCompilationModeResolver : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IValuesResolver
	{
		/// <summary>
		/// Each ValuesItem pairs a stored string with display text. The app bundle output and
		/// keystore resolvers compare CompilationMode against COMPILATION_MODE_DEVELOPMENT, so
		/// renaming that string means changing those checks too.
		/// </summary>
		private static Jalnora.Common.Properties.ValuesItem[] m_values = new Jalnora.Common.Properties.ValuesItem[] {
		new Jalnora.Common.Properties.ValuesItem("COMPILATION_MODE_DEVELOPMENT", "Development"), new Jalnora.Common.Properties.ValuesItem("COMPILATION_MODE_DISTRIBUTION", "Distribution")};
		private static string[] m_dependencies = new System.String[] {
		"IsMain"};
		/// <summary>
		/// Ignores the bag. The default, COMPILATION_MODE_DEVELOPMENT, is the same value that hides
		/// the app bundle output, keystore file, key alias and both password properties.
		/// </summary>
		public Boolean GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out Object value)
		{
			value = "COMPILATION_MODE_DEVELOPMENT";
			return true;
		}
		public Boolean IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			// Same IsMain gate as the visibility-only resolvers above.
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			return true;
		}
		public System.Collections.Generic.IEnumerable<Jalnora.Common.Properties.ValuesItem> GetValues(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			// Returns the same static array whatever the bag holds, so the choices never depend on
			// other properties.
			return m_values;
		}
		/// <summary>
		/// Both conversions go through ResolverBase helpers over m_values, so adding a pair to the
		/// table extends GetValues and both lookups at once.
		/// </summary>
		public Object GetValueFromName(String name)
		{
			return GetValue(m_values, name);
		}
		public String GetNameFromValue(Object value)
		{
			return GetName(m_values, value);
		}
		public Boolean GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public String[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Boolean setting that defaults to true and shows unless IsMain is false.
	/// </summary>
	internal sealed class PATTERNAndroidMultidexBuildResolver : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IVisibleResolver
	{
		private static string[] m_dependencies = new System.String[] {
		"IsMain"};
		public Boolean GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out Object value)
		{
			// A boxed bool, not a string, unlike the string defaults of the value-list resolvers
			// in this file.
			value = true;
			return true;
		}
		public Boolean IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			// Visibility does not depend on the value the default supplies.
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			return true;
		}
		public String[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Output format choice shown only outside development builds. It is hidden when IsMain is
	/// false or CompilationMode equals COMPILATION_MODE_DEVELOPMENT.
	/// </summary>
	internal sealed class PATTERNAppBundleOutputResolver : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IValuesResolver
	{
		private static Jalnora.Common.Properties.ValuesItem[] m_values = new Jalnora.Common.Properties.ValuesItem[] {
		new Jalnora.Common.Properties.ValuesItem("OUTPUT_FORMAT_AAB", "Android App Bundle (.aab)"), new Jalnora.Common.Properties.ValuesItem("OUTPUT_FORMAT_APK", "Legacy (.apk)")};
		/// <summary>
		/// Lists CompilationMode beside IsMain because IsVisible reads both.
		/// </summary>
		private static string[] m_dependencies = new System.String[] {
		"IsMain", "CompilationMode"};
		public Boolean GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out Object value)
		{
			// GetDefaultValue does not read the bag, so the default is OUTPUT_FORMAT_AAB in every
			// mode, whether the property is shown or hidden.
			value = "OUTPUT_FORMAT_AAB";
			return true;
		}
		public Boolean IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			// Either match hides the property. Example: IsMain true with CompilationMode
			// COMPILATION_MODE_DISTRIBUTION passes both tests and returns true, while
			// COMPILATION_MODE_DEVELOPMENT returns false at the second test.
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			if (TypedCompare(propertyBag, "CompilationMode", "COMPILATION_MODE_DEVELOPMENT") == 0)
				return false;
			return true;
		}
		public System.Collections.Generic.IEnumerable<Jalnora.Common.Properties.ValuesItem> GetValues(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			return m_values;
		}
		public Object GetValueFromName(String name)
		{
			return GetValue(m_values, name);
		}
		public String GetNameFromValue(Object value)
		{
			return GetName(m_values, value);
		}
		public Boolean GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public String[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Keystore file setting with the same two-step visibility as the app bundle output: it appears
	/// only when IsMain is not false and CompilationMode is not development.
	/// </summary>
	internal sealed class PATTERNKEYSTORE_FILEResolver : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IVisibleResolver
	{
		private static string[] m_dependencies = new System.String[] {
		"IsMain", "CompilationMode"};
		public Boolean IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			if (TypedCompare(propertyBag, "CompilationMode", "COMPILATION_MODE_DEVELOPMENT") == 0)
				return false;
			return true;
		}
		public String[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Key alias setting with the same IsMain and CompilationMode visibility rule as the keystore
	/// resolvers around it.
	/// </summary>
	internal sealed class PATTERNidKeyAliasResolver : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IVisibleResolver
	{
		private static string[] m_dependencies = new System.String[] {
		"IsMain", "CompilationMode"};
		public Boolean IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			if (TypedCompare(propertyBag, "CompilationMode", "COMPILATION_MODE_DEVELOPMENT") == 0)
				return false;
			return true;
		}
		public String[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Keystore password: hidden when IsMain is false or in development mode, shown otherwise.
	/// </summary>
	internal sealed class PATTERNKEYSTORE_PASSWORDResolver : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IVisibleResolver
	{
		private static string[] m_dependencies = new System.String[] {
		"IsMain", "CompilationMode"};
		public Boolean IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			if (TypedCompare(propertyBag, "CompilationMode", "COMPILATION_MODE_DEVELOPMENT") == 0)
				return false;
			return true;
		}
		public String[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Key password, same visibility rule. These four signing resolvers and the bundle output
	/// resolver compare against the same mode string and must change together.
	/// </summary>
	internal sealed class PATTERNKEY_PASSWORDResolver : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IVisibleResolver
	{
		private static string[] m_dependencies = new System.String[] {
		"IsMain", "CompilationMode"};
		public Boolean IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			if (TypedCompare(propertyBag, "CompilationMode", "COMPILATION_MODE_DEVELOPMENT") == 0)
				return false;
			return true;
		}
		public String[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Version code setting. It defaults to the string 1.0, rejects null and empty values, and
	/// applies to every iosDevices value except idWatch.
	/// </summary>
	internal sealed class PATTERNidiosAPPVersionCodeResolver : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IValidResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IApplyResolver
	{
		private static string[] m_dependencies = new System.String[] {
		"IsMain", "iosDevices"};
		public Boolean GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out Object value)
		{
			// A string, not a number. IsValid checks only for null and empty, so any other text,
			// such as 1.0 or abc, passes.
			value = "1.0";
			return true;
		}
		public Boolean IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			return true;
		}
		public Boolean IsValid(Jalnora.Common.Properties.IPropertyBag propertyBag, Object value)
		{
			// Null is tested with Compare and empty with TypedCompare, and a zero from either
			// fails the value. Example: an empty string fails the second test, while the string 2
			// passes both and returns true.
			if (Compare(propertyBag, value, null) == 0)
				return false;
			if (TypedCompare(propertyBag, value, "") == 0)
				return false;
			return true;
		}
		public Boolean IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			// Any value other than idWatch, for example idTV or idiPad, gives a nonzero result and
			// applies; idWatch gives zero and returns false.
			if (TypedCompare(propertyBag, "iosDevices", "idWatch") != 0)
				return true;
			return false;
		}
		public String[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Version name resolver with the same logic as the version code resolver above: default 1.0,
	/// null and empty rejected, inapplicable only for idWatch.
	/// </summary>
	internal sealed class PATTERNidiosAPPVersionNameResolver : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IValidResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IApplyResolver
	{
		private static string[] m_dependencies = new System.String[] {
		"IsMain", "iosDevices"};
		public Boolean GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out Object value)
		{
			value = "1.0";
			return true;
		}
		public Boolean IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			return true;
		}
		public Boolean IsValid(Jalnora.Common.Properties.IPropertyBag propertyBag, Object value)
		{
			// The same two rejections as the version code check; a value made only of spaces is
			// not compared here.
			if (Compare(propertyBag, value, null) == 0)
				return false;
			if (TypedCompare(propertyBag, value, "") == 0)
				return false;
			return true;
		}
		public Boolean IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "iosDevices", "idWatch") != 0)
				return true;
			return false;
		}
		public String[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Version URI setting with no default or validation. It is shown unless IsMain is false and
	/// applies unless iosDevices is idWatch.
	/// </summary>
	internal sealed class PATTERNiOSVersionUriResolver : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IApplyResolver
	{
		private static string[] m_dependencies = new System.String[] {
		"IsMain", "iosDevices"};
		public Boolean IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			return true;
		}
		public Boolean IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "iosDevices", "idWatch") != 0)
				return true;
			return false;
		}
		public String[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Bundle identifier. No default is supplied here, and IsValid rejects a null or empty
	/// identifier.
	/// </summary>
	internal sealed class PATTERNiOSBundleIdentifierResolver : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IValidResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IApplyResolver
	{
		private static string[] m_dependencies = new System.String[] {
		"IsMain", "iosDevices"};
		public Boolean IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			return true;
		}
		public Boolean IsValid(Jalnora.Common.Properties.IPropertyBag propertyBag, Object value)
		{
			if (Compare(propertyBag, value, null) == 0)
				return false;
			if (TypedCompare(propertyBag, value, "") == 0)
				return false;
			return true;
		}
		public Boolean IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "iosDevices", "idWatch") != 0)
				return true;
			return false;
		}
		public String[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Development team setting: visible unless IsMain is false, and applicable to every device
	/// value except idWatch.
	/// </summary>
	internal sealed class PATTERNiOSDevelopmentTeamResolver : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IApplyResolver
	{
		private static string[] m_dependencies = new System.String[] {
		"IsMain", "iosDevices"};
		public Boolean IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			return true;
		}
		public Boolean IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "iosDevices", "idWatch") != 0)
				return true;
			return false;
		}
		public String[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Device family choice read by other resolvers under the name iosDevices. It offers five
	/// stored values and defaults to idUniversal.
	/// </summary>
	internal sealed class PATTERNiosDevicesResolver : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IValuesResolver
	{
		/// <summary>
		/// Other resolvers compare iosDevices against these stored ids. idWatch makes the version,
		/// bundle identifier, team and launch image settings inapplicable, idTV enables the tvOS
		/// settings, and idiPad hides AppIcon.
		/// </summary>
		private static Jalnora.Common.Properties.ValuesItem[] m_values = new Jalnora.Common.Properties.ValuesItem[] {
		new Jalnora.Common.Properties.ValuesItem("idiPad", "iPad"), new Jalnora.Common.Properties.ValuesItem("idiPhone", "iPhone"), new Jalnora.Common.Properties.ValuesItem("idUniversal", "iPhone & iPad"), new Jalnora.Common.Properties.ValuesItem("idTV", "Apple TV"), new Jalnora.Common.Properties.ValuesItem("idWatch", "Apple Watch")};
		private static string[] m_dependencies = new System.String[] {
		"IsMain"};
		public Boolean GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out Object value)
		{
			// With idUniversal as the default, the iOS deployment target, watch and back image
			// checks apply, while the tvOS and watchOS targets do not.
			value = "idUniversal";
			return true;
		}
		public Boolean IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			return true;
		}
		public System.Collections.Generic.IEnumerable<Jalnora.Common.Properties.ValuesItem> GetValues(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			return m_values;
		}
		public Object GetValueFromName(String name)
		{
			return GetValue(m_values, name);
		}
		public String GetNameFromValue(Object value)
		{
			return GetName(m_values, value);
		}
		public Boolean GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public String[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Required Xcode version setting: visibility depends on IsMain only, not on the device choice.
	/// </summary>
	internal sealed class PATTERNidIOS_REQUIRED_XCODE_VERSIONResolver : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IVisibleResolver
	{
		private static string[] m_dependencies = new System.String[] {
		"IsMain"};
		public Boolean IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			return true;
		}
		public String[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Boolean setting defaulting to false, shown unless IsMain is false.
	/// </summary>
	internal sealed class PATTERNiOSEnableMergeableBinaryResolver : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IVisibleResolver
	{
		private static string[] m_dependencies = new System.String[] {
		"IsMain"};
		public Boolean GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out Object value)
		{
			value = false;
			return true;
		}
		public Boolean IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			return true;
		}
		public String[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// The iOS deployment target applies to the three phone and tablet values; idTV and idWatch
	/// fall through to false.
	/// </summary>
	internal sealed class PATTERNidIOS_MINIMUM_DEPLOYMENT_TARGETResolver : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IApplyResolver
	{
		private static string[] m_dependencies = new System.String[] {
		"IsMain", "iosDevices"};
		public Boolean IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			return true;
		}
		public Boolean IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			// Tested in turn against idiPhone, idiPad and idUniversal, and the first zero result
			// returns true. Example: idiPad fails the first test and matches the second, while
			// idTV fails all three.
			if (TypedCompare(propertyBag, "iosDevices", "idiPhone") == 0)
				return true;
			else if (TypedCompare(propertyBag, "iosDevices", "idiPad") == 0)
				return true;
			else if (TypedCompare(propertyBag, "iosDevices", "idUniversal") == 0)
				return true;
			else
				return false;
		}
		public String[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// tvOS deployment target: applicable only when iosDevices equals idTV.
	/// </summary>
	internal sealed class PATTERNidtvOS_MINIMUM_DEPLOYMENT_TARGETResolver : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IApplyResolver
	{
		private static string[] m_dependencies = new System.String[] {
		"IsMain", "iosDevices"};
		public Boolean IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			return true;
		}
		public Boolean IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "iosDevices", "idTV") == 0)
				return true;
			return false;
		}
		public String[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// watchOS deployment target: applicable only for idWatch, the one value the iOS version,
	/// bundle and team resolvers exclude.
	/// </summary>
	internal sealed class PATTERNidWATCHOS_MINIMUM_DEPLOYMENT_TARGETResolver : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IApplyResolver
	{
		private static string[] m_dependencies = new System.String[] {
		"IsMain", "iosDevices"};
		public Boolean IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			return true;
		}
		public Boolean IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "iosDevices", "idWatch") == 0)
				return true;
			return false;
		}
		public String[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Applies for idiPhone and idUniversal but not for idiPad, idTV or idWatch; shown unless
	/// IsMain is false.
	/// </summary>
	internal sealed class PATTERNiosWatchResolver : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IApplyResolver
	{
		private static string[] m_dependencies = new System.String[] {
		"IsMain", "iosDevices"};
		public Boolean IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			return true;
		}
		public Boolean IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			// Example: idUniversal fails the first comparison and matches the second, returning
			// true; idiPad matches neither and returns false.
			if (TypedCompare(propertyBag, "iosDevices", "idiPhone") == 0)
				return true;
			else if (TypedCompare(propertyBag, "iosDevices", "idUniversal") == 0)
				return true;
			else
				return false;
		}
		public String[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// iOS app icon setting, visible unless IsMain is false and not tied to the device choice.
	/// </summary>
	internal sealed class PATTERNiOSAppIconResolver : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IVisibleResolver
	{
		private static string[] m_dependencies = new System.String[] {
		"IsMain"};
		public Boolean IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			return true;
		}
		public String[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Top shelf image, applicable only when iosDevices equals idTV.
	/// </summary>
	internal sealed class PATTERNtvOSTopShelfImageResolver : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IApplyResolver
	{
		private static string[] m_dependencies = new System.String[] {
		"IsMain", "iosDevices"};
		public Boolean IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			return true;
		}
		public Boolean IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "iosDevices", "idTV") == 0)
				return true;
			return false;
		}
		public String[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Wide top shelf image, with the same idTV-only applicability as the resolver above.
	/// </summary>
	internal sealed class PATTERNtvOSTopShelfWideImageResolver : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IApplyResolver
	{
		private static string[] m_dependencies = new System.String[] {
		"IsMain", "iosDevices"};
		public Boolean IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			return true;
		}
		public Boolean IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "iosDevices", "idTV") == 0)
				return true;
			return false;
		}
		public String[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Launch screen storyboard setting, gated only by IsMain.
	/// </summary>
	internal sealed class PATTERNAppleLaunchScreenStoryboardResolver : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IVisibleResolver
	{
		private static string[] m_dependencies = new System.String[] {
		"IsMain"};
		public Boolean IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			return true;
		}
		public String[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Launch image applies to every device value except idWatch.
	/// </summary>
	internal sealed class PATTERNiOSLaunchImageResolver : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IApplyResolver
	{
		private static string[] m_dependencies = new System.String[] {
		"IsMain", "iosDevices"};
		public Boolean IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			return true;
		}
		public Boolean IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "iosDevices", "idWatch") != 0)
				return true;
			return false;
		}
		public String[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Back image applies to idiPhone, idiPad and idUniversal, the same three values as the iOS
	/// deployment target.
	/// </summary>
	internal sealed class PATTERNiOSBackImageResolver : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IApplyResolver
	{
		private static string[] m_dependencies = new System.String[] {
		"IsMain", "iosDevices"};
		public Boolean IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			return true;
		}
		public Boolean IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "iosDevices", "idiPhone") == 0)
				return true;
			else if (TypedCompare(propertyBag, "iosDevices", "idiPad") == 0)
				return true;
			else if (TypedCompare(propertyBag, "iosDevices", "idUniversal") == 0)
				return true;
			else
				return false;
		}
		public String[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Maps provider choice with a single entry, MAPS_APPLE, which is also the default.
	/// </summary>
	internal sealed class PATTERNAppleMapsApiResolver : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IValuesResolver
	{
		private static Jalnora.Common.Properties.ValuesItem[] m_values = new Jalnora.Common.Properties.ValuesItem[] {
		new Jalnora.Common.Properties.ValuesItem("MAPS_APPLE", "Apple Maps")};
		private static string[] m_dependencies = new System.String[] {
		"IsMain"};
		public Boolean GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out Object value)
		{
			// When the bag holds this default, the AppleMapsApiKey resolver below finds MAPS_APPLE
			// and hides the key.
			value = "MAPS_APPLE";
			return true;
		}
		public Boolean IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			return true;
		}
		public System.Collections.Generic.IEnumerable<Jalnora.Common.Properties.ValuesItem> GetValues(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			return m_values;
		}
		public Object GetValueFromName(String name)
		{
			return GetValue(m_values, name);
		}
		public String GetNameFromValue(Object value)
		{
			return GetName(m_values, value);
		}
		public Boolean GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public String[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// API key setting, hidden when IsMain is false or when AppleMapsApi equals MAPS_APPLE.
	/// </summary>
	internal sealed class PATTERNAppleMapsApiKeyResolver : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IVisibleResolver
	{
		private static string[] m_dependencies = new System.String[] {
		"IsMain", "AppleMapsApi"};
		public Boolean IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			// Example: AppleMapsApi MAPS_APPLE returns false here. Since the maps resolver lists
			// only that value, the key shows only when the bag holds some other value.
			if (TypedCompare(propertyBag, "AppleMapsApi", "MAPS_APPLE") == 0)
				return false;
			return true;
		}
		public String[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Generic app icon setting. Unlike the other resolvers here, its visibility also depends on
	/// iosDevices.
	/// </summary>
	internal sealed class PATTERNAppIconResolver : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IVisibleResolver
	{
		private static string[] m_dependencies = new System.String[] {
		"IsMain", "iosDevices"};
		public Boolean IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			// Example: IsMain true with iosDevices idiPad returns false, and idiPhone or
			// idUniversal returns true. The class implements no IApplyResolver, so this device
			// check sits in visibility.
			if (TypedCompare(propertyBag, "iosDevices", "idiPad") == 0)
				return false;
			return true;
		}
		public String[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
