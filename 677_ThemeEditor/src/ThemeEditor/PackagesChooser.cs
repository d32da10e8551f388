/*
 * Decides which packages the host accepts. Program installs an instance as PackageChooser.Chooser
 * before any package is added or started. A static dictionary of PackageInfo records, keyed by
 * name, sits behind ValidPackages.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace ThemeEditor
{
	internal class PackagesChooser : IPackageChooser
	{
		public class PackageInfo
		{
			public string Name;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public PackageInfo(string name)
			{
			}
		}

		private static Dictionary<string, PackageInfo> validPackages;

		public static Dictionary<string, PackageInfo> ValidPackages
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void LoadValidPackages()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool ContainsType(string type)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void AddValidPackage(string name, string type)
		{
		}

		/// <summary>
		/// Both validity checks answer true, so every loaded package and every installed definition
		/// is accepted.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsValidPackage(IGxPackage package)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsValidDefinition(InstalledPackage package)
		{
			return true;
		}
	}
}
