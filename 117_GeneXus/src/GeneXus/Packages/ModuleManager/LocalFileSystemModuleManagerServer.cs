/*
 * Local directory server that cannot be renamed, moved or deleted. Its buckets come either from a
 * ModulePackage's Name, ID and Version or, for an .opc path, from the OPC package properties
 * Title, Identifier and Version. InitSourceWhithPackages prepares the local NuGet source under
 * Source.
 */
using Jalnora.Architecture.Common.Services;
using System;
using System.IO;
using System.IO.Packaging;
using GeneXus.Packages.ModuleManager.Services;
using GeneXus.Packages.ModuleManager.Resources;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Tracing;

namespace GeneXus.Packages.ModuleManager
{
	public class LocalFileSystemModuleManagerServer : FileSystemModuleManagerServer
	{
		const string defaultLocalServerName = "Local";

		/// <summary>
		/// The default server is named "Local", points at ModulesLocalPath and does not save
		/// settings. The public two-argument constructor does save them.
		/// </summary>
		public LocalFileSystemModuleManagerServer() : this(defaultLocalServerName, ModuleManagerService.ModulesLocalPath, false) { }
		public LocalFileSystemModuleManagerServer(string name, string path) : this(name, path, true) { }
		internal LocalFileSystemModuleManagerServer(string name, string path, bool saveSettings) : base(name, path, saveSettings) { }

		public override bool CanDelete { get { return false; } }
		public override bool CanUpdate { get { return false; } }

		protected override string GetBucket(ModulePackage modulePackage)
		{
			return GetBucket(modulePackage.Name, modulePackage.ID, modulePackage.Version);
		}
		/// <summary>
		/// Opens the package read-only just to read its core properties. For example, Title "Core",
		/// Identifier "abc" and Version "1.0" give &lt;Source&gt;\Core_abc\1.0.
		/// </summary>
		protected override string GetBucket(string opcFile)
		{	
			using (Package package = Package.Open(opcFile, FileMode.Open, FileAccess.Read))
			{
				return GetBucket(package.PackageProperties.Title, package.PackageProperties.Identifier, package.PackageProperties.Version);
			}
		}

		/// <summary>
		/// Same layout and inside-the-folder check as the base class, whose helper is private. The
		/// folder is created if it is missing.
		/// </summary>
		private string GetBucket(string name, string identifier, string version)
		{
			string directory = EnsureInsideDirectory(m_Directory, Path.Combine(Path.Combine(m_Directory, name + "_" + identifier), version));
			if (!Directory.Exists(directory))
			{
				Directory.CreateDirectory(directory);
			}
			return directory;
		}

		private static string EnsureInsideDirectory(string baseDirectory, string path)
		{
			string basePath = Path.GetFullPath(string.IsNullOrEmpty(baseDirectory) ? "." : baseDirectory).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
			string fullPath = Path.GetFullPath(path);
			if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
				throw new InvalidOperationException("Path '" + path + "' is outside of directory '" + baseDirectory + "'");
			return path;
		}

		/// <summary>
		/// With NuGet available, this initializes &lt;Source&gt;/local_nuget_source and, on
		/// success, deletes the .nupkg files directly inside it, not in its subfolders. It returns
		/// InitSource's result, or true when NuGet is not in use.
		/// </summary>
		public Boolean InitSourceWhithPackages()
		{
			if (HiddenFeatureFlag.UseNugetForModulesManagment && NuGetRunner.CheckNuGetInstalled())
			{
				string SourcePath = Path.Combine(this.Source, SourceFileName);
				NuGetRunner nuGetRunner = new NuGetRunner(this.Source,isOutputAvailable);
				if (nuGetRunner.InitSource(SourcePath, SourcePath))
				{
					DirectoryInfo dir = new DirectoryInfo(SourcePath);
					foreach (FileInfo file in dir.GetFiles("*.nupkg"))
					{
						file.Delete();
					}
					return true;
				}
				return false;
			}
			return true;
		}

	}
}
