/*
 * Gathers license information by reading product and version identifiers from an INI file beside
 * the application, asking the protection helper for the matching licenses, and replacing certain
 * product names from a separate names file. State is static and lazily filled: LoadLicenseKeys
 * fills productIds and versionIds on first use, and LoadProductNames fills productNames only when
 * a license needs renaming. GetLicenses is the entry point; it checks the key count, the
 * protection version and the lookup result in that order, returning null with a message for the
 * caller on each failure.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using fSXDa7xV83eBFZD8ls;

namespace Licensing
{

	internal class LicenseManager
	{
		/// <summary>
		/// Keeps the external process in LoadLicenseKeys from being started more than once per
		/// process lifetime.
		/// </summary>
		private static bool authorizeToolRun;

		/// <summary>
		/// Parallel with versionIds: entry i here pairs with entry i there. While null, the keys
		/// have not been loaded yet.
		/// </summary>
		private static byte[] productIds;

		private static byte[] versionIds;

		/// <summary>
		/// Keyed by ComputeKey(product, version); null until LoadProductNames first runs.
		/// </summary>
		private static IDictionary<int, string> productNames;

		private LicenseManager()
		{
		}

		private static string GetIniPath()
		{
			return System.IO.Path.Combine(Jalnora.Common.Helpers.IO.PathHelper.StartupPath, StringTable.Get(8856));
		}

		/// <summary>
		/// Does not use the loaded keys or names: it formats one INI value, with a default when
		/// absent, together with pNr.
		/// </summary>
		public static string GetProductName(int pNr)
		{
			string text = Jalnora.Common.Helpers.IO.IniHelper.GetIniFileString(GetIniPath(), StringTable.Get(8880), StringTable.Get(8910), StringTable.Get(8940));
			return string.Format(StringTable.Get(9056), text, pNr);
		}

		private static bool IsLocalProtection()
		{
			Jalnora.Common.Helpers.Protection.ConfigType mode = default(Jalnora.Common.Helpers.Protection.ConfigType);
			string text = null;
			Jalnora.Common.Helpers.Protection.AuthorizationHelper.GetConfig(out mode, out text);
			// Any mode other than Remote counts as local.
			return mode != Jalnora.Common.Helpers.Protection.ConfigType.Remote;
		}

		private static void LoadLicenseKeys()
		{

			if(productIds != null)
			{
				return;
			}
			string ini = GetIniPath();
			// Only under local protection, and only once, an external process is started with the
			// configured tool path and waited on before the keys are read.
			if(!authorizeToolRun && IsLocalProtection())
			{
				string toolPath = Jalnora.Common.Helpers.IO.IniHelper.GetIniFileString(ini, StringTable.Get(9074), StringTable.Get(9092), StringTable.Get(9110));
				toolPath = System.IO.Path.Combine(Jalnora.Common.Helpers.IO.PathHelper.StartupPath, toolPath);
				System.Diagnostics.Process process = System.Diagnostics.Process.Start(StringTable.Get(9144), string.Format(StringTable.Get(9170), toolPath));
				process.WaitForExit();
				authorizeToolRun = true;
			}
			List<byte> products = new List<byte>();
			List<byte> list = new List<byte>();
			string[] keys = Jalnora.Common.Helpers.IO.IniHelper.GetKeys(ini, StringTable.Get(9190));
			foreach(string text in keys)
			{
				byte productId;
				// Keys without the prefix, or whose text after the first seven characters is not a
				// hex byte, are skipped.
				if(!text.StartsWith(StringTable.Get(9208)) || !byte.TryParse(text.Substring(7), System.Globalization.NumberStyles.AllowHexSpecifier, null, out productId))
				{
					continue;
				}
				string iniFileString = Jalnora.Common.Helpers.IO.IniHelper.GetIniFileString(ini, StringTable.Get(9190), text, "");
				// A key's value is a comma list; each entry that parses as a decimal byte yields
				// one product/version pair, so a value of "1,2" adds the same product id twice
				// with versions 1 and 2, and non-numeric entries are dropped.
				string[] values = iniFileString.Split(new char[] { ',' });
				foreach(string s in values)
				{
					byte result;
					if(byte.TryParse(s, out result))
					{
						products.Add(productId);
						list.Add(result);
					}
				}
			}
			productIds = products.ToArray();
			versionIds = list.ToArray();
		}

		private static void LoadProductNames()
		{

			if(productNames != null)
			{
				return;
			}
			string namesPath = Jalnora.Common.Helpers.IO.IniHelper.GetIniFileString(GetIniPath(), StringTable.Get(9074), StringTable.Get(9092), StringTable.Get(9110));
			namesPath = System.IO.Path.Combine(Jalnora.Common.Helpers.IO.PathHelper.StartupPath, namesPath);
			// The dictionary is created before the file check, so a missing file leaves it empty
			// and later calls do not try again.
			productNames = new System.Collections.Generic.Dictionary<int, string>();
			if(!System.IO.File.Exists(namesPath))
			{
				return;
			}
			using(System.IO.StreamReader streamReader = new System.IO.StreamReader(namesPath))
			{
				Regex regex = new Regex(StringTable.Get(9226));
				while(!streamReader.EndOfStream)
				{
					string pElem = streamReader.ReadLine();
					Match match = regex.Match(pElem);
					// Four groups means the whole match plus three captures: page, position and
					// name. Later lines with the same key overwrite earlier ones.
					if(match.Success && match.Groups.Count == 4)
					{
						byte result;
						if(byte.TryParse(match.Groups[1].Value, out result))
						{
							byte result2;
							if(byte.TryParse(match.Groups[2].Value, out result2))
							{
								int index = ComputeKey(result, result2);
								productNames[index] = match.Groups[3].Value;
							}
						}
					}
				}
			}
		}

		private static int ComputeKey(byte pPage, byte pPos)
		{
			// Both inputs are bytes, so each pair gets a distinct key: page 2, position 5 gives
			// 2*256+5 = 517.
			return pPage * 256 + pPos;
		}

		private static int GetLicenseCount()
		{
			LoadLicenseKeys();
			if(productIds == null)
			{
				return 0;
			}
			return productIds.Length;
		}

		private static byte[] GetProductIds()
		{
			LoadLicenseKeys();
			return productIds;
		}

		private static byte[] GetVersionIds()
		{
			LoadLicenseKeys();
			return versionIds;
		}

		private static void ApplyProductNames(Jalnora.Common.Helpers.Protection.LicenseInfo[] licenses)
		{
			string effectiveName;
			foreach(Jalnora.Common.Helpers.Protection.LicenseInfo lictemp in licenses)
			{
				// Only licenses whose current name contains the marker string are renamed, so the
				// names file is read only if at least one such license exists.
				if(!lictemp.ProductName.Contains(StringTable.Get(9280)))
				{
					continue;
				}
				LoadProductNames();
				int key = ComputeKey(lictemp.ProductId, lictemp.VersionId);
				if(productNames.TryGetValue(key, out effectiveName))
				{
					// Updates the element in place; licenses with no matching entry keep their
					// name.
					lictemp.ProductName = effectiveName;
				}
			}
		}

		public static Jalnora.Common.Helpers.Protection.LicenseInfo[] GetLicenses(out string pFriendlyMessage)
		{
			// Stays empty on success, so a non-null array comes back with no message.
			pFriendlyMessage = string.Empty;
			if(GetLicenseCount() == 0)
			{
				pFriendlyMessage = Elderen.Win.Resources.Messages.Authorize_Ini_Not_Found;
				return null;
			}
			string protectVersion = Jalnora.Common.Helpers.Protection.AuthorizationHelper.GetProtectVersion();
			if(string.IsNullOrEmpty(protectVersion))
			{
				pFriendlyMessage = Jalnora.Common.Helpers.Protection.AuthorizationHelper.GetErrorText(0);
				// When the helper gives no error text, the unknown-version message is used as the
				// version string in the comparison below rather than failing here.
				if(string.IsNullOrEmpty(pFriendlyMessage))
				{
					protectVersion = Elderen.Win.Resources.Messages.Authorize_Unknown_Version;
				}
				else
				{
					return null;
				}
			}
			// Versions older than the minimum from the string table stop here; users of a
			// protection server get an extra install hint appended.
			if(Jalnora.Common.Helpers.Protection.AuthorizationHelper.CompareProtectVersion(protectVersion, StringTable.Get(9298)) < 0)
			{
				pFriendlyMessage = string.Format(Elderen.Win.Resources.Messages.Authorize_Protection_Old_Version, StringTable.Get(9298), protectVersion, Jalnora.Common.Helpers.Protection.AuthorizationHelper.MachineName);
				if(Jalnora.Common.Helpers.Protection.AuthorizationHelper.IsUsingProtectionServer)
				{
					pFriendlyMessage = pFriendlyMessage + StringTable.Get(9308) + Elderen.Win.Resources.Messages.Authorize_Install_ProtectionServer;
				}
				return null;
			}
			Jalnora.Common.Helpers.Protection.LicenseInfo[] array = Jalnora.Common.Helpers.Protection.AuthorizationHelper.GetLicensesInformation(GetLicenseCount(), GetProductIds(), GetVersionIds());
			// A null result from the helper is passed back to the caller along with its error text
			// or a generic message.
			if(array == null)
			{
				pFriendlyMessage = Jalnora.Common.Helpers.Protection.AuthorizationHelper.GetErrorText(0);
				if(string.IsNullOrEmpty(pFriendlyMessage))
				{
					pFriendlyMessage = Elderen.Win.Resources.Messages.Authorize_Unknown_Error;
				}
			}
			else
			{
				ApplyProductNames(array);
			}
			return array;
		}
	}
}
