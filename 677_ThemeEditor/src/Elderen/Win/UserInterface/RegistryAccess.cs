/*
 * Static helpers that read and write string registry values by key, where the reader also takes a
 * default value alongside the key.
 */
using Microsoft.Win32;
using System.Runtime.CompilerServices;

namespace Elderen.Win.UserInterface
{
	public static class RegistryAccess
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetStringRegistryValue(string key, string defaultValue)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetStringRegistryValue(string key, string value)
		{
		}
	}
}
