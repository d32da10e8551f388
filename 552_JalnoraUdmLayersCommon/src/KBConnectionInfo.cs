/*
 * Holds the settings for reaching a knowledge base's SQL Server database and keeps them in a
 * connection file in the knowledge base folder. FromFile reads that file plus any per-user file,
 * wraps both fragments in one root element, fills the object through ReadSettings, fills in
 * missing legacy values and saves back when it changed anything. SaveTo writes the shared section
 * as XML and, when a password is stored, a user section encoded by Encrypt. GetConnectionString
 * builds SQL connection strings from the same fields.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Xml.Linq;
using System.Xml;
using System.Linq;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Identity;
using System.Collections.Generic;
using System.Diagnostics;
using Jalnora.Common.Helpers.Guids;
using Jalnora.Common;

namespace Jalnora.Udm.Layers.Common
{
	public class KBConnectionInfo : IKBConnectionInfo
	{
		#region Fields

		public const string INFO_FILENAME = "knowledgebase.connection";
        public const string LOCALDB_INSTANCE = @"(LocalDB)\MSSQLLocalDB";
        public const string UTF8_COLLATION = "Latin1_General_100_CI_AS_SC_UTF8";

		string m_Location;
		string m_DBName = string.Empty;
		string m_Directory = String.Empty;
		/// <summary>
		/// Fetched on the first Append call and reused, so each saved setting is read by its
		/// property name.
		/// </summary>
		PropertyDescriptorCollection m_Properties;
		string m_DataLocation = null;

		#endregion

		#region Xml constants
		private const string ROOT = "KnowledgeBaseConnection";
		private const string COMMONSECTION = "ConnectionInformation";
		private const string USERSECTION = "UserInformation";
		private const string INTEGRATEDSECURITY = "IntegratedSecurity";
		private const string USERID = "UserId";
		private const string PASSWORD = "Password";

		public DorveLiaInfo DorveLiaData = new DorveLiaInfo();

		#endregion
		#region Encryption constants
		private const string CRIPKEY = "PLACEHOLDER_KEY0";
		#endregion

		#region Knowledge base creation extra data
		Guid m_NewKBGuid = Guid.Empty;
		#endregion

		public static bool PreferUtf8Collation
		{
			get { return ConfigurationHelper.GetUserSetting<bool>("PreferUtf8Collation", true); }
		}

        #region Properties
        /// <summary>
        /// FromFile clears this first, so a file without a HostName element leaves it empty and
        /// gets repaired.
        /// </summary>
        public string HostName { get; set; } = System.Environment.MachineName;
		public bool FromDefaultKB { get; set; }
		public string LogFile { get; set; } = string.Empty;
		public string DataFile { get; set; } = string.Empty;
		public string Password { get; set; } = string.Empty;
		public string UserId { get; set; } = string.Empty;
		public bool IntegratedSecurity { get; set; } = true;
		public bool CreateDbInKbFolder { get; set; } = true;
		public string ServerInstance { get; set; } = string.Empty;

		public KBConnectionInfo()
		{
			EnableMultiUser = true;
		}

		public string KbConversions { get; set; }

		
		public string UserFolder { get; set; }

		public bool UseExistentDB { get; set; }

		public bool EnableMultiUser { get; set; }

		public string Collation { get; set; }

		public bool DetachOnClose { get; set; }

		/// <summary>
		/// With no location set and the database kept in the knowledge base folder, the getter
		/// copies the directory into the field, so later directory changes no longer reach this
		/// value.
		/// </summary>
		public string DataLocation
		{
			get
			{
				if (string.IsNullOrEmpty(m_DataLocation) && CreateDbInKbFolder)
				{
					m_DataLocation = m_Directory;
				}
				return m_DataLocation;
			}
			set
			{
				m_DataLocation = value;
			}
		}

		/// <summary>
		/// Until a Guid is set, each read returns a new random one, so callers that need a stable
		/// value must set it first.
		/// </summary>
		public Guid NewKBGuid
		{
			get
			{
				if (m_NewKBGuid != Guid.Empty)
				{
					return m_NewKBGuid;
				}
				else
				{
					return Guid.NewGuid();
				}
			}
			set
			{
				m_NewKBGuid = value;
			}
		}

		public bool IsLocalDB()
		{
			return StringComparer.OrdinalIgnoreCase.Equals(this.ServerInstance, LOCALDB_INSTANCE);
		}

		/// <summary>
		/// Appends an underscore and a new Guid to DBName, removing such a suffix first, so
		/// repeated calls swap the suffix instead of stacking them.
		/// </summary>
		public void RandomizeDbName()
		{
			string dbName = DBName;
			var suffix = $@"_{Guid.NewGuid()}";
			
			
			// The suffix is 37 characters long: the underscore plus the 36 of Guid.ToString. For
			// "Sales_" followed by a Guid, the character 37 from the end is the underscore and the
			// last 36 parse as a Guid, so the name is cut back to "Sales".
			if (dbName.Length > suffix.Length)
			{
				var tail = dbName.Substring(dbName.Length - suffix.Length + 1);
				if (dbName[dbName.Length - suffix.Length] == '_' && GuidHelper.TryParse(tail, out Guid parsedGuid))
				{
					dbName = dbName.Substring(0, dbName.Length - suffix.Length);
				}
			}

			DBName = $"{dbName}{suffix}";
		}

		/// <summary>
		/// Rejects null or empty, then trims blanks and every trailing directory separator.
		/// </summary>
		public string Location
		{
			get
			{
				return m_Location;
			}
			set
			{
				if (String.IsNullOrEmpty(value))
					throw new ArgumentNullException("value");
				m_Location = value.Trim().TrimEnd(Path.DirectorySeparatorChar);
			}
		}

		private string m_KbName = string.Empty;
		public string KBName
		{
			get
			{
				return m_KbName;
			}
			set
			{
				if (String.IsNullOrEmpty(value))
					throw new ArgumentNullException("value");
				m_KbName = value.Trim();
			}
		}

        public bool StorePassword { get; set; }

        /// <summary>
        /// Trimmed on set; null is kept rather than rejected.
        /// </summary>
        public string DBName
		{
			get 
			{ 
				return m_DBName; 
			}
			set 
			{ 
				m_DBName = value?.Trim(); 
			} 
		}
        public bool ForceTemplate { get; set; }
        public bool UseMemoryData { get; set; }
        public bool AvoidIndexing { get; set; }
        public bool AvoidStartupUpdate { get; set; }

        public string ConnectionStringBasic
		{
			get
			{
				return GetConnectionString(ConnStrOptions.Basic);
			}
		}
		public string ConnectionStringIncludeDb
		{
			get
			{
				return GetConnectionString(ConnStrOptions.IncludeDbName);
			}
		}
		public string ConnectionStringIncludeLogin
		{
			get
			{
				return GetConnectionString(ConnStrOptions.IncludeUserPss);
			}
		}
		public string ConnectionStringFull
		{
			get
			{
				return GetConnectionString(ConnStrOptions.IncludeDbName | ConnStrOptions.IncludeUserPss);
			}
		}
		#endregion
		#region Connection string methods
		/// <summary>
		/// Builds the string in a fixed order: data source, then either a trusted connection or, if
		/// requested, user id and password, then the database if requested, and last an application
		/// name with product name, version and process id, for example Data Source=srv;User
		/// Id=u;Password=p;Database=kb;Application Name=...
		/// </summary>
		public string GetConnectionString(ConnStrOptions op)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("Data Source={0}", ServerInstance);
			// Integrated security wins: when it is on, the login flag is ignored and no
			// credentials are written.
			if (IntegratedSecurity)
			{
				sb.AppendFormat(";Trusted_Connection=true");
			}
			else if ((op & ConnStrOptions.IncludeUserPss) != 0)
			{
				sb.AppendFormat(";User Id={0};Password={1}", UserId, Password);
			}
			if ((op & ConnStrOptions.IncludeDbName) != 0)
			{
				sb.AppendFormat(";Database={0}", DBName);
			}
			sb.AppendFormat(";Application Name={0} ({1}) PID({2})", 
                ProductVersionHelper.Info.FullVersionName, 
                ProductVersionHelper.Info.Version, 
                System.Diagnostics.Process.GetCurrentProcess().Id);
			return sb.ToString();
		}
		
		#endregion
		#region Directory functionality		
		internal void SetDirectory(string directory)
		{
			m_Directory = directory;
		}
		public string Directory
		{
			get
			{
				return m_Directory;
			}
			set
			{
				if (String.IsNullOrEmpty(value))
					return;
				value = value.Trim();
				// Only one trailing backslash is removed here, while Location strips all trailing
				// separators; null or empty input was already ignored above.
				if (value.EndsWith(@"\"))
					value = value.Substring(0, value.Length - 1);
				SetDirectory(value);
				// Once the folder is known, an empty database name is filled from GetDefaultDbName
				// for that folder, and an empty server instance gets the active connection's
				// default instance.
				if (string.IsNullOrEmpty(this.m_DBName))
					this.m_DBName = UdmConnectionManager.Connection.GetDefaultDbName(m_Directory);
				if (string.IsNullOrEmpty(this.ServerInstance) && UdmConnectionManager.Connection != null)
				{
					this.ServerInstance = UdmConnectionManager.Connection.DefaultServerInstance();
				}
			}
		}
		public void SaveTo()
		{
			SaveTo(Path.Combine(Directory, INFO_FILENAME));
		}
		/// <summary>
		/// A path without the connection file name is taken as a folder and the name is appended.
		/// </summary>
		public void SaveTo(string fileName)
		{
			if (fileName.IndexOf(INFO_FILENAME) == -1)
				fileName = Path.Combine(fileName, INFO_FILENAME);

			// The shared section has no root element; FromFile adds one when reading. Append looks
			// each name up as a public property, so these names must match properties exactly.
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("<{0}>", COMMONSECTION);
			Append(sb, "DBName");
			Append(sb, INTEGRATEDSECURITY);
			Append(sb, "ServerInstance");
			Append(sb, "CreateDbInKbFolder");
			Append(sb, "Directory");
			Append(sb, "DataFile");
			Append(sb, "LogFile");
			Append(sb, "HostName");
			Append(sb, "DetachOnClose");
			sb.AppendFormat("\r\n</{0}>", COMMONSECTION);

			using (FileStream fs = File.Open(fileName, FileMode.Create, FileAccess.ReadWrite, FileShare.Read))
			{
				using (StreamWriter sw = new StreamWriter(fs, Encoding.UTF8))
				{
					sw.Write(sb.ToString());
				}
			}
			// Credentials are written only when they are to be stored and SQL authentication is
			// used, to a file of the same name in the per-user subfolder, passed through Encrypt
			// and saved as UTF-32 bytes.
			if (StorePassword && !this.IntegratedSecurity)
			{
				FileInfo originFile = new FileInfo(fileName);
				string userDir = GetUserFolder(originFile.DirectoryName);
				if (!System.IO.Directory.Exists(userDir))
					System.IO.Directory.CreateDirectory(userDir);
				
				sb = new StringBuilder();
				sb.AppendFormat("<{0}>", USERSECTION);
				Append(sb, INTEGRATEDSECURITY);
				Append(sb, USERID);
				Append(sb, PASSWORD);
				sb.AppendFormat("\r\n</{0}>", USERSECTION);
				File.WriteAllBytes(Path.Combine(userDir, originFile.Name), Encoding.UTF32.GetBytes(Encrypt(sb.ToString())));
			}
		}
		private void Append(StringBuilder sb, string property)
		{
			if (m_Properties == null)
				m_Properties = TypeDescriptor.GetProperties(this);
			string value = m_Properties[property].GetValue(this).ToString();
			sb.AppendFormat("\r\n\t<{0}>{1}</{0}>", property, System.Security.SecurityElement.Escape(value));
		}
		private static string GetUserFolder(string folderBase)
		{
			if (ProductVersionHelper.IsDorveLia)
				return Path.Combine(folderBase, "dorvelia");
			else
			{
				string user = IdentityHelper.CurrentUser;
				user = user.Replace('/', '\\');
				if (user.Contains(@"\"))
					user = user.Substring(user.LastIndexOf('\\') + 1);
				return Path.Combine(folderBase, user);
			}
		}
		/// <summary>
		/// Reads shared and per-user settings, converts the old format and fills in missing values;
		/// if anything was converted or filled, the file is rewritten.
		/// </summary>
		public static KBConnectionInfo FromFile(string fileName)
		{
			KBConnectionInfo kbinfo = new KBConnectionInfo();
			kbinfo.HostName = string.Empty;
			bool rewrite = false;

			string passwordChunk = string.Empty;
			// Read user-section portion if exists.

			FileInfo originFile = new FileInfo(fileName);
			// The per-user file has the connection file's name inside the user folder; its
			// decrypted text is appended after the shared section.
			kbinfo.UserFolder = GetUserFolder(originFile.DirectoryName);
			if (File.Exists(Path.Combine(kbinfo.UserFolder, originFile.Name)))
				passwordChunk = FromUserFile(Path.Combine(kbinfo.UserFolder, originFile.Name));

			string doc;
			using (FileStream fs = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			{
				using (StreamReader sr = new StreamReader(fs))
				{
					doc = sr.ReadToEnd();
				}
			}
			// Text that does not start with '<' is taken as the key=value format.
			if (doc.IndexOf('<', 0, 1) != 0)
			{
				//It is from version 5 or less
				doc = ConvertToXml(doc);
				rewrite = true;
			}

			StringBuilder xml = new StringBuilder();
			xml.AppendFormat("<{0}>", ROOT);
			xml.Append(doc);
			xml.Append(passwordChunk);
			xml.AppendFormat("</{0}>", ROOT);

			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.XmlResolver = null;
			xmlDoc.LoadXml(xml.ToString());

			XmlNode common = xmlDoc.SelectSingleNode(string.Format("{0}/{1}", ROOT, COMMONSECTION));
			// The user section is read second, so its IntegratedSecurity overrides the shared one.
			ReadSettings(kbinfo, common);
			common = xmlDoc.SelectSingleNode(string.Format("{0}/{1}", ROOT, USERSECTION));
			if (common != null)
				ReadSettings(kbinfo, common);

			//Legacy validations
			if (string.IsNullOrEmpty(kbinfo.Directory))
			{
				kbinfo.SetDirectory(originFile.DirectoryName);
				rewrite = true;
			}
			if (string.IsNullOrEmpty(kbinfo.HostName))
			{
				kbinfo.HostName = System.Environment.MachineName;
				rewrite = true;
			}
			// Missing data and log file names are guessed from the .mdf and .ldf files beside the
			// connection file.
			if (string.IsNullOrEmpty(kbinfo.DataFile) && kbinfo.CreateDbInKbFolder)
			{
				kbinfo.DataFile = ScanFile(originFile.DirectoryName, ".mdf", kbinfo.DBName);
				kbinfo.LogFile = ScanFile(originFile.DirectoryName, ".ldf", kbinfo.DBName);
				rewrite = true;
			}
			// StorePassword is never read from the file and stays false, so this rewrite saves
			// only the shared section.
			if (rewrite)
				kbinfo.SaveTo(fileName);
			
			return kbinfo;
		}
        
		/// <summary>
		/// Decodes the whole file as UTF-32 and reverses Encrypt, giving the user section as XML
		/// text.
		/// </summary>
		public static string FromUserFile(string fileName)
		{
            byte[] encrypted;
            using (FileStream fs = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			{
				using (BinaryReader br = new BinaryReader(fs))
				{
					encrypted = br.ReadBytes((int)(fs.Length));
				}
			}
			return Decrypt(Encoding.UTF32.GetString(encrypted));
		}

		public void SetDefaultDbFiles()
		{
			DataFile = DBName + "" + ".mdf";
			LogFile = DBName + "_log" + ".ldf";
		}

		/// <summary>
		/// Writes an encrypted user section under the connection file name in the given directory.
		/// XElement renders the boolean as lowercase true or false, which ReadSettings accepts.
		/// </summary>
		public static void ToUserFile(bool integrated, string userId, string password, string directory)
		{
			XDocument doc = new XDocument(
				new XElement(USERSECTION,
					new XElement(INTEGRATEDSECURITY, integrated),
					new XElement(USERID, userId),
					new XElement(PASSWORD, password)));

			File.WriteAllBytes(Path.Combine(directory, INFO_FILENAME), Encoding.UTF32.GetBytes(Encrypt(doc.ToString())));
		}
		/// <summary>
		/// Returns an empty string when no file matches and the only file when one does; otherwise
		/// it returns the last whose name contains dbName ignoring case, or the first if none does.
		/// With a.mdf and kb.mdf and dbName "KB", kb.mdf wins.
		/// </summary>
		private static string ScanFile(string folder, string extension, string dbName)
		{
			if (!extension.StartsWith("*"))
				extension = "*" + extension;
			
			DirectoryInfo di = new DirectoryInfo(folder);
			FileInfo[] files = di.GetFiles(extension);
			if (files.Length == 0)
				return string.Empty;
			if (files.Length == 1)
				return files[0].Name;
			string result = files[0].Name;
			foreach (FileInfo fi in files)
			{
				if (fi.Name.ToLower().Contains(dbName.ToLower()))
					result = fi.Name;
			}
			return result;
		}
		/// <summary>
		/// Unknown elements are skipped, and the booleans are true only when the trimmed text
		/// equals "true" in any case. Directory goes through SetDirectory, which skips the defaults
		/// of the Directory setter.
		/// </summary>
		private static void ReadSettings(KBConnectionInfo info, XmlNode root)
		{
			foreach (XmlNode node in root.ChildNodes)
			{
				switch (node.Name)
				{
					case "DBName":
						info.DBName = node.InnerText;
						break;
					case INTEGRATEDSECURITY:
						info.IntegratedSecurity = (node.InnerText.ToLower().Trim() == "true");
						break;
					case "ServerInstance":
						info.ServerInstance = node.InnerText;
						break;
					case "CreateDbInKbFolder":
						info.CreateDbInKbFolder = (node.InnerText.ToLower().Trim() == "true");
						break;
					case "Directory":
						info.SetDirectory(node.InnerText);
						break;
					case USERID:
						info.UserId = node.InnerText;
						break;
					case PASSWORD:
						info.Password = node.InnerText;
						break;
					case "DataFile":
						info.DataFile = node.InnerText;
						break;
					case "LogFile":
						info.LogFile = node.InnerText;
						break;
					case "HostName":
						info.HostName = node.InnerText;
						break;
					case "DetachOnClose":
						info.DetachOnClose = (node.InnerText.ToLower().Trim() == "true");
						break;
				}
			}
		}
		/// <summary>
		/// Turns semicolon-separated key=value text into the shared section: "Data
		/// Source=srv;Trusted_Connection=true;Database=kb" gives ServerInstance srv,
		/// IntegratedSecurity true and DBName kb, and keys for which GetKey returns empty are
		/// dropped.
		/// </summary>
		private static string ConvertToXml(string s)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("<{0}>", COMMONSECTION);
			string[] pairs = s.Split(';');
			foreach (string p in pairs)
			{
				string[] dual = p.Split('=');
				string key = GetKey(dual[0]);
				if (!string.IsNullOrEmpty(key))
					sb.AppendFormat("<{0}>{1}</{0}>", key, dual[1].Trim());
			}
			sb.AppendFormat("</{0}>", COMMONSECTION);
			return sb.ToString();
		}
		private static string GetKey(string oldKey)
		{
			oldKey = oldKey.ToLower().Trim();
			switch (oldKey)
			{
				case "data source":
					return "ServerInstance";
				case "trusted_connection":
					return INTEGRATEDSECURITY;
				case "database":
					return "DBName";
			}
			return string.Empty;
		}
		/// <summary>
		/// Undoes Encrypt with the same cycling key: it XORs with the key byte, then adds the key
		/// byte back, modulo 256. With a key byte of 3, the stored 61 gives (61 ^ 3) + 3 = 65. Each
		/// character is cut to its low byte, so the round trip holds only for characters below 256.
		/// </summary>
		private static string Decrypt(string s)
		{
			string result = string.Empty;
			int indexKey = 0;
			foreach (char c in s)
			{
				byte cByte = (byte)c;
				byte deByte = (byte)(((cByte ^ (byte)CRIPKEY[indexKey]) + (byte)CRIPKEY[indexKey]));
				result= result + ((char)deByte).ToString();
				indexKey = (indexKey + 1) % CRIPKEY.Length;
			}
			return result;
		}
		/// <summary>
		/// Subtracts the key byte, then XORs with it, wrapping at 256; with a key byte of 3, the
		/// character 65 becomes (65 - 3) ^ 3 = 61.
		/// </summary>
		private static string Encrypt(string s)
		{
			string result = string.Empty;
			int indexKey = 0;
			foreach (char c in s)
			{
				byte cByte = (byte)c;
				byte deByte = (byte)((cByte - (byte)CRIPKEY[indexKey]) ^ (byte)CRIPKEY[indexKey]);
				result = result + ((char)deByte).ToString();
				indexKey = (indexKey + 1) % CRIPKEY.Length;
			}
			return result;
		}

		#endregion
		#region Inner classes

		public class DorveLiaInfo
		{
			public string KnowledgeBase { get; set; }
			public List<Version> Versions { get; set; }
			public struct Version
			{
				public string Name { get; set; }
				public int Id { get; set; }
			}
			private string m_VersionName;
			/// <summary>
			/// Returns a name that was set explicitly, else the name of the version with the lowest
			/// Id, else KnowledgeBase when the list is empty; for Ids 3 and 1, the name of Id 1 is
			/// returned.
			/// </summary>
			public string VersionName
			{
				get
				{
					return m_VersionName ?? (this.Versions.Count > 0
							? this.Versions.First(ver => ver.Id == this.Versions.Min(min => min.Id)).Name
							: this.KnowledgeBase);
				}
				set { m_VersionName = value; }
			}
			public int RootId { set; get; }
			public Guid KBGuid { set; get; }
			public string CheckoutDataPath { set; get; }
			public string Url { set; get; }
			public bool FullKB { set; get; }
			public bool FromBcp { set; get; }
			public bool IncludeLastUpdateDate { set; get; }
			public string Conversions { set; get; }
			public bool UpdateConversionData { set; get; }
			public string Username { set; get; }
			public string Password { set; get; }

			public DorveLiaInfo()
			{
				this.Versions = new List<Version>();
			}

			public bool IsClientKB
			{
				get
				{
					return (!String.IsNullOrEmpty(this.Url));
				}
			}
		}

		[Flags]
		public enum ConnStrOptions
		{
			Basic = 0,
			IncludeDbName = 1,
			IncludeUserPss = 2
		}
		#endregion
	}
}
