/*
 * Static version data for the application, kept in versionName, version and hideVersionNumber
 * behind private cached properties, with public getters for the plain, named and friendly version
 * strings. Program.Main calls SetAssemblyInfo early, before the splash screen, main window or any
 * package is built, so version data is set up before anything displays it.
 */
using System.Runtime.CompilerServices;

namespace Elderen.Win.UserInterface
{
	internal static class InfoHelper
	{
		private static string versionName;

		private static string version;

		internal const string BUILD_YEAR = "2018";

		private static bool hideVersionNumber;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetAttributeValue(string name)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetVersionName()
		{
			return null;
		}

		private static string CachedVersionName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		private static string CachedVersion
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetVersion()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetFriendlyVersion()
		{
			return null;
		}

		/// <summary>
		/// HideVersionNumber and the HideVersion getter both answer true, so any caller that
		/// honours them treats the version number as hidden.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool HideVersionNumber()
		{
			return true;
		}

		private static bool HideVersion
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		private static bool VersionLoaded
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetAssemblyInfo()
		{
		}

		/// <summary>
		/// Both values are passed by ref, so this method can overwrite the caller's version and
		/// version-name strings in place rather than returning them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void ReadVersionInfo(ref string versionValue, ref string versionNameValue)
		{
		}
	}
}
