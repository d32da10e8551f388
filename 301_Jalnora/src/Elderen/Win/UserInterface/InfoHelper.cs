/*
 * Registers the product identity (company, product name, version ID, version name and build
 * version) with PathHelper and ProductVersionHelper, and formats version strings for display.
 * SetAssemblyInfo guards with InfoLoaded and gets the version name and version through
 * GetProductDetails. GetVersion parses the assembly's informational version and caches the build
 * number in static properties, which GetFriendlyVersion reads. When Version.GetString equals
 * HIDE_VERSION_NUMBER, ignoring case, GetFriendlyVersion builds its own string from
 * APP_DATA_VERSION and the cached build number instead of asking ProductVersionHelper.
 */
using System.Text;

using Jalnora.Architecture.UI.Framework.Core;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Updater;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.FrameworkDE;
using Jalnora.Common.Helpers.Assemblies;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Messages;
using Jalnora.Common;

namespace Elderen.Win.UserInterface
{
	static class InfoHelper
	{
		/// <summary>
		/// Fixed at false, so no Ev suffix is added to a version ID read from the assembly.
		/// </summary>
		static bool IncludeEvolutionInfo { get { return false; } }
		static bool InfoLoaded { get; set; }
		internal const string BUILD_YEAR = "2025";

		/// <summary>
		/// Sets the assembly info.
		/// </summary>
		public static void SetAssemblyInfo()
		{
			// Later calls return at once; InfoLoaded is set only after both registrations finish,
			// so a call that throws leaves it false and the next call tries again.
			if (InfoLoaded)
				return;

			string companyName = AssemblyHelper.GetCompanyName(System.Reflection.Assembly.GetExecutingAssembly());

			string versionID = "18";
			if (string.IsNullOrEmpty(versionID))
			{
				versionID = AssemblyHelper.GetMajorVersion(System.Reflection.Assembly.GetExecutingAssembly());
				if (IncludeEvolutionInfo)
					versionID = $"{versionID}Ev{0}";
			}

			// Passes the PRODUCT_NAME constant directly, while ProductVersionHelper below receives
			// the name resolved by GetProductName.
			Jalnora.Common.Helpers.IO.PathHelper.SetAssemblyInfo(companyName, PRODUCT_NAME, versionID);

			string productVersionName = null;
			string version = null;
			GetProductDetails(ref productVersionName, ref version);

			//setting Product Version - extended version info handling
			Jalnora.Common.ProductVersionHelper.SetProductInfo(GetProductName(PRODUCT_NAME),
				ProductFlavorName,
				productVersionName,
				version,
				versionID,
				"FULL",
				new Jalnora.Common.ProductVersionHelper.Settings { UseInvariantVersion = HideVersion });

			InfoLoaded = true;
		}

		private static void GetProductDetails(ref string productVersionName, ref string productVersion)
		{
			productVersionName = InfoHelper.GetVersionName();
			productVersion = InfoHelper.GetVersion();
		}

		internal static string ProductFlavorName { get; set; }

		internal static bool HideVersion { get; set; }

		/// <summary>
		/// Falls back to the assembly's AssemblyProductAttribute only when the given name is null
		/// or empty; with PRODUCT_NAME set, the constant is returned unchanged.
		/// </summary>
		static string GetProductName(string defaultValue)
		{
			var productName = defaultValue;
			if (string.IsNullOrEmpty(productName))
			{
				productName = TypeInformation.GetAttribute<System.Reflection.AssemblyProductAttribute>(System.Reflection.Assembly.GetExecutingAssembly()).Product;
			}

			return productName;
		}

		private const string PRODUCT_NAME = "EldeRen Report Editor";
		private const string VERSION_ID = "4";
		private const string VERSION_NAME = "";
		private const int EVOLUTION_NUMBER = 0;
		private const string CTP_LABEL = "";
		private const int CTP_NUMBER = 0;
		private const string VERSION_CODENAME = "18";
		private const string APP_DATA_VERSION = "18";

		/// <summary>
		/// With VERSION_CODENAME set, the result is just the codename, for example "18", because
		/// productVersionName starts empty and no separator is added. VERSION_NAME is used only
		/// when the codename is empty.
		/// </summary>
		public static string GetVersionName()
		{
			var productVersionName = string.Empty;

			if (string.IsNullOrEmpty(VERSION_CODENAME))
				productVersionName = VERSION_NAME;
			else
			{
				if (!string.IsNullOrEmpty(productVersionName))
					productVersionName += " ";

				productVersionName += VERSION_CODENAME;
			}

			return productVersionName;
		}

		static bool IsVersionInfoLoaded { get; set; }

		static string BuildNumber { get; set; }

		static string BuildAdditionalInfo { get; set; }

		/// <summary>
		/// Splits AssemblyInformationalVersion into major, minor, revision and build. On success,
		/// it caches the build number for GetFriendlyVersion and appends the formatted product
		/// version. If parsing fails, the result is empty, yet IsVersionInfoLoaded is still set.
		/// </summary>
		public static string GetVersion()
		{
			StringBuilder sb = new StringBuilder();
			string versionNumber = HideVersionNumber() ? null : "";
			string major, minor, revision;
			if (AssemblyHelper.TryParseProductVersion(TypeInformation.GetAttribute<System.Reflection.AssemblyInformationalVersionAttribute>(System.Reflection.Assembly.GetExecutingAssembly()).InformationalVersion,
													out major, out minor, out revision, out var buildNumber, out var _))
			{
				BuildNumber = buildNumber;
				sb.Append(AssemblyHelper.GetProductVersion(major, minor, revision, buildNumber));
			}

			if (!string.IsNullOrEmpty(versionNumber))
			{
				BuildAdditionalInfo = versionNumber ?? "";
				sb.AppendFormat(" {0}", BuildAdditionalInfo);
			}

			IsVersionInfoLoaded = true;
			return sb.ToString();
		}

		public static string GetFriendlyVersion()
		{
			if (HideVersionNumber())
			{
				//make sure that version is loaded
				if (!IsVersionInfoLoaded)
				{
					// GetVersion fills BuildNumber and BuildAdditionalInfo, which the format below
					// reads.
					GetVersion();
				}

				// Example: with BuildAdditionalInfo empty and BuildNumber "1234", this yields "18
				// (1234)"; a non-empty extra info is inserted after a space before the
				// parenthesis.
				string version = $"{APP_DATA_VERSION}{(string.IsNullOrEmpty(BuildAdditionalInfo) ? null : " " + BuildAdditionalInfo)} ({BuildNumber})";
				return version;
			}
			else
			{
				return Jalnora.Common.ProductVersionHelper.Info.Version;
			}
		}

		internal static bool HideVersionNumber()
		{
			// Case-insensitive comparison; any other value, including an empty one, keeps the
			// normal version display.
			return string.Compare(Jalnora.Common.Version.GetString, "HIDE_VERSION_NUMBER", true) == 0;
		}
	}
}
