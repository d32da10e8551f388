/*
 * Talks to a remote module store over HTTP to fetch user profiles, upload a packaged module,
 * download a module to a temp file, and list every published version. Each public operation
 * creates its own HttpClient against the Source base address and exchanges JSON through
 * Newtonsoft.Json. The private Marketplace* classes are the wire shapes, and they are mapped to
 * and from ModulePackage, ModulePlatform and PackagedModuleDependency. Upload and download send
 * their request description as URL-encoded JSON in the query string and read "LoginKey" (and, for
 * upload, an int "ProfileId") from the context dictionary. Downloads strip a fixed number of
 * framing bytes from both ends of the response body before returning the file path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using Jalnora.Architecture.Common.Parts;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Common.ProductVersionHelper;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Layers.Framework;
using Newtonsoft.Json;
using GeneXus.Packages.ModuleManager.Services;

namespace GeneXus.Packages.ModuleManager
{
	/// <summary>
	/// IModuleManagerServer backed by the remote store; it is read-only as a server entry because
	/// CanUpdate and CanDelete both return false.
	/// </summary>
	internal sealed class MarketplaceModuleManagerServer : IModuleManagerServer
	{
		private string m_Name;

		/// <summary>
		/// Bytes dropped from the start of a download body; END_MULTI_PART_BYTES is dropped from
		/// the end, and together they fix the saved file's length.
		/// </summary>
		private const int START_MULTI_PART_BYTES = 42;
		private const int END_MULTI_PART_BYTES = 44;

		private static readonly Regex s_FullVersionRegEx = new Regex("(?<version>[0-9]+).(?<evolution>[0-9]+).(?<upgrade>[0-9]+).(?<build>[0-9]+)");

		/// <summary>
		/// Shape of the JSON carried in the upload response's "status" header; a nonzero ErrorId
		/// marks a failure.
		/// </summary>
		private class MarketplaceError
		{
			public int ErrorId
			{
				get;
				set;
			}

			public string ErrorMessage
			{
				get;
				set;
			}
		}

		/// <summary>
		/// Module description sent as URL-encoded JSON on upload, filled by GetModuleUpload from
		/// the package manifest.
		/// </summary>
		private class MarketplaceUpload
		{
			public string GUID 
			{ 
				get; 
				set; 
			}

			public string Name 
			{ 
				get; 
				set; 
			}

			public string Author 
			{ 
				get; 
				set; 
			}

			public string Owner 
			{ 
				get; 
				set; 
			}

			public string Version 
			{ 
				get; 
				set; 
			}

			public string Description 
			{ 
				get; 
				set; 
			}

			public bool HasDatabase 
			{ 
				get; 
				set; 
			}

			public List<MarketplaceDependency> Dependencies 
			{ 
				get; 
				set; 
			}

			public List<MarketplacePlatform> Platforms 
			{ 
				get; 
				set; 
			}

			public string LoginKey 
			{ 
				get; 
				set; 
			}
		}

		/// <summary>
		/// Download request sent as URL-encoded JSON: the module's name and version, the login key,
		/// and the running product's version parts filled by GetModuleDownload.
		/// </summary>
		private class MarketplaceDownload
		{
			public string AddinName
			{
				get;
				set;
			}

			public string AddinVersion
			{
				get;
				set;
			}

			public string LoginKey
			{
				get;
				set;
			}

			public string GXVersion
			{
				get;
				set;
			}

			public string GXBuild
			{
				get;
				set;
			}

			public string GXPackage
			{
				get;
				set;
			}

			public string GXUpgrade
			{
				get;
				set;
			}

			public string GXFullVersion
			{
				get;
				set;
			}
		}

		/// <summary>
		/// One entry of the store's module list; List flattens its Versions so that each version
		/// becomes its own ModulePackage.
		/// </summary>
		private class MarketplaceModule
		{
			public string GUID 
			{ 
				get; 
				set; 
			}

			public string Name 
			{ 
				get; 
				set; 
			}

			public string Author 
			{ 
				get; 
				set; 
			}

			public string Owner 
			{ 
				get; 
				set; 
			}

			public List<MarketplaceVersion> Versions 
			{ 
				get; 
				set; 
			}
		}

		private class MarketplaceVersion
		{
			public string Version 
			{ 
				get; 
				set; 
			}

			public string Description 
			{ 
				get; 
				set; 
			}

			public bool HasDatabase 
			{ 
				get; 
				set; 
			}
			
			public List<MarketplaceDependency> Dependencies 
			{ 
				get; 
				set; 
			}

			public List<MarketplacePlatform> Platforms 
			{ 
				get; 
				set; 
			}
		}

		private class MarketplaceDependency
		{
			public string GUID 
			{ 
				get; 
				set; }

			public string Name 
			{ 
				get; 
				set; 
			}

			public string Version 
			{ 
				get; 
				set; 
			}

			public string MinVersion 
			{ 
				get; 
				set; 
			}

			public string MaxVersion 
			{ 
				get; 
				set; 
			}

			public bool Expose 
			{ 
				get; 
				set; 
			}
		}

		/// <summary>
		/// Generator and DBMS codes, copied one-to-one to and from ModulePlatform.
		/// </summary>
		private class MarketplacePlatform
		{
			public int Generator 
			{ 
				get; 
				set; 
			}
			
			public int DBMS 
			{ 
				get; 
				set; 
			}
		}

		public string Source { get; private set; }

		public string Name
		{
			get
			{
				return this.m_Name;
			}
			set
			{
				// CanUpdate returns false, so this setter always throws and the name stays the one
				// set in the constructor.
				if (!this.CanUpdate)
				{
					throw new GxException("Server cannot be updated");
				}
				this.m_Name = value;
			}
		}

		public bool NeedsProfile
		{
			get
			{
				return true;
			}
		}

		public MarketplaceModuleManagerServer()
		{
			this.m_Name = "Marketplace";
			// The base address comes from a user setting, with a built-in default; every request
			// URL is built by appending a page path to it.
			Source = Jalnora.Common.Helpers.ConfigurationHelper.GetUserSetting("MarketplaceModuleURL", "http://store-dev.example/ModuleStore");
		}

		/// <summary>
		/// Returns the profiles the store reports for the context's login key, deserialized from
		/// the JSON array in the response body.
		/// </summary>
		public async Task<IEnumerable<Profile>> GetProfiles(IDictionary<string, object> context, IProgress<int> progress, CancellationToken cancellationToken)
		{
			if (context is null)
			{
				throw new ArgumentNullException(nameof(context));
			}

			using (HttpClient client = new HttpClient())
			{
				// The login key string from context forms the whole query string.
				string loginKey = (string)context["LoginKey"];
				using (TextReader textReader = new StringReader(await (await client.GetAsync(Source + "/agetuserprofiles.aspx?" + loginKey, cancellationToken)).Content.ReadAsStringAsync()))
				{
					using (JsonReader reader = new JsonTextReader(textReader))
					{

						JsonSerializer serializer = new JsonSerializer();
						return serializer.Deserialize<Profile[]>(reader);
					}
				}
			}
		}

		public bool CanDelete
		{
			get
			{
				return false;
			}
		}

		public bool CanUpdate
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Forwards to the context-based upload with no progress reporting and no cancellation
		/// token; context must still be non-null or that overload throws.
		/// </summary>
		public Task<bool> UploadModuleAsync(string opcFile, string user, string password, IDictionary<string,object> context = null)
		{
			return this.UploadModuleAsync(opcFile, context, null, default(CancellationToken));
		}

		/// <summary>
		/// Uploads the package file: its manifest becomes the JSON query and the file bytes become
		/// the multipart body. Returns false when no manifest can be read, returns true after a
		/// successful response, and throws on a store-reported error or a non-success status.
		/// </summary>
		public async Task<bool> UploadModuleAsync(string opcFile, IDictionary<string, object> context, IProgress<int> progress, CancellationToken cancellationToken)
		{
			if (context is null)
			{
				throw new ArgumentNullException(nameof(context));
			}

			// The file is wrapped together with progress, and the stream is disposed only after
			// the request completes.
			using (Stream stream = new LocalNetworkModuleManagerServer.StreamProgress(opcFile, progress))
			{
				using (HttpClient client = new HttpClient())
				{
					StringBuilder stringBuilder = new StringBuilder();
					using (TextWriter tw = new StringWriter(stringBuilder))
					{
						string loginKey = (string)context["LoginKey"];
						// The cast requires ProfileId to be stored as a boxed int; that value
						// becomes both Author and Owner of the upload.
						int authorKey = (int)context["ProfileId"];
						MarketplaceUpload modUpload = this.GetModuleUpload(opcFile, loginKey, authorKey);
						// Returning here skips the request entirely; the using blocks still
						// dispose the client and the file stream.
						if (modUpload == null)
						{
							return false;
						}
						JsonSerializer jsonSerializer = new JsonSerializer();
						jsonSerializer.Serialize(tw, modUpload);
					}
					MultipartContent mlContents = new MultipartContent();
					mlContents.Add(new StreamContent(stream));
					// The whole serialized MarketplaceUpload is URL-encoded into the query string,
					// so a long description or many dependencies lengthen the URL.
					string url = Source + string.Format("/auploadmodule.aspx?{0}", HttpUtility.UrlEncode(stringBuilder.ToString()));
					HttpResponseMessage response = await client.PostAsync(url, mlContents, cancellationToken);
					string result = await response.Content.ReadAsStringAsync();
					// The status header is checked before the HTTP status, so a store error
					// message takes precedence over the generic failure from
					// EnsureSuccessStatusCode.
					if (response.Headers.TryGetValues("status", out IEnumerable<string> keys))
					{
						string strError = keys.FirstOrDefault();
						if (strError != null)
						{
							using (TextReader tr = new StringReader(strError))
							{
								using (JsonReader reader = new JsonTextReader(tr))
								{
									JsonSerializer serializer = new JsonSerializer();
									MarketplaceError response2 = serializer.Deserialize<MarketplaceError>(reader);
									// An ErrorId of zero, or a header that deserializes to null,
									// counts as no error and falls through to the status check.
									if ((response2 != null) && (response2.ErrorId!=0))
									{
										throw new Exception(response2.ErrorMessage);
									}
								}
							}
						}
					}
					response.EnsureSuccessStatusCode();
				}
			}
			return true;
		}

		/// <summary>
		/// Maps the package read from opcFile into the upload shape and returns null when
		/// GetModulePackage yields none. Null Platforms or Dependencies on the package leave empty
		/// lists, not null.
		/// </summary>
		MarketplaceUpload GetModuleUpload(string opcFile, string loginKey, int authorKey)
		{
			ModulePackage modulePackage = ModuleManagerService.GetModulePackage(opcFile);
			if (modulePackage != null)
			{
				MarketplaceUpload upload = new MarketplaceUpload
				{
					GUID = modulePackage.ID,
					Name = modulePackage.Name,
					Version = modulePackage.Version,
					Description = modulePackage.Description,
					Author = authorKey.ToString(),
					Owner = authorKey.ToString(),
					HasDatabase = modulePackage.HasDatabase,
					Platforms = new List<MarketplacePlatform>(),
					Dependencies = new List<MarketplaceDependency>(),
					LoginKey = loginKey
				};
				if (modulePackage.Platforms != null)
				{
					foreach (ModulePlatform platform in modulePackage.Platforms)
					{
						upload.Platforms.Add(new MarketplacePlatform
						{
							Generator = platform.Generator,
							DBMS = platform.Dbms
						});
					}
				}
				if (modulePackage.Dependencies != null)
				{
					foreach (PackagedModuleDependency dependency in modulePackage.Dependencies)
					{
						upload.Dependencies.Add(new MarketplaceDependency
						{
							GUID = dependency.Guid.ToString(),
							Name = dependency.Name,
							Version = dependency.Version,
							MinVersion = dependency.MinimumVersion,
							MaxVersion = dependency.MaximumVersion,
							Expose = dependency.Expose
						});
					}
				}
				return upload;
			}
			return null;
		}

		/// <summary>
		/// Downloads a module into the temp folder and returns its path. Returns null when no
		/// request can be built and an empty string when cancellation is seen. Throws if the
		/// response has no Content-Length or reports zero, because the trimming below depends on
		/// that total.
		/// </summary>
		public async Task<string> DownloadModuleAsync(ModulePackage modulePackage, IDictionary<string, object> context, IProgress<int> progress, CancellationToken cancellationToken)
		{
			if (context is null)
			{
				throw new ArgumentNullException(nameof(context));
			}

			StringBuilder stringBuilder = new StringBuilder();
			using (TextWriter tw = new StringWriter(stringBuilder))
			{
				string loginKey = (string)context["LoginKey"];
				MarketplaceDownload modDownload = this.GetModuleDownload(modulePackage, loginKey);
				if (modDownload == null)
				{
					return null;
				}
				JsonSerializer jsonSerializer = new JsonSerializer();
				jsonSerializer.Serialize(tw, modDownload);
			}


			// The name comes from GetStorageName, so repeated downloads of one package target the
			// same path; the SetLength call below fixes the final size.
			string moduleFilePath = Path.Combine(Path.GetTempPath(), modulePackage.GetStorageName());
			using (HttpClient client = new HttpClient())
			{
				string url = Source + string.Format("/aam_servicedownloadaddin.aspx?{0}", HttpUtility.UrlEncode(stringBuilder.ToString()));

				// ResponseHeadersRead lets the body be streamed in 1 KB chunks instead of being
				// buffered whole.
				HttpResponseMessage response = await client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead, cancellationToken);
				if (cancellationToken.IsCancellationRequested)
				{
					return "";
				}

				byte[] buffer = new byte[1024];
				Stream stream = await response.Content.ReadAsStreamAsync();
				if (!response.Content.Headers.ContentLength.HasValue)
				{
					throw new Exception("No content size returned by download service");
				}
				if (response.Content.Headers.ContentLength.Value == 0)
				{
					throw new Exception("Zero content size returned by download service");
				}
				using (FileStream fs = File.OpenWrite(moduleFilePath))
				{
					long totalLength = response.Content.Headers.ContentLength.Value;
					long totalBytesRead = 0;
					int bytesRead;
					// Copies the body chunk by chunk, dropping START_MULTI_PART_BYTES from the
					// first chunk and END_MULTI_PART_BYTES from the tail. For a 3000-byte body,
					// the first 1024-byte chunk writes 982 bytes from offset 42, the second writes
					// 1024, and the final 952-byte chunk passes 2956, so only 908 are written:
					// 2914 in all.
					while (true) //skip MULTIPART_BYTES
					{
						bytesRead = await stream.ReadAsync(buffer, 0, buffer.Length, cancellationToken);
						if (cancellationToken.IsCancellationRequested)
						{
							return "";
						}
						if (bytesRead == 0)
						{
							break;
						}

						totalBytesRead += bytesRead;
						if (progress != null)
						{
							// Percent of the advertised length read so far; for example, 2048 of
							// 3000 reports 68.
							progress.Report((int)((totalBytesRead * 100) / totalLength));
						}
						int startOffset = 0;
						int length = bytesRead;
						// True only for the first non-empty read, because only then does the
						// running total equal the chunk size.
						if (totalBytesRead == bytesRead)
						{
							startOffset += START_MULTI_PART_BYTES;
							length -= START_MULTI_PART_BYTES;
						}
						// Once the running total passes the start of the trailing
						// END_MULTI_PART_BYTES, the overshoot is cut from this chunk; a chunk
						// lying wholly inside the trailer leaves length at or below zero and is
						// skipped.
						if (totalBytesRead > totalLength - END_MULTI_PART_BYTES)
						{
							length -= (int)(totalBytesRead - (totalLength - END_MULTI_PART_BYTES));
							if (length <= 0)
							{
								continue;
							}
						}

						await fs.WriteAsync(buffer, startOffset, length, cancellationToken);
						// Sets the file to the body length minus both framing counts, which is
						// 2914 in the 3000-byte example.
						fs.SetLength(totalLength - START_MULTI_PART_BYTES - END_MULTI_PART_BYTES);		//skip MULTIPART_BYTES
					}
				}
				return moduleFilePath;
			}
		}

		/// <summary>
		/// Builds the download request from the package name and version, the login key, and the
		/// running product's version name, full number, and upgrade and build groups. GXPackage is
		/// the version from the PackageCompatibilityAttribute on the assembly holding
		/// GeneralPackageManager, or "0" when that attribute is absent.
		/// </summary>
		MarketplaceDownload GetModuleDownload(ModulePackage modulePackage, string loginKey)
		{
			PackageCompatibilityAttribute coreDependency = TypeInformation.GetAttribute<PackageCompatibilityAttribute>(Assembly.GetAssembly(typeof(GeneralPackageManager)));
			// If the version number does not match, the build and upgrade groups come back as
			// empty strings instead of failing.
			Match match = MarketplaceModuleManagerServer.s_FullVersionRegEx.Match(ProductVersionHelper.Info.VersionNumber);
			MarketplaceDownload download = new MarketplaceDownload
			{
				AddinName = modulePackage.Name,
				AddinVersion = modulePackage.Version,
				LoginKey = loginKey,
				GXVersion = ProductVersionHelper.Info.VersionName,
				GXBuild = match.Groups["build"].Value,
				GXPackage = ((coreDependency == null) ? "0" : coreDependency.Version.ToString()),
				GXUpgrade = match.Groups["upgrade"].Value,
				GXFullVersion = ProductVersionHelper.Info.VersionNumber
			};
			return download;
		}

		/// <summary>
		/// Lazily yields one ModulePackage per version of every module the store lists. The request
		/// runs only when enumeration starts, blocks on .Result, and throws on a non-success
		/// status.
		/// </summary>
		public IEnumerable<ModulePackage> List()
		{
			using (HttpClient client = new HttpClient())
			{

				string uri = Source + "/agetallmodules.aspx"; 
				HttpResponseMessage response = client.GetAsync(uri).Result;
				response.EnsureSuccessStatusCode();
				string result2 = response.Content.ReadAsStringAsync().Result;
				using (TextReader textReader = new StringReader(result2))
				{
					using (JsonReader reader = new JsonTextReader(textReader))
					{
						JsonSerializer serializer = new JsonSerializer();
						MarketplaceModule[] modules = serializer.Deserialize<MarketplaceModule[]>(reader);
						foreach (MarketplaceModule module in modules)
						{
							foreach (MarketplaceVersion version in module.Versions)
							{
								List<ModulePlatform> platforms = new List<ModulePlatform>();
								if (version.Platforms != null)
								{
									foreach (MarketplacePlatform platform in version.Platforms)
									{
										platforms.Add(new ModulePlatform(platform.Generator, platform.DBMS));
									}
								}
								List<PackagedModuleDependency> dependencies = new List<PackagedModuleDependency>();
								if (version.Dependencies != null)
								{
									foreach (MarketplaceDependency dependency in version.Dependencies)
									{
										dependencies.Add(
											new PackagedModuleDependency
											{
												Name = dependency.Name,
												Guid = new Guid(dependency.GUID),
												Version = dependency.Version,
												MinimumVersion = dependency.MinVersion,
												MaximumVersion = dependency.MaxVersion,
												Expose = dependency.Expose
											}
										);
									}
								}
								// TrimEnd with an empty array strips trailing whitespace from the
								// name. The icon is null, and owner and author come from the
								// module, not the version.
								ModulePackage package =
									new ModulePackage(module.GUID, module.Name.TrimEnd(new char[0]), version.Version, version.Description, null, version.HasDatabase, platforms, dependencies)
									{
										Owner = module.Owner,
										Author = module.Author
									};


								yield return package;
							}
						}
					}
				}
			}
		}
	}
}
