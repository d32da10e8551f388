using System.IO;
using Jalnora.Common.Helpers.RegistryUtilities;
using Jalnora.Common.Helpers;

namespace SolneTo.SmartDevices.Helpers
{
	/// <summary> It simply returns the path of the latest SDK (Software Development Kit) for Windows files relying
	/// on MSBuild (Microsoft Build Engine) search parameters
	/// </summary>
	internal class MicrosoftSDKs
	{
		private static string _sdkPath;
		private static string _msbuildPath;

		/// <summary> Gets the value of the "KitsRoot" registry key. </summary>
		/// <value>The value of the "InstallationFolder"</value>
		/// <remarks>It returns the path of the latest available SDK files for Windows.</remarks>
		public static string WindowsSDKPath
		{
			get
			{
				// Cached after the first successful lookup; a null or empty result is looked up
				// again on the next call.
				if (string.IsNullOrEmpty(_sdkPath))
				{
					// first, take the SDK 8.1, else use the SDK 8.0
					foreach (string version in new[] { "8.1", "" })
					{
						// The empty version reads "KitsRoot", so "KitsRoot81" is tried before
						// "KitsRoot".
						_sdkPath = RegistryHelper.FindPathValue(@"SOFTWARE\Wow6432Node\Microsoft\Microsoft SDKs\Windows", string.Format("KitsRoot{0}", version));
						// A registry value that points to a missing folder is skipped, but if no
						// candidate passes, the last value read is returned anyway.
						if (!string.IsNullOrEmpty(_sdkPath) && Directory.Exists(_sdkPath))
							break;
					}
				}

				return _sdkPath;
			}
		}

		/// <summary>
		/// Gets the value of "MSBuildToolsPath" registry sub key. 
		/// </summary>
		/// <value>The path of the latest available MSBuild tools directory</value>
		public static string MSBuild14Path
		{
			get
			{
				if (string.IsNullOrEmpty(_msbuildPath))
				{
					// first, take the ToolsVersion 14.0, else the ToolsVersions key itself
					foreach (string version in new[] { "14.0", "" })
					{
						// The empty version queries the ToolsVersions key itself, the fallback
						// when 14.0 is absent or its folder is missing.
						_msbuildPath = RegistryHelper.FindPathValue(string.Format(@"SOFTWARE\Wow6432Node\Microsoft\MSBuild\ToolsVersions\{0}", version), "MSBuildToolsPath");
						if (!string.IsNullOrEmpty(_msbuildPath) && Directory.Exists(_msbuildPath))
							break;
					}
				}

				return _msbuildPath;
			}
		}
	}
}
