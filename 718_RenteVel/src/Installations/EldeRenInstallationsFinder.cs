/*
 * Collects installed instances from the Wow6432Node branch of HKLM. Each subkey of the setup key
 * that has an InstallDir value yields one Installed item, pointing at the executable in that
 * directory, and subkeys without the value are skipped. Any exception is logged and the items
 * gathered so far are returned, so the result is never null.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace RenteVel.Installations
{
	static class EldeRenInstallationsFinder
	{
		public static IEnumerable<InstanceItem>/*!*/ GetAll()
		{
			List<InstanceItem> installations = new List<InstanceItem>();

			try
			{
				using (RegistryKey rootKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\JalnoRa\Setup", false))
				{
					if (rootKey != null)
					{
						foreach (string versionKeyName in rootKey.GetSubKeyNames())
						{
							string keyPath = @"SOFTWARE\Wow6432Node\JalnoRa\Setup\" + versionKeyName;
							using (RegistryKey versionKey = Registry.LocalMachine.OpenSubKey(keyPath, false))
							{
								string installDir = (string)versionKey.GetValue("InstallDir");
								if (installDir != null)
								{
									installations.Add(new InstanceItem(InstallationsHandler.GetExeFullPath(installDir), InstanceType.Installed));
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				Logger.LogException(ex);
			}

			return installations;
		}
	}
}
