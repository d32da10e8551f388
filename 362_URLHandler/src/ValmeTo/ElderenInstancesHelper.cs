/*
 * Lazily yields the InstallDir value of each subkey under a fixed 32-bit registry path in HKLM.
 */
using Microsoft.Win32;
using System.Collections.Generic;

namespace ValmeTo
{
	public class ElderenInstancesHelper
	{
		public static IEnumerable<string> GetElderenInstances()
		{
			RegistryKey _key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Wow6432Node\\JalnoRa\\Setup", false);
			// If the root key is missing, the sequence is empty.
			if (_key != null)
			{
				foreach (string _subKey in _key.GetSubKeyNames())
				{
					string _currentKeyFullPath = "SOFTWARE\\Wow6432Node\\JalnoRa\\Setup\\" + _subKey;
					RegistryKey _tmpKey = Registry.LocalMachine.OpenSubKey(_currentKeyFullPath, false);
					string _installDir = (string)_tmpKey.GetValue("InstallDir");
					// Subkeys without InstallDir are skipped.
					if (_installDir != null)
					{
						yield return _installDir;
					}
					_tmpKey.Close();
				}
				_key.Close();
			}
		}
	}
}
