/*
 * Module server reached over HTTP at the URL in Source. An upload POSTs the raw .opc bytes to
 * auploadmoduleservice.aspx, while StreamProgress reports how much has been read. A download GETs
 * adownloadmoduleservice.aspx with the ID, Name and Version in the query and writes the body into
 * the temp folder. List calls a SOAP client at alistmoduleservice.aspx and parses its string
 * result as a JSON array of ModulePackage. Name and Source are always editable, and
 * PreserveConfiguration is true unless the three-argument constructor sets it.
 */
using GeneXus.Packages.ModuleManager.ListModule;
using GeneXus.Packages.ModuleManager.Resources;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;

namespace GeneXus.Packages.ModuleManager
{
	public class LocalNetworkModuleManagerServer : IModuleManagerConfigurableServer
	{
		protected string m_Name;
		protected string m_Source;
		public LocalNetworkModuleManagerServer(string source) : this(null, source) { }
		public bool PreserveConfiguration { get; private set; } = true;
		public LocalNetworkModuleManagerServer(string name, string source)
		{
			m_Name = name;
			m_Source = source;
		}
		public LocalNetworkModuleManagerServer(string name, string source, bool saveSettings) : this(name, source)
		{
			PreserveConfiguration = saveSettings;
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

		public ServerType ServerType { get { return ServerType.LocalNetwork; } }
		public string Source
		{
			get { return m_Source; }
			set
			{
				if (!CanUpdate)
					throw new GxException("Server cannot be updated");
				m_Source = value;
			}
		}

		public bool NeedsProfile { get { return false; } }

		public Task<IEnumerable<Profile>> GetProfiles(IDictionary<string, object> context, IProgress<int> progress, CancellationToken cancellationToken)
		{
			throw new NotImplementedException();
		}
		public bool CanDelete { get { return true; } }
		public bool CanUpdate { get { return true; } }

		/// <summary>
		/// user and password are not sent.
		/// </summary>
		public Task<bool> UploadModuleAsync(string opcFile, string user, string password, IDictionary<string, object> context = null)
		{
			return UploadModuleAsync(opcFile, context, null, new CancellationToken());
		}
		/// <summary>
		/// A status outside 2xx throws HttpRequestException from EnsureSuccessStatusCode, so the
		/// result is true or an exception, never false. The response body is read and discarded.
		/// </summary>
		public async Task<bool> UploadModuleAsync(string opcFile, IDictionary<string, object> context, IProgress<int> progress, CancellationToken cancellationToken)
		{
			using (Stream stream = new StreamProgress(opcFile, progress))
			{
				using (HttpClient client = new HttpClient())
				{
					StreamContent content = new StreamContent(stream);
					HttpResponseMessage response = await client.PostAsync(Source + "/auploadmoduleservice.aspx", content, cancellationToken);

					response.EnsureSuccessStatusCode();
					string result = await response.Content.ReadAsStringAsync();
				}
				return true;
			}

		}
		public async Task<string> DownloadModuleAsync(ModulePackage modulePackage, IDictionary<string, object> context, IProgress<int> progress, CancellationToken cancellationToken)
		{
			// GetStorageName must not lead out of the temp folder, otherwise
			// InvalidOperationException is thrown before any request is made.
			string tempPath = Path.GetTempPath();
			string moduleFilePath = Path.Combine(tempPath, modulePackage.GetStorageName());
			string tempFullPath = Path.GetFullPath(tempPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
			if (!Path.GetFullPath(moduleFilePath).StartsWith(tempFullPath, StringComparison.OrdinalIgnoreCase))
				throw new InvalidOperationException("Path '" + moduleFilePath + "' is outside of directory '" + tempPath + "'");
			using (HttpClient client = new HttpClient())
			{
				// For example, ID "abc", Name "Core" and Version "1.0" give "...?abc,Core,1.0".
				string uri = Source + "/adownloadmoduleservice.aspx?" + modulePackage.ID + "," + modulePackage.Name + "," + modulePackage.Version;
				HttpResponseMessage response = await client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				byte[] body = await response.Content.ReadAsByteArrayAsync();
				// The whole body is buffered in memory, and an existing file with the same name is
				// overwritten.
				File.WriteAllBytes(moduleFilePath, body);
				return moduleFilePath;
			}
		}

		public IEnumerable<ModulePackage> List()
		{
			return List("");
		}
		/// <summary>
		/// The SOAP call runs synchronously. A JSON "null" result yields an empty sequence instead
		/// of null.
		/// </summary>
		public IEnumerable<ModulePackage> List(string filter)
		{
			EndpointAddress endpointAddress = new EndpointAddress(Source + "/alistmoduleservice.aspx");
			ListModuleServiceSoapPortClient listModuleClient = new ListModuleServiceSoapPortClient(new BasicHttpBinding(), endpointAddress);
			string res = listModuleClient.Execute();
			using (TextReader tr = new StringReader(res))
			{
				using (JsonTextReader textReader = new JsonTextReader(tr))
				{
					ModulePackage[] modulePackage = new JsonSerializer().Deserialize<ModulePackage[]>(textReader);
					if (modulePackage != null)
						return modulePackage;
				}
			}
			return Enumerable.Empty<ModulePackage>();
		}

		/// <summary>
		/// Nothing is stored locally, so there is nothing to remove.
		/// </summary>
		public bool delete()
		{
			return true;
		}

		/// <summary>
		/// FileStream that reports the read position as a percentage after each read, whether the
		/// read is synchronous or asynchronous.
		/// </summary>
		internal class StreamProgress : FileStream
		{
			private IProgress<int> m_progress;
			public StreamProgress(string path, IProgress<int> progress)
				: base(path, FileMode.Open)
			{
				m_progress = progress;
			}

			public async override Task<int> ReadAsync(byte[] buffer, int offset, int count, CancellationToken cancellationToken)
			{
				int n = await base.ReadAsync(buffer, offset, count, cancellationToken);
				if (m_progress != null)
				{
					// For example, position 5000 of length 20000 reports 25. The last read reaches
					// 100.
					m_progress.Report((int)(this.Position * 100 / this.Length));
				}
				return n;
			}

			public override int Read(byte[] array, int offset, int count)
			{
				int n = base.Read(array, offset, count);
				if (m_progress != null)
				{
					m_progress.Report((int)(this.Position * 100 / this.Length));
				}
				return n;
			}
		}
	}
}
