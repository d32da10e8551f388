/*
 * Reads the Web Deploy install folder from HKEY_LOCAL_MACHINE for GetMSDeployPath.
 */
using Microsoft.Win32;

namespace EldeRen.Deploy.Platform.AWS.Helpers
{
	class RegistryHelper
	{
		public static string GetMSDeployRegistryPath()
		{
			string[] registryKeyValueNames = new string[]{ "", "InstallPath" };
			string[] msDeployRegPath = new string[]{ @"SOFTWARE\{0}Microsoft\.NETFramework\AssemblyFolders\MSDeploy",@"SOFTWARE\{0}Microsoft\IIS Extensions\MSDeploy\3" };
			string[] prefixReg = new string[]{ "", @"Wow6432Node\" };
			RegistryKey regKey =  null;
			// Tries each of the two key paths, first without and then with the Wow6432Node prefix.
			// In each open key it reads the default value (the empty name) before InstallPath, and
			// the first non-blank value wins; an empty string means none was found.
			foreach(string regpath in msDeployRegPath){
				foreach(string wow64Prefix in prefixReg){
					regKey = Registry.LocalMachine.OpenSubKey(string.Format(regpath,wow64Prefix));
					if(regKey !=null ){
						foreach(string valueNameKey in registryKeyValueNames) {
							string regValue = GetRegStringVal(regKey,valueNameKey);
							if(!string.IsNullOrWhiteSpace(regValue))
								return regValue;
						}
					}
				}
			}
			return string.Empty;
		}

		/// <summary>
		/// Returns null for a missing key, a missing value, or a value whose text is empty.
		/// </summary>
		private static string GetRegStringVal(RegistryKey key, string name) {
			if(key == null)return null;
			object aO = key.GetValue(name);
			if(aO == null || string.IsNullOrEmpty(aO.ToString()))
				return null;
			return aO.ToString();
		}

	}
}
