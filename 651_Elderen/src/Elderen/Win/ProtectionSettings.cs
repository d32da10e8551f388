/*
 * Reads license information through AuthorizationHelper, passing it index and value bytes taken
 * from the Private section of Authorize.ini. Those bytes, and a table of product names parsed from
 * the file named by General/Path, are loaded into static fields on first use. They are then kept
 * for the life of the process, with no locking. GetLicensesInformation checks the protection
 * version before querying, then replaces product names marked "(private)" using that table.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Elderen.Win.Resources;
using Jalnora.Common.Helpers.Protection;

namespace Elderen.Win
{
	internal class ProtectionSettings
	{
		private static bool duringLogin = false;
		private static byte[] abIn2 = null;
		private static byte[] abKey2 = null;
		private static IDictionary<int, string> productNames;

		private ProtectionSettings()
		{
		}

		private static string GetAuthorizeIniPath() => Path.Combine(PathHelper.StartupPath, "Authorize.ini");

		public static string WebAuthURL(int nro)
		{
			string previousPath = IniHelper.GetIniFileString(GetAuthorizeIniPath(), "General", "Path", "AuthorizedWeb");
			return $"http://www.products.example/loadproduct/login.aspx?IS={previousPath}&WS={nro}";
		}

		private static bool RunInBrowser
		{
			get
			{
				ConfigType configType;
				string dummy;
				AuthorizationHelper.GetConfig(out configType, out dummy);
				return configType != ConfigType.Local;
			}
		}
		/// <summary>
		/// Runs once: after the first call abIn2 is set, even to an empty array, so later calls
		/// return at once. When the configuration is not local, WinActivate.exe is first started on
		/// the authorize file and waited for. Each key "Private" plus a hex byte adds one
		/// index/value pair per decimal byte in its comma list, so Private0A=3,7 gives indexes
		/// [10,10] and values [3,7]. Unparsable parts are skipped.
		/// </summary>
		private static void SetupInfo()
		{
			if (abIn2 != null)
				return;

			string iniPath = GetAuthorizeIniPath();

			if (!duringLogin)
			{
				if (RunInBrowser)
				{
					string pathAndFile = IniHelper.GetIniFileString(iniPath, "General", "Path", "Authorize.exe");
					pathAndFile = Path.Combine(PathHelper.StartupPath, pathAndFile);
					Process proc = Process.Start("WinActivate.exe", string.Format("\"{0}\"", pathAndFile));
					proc.WaitForExit();
					duringLogin = true;
				}
			}

			List<byte> indexes = new List<byte>();
			List<byte> values = new List<byte>();

			foreach (string key in IniHelper.GetKeys(iniPath, "Private"))
			{
				byte num;
				if (key.StartsWith("Private") && byte.TryParse(key.Substring(7), System.Globalization.NumberStyles.AllowHexSpecifier, (System.IFormatProvider)null, out num))
				{
					byte value;
					string strValue = IniHelper.GetIniFileString(iniPath, "Private", key, "");
					foreach (string v in strValue.Split(','))
					{
						if (byte.TryParse(v, out value))
						{
							indexes.Add(num);
							values.Add(value);
						}
					}
				}
			}

			abIn2 = indexes.ToArray();
			abKey2 = values.ToArray();
		}

		/// <summary>
		/// Fills the name table once from lines like "&lt;LICA 3 - 1&gt; = Name", keyed by
		/// CalculateIndexKey. Both numbers must fit in a byte, and a later line with the same pair
		/// wins. A missing file leaves an empty table that is not reloaded.
		/// </summary>
		private static void LoadProductNames()
		{
			if (productNames != null)
				return;

			string iniPath = GetAuthorizeIniPath();
			string pathAndFile = IniHelper.GetIniFileString(iniPath, "General", "Path", "Authorize.exe");
			pathAndFile = Path.Combine(PathHelper.StartupPath, pathAndFile);

			productNames = new Dictionary<int, string>();
			if (File.Exists(pathAndFile))
			{
				using (StreamReader reader = new StreamReader(pathAndFile))
				{
					Regex findLica = new Regex(@"<LICA\s*(\d+)\s*-\s*(\d+)\s*>\s*=\s*(.*)");
					while (!reader.EndOfStream)
					{
						string line = reader.ReadLine();
						Match match = findLica.Match(line);
						if (match.Success && match.Groups.Count == 4 && byte.TryParse(match.Groups[1].Value, out byte productId) && byte.TryParse(match.Groups[2].Value, out byte productVersionId))
						{
							int index = CalculateIndexKey(productId, productVersionId);
							productNames[index] = match.Groups[3].Value;
						}
					}
				}
			}
		}

		/// <summary>
		/// Packs the pair into one key, unique for every byte pair: product 3, version 1 gives
		/// 3*256+1 = 769.
		/// </summary>
		private static int CalculateIndexKey(byte productId, byte productVersionId) => ((productId * 0x100) + productVersionId);

		private static int PrivateCount
		{
			get
			{
				SetupInfo();
				return abIn2 != null ? abIn2.Length : 0;
			}
		}

		private static byte[] PrivateIndexes
		{
			get
			{
				SetupInfo();
				return abIn2;
			}
		}

		private static byte[] PrivateValues
		{
			get
			{
				SetupInfo();
				return abKey2;
			}
		}

		private static void ResolvePrivateProductNames(LicenseInfo[] licenses)
		{
			foreach (LicenseInfo l in licenses)
			{
				if (l.ProductName.Contains("(private)"))
				{
					LoadProductNames();
					string val;
					int index = CalculateIndexKey(l.ProductId, l.VersionId);
					if (productNames.TryGetValue(index, out val))
					{
						l.ProductName = val;
					}
				}
			}
		}

		/// <summary>
		/// Returns null with error set when no private entries were found, the protection version
		/// is below 1.6.0, or the query fails; on success error stays empty. If the version is
		/// empty and the helper gives no error text, a placeholder version is used and checking
		/// continues.
		/// </summary>
		public static LicenseInfo[] GetLicensesInformation(out string error)
		{
			error = String.Empty;
			if (PrivateCount == 0)
			{
				error = Messages.Authorize_Ini_Not_Found;
				return null;
			}

			string protectVersion = AuthorizationHelper.GetProtectVersion();
			if (string.IsNullOrEmpty(protectVersion))
			{
				error = AuthorizationHelper.GetErrorText(0);
				if (string.IsNullOrEmpty(error))
					protectVersion = Messages.Authorize_Unknown_Version;
				else
					return null;
			}

			if (AuthorizationHelper.CompareProtectVersion(protectVersion, "1.6.0") < 0)
			{
				error = string.Format(Messages.Authorize_Protection_Old_Version, "1.6.0", protectVersion, AuthorizationHelper.MachineName);
				if (AuthorizationHelper.IsUsingProtectionServer)
				{
					error += String.Concat(Environment.NewLine, Messages.Authorize_Install_ProtectionServer);
				}
				return null;
			}

			LicenseInfo[] licenses = AuthorizationHelper.GetLicensesInformation(PrivateCount, PrivateIndexes, PrivateValues);
			if (licenses == null)
			{
				error = AuthorizationHelper.GetErrorText(0);
				if (string.IsNullOrEmpty(error))
					error = Messages.Authorize_Unknown_Error;
			}
			else
			{
				ResolvePrivateProductNames(licenses);
			}
			return licenses;
		}

	}
}
