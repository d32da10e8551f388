/*
 * Collects the product licenses configured for this installation, asks the protection layer for
 * their details, and replaces placeholder product names. Product ids and versions come from the
 * protection INI file next to the executable and are cached in two static parallel arrays. Product
 * names come from the licenses-update file and are cached in a static dictionary. Both caches load
 * lazily once and are not refreshed. GetLicenses is the entry point: it requires at least one
 * configured license type and a protection version no older than 3.0.03.17827, then fetches
 * licenses and patches their names, reporting failures through errorMessage with a null result.
 */
using System;
using Jalnora.Common.Helpers.Protection;
using Jalnora.Common.Helpers.IO;
using System.IO;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Collections;
using System.Runtime.CompilerServices;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.Common.Objects;
using System.Globalization;
using Localization2;

namespace Licensing
{
	internal class LicenseHelper
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private LicenseHelper()
		{
		}
		/// <summary>
		/// Static and set once the external authorization tool has run, so no later load in this
		/// process starts it again.
		/// </summary>
		private static bool authorizationRun = false;

		/// <summary>
		/// Index i pairs productIds[i] with productVersions[i]; null means not loaded yet, and an
		/// empty array means loaded but nothing configured.
		/// </summary>
		private static byte[] productIds;
		private static byte[] productVersions;
		/// <summary>
		/// Keyed by GetLicenseId(product, version).
		/// </summary>
		private static IDictionary<int, string> productNames;
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetIniFilePath()
		{
			return System.IO.Path.Combine(PathHelper.StartupPath, Constants.GX_PROTECTION_INI_FILE_NAME);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetFormattedIniValue(int id)
		{

			// The site falls back to the default constant when the key is absent and is formatted
			// together with id through a looked-up format string.
			string site = IniHelper.GetIniFileString(GetIniFilePath(), Constants.GX_PRODUCT_UPDATE_SECTION, Constants.GX_PRODUCT_UPDATE_SITE_KEY, Constants.GX_PRODUCT_UPDATE_SITE_DEFAULT);
			return string.Format(StringLookup.GetString(1526), site, id);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool IsLocalConfig()
		{
			ConfigType configType = default(ConfigType);
			string configData = null;
			AuthorizationHelper.GetConfig(out configType, out configData);
			// Every config type except Remote counts as local.
			return configType != ConfigType.Remote;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void LoadLicenseTypes()
		{
			// An empty result also counts as loaded, so later INI edits are not reread.
			if (productIds != null)
				return;
			string iniPath = GetIniFilePath();
			// Only for a local configuration, and at most once, the external tool runs with the
			// licenses-update file path, and this thread waits for it to exit before the INI is
			// read.
			if (!authorizationRun && IsLocalConfig())
			{
				string path = IniHelper.GetIniFileString(iniPath, Constants.GX_PROTECTION_INI_SECTION, Constants.GX_PROTECTION_INI_LICENSES_UPDATE, Constants.GX_PROTECTION_INI_LICENSES_UPDATE_DEFAULT);
				path = System.IO.Path.Combine(PathHelper.StartupPath, path);
				Process p = Process.Start("GxAuthPro.exe", string.Format(StringLookup.GetString(1640), path));
				p.WaitForExit();
				authorizationRun = true;
			}
			List<byte> list = new List<byte>(), list2 = new List<byte>();
			// Retrieve keys instead of trying to read by index
			foreach (string key in IniHelper.GetKeys(iniPath, StringLookup.GetString(1660)))
			{
				byte typeId;
				// A key qualifies if it starts with the looked-up prefix and its text after the
				// first seven characters parses as a hex byte; for example, a suffix of "1A" gives
				// type id 26.
				if (key.StartsWith(StringLookup.GetString(1678)) &&
					byte.TryParse(key.Substring(7), NumberStyles.AllowHexSpecifier, null, out typeId))
				{
					// Values are comma-separated, and each entry that parses as a decimal byte
					// adds one pair. "1,2" yields two pairs with the same type id, and "300" or
					// "x" is skipped.
					foreach (string value in IniHelper.GetIniFileString(iniPath, StringLookup.GetString(1660), key, "").Split(new char[] { ',' }))
					{
						byte b;
						if (byte.TryParse(value, out b))
						{
							list.Add(typeId);
							list2.Add(b);
						}
					}
				}

			}
			productIds = list.ToArray();
			productVersions = list2.ToArray();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void LoadProductNames()
		{
			// A missing file leaves an empty dictionary, which still counts as loaded.
			if (productNames != null)
				return;
			string productUpdateFile = IniHelper.GetIniFileString(GetIniFilePath(), Constants.GX_PROTECTION_INI_SECTION, Constants.GX_PROTECTION_INI_LICENSES_UPDATE, Constants.GX_PROTECTION_INI_LICENSES_UPDATE_DEFAULT);
			productUpdateFile = System.IO.Path.Combine(PathHelper.StartupPath, productUpdateFile);

			productNames = new Dictionary<int, string>();
			if (File.Exists(productUpdateFile))
			{
				using (StreamReader reader = new StreamReader(productUpdateFile))
				{
					Regex productInfoRegex = new Regex(StringLookup.GetString(1696));

					while (!reader.EndOfStream)
					{
						string lin = reader.ReadLine();
						Match m = productInfoRegex.Match(lin);

						byte productId, productVersion;
						// Count 4 is the whole match plus three groups: product id, version (both
						// bytes) and name. A later line with the same id overwrites an earlier
						// one.
						if (m.Success && m.Groups.Count == 4 &&
							byte.TryParse(m.Groups[1].Value, out productId) &&
							byte.TryParse(m.Groups[2].Value, out productVersion))
						{
							int licenseId = GetLicenseId(productId, productVersion);
							productNames[licenseId] = m.Groups[3].Value;
						}
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int GetLicenseId(byte productId, byte versionId)
		{
			// Packs the two bytes into one int, e.g. product 3, version 10 gives 3*256+10 = 778;
			// it is unique because the version is below 256.
			return productId * 256 + versionId;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int GetLicenseTypeCount()
		{
			LoadLicenseTypes();
			// LoadLicenseTypes always leaves the array set, so the result is its length, which is
			// 0 when no key matched.
			if (productIds != null)
			{
				return productIds.Length;
			}
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static byte[] GetProductIds()
		{
			LoadLicenseTypes();
			return productIds;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static byte[] GetProductVersions()
		{
			LoadLicenseTypes();
			return productVersions;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void UpdateProductNames(LicenseInfo[] licenses)
		{
			foreach (LicenseInfo license in licenses)
			{
				// Only names containing the looked-up marker are replaced, and the names file is
				// read only when such a license appears; ids not found keep their current name.
				if (license.ProductName.Contains(StringLookup.GetString(1750)))
				{
					LoadProductNames();
					string name;
					int licenseId = GetLicenseId(license.ProductId, license.VersionId);
					if (productNames.TryGetValue(licenseId, out name))
					{
						license.ProductName = name;
					}
				}
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static LicenseInfo[] GetLicenses(out string errorMessage)
		{
			errorMessage = string.Empty;
			// This first call also triggers loading, and possibly the external tool.
			if (GetLicenseTypeCount() == 0)
			{
				errorMessage = Elderen.Win.Resources.Messages.Authorize_Ini_Not_Found;
				return null;
			}

			string protectVersion = Jalnora.Common.Helpers.Protection.AuthorizationHelper.GetProtectVersion();
			// If the version is missing and error text exists, that text is returned with null;
			// otherwise a placeholder version string carries on into the comparison below.
			if (string.IsNullOrEmpty(protectVersion))
			{
				errorMessage = Jalnora.Common.Helpers.Protection.AuthorizationHelper.GetErrorText(0);
				if (string.IsNullOrEmpty(errorMessage))
				{
					// GetErrorText doesnt work in some cases
					protectVersion = Elderen.Win.Resources.Messages.Authorize_Unknown_Version;
				}
				else
				{
					return null;
				}
			}
			// A negative result means the installed protection is older than the minimum.
			if (AuthorizationHelper.CompareProtectVersion(protectVersion, "3.0.03.17827") < 0)
			{
				errorMessage = string.Format(Elderen.Win.Resources.Messages.Authorize_Protection_Old_Version, "3.0.03.17827", protectVersion, AuthorizationHelper.MachineName);
				if (AuthorizationHelper.IsUsingProtectionServer)
				{
					// When a protection server is in use, install advice is added after a
					// looked-up separator.
					errorMessage += StringLookup.GetString(1778) + Elderen.Win.Resources.Messages.Authorize_Install_ProtectionServer;
				}
				return null;
			}

			Jalnora.Common.Helpers.Protection.LicenseInfo[] licenses;
			// The count always equals the length of both cached arrays.
			licenses = AuthorizationHelper.GetLicensesInformation(GetLicenseTypeCount(), GetProductIds(), GetProductVersions());
			if (licenses == null)
			{
				// Null licenses are still returned, with the error text or, if that is empty, the
				// generic unknown-error message.
				errorMessage = Jalnora.Common.Helpers.Protection.AuthorizationHelper.GetErrorText(0);
				if (string.IsNullOrEmpty(errorMessage))
				{
					// GetErrorText doesnt work in some cases
					errorMessage = Elderen.Win.Resources.Messages.Authorize_Unknown_Error;
				}
			}
			else
			{
				UpdateProductNames(licenses);
			}
			// On success errorMessage stays empty.
			return licenses;

		}
	}
}
