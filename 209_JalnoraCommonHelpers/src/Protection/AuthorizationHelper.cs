/*
 * Wraps a native licensing library behind static methods for querying licenses, authorizing keys,
 * uninstalling, transferring, upgrading and runtime run checks. Every public call goes through a
 * private dispatcher in the "Call local or COM methods" region. The dispatcher reads the shared
 * static ForceLocal flag on each call and picks between two sets of imports with the same entry
 * points: one bound to Protect.dll and one to ProtAuth.dll. Text results come back either as
 * caller-allocated StringBuilder buffers sized by the constants, or as XML and comma-separated
 * strings that are parsed here into LicenseInfo, KeyInfo or dictionaries. The XML helpers at the
 * end serialize licenses into an indented UTF-8 document for export.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using Jalnora.Common.Helpers.Resources;
using System.Globalization;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Configuration;
using System.Security;
using ICSharpCode.SharpZipLib.Zip;
using System.Xml.XPath;
using System.Runtime.InteropServices;
using System.Linq;

namespace Jalnora.Common.Helpers.Protection
{
	/// <summary>
	/// All members are static, so ForceLocal and GXAXmlDateFormat are process-wide state shared by
	/// every caller.
	/// </summary>
	public class AuthorizationHelper
	{
		#region Constants

		const string DLL_NAME_LOCAL = "Protect.dll";
		const string DLL_NAME_COM = "ProtAuth.dll";

		/// <summary>
		/// Sentinel meaning "unlimited" in the remindDays attribute: a value of exactly 65535 makes
		/// IsLimitedByDays false.
		/// </summary>
		private const int NO_DAYS_RESTRICTION = ushort.MaxValue;
		/// <summary>
		/// Same sentinel for the remindRuns attribute: 65535 makes IsLimitedByRuns false.
		/// </summary>
		private const int NO_RUNS_RESTRICTION = ushort.MaxValue;

		/// <summary>
		/// Capacity, in characters, of the StringBuilder passed to GetConfig1; the native side
		/// writes the server name into a buffer of this size.
		/// </summary>
		private const int CONFIG_STRING_SIZE = 100;
		/// <summary>
		/// Buffer capacity for site codes, used by GetSiteCode and GetKeyInformation.
		/// </summary>
		private const int SITECODE_STRING_SIZE = 30;
		/// <summary>
		/// Per-code buffer size; RegisterUpgrades multiplies it by the number of licenses so that
		/// one comma-separated buffer can hold all the codes.
		/// </summary>
		private const int UNINSTALL_CODE_STRING_SIZE = 50;
		/// <summary>
		/// Buffer capacity for the text filled in by GetErrorText1.
		/// </summary>
		private const int ERROR_TEXT_STRING_SIZE = 1000;
		/// <summary>
		/// Buffer capacity for the log file name returned by GetLogSettings1.
		/// </summary>
		private const int LOG_FILENAME_STRING_SIZE = 260;

		/// <summary>
		/// Buffer capacity for the hex license id text, which ToByteArray later turns into bytes.
		/// </summary>
		private const int LICENSEID_STRING_SIZE = 32;
		private const int LICENSETO_STRING_SIZE = 120;

		/// <summary>
		/// Read at every dispatch, so changing it between calls switches later calls to the other
		/// DLL. It is also passed as the addCompatible argument by several
		/// GetLicensesInformation/GetLicenseInformation overloads.
		/// </summary>
		public static bool ForceLocal = false;

		/// <summary>
		/// Format used when AddProductToXml writes StartDate: four-digit year, month and day
		/// separated by slashes, rendered with the invariant culture.
		/// </summary>
		public static string GXAXmlDateFormat
		{
			get;
			private set;
		} = "yyyy/MM/dd";

		/// <summary>
		/// One failed authorization as collected by AuthorizeRenewableLicenses: the product/version
		/// it belongs to, the native code, its text and the key that failed.
		/// </summary>
		public struct ProductErrorInfo
		{
			public byte ProductId;
			public byte VersionId;
			public Int32 ErrorCode;
			public String ErrorText;
			public String SiteKey;
		}

		/// <summary>
		/// Run-level byte values passed to the native StartProt1 and GetLicensesInformation calls.
		/// </summary>
		public class RunLevel
		{
			public const byte Full = 1;
			public const byte Beta = 3;
		}

		/// <summary>
		/// Codes compared against native return values; this class itself only produces OK and
		/// UNKNOWN_FAIL, the latter when UninstallAndGetXmlData finds no license.
		/// </summary>
		public class ErrorCode
		{
			public const Int32 OK = 0;
			public const Int32 E_MAX_COPIES_REACHED = 5;
			public const Int32 E_DATE_CHANGED_DOWN = 7;
			public const Int32 E_NO_LICENSE_FOUND = 8;
			public const Int32 E_TIME_RUNOUT = 10;
			public const Int32 UNKNOWN_FAIL = 31;
			public const Int32 E_TERMINAL_SERVER_SESSION = 33;
			public const Int32 E_USER_NOT_AUTHORIZED = 34;
		}
		#endregion

		#region Imported

		/// <summary>
		/// Imports bound to ProtAuth.dll. Each one has a twin in the next region with the same
		/// EntryPoint bound to Protect.dll, and the dispatchers choose between the two.
		/// </summary>
		[DllImport(DLL_NAME_COM, EntryPoint = "SetLanguage1")]
		static extern void SetLanguage1_Com(UInt32 dwLCID);

		[DllImport(DLL_NAME_COM, EntryPoint = "GetConfig1")]
		static extern Int32 GetConfig1_Com(StringBuilder server);

		[DllImport(DLL_NAME_COM, EntryPoint = "SetConfig1")]
		static extern void SetConfig1_Com(Int32 type, string server, bool save);

		/// <summary>
		/// Returns the license list as a UTF-16 XML string that GetLicensesInformation parses; the
		/// three arrays are parallel and each holds count entries.
		/// </summary>
		[DllImport(DLL_NAME_COM, EntryPoint = "GetLicensesInformation_3")]
		[return: MarshalAs(UnmanagedType.LPWStr)]
		static extern string GetLicensesInformation3_Com(Int32 count, byte[] productList, byte[] versionList, byte[] runLevelList, bool addCompatible);

		[DllImport(DLL_NAME_COM, EntryPoint = "GetProductOrders1")]
		[return: MarshalAs(UnmanagedType.LPWStr)]
		static extern string GetProductOrders1_Com();

		[DllImport(DLL_NAME_COM, EntryPoint = "RegisterUpgrades1")]
		static extern Int32 RegisterUpgrades1_Com(Int32 count, byte[] productList, byte[] versionList, StringBuilder codesList);

		[DllImport(DLL_NAME_COM, EntryPoint = "RegisterUpgrades_2")]
		static extern Int32 RegisterUpgrades2_Com(Int32 count, byte[] productList, byte[] versionList, UInt16[] licenseIdList, StringBuilder codesList);

		[DllImport(DLL_NAME_COM, EntryPoint = "GetSiteCode1")]
		static extern void GetSiteCode1_Com(Int32 intProd, Int32 intVer, StringBuilder siteCode);

		[DllImport(DLL_NAME_COM, EntryPoint = "EncryptUserPass1")]
		[return: MarshalAs(UnmanagedType.LPStr)]
		static extern string EncryptUserPass1_Com([In, MarshalAs(UnmanagedType.LPStr)] string text);

		[DllImport(DLL_NAME_COM, EntryPoint = "Authorize1")]
		static extern Int32 Authorize1_Com([In, MarshalAs(UnmanagedType.LPStr)] string siteCode, [In, MarshalAs(UnmanagedType.LPStr)] string licenseKey);

		[DllImport(DLL_NAME_COM, EntryPoint = "AuthorizeFromFile1")]
		static extern Int32 AuthorizeFromFile1_Com([In, MarshalAs(UnmanagedType.LPStr)] string encriptedSiteKey);

		[DllImport(DLL_NAME_COM, EntryPoint = "UnInstall_3")]
		static extern Int32 Uninstall3_Com(byte productId, byte versionId, UInt16 count, StringBuilder uninstallCode);

		[DllImport(DLL_NAME_COM, EntryPoint = "UnInstall_4")]
		static extern Int32 Uninstall4_Com(byte productId, byte versionId, UInt16 licenseId, UInt16 count, StringBuilder uninstallCode);

		[DllImport(DLL_NAME_COM, EntryPoint = "RegisterTransfer1")]
		static extern Int32 RegisterTransfer1_Com(byte productId, byte versionId, [MarshalAs(UnmanagedType.LPStr)] string filePath);

		[DllImport(DLL_NAME_COM, EntryPoint = "TransferIn1")]
		static extern Int32 TransferIn1_Com(byte productId, byte versionId, [MarshalAs(UnmanagedType.LPStr)] string filePath);

		[DllImport(DLL_NAME_COM, EntryPoint = "TransferOut1")]
		static extern Int32 TransferOut1_Com(byte productId, byte versionId, byte count, [MarshalAs(UnmanagedType.LPStr)] string filePath);

		[DllImport(DLL_NAME_COM, EntryPoint = "GetErrorText1")]
		static extern void GetErrorText1_Com(Int32 errorCode, StringBuilder errorDescription);

		[DllImport(DLL_NAME_COM, EntryPoint = "GetProtectVersion1")]
		[return: MarshalAs(UnmanagedType.LPStr)]
		static extern string GetProtectVersion1_Com();

		[DllImport(DLL_NAME_COM, EntryPoint = "IsUsingProtectionServer1")]
		static extern bool IsUsingProtectionServer1_Com();

		/// <summary>
		/// StringBuilder parameters here and below are output buffers; the marshaller hands the
		/// native code a buffer with the builder's capacity.
		/// </summary>
		[DllImport(DLL_NAME_COM, EntryPoint = "GetLogSettings1")]
		static extern void GetLogSettings1_Com(out bool saveLog, out Int32 logDest, StringBuilder fileName, out Int32 fileMaxSize);

		[DllImport(DLL_NAME_COM, EntryPoint = "SetLogSettings1")]
		static extern void SetLogSettings1_Com(bool saveLog, Int32 logDest, string fileName, Int32 fileMaxSize);

		[DllImport(DLL_NAME_COM, EntryPoint = "GetKeyInfo1")]
		static extern bool GetKeyInfo1_Com([In, MarshalAs(UnmanagedType.LPStr)] string key, out Int32 keyVersion, out Int32 copies, out byte flags,
			out byte runLevel, out Int32 days, out Int32 runs, StringBuilder licenseId, StringBuilder licenseTo,
			out Int32 startDateDay, out Int32 startDateMonth, out Int32 startDateYear, StringBuilder siteCode);

		[DllImport(DLL_NAME_COM, EntryPoint = "StartProt1")]
		static extern Int32 StartProt1_Com(byte productID, byte versionID, byte runLevel, Int32 checkElapse,
			[In, MarshalAs(UnmanagedType.LPStr)] string userName, [In, MarshalAs(UnmanagedType.LPStr)] string machineId, out Int32 runId);

		[DllImport(DLL_NAME_COM, EntryPoint = "CheckProt1")]
		static extern bool CheckProt1_Com(Int32 runId);

		[DllImport(DLL_NAME_COM, EntryPoint = "EndProt1")]
		static extern void EndProt1_Com(Int32 runId);
		#endregion

		#region Local methods (Protect.dll)
		/// <summary>
		/// Imports bound to Protect.dll. The set is the same as above, plus
		/// SetLogSettingsForProcess1 and SetEncryptLogPath1, and minus IsUsingProtectionServer1,
		/// GetConfig1 and SetConfig1, which exist only for the other DLL.
		/// </summary>
		[DllImport(DLL_NAME_LOCAL, EntryPoint = "SetLanguage1")]
		static extern void SetLanguage1_Local(UInt32 dwLCID);

		[DllImport(DLL_NAME_LOCAL, EntryPoint = "GetLicensesInformation_3")]
		[return: MarshalAs(UnmanagedType.LPWStr)]
		static extern string GetLicensesInformation3_Local(Int32 count, byte[] productList, byte[] versionList, byte[] runLevelList, bool addCompatible);

		[DllImport(DLL_NAME_LOCAL, EntryPoint = "GetProductOrders1")]
		[return: MarshalAs(UnmanagedType.LPWStr)]
		static extern string GetProductOrders1_Local();

		[DllImport(DLL_NAME_LOCAL, EntryPoint = "RegisterUpgrades1")]
		static extern Int32 RegisterUpgrades1_Local(Int32 count, byte[] productList, byte[] versionList, StringBuilder codesList);

		[DllImport(DLL_NAME_LOCAL, EntryPoint = "RegisterUpgrades_2")]
		static extern Int32 RegisterUpgrades2_Local(Int32 count, byte[] productList, byte[] versionList, UInt16[] licenseIdList, StringBuilder codesList);

		[DllImport(DLL_NAME_LOCAL, EntryPoint = "GetSiteCode1")]
		static extern void GetSiteCode1_Local(Int32 intProd, Int32 intVer, StringBuilder siteCode);

		[DllImport(DLL_NAME_LOCAL, EntryPoint = "EncryptUserPass1")]
		[return: MarshalAs(UnmanagedType.LPStr)]
		static extern string EncryptUserPass1_Local([In, MarshalAs(UnmanagedType.LPStr)] string text);

		[DllImport(DLL_NAME_LOCAL, EntryPoint = "AuthorizeFromFile1")]
		static extern Int32 AuthorizeFromFile1_Local([In, MarshalAs(UnmanagedType.LPStr)] string encriptedSiteKey);

		[DllImport(DLL_NAME_LOCAL, EntryPoint = "Authorize1")]
		static extern Int32 Authorize1_Local([In, MarshalAs(UnmanagedType.LPStr)] string siteCode, [In, MarshalAs(UnmanagedType.LPStr)] string licenseKey);

		[DllImport(DLL_NAME_LOCAL, EntryPoint = "UnInstall_3")]
		static extern Int32 Uninstall3_Local(byte productId, byte versionId, UInt16 count, StringBuilder uninstallCode);

		[DllImport(DLL_NAME_LOCAL, EntryPoint = "UnInstall_4")]
		static extern Int32 Uninstall4_Local(byte productId, byte versionId, UInt16 licenseId, UInt16 count, StringBuilder uninstallCode);

		[DllImport(DLL_NAME_LOCAL, EntryPoint = "RegisterTransfer1")]
		static extern Int32 RegisterTransfer1_Local(byte productId, byte versionId, [MarshalAs(UnmanagedType.LPStr)] string filePath);

		[DllImport(DLL_NAME_LOCAL, EntryPoint = "TransferIn1")]
		static extern Int32 TransferIn1_Local(byte productId, byte versionId, [MarshalAs(UnmanagedType.LPStr)] string filePath);

		[DllImport(DLL_NAME_LOCAL, EntryPoint = "TransferOut1")]
		static extern Int32 TransferOut1_Local(byte productId, byte versionId, byte count, [MarshalAs(UnmanagedType.LPStr)] string filePath);

		[DllImport(DLL_NAME_LOCAL, EntryPoint = "GetErrorText1")]
		static extern void GetErrorText1_Local(Int32 errorCode, StringBuilder errorDescription);

		[DllImport(DLL_NAME_LOCAL, EntryPoint = "GetProtectVersion1")]
		[return: MarshalAs(UnmanagedType.LPStr)]
		static extern string GetProtectVersion1_Local();

		[DllImport(DLL_NAME_LOCAL, EntryPoint = "GetLogSettings1")]
		static extern void GetLogSettings1_Local(out bool saveLog, out Int32 logDest, StringBuilder fileName, out Int32 fileMaxSize);

		[DllImport(DLL_NAME_LOCAL, EntryPoint = "SetLogSettings1")]
		static extern void SetLogSettings1_Local(bool saveLog, Int32 logDest, string fileName, Int32 fileMaxSize);

		[DllImport(DLL_NAME_LOCAL, EntryPoint = "SetLogSettingsForProcess1")]
		static extern void SetLogSettingsForProcess1_Local(bool saveLog, Int32 logDest, string fileName, Int32 fileMaxSize);

		[DllImport(DLL_NAME_LOCAL, EntryPoint = "SetEncryptLogPath1")]
		static extern Int32 SetEncryptLogPath1_Local(string dirPath);

		[DllImport(DLL_NAME_LOCAL, EntryPoint = "GetKeyInfo1")]
		static extern bool GetKeyInfo1_Local([In, MarshalAs(UnmanagedType.LPStr)] string key, out Int32 keyVersion, out Int32 copies, out byte flags,
			out byte runLevel, out Int32 days, out Int32 runs, StringBuilder licenseId, StringBuilder licenseTo,
			out Int32 startDateDay, out Int32 startDateMonth, out Int32 startDateYear, StringBuilder siteCode);

		[DllImport(DLL_NAME_LOCAL, EntryPoint = "StartProt1")]
		static extern Int32 StartProt1_Local(byte productID, byte versionID, byte runLevel, Int32 checkElapse,
			[In, MarshalAs(UnmanagedType.LPStr)] string userName, [In, MarshalAs(UnmanagedType.LPStr)] string machineId, out Int32 runId);

		[DllImport(DLL_NAME_LOCAL, EntryPoint = "CheckProt1")]
		static extern bool CheckProt1_Local(Int32 runId);

		[DllImport(DLL_NAME_LOCAL, EntryPoint = "EndProt1")]
		static extern void EndProt1_Local(Int32 runId);
		#endregion

		#region Properties, Methods
		/// <summary>
		/// Passes the culture's numeric LCID to the selected DLL, presumably to pick the language
		/// of its messages.
		/// </summary>
		public static void SetLanguage(CultureInfo cultureInfo)
		{
			SetLanguage1(cultureInfo.LCID);
		}

		public static string GetProtectVersion()
		{
			return GetProtectVersion1();
		}
		#region Compare versions numbers
		/// <summary>
		/// Delegates the comparison of two version strings entirely to VersionHelper.Compare.
		/// </summary>
		public static Int32 CompareProtectVersion(String left, String right)
		{
			return VersionHelper.Compare(left, right);
		}

		#endregion
		#endregion

		#region Configuration methods
		/// <summary>
		/// Shows the localized Messages.LocalMachine text when the configuration is local, and
		/// otherwise the configured server name. With ForceLocal set, the result is always the
		/// local text.
		/// </summary>
		public static string MachineName
		{
			get
			{
				ConfigType type;
				String machineName;

				GetConfig(out type, out machineName);

				if (type == ConfigType.Local)
				{
					return Messages.LocalMachine;
				}
				else
				{
					return machineName;
				}
			}
		}

		public static bool IsUsingProtectionServer
		{
			get
			{
				return IsUsingProtectionServer1();
			}
		}

		/// <summary>
		/// Reads the configuration type and server from the COM DLL. With ForceLocal, GetConfig1
		/// returns ConfigType.Local without filling the buffer, so server comes back empty.
		/// </summary>
		public static void GetConfig(out ConfigType type, out String server)
		{
			StringBuilder stringBuilder = new StringBuilder(CONFIG_STRING_SIZE);

			Int32 typeCode = GetConfig1(stringBuilder);

			// Any type code outside 0..1 is treated as local instead of being cast to an undefined
			// enum value.
			if ((typeCode < 0) || (typeCode > 1))
				type = ConfigType.Local;
			else
				type = (ConfigType)typeCode;

			server = stringBuilder.ToString();
		}

		/// <summary>
		/// The third argument true asks the native side to persist the setting; under ForceLocal
		/// the call does nothing.
		/// </summary>
		public static void SetConfig(ConfigType type, String server)
		{
			SetConfig1((Int32)type, server, true);
		}

		/// <summary>
		/// Fills the file-name buffer and out values from the selected DLL; the returned logDest
		/// code is mapped onto LogType.
		/// </summary>
		public static void GetLogSettings(out bool saveLog, out LogType type, out string fileName, out Int32 fileMaxSize)
		{
			StringBuilder stringBuilder = new StringBuilder(LOG_FILENAME_STRING_SIZE);
			Int32 iType;

			GetLogSettings1(out saveLog, out iType, stringBuilder, out fileMaxSize);

			// Out-of-range destination codes fall back to LogType.File.
			if ((iType < 0) || (iType > 1))
				type = LogType.File;
			else
				type = (LogType)iType;

			fileName = stringBuilder.ToString();
		}

		public static void SetLogSettings(bool saveLog, LogType type, string fileName, Int32 fileMaxSize)
		{
			SetLogSettings1(saveLog, (int)type, fileName, fileMaxSize);
		}

		/// <summary>
		/// Only supported by Protect.dll; when ForceLocal is false the dispatcher throws
		/// NotSupportedException.
		/// </summary>
		public static void SetLogSettingsForProcess(bool saveLog, LogType type, string fileName, Int32 fileMaxSize)
		{
			SetLogSettingsForProcess1(saveLog, (int)type, fileName, fileMaxSize);
		}

		/// <summary>
		/// Also local-only; it throws NotSupportedException unless ForceLocal is set, and returns
		/// the native status code otherwise.
		/// </summary>
		public static Int32 SetEncryptLogPath(string dirPath)
		{
			return SetEncryptLogPath1(dirPath);
		}
		#endregion

		#region Query products information

		/// <summary>
		/// Uses no run-level filter and passes the current ForceLocal value as addCompatible.
		/// </summary>
		public static LicenseInfo[] GetLicensesInformation(Int32 count, byte[] productList, byte[] versionList)
		{
			return GetLicensesInformation(count, productList, versionList, null, ForceLocal);
		}

		/// <summary>
		/// Gets the license XML from the native side and turns each License element into a
		/// LicenseInfo. It returns null when the native call yields null or an empty string, and an
		/// empty array when the XML has no License elements.
		/// </summary>
		public static LicenseInfo[] GetLicensesInformation(Int32 count, byte[] productList, byte[] versionList, byte[] runLevelList, bool addCompatible = true)
		{
			string xml = GetLicensesInformation3(count, productList, versionList, runLevelList, addCompatible);

			if (String.IsNullOrEmpty(xml))
			{
				return null;
			}

			List<LicenseInfo> result = new List<LicenseInfo>();

			XmlDocument doc = new XmlDocument();
			doc.LoadXml(xml);
			XPathNavigator navigator = doc.CreateNavigator();
			// Absolute XPath, so License elements are found only directly under a
			// LicensesInformation element anywhere in the document.
			foreach (XPathNavigator licenseInfo in navigator.Select("//LicensesInformation/License"))
			{
				LicenseInfo r = new LicenseInfo();
				result.Add(r);

				int intValue;

				// Each numeric attribute is parsed on its own; a missing or non-numeric attribute
				// leaves that property at its LicenseInfo default instead of failing the whole
				// entry.
				if (Int32.TryParse(licenseInfo.GetAttribute("productId", ""), out intValue))
				{
					r.ProductId = (byte)intValue;
				}
				if (Int32.TryParse(licenseInfo.GetAttribute("versionId", ""), out intValue))
				{
					r.VersionId = (byte)intValue;
				}
				if (Int32.TryParse(licenseInfo.GetAttribute("runLevel", ""), out intValue))
				{
					r.RunLevel = (byte)intValue;
				}
				if (Int32.TryParse(licenseInfo.GetAttribute("licenseId", ""), out intValue))
				{
					r.LicenseId = (ushort)intValue;
				}
				r.ProductName = licenseInfo.GetAttribute("name", "");
				// The XML names are remindDays/remindRuns while the properties are
				// RemainDays/RemainRuns. The limit flags are set only when the attribute parses,
				// so an absent attribute leaves them at their defaults.
				if (Int32.TryParse(licenseInfo.GetAttribute("remindDays", ""), out intValue))
				{
					r.RemainDays = intValue;
					r.IsLimitedByDays = intValue != NO_DAYS_RESTRICTION;
				}
				if (Int32.TryParse(licenseInfo.GetAttribute("remindRuns", ""), out intValue))
				{
					r.RemainRuns = intValue;
					r.IsLimitedByRuns = intValue != NO_RUNS_RESTRICTION;
				}
				if (Int32.TryParse(licenseInfo.GetAttribute("validDays", ""), out intValue))
				{
					r.ValidDays = intValue;
				}
				if (Int32.TryParse(licenseInfo.GetAttribute("validRuns", ""), out intValue))
				{
					r.ValidRuns = intValue;
				}
				if (Int32.TryParse(licenseInfo.GetAttribute("copies", ""), out intValue))
				{
					r.Copies = intValue;
				}
				DateTime dateValue;
				// Parsed with the invariant culture so the result does not depend on the machine's
				// regional settings.
				if (DateTime.TryParse(licenseInfo.GetAttribute("startDate", ""), System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.None, out dateValue))
				{
					r.StartDate = dateValue;
				}
				if (Int32.TryParse(licenseInfo.GetAttribute("errorCode", ""), out intValue))
				{
					r.ErrorCode = intValue;
				}
				r.ErrorText = licenseInfo.GetAttribute("error", "");

				r.Status = licenseInfo.GetAttribute("status", "");
				// The native side may leave status empty. In that case the status is derived: the
				// localized "Authorized" text for authorized licenses, otherwise the error text.
				if (String.IsNullOrEmpty(r.Status))
				{
					r.Status = r.IsAuthorized ? Messages.Authorized : r.ErrorText;
				}

				// Relative path, so only Key elements under this License's own Keys child are
				// collected.
				foreach (XPathNavigator keyNav in licenseInfo.Select("Keys/Key"))
				{
					r.Keys.Add(keyNav.Value);
				}

				if (Int32.TryParse(licenseInfo.GetAttribute("flags", ""), out intValue))
				{
					// The flags attribute is narrowed to a byte before it is cast to KeyFlags.
					r.Flags = (KeyFlags)(byte)intValue;
				}
			}

			return result.ToArray();
		}

		/// <summary>
		/// Queries one product/version and prefers the first authorized entry. If none is
		/// authorized it returns the first entry, so callers can still read its error. It returns
		/// null only when nothing came back.
		/// </summary>
		public static LicenseInfo GetLicenseInformation(byte productId, byte versionId)
		{
			LicenseInfo[] list = GetLicensesInformation(1, new byte[] { productId }, new byte[] { versionId });
			if ((list == null) || (list.Length < 1))
			{
				return null;
			}

			foreach (LicenseInfo info in list)
			{
				if (info.IsAuthorized)
				{
					return info;
				}
			}
			return list[0];
		}

		/// <summary>
		/// Forwards ForceLocal as the addCompatible argument.
		/// </summary>
		public static LicenseInfo GetLicenseInformation(byte productId, byte versionId, byte runLevel)
		{
			return GetLicenseInformation(productId, versionId, runLevel, ForceLocal);
		}

		/// <summary>
		/// Like the two-argument overload, but an entry counts as a match only when it is
		/// authorized and its RunLevel equals the requested one. Otherwise the first entry is
		/// returned.
		/// </summary>
		public static LicenseInfo GetLicenseInformation(byte productId, byte versionId, byte runLevel, bool addCompatible)
		{
			LicenseInfo[] list = GetLicensesInformation(1, new byte[] { productId }, new byte[] { versionId }, new byte[] { runLevel }, addCompatible);
			if ((list == null) || (list.Length < 1))
			{
				return null;
			}

			foreach (LicenseInfo info in list)
			{
				if (info.IsAuthorized && info.RunLevel == runLevel)
				{
					return info;
				}
			}
			return list[0];
		}

		/// <summary>
		/// Returns every authorized entry at the exact run level. If there is none, it returns just
		/// the first entry as an error carrier, and it returns an empty list when the query yields
		/// nothing.
		/// </summary>
		public static IEnumerable<LicenseInfo> GetAllLicenseInformation(byte productId, byte versionId, byte runLevel)
		{
			List<LicenseInfo> result = new List<LicenseInfo>();

			LicenseInfo[] list = GetLicensesInformation(1, new byte[] { productId }, new byte[] { versionId }, new byte[] { runLevel }, ForceLocal);
			if ((list != null) && (list.Length >= 1))
			{
				foreach (LicenseInfo info in list)
				{
					if (info.IsAuthorized && info.RunLevel == runLevel)
					{
						result.Add(info);
					}
				}

				if (result.Count == 0)
				{
					result.Add(list[0]);
				}
			}

			return result;
		}

		/// <summary>
		/// Keeps, for each product and version, the non-legacy license that is OK or expired and
		/// wins the replacement rule below, then returns the renewable expired ones. Throws if
		/// allLicenses is null.
		/// </summary>
		public static List<LicenseInfo> GetLicensesToRenew(LicenseInfo[] allLicenses)
		{
			// KB19512
			// According to UX wireframes, for each product and version we should offer to renew only the latest license and it must be expired.
			Dictionary<Int32, LicenseInfo> licensesToShow = new Dictionary<int, LicenseInfo>();
			foreach (LicenseInfo info in allLicenses)
			{
				if (!info.IsLegacy && (info.IsOK || info.IsExpired))
				{
					LicenseInfo currentLicenseInfo;
					// The lookup key packs product and version into one int; for example, product
					// 3 and version 2 give 3<<8 | 2 = 770.
					if (licensesToShow.TryGetValue((info.ProductId << 8) | info.VersionId, out currentLicenseInfo))
					{
						// A kept license is replaced only when it is day-limited and the candidate
						// is either unlimited or starts later. Once an unlimited license is kept,
						// it stays kept.
						if (currentLicenseInfo.IsLimitedByDays && (!info.IsLimitedByDays || (info.IsLimitedByDays && (info.StartDate > currentLicenseInfo.StartDate))))
							licensesToShow[info.Identifier] = info;
					}
					else
					{
						licensesToShow[info.Identifier] = info;
					}
				}
			}
			return licensesToShow.Values.Where(licinfo => (licinfo.IsRenewable) && licinfo.IsExpired).ToList();
		}

		/// <summary>
		/// Same selection as GetLicensesToRenew, except there is no OK-or-expired filter and the
		/// final list keeps renewable licenses whether expired or not.
		/// </summary>
		public static List<LicenseInfo> GetRenewableLicenses(LicenseInfo[] allLicenses)
		{
			// KB19512
			// According to UX wireframes, for each product and version we should offer to renew only the latest license expired or not.
			Dictionary<Int32, LicenseInfo> licensesToShow = new Dictionary<int, LicenseInfo>();
			foreach (LicenseInfo info in allLicenses)
			{
				if (!info.IsLegacy)
				{
					LicenseInfo currentLicenseInfo;
					if (licensesToShow.TryGetValue(info.Identifier, out currentLicenseInfo))
					{
						if (currentLicenseInfo.IsLimitedByDays && (!info.IsLimitedByDays || (info.IsLimitedByDays && (info.StartDate > currentLicenseInfo.StartDate))))
							licensesToShow[info.Identifier] = info;
					}
					else
					{
						licensesToShow[info.Identifier] = info;
					}
				}
			}
			return licensesToShow.Values.Where(licinfo => licinfo.IsRenewable).ToList();
		}

		/// <summary>
		/// Authorized when the preferred entry chosen by GetLicenseInformation is authorized; false
		/// when no entry exists.
		/// </summary>
		public static bool IsAuthorized(byte productId, byte versionId)
		{
			LicenseInfo info = GetLicenseInformation(productId, versionId);
			return (info != null) && info.IsAuthorized;
		}

		/// <summary>
		/// Calls the run-level lookup with addCompatible set to true explicitly, whatever
		/// ForceLocal is.
		/// </summary>
		public static bool IsAuthorized(byte productId, byte versionId, byte runLevel)
		{
			LicenseInfo info = GetLicenseInformation(productId, versionId, runLevel, true);
			return (info != null) && info.IsAuthorized;
		}

		/// <summary>
		/// Returns whatever the native side writes into a buffer of SITECODE_STRING_SIZE
		/// characters.
		/// </summary>
		public static string GetSiteCode(Byte productId, Byte versionId)
		{
			StringBuilder stringBuilder = new StringBuilder(SITECODE_STRING_SIZE);

			GetSiteCode1(productId, versionId, stringBuilder);

			return stringBuilder.ToString();
		}
		#endregion

		#region Query key info

		/// <summary>
		/// Decodes a license key through the native GetKeyInfo1 and returns null when the native
		/// call reports failure. Otherwise it packs the out values and buffers into a KeyInfo.
		/// </summary>
		public static KeyInfo GetKeyInformation(String key)
		{
			Int32 keyVersion, copies;
			Byte flags, runLevel;
			Int32 days, runs, day, month, year;
			StringBuilder licenseId = new StringBuilder(LICENSEID_STRING_SIZE);
			StringBuilder licenseTo = new StringBuilder(LICENSETO_STRING_SIZE);
			StringBuilder siteCode = new StringBuilder(SITECODE_STRING_SIZE);

			bool result = GetKeyInfo1(key, out keyVersion, out copies, out flags, out runLevel, out days, out runs,
									  licenseId, licenseTo, out day, out month, out year, siteCode);

			if (!result)
				return null;

			return new KeyInfo()
					   {
						   KeyString = key,
						   KeyVersion = keyVersion,
						   Copies = copies,
						   Flags = (KeyFlags)flags,
						   RunLevel = runLevel,
						   Days = days,
						   Runs = runs,
						   LicenseId = ToByteArray(licenseId.ToString()),
						   LicenseTo = licenseTo.ToString(),
						   StartDate = year == 0 ? DateTime.MinValue : new DateTime(year, month, day),
						   SiteCode = siteCode.ToString()
					   };
		}

		/// <summary>
		/// Parses hex digit pairs into bytes, skipping any non-hex character, so "1A-2b" yields the
		/// bytes 26 and 43. A trailing unpaired digit is dropped.
		/// </summary>
		private static byte[] ToByteArray(string str)
		{
			List<byte> result = new List<byte>();

			// -1 means no high nibble is pending; otherwise it holds the high nibble already
			// multiplied by 16.
			int asciiCode = -1;
			int value;
			foreach (char c in str)
			{
				if ((c >= '0') && (c <= '9'))
				{
					value = c - '0';
				}
				else if ((c >= 'A') && (c <= 'F'))
				{
					value = 10 + c - 'A';
				}
				else if ((c >= 'a') && (c <= 'f'))
				{
					value = 10 + c - 'a';
				}
				else
				{
					continue;
				}

				if (asciiCode < 0)
				{
					asciiCode = value * 16;
				}
				else
				{
					result.Add((byte)(value + asciiCode));
					asciiCode = -1;
				}
			}

			return result.ToArray();
		}
		#endregion

		#region Authorization

		/// <summary>
		/// Uses an empty site code, leaving the native side to work from the key alone.
		/// </summary>
		public static Int32 Authorize(String licenseKey)
		{
			return Authorize1(string.Empty, licenseKey);
		}

		public static Int32 Authorize(String siteCode, String licenseKey)
		{
			return Authorize1(siteCode, licenseKey);
		}

		/// <summary>
		/// Returns the native status code for the encrypted site key text.
		/// </summary>
		public static Int32 AuthorizeFromFile(String encSiteKey)
		{
			return AuthorizeFromFile1(encSiteKey);
		}
		#endregion

		#region Uninstall methods

		/// <summary>
		/// Native UnInstall_3 without a license id; the code fills a buffer of
		/// UNINSTALL_CODE_STRING_SIZE characters, and the status is returned unchanged.
		/// </summary>
		public static Int32 Uninstall(Byte productId, Byte versionId, UInt16 count, out string uninstallCode)
		{
			StringBuilder stringBuilder = new StringBuilder(UNINSTALL_CODE_STRING_SIZE);

			Int32 result = Uninstall3(productId, versionId, count, stringBuilder);

			uninstallCode = stringBuilder.ToString();

			return result;
		}

		/// <summary>
		/// The UnInstall_4 variant targets a specific license id.
		/// </summary>
		public static Int32 Uninstall(Byte productId, Byte versionId, UInt16 licenseId, UInt16 count, out string uninstallCode)
		{
			StringBuilder stringBuilder = new StringBuilder(UNINSTALL_CODE_STRING_SIZE);

			Int32 result = Uninstall4(productId, versionId, licenseId, count, stringBuilder);

			uninstallCode = stringBuilder.ToString();

			return result;
		}

		/// <summary>
		/// The byte count widens to UInt16 and resolves to the license-id overload. The uninstall
		/// code is stored on info only when the native call returns 0.
		/// </summary>
		public static Int32 Uninstall(LicenseInfo info, Byte count)
		{
			string uninstallCode;
			Int32 error = Uninstall(info.ProductId, info.VersionId, info.LicenseId, count, out uninstallCode);

			if (error == 0)
				info.UninstallCode = uninstallCode;

			return error;
		}

		public static Int32 Uninstall(LicenseInfo info, UInt16 count)
		{
			string uninstallCode;
			Int32 error = Uninstall(info.ProductId, info.VersionId, info.LicenseId, count, out uninstallCode);

			if (error == 0)
				info.UninstallCode = uninstallCode;

			return error;
		}

		/// <summary>
		/// Uninstalls count copies of the preferred license for the product/version and returns the
		/// matching XML. xml stays empty on any failure.
		/// </summary>
		public static Int32 UninstallAndGetXmlData(Byte productId, Byte versionId, Byte count, out string xml)
		{
			xml = "";

			LicenseInfo info = GetLicenseInformation(productId, versionId);
			// No license information at all is reported as UNKNOWN_FAIL, because there is no
			// native code to return.
			if (info == null)
				return ErrorCode.UNKNOWN_FAIL;

			Int32 error = Uninstall(info, count);

			if (error != 0)
				return error;

			// The Uninstall flag makes AddProductToXml emit the UninstallCode element, which
			// Uninstall(info, count) has just filled.
			xml = GetXmlData("GXAuthorize",
							 null,
							 xtw => AddProductToXml(xtw, info, AddProduct.Uninstall));

			return ErrorCode.OK;
		}
		#endregion

		#region Transfer methods

		/// <summary>
		/// The transfer calls pass the file path as an ANSI string and return the native status
		/// code unchanged.
		/// </summary>
		public static Int32 RegisterTransfer(byte productId, byte versionId, string filePath)
		{
			return RegisterTransfer1(productId, versionId, filePath);
		}

		public static Int32 TransferIn(byte productId, byte versionId, string filePath)
		{
			return TransferIn1(productId, versionId, filePath);
		}

		public static Int32 TransferOut(byte productId, byte versionId, byte count, string filePath)
		{
			return TransferOut1(productId, versionId, count, filePath);
		}
		#endregion

		#region Upgrades

		/// <summary>
		/// Sends all licenses to the native side in one call, building parallel product, version
		/// and license-id arrays. It uses RegisterUpgrades_2 when any license has a non-zero id,
		/// and RegisterUpgrades1 when all ids are 0.
		/// </summary>
		public static Int32 RegisterUpgrades(IEnumerable<LicenseInfo> list)
		{
			List<byte> productList = new List<byte>();
			List<byte> versionList = new List<byte>();
			List<UInt16> licenseIdList = new List<UInt16>();

			bool canUseLicenseId = false;

			foreach (LicenseInfo info in list)
			{
				productList.Add(info.ProductId);
				versionList.Add(info.VersionId);
				licenseIdList.Add(info.LicenseId);
				if (info.LicenseId != 0)
					canUseLicenseId = true;
			}

			Int32 error;
			// One shared buffer sized at 50 characters per license receives every upgrade code,
			// separated by commas.
			StringBuilder codesListStringBuilder = new StringBuilder(productList.Count * UNINSTALL_CODE_STRING_SIZE);
			if (canUseLicenseId)
			{
				error = RegisterUpgrades2(productList.Count, productList.ToArray(), versionList.ToArray(), licenseIdList.ToArray(), codesListStringBuilder);
			}
			else
			{
				error = RegisterUpgrades1(productList.Count, productList.ToArray(), versionList.ToArray(), codesListStringBuilder);
			}

			if (error == ErrorCode.OK)
			{
				// Codes are assigned back in enumeration order, so list must enumerate in the same
				// order both times. If fewer codes come back than licenses, the remaining licenses
				// keep their previous UpgradeCode.
				string[] codes = codesListStringBuilder.ToString().Split(',');

				int i = 0;
				foreach (LicenseInfo info in list)
				{
					if (i >= codes.Length)
						break;

					info.UpgradeCode = codes[i++].ToString();
				}
			}

			return error;
		}

		/// <summary>
		/// Parses a flat "product,order,product,order" list, so "3,10,5,20" gives {3:10, 5:20}. A
		/// null string yields an empty dictionary.
		/// </summary>
		public static IDictionary<Int32, Int32> GetProductOrders()
		{
			Dictionary<Int32, Int32> result = new Dictionary<int, int>();

			string orders = GetProductOrders1();
			if (orders != null)
			{
				int productId = 0;
				Int32 order;
				foreach (string value in orders.Split(','))
				{
					// Parsing stops at the first non-numeric item, and an unpaired trailing value
					// is ignored.
					if (!Int32.TryParse(value, out order))
						break;

					// 0 marks "expecting a product id", so a parsed product id of 0 is treated as
					// still waiting and the next value is read as the product id.
					if (productId == 0)
					{
						productId = order;
					}
					else
					{
						result[productId] = order;
						productId = 0;
					}
				}
			}

			return result;
		}
		#endregion

		#region Protection methods

		/// <summary>
		/// Starts a protected run and returns runId. That same id must be passed to Check while
		/// running and to End when finished.
		/// </summary>
		public static Int32 Start(byte productID, byte versionID, byte runLevel, Int32 checkElapse,
			String userName, String machineId, out Int32 runId)
		{
			return StartProt1(productID, versionID, runLevel, checkElapse, userName, machineId, out runId);
		}

		public static bool Check(Int32 runId)
		{
			return CheckProt1(runId);
		}

		public static void End(Int32 runId)
		{
			EndProt1(runId);
		}
		#endregion

		/// <summary>
		/// Fills a buffer of ERROR_TEXT_STRING_SIZE characters with the text for the given native
		/// code.
		/// </summary>
		public static string GetErrorText(Int32 errorCode)
		{
			StringBuilder stringBuilder = new StringBuilder(ERROR_TEXT_STRING_SIZE);

			GetErrorText1(errorCode, stringBuilder);

			return stringBuilder.ToString();
		}

		public static string GetLastErrorText()
		{
			return GetErrorText(0);
		}

		#region Xml generator methods

		/// <summary>
		/// Builds a document with a root element carrying version and local time-zone attributes,
		/// then optional extra attributes, then a Products element whose children come from
		/// addProducts. addProducts must not be null.
		/// </summary>
		public static string GetXmlData(String xmlRootTag, Action<XmlWriter> addExtraAttributes, Action<XmlWriter> addProducts)
		{
			// Utf8StringWriter makes the XML declaration state UTF-8 instead of the UTF-16 a plain
			// StringWriter would report.
			using (StringWriter stringWriter = new Utf8StringWriter())
			{
				// The inner writer is disposed before ToString so that all elements are flushed to
				// the string writer.
				using (XmlTextWriter xtw = new XmlTextWriter(stringWriter))
				{
					xtw.Formatting = Formatting.Indented;
					xtw.Indentation = 1;
					xtw.IndentChar = '\t';

					xtw.WriteStartDocument();
					xtw.WriteStartElement(xmlRootTag);
					xtw.WriteAttributeString("version", "4.0"); // Keep this to keep compatibility with old GXA.
					xtw.WriteAttributeString("timezone", TimeZoneInfo.Local.Id);

					if (addExtraAttributes != null)
					{
						addExtraAttributes(xtw);
					}

					xtw.WriteStartElement("Products");
					addProducts(xtw);
					xtw.WriteEndElement();

					xtw.WriteEndElement();
					xtw.WriteEndDocument();
				}

				return stringWriter.ToString();
			}
		}

		/// <summary>
		/// Both values go through the native EncryptUserPass1 before being written; the psw
		/// attribute is omitted when pass is null.
		/// </summary>
		public static void AddUserPassToXml(XmlWriter xw, String user, String pass)
		{
			xw.WriteAttributeString("user", EncryptUserPass1(user));
			if (pass != null)
				xw.WriteAttributeString("psw", EncryptUserPass1(pass));
		}

		/// <summary>
		/// Writes one Product element. Dates, copies, type, limits and keys appear only for
		/// authorized licenses. SiteCode appears when the SiteCode flag is set.
		/// </summary>
		public static void AddProductToXml(XmlWriter xw, LicenseInfo licInfo, AddProduct addFlag)
		{
			xw.WriteStartElement("Product");

			xw.WriteElementString("ProductID", licInfo.ProductId.ToString());
			xw.WriteElementString("VersionID", licInfo.VersionId.ToString());
			if ((addFlag & AddProduct.SiteCode) != 0)
				xw.WriteElementString("SiteCode", licInfo.SiteCode);
			xw.WriteElementString("IsAuthorized", licInfo.IsAuthorized ? "Yes" : "No");

			if (licInfo.IsAuthorized)
			{
				xw.WriteElementString("StartDate", licInfo.StartDate.ToString(GXAXmlDateFormat, CultureInfo.InvariantCulture));
				xw.WriteElementString("Copies", licInfo.Copies.ToString());
				xw.WriteElementString("Type", licInfo.IsConcurrent ? "Concurrent" : "Nominal");
				xw.WriteElementString("Days", licInfo.ValidDays.ToString());
				xw.WriteElementString("Runs", licInfo.ValidRuns.ToString());
				if (licInfo.Keys.Count > 0)
				{
					xw.WriteStartElement("Licenses");
					foreach (string key in licInfo.Keys)
					{
						xw.WriteElementString("License", key);
					}
					xw.WriteEndElement();
				}
			}
			// When both the UpgradeCode and Uninstall flags are set, the upgrade code wins; either
			// way the element is named UninstallCode.
			if ((addFlag & AddProduct.UpgradeCode) != 0)
				xw.WriteElementString("UninstallCode", licInfo.UpgradeCode);
			else if ((addFlag & AddProduct.Uninstall) != 0)
				xw.WriteElementString("UninstallCode", licInfo.UninstallCode);

			xw.WriteEndElement();
		}
		#endregion

		#region Call local or COM methods
		/// <summary>
		/// Overrides only the reported encoding, so that XmlTextWriter declares UTF-8 in the
		/// output.
		/// </summary>
		private class Utf8StringWriter : StringWriter
		{
			public override Encoding Encoding
			{
				get
				{
					return Encoding.UTF8;
				}
			}
		}

		/// <summary>
		/// Every dispatcher below reads ForceLocal at call time and forwards to the _Local import
		/// when it is set and to the _Com import otherwise, except where noted.
		/// </summary>
		private static string GetLicensesInformation3(int count, byte[] productList, byte[] versionList, byte[] runLevelList, bool addCompatible)
		{
			if (ForceLocal)
				return GetLicensesInformation3_Local(count, productList, versionList, runLevelList, addCompatible);
			else
				return GetLicensesInformation3_Com(count, productList, versionList, runLevelList, addCompatible);
		}
		private static string GetProductOrders1()
		{
			if (ForceLocal)
				return GetProductOrders1_Local();
			else
				return GetProductOrders1_Com();
		}
		private static Int32 RegisterUpgrades1(Int32 count, byte[] productList, byte[] versionList, StringBuilder codesList)
		{
			if (ForceLocal)
				return RegisterUpgrades1_Local(count, productList, versionList, codesList);
			else
				return RegisterUpgrades1_Com(count, productList, versionList, codesList);
		}
		private static Int32 RegisterUpgrades2(Int32 count, byte[] productList, byte[] versionList, UInt16[] licenseIdList, StringBuilder codesList)
		{
			if (ForceLocal)
				return RegisterUpgrades2_Local(count, productList, versionList, licenseIdList, codesList);
			else
				return RegisterUpgrades2_Com(count, productList, versionList, licenseIdList, codesList);
		}
		private static void SetLanguage1(int lcid)
		{
			if (ForceLocal)
				SetLanguage1_Local((UInt32)lcid);
			else
				SetLanguage1_Com((UInt32)lcid);
		}
		private static string GetProtectVersion1()
		{
			if (ForceLocal)
				return GetProtectVersion1_Local();
			else
				return GetProtectVersion1_Com();
		}
		/// <summary>
		/// Protect.dll has no such export, so local mode always reports that no protection server
		/// is used.
		/// </summary>
		private static bool IsUsingProtectionServer1()
		{
			if (ForceLocal)
				return false;
			else
				return IsUsingProtectionServer1_Com();
		}
		private static void GetLogSettings1(out bool saveLog, out int logDest, StringBuilder fileName, out int fileMaxSize)
		{
			if (ForceLocal)
				GetLogSettings1_Local(out saveLog, out logDest, fileName, out fileMaxSize);
			else
				GetLogSettings1_Com(out saveLog, out logDest, fileName, out fileMaxSize);
		}
		private static void SetLogSettings1(bool saveLog, int logDest, string fileName, int fileMaxSize)
		{
			if (ForceLocal)
				SetLogSettings1_Local(saveLog, logDest, fileName, fileMaxSize);
			else
				SetLogSettings1_Com(saveLog, logDest, fileName, fileMaxSize);
		}
		/// <summary>
		/// Throws NotSupportedException when ForceLocal is false, since only Protect.dll exports
		/// this entry point.
		/// </summary>
		private static void SetLogSettingsForProcess1(bool saveLog, int logDest, string fileName, int fileMaxSize)
		{
			if (ForceLocal)
				SetLogSettingsForProcess1_Local(saveLog, logDest, fileName, fileMaxSize);
			else
				throw new NotSupportedException();
		}
		private static int SetEncryptLogPath1(string dirPath)
		{
			if (ForceLocal)
				return SetEncryptLogPath1_Local(dirPath);
			else
				throw new NotSupportedException();
		}
		/// <summary>
		/// Local mode has no configuration export and reports ConfigType.Local, leaving the buffer
		/// untouched.
		/// </summary>
		private static int GetConfig1(StringBuilder server)
		{
			if (ForceLocal)
				return (int)ConfigType.Local;
			else
				return GetConfig1_Com(server);
		}
		/// <summary>
		/// In local mode nothing is saved, because the configuration lives only in ProtAuth.dll.
		/// </summary>
		private static void SetConfig1(int type, string server, bool save)
		{
			if (!ForceLocal)
				SetConfig1_Com(type, server, save);
		}
		private static void GetSiteCode1(int intProd, int intVer, StringBuilder siteCode)
		{
			if (ForceLocal)
				GetSiteCode1_Local(intProd, intVer, siteCode);
			else
				GetSiteCode1_Com(intProd, intVer, siteCode);
		}
		private static string EncryptUserPass1(string text)
		{
			if (ForceLocal)
				return EncryptUserPass1_Local(text);
			else
				return EncryptUserPass1_Com(text);
		}
		private static int AuthorizeFromFile1(string encSiteKey)
		{
			if (ForceLocal)
				return AuthorizeFromFile1_Local(encSiteKey);
			else
				return AuthorizeFromFile1_Com(encSiteKey);
		}
		private static Int32 Authorize1(string siteCode, string licenseKey)
		{
			if (ForceLocal)
				return Authorize1_Local(siteCode, licenseKey);
			else
				return Authorize1_Com(siteCode, licenseKey);
		}
		private static Int32 Uninstall3(byte productId, byte versionId, UInt16 count, StringBuilder uninstallCode)
		{
			if (ForceLocal)
				return Uninstall3_Local(productId, versionId, count, uninstallCode);
			else
				return Uninstall3_Com(productId, versionId, count, uninstallCode);
		}
		private static int Uninstall4(byte productId, byte versionId, UInt16 licenseId, UInt16 count, StringBuilder uninstallCode)
		{
			if (ForceLocal)
				return Uninstall4_Local(productId, versionId, licenseId, count, uninstallCode);
			else
				return Uninstall4_Com(productId, versionId, licenseId, count, uninstallCode);
		}
		private static int RegisterTransfer1(byte productId, byte versionId, string filePath)
		{
			if (ForceLocal)
				return RegisterTransfer1_Local(productId, versionId, filePath);
			else
				return RegisterTransfer1_Com(productId, versionId, filePath);
		}
		private static int TransferIn1(byte productId, byte versionId, string filePath)
		{
			if (ForceLocal)
				return TransferIn1_Local(productId, versionId, filePath);
			else
				return TransferIn1_Com(productId, versionId, filePath);
		}
		private static int TransferOut1(byte productId, byte versionId, byte count, string filePath)
		{
			if (ForceLocal)
				return TransferOut1_Local(productId, versionId, count, filePath);
			else
				return TransferOut1_Com(productId, versionId, count, filePath);
		}
		private static void GetErrorText1(Int32 errorCode, StringBuilder errorDescription)
		{
			if (ForceLocal)
				GetErrorText1_Local(errorCode, errorDescription);
			else
				GetErrorText1_Com(errorCode, errorDescription);
		}
		private static bool GetKeyInfo1(string key, out Int32 keyVersion, out Int32 copies, out byte flags,
			out byte runLevel, out Int32 days, out Int32 runs, StringBuilder licenseId, StringBuilder licenseTo,
			out Int32 startDateDay, out Int32 startDateMonth, out Int32 startDateYear, StringBuilder siteCode)
		{
			if (ForceLocal)
				return GetKeyInfo1_Local(key, out keyVersion, out copies, out flags, out runLevel, out days, out runs,
					licenseId, licenseTo, out startDateDay, out startDateMonth, out startDateYear, siteCode);
			else
				return GetKeyInfo1_Com(key, out keyVersion, out copies, out flags, out runLevel, out days, out runs,
					licenseId, licenseTo, out startDateDay, out startDateMonth, out startDateYear, siteCode);
		}
		private static Int32 StartProt1(byte productID, byte versionID, byte runLevel, Int32 checkElapse,
			string userName, string machineId, out Int32 runId)
		{
			if (ForceLocal)
				return StartProt1_Local(productID, versionID, runLevel, checkElapse, userName, machineId, out runId);
			else
				return StartProt1_Com(productID, versionID, runLevel, checkElapse, userName, machineId, out runId);
		}
		private static bool CheckProt1(int runId)
		{
			if (ForceLocal)
				return CheckProt1_Local(runId);
			else
				return CheckProt1_Com(runId);
		}
		private static void EndProt1(int runId)
		{
			if (ForceLocal)
				EndProt1_Local(runId);
			else
				EndProt1_Com(runId);
		}
		#endregion
		/// <summary>
		/// Authorizes each non-blank key in order and returns one entry per failure. It returns
		/// null, not an empty list, when every key succeeds or all are blank.
		/// </summary>
		public static List<ProductErrorInfo> AuthorizeRenewableLicenses(List<string> siteKeys, Dictionary<string, (int, int)> siteKeysProductVersionInfo)
		{
			List<ProductErrorInfo> erroneousResult = new List<ProductErrorInfo>();
			for (int i = 0; i < siteKeys.Count; i++)
			{
				string key = siteKeys[i];
				if (!String.IsNullOrWhiteSpace(key))
				{
					// Authorize(key) passes an empty site code, so each key is authorized on its
					// own.
					int error = Authorize(key);
					if (error != ErrorCode.OK)
					{
						// Product and version come from the dictionary entry for the key. A failed
						// key missing from the dictionary raises KeyNotFoundException, and the ids
						// are narrowed to bytes.
						erroneousResult.Add(new ProductErrorInfo()
						{
							ErrorCode = error,
							ProductId = (byte)siteKeysProductVersionInfo[siteKeys[i]].Item1,
							VersionId = (byte)siteKeysProductVersionInfo[siteKeys[i]].Item2,
							ErrorText = GetErrorText(error),
							SiteKey = siteKeys[i],
						});
					}
				}
			}
			return erroneousResult.Count > 0 ? erroneousResult : null;
		}
	}
}
