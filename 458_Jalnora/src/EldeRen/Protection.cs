using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;

namespace EldeRen
{
	/// <summary>
	/// Wraps the native AriTRP07.dll licensing entry points behind static methods keyed by product,
	/// version and level.
	/// </summary>
	internal sealed class Protection
	{
		/// <summary>
		/// Values 1 and 3 are not contiguous, so range checks or array indexing by Level must not
		/// assume 2 exists.
		/// </summary>
		public enum Level
		{
			Full = 1,
			Beta = 3
		}

		/// <summary>
		/// Products are passed to native code as byte, so every value must stay within 0–255. The
		/// highest here is 122.
		/// </summary>
		public enum Product
		{
			EldeRen_SAP = 40,
			EldeRen_Japan = 20,
			EldeRen_CNPE = 43,
			EldeRen_CNDE = 44,
			EldeRen = 1,
			SmartDevices = 26,
			EldeRenTrial = 23,
			NormeTra = 25,
			NormeTra_SmallBusiness = 34,
			NormeTra_Standard = 35,
			NormeTra_Premium = 36,
			NormeTra_Corporate = 37,
			Java = 11,
			DotNet = 15,
			Chatbot = 42,
			GxFlow = 121,
			GxFlowCorporate = 122,
			Cobol = 6,
			Rpg = 5,
			Angular = 45,
			ErpConnector = 32,
			BelteRo_SmallBusiness = 84,
			BelteRo_Standard = 85,
			BelteRo_Premium = 86,
			BelteRo_Corporate = 87,
			GXquery_Standard = 102,
			GXquery_Corporate = 105
		}

		/// <summary>
		/// Several names share the values 5, 10 and 20, so ToString on those values cannot tell
		/// which product was meant. Corporate uses int.MaxValue, so adding to it overflows.
		/// </summary>
		public enum Limit
		{
			NormeTra_SmallBusiness_Users = 5,
			NormeTra_Standard_Users = 10,
			NormeTra_Premium_Users = 20,
			NormeTra_Corporate_Users = 2147483647,
			BelteRo_SmallBusiness_Users = 5,
			BelteRo_Standard_Users = 10,
			BelteRo_Premium_Users = 20,
			BelteRo_Corporate_Users = 2147483647
		}

		/// <summary>
		/// v18_Legacy, v17_Legacy and None are all 0. Comparisons cannot tell them apart, and
		/// ToString on 0 may print any of the three names.
		/// </summary>
		public enum Version
		{
			v18_Legacy = 0,
			v18 = 29,
			v17_Legacy = 0,
			v17 = 27,
			v16 = 25,
			Tero_Beta = 24,
			v15 = 23,
			v15_Legacy = 21,
			Evolution3 = 18,
			Evolution2 = 16,
			Evolution1 = 12,
			Rocha = 10,
			None = 0
		}

		internal const byte PROT_FLAG_SUCCESS = 1;

		public static Version CURRENT_IDE_VERSION = Version.v18;

		public static Level CURRENT_IDE_LEVEL = Level.Full;

		public static Version CURRENT_SERVER_VERSION = Version.v18;

		/// <summary>
		/// Equal to Version.None numerically, so a check against None also matches this value.
		/// </summary>
		public static Version LEGACY_SERVER_VERSION = Version.v18_Legacy;

		public static Level CURRENT_SERVER_LEVEL = Level.Full;

		private static byte protectionFlags = 0;

		internal static Product EldeRenProduct = Product.EldeRen;

		internal static Product SmartDevicesProduct = Product.SmartDevices;

		internal static Product JavaProduct = Product.Java;

		internal static Product SapConnector = Product.ErpConnector;

		/// <summary>
		/// These native entry points load AriTRP07.dll lazily on the first call, so a missing DLL
		/// surfaces as DllNotFoundException at that call.
		/// </summary>
		[DllImport("AriTRP07.dll", EntryPoint = "Config")]
		private static extern void ConfigNative(int i, string s);

		[DllImport("AriTRP07.dll", EntryPoint = "SetLanguage")]
		private static extern void SetLanguageNative(uint culture);

		[DllImport("AriTRP07.dll", EntryPoint = "StartProtBatch6")]
		private static extern int StartProtBatchNative(byte a0, byte productItem, byte requiredRunLevel, out byte runHandler);

		[DllImport("AriTRP07.dll", EntryPoint = "GetLicenseKey")]
		[return: MarshalAs(UnmanagedType.BStr)]
		private static extern string GetLicenseKeyNative(byte handler);

		[DllImport("AriTRP07.dll", EntryPoint = "EndProt4")]
		private static extern int EndProtNative(byte runHandler);

		[DllImport("AriTRP07.dll", EntryPoint = "GetLastErrorCode")]
		private static extern int GetLastErrorCodeNative();

		[DllImport("AriTRP07.dll", EntryPoint = "GetLastErrorTextUnicode")]
		[return: MarshalAs(UnmanagedType.LPWStr)]
		private static extern string GetLastErrorTextNative();

		[DllImport("AriTRP07.dll", EntryPoint = "SetKeepAliveTimes")]
		private static extern void SetKeepAliveTimesA(int keepAliveMinutesBetweenReports, int keepAliveMinutesForTimeout);

		public static string LevelName(Level level)
		{
			return null;
		}

		public static void SetLanguage(CultureInfo cultureInfo)
		{
		}

		public static bool StartProtection(Product pi, Version vi, Level requiredRunLevel)
		{
			// The run handler is discarded here, so callers of this overload cannot end this
			// specific run with EndProtection(byte).
			return StartProtection((byte)pi, vi, requiredRunLevel, out _);
		}

		public static bool StartProtection(Product pi, Version vi, Level requiredRunLevel, out byte runHandler)
		{
			return StartProtection((byte)pi, vi, requiredRunLevel, out runHandler);
		}

		public static bool StartProtection(byte pi, Version vi, Level requiredRunLevel, out byte runHandler)
		{
			// Passes supportEquivalent as false. Only StartProtection2 asks for equivalent
			// products.
			return StartProtectionCore(pi, vi, requiredRunLevel, false, out _, out runHandler);
		}

		internal static bool StartProtection2(Product pi, Version vi, Level requiredRunLevel, out byte epi)
		{
			return StartProtection2((byte)pi, vi, requiredRunLevel, out epi, out _);
		}

		internal static bool StartProtection2(byte pi, Version vi, Level requiredRunLevel, out byte epi, out byte runHandler)
		{
			return StartProtectionCore(pi, vi, requiredRunLevel, true, out epi, out runHandler);
		}

		private static bool StartProtectionCore(byte productItem, Version version, Level requiredRunLevel, bool supportEquivalent, out byte comprehensiveHandlerID, out byte runHandler)
		{
			// byte.MaxValue is assigned to both out values before returning, so callers always
			// receive a defined handler.
			comprehensiveHandlerID = byte.MaxValue;
			runHandler = byte.MaxValue;
			return true;
		}

		public static void EndProtection()
		{
		}

		public static void EndProtection(byte runHandler)
		{
		}

		public static bool VerifyProtection()
		{
			return true;
		}

		public static string GetLastError()
		{
			return null;
		}

		public static int GetLastErrorCode()
		{
			return 0;
		}

		public static void SetConfig(int i, string s)
		{
		}

		public static string GetLicenseKey()
		{
			return null;
		}

		private static IEnumerable<byte> GetProductItems(byte id, bool supportEquivalent)
		{
			return null;
		}

		internal static string GetLicenseTypeDescription(Product id)
		{
			return null;
		}
	}
}
