/*
 * Base module server backed by a directory. Each module is stored in a bucket
 * <Source>/<Name>_<ID>/<Version>, and every computed path is checked to stay inside its base
 * folder. An upload copies the .opc into its bucket. When the NuGet feature flag is on, the upload
 * also pushes the module to the local NuGet source under Source and, on success, removes the
 * bucket. A download may first install the module from NuGet and hand the .opc files to the cache
 * server, but it always returns a path inside the cache server's bucket. List either searches the
 * NuGet source or scans .opc files for their manifest. OutputLine and OutputError are called
 * without null checks, so they must be set before an upload runs.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Tracing;
using GeneXus.Packages.ModuleManager.Nexus;
using GeneXus.Packages.ModuleManager.Resources;
using GeneXus.Packages.ModuleManager.Services;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Packaging;
using System.Threading;
using System.Threading.Tasks;

namespace GeneXus.Packages.ModuleManager
{
	public partial class FileSystemModuleManagerServer : IModuleManagerConfigurableServer
	{
		protected delegate void AddOutputLine(string text);
		protected string m_Directory;
		protected string m_Name;
		/// <summary>
		/// Passed to every NuGetRunner this class creates.
		/// </summary>
		protected bool isOutputAvailable;
		/// <summary>
		/// Name of the NuGet source that delete() removes.
		/// </summary>
		protected string m_NuGetSorceName;

		protected AddOutputLine OutputLine { get; set; }
		protected AddOutputLine OutputError { get; set; }

		/// <summary>
		/// Subfolder of Source used as the local NuGet source.
		/// </summary>
		protected const string SourceFileName = "local_nuget_source";
		protected bool HasNuGetSource { get; set; }
		
		private void DummyOutputLine(string text)
		{
			
		}
		private void TraceOutputError(string text)
		{
			TraceManager.Error(text);
		}

		public FileSystemModuleManagerServer(string directory) : this(null, directory) { }
		/// <summary>
		/// The two-argument constructor always passes true for saveSettings.
		/// </summary>
		public FileSystemModuleManagerServer(string name, string directory) : this(name, directory, true) { }

		public ServerType ServerType { get { return ServerType.LocalFileSystem; } }
		/// <summary>
		/// Both setters throw GxException when CanUpdate is false, so the local servers derived
		/// from this class keep a fixed Source and Name.
		/// </summary>
		public string Source
		{
			get { return m_Directory; }
			set
			{
				if (!CanUpdate)
					throw new GxException("Server cannot be updated");
				m_Directory = value;
			}
		}
		public string Name
		{
			get { return m_Name; }
			set
			{
				if (!CanUpdate)
					throw new GxException("Server cannot be updated");
				m_Name = value;
			}
		}
		public bool NeedsProfile { get { return false; } }
		public bool PreserveConfiguration { get; private set; }


		/// <summary>
		/// This server needs no profile, and asking for one throws NotImplementedException.
		/// </summary>
		public Task<IEnumerable<Profile>> GetProfiles(IDictionary<string, object> context, IProgress<int> progress, CancellationToken cancellationToken)
		{
			throw new NotImplementedException();
		}

		public virtual bool CanDelete { get { return true; } }
		public virtual bool CanUpdate { get { return true; } }


		/// <summary>
		/// A null package makes the core overload read the module data from the .opc itself.
		/// </summary>
		public Task<bool> UploadModuleAsync(string opcFile, IDictionary<string, object> context, IProgress<int> progress, CancellationToken cancellationToken)
		{
			return UploadModuleAsync(null, opcFile, context, progress, cancellationToken);
		}

		/// <summary>
		/// user and password are ignored, because a file system needs no credentials.
		/// </summary>
		public Task<bool> UploadModuleAsync(string opcFile, string user, string password, IDictionary<string, object> context = null)
		{
			return UploadModuleAsync(null, opcFile, context, null, new CancellationToken());

		}
		/// <summary>
		/// All work runs synchronously, and the result is wrapped in a completed task. It returns
		/// false only when an exception is caught. A failed NuGet push does not change the result,
		/// it only leaves the bucket in place.
		/// </summary>
		internal virtual Task<bool> UploadModuleAsync(ModulePackage package, string opcFile, IDictionary<string, object> context, IProgress<int> progress, CancellationToken cancellationToken)
		{
			bool success = true;
			try
			{
				if (package == null)
				{
					package = ModuleManagerService.GetModulePackage(opcFile);
				}

				string directory = GetBucket(package);
				string storagePath = EnsureInsideDirectory(directory, Path.Combine(directory, package.GetStorageName()));
				// A non-null context without a forced upload, combined with an existing stored
				// file, skips the copy and still returns true.
				if (context == null || context.MustForceUpload() || !File.Exists(storagePath))
				{
					Jalnora.Common.Tracing.TraceManager.DebugF($"Publishing module '{opcFile}'");
					InitializePackageDirectory(directory, opcFile);

					if (StringComparer.InvariantCultureIgnoreCase.Compare(opcFile, storagePath) != 0)
					{
						File.Copy(opcFile, storagePath, true);
						OutputLine(Messages.FormatPublishingOpcToFileSystem(opcFile, storagePath));
						if(HiddenFeatureFlag.UseNugetForModulesManagment)
						{
							// The push goes to <Source>/local_nuget_source, and the runner works
							// in the bucket folder.
							string SourcePath = Path.Combine(Source, SourceFileName);
							NuGetRunner nuGetRunner = new NuGetRunner(directory,isOutputAvailable);
							if (NuGetRunner.CheckNuGetInstalled())
							{
								NuGetInfo nuGetInfo = new NuGetInfo(package, false);
								if (nuGetRunner.Upload(nuGetInfo, SourcePath, true, null, null, null))
								{
									// After a successful push the bucket, including the .opc just
									// copied, is deleted, so the module then exists only in the
									// NuGet source.
									Directory.Delete(directory, true);
								}
							}
						}
					}
					else
					{
						OutputLine(Messages.FormatPMM0033_PublishingSameFile(opcFile));
					}
				}
				else
				{
					OutputLine(Messages.FormatPMM0035_PublishingOpcToFileSystemIgnore(opcFile));
				}
			}
			catch (Exception ex)
			{
				OutputError(Messages.FormatPMM0032_PublishingOpcException(opcFile, ex.Message));
				ExceptionManager.LogException(ex);
				success = false;
			}

			if (progress != null)
				progress.Report(100);

			return Task.FromResult(success);
		}

		/// <summary>
		/// The returned path always lies in the cache server's bucket, not in this server's. When
		/// NuGet is used, the package is installed into this bucket first, each .opc found there is
		/// uploaded to the cache, and then &lt;Source&gt;/&lt;Name&gt;_&lt;ID&gt; is deleted with
		/// all of its versions. GetBucket creates folders as a side effect.
		/// </summary>
		public virtual Task<string> DownloadModuleAsync(ModulePackage modulePackage, IDictionary<string, object> context, IProgress<int> progress, CancellationToken cancellationToken)
		{
			string bucketPath = GetBucket(modulePackage);
			string moduleFilePath;

			if (HiddenFeatureFlag.UseNugetForModulesManagment)
			{
				NuGetInfo nuGet = new NuGetInfo(modulePackage,false);
				NuGetRunner nuGetRunner = new NuGetRunner(bucketPath, isOutputAvailable);
				if (NuGetRunner.CheckNuGetInstalled())
				{
					nuGetRunner.Install(nuGet);
					foreach (string item in Directory.GetFiles(bucketPath, "*.opc", SearchOption.AllDirectories))
					{
						ModuleManagerService.CacheModuleManagerServer.Upload(item);
					}
					Directory.GetParent(bucketPath).Delete(true);
				}				
			}

			string cacheBucket = ModuleManagerService.CacheModuleManagerServer.GetBucket(modulePackage);
			moduleFilePath = EnsureInsideDirectory(cacheBucket, Path.Combine(cacheBucket, modulePackage.GetStorageName()));

			// Falls back to the major.minor version. For example, "2.3.1" is not found, so the
			// path for "2.3" is tried. That fallback path is returned whether or not it exists. A
			// version without a dot returns the first path.
			if (!File.Exists(moduleFilePath))
			{
				string[] versionSplitted = modulePackage.Version.Split('.');
				if (versionSplitted.Length > 1)
				{
					// Only ID, Name and Version are carried over to build the fallback bucket.
					ModulePackage modulePackage2 = new ModulePackage();
					modulePackage2.ID = modulePackage.ID;
					modulePackage2.Version = string.Format("{0}.{1}", versionSplitted[0], versionSplitted[1]);
					modulePackage2.Name = modulePackage.Name;

					string cacheBucket2 = ModuleManagerService.CacheModuleManagerServer.GetBucket(modulePackage2);
					moduleFilePath = EnsureInsideDirectory(cacheBucket2, Path.Combine(cacheBucket2, modulePackage2.GetStorageName()));
				}
			}

			return Task.FromResult(moduleFilePath);
		}

		public virtual IEnumerable<ModulePackage> List() { return List(""); }
		/// <summary>
		/// With NuGet, a GUID filter sets the flag that makes SearchLocalsPackages treat it as an
		/// identifier. Without NuGet, the filter becomes a file-name prefix, for example "Core"
		/// becomes "Core*.opc". Unlike the cache server, a GUID is kept here as a prefix.
		/// Unreadable files are logged and skipped.
		/// </summary>
		public virtual IEnumerable<ModulePackage> List(string filter)
		{
			if(NuGetRunner.CheckNuGetInstalled() && HiddenFeatureFlag.UseNugetForModulesManagment )
			{
				bool boolean = false;
				Guid output;
				IList<ModulePackage> packages;
				if (Guid.TryParse(filter, out output))
				{
					boolean = true;
				}
				
				packages = NuGetRunner.SearchLocalsPackages(filter.Trim(), boolean, Path.Combine(Source, SourceFileName));
				foreach (ModulePackage modulePackage in packages)
				{
					yield return modulePackage;
				}	
			}
			else
			{
				if (string.IsNullOrEmpty(filter))
				{
					filter = "*.opc";
				}

				else
				{
					filter = filter + "*.opc";
				}

				if (!Directory.Exists(m_Directory))
					yield break;
				foreach (string opcFile in Directory.GetFiles(m_Directory, filter, SearchOption.AllDirectories))
				{
					ModulePackage modulePackage = null;
					try
					{
						using (Package package = Package.Open(opcFile, FileMode.Open, FileAccess.Read, FileShare.Read))
						{
							if (package != null)
							{
								System.Uri partUri = PackUriHelper.CreatePartUri(new Uri("ModuleManifest.mf", UriKind.Relative));
								PackagePart part = package.PartExists(partUri) ? package.GetPart(partUri) : null;
								if (part != null)
								{
									modulePackage = XmlSerializer<ModulePackage>.Deserialize(part.GetStream());
									if (modulePackage != null)
									{
										// The package's Identifier property replaces the ID read
										// from the manifest.
										modulePackage.ID = package.PackageProperties.Identifier;
									}
								}
							}
						}
					}
					catch (Exception ex)
					{
						ExceptionManager.LogException(ex);
						modulePackage = null;
					}
					if (modulePackage != null)
						yield return modulePackage;
				}
			}
			
			
			
		}

		protected virtual string GetBucket(ModulePackage modulePackage)
		{
			return GetBucket(modulePackage.Name, modulePackage.ID, modulePackage.Version);
		}
		/// <summary>
		/// Ignores the file and returns Source.
		/// </summary>
		protected virtual string GetBucket(string opcFile) 
		{
			return Source;
		}

		/// <summary>
		/// Creates the folder if needed and always returns true. opcFile is not used at this level.
		/// </summary>
		protected virtual bool InitializePackageDirectory(string moduleDirectory, string opcFile)
		{
			if (!Directory.Exists(moduleDirectory))
			{
				Directory.CreateDirectory(moduleDirectory);
			}
			return true;
		}


		/// <summary>
		/// For example, "C:\mods" with name "Core", ID "abc" and version "1.0" gives
		/// "C:\mods\Core_abc\1.0", created if missing. A name or version that climbs out with ".."
		/// throws InvalidOperationException.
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

		/// <summary>
		/// The base gets one trailing separator so that a sibling folder with a longer name does
		/// not match. The original path is returned, not the full one.
		/// </summary>
		private static string EnsureInsideDirectory(string baseDirectory, string path)
		{
			string basePath = Path.GetFullPath(string.IsNullOrEmpty(baseDirectory) ? "." : baseDirectory).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
			string fullPath = Path.GetFullPath(path);
			if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
				throw new InvalidOperationException("Path '" + path + "' is outside of directory '" + baseDirectory + "'");
			return path;
		}

		/// <summary>
		/// Moves every .opc under Source into the NuGet-backed store: each one is uploaded with a
		/// null context, which forces the copy, and then the original is deleted. The file list is
		/// taken before the loop, so copies made during it are not revisited. The first failed
		/// upload returns false, and the remaining files stay where they are.
		/// </summary>
		protected bool InitializeRepositoryWithDirectoryContent()
		{
			if (HiddenFeatureFlag.UseNugetForModulesManagment && NuGetRunner.CheckNuGetInstalled() )
			{
				string SourcePath = Path.Combine(this.Source, SourceFileName);
				NuGetRunner nuGetRunner = new NuGetRunner(this.Source,isOutputAvailable);

				foreach (string file in Directory.GetFiles(this.Source, "*.opc", SearchOption.AllDirectories))
				{
					ModulePackage package = ModuleManagerService.GetModulePackage(file);
					Task<bool> task = UploadModuleAsync(package, file, null, null, new CancellationToken());
					task.Wait();
					bool result = task.Result;
					if (!result)
					{
						return false;
					}
					File.Delete(file);
				}
			}
			return true;
		}

		/// <summary>
		/// With the NuGet flag off, nothing is removed and the result is true.
		/// </summary>
		public bool delete()
		{
			if (HiddenFeatureFlag.UseNugetForModulesManagment)
			{
				NuGetRunner nuGetRunner = new NuGetRunner(m_Directory, isOutputAvailable);
				return nuGetRunner.DeleteSource(m_NuGetSorceName);
			}
			return true;
		}

	}
}
