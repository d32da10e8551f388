/*
 * Wraps the native licensing library AriTRP07.dll in static methods. StartProtection may first
 * apply a keep-alive interval taken from a user setting, then asks the native start call for a run
 * handle. The overload without an out argument stores that handle in the shared _runHandler, which
 * EndProtection and GetLicenseKey read later, so those two act only after a successful start
 * through that overload. VerifyProtection hashes the library file with SHA-384 and compares the
 * Base64 digest with a fixed value.
 */
using System;
using System.Globalization;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;

namespace Elderen.Win
{
	sealed class Protection
	{
		public enum Level
		{
			Full	= 1,
			Beta	= 3
		}

		public enum Product
		{
			EldeRen_SAP		= 40,
			EldeRen_Japan	= 20,
			EldeRen			= 1,
			SmartDevices	= 26,
			EldeRenTrial	= 23,
			NormeTra	= 25,
			NormeTra_SmallBusiness	= 34,
			NormeTra_Standard		= 35,
			NormeTra_Premium		= 36,
			NormeTra_Corporate		= 37,
			Java			= 11,
			ErpConnector	= 32
		}

		public enum Version
		{
			v15			= 23,
			v15_Legacy	= 21,
			None		= 0
		}

		public enum Limit
		{
			NormeTra_SmallBusiness_Users = 5,
			NormeTra_Standard_Users = 10,
			NormeTra_Premium_Users = 20,
			NormeTra_Corporate_Users = int.MaxValue,
		}

		public static Version CURRENT_IDE_VERSION = Version.v15;
		public static Level CURRENT_IDE_LEVEL = Level.Full;
		public static Version CURRENT_SERVER_VERSION = Version.v15;
		public static Level CURRENT_SERVER_LEVEL = Level.Full;
		internal const byte PROT_FLAG_SUCCESS		= 0x01;
		
		/// <summary>
		/// Handle from the latest StartProtection call made without an out argument; 0 means no run
		/// is active, and EndProtection sets it back to 0.
		/// </summary>
		private static byte _runHandler = 0;

		/// <summary>
		/// Whether the main window's Load runs the licence dialog and the protection start. Nothing
		/// in the tree shows what turns it off, so it stays on: the licence check is always run.
		/// </summary>
		public static bool Learning = true;

