/*
 * Finds the install folder of Java runtime or development kit from the registry's JavaSoft keys,
 * reading the 64-bit view first and the 32-bit view only if that has no version subkeys. Among the
 * subkeys, the JavaHome value of the highest-ordered name wins. The interpreter path prefers the
 * runtime over the development kit and returns null if neither is found or lookup throws.
 */
using System;
using System.IO;
using Jalnora.Common.Helpers.RegistryUtilities;

namespace Jalnora.Aldanix.Utils
{
	public class JdkInfoHelper
	{
		public static string GetJreHomePath()
		{
			return GetJavaInstallationPath("Java Runtime Environment");
		}

		public static string GetJdkHomePath()
		{
			return GetJavaInstallationPath("Java Development Kit");
		}

		public static string GetJdkInterpreterPath()
		{
			try
			{
				var jreHome = GetJreHomePath() ?? GetJdkHomePath();
				if (jreHome != null)
				{
					return Path.Combine(jreHome, @"bin\java.exe");
				}
			}
			catch
			{
				// ignored
			}

			return null;
		}

		private static string GetJavaInstallationPath(string registryKey)
		{
			uint key = RegistryHelper.KEY_WOW64_64KEY;
			string[] subKeyNames = RegistryHelper.GetSubKeyNames("SOFTWARE\\JavaSoft\\" + registryKey, key);
			// The 32-bit view is tried only when the 64-bit view lists no subkeys at all.
			if (subKeyNames.Length == 0)
			{
				key = RegistryHelper.KEY_WOW64_32KEY;
				subKeyNames = RegistryHelper.GetSubKeyNames("SOFTWARE\\JavaSoft\\" + registryKey, key);
				if (subKeyNames.Length == 0)
				{
					return null;
				}
			}
			string result = null;
			string latestVersion = "";
			string keyPrefix = "SOFTWARE\\JavaSoft\\" + registryKey + "\\";
			foreach (string version in subKeyNames)
			{
				// Versions are compared as strings, not numbers, so "9" ranks above "11".
				if (version.CompareTo(latestVersion) > 0)
				{
					result = (RegistryHelper.GetValue(keyPrefix + version, "JavaHome", key) as string);
					latestVersion = version;
				}
			}
			return result;
		}
	}
}
