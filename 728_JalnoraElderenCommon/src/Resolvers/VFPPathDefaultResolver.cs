/*
 * Supplies a default path from the unnamed value of registry keys under HKEY_CLASSES_ROOT. It
 * tries KEY_VFP_9, then 8, 7 and 6, and takes the first non-null result. If none gives a value it
 * falls back to "vfp.exe", so it always returns true.
 */
using System;
using Jalnora.Common.Properties;
using Microsoft.Win32;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class VFPPathDefaultResolver : IDefaultResolver
	{
		private const string KEY_VFP_6 = "TypeLib\\{008B6011-1F3D-11D1-B0C8-00A0C9055D74}\\6.0\\0\\win32";
		private const string KEY_VFP_7 = "TypeLib\\{00622A11-90CF-11D3-BFD8-2C065D000000}\\7.0\\0\\win32";
		private const string KEY_VFP_8 = "TypeLib\\{00A19611-D8FC-4A3E-A95F-FEA211444BF7}\\8.0\\0\\win32";
		private const string KEY_VFP_9 = "TypeLib\\{002D2B11-C1FA-4193-B134-D86EAECC5250}\\9.0\\0\\win32";

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			object a = this.getRegVfpPath(KEY_VFP_9);
			// Assigns the out parameter and tests it in one step.
			if ((value = a) != null)
			{
				return true;
			}
			a = this.getRegVfpPath(KEY_VFP_8);
			if ((value = a) != null)
			{
				return true;
			}
			a = this.getRegVfpPath(KEY_VFP_7);
			if ((value = a) != null)
			{
				return true;
			}
			a = this.getRegVfpPath(KEY_VFP_6);
			if ((value = a) != null)
			{
				return true;
			}
			value = "vfp.exe";
			return true;
		}

		private string getRegVfpPath(string vfpKey)
		{
			RegistryKey registryKey = Registry.ClassesRoot.OpenSubKey(vfpKey);
			if (registryKey != null)
			{
				// Reads the key's unnamed default value; a found key with no such value also gives
				// null, so the search moves on to the next key.
				return (string)registryKey.GetValue(null);
			}
			return null;
		}

		public string[] GetDependencies()
		{
			return Array.Empty<string>();
		}
	}
}
