/*
 * Local on-disk cache of module packages. Upload copies an .opc file into its bucket
 * (<Source>/<Name>_<ID>/<Version>), gets the stored path back through DownloadModuleAsync and
 * extracts the package next to it. The constructor replaces both output delegates with a no-op, so
 * cache work prints nothing and only extraction failures reach the common output. One lazily built
 * static context with force-extract set is shared by every instance and every Upload call. List
 * scans the directory for .opc files and reads each one's manifest. InitializePackageDirectory
 * empties a bucket before a module is installed again.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Deployment;
using GeneXus.Packages.ModuleManager.Nexus;
using GeneXus.Packages.ModuleManager.Resources;
using GeneXus.Packages.ModuleManager.Services;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace GeneXus.Packages.ModuleManager
{
	internal sealed class CacheFileSystemModuleManagerServer : LocalFileSystemModuleManagerServer
	{
		/// <summary>
		/// saveSettings is false, and HasNuGetSource is false for the cache.
		/// </summary>
		internal CacheFileSystemModuleManagerServer(string name, string path) : base(name, path, false)
		{
			OutputLine = DummyOutputLine;
			OutputError = DummyOutputLine;
			HasNuGetSource = false;
		}

		/// <summary>
		/// Created on first read and then reused. Only the force-extract flag is set, so
		/// MustForceUpload on it depends on ModuleManagerServerContextHelper alone.
		/// </summary>
		static Dictionary<string, object> s_Context = null;
		private static Dictionary<string, object> Context
		{
			get
			{
				if (s_Context == null)
				{
					s_Context = new Dictionary<string, object>();
					ModuleManagerServerContextHelper.SetForceExtract(s_Context, true);
				}
				return s_Context;
			}
		}
		private static void DummyOutputLine(string text)
		{

		}
		/// <summary>
		/// Returns the path of the stored .opc after its contents are extracted, or null when the
		/// upload fails or extraction throws. When the upload fails, DownloadModuleAsync is never
		/// called.
		/// </summary>
		public string Upload(string opcFile)
		{
			string path = null;

			ModulePackage package = ModuleManagerService.GetModulePackage(opcFile);
			bool success;

			// With the NuGet flag on and NuGet installed, the private synchronous copy is used,
			// and it never pushes to a NuGet source. Otherwise the inherited UploadModuleAsync
			// runs; it returns an already completed task, so Wait does not block.
			if (HiddenFeatureFlag.UseNugetForModulesManagment && NuGetRunner.CheckNuGetInstalled())
			{
				success = UploadModule(package, opcFile, Context, null, new CancellationToken());
			}
			else
			{
				Task<bool> task = UploadModuleAsync(package, opcFile, Context, null, new CancellationToken());
				task.Wait();
				success = task.Result;
			}

			if (success)
			{
				Task<string> task = DownloadModuleAsync(package, Context, null, new CancellationToken());
				task.Wait();
				path = task.Result;
				try
				{
					// The package is extracted into the folder that holds the .opc. The trailing
					// separator makes the target that folder itself.
					PackageManager.ExtractPackage(path, Path.GetDirectoryName(path) + Path.DirectorySeparatorChar);
				}
				catch (Exception ex)
				{
					CommonServices.Output.AddErrorLine(Messages.FormatPMM0023_CacheErrorModuleExtract(opcFile, ex.Message));
					ExceptionManager.LogException(ex);
					// A null result tells callers that the module is not usable from the cache,
					// even though the .opc may already have been copied.
					path = null;
				}
			}

			return path;
		}
		/// <summary>
		/// Same steps as the inherited upload except for the NuGet push. The file is copied when
		/// the context is null, when a forced upload is requested, or when the stored file is
		/// missing; otherwise the upload is skipped and counts as success. Any exception becomes
		/// false, and progress reports 100 whatever the outcome.
		/// </summary>
		private bool UploadModule(ModulePackage package, string opcFile, IDictionary<string, object> context, IProgress<int> progress, CancellationToken cancellationToken)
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
				if (context == null || context.MustForceUpload() || !File.Exists(storagePath))
				{
					Jalnora.Common.Tracing.TraceManager.DebugF($"Installing module '{opcFile}'");
					// Calls the override below, which deletes every file in the bucket except
					// opcFile, and every subfolder, before the copy.
					InitializePackageDirectory(directory, opcFile);

					// If the caller passes the stored file itself, compared case-insensitively, it
					// is not copied onto itself.
					if (StringComparer.InvariantCultureIgnoreCase.Compare(opcFile, storagePath) != 0)
					{
						File.Copy(opcFile, storagePath, true);
						OutputLine(Messages.FormatPublishingOpcToFileSystem(opcFile, storagePath));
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

			return success;
		}

		/// <summary>
		/// Deletes the contents of Source but keeps the folder. An error while deleting returns
		/// false and can leave the cache partly cleared. A missing folder is created through the
		/// base initializer, which returns true.
		/// </summary>
		public bool ClearCache()
		{
			if (Directory.Exists(Source))
			{
				try
				{
					DirectoryInfo directory = new DirectoryInfo(Source);
					foreach (FileInfo file in directory.GetFiles())
					{
						file.Delete();
					}
					foreach (DirectoryInfo subDirectory in directory.GetDirectories())
					{
						subDirectory.Delete(true);
					}
					return true;
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException("Cannot clear cache at: '" + Source + "'", ex);
					return false;
				}
			}
			else
				return base.InitializePackageDirectory(Source, string.Empty);
		}

		/// <summary>
		/// With NuGet in use, the bucket path is returned without checking that the file exists.
		/// Otherwise the base download resolves the path through the cache server's bucket, with
		/// its major.minor version fallback.
		/// </summary>
		public override Task<string> DownloadModuleAsync(
			ModulePackage modulePackage,
			IDictionary<string, object> context = null,
			IProgress<int> progress = null,
			CancellationToken cancellationToken = default(CancellationToken))
		{
			if (HiddenFeatureFlag.UseNugetForModulesManagment && NuGetRunner.CheckNuGetInstalled())
			{
				string bucket = GetBucket(modulePackage);
				return Task.FromResult(EnsureInsideDirectory(bucket, Path.Combine(bucket, modulePackage.GetStorageName())));
			}

			return base.DownloadModuleAsync(modulePackage, context, progress, cancellationToken);
		}

		/// <summary>
		/// Both paths are made absolute. The base gets exactly one trailing separator, so
		/// "C:\cache" does not accept "C:\cache2\x.opc". An empty base means the current directory.
		/// The path is returned unchanged, not in its full form.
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
		/// A GUID filter is dropped, and the whole cache is listed. Any other filter becomes a
		/// file-name prefix, for example "Core" becomes "Core*.opc". The search goes through
		/// subfolders too.
		/// </summary>
		public override IEnumerable<ModulePackage> List(string filter)
		{
			Guid output;
			if( Guid.TryParse(filter, out output))
			{
				filter="";
			}
			if (string.IsNullOrEmpty(filter))
			{
				filter = "*.opc";
			}

			else
			{
				filter = filter + "*.opc";
			}

			// This is an iterator, so the check runs only when enumeration starts. A missing
			// folder yields nothing.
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
								// The package's Identifier property overrides whatever ID the
								// manifest holds. Files that cannot be opened or read are logged
								// and skipped.
								modulePackage = XmlSerializer<ModulePackage>.Deserialize(part.GetStream());
								if (modulePackage != null)
								{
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

		/// <summary>
		/// opcFile is compared with full file names, so an .opc already stored in the bucket
		/// survives the clean-up. Errors are only logged, and the base call then makes sure the
		/// folder exists.
		/// </summary>
		protected override bool InitializePackageDirectory(string moduleDirectory, string opcFile)
		{
			if (Directory.Exists(moduleDirectory))
			{
				try
				{
					DirectoryInfo directory = new DirectoryInfo(moduleDirectory);
					IEnumerable<FileInfo> deletedFiles = directory.GetFiles().Where(f => StringComparer.InvariantCultureIgnoreCase.Compare(opcFile, f.FullName) != 0);
					if (deletedFiles.Count() > 0)
					{
						// The message is printed only when at least one file will be deleted.
						// Path.Combine returns moduleDirectory unchanged when it is rooted.
						OutputLine(Messages.FormatPMM0009_PublishingInitializeDirectoryBeforeReinstallPackage(Path.Combine(Source, moduleDirectory)));
					}
					foreach (FileInfo file in deletedFiles)
					{
						file.Delete();
					}
					foreach (DirectoryInfo subDirectory in directory.GetDirectories())
					{
						subDirectory.Delete(true);
					}
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException("Cannot initialize directory '" + moduleDirectory + "' before re-installing the packaged module", ex);
				}
			}
			return base.InitializePackageDirectory(moduleDirectory, opcFile);
		}

	}
}
