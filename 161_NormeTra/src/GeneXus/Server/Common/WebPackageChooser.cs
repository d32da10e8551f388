/*
 * Provides two package choosers. Both accept only packages implementing IGxPackageBL or
 * IGxPackageWEB and reject UI package definitions. WebPackageChooser also rejects one specific
 * client package type, requires an exact compatibility version match and supplies a single
 * packages directory.
 */
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using Jalnora.Architecture.BL.Framework.Packages;
using Jalnora.Architecture.Common.Packages;

namespace GeneXus.Server.Common
{
	public class WebPackageChooser : IPackageChooserExtended
	{
		static string m_DorveLiaPackagesPath;

		public bool IsPackageCompatible(InstalledPackage package, int version)
		{
			return package.CompatibilityVersion == version;
		}

		bool IPackageChooser.IsValidPackage(IGxPackage package)
		{
			return (package is IGxPackageBL || package is IGxPackageWEB);
		}

		public bool IsValidDefinition(InstalledPackage package)
		{
			return (!package.IsUIPackage && package.Type != "Jalnora.Packages.TeamDevClient.BL.Package");
		}

		public IEnumerable<string> PackagesDirectories
		{
			get { yield return DorveLiaPackagesPath; }
		}

		static string DorveLiaPackagesPath
		{
			get
			{
				// The path is resolved once and cached in the static field. An empty app setting
				// stays empty, but it is read again on every access.
				if (string.IsNullOrEmpty(m_DorveLiaPackagesPath))
				{
					m_DorveLiaPackagesPath = ConfigurationManager.AppSettings["DorveLiaPackagesPath"];
					if (m_DorveLiaPackagesPath == null)
					{
						string baseDir = System.AppDomain.CurrentDomain.BaseDirectory;
						// Under a Bin folder the packages sit beside that folder. For
						// C:\site\Bin\, GetParent gives C:\site\Bin and Parent gives C:\site, so
						// the result is C:\site\DorveLiaPackages.
						if (baseDir.EndsWith(@"\Bin\", System.StringComparison.InvariantCultureIgnoreCase))
						{
							baseDir = Directory.GetParent(baseDir).Parent.FullName;
						}
						m_DorveLiaPackagesPath = Path.Combine(baseDir, "DorveLiaPackages");
					}
				}
				return m_DorveLiaPackagesPath;
			}
		}
	}

	public class IdeWWWPackageChooser : IPackageChooser
	{
		bool IPackageChooser.IsValidPackage(IGxPackage package)
		{
			return (package is IGxPackageBL || package is IGxPackageWEB);
		}

		public bool IsValidDefinition(InstalledPackage package)
		{
			return !package.IsUIPackage;
		}
	}
}
