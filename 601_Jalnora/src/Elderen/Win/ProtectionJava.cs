using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Security.Cryptography;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers;

namespace Elderen.Win
{
	internal class ProtectionData
	{
		internal const string DLL_HASH =  "uxbmTtStYv2evR6FOnYy12QmV1DPrEdYhTcuk9cwABTxpGVLQ2LmSa12XThly44a";
	}
	internal class Protection
	{
		public const Version CURRENT_IDE_VERSION = Version.Evolution2;
		public const Version CURRENT_SERVER_VERSION = Version.Evolution2;

		public const Level CURRENT_IDE_LEVEL = Level.Full;
		public const Level CURRENT_SERVER_LEVEL = Level.Full;

		private const int STARTPROT_OK = 1;

		public enum Level
		{
			Full = 1,
			Beta = 3,
		}

		public enum Version
		{
			Evolution2 = 16,
			Evolution2_Legacy = 14,
			None = 0,
		}

		public enum Product
		{
			EldeRen = 1,
			SmartDevices = 26,
			NormeTra = 25,
		}

		public static string LevelName(Level level)
		{
			switch (level)
			{
				case Level.Full: return "Full";				
				default: return "Beta";
			}
		}
		[DllImport(DLL_NAME, EntryPoint = "Config")]
		private static extern void Config(int intType, string strServerName);
		[DllImport(DLL_NAME, EntryPoint = "StartProtBatch6")]
		private static extern int StartProt(byte nProd, byte nVer, byte nRunLevel, out byte nRunHandler);
		[DllImport(DLL_NAME, EntryPoint = "GetCurrentCopies")]
		private static extern int GetCurrentCopies();
		[DllImport(DLL_NAME, EntryPoint = "GetRemainDays")]
		private static extern int GetRemainDays();
		[DllImport(DLL_NAME, EntryPoint = "GetLicenseKey")]
		[return: MarshalAs(UnmanagedType.BStr)]
		private static extern string _GetLicenseKey(byte nRunHandler);
		[DllImport(DLL_NAME, EntryPoint = "EndProt4")]
		private static extern int EndProt(byte nRunHandler);
		[DllImport(DLL_NAME, EntryPoint = "GetLastErrorCode")]
		private static extern int _GetLastErrorCode();
		[DllImport(DLL_NAME, EntryPoint = "GetLastErrorText")]
		private static extern IntPtr GetLastErrorText();
		[DllImport(DLL_NAME, EntryPoint = "SetKeepAliveTimes")]
		private static extern void SetKeepAliveTimes(int callElapse, int timeout);

		private const string DLL_NAME = "AriTRP07.dll";
		private static byte s_RunHandler = 0;
		
		/// <summary>
		/// This overload keeps the handler in s_RunHandler, the only handler EndProtection() and
		/// GetLicenseKey use.
		/// </summary>
		public static bool StartProtection(Product pi, Version vi, Level requiredRunLevel)
		{
			return StartProtection(pi, vi, requiredRunLevel, out s_RunHandler);
		}
		public static bool StartProtection(Product pi, Version vi, Level requiredRunLevel, out byte runHandler)
		{
			return StartProtection((byte)pi, vi, requiredRunLevel, out runHandler);
		}
		public static bool StartProtection(byte pi, Version vi, Level requiredRunLevel, out byte runHandler)
		{
			// The keep-alive times are only sent to the library when the setting parses as exactly
			// three integer parts; otherwise its own defaults stand.
			string timeout = ConfigurationHelper.GetUserSetting("ProtectionKeepAliveTimeout", "");
			if (!string.IsNullOrEmpty(timeout))
			{
				string[] time = timeout.Split(':');
				int hours, minutes, seconds;
				if (time.Length == 3 && int.TryParse(time[0], out hours) && int.TryParse(time[1], out minutes) && int.TryParse(time[2], out seconds))
				{
					// A setting of "0:1:30" gives 90000 ms between keep-alive calls and a 110000
					// ms timeout, the timeout always running 20 seconds past the interval. Large
					// hour values can overflow int.
					int milliseconds = ((hours * 60 + minutes) * 60 + seconds) * 1000;
					SetKeepAliveTimes(milliseconds, milliseconds + 20000);
				}
			}
			if (StartProt(pi, (byte)vi, (byte)requiredRunLevel, out runHandler) != STARTPROT_OK)
			{
				// On failure the handler is forced to 0, the value EndProtection and GetLicenseKey
				// treat as having no session.
				runHandler = 0;
				return false;
			}
			return true;
		}
		public static void EndProtection()
		{
			if (s_RunHandler != 0)
			{
				EndProtection(s_RunHandler);
				// Clearing the handler makes a second call a no-op instead of ending the same
				// session twice.
				s_RunHandler = 0;
			}
		}
		public static void EndProtection(byte runHandler)
		{
			EndProt(runHandler);
		}
		public static bool VerifyProtection()
		{
			string dllPath = Path.Combine(PathHelper.StartupPath, DLL_NAME);
			// The startup folder is checked before the web bin folder, and a library found in
			// neither fails verification.
			if (!File.Exists(dllPath))
			{
				dllPath = Path.Combine(PathHelper.WebBinPath, DLL_NAME);
				if (!File.Exists(dllPath))
				{
					return false;
				}
			}
			string hash;
			using (FileStream dll = File.OpenRead(dllPath))
			{
				hash = Convert.ToBase64String(new SHA384Managed().ComputeHash(dll));
			}
			// The hash is the Base64 text of a SHA-384 digest and is compared case-sensitively
			// against the stored value.
			return hash.Equals(ProtectionData.DLL_HASH);
		}
		public static string GetLastError()
		{
			IntPtr result = GetLastErrorText();
			// The returned text is read as ANSI up to its first null, and the pointer is never
			// freed here.
			string buffer = Marshal.PtrToStringAnsi(result);
			return buffer;
		}
		public static int GetLastErrorCode()
		{
			return _GetLastErrorCode();
		}
		public static void SetConfig(int i, string s)
		{
			Config(i, s);
		}
		public static string GetLicenseKey()
		{
			// With no session started through the parameterless overload, an empty key is returned
			// without calling the library.
			if (s_RunHandler == 0)
			{
				return "";
			}
			return _GetLicenseKey(s_RunHandler);
		}
	}
}
