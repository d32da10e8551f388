/*
 * Exposes knowledge bases to the web IDE through KB, a light handle that holds a name and a
 * location, and KBCatalog, which lists, looks up, adds and deletes catalog entries through
 * KBCatalogService. KB gets the underlying KnowledgeBase from KBManager on every InnerKB read and
 * builds version, lock and property wrappers from it on demand. Descriptions and images come from
 * the XML stored in each catalog entry's additional info, and images are cached as PNG files under
 * the web startup Resources folder. KB.Delete drops a KB's database through SqlCmd, while
 * KBCatalog.DeleteKB detaches it and archives the data file; both then remove the KB folder.
 */
namespace Jalnora.Elderen.WebIdeProxy
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using Jalnora.Common.Collections;
	using Jalnora.Common.Properties;
	using Jalnora.Common.Exceptions;
	using Jalnora.Common.Helpers;
	using Jalnora.Common.Tracing;

	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.Common.Descriptors;
	using Jalnora.Architecture.Common.Packages;
	using Jalnora.Architecture.Common.Helpers;
	using Jalnora.Architecture.Common.Services;

	using Jalnora.Architecture.BL.Framework.Services;

	using Jalnora.Udm.Architecture.Common;
	using Jalnora.Udm.Framework;
	using Jalnora.Udm.Layers.Common;
	using Jalnora.Udm.Layers.Data.SQL;
	using Jalnora.Udm.Framework.SQL;
	using Jalnora.Architecture.Common;
	using Jalnora.Elderen.WebIdeProxy.Helpers;
	using Jalnora.Elderen.WebIdeProxy.Output;
	using WS = Jalnora.Elderen.WebIdeProxy;
	using Jalnora.Elderen.Common.Helpers;

	using System.IO;
	using System.Xml;
	using IOHelper=Jalnora.Common.Helpers.IO;
	using WSHelpers=Jalnora.Elderen.WebIdeProxy.Helpers;
	using Jalnora.Architecture.Common.Events;
	using global::NormeTra.Common.Catalog;
	using Jalnora.Common.Helpers.Zip;
	using System.Data.SqlClient;
	using System.Data;
	using Convert = System.Convert;
	using Jalnora.Architecture.UI.Framework.Services;
	using System.Threading;
	using System.Text.RegularExpressions;
	using System.Linq;

	public class KB
	{
		/// <summary>
		/// Holds the message of the last exception caught by SetLocation; LastErrorMessage returns
		/// it.
		/// </summary>
		string m_lastError = string.Empty;
		string m_location = string.Empty;
		string m_name = string.Empty;


		/// <summary>
		/// Chains to the public constructor first, so the output service is started before the name
		/// and location are stored.
		/// </summary>
		internal KB(string name, string location)
			: this()
		{
			m_name = name;
			m_location = location;
		}

		public KB()
		{
			// The output service starts only once the business layer is up.
			if (ProtectionHelper.IsBLStarted)
				OutputServiceStarter.Start();
		}

		public static string GetGuid(string kbPath)
		{
			// Opens a Udm connection for the KB at kbPath and runs the query on a separate
			// IDbConnection. The finally block closes the Udm connection even when the query
			// throws.
			IUdmConnectionManager connectionManager = SQLConnectionManager.Instance;
			KBConnectionInfo KBConnInfo = KBConnectionInfo.FromFile(Path.Combine(kbPath, "knowledgebase.connection"));
			KBConnInfo.Location = kbPath;
			IUdmConnection connection = connectionManager.Connect(KBConnInfo, false);
			try
			{
				using (IDbConnection idbconnection = KnowledgeBaseData.CreateNewConnection(kbPath))
				{
					string sql = "select [EntityGuid] from entity ev where ev.EntityTypeId = (select EntityTypeId from entitytype where entitytypename = 'Udm.Types.KnowledgeBase')";
					using (IDbCommand command = idbconnection.CreateCommand())
					{
						command.CommandText = sql;
						using (IDataReader reader = command.ExecuteReader())
						{
							// Only the first row is read. When no row matches, the method falls
							// through and returns an empty string.
							if (reader.Read())
							{
								return reader["EntityGuid"].ToString();
							}
						}
					}
				}
			}
			finally
			{
				connection.Close();
			}
			return "";
		}

		public bool IsClientKB
		{
			get
			{
				// True only after an internal caller has assigned ClientKB.
				return m_clientKB != null;
			}
		}

		ClientKBs.ClientKB m_clientKB;
		public ClientKBs.ClientKB ClientKB
		{
			get
			{
				return m_clientKB;
			}
			internal set
			{
				m_clientKB = value;
			}
		}

		PrireNor.PrireNorObject m_properties;
		public PrireNor.PrireNorObject Properties
		{
			get
			{
				// Built on first read around InnerKB.Properties and then reused; SaveProperties
				// persists that same underlying properties object.
				return m_properties ?? (m_properties = new WS.PrireNor.PrireNorObject(InnerKB.Properties));
			}
		}

		public bool SaveProperties()
		{
			return SaveManager.Save(this.InnerKB.Properties);
		}

		public string Name
		{
			get
			{
				return m_name;
			}
		}

		/// <summary>
		/// Gets the name of person who published the Server KB .
		/// </summary>
		/// <value>The name of person who published the Server KB .</value>
		public string PublishedBy
		{
			get
			{
				return KBManager.Instance.GetPublishedBy(m_name);
			}
		}

		/// <summary>
		/// Gets the date of publishing.
		/// </summary>
		/// <value>The date of publishing.</value>
		public DateTime StartDate
		{
			get
			{
				return KBManager.Instance.GetStartDate(m_name);
			}
		}

		/// <summary>
		/// Gets the number of users in the Server KB .
		/// </summary>
		/// <value>The number of users in the Server KB.</value>
		public int UsersCount
		{
			get
			{
				return KBManager.Instance.GetUsersCount(m_name);
			}
		}


		public List<string> KBUsers
		{
			get
			{
				List<string> users = new List<string>();
				foreach (Entity e in InnerKB.GetEntitiesByType(EntityType.BuiltInType.User))
				{
					KBUser user = new KBUser(InnerKB, e.Name);
					Entity.LoadFrom(user, e);
					users.Add(user.Name);
				}

				return users;
			}
		}

		public string Location
		{
			get
			{
				return m_location;
			}
		}


		public bool SetLocation(string location, string kbalias)
		{
			try
			{
				// A null argument returns false without touching any state. Otherwise the fields
				// change before KBManager is told, so they keep the new values even if that call
				// throws.
				if (location == null || kbalias == null)
					return false;

				m_location = location;
				m_name = kbalias;

				KBManager.Instance.SetLocation(location);
				return true;
			}
			catch (Exception ex)
			{
				// The failure is logged and kept in m_lastError for LastErrorMessage.
				ExceptionManager.LogException(ex);
				m_lastError = ex.Message;
				return false;
			}
		}

		public bool SetKBName(string kbname, out string error)
		{
			try
			{
				// The name is saved right away. Any failure returns false, and the exception
				// message goes into error.
				InnerKB.Properties.Name = kbname;
				InnerKB.Properties.Save();
				error = string.Empty;
				return true;
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				error = ex.Message;
				return false;
			}
		}

		public string Image
		{
			get
			{
				return GetImageFromKBName(m_name);
			}
		}

		/// <summary>
		/// The format slot receives the KB Guid, so each KB gets its own cached PNG file;
		/// m_kbwebimagepath is the matching URL, relative to the web root.
		/// </summary>
		static string m_kbimagepath = Path.Combine(IOHelper.PathHelper.WebStartupPath, "Resources", "KB{0}.png");
		static string m_kbwebimagepath = "Resources/KB{0}.png";


		private static string GetImagePath(Guid guid)
		{
			return string.Format(m_kbimagepath, guid);
		}

		public static string GetImage(Guid guid, string name)
		{
			// The image is written to disk only when its file is missing. The method always
			// returns the web-relative path for the Guid.
			if (!File.Exists(GetImagePath(guid)))
				SaveKBImage(guid, name);

			return string.Format(m_kbwebimagepath, guid);
		}

		public static string GetDescription(string name)
		{
			try
			{
				KBCatalogEntry catalogEntry = KBCatalogService.GetByName(name);
				// Returns the root element's Description attribute from the stored XML. An empty
				// string is returned when there is no additional info, no such attribute, or any
				// failure, which is traced.
				if ((catalogEntry.AdditionalInfo != null) && (catalogEntry.AdditionalInfo.Length > 0))
				{
					XmlDocument xmldoc = new XmlDocument();
					// NUL characters are removed from the decoded bytes before parsing, so they do
					// not reach the XML parser.
					xmldoc.LoadXml(Encoding.UTF8.GetString(catalogEntry.AdditionalInfo).Replace("\0", string.Empty));
					return xmldoc.DocumentElement.Attributes["Description"]?.Value ?? string.Empty;
				}
				return string.Empty;
			}
			catch (Exception ex)
			{
				TraceManager.Error("Getting KB Description", ex);
				return string.Empty;
			}
		}

		public static void SaveKBImage(Guid guid, string name)
		{
			// The base64 text from GetImageFromKBName is decoded and written over any existing
			// file for the Guid.
			byte[] image = Convert.FromBase64String(GetImageFromKBName(name));
			using (FileStream fs = new FileStream(GetImagePath(guid), FileMode.Create))
			{
				fs.Write(image, 0, image.Length);
				fs.Flush();
			}
		}

		static string GetImageFromKBName(string name)
		{
			try
			{
				StringBuilder sb = new StringBuilder();
				using (XmlWriter writer = XmlWriter.Create(sb))
				{
					KBCatalogEntry catalogEntry = KBCatalogService.GetByName(name);
					// With no stored additional info, a KB element is built from
					// KBInformationHelper; otherwise the stored XML is copied in raw, without its
					// NUL characters. Either way the text goes to GetImageFromXML.
					if ((catalogEntry.AdditionalInfo == null) || !catalogEntry.AdditionalInfo.Any())
					{
						writer.WriteStartElement("KB");
						KBInformationHelper.GetKBInfoXml(catalogEntry.Name, writer);
						writer.WriteEndElement();
					}
					else
					{
						writer.WriteRaw(Encoding.UTF8.GetString(catalogEntry.AdditionalInfo).Replace("\0", string.Empty));
					}
				}

				return GetImageFromXML(new MemoryStream(Encoding.UTF8.GetBytes(sb.ToString())), name);
			}
			catch(Exception ex)
			{
				// Any failure is traced and gives an empty string.
				TraceManager.Error("Getting KB Image", ex);
				return string.Empty;
			}
		}

		//Properties
		public string Description
		{
			get
			{
				return GetDescription(m_name);
			}
		}

		static string GetImageFromXML(Stream stream, string name)
		{
			XmlReaderSettings xmlReaderSettings = new XmlReaderSettings();
			xmlReaderSettings.CloseInput = true;
			using (StreamReader sr = new StreamReader(stream, Encoding.UTF8))
			using (XmlReader xmlReader = XmlReader.Create(sr, xmlReaderSettings))
			{
				XmlDocument doc = new XmlDocument();
				doc.Load(xmlReader);

				//base64 imagen from info
				string image = (doc.DocumentElement.Attributes["KBImage"] != null) ? doc.DocumentElement.Attributes["KBImage"].Value : string.Empty;
				// With no KBImage attribute, one image from the NewKBImages folder is picked and
				// saved back into the catalog entry. This happens only when that folder exists and
				// holds at least one file.
				if (image.Equals(string.Empty) && Directory.Exists(Path.Combine(IOHelper.PathHelper.StartupPath, @"..\NewKBImages")))
				{
					string[] fileNames = Directory.GetFiles(Path.Combine(IOHelper.PathHelper.StartupPath, @"..\NewKBImages"));
					if (fileNames.Count() > 0)
					{
						// The file index is the catalog entry count modulo the file count; for
						// example, 7 entries and 3 files skip 1 and take the second file.
						doc.DocumentElement.SetAttribute("KBImage", Convert.ToBase64String(File.ReadAllBytes(fileNames.Skip(KBCatalogService.Entries.Count() % fileNames.Count()).First())));
						// The updated KB element is written back as the entry's additional info,
						// so later calls find KBImage and skip this step.
						byte[] info = Encoding.Default.GetBytes(doc.GetElementsByTagName("KB").Item(0).OuterXml);
						KBCatalogService.SetAdditionalInfo(name, info);
						image = doc.DocumentElement.Attributes["KBImage"].Value;
					}
				}

				return image;
			}
		}

		string GetDescriptionFromXML(Stream stream)
		{
			XmlReaderSettings xmlReaderSettings = new XmlReaderSettings();
			xmlReaderSettings.CloseInput = true;
			using (StreamReader sr = new StreamReader(stream, Encoding.UTF8))
			using (XmlReader xmlReader = XmlReader.Create(sr, xmlReaderSettings))
			{
				XmlDocument doc = new XmlDocument();
				doc.Load(xmlReader);

				return (doc.DocumentElement.Attributes["Description"] != null) ? doc.DocumentElement.Attributes["Description"].Value : string.Empty;
			}
		}

		/// <summary>
		/// TO BE USED ONLY BY INTERNAL COMPONENTS (SMART DEVICES TOOLS)
		/// </summary>
		public KnowledgeBase InnerKB
		{
			// Not cached: every access asks KBManager, so members that read InnerKB several times
			// repeat the lookup.
			get { return KBManager.Instance.GetInnerKB(this); }
		}

		public bool IsProtectedVersion()
		{
			bool isProtectedVersion = false;

			// Returns true at the first protected version; false when no version is protected.
			foreach (WS.GxKbVersion version in this.AllVersions)
			{
				if (version.ProtectedVersion)
				{
					isProtectedVersion = true;
					break;
				}
			}
			return isProtectedVersion;
		}

		public string LastErrorMessage
		{
			get { return m_lastError; }
		}

		public GxKbVersion Trunk
		{
			get
			{
				return new GxKbVersion(Jalnora.Architecture.Common.Objects.KBVersion.GetTrunk(this.InnerKB));
			}
		}

		public string GUID
		{
			get
			{
				return this.InnerKB.Guid.ToString();
			}
		}

		public GxKbVersion GetVersion(int versionId)
		{
			// An unknown Id falls back to the trunk instead of returning null.
			Jalnora.Architecture.Common.Objects.KBVersion version = KBVersion.Get(this.InnerKB, versionId);
			if (version != null)
			{
				return new GxKbVersion(version);
			}
			return this.Trunk;
		}

		public GxKbVersion GetVersionByModel(int modelId)
		{
			// Looks the model up by an EntityKey of type Model; an unknown model Id also falls
			// back to the trunk.
			Jalnora.Architecture.Common.Objects.KBModel model = this.InnerKB.Models.Get(new EntityKey(EntityType.BuiltInType.Model, modelId));
			if (model != null)
			{
				return new GxKbVersion(model.KBVersion);
			}
			return this.Trunk;
		}

		public List<GxKbVersion> AllVersions
		{
			get
			{
				return KBVersion.GetAll(InnerKB, true).Select(v => new GxKbVersion(v)).ToList();
			}
		}

		public List<GxKbVersion> GetAllVersionsSortedWithoutTrunk(GxKbVersion trunk)
		{
			List<GxKbVersion> versionList = new List<GxKbVersion>();
			foreach (Jalnora.Architecture.Common.Objects.KBVersion v in KBVersion.GetAll(this.InnerKB, true))
			{
				// Excludes the version whose name equals the trunk's name, along with every
				// invisible version, then orders the rest by name.
				if (!v.Name.Equals(trunk.Name) && v.Visible)
				{
					versionList.Add(new GxKbVersion(v));
				}
			}

			return versionList.OrderBy(o => o.Name).ToList();
		}

		public DateTime LastCommitDate
		{
			get
			{
				return KBManager.Instance.GetLatestCommitDate(this.m_name);
			}
		}
		public int ExistsVersionByName(string version)
		{
			Jalnora.Architecture.Common.Objects.KBVersion kbVersion = Jalnora.Architecture.Common.Objects.KBVersion.Get(this.InnerKB, version);

			// Returns -1 when no version has that name, and the version's Id otherwise.
			if (kbVersion == null)
			{
				return -1;
			}
			else
			{
				return kbVersion.Id;
			}
		}
		public List<string> GetAllCollaborationModel()
		{
			List<string> collaborationList = new List<string>();
			// Enum.GetValues yields the names ordered by their underlying values, so the list
			// follows that order.
			foreach (TeamCollaborationModel collabModel in Enum.GetValues(typeof(TeamCollaborationModel)))
			{
				collaborationList.Add(collabModel.ToString());
			}
			return collaborationList;
		}

		public bool SetCollaborationModel(string collaborationModel)
		{
			try
			{
				// Enum.Parse is case-sensitive here. An unknown name, or any failure in the
				// service call, returns false.
				BLServices.DorveLia.SetCollaborationModel(this.InnerKB, (TeamCollaborationModel)Enum.Parse(typeof(TeamCollaborationModel), collaborationModel));
				return true;
			}
			catch
			{
				return false;
			}
		}

		public string GetCollaborationModel()
		{
			return BLServices.DorveLia.GetCollaborationModel(this.InnerKB).ToString();
		}
		public List<WS.Architecture.GxLocksInfo> GetLockStatusInformation(WS.GxKBModel model)
		{
			List<WS.Architecture.GxLocksInfo> gxLockInfo = new List<WS.Architecture.GxLocksInfo>();

			List<Jalnora.Architecture.Common.Services.TeamDevData.Server.LockInfo> lockInfo = BLServices.DorveLia.GetLockStatusInformation(model.InnerModel).ToList();
			foreach (Jalnora.Architecture.Common.Services.TeamDevData.Server.LockInfo lock_Info in lockInfo)
			{
				string objectName = lock_Info.KBObjectName;
				// Keeps the text between the first quote and the last character. For example,
				// "Procedure 'Foo'" has its quote at 10, so Substring(11, 3) gives "Foo". With no
				// quote, s is -1 and only the last character is dropped.
				int s = objectName.IndexOf('\'');
				objectName = objectName.Substring(s + 1, objectName.Length - (s + 2));
				lock_Info.KBObjectName = objectName;
				gxLockInfo.Add(new WS.Architecture.GxLocksInfo(lock_Info));
			}
			return gxLockInfo;
		}

		public void Unlock(WS.GxKBModel model, List<GxEntityKey> key, string user)
		{
			// Converts the proxy keys to inner EntityKeys before the service call.
			List<EntityKey> lista = (from e in key
									 select e.InnerEntityKey).ToList();
			BLServices.DorveLia.Unlock(model.InnerModel, lista, user);
		}

		public void Delete()
		{
			string serverName = this.InnerKB.ConnectionInfo.ServerInstance;
			string dbName = this.InnerKB.ConnectionInfo.DBName;

			// SINGLE_USER WITH ROLLBACK IMMEDIATE rolls back and disconnects other sessions so
			// that the DROP that follows can run; -E uses Windows authentication.
			string parameters = "-S \"" + EscapeArgumentText(serverName) + "\" -E -Q \"ALTER DATABASE [" + EscapeArgumentText(EscapeIdentifier(dbName)) + "] SET SINGLE_USER WITH ROLLBACK IMMEDIATE\"";

			ExecuteSQLCmd(parameters);

			parameters = "-S \"" + EscapeArgumentText(serverName) + "\" -E -Q \"Drop database [" + EscapeArgumentText(EscapeIdentifier(dbName)) + "]\"";

			ExecuteSQLCmd(parameters);

			// The folder is removed after both SqlCmd runs, and a failure here is swallowed.
			try
			{
				Directory.Delete(this.Location, true);
			}
			catch (Exception) { }
		}

		private static string EscapeIdentifier(string name)
		{
			// Doubles each closing bracket so the name stays inside the bracketed identifier; null
			// becomes empty.
			return (name ?? string.Empty).Replace("]", "]]");
		}

		private static string EscapeArgumentText(string value)
		{
			// Each run of backslashes followed by a quote gets its backslashes doubled and the
			// quote escaped. For example, a"b becomes a\"b, and a\"b becomes a\\\"b.
			return Regex.Replace(value ?? string.Empty, "(\\\\*)\"", "$1$1\\\"");
		}

		public void CopyModel(WS.GxKBModel fromModel, WS.GxKBModel toModel)
		{
			this.InnerKB.CopyModel(fromModel.InnerModel, toModel.InnerModel);
		}

		public void GenerateModelIni()
		{
			new Jalnora.Elderen.Common.ModelIniGen().Generate(this.InnerKB);
		}

		private void ExecuteSQLCmd(string parameters)
		{
			using (System.Diagnostics.Process cmd = new System.Diagnostics.Process())
			{
				// Runs SqlCmd with no window and waits for it to exit; its output is read but not
				// used.
				cmd.StartInfo.FileName = "SqlCmd.exe";
				cmd.StartInfo.Arguments = parameters;
				cmd.StartInfo.CreateNoWindow = true;
				cmd.StartInfo.UseShellExecute = false;
				cmd.StartInfo.RedirectStandardOutput = true;
				cmd.StartInfo.RedirectStandardError = true;
				cmd.Start();

				string retS1 = cmd.StandardOutput.ReadToEnd();
				cmd.WaitForExit();
			}
		}

		/// <summary>
		/// Returns the collation of the databasde connection.
		/// </summary>
		public string Collation
		{
			get
			{
				// Reads the connection file from the KB folder and asks the database for its
				// collation each time.
				return DataConnection.GetDatabaseCollation(KBConnectionInfo.FromFile(Path.Combine(this.InnerKB.Location, "knowledgebase.connection")));
			}
		}
	}

	public class KBCatalog
	{
		public static void InitializeWithGXqueryCatalog()
		{
			KBCatalogService.InitializeWithGXqueryCatalog();
		}

		public static List<KB> KBCollection
		{
			get
			{
				// Each read builds new KB handles from the current catalog entries.
				return KBCatalogService.Entries.Select(entry => new KB(entry.Name, entry.Location)).ToList();
			}
		}

		internal static string GetName(string location)
		{
			return KBCatalogService.GetName(location);
		}

		public static KB GetByName(string name)
		{
			// No existence check is made: an unknown name still gives a KB, with whatever location
			// the catalog service returns.
			string location = KBCatalogService.GetLocation(name);
			return new KB(name, location);
		}

		/// <summary>
		/// Retrieves the list of all knowledges bases
		/// ordered by the last commit date
		/// </summary>
		public static List<KB> GetRecentlyChangedKBs(List<string> kbnames)
		{
			// Each LastCommitDate read queries KBManager, so sorting makes several calls per KB;
			// the newest commit comes first.
			return GetKBsByName(kbnames).OrderByDescending(o => o.LastCommitDate).ToList();
		}

		/// <summary>
		/// Retrieves the list of all the valid kb's by its name
		/// </summary>
		public static List<KB> GetKBsByName(List<string> kbnames)
		{
			List<KB> kbs = new List<KB>();
			foreach (string kbname in kbnames)
			{
				kbs.Add(GetByName(kbname));
			}
			return kbs;
		}

		/// <summary>
		/// Verify the existence of a name
		/// </summary>
		public static bool Exist(string name)
		{
			return KBCatalogService.ContainsName(name);
		}

		/// <summary>
		/// Shared lock for AddKb and RemoveKb only; DeleteKB and the lookup members do not take it.
		/// </summary>
		static object sync = new object();

		public void RemoveKb(string name)
		{
			lock (sync)
			{
				KBCatalogService.RemoveName(name);
			}
		}

		private static void WaitForFileReady(string dataPath)
		{
			// Polls every 500 ms until the file can be opened with exclusive access; there is no
			// upper bound on the wait.
			while (!IsFileReady(dataPath))
				Thread.Sleep(500);
		}

		private static bool IsFileReady(string path)
		{
			try
			{
				using (File.Open(path, FileMode.Open, FileAccess.Read, FileShare.None))
				{
					return true;
				}
			}
			catch (IOException)
			{
				return false;
			}
		}

		public static void DeleteKB(string kbname, string user)
		{
			try
			{
				KBCatalog.KBEvents kbEvents = new KBCatalog.KBEvents();

				// The events object joins the event broker only within this scope, so the
				// BeforeServerRemoveKB publication reaches subscribers before anything is removed.
				using (EventsService.Events.ScopedParticipation(kbEvents))
				{
					TraceManager.DebugF($"Removing knowledge base {kbname} by {user}");
					string currentKbLocation = KBCatalogService.GetLocation(kbname);
					Jalnora.Architecture.Common.Objects.KnowledgeBase kb = KBManager.Instance.Get(currentKbLocation);
					kbEvents.TriggerBeforeRemoveKB(kb);

					// The KB leaves KBManager before its database is detached with sp_detach_db,
					// which uses the login from the connection file.
					KBManager.Instance.RemoveKnowledgeBase(kbname);
					KBConnectionInfo connInfo = KBConnectionInfo.FromFile(Path.Combine(currentKbLocation, "knowledgebase.connection"));

					using (SqlConnection conn = new SqlConnection(connInfo.ConnectionStringIncludeLogin))
					{
						conn.Open();
						using (SqlCommand command = new SqlCommand("sp_detach_db", conn))
						{
							command.CommandType = CommandType.StoredProcedure;
							command.Parameters.AddWithValue("@dbname", (object)connInfo.DBName ?? DBNull.Value);
							command.ExecuteNonQuery();
						}
					}

					if (connInfo.CreateDbInKbFolder)
					{
						// Archives go to a DeletedKBs folder two levels above the KB folder, which
						// is created if it is missing.
						string restorePath = Path.Combine(currentKbLocation, @"..\..\DeletedKBs");
						if (!Directory.Exists(restorePath))
						{
							Directory.CreateDirectory(restorePath);
						}
						string datafile = connInfo.DataFile;
						if (string.IsNullOrEmpty(datafile))
							datafile = Path.ChangeExtension(connInfo.DBName, ".mdf");
						string mdfFile = Path.Combine(currentKbLocation, Path.GetFileName(datafile));
						string mdfFile2 = Path.Combine(restorePath, Path.GetFileName(datafile));
						if (File.Exists(mdfFile))
						{
							// The copy is zipped next to itself, and the uncompressed copy is
							// deleted once it can be opened exclusively again; the original stays
							// in the KB folder until that folder is deleted.
							File.Copy(mdfFile, mdfFile2);
							WaitForFileReady(mdfFile);
							WaitForFileReady(mdfFile2);
							Zipper.ZipFile(mdfFile2, Path.ChangeExtension(mdfFile2, ".zip"));
							WaitForFileReady(mdfFile2);
							File.Delete(mdfFile2);
						}
					}

					DirectoryInfo currDirInfo = new DirectoryInfo(Directory.GetCurrentDirectory());
					DirectoryInfo dirInfoToDelete = new DirectoryInfo(currentKbLocation);
					// If the process is working inside the KB folder, the working directory moves
					// to the startup path before the recursive delete.
					if (currDirInfo.FullName == dirInfoToDelete.FullName)
						Directory.SetCurrentDirectory(IOHelper.PathHelper.StartupPath);

					dirInfoToDelete.Delete(true);
					TraceManager.DebugF($"Knowledge base {kbname} removed successfully by {user}");
				}
			}
			catch
			{
				// Any failure at any step stops the sequence; it is only logged at debug level and
				// not rethrown.
				TraceManager.DebugF($"Knowledge base {kbname} could not be removed successfully by {user}");
			}
		}



		/// <summary>
		/// Add a KB to the catalog.
		/// KB should not be opened
		/// </summary>
		/// <param name="name">KB unique name in catalog.</param>
		/// <param name="location">KB location in server</param>
		public void AddKb(string name, string location)
		{
			lock (sync)
			{
				// New entries get empty additional info, so their image and XML are built from
				// KBInformationHelper on first use.
				KBCatalogService.Add(new KBCatalogEntry(name, location, new byte[0], true));
			}
		}


		class KBEvents
		{
			/// <summary>
			/// Published through the CompositeUI event broker under the BeforeServerRemoveKB topic.
			/// </summary>
			[Microsoft.Practices.CompositeUI.EventBroker.EventPublication("event://KnowledgeBase/BeforeServerRemoveKB")]
			public event EventHandler<KBEventArgs> BeforeRemoveKB;

			public void TriggerBeforeRemoveKB(KnowledgeBase kb)
			{
				// Copying the delegate to a local before the null check means a handler removed
				// between the check and the call cannot cause a null invocation.
				EventHandler<KBEventArgs> eh = this.BeforeRemoveKB;
				if (eh != null)
					eh(this, new KBEventArgs(kb));
			}
		}

	}
}
