using System;
using System.Reflection;
using System.Text;
using Jalnora.Common.Helpers.Assemblies;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Common.Helpers.IO;

namespace Elderen.Win.UserInterface
{
	/// <summary>
	/// Acquire product information from Jalnora.Common.ProductVersionHelper and allows to set it.
	/// </summary>
	internal static class InfoHelper
	{
		#region Constants
		/// <summary>
		/// Current product name
		/// </summary>
		const string PRODUCT_NAME = "EldeRen";
		/// <summary>
		/// Internal Release Number.
		/// </summary>
		const string VERSION_ID = "18";
		/// <summary>
		/// EldeRen Release Number.
		/// </summary>
		const string VERSION_NAME = "18";
		/// <summary>
		/// Synchronization number.
		/// </summary>
		const int EVOLUTION_NUMBER = 0;
		/// <summary>
		/// Label corresponding to a preview release.
		/// </summary>
		const string CTP_LABEL = "";
		/// <summary>
		/// Preview release number.
		/// </summary>
		const int CTP_NUMBER = 0;
		/// <summary>
		/// Version codename. Empty for Production release.
		/// </summary>
		const string VERSION_CODENAME = "";
		/// <summary>
		/// Used to share data between product versions. Usually set to the Internal Release Number.
		/// </summary>
		const string APP_DATA_VERSION = VERSION_ID;
		/// <summary>
		/// Year in which product was built (4-digit).
		/// </summary>
		internal const string BUILD_YEAR = "2023";

		#endregion Constants

		#region Protected Properties

		/// <summary>
		/// Setter for InfoLoaded property.
		/// </summary>
		private static bool InfoLoaded { get; set; }

		/// <summary>
		/// Determines if the current product running includes the EldeRen Evolution number.
		/// EldeRen Evolution is a re-synchronization mechanism when a hotfix or security bulletin is released.
		/// With this parameter we can determine if the version requires special treatment.
		/// </summary>
		/// <value>True if current version includes the EldeRen Evolution number, False otherwise.</value>
		private static bool IncludeEvolutionInfo
		{
			// This is always false, so the "Ev" suffix is never added.
			get { return false; }
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Sets the product info on Jalnora.Common.ProductVersionHelper class.
		/// </summary>
		public static void SetAssemblyInfo()
		{
			// Product info is set once per process. ProductFlavorName and HideVersion must be
			// assigned before the first call, because later calls return before reading them.
			if (InfoLoaded)
				return;

			string companyName = AssemblyHelper.GetCompanyName(Assembly.GetExecutingAssembly());

			string productVersionId = VERSION_ID; // "18";
			// VERSION_ID is "18", so the assembly fallback runs only if the constant is emptied.
			// With evolution info, major "18" would become "18Ev0".
			if (string.IsNullOrEmpty(productVersionId))
			{
				productVersionId = AssemblyHelper.GetMajorVersion(Assembly.GetExecutingAssembly());
				if (IncludeEvolutionInfo)
					productVersionId = String.Format("{0}Ev{1}", productVersionId, EVOLUTION_NUMBER);				
			}
			PathHelper.SetAssemblyInfo(companyName, PRODUCT_NAME, productVersionId);

			string productVersionName = null;
			string productVersion = null;

			GetProductDetails(ref productVersionName, ref productVersion);

			// The HideVersion value is passed on as UseInvariantVersion.
			Jalnora.Common.ProductVersionHelper.SetProductInfo(
					productName: GetProductName(PRODUCT_NAME),
					productFlavorName: ProductFlavorName,
					productVersionName: productVersionName,
					productVersion: productVersion,
					productInternalVersion: productVersionId,
					productBuildType: "FULL",
				settings: new Jalnora.Common.ProductVersionHelper.Settings() { UseInvariantVersion = HideVersion }
			);
			// InfoLoaded is set only after SetProductInfo returns, so an exception leaves it false
			// and the next call tries again.
			InfoLoaded = true;
		}

		private static void GetProductDetails(ref string productVersionName, ref string productVersion)
		{
			productVersionName = GetVersionName();
			productVersion = GetVersion();
		}

		internal static string ProductFlavorName { get; set; }
		internal static bool HideVersion { get; set; }

		/// <summary>
		/// Get the product name.
		/// </summary>
		/// <param name="defaultValue">The default value.</param>
		/// <returns></returns>
		private static string GetProductName(String defaultValue)
		{
			string productName = defaultValue;
			// PRODUCT_NAME is not empty, so the product attribute is read only when the default is
			// empty.
			if (String.IsNullOrEmpty(productName))
				productName = TypeInformation.GetAttribute<AssemblyProductAttribute>(Assembly.GetExecutingAssembly()).Product;

			return productName;
		}

		/// <summary>
		/// Gets the version product name.
		/// </summary>
		/// <returns></returns>
		public static string GetVersionName()
		{
			String productVersionName = null;

			// With no codename, the version name is VERSION_NAME ("18").
			if (String.IsNullOrEmpty(VERSION_CODENAME))
			{
				productVersionName = VERSION_NAME;
			}
			else
			{
				if (!String.IsNullOrEmpty(productVersionName))
					productVersionName += " ";

				productVersionName = productVersionName ?? String.Empty;
			}

			return productVersionName;
		}

		private static Boolean IsVersionInfoLoaded { get; set; }

		private static String BuildNumber { get; set; }
		private static String BuildAdditionalInfo { get; set; }

		public static string GetVersion()
		{
			StringBuilder productBuildBuilder = new StringBuilder();

			// hide is null when the version number is hidden, and empty otherwise.
			string hide = HideVersionNumber() ? null : String.Empty;

			String productVersionName, companyName, productVersion, buildId, additionalInfo;
			// If parsing fails, the builder stays empty and BuildNumber keeps its previous value.
			if (AssemblyHelper.TryParseProductVersion(TypeInformation.GetAttribute<AssemblyInformationalVersionAttribute>(Assembly.GetExecutingAssembly()).InformationalVersion, out productVersionName, out companyName, out productVersion, out buildId, out additionalInfo))
			{
				BuildNumber = buildId;
				productBuildBuilder.Append(AssemblyHelper.GetProductVersion(productVersionName, companyName, productVersion, buildId));
			}

			if (!String.IsNullOrEmpty(hide))
			{
				BuildAdditionalInfo = hide ?? String.Empty;
				productBuildBuilder.AppendFormat(" {0}", BuildAdditionalInfo);
			}
			// GetFriendlyVersion checks this flag so it calls GetVersion at most once.
			IsVersionInfoLoaded = true;
			return productBuildBuilder.ToString();
		}

		/// <summary>
		/// Gets the friendly version.
		/// </summary>
		/// <returns></returns>
		public static string GetFriendlyVersion()
		{
			if (HideVersionNumber())
			{
				if (!IsVersionInfoLoaded)
					GetVersion();

				// With no additional info and build number "123", the result is " (123)", leading
				// space included.
				return String.Format("{0}{1} ({2})", String.Empty, String.IsNullOrEmpty(BuildAdditionalInfo) ? null : " " + BuildAdditionalInfo, BuildNumber);
			}
			else
			{
				return Jalnora.Common.ProductVersionHelper.Info.Version;
			}
		}

		internal static bool HideVersionNumber()
		{
			// The comparison ignores case. With the empty VERSION_CODENAME this returns false.
			return (0 == String.Compare(VERSION_CODENAME, "HIDE_VERSION_NUMBER", true));
		}

		#endregion
	}
}
