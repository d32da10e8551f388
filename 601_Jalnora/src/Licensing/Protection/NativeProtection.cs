/*
 * Wraps a native protection library through P/Invoke. Starting a session yields a byte handle;
 * when the session is started through StartProtection, the handle is kept in a shared static field
 * that GetLicenseKeyOrEmpty reads and EndProtection releases. Before each start, an optional user
 * setting written as hours:minutes:seconds sets the native keep-alive interval and timeout.
 * VerifyLibraryHash compares an SHA-384 digest of a file in the startup or web bin folder with a
 * stored Base64 string. The remaining methods pass language, configuration and last-error calls
 * straight through to the native library.
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using System;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace Licensing.Protection
{
    internal partial class NativeProtection
    {
        /// <summary>
        /// These four defaults are set to Default and Server by the static constructor, and no
        /// method in this class reads them.
        /// </summary>
        public static ProductCode DefaultProductCode;

        public static ProtectionMode DefaultProtectionMode;

        public static ProductCode SecondaryProductCode;

        public static ProtectionMode SecondaryProtectionMode;

        /// <summary>
        /// Handle of the session opened by StartProtection, where zero means no session. Handles
        /// returned by TryStartProtection are not stored here, so the caller must pass them to
        /// ReleaseHandle.
        /// </summary>
        private static byte protectionHandle;

        [DllImport("AriTRP07.dll", EntryPoint = "Config")]
        private static extern void NativeConfig(int option, string value);

        [DllImport("AriTRP07.dll", EntryPoint = "SetLanguage")]
        private static extern void NativeSetLanguage(uint languageId);

        [DllImport("AriTRP07.dll", EntryPoint = "StartProtBatch6")]
        private static extern int NativeStartProtection(byte type, byte productCode, byte mode, out byte handle);

        [DllImport("AriTRP07.dll", EntryPoint = "GetLicenseKey")]
        [return: MarshalAs(UnmanagedType.BStr)]
        private static extern string NativeGetLicenseKey(byte handle);

        [DllImport("AriTRP07.dll", EntryPoint = "EndProt4")]
        private static extern int NativeEndProtection(byte handle);

        [DllImport("AriTRP07.dll", EntryPoint = "GetLastErrorCode")]
        private static extern int NativeGetLastErrorCode();

        [DllImport("AriTRP07.dll", EntryPoint = "GetLastErrorTextUnicode")]
        [return: MarshalAs(UnmanagedType.LPWStr)]
        private static extern string NativeGetLastErrorText();

        [DllImport("AriTRP07.dll", EntryPoint = "SetKeepAliveTimes")]
        private static extern void NativeSetKeepAliveTimes(int interval, int timeout);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetErrorMessage(ProtectionMode mode)
        {
            // Server mode selects one resource string, and Client or any other value falls through
            // to a second one.
            switch (mode)
            {
                case ProtectionMode.Server:
                    return StringResources.StringLookup.VAqIoYKF8E(412);

                case ProtectionMode.Client:
                default:
                    return StringResources.StringLookup.VAqIoYKF8E(424);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetCulture(CultureInfo culture)
        {
            // Passes the culture's Windows locale identifier, for example 1033 for en-US.
            NativeSetLanguage((uint)culture.LCID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool StartProtection(ProtectionType type, ProductCode productCode, ProtectionMode mode)
        {
            // The handle lands in the shared field, so later EndProtection and
            // GetLicenseKeyOrEmpty calls act on this session.
            return TryStartProtection(type, productCode, mode, out protectionHandle);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool TryStartProtection(ProtectionType type, ProductCode productCode, ProtectionMode mode, out byte handle)
        {
            return StartProtectionCore((byte)type, productCode, mode, out handle);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool StartProtectionCore(byte type, ProductCode productCode, ProtectionMode mode, out byte handle)
        {
            string userSetting = ConfigurationHelper.GetUserSetting(StringResources.StringLookup.VAqIoYKF8E(436), "");
            if (!string.IsNullOrEmpty(userSetting))
            {
                // The setting must be exactly three colon-separated integers; any other count or
                // an unparsable part leaves the native keep-alive times untouched.
                string[] array = userSetting.Split(new char[] { ':' });
                if (array.Length == 3)
                {
                    int hours;
                    int minutes;
                    int seconds;
                    if (int.TryParse(array[0], out hours) && int.TryParse(array[1], out minutes) && int.TryParse(array[2], out seconds))
                    {
                        // Converts to milliseconds: "0:5:30" gives (0*60+5)*60+30 = 330 seconds,
                        // so the interval is 330000 ms and the timeout is 20 seconds longer at
                        // 350000 ms.
                        int num = ((hours * 60 + minutes) * 60 + seconds) * 1000;
                        NativeSetKeepAliveTimes(num, num + 20000);
                    }
                }
            }
            // Any native result other than 1 is a failure. The handle is then forced to zero, the
            // same "no session" value that EndProtection and GetLicenseKeyOrEmpty test for.
            if (NativeStartProtection(type, (byte)productCode, (byte)mode, out handle) != 1)
            {
                handle = 0;
                return false;
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void EndProtection()
        {
            // Zero means nothing was started or the session has already ended, so repeated calls
            // do nothing; resetting the field after the release keeps the same handle from being
            // ended twice.
            if (protectionHandle != 0)
            {
                ReleaseHandle(protectionHandle);
                protectionHandle = 0;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReleaseHandle(byte handle)
        {
            NativeEndProtection(handle);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool VerifyLibraryHash()
        {
            // Looks for the file next to the startup path first, then in the web bin path; if
            // neither exists, verification fails without hashing.
            string text = Path.Combine(PathHelper.StartupPath, StringResources.StringLookup.VAqIoYKF8E(492));
            if (!File.Exists(text))
            {
                text = Path.Combine(PathHelper.WebBinPath, StringResources.StringLookup.VAqIoYKF8E(492));
                if (!File.Exists(text))
                {
                    return false;
                }
            }
            string text2;
            using (FileStream fileStream = File.OpenRead(text))
            {
                HashAlgorithm hashAlgorithm;
                // If the CryptoServiceProvider implementation cannot be created, the managed
                // SHA-384 class is used instead, and both produce the same digest.
                try
                {
                    hashAlgorithm = new SHA384CryptoServiceProvider();
                }
                catch
                {
                    hashAlgorithm = new SHA384Managed();
                }
                // The 48-byte digest becomes a 64-character Base64 string, which is compared
                // ordinally with the stored resource value.
                text2 = System.Convert.ToBase64String(hashAlgorithm.ComputeHash(fileStream));
            }
            return text2.Equals(StringResources.StringLookup.VAqIoYKF8E(520));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetLastErrorText()
        {
            return NativeGetLastErrorText();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetLastErrorNumber()
        {
            return NativeGetLastErrorCode();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetConfig(int option, string value)
        {
            NativeConfig(option, value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetLicenseKeyOrEmpty()
        {
            // With no active session this returns an empty string rather than calling native code
            // with handle zero.
            if (protectionHandle == 0)
            {
                return string.Empty;
            }
            return NativeGetLicenseKey(protectionHandle);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static NativeProtection()
        {
            DefaultProductCode = ProductCode.Default;
            DefaultProtectionMode = ProtectionMode.Server;
            SecondaryProductCode = ProductCode.Default;
            SecondaryProtectionMode = ProtectionMode.Server;
            protectionHandle = 0;
        }
    }
}
