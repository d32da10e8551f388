/*
 * Builds the product's version strings and registers assembly and product details with the path
 * and product-version helpers. SetAssemblyInfo runs its body once, guarded by InfoLoaded: it hands
 * company, product name and an app-data version to PathHelper, then collects the version name and
 * version through GetProductDetails and passes them to ProductVersionHelper.SetProductInfo.
 * GetVersion parses the assembly's informational version, caches the build number and any extra
 * label in static properties, and marks that cache loaded. GetFriendlyVersion reuses that cache
 * only when HideVersionNumber finds the codename equal to the hide marker, ignoring case.
 */
using System;
using System.Text;
using Jalnora.Common.Helpers.Assemblies;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Common.Helpers.IO;
using System.Reflection;
using Jalnora.Common;

namespace Elderen.Win.UserInterface {
	internal static class InfoHelper {
		private const string PRODUCT_NAME = "EldeRen";
		private const string VERSION_ID = "18";
		private const string VERSION_NAME = "18";
		private const int EVOLUTION_NUMBER = 0;
		private const string CTP_LABEL = "";
		private const int CTP_NUMBER = 0;
		private const string VERSION_CODENAME = "";
		private const string APP_DATA_VERSION = "18";
		internal const string BUILD_YEAR = "2025";
		internal static string ProductFlavorName { get; set; }
		internal static bool HideVersion { get; set; }
		/// <summary>
		/// Uses defaultValue unless it is null or empty, and only then falls back to the executing
		/// assembly's AssemblyProductAttribute.
		/// </summary>
		private static string GetProductName(string defaultValue) {
			string returnValue = defaultValue;
			if (string.IsNullOrEmpty(returnValue)) {
				returnValue = TypeInformation.GetAttribute<AssemblyProductAttribute>(Assembly.GetExecutingAssembly()).Product;
			}
			return returnValue;
		}
		/// <summary>
		/// With CTP_LABEL empty, as now, the result is VERSION_ID, "18".
		/// </summary>
		public static string GetVersionName() {
			string returnValue = null;
			if (string.IsNullOrEmpty(CTP_LABEL))
				returnValue = VERSION_ID;
			else
			{
				if (!string.IsNullOrEmpty(returnValue))
					returnValue += " ";
				returnValue = returnValue ?? "";
			}

			return returnValue;
		}
		private static bool IsVersionInfoLoaded { get; set; }
		private static string BuildNumber { get; set; }
		private static string BuildAdditionalInfo { get; set; }
		public static string GetVersion() {
			StringBuilder builder = new StringBuilder();
			// Null when hiding, otherwise the codename; with the current empty codename no suffix
			// is added below.
			string preRelease = HideVersionNumber() ? null : VERSION_CODENAME;
			string nuGetVersion;
			string prefix;
			string major;
			string minor;
			string parsedPreRelease;
			// Only a successful parse sets BuildNumber and appends the product version; on failure
			// the builder holds at most the pre-release suffix.
			if (AssemblyHelper.TryParseProductVersion(TypeInformation.GetAttribute<AssemblyInformationalVersionAttribute>(Assembly.GetExecutingAssembly()).InformationalVersion, out prefix, out major, out minor, out nuGetVersion, out parsedPreRelease)) {
				BuildNumber = nuGetVersion;
				builder.Append(AssemblyHelper.GetProductVersion(prefix, major, minor, nuGetVersion));
			}
			if (!string.IsNullOrEmpty(preRelease)) {
				BuildAdditionalInfo = preRelease ?? "";
				builder.AppendFormat(" {0}", BuildAdditionalInfo);
			}
			// Set even when parsing failed, so GetFriendlyVersion will not call GetVersion again.
			IsVersionInfoLoaded = true;
			return builder.ToString();
		}
		public static string GetFriendlyVersion() {
			if (HideVersionNumber()) {
				// GetVersion fills BuildNumber and BuildAdditionalInfo, which the format below
				// reads.
				if (!IsVersionInfoLoaded) {
					GetVersion();
				}
				// With BuildNumber "123" and no additional info this yields " (123)": an empty
				// prefix, no label, then the build in parentheses.
				return string.Format("{0}{1} ({2})", string.Empty, string.IsNullOrEmpty(BuildAdditionalInfo) ? null : " " + BuildAdditionalInfo, BuildNumber);
			}
			// Without hiding, returns the version registered through ProductVersionHelper.
			return ProductVersionHelper.Info.Version;
		}
		
		internal static bool HideVersionNumber() {
			return string.Compare(VERSION_CODENAME, "HIDE_VERSION_NUMBER", true) == 0;
		}
		
		private static bool InfoLoaded { get; set; }
		private static bool IncludeEvolutionInfo {
			get {
				return false;
			}
		}
		public static void SetAssemblyInfo() {
			// Later calls return at once, so the helpers are configured once per process.
			if (InfoLoaded) {
				return;
			}
			string companyName = AssemblyHelper.GetCompanyName(Assembly.GetExecutingAssembly());
			// The assembly major version is used only when APP_DATA_VERSION is empty, and the "Ev"
			// suffix (e.g. "18Ev0") only if IncludeEvolutionInfo, which is always false.
			string jobId = APP_DATA_VERSION;
			if (string.IsNullOrEmpty(jobId)) {
				jobId = AssemblyHelper.GetMajorVersion(Assembly.GetExecutingAssembly());
				if (IncludeEvolutionInfo) {
					jobId = string.Format("{0}Ev{1}", jobId, EVOLUTION_NUMBER);
				}
			}
			PathHelper.SetAssemblyInfo(companyName, PRODUCT_NAME, jobId);
			string productVersionName = null;
			string productVersion = null;
			GetProductDetails(ref productVersionName, ref productVersion);
			// ProductFlavorName and HideVersion are read here, so they must be set before this
			// call to take effect.
			ProductVersionHelper.SetProductInfo(GetProductName(PRODUCT_NAME), InfoHelper.ProductFlavorName, productVersionName, productVersion, jobId, "FULL", new ProductVersionHelper.Settings() {
				UseInvariantVersion = HideVersion
			});
			// Set last, so an exception in an earlier step leaves it false and a later call runs
			// everything again.
			InfoLoaded = true;
		}
		private static void GetProductDetails(ref string productVersionName, ref string productVersion) {
			productVersionName = GetVersionName();
			productVersion = GetVersion();
		}
	}
}
