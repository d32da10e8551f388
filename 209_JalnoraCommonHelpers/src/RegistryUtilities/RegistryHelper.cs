using System;
using Microsoft.Win32;

namespace Jalnora.Common.Helpers.RegistryUtilities
{
	/// <summary>
	/// Reads values under HKEY_LOCAL_MACHINE. A missing key or value reads as null.
	/// </summary>
	public static class RegistryHelper
	{
		/// <summary>
		/// Registry views, as the Win32 access flags name them: the 64-bit view, the 32-bit view,
		/// and the view of the running process.
		/// </summary>
		public const uint KEY_WOW64_64KEY = 0x0100, KEY_WOW64_32KEY = 0x0200, KEY_DEFAULT = 0;

		/// <summary>
		/// True when the machine has both registry views, i.e. it runs a 64-bit system.
		/// </summary>
		public static bool IsWow64Registry()
		{
			return Environment.Is64BitOperatingSystem;
		}

		private static RegistryKey OpenKey(string keyPath, uint view)
		{
			RegistryView registryView = view == KEY_WOW64_64KEY ? RegistryView.Registry64 : view == KEY_WOW64_32KEY ? RegistryView.Registry32 : RegistryView.Default;
			using (RegistryKey root = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, registryView))
			{
				return root.OpenSubKey(keyPath);
			}
		}

		/// <summary>
		/// Writes a DWORD value in that view, creating the key when it is not there. Written from its
		/// caller: 363's generators package sets the .NET Framework's strong-cryptography switch on
		/// install.
		/// </summary>
		public static void SetDWord(string keyPath, string valueName, uint view, int value)
		{
			RegistryView registryView = view == KEY_WOW64_64KEY ? RegistryView.Registry64 : view == KEY_WOW64_32KEY ? RegistryView.Registry32 : RegistryView.Default;
			using (RegistryKey root = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, registryView))
			using (RegistryKey key = root.CreateSubKey(keyPath))
			{
				key.SetValue(valueName, value, RegistryValueKind.DWord);
			}
		}

		public static object GetValue(string keyPath, string valueName, uint view)
		{
			using (RegistryKey key = OpenKey(keyPath, view))
			{
				return (key != null) ? key.GetValue(valueName) : null;
			}
		}

		/// <summary>
		/// The names of the key's subkeys in that view, none when the key is not there (its callers
		/// read Length and fall back to the other view on an empty list).
		/// </summary>
		public static string[] GetSubKeyNames(string keyPath, uint view)
		{
			using (RegistryKey key = OpenKey(keyPath, view))
			{
				return (key != null) ? key.GetSubKeyNames() : new string[0];
			}
		}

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
