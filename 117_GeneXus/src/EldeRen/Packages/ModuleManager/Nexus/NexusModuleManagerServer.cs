/*
 * Connects the module manager to a remote repository that is either a NuGet feed or a Maven
 * repository searched through a /service/rest/v1/search endpoint, chosen by the ServerType given
 * at construction. An upload first stages the .opc into a local .matrix folder. It then either
 * pushes the file with NuGetRunner, or writes pom.xml and metadata.xml beside it and runs Maven
 * deploy through MavenRunner. A download installs the NuGet package, or renders a download pom and
 * runs Maven package into a per-server cache folder. Listing pages through the repository search
 * and caches each package's metadata in memory and on disk.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.ServiceModel.Channels;
using System.Threading;
using System.Threading.Tasks;
using Jalnora.Architecture.Common.Interfaces;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Tracing;
using EldeRen.Packages.ModuleManager.Resources;
using EldeRen.Packages.ModuleManager.Services;
using Jalnora.Architecture.BL.Framework.Services;
using System.IO;
using Jalnora.Common.Helpers.Generics;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Jalnora.Common.Helpers.IO;
using Antlr4.StringTemplate;
using System.Text.RegularExpressions;

namespace EldeRen.Packages.ModuleManager.Nexus
{
	sealed class NexusModuleManagerServer : IModuleManagerConfigurableServer
	{
		/// <summary>
		/// Read once from CommonServices at construction and handed to every NuGetRunner this
		/// instance creates.
		/// </summary>
		private bool isOutputAvailable;
		private string m_Name;
		private ServerType m_ServerType;
		private string m_Source;

		/// <summary>
		/// Maps the on-disk cache path of each listed item to its parsed package, so later List
		/// calls on the same instance skip the disk and the network. Entries are never removed.
		/// </summary>
		private Dictionary<string, ModulePackage> m_InstanceCache = new Dictionary<string, ModulePackage>();

		public NexusModuleManagerServer(string name, string url, ServerType type, bool saveSettings = true, string user = null, string password = null)
		{
			m_ServerType = type;
			// Check if name has the id format
			if (name.Contains(":"))
			{
				// A name of the form "a:b" becomes Name "a" and Id "b", and any parts after a
				// second colon are dropped. Without a colon both take the whole name. Id also
				// names the per-server cache folders.
				string[] nameParts = name.Split(':');
				Id = nameParts[1];
				Name = nameParts[0];
			}
			else
			{
				Id = name;
				Name = name;
			}
			Source = url;
			PreserveConfiguration = saveSettings;
			isOutputAvailable = CommonServices.IsOutputAvailable;

			// For NuGet servers the feed is registered as a named source, with optional
			// credentials, when NuGet is installed. Any failure is logged with name and source and
			// rethrown as GxException, so no instance is returned.
			if (m_ServerType == ServerType.NuGet)
			{
				try
				{
					var nrRunner = new NuGetRunner(BLServices.ModuleManager.GetSettings().CachePath,isOutputAvailable);
					if (NuGetRunner.CheckNuGetInstalled())
					{
						nrRunner.CreateSource(Name, Source, true, user, password);
					}
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException("Error creating NexusModuleManagerServer instance with name " + Name + " (source: " + Source + ")", ex);
					throw new GxException(Messages.FormatPMM0048_CannotCreateServerInstance(Name, "Nuget"));
				}
			}
		}

		public string Name
		{
			get { return m_Name; }
			set
			{
				// CanUpdate is a constant true here, so this check never throws within this class.
				if (!CanUpdate)
				{
					throw new GxException("Server cannot be updated");
				}
				m_Name = value;
			}

		}

		public ServerType ServerType
		{
			get { return m_ServerType; }
		}

		public string Source
		{
			get { return m_Source; }
			set
			{
				if (!CanUpdate)
				{
					throw new GxException("Server cannot be updated");
				}
				m_Source = value;
			}

		}

		public string Id { get; private set; }

		public bool NeedsProfile
		{
			get { return false; }
		}
		public bool PreserveConfiguration { get; private set; }

		public Task<IEnumerable<Profile>> GetProfiles(IDictionary<string, object> context, IProgress<int> progress, CancellationToken cancellationToken)
		{
			throw new NotImplementedException();
		}

		public bool CanDelete
		{
			get { return true; }
		}

		public bool CanUpdate
		{
			get { return true; }
		}

		/// <summary>
		/// Both overloads ignore their argument and return the server's Source.
		/// </summary>
		public string GetBucket(ModulePackage modulePackage)
		{
			return this.Source;
		}

		public string GetBucket(string opcFile)
		{
			return this.Source;
		}

		/// <summary>
		/// This overload takes credentials and passes no progress and a default token; the other
		/// overload passes no credentials.
		/// </summary>
		public Task<bool> UploadModuleAsync(string opcFile, string user, string password, IDictionary<string, object> context)
		{
			return UploadModuleAsync(opcFile, context, null, default(CancellationToken), user, password);
		}
		public Task<bool> UploadModuleAsync(string opcFile, IDictionary<string, object> context, IProgress<int> progress, CancellationToken cancellationToken)
		{
			return UploadModuleAsync(opcFile, context, progress, cancellationToken, null, null);
		}
		/// <summary>
		/// Returns an already completed Task: staging, file writes and the NuGet or Maven process
		/// all run before it returns, blocking the caller.
		/// </summary>
		private Task<bool> UploadModuleAsync(string opcFile, IDictionary<string, object> context, IProgress<int> progress, CancellationToken cancellationToken, string user, string password)
		{
			bool resultOk = false;

			ModulePackage moduleDefinition = ModuleManagerService.GetModulePackage(opcFile);

			// When the context carries "KBModulesPath", the package is staged under that path's
			// .matrix folder in a Name/Version layout. Otherwise it goes under the module cache
			// path in an ID/Name/Version layout.
			bool isKBPath = context != null && context.ContainsKey("KBModulesPath");
			string pathToUse = isKBPath ? context["KBModulesPath"] as string : BLServices.ModuleManager.GetSettings().CachePath;
			
			var localSrv = new LocalMatrixModuleManagerServer(pathToUse, isKBPath);
			// If staging succeeds, opcFile becomes the staged copy's path, so pom.xml and
			// metadata.xml land beside it and not beside the caller's file. If staging fails, the
			// original file's folder is used.
			if (Task.Run(() => localSrv.UploadModuleAsync(moduleDefinition, opcFile, context, null, cancellationToken)).Result)
			{
				opcFile = Task.Run(() => localSrv.DownloadModuleAsync(moduleDefinition, context, null, default(CancellationToken))).Result;
			}

			string uploadDirectory = Path.GetDirectoryName(opcFile);

			if (ServerType == ServerType.NuGet)
			{
				var nuGetFileTarget = Path.Combine(Source);
				var nrRunner = new NuGetRunner(uploadDirectory,isOutputAvailable);
				if (NuGetRunner.CheckNuGetInstalled())
				{
					string sourceName=null;
					var info = new NuGetInfo(moduleDefinition, false);
					// The source name registered in the constructor is passed only when both user
					// and password are non-blank.
					if (!string.IsNullOrWhiteSpace(user) && !string.IsNullOrWhiteSpace(password))
					{
						sourceName = Name;
					}
					resultOk = nrRunner.Upload(info, nuGetFileTarget, false, sourceName,user,password);
				}
				else
				{
					resultOk = false;
				}

			}
			else
			{
				// Maven branch: the pom is rendered from the PomForPublish template with the
				// package coordinates and the repository id and URL. The module metadata is
				// serialized to metadata.xml, which List later looks for among each item's assets.
				var mavenInfo = GetMavenInfoFromModule(moduleDefinition);

				MatrixInfo matrix = new MatrixInfo
				{
					Id = Id,
					Url = Source
				};

				var pomContext = new Dictionary<string, object>
				{
					{ "info", mavenInfo},
					{"matrix",matrix}
				};

				Template fileTemplate = ModuleHelper.GetTemplate(ModuleHelper.ResourceTemplate.PomForPublish, pomContext);
				File.WriteAllText(Path.Combine(uploadDirectory, "pom.xml"), fileTemplate.Render());

				String metadataFile = Path.Combine(uploadDirectory, "metadata.xml");
				XmlSerializer<ModulePackage>.Serialize(moduleDefinition, metadataFile);

				MavenRunner runner = new MavenRunner
				{
					WorkingDirectory = uploadDirectory
				};

				// Credentials become quoted -D properties only when both values are non-blank,
				// each escaped for the command line. The trailing space separates them from the
				// deploy goal.
				string credentials = "";
				if (!string.IsNullOrWhiteSpace(password) && !string.IsNullOrWhiteSpace(user))
				{
					credentials = $"-Drepo.id=\"{EscapeArgument(matrix.Id)}\" -Drepo.login=\"{EscapeArgument(user)}\" -Drepo.pwd=\"{EscapeArgument(password)}\" ";
				}
				resultOk = runner.Run(credentials + "deploy");
			}
			return Task.FromResult<bool>(resultOk);
		}

		/// <summary>
		/// Escapes a value for use inside double quotes. Each quote gets a backslash and the
		/// backslashes before it are doubled, e.g. a"b becomes a\"b and a\"b becomes a\\\"b.
		/// Trailing backslashes are doubled, e.g. c:\dir\ becomes c:\dir\\, so they cannot escape
		/// the caller's closing quote. Null or empty input is returned as is.
		/// </summary>
		private static string EscapeArgument(string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				return value;
			}
			string escaped = Regex.Replace(value, @"(\\*)""", @"$1$1\""");
			return Regex.Replace(escaped, @"(\\+)$", "$1$1");
		}


		/// <summary>
		/// Works in a bucket under &lt;cache&gt;/.matrix/&lt;Id&gt;. A NuGet server installs there,
		/// pushes every .opc found in any subfolder into the cache server, and returns the expected
		/// file path; a failed install returns null. When the type is NuGet but NuGet is not
		/// installed, the Maven branch runs instead.
		/// </summary>
		public Task<string> DownloadModuleAsync(ModulePackage modulePackage, IDictionary<string, object> context, IProgress<int> progress, CancellationToken cancellationToken)
		{
			string bucket = Path.Combine(BLServices.ModuleManager.GetSettings().CachePath, ".matrix", this.Id);
			if (ServerType == ServerType.NuGet && NuGetRunner.CheckNuGetInstalled())
			{

				if (!Directory.Exists(bucket))
				{
					Directory.CreateDirectory(bucket);
				}

				var info = new NuGetInfo(modulePackage, false);
				var nrRunnier = new NuGetRunner(bucket,isOutputAvailable);
				if (nrRunnier.Install(info))
				{
					foreach (var opcPath in Directory.GetFiles(bucket, "*.opc", SearchOption.AllDirectories))
					{
						ModuleManagerService.CacheModuleManagerServer.Upload(opcPath);
					}

					string profilePath = Path.Combine(bucket, modulePackage.Name + "." + modulePackage.Version, modulePackage.GetStorageName());
					if (!File.Exists(profilePath))
					{
						// NuGet by default cuts off the last zero present in the version, so we are supporting both options here
						var pathAndCutZero = modulePackage.Version.Split('.');
						// Example: for version 1.2.0 the storage name is rebuilt from 1.2, still
						// under the Name.1.2.0 folder, since only the first two parts are kept.
						// This fallback path is returned without checking that it exists.
						if (pathAndCutZero.Length > 1)
						{
							var packageZeroCutted = new ModulePackage();
							packageZeroCutted.ID = modulePackage.ID;
							packageZeroCutted.Version = $"{pathAndCutZero[0]}.{pathAndCutZero[1]}";
							packageZeroCutted.Name = modulePackage.Name;
							profilePath = Path.Combine(bucket, modulePackage.Name + "." + modulePackage.Version, packageZeroCutted.GetStorageName());
						}
					}
					return Task.FromResult<string>(profilePath);
				}
				else
				{
					return Task.FromResult<string>(null);
				}

			}
			else
			{
				// Name and version are joined without a separator, e.g. Mod and 1.0 give Mod1.0.
				bucket = Path.Combine(bucket, modulePackage.Name + modulePackage.Version);
				var mavenInfo = GetMavenInfoFromModule(modulePackage);

				MatrixInfo matrix = new MatrixInfo
				{
					Id = Id,
					Url = Source
				};


				// Delete snapshot files and reuse an already downloaded release
				if (!Directory.Exists(bucket))
				{
					Directory.CreateDirectory(bucket);
				}
				else
				{
					// Enumeration stops at the first .opc without SNAPSHOT in its path, which is
					// returned without running Maven. SNAPSHOT files met before it are deleted so
					// they are fetched again.
					foreach (string opc in Directory.GetFiles(bucket, "*.opc"))
					{
						if (opc.Contains("SNAPSHOT"))
						{
							File.Delete(opc);
						}
						else
						{
							return Task.FromResult<string>(opc);
						}
					}
				}

				var pomContext = new Dictionary<string, object>
				{
					{ "info", mavenInfo},
					{"matrix",matrix},
					{"outputDirectory", bucket},
				};

				// The PomForDownload template receives the bucket as outputDirectory, where the
				// packaged .opc is expected to appear.
				Template fileTemplate = ModuleHelper.GetTemplate(ModuleHelper.ResourceTemplate.PomForDownload, pomContext);
				File.WriteAllText(Path.Combine(bucket, "pom.xml"), fileTemplate.Render());

				MavenRunner runner = new MavenRunner
				{
					WorkingDirectory = bucket
				};
				// The process result is not checked; success is judged only by whether an .opc is
				// present afterwards.
				runner.Run("package --no-transfer-progress");

				// Returns the first .opc found, or null when none appeared.
				foreach (string downloadedFile in Directory.GetFiles(bucket, "*.opc"))
				{
					return Task.FromResult<string>(downloadedFile);
				}
				return Task.FromResult<string>(null);
			}
		}

		/// <summary>
		/// An empty filter still searches, and becomes name=* in the REST query.
		/// </summary>
		public IEnumerable<ModulePackage> List()
		{
			return List("");
		}

		/// <summary>
		/// Lazy iterator: no search or download happens until the result is enumerated, and each
		/// page is fetched only when enumeration reaches it. The NuGet search is used only when the
		/// type is NuGet, NuGet is installed and the hidden feature flag is on; otherwise the REST
		/// search below runs.
		/// </summary>
		public IEnumerable<ModulePackage> List(string filter)
		{
			if (ServerType == ServerType.NuGet && NuGetRunner.CheckNuGetInstalled() && Jalnora.Common.Helpers.IO.HiddenFeatureFlag.UseNugetForModulesManagment)
			{
				IList<ModulePackage> lst = NuGetRunner.SearchPackages(filter, Source);
				foreach (var et in lst)
				{
					yield return et;
				}

			}
			else
			{
				string url = Source.EndsWith("/") ? Source.Substring(0, Source.Length - 1) : Source;

				using (WebClient client = new WebClient())
				{
					var sourceUrlFragments = url.Split('/');
					if (sourceUrlFragments.Length >= 2)
					{
						var repository = sourceUrlFragments[sourceUrlFragments.Length - 1];
						string indexedUrl = "";
						sourceUrlFragments[sourceUrlFragments.Length - 1] = "";
						for (int j = 0; j < sourceUrlFragments.Length - 1; j++)
						{
							indexedUrl += sourceUrlFragments[j] + "/";
						}

						url = indexedUrl.Replace("/repository/", "");
						url = url + "/service/rest/v1/search?repository=" + repository + "&name=" + filter.ToLower() + "*";
						string continuationToken = null;
						do
						{
							string response = string.Empty;
							// Each page is downloaded on a worker and waited for. A failure is
							// logged and leaves response empty, which does not deserialize to an
							// object, so a connection error line is written and the token stays as
							// it was.
							Task.Run(() =>
							{
								try
								{
									var pagedUrl = string.IsNullOrEmpty(continuationToken) ? url : url + "&continuationToken=" + continuationToken;
									response = client.DownloadString(pagedUrl);
								}
								catch (Exception ex)
								{
									ExceptionManager.LogException(ex);
								}
							}).Wait();

							object result = JsonConvert.DeserializeObject(response);
							if (!(result is JObject json))
							{
								CommonServices.Output.AddLine(Messages.FormatPMM0041_MavenConnectionError(this.Name, url));
							}
							else
							{
								// Metadata files are cached per server Id under the common
								// app-data MatrixCache folder.
								string matrixCacheDirectory = Path.Combine(PathHelper.CommonAppDataPath, "MatrixCache", Id);
								if (!Directory.Exists(matrixCacheDirectory))
								{
									Directory.CreateDirectory(matrixCacheDirectory);
								}

								JArray items = (JArray)json["items"];
								foreach (dynamic item in items)
								{
									// The file name comes from the server's group, name and
									// version. IsInsideDirectory stops a value containing path
									// segments from reading or writing outside the cache folder,
									// while the in-memory cache still applies.
									string cacheEntry = Path.Combine(matrixCacheDirectory, string.Format("{0}-{1}-{2}.xml", item.group, item.name, item.version));
									bool isInCacheDirectory = IsInsideDirectory(matrixCacheDirectory, cacheEntry);
									ModulePackage package;
									// Lookup order: memory first, then the disk cache, then the
									// item's metadata.xml asset.
									if (m_InstanceCache.TryGetValue(cacheEntry, out package))
									{
										yield return package;
									}
									else if (isInCacheDirectory && File.Exists(cacheEntry))
									{
										m_InstanceCache[cacheEntry] = XmlSerializer<ModulePackage>.Deserialize(cacheEntry);
										yield return m_InstanceCache[cacheEntry];
									}
									else
									{
										// Assets are scanned for the first downloadUrl ending in
										// metadata.xml that parses as a ModulePackage. Parse and
										// write errors are swallowed so the next asset is tried,
										// and at most one package is yielded per item.
										JArray assets = (JArray)((dynamic)item).assets;
										foreach (dynamic asset in assets)
										{
											string definitionUrl = asset.downloadUrl;
											if (definitionUrl != null && definitionUrl.EndsWith("metadata.xml"))
											{
												ModulePackage publishedPackage = null;
												Task.Run(() =>
												{
													response = client.DownloadString(definitionUrl);
													try
													{
														publishedPackage = XmlSerializer<ModulePackage>.DeserializeFromString(response);
														if (isInCacheDirectory)
														{
															File.WriteAllText(cacheEntry, response);
														}
														m_InstanceCache[cacheEntry] = publishedPackage;
													}
													catch { }
												}).Wait();
												if (publishedPackage != null)
												{
													yield return publishedPackage;
													break;
												}
											}
										}
									}
								}
								// Paging continues while the response carries a non-empty
								// continuationToken.
								continuationToken = json["continuationToken"]?.Value<string>();
							}


						} while (!string.IsNullOrEmpty(continuationToken));
					}
				}
			}

		}

		/// <summary>
		/// The base is normalized to end in exactly one separator, so a sibling such as Cache2 does
		/// not match base Cache. The comparison ignores case, and any path error counts as outside.
		/// </summary>
		private static bool IsInsideDirectory(string baseDirectory, string path)
		{
			try
			{
				string fullBase = Path.GetFullPath(baseDirectory).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
				return Path.GetFullPath(path).StartsWith(fullBase, StringComparison.OrdinalIgnoreCase);
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// GroupId is the owner with everything but letters, digits and dots stripped, then dots
		/// removed and lowercased, e.g. My Team.Lib becomes myteamlib. Without an owner it is the
		/// ID without hyphens, lowercased. Version gains -SNAPSHOT when Source contains snapshot in
		/// any case, e.g. 1.2 becomes 1.2-SNAPSHOT.
		/// </summary>
		private MavenInfo GetMavenInfoFromModule(ModulePackage moduleDefinition)
		{
			bool isSnapshot = Source.ToLower().Contains("snapshot");

			string pattern = "[^A-Za-z0-9.]";

			return new MavenInfo
			{
				Name = moduleDefinition.Name.ToLower(),
				GroupId = (moduleDefinition.Owner != null ? Regex.Replace(moduleDefinition.Owner, pattern, "").Replace(".", "").Replace(" ", "_") : moduleDefinition.ID.Replace("-", "")).ToLower(),
				ArtifactId = moduleDefinition.Name.ToLower(),
				Version = moduleDefinition.Version + (isSnapshot ? "-" + DeployMode.Snapshot.ToString().ToUpper() : ""),
				StorageName = moduleDefinition.GetStorageName()
			};
		}

		/// <summary>
		/// NuGet servers unregister their named source and return that result; other servers have
		/// nothing to remove and return true.
		/// </summary>
		public bool delete()
		{
			if (ServerType == ServerType.NuGet && NuGetRunner.CheckNuGetInstalled())
			{
				var runner = new NuGetRunner(BLServices.ModuleManager.GetSettings().CachePath,isOutputAvailable);
				return runner.DeleteSource(Name);
			}
			return true;
		}

		private enum ResourceTemplate
		{
			PomForPublish,
			Metadata,
			PomForDownload,
		};

		/// <summary>
		/// Local staging store rooted at &lt;path&gt;/.matrix, created if absent, with
		/// HasNuGetSource turned off.
		/// </summary>
		private class LocalMatrixModuleManagerServer : LocalFileSystemModuleManagerServer
		{
			private bool IsKBPath { get; set; }
			public LocalMatrixModuleManagerServer(string kbPath, bool isKBPath) : base("_matrix_local_", Path.Combine(kbPath, ".matrix"))
			{
				IsKBPath = isKBPath;
				this.HasNuGetSource = false;

				if (!Directory.Exists(this.Source))
				{
					Directory.CreateDirectory(this.Source);
				}
			}
			protected override string GetBucket(ModulePackage modulePackage)
			{
				// KB stores use Name/Version folders and others use ID/Name/Version. The folder is
				// created on demand, so a mere lookup creates it.
				string bucket = IsKBPath ? Path.Combine(Source, modulePackage.Name, modulePackage.Version) : Path.Combine(Source, modulePackage.ID, modulePackage.Name, modulePackage.Version);
				if (!Directory.Exists(bucket))
				{
					Directory.CreateDirectory(bucket);
				}
				return bucket;
			}

			/// <summary>
			/// Returns the expected file path without checking that the file exists.
			/// </summary>
			public override Task<string> DownloadModuleAsync(ModulePackage modulePackage, IDictionary<string, object> context = null, IProgress<int> progress = null, CancellationToken cancellationToken = default(CancellationToken))
			{
				string bucket = this.GetBucket(modulePackage);
				string profilePath = Path.Combine(bucket, modulePackage.GetStorageName());
				return Task.FromResult<string>(profilePath);
			}

			internal override Task<bool> UploadModuleAsync(ModulePackage package, string opcFile, IDictionary<string, object> context, IProgress<int> progress, CancellationToken cancellationToken)
			{
				bool resultOk = true;

				try
				{
					if (package == null)
					{
						package = ModuleManagerService.GetModulePackage(opcFile);
					}
					string bucket = GetBucket(package);
					string profilePath = Path.Combine(bucket, package.GetStorageName());
					// Copies when there is no context, when a forced upload is requested, or when
					// the file is not there yet; otherwise the existing copy is kept and reported
					// as ignored.
					if (context == null || ModuleManagerServerContextHelper.MustForceUpload(context) || !File.Exists(profilePath))
					{
						TraceManager.DebugF($"Installing module '{opcFile}'");

						InitializePackageDirectory(bucket, opcFile);
						// The case-insensitive comparison avoids copying a file onto itself when
						// the source already is the staged path.
						if (StringComparer.InvariantCultureIgnoreCase.Compare(opcFile, profilePath) != 0)
						{
							File.Copy(opcFile, profilePath, true);
							OutputLine(Messages.FormatPublishingOpcToFileSystem(opcFile, profilePath));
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
					// Any error is reported and logged, and the result becomes false instead of
					// throwing.
					OutputError(Messages.FormatPMM0032_PublishingOpcException(opcFile, ex.Message));
					ExceptionManager.LogException(ex);
					resultOk = false;
				}

				// Progress reaches 100 whether or not the upload succeeded.
				if (progress != null)
				{
					progress.Report(100);
				}
				return Task.FromResult<bool>(resultOk);
			}

		}

	}
}
