/*
 * Decides which installed packages get loaded. WebPackageChooser accepts BL or WEB packages,
 * rejects UI packages and one named TeamDevClient BL type, requires an exact compatibility-version
 * match, and points the loader at a single packages directory resolved once from configuration or
 * the base folder. IdeWWWPackageChooser applies the same kind test but rejects only UI
 * definitions.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Packages;
using System.IO;
using System.Configuration;
using Jalnora.Architecture.BL.Framework.Packages;

namespace NormeTra.Common
{
	public class WebPackageChooser : IPackageChooserExtended
	{
		static string m_DorveLiaPackagesPath;

		public WebPackageChooser()
		{
		}

		/// <summary>
		/// Exact equality: any other compatibility version, older or newer, is rejected.
		/// </summary>
		public bool IsPackageCompatible(InstalledPackage package, int version)
		{
			return package.CompatibilityVersion == version;
		}

		bool IPackageChooser.IsValidPackage(IGxPackage package)
		{
			return package is IGxPackageBL || package is IGxPackageWEB;
		}

		public bool IsValidDefinition(InstalledPackage package)
		{
			return (!package.IsUIPackage
					&& package.Type != "Jalnora.Packages.TeamDevClient.BL.Package"); ;
		}



		public IEnumerable<string> PackagesDirectories
		{
			get
			{
				yield return DorveLiaPackagesPath;
			}
		}

		/// <summary>
		/// Reads the DorveLiaPackagesPath app setting; only when it is missing does it fall back to
		/// a DorveLiaPackages folder beside Bin, e.g. base directory C:\site\Bin\ becomes
		/// C:\site\DorveLiaPackages, because GetParent on the trailing-slash path returns the Bin
		/// folder itself.
		/// </summary>
		private static string DorveLiaPackagesPath
		{
			get
			{
				if (string.IsNullOrEmpty(m_DorveLiaPackagesPath))
				{
					m_DorveLiaPackagesPath = ConfigurationManager.AppSettings["DorveLiaPackagesPath"];
					if (m_DorveLiaPackagesPath == null)
					{
						string folder = AppDomain.CurrentDomain.BaseDirectory;
						if (folder.EndsWith(@"\Bin\", StringComparison.InvariantCultureIgnoreCase))
							folder = Directory.GetParent(folder).Parent.FullName;
						m_DorveLiaPackagesPath = Path.Combine(folder, @"DorveLiaPackages");
					}
				}

				return m_DorveLiaPackagesPath;
			}
		}
	}

	public class IdeWWWPackageChooser : IPackageChooser
	{
		public IdeWWWPackageChooser()
		{ }

		bool IPackageChooser.IsValidPackage(IGxPackage package)
		{
			return package is IGxPackageBL || package is IGxPackageWEB;
		}

		public bool IsValidDefinition(InstalledPackage package)
		{
			return (!package.IsUIPackage);
		}
	}
}
