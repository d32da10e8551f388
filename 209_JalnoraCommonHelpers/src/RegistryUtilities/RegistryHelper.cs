using Microsoft.Win32;

namespace Jalnora.Common.Helpers.RegistryUtilities
{
	/// <summary>
	/// Reads values under HKEY_LOCAL_MACHINE. A missing key or value reads as null.
	/// </summary>
	public static class RegistryHelper
	{
		public static object GetValue(string keyPath, string valueName)
		{
			using (RegistryKey key = Registry.LocalMachine.OpenSubKey(keyPath))
			{
				return (key != null) ? key.GetValue(valueName) : null;
			}
		}

		/// <summary>
		/// The value as a path string, or null when it is not there.
		/// </summary>
		public static string FindPathValue(string keyPath, string valueName)
		{
			object value = GetValue(keyPath, valueName);
			return (value != null) ? value.ToString() : null;
		}
	}
}
