/*
 * Finds a Java installation folder from the registry under SOFTWARE\JavaSoft and builds the
 * java.exe path from it. GetJdkInterpreterPath tries the runtime entry before the development kit,
 * and returns null when neither is found or a lookup throws.
 */
using System;
using System.IO;
using Jalnora.Common.Helpers.RegistryUtilities;

namespace Jalnora.Gam.Helpers
{
	/// <summary>
	/// Helper class to locate the installed Java runtime and development kit.
	/// </summary>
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
				string javaHome = GetJreHomePath() ?? GetJdkHomePath();

				if (javaHome != null)
					return Path.Combine(javaHome, @"bin\java.exe");
				else
					return null;
			}
			catch
			{
				return null;
			}
		}

		
		private static string GetJavaInstallationPath(string registryKey)
		{
			// The 64-bit registry view is searched first, and the 32-bit view only when it has no
			// version subkeys; whichever view found versions is also the one used to read
			// JavaHome.
			uint access = RegistryHelper.KEY_WOW64_64KEY;
			string[] versions = RegistryHelper.GetSubKeyNames(@"SOFTWARE\JavaSoft\" + registryKey, access);
			if (versions.Length == 0)
			{
				access = RegistryHelper.KEY_WOW64_32KEY;
				versions = RegistryHelper.GetSubKeyNames(@"SOFTWARE\JavaSoft\" + registryKey, access);
				if (versions.Length == 0)
				{
					return null;
				}
			}

			string javaHome = null;
			string lastVersion = "";
			string baseKeyPath = @"SOFTWARE\JavaSoft\" + registryKey + "\\";
			// The highest version name wins by string comparison, not numeric order, and that
			// key's JavaHome is returned, or null when it holds no string JavaHome.
			foreach (string version in versions)
			{
				// Ej: 1.6.0_39
				if (version.CompareTo(lastVersion) > 0)
				{
					javaHome = RegistryHelper.GetValue(baseKeyPath + version, "JavaHome", access) as string;
					lastVersion = version;
				}
			}
			return javaHome;
		}
	}
}
