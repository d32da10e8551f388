/*
 * Looks up two directory paths with RegistryHelper.FindPathValue and keeps each in a static field,
 * so later calls skip the lookup once a non-empty value is cached. For the JDK path, each
 * candidate suffix is formatted into the key name in turn, and the first value that names an
 * existing directory is kept.
 */
#pragma warning disable 1591

namespace InstallPathLocator
{
	using System.IO;
	using Jalnora.Common.Helpers;
	using Jalnora.Common.Helpers.RegistryUtilities;
	using SolneTo.SmartDevices;


	internal class RegistryInstallLocator
	{
		private static string jdkPath;
		private static string installPath;

		public static string FindJdkPath()
		{
			if (string.IsNullOrEmpty(RegistryInstallLocator.jdkPath))
			{
				// The candidates are a resource string and then an empty suffix, tried in that
				// order.
				string[] array = new string[]
				{
					StringLookup.ResourceStrings.DXtVX7LAOy(21544),
					""
				};
				string[] array2 = array;
				foreach (string arg in array2)
				{
					RegistryInstallLocator.jdkPath = RegistryHelper.FindPathValue(StringLookup.ResourceStrings.DXtVX7LAOy(21552), string.Format(StringLookup.ResourceStrings.DXtVX7LAOy(21650), arg));
					if (!string.IsNullOrEmpty(RegistryInstallLocator.jdkPath) && Directory.Exists(RegistryInstallLocator.jdkPath))
					{
						break;
					}
					// Clearing the field means a value that failed the directory check is never
					// returned, and the next call searches again.
					RegistryInstallLocator.jdkPath = string.Empty;
				}
			}
			return RegistryInstallLocator.jdkPath;
		}

		public static string FindInstallPath()
		{
			// A null or empty result is not cached, so every later call repeats the registry
			// lookup until one succeeds.
			if (string.IsNullOrEmpty(RegistryInstallLocator.installPath))
			{
				RegistryInstallLocator.installPath = RegistryHelper.FindPathValue(StringLookup.ResourceStrings.DXtVX7LAOy(21676), StringLookup.ResourceStrings.DXtVX7LAOy(21770));
			}
			return RegistryInstallLocator.installPath;
		}
	}
}