		internal static Product EldeRenProduct = Product.EldeRen;
		internal static Product SmartDevicesProduct = Product.SmartDevices;
		internal static Product JavaProduct = Product.Java;
		internal static Product SapConnector = Product.ErpConnector;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string LevelName(Level level)
		{
			// Any value other than Full maps to the beta label, including values not defined in
			// the enum.
			return level == Level.Full ? Strings.UserLevel_Full : Strings.UserLevel_Beta;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetLanguage( CultureInfo cultureInfo )
		{
			// The culture's LCID is passed as an unsigned Windows locale identifier.
			NativeSetLanguage( (uint)cultureInfo.LCID );
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool StartProtection(Product pi, Version vi, Level requiredRunLevel)
		{
			// Passing the static field as the out argument means a failed start leaves it at 0.
			return StartProtection(pi, vi, requiredRunLevel, out _runHandler);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool StartProtection(Product pi, Version vi, Level requiredRunLevel, out byte runHandler)
		{
			// Every Product value fits in a byte, so the cast keeps the number unchanged.
			return StartProtection((byte)pi, vi, requiredRunLevel, out runHandler);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool StartProtection(byte pi, Version vi, Level requiredRunLevel, out byte runHandler)
		{
			// The setting is read as h:m:s. If it is empty, does not have three parts, or has a
			// part that is not an integer, the native keep-alive call is skipped.
			string interval = ConfigurationHelper.GetUserSetting("KeepAliveInterval", "");
			if (!string.IsNullOrEmpty(interval))
			{
				string[] timedef = interval.Split(':');
				int h;
				int m;
				int s;
				if (timedef.Length == 3 && int.TryParse(timedef[0], out h) && int.TryParse(timedef[1], out m) && int.TryParse(timedef[2], out s))
				{
					// Converts to milliseconds: for example, 0:5:30 gives (0*60+5)*60+30 = 330 s,
					// or 330000 ms, and the second time passed is 20000 ms later, 350000.
					int point = (((h * 60) + m) * 60 + s) * 1000;
					NativeSetKeepAliveTimes(point, point + 20000);
				}
			}

			// Any result other than PROT_FLAG_SUCCESS counts as failure, and the handle is zeroed
			// so a caller never keeps the value the native call returned.
			if (NativeStartProtBatch6(pi, (byte)vi, (byte)requiredRunLevel, out runHandler) != PROT_FLAG_SUCCESS)
			{
				runHandler = 0;
				return false;
			}
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void EndProtection()
		{
			// The check for 0 makes repeated calls do nothing and skips the native end when no run
			// was started.
			if ( _runHandler != 0 )
			{
				EndProtection(_runHandler);
				_runHandler = 0;
			}
		}
	
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void EndProtection(byte runHandler)
		{
			NativeEndProt4(runHandler);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool VerifyProtection()
		{
			// The library is looked for in the startup folder first, then in the web bin folder;
			// if neither has it, the check returns false without hashing.
			string ariTrpPath = Path.Combine(PathHelper.StartupPath, "AriTRP07.dll");
			if (!File.Exists(ariTrpPath))
			{
				ariTrpPath = Path.Combine(PathHelper.WebBinPath, "AriTRP07.dll");
				if (!File.Exists(ariTrpPath))
				{
					return false;
				}
			}
			string ariTrpHash = string.Empty;
			using (FileStream fsAriTRP = File.OpenRead(ariTrpPath))
			{
				HashAlgorithm hashMethod;
				try
				{
					// The CSP-backed SHA-384 is tried first; if constructing it throws, the
					// managed implementation is used, which gives the same digest.
					hashMethod = new SHA384CryptoServiceProvider();
				}
				catch
				{
					hashMethod = new SHA384Managed();
				}
				ariTrpHash = System.Convert.ToBase64String(hashMethod.ComputeHash(fsAriTRP));
			}

			// Ordinal, case-sensitive comparison of the Base64 digest with a fixed expected value.
			return ariTrpHash.Equals("/PsGwTy+tK0sxiZje0Pt1/4wGiT3Xxax/CMJ6sWUE5afWFJH1BAGy+ZSbZ3W7zsx");
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetLastError()
		{
			return NativeGetLastErrorTextUnicode();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetLastErrorCode()
		{
			return NativeGetLastErrorCode();
		}
	
		[DllImport("AriTRP07.dll", EntryPoint = "Config")]
		private static extern void NativeConfig(int i, string s);
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetConfig(int i, string s)
		{
			NativeConfig(i, s);
		}

		[DllImport("AriTRP07.dll", EntryPoint = "SetLanguage")]
		private static extern void NativeSetLanguage(uint p0);

		[DllImport("AriTRP07.dll", EntryPoint = "StartProtBatch6")]
		private static extern int NativeStartProtBatch6(byte p0, byte p1, byte p2, out byte p3);

		[DllImport("AriTRP07.dll", EntryPoint = "GetLicenseKey")]
		[return: MarshalAs(UnmanagedType.BStr)]
		private static extern string NativeGetLicenseKey(byte p0);
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetLicenseKey()
		{
 			// With no stored handle, an empty string is returned instead of calling the native
 			// side.
 			if (_runHandler == 0)
				return string.Empty;
			return NativeGetLicenseKey(_runHandler);
		}

		[DllImport("AriTRP07.dll", EntryPoint = "EndProt4")]
		private static extern int NativeEndProt4(byte p0);

		[DllImport("AriTRP07.dll", EntryPoint = "GetLastErrorCode")]
		private static extern int NativeGetLastErrorCode();

		[DllImport("AriTRP07.dll", EntryPoint = "GetLastErrorTextUnicode")]
		[return: MarshalAs(UnmanagedType.LPWStr)]
		private static extern string NativeGetLastErrorTextUnicode();

		[DllImport("AriTRP07.dll", EntryPoint = "SetKeepAliveTimes")]
		private static extern void NativeSetKeepAliveTimes(int p0, int p1);
	}
}
