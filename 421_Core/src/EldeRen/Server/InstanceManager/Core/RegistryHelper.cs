/*
 * Reads per-instance settings from the local machine registry, using the instance descriptor as a
 * subkey under a fixed setup path. The typed readers return the caller's default when the value is
 * missing or is not stored as a string of the expected form.
 */
using System;
using Microsoft.Win32;

namespace EldeRen.Server.InstanceManager.Core
{
    internal class RegistryHelper
    {
        /// <summary>
        /// Zero means not yet determined. GetOSArchitecture sets it to 32 or 64 on its first call
        /// and reuses that value afterwards.
        /// </summary>
        private static int OsArchitecture;

        private static int GetOSArchitecture()
        {
            if (OsArchitecture == 0)
            {
                string os = Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");
                // A missing variable or "x86", in any letter case, counts as 32-bit; any other
                // value, such as "AMD64", counts as 64.
                OsArchitecture = (string.IsNullOrEmpty(os) || string.Compare(os, "x86", true) == 0) ? 32 : 64;
            }
            return OsArchitecture;
        }

        private const string BaseInstanceRegistryPath32 = @"HKEY_LOCAL_MACHINE\Software\Jalnora\Setup\";
        private const string BaseInstanceRegistryPath64 = @"HKEY_LOCAL_MACHINE\Software\Wow6432Node\Jalnora\Setup\";

        private static string BaseInstanceRegistryPath
        {
            get { return ((GetOSArchitecture() == 32) ? BaseInstanceRegistryPath32 : BaseInstanceRegistryPath32); }
        }

        public static object ReadInstanceRegistryKey(string instanceDescriptor, string keyName)
        {
            return ReadInstanceRegistryKey(instanceDescriptor, keyName, null);
        }

        public static object ReadInstanceRegistryKey(string instanceDescriptor, string keyName, object defaultValue)
        {
            // The descriptor is appended to the base path, so it names a subkey beneath the setup
            // key.
            return Registry.GetValue(BaseInstanceRegistryPath + instanceDescriptor, keyName, defaultValue);
        }


        public static string ReadInstanceRegistryKeyString(string instanceDescriptor, string keyName, string defaultStringValue)
        {
            // A value stored as a non-string type, such as a DWORD, fails the cast and falls back
            // to the default.
            string retValue = (ReadInstanceRegistryKey(instanceDescriptor, keyName, defaultStringValue)) as string;
            if (retValue == null)
                retValue = defaultStringValue;
            return retValue;
        }

        public static int ReadInstanceRegistryKeyInt(string instanceDescriptor, string keyName, int defaultIntValue)
        {
            int retValue;
            // Only string values are parsed: "15" gives 15, while "abc" or a DWORD-typed value
            // gives the default.
            if (!int.TryParse((ReadInstanceRegistryKey(instanceDescriptor, keyName, defaultIntValue.ToString())) as string, out retValue))
                retValue = defaultIntValue;
            return retValue;
        }

    }
}
