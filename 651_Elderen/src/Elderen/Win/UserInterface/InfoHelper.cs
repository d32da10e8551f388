/*
 * Sets process-wide path and product information once, then builds version strings for display.
 * SetAssemblyInfo determines the upgrade level and passes the company name, upgrade level and
 * product name to PathHelper and ProductVersionHelper. It gets the version text through
 * GetProductVersionInfo, which calls GetVersion. GetVersion also stores the parsed version number
 * and patch text in static fields that GetFriendlyVersion reads later, so GetFriendlyVersion
 * depends on GetVersion having run first.
 */
using System;
using System.Reflection;
using System.Text;
using Jalnora.Common;
using Jalnora.Common.Helpers.Guids;
using Jalnora.Common.Helpers.Assemblies;

namespace Elderen.Win.UserInterface
{
	internal static class InfoHelper
	{
		/// <summary>
		/// Passed to ProductVersionHelper.SetProductInfo as the build year.
		/// </summary>
		internal const string BUILD_YEAR = "2018";

        private static bool IS_DEV_BUILD
        {
            get { return false; }
        }

        /// <summary>
        /// Set only after every step succeeds, so a call that throws partway leaves it false and
        /// the next call starts over.
        /// </summary>
        private static bool s_initialized;

		private static string s_customizationCode = null;
		private static string s_patchNumber = null;


		public static void SetAssemblyInfo()
		{
            if (s_initialized)
                return;

			string companyName = AssemblyHelper.GetCompanyName(Assembly.GetExecutingAssembly());

			// The assembly major version is used only when UpgradeLevel.Standard is empty.
			string upgradeLevel = UpgradeLevel.Standard;
            
            if (string.IsNullOrEmpty(upgradeLevel))
            {
				upgradeLevel = AssemblyHelper.GetMajorVersion(Assembly.GetExecutingAssembly());
				if (IS_DEV_BUILD)
				{
					// Major version with patch number.
					upgradeLevel = string.Format("{0}.{1}", upgradeLevel, 0);
				}
			}

            Jalnora.Common.Helpers.IO.PathHelper.SetAssemblyInfo(companyName, MainFormUI.ConceptualNameCode, upgradeLevel);
			string productVersionName;
			string productVersion;
			GetProductVersionInfo(out productVersionName, out productVersion);
			ProductVersionHelper.SetProductInfo(GetProductName(MainFormUI.ConceptualNameCode), productVersionName, productVersion, upgradeLevel, BUILD_YEAR);

            s_initialized = true;
		}

		/// <summary>
		/// Gets information of the version of the program.
		/// </summary>
		private static void GetProductVersionInfo(out string versionName, out string version)
		{
			versionName = GetVersionName();
			version = GetVersion();
		}

		/// <summary>
		/// Gets the name of the product.
		/// </summary>
		/// <param name="productId">Code name of the product.</param>
		/// <returns>The product name.</returns>
		private static string GetProductName(string productId)
		{
			// A non-empty productId is returned unchanged; otherwise the name comes from the
			// executing assembly's AssemblyProductAttribute.
			string productName = productId;
			if (string.IsNullOrEmpty(productName))
			{
				Assembly executingAssembly = Assembly.GetExecutingAssembly();
				productName = Jalnora.Common.Helpers.Generics.TypeInformation.GetAttribute<System.Reflection.AssemblyProductAttribute>(executingAssembly).Product;
			}
			return productName;
		}

		/// <summary>
		/// With no customization code the result is UpgradeLevel.Standard; otherwise ret is still
		/// null at the check, so the result is an empty string.
		/// </summary>
		public static string GetVersionName()
		{
			string ret = null;

			if (string.IsNullOrEmpty(s_customizationCode))
			{
				ret = UpgradeLevel.Standard;
			}
			else
			{
				if (!string.IsNullOrEmpty(ret))
				{
					ret += ' ';
				}
				ret = ret ?? "";
			}

			return ret;
		}

		private static string s_productVersion;
		public static string GetVersion()
		{
			StringBuilder version = new StringBuilder();

			string productVersion = HideVersionNumber() ? null : ProductVersionHelper.VersionLabel;
			string major, minor, build, versionNumber, revision;
			// If the informational version does not parse, the version text stays empty and
			// s_productVersion keeps its previous value.
			string informationalVersion = Jalnora.Common.Helpers.Generics.TypeInformation.GetAttribute<AssemblyInformationalVersionAttribute>(Assembly.GetExecutingAssembly()).InformationalVersion;
			if (AssemblyHelper.TryParseProductVersion(informationalVersion, out major, out minor, out build, out versionNumber, out revision))
			{
				// Kept for GetFriendlyVersion.
				s_productVersion = versionNumber;
				version.Append(AssemblyHelper.GetProductVersion(major, minor, build, versionNumber));
			}

			if (!string.IsNullOrEmpty(productVersion))
			{
				// Add patch number for display in info, but not assembly version info.
                string patch = string.Format("{0}.{1}", productVersion, 0);
				// For example, a VersionLabel of "17" gives patch "17.0" and appends " (17.0)" to
				// the parsed version.
				s_patchNumber = patch;
				version.AppendFormat(" ({0})", s_patchNumber);
			}

			return version.ToString();
		}
		public static string GetFriendlyVersion()
		{
			// When numbers are shown, the version stored through ProductVersionHelper is returned
			// as is.
			if (!HideVersionNumber())
			{
				return ProductVersionHelper.Info.Version;
			}

			// Otherwise the label, the patch and the stored version number are joined; an empty
			// patch leaves the middle slot empty.
			return string.Format("{0} {1} {2}",
				ProductVersionHelper.VersionLabel,
				string.IsNullOrEmpty(s_patchNumber) ? "" : string.Concat(" ", s_patchNumber),
				s_productVersion);
		}

		internal static bool HideVersionNumber()
		{
			return string.Compare(string.Empty, @"Pre-Release", true) == 0;
		}
	}
}
