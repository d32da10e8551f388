/*
 * Opens a c-tree store in a folder through ISAMManager and records its schema version beside it.
 * Connect registers the schema, then OpenKB initializes the folder and makes it the process
 * working directory. If ModelEntityHistory.dat is absent it creates the tables; otherwise it
 * checks KBVersion.xml and rebuilds the existing tables. Either way it then opens them and saves
 * the current version. Connection shares one instance through the nested class, and its
 * transaction methods turn any non-OK ISAMManager code into a CTreeException, while KBInformation
 * carries the version numbers and loads or saves them as XML.
 */
using System;
using GXIOWrapper;
using Jalnora.Udm.Layers.Data.CTree.Structures;
using System.IO;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Udm.Layers.Data.CTree
{
	public class Connection
	{
		private string connectionString;
		/// <summary>
		/// Decides how DefileFileName is formed; Connect always sets it to true before opening.
		/// </summary>
		private bool useServer;

		/// <summary>
		/// Used by Nested to build the shared instance; the public constructor below creates
		/// independent ones.
		/// </summary>
		private Connection() {}
		~Connection() {}

		public static Connection Instance
		{
			get
			{
				return Nested.instance;
			}
		}

		public string ConnectionString
		{
			get
			{
				return connectionString;
			}
			set
			{
				connectionString = value;
			}
		}
		
		public bool UseServer
		{
			get
			{
				return useServer;
			}
			set
			{
				useServer = value;
			}
		}

		#region - GENEXUS UPGRADE
		public Connection(string connectionString)
		{
			this.connectionString = connectionString;
		}

		public bool Connect()
		{
			return Connect(connectionString);
		}

		/// <summary>
		/// Returns true only when OpenKB reports S_OK. A schema mismatch comes out as a GxException
		/// instead, because OpenKB catches only CTreeException. The defile name OpenKB fills in is
		/// dropped.
		/// </summary>
		public bool Connect(string connectionString)
		{
			ISAMManager.RegisterLocalSchema("UDMTables");
			UseServer = true;
			string defileFileName = null;
			return (OpenKB(connectionString, ref defileFileName) == (int)CTreeErrors.S_OK);
		}
		#endregion

		public void Disconnect(string connectionString)
		{
			ISAMManager.Close(connectionString);
		}

		/// <summary>
		/// These feed KBInformation.Current. OpenKB compares only SchemaVersion, so raising
		/// SchemaMinorVersion alone still opens a store saved with an older minor value.
		/// </summary>
		public const int SchemaVersion = 1;
		public const int SchemaMinorVersion = 2;

		private string DefileFileName
		{
			get
			{
				if (UseServer)
					return "UDMFILES.WIN";
				else
					return Path.Combine(Jalnora.Common.Helpers.IO.PathHelper.StartupPath, "UDMFILES.WIN");
			}
		}

		private int OpenKB(string kbLocation, ref string defileFileName)
		{
			// A relative location is resolved first, so every ISAMManager call below gets the same
			// full path.
			kbLocation = Path.GetFullPath(kbLocation);
			int nReturn = (int)CTreeErrors.S_OK;

			ISAMManager.Initialize(kbLocation);

			try
			{
				// Changing CurrentDirectory affects the whole process; if the folder is missing
				// the store is closed and D_ERROR returned before anything is created.
				System.Environment.CurrentDirectory = kbLocation;
			}
			catch (DirectoryNotFoundException ex)
			{
				ExceptionManager.LogException(ex);
				ISAMManager.Close(kbLocation);
				return (int)CTreeErrors.D_ERROR;
			}

			ISAMManager.Close(kbLocation);
			nReturn = (int)CTreeErrors.S_OK;
			defileFileName = this.DefileFileName;

			try
			{
				// The data file's presence chooses between a new and an existing store; in both
				// branches nReturn ends as the result of Open unless a CTreeException is thrown.
				if (!File.Exists(kbLocation + @"\ModelEntityHistory.dat"))
				{
					nReturn = CreateKB(kbLocation);
				}
				else
				{
					const string IndividualTableName = @"UDMTables";

					KBInformation defileKB = KBInformation.Load(kbLocation);

					// Check Version
					if (defileKB == null || defileKB.SchemaVersion != KBInformation.Current.SchemaVersion)
					{
						throw new Jalnora.Common.Diagnostics.GxException(Resources.Messages.FormatIncompatibleKBSchema(KBInformation.Current.ToString(),
																												   defileKB != null ? defileKB.ToString() : Resources.Messages.Unknown));
					}

					nReturn = ISAMManager.PrepareForCTree68(kbLocation, IndividualTableName);
					ISAMManager.Rebuild(kbLocation, IndividualTableName);
				}
				nReturn = ISAMManager.Open(kbLocation, @"UDMTables");
				// Stamps the store with the running version, whatever it held before.
				KBInformation.Save(kbLocation);
			}
			catch (CTreeException ex)
			{
				ExceptionManager.LogException(ex);
				nReturn = ex.Code;
			}

			return nReturn;
		}

		/// <summary>
		/// On a non-OK create code the location is initialized again and the code is thrown, caught
		/// just below, logged and returned; the store is closed on every path out.
		/// </summary>
		private static int CreateKB(string kbLocation)
		{
			int nReturn = (int)CTreeErrors.S_OK;

			try
			{
				nReturn = ISAMManager.Create(kbLocation, "UDMTables");
				if (nReturn != (int)CTreeErrors.S_OK)
				{
					ISAMManager.Initialize(kbLocation);
					throw new CTreeException(string.Format("Create KB Error {0}", nReturn), nReturn);
				}
			}
			catch (CTreeException ex)
			{
				ExceptionManager.LogException(ex);
				nReturn = ex.Code;
			}

			ISAMManager.Close(kbLocation);

			return nReturn;
		}

		/// <summary>
		/// Only this call takes a location; commit, rollback and cleanup take none, and all four
		/// throw CTreeException carrying the code when it is not S_OK.
		/// </summary>
		public void BeginTransaction(string kbLocation)
		{
			int nReturn = ISAMManager.BeginTransaction(kbLocation);
			if (nReturn != (int)CTreeErrors.S_OK)
			{
				throw new CTreeException(string.Format("Begin Transaction Error {0}", nReturn), nReturn);
			}
		}

		public void CommitTransaction()
		{
			int nReturn = ISAMManager.CommitTransaction();
			if (nReturn != (int)CTreeErrors.S_OK)
			{
				throw new CTreeException(string.Format("Commit Error {0}", nReturn), nReturn);
			}
		}

		public void RollbackTransaction()
		{
			int nReturn = ISAMManager.RollbackTransaction();
			if (nReturn != (int)CTreeErrors.S_OK)
			{
				throw new CTreeException(string.Format("Rollback Error {0}", nReturn), nReturn);
			}
		}

		public void CleanUpTransaction()
		{

			int nReturn = ISAMManager.CleanUpTransaction();
			if (nReturn != (int)CTreeErrors.S_OK)
			{
				throw new CTreeException(string.Format("CleanUp Transaction Error {0}", nReturn), nReturn);
			}
		}

		#region - Nested Class
		/// <summary>
		/// This nested class will provide the avoiding for locking
		/// and the multithreading problem. The concept of a nested 
		/// class is used to avoid locking. The thread must wait until
		/// the class is loaded into the memory from the disk. As the 
		/// Nested class defined in the scope of the Connection class will 
		/// get created only if neccessary. This avoids the shortcomings 
		/// of locking.
		/// </summary>
		private class Nested
		{
			// The static variable which needs to be instantiated only if 
			// necessary.
			internal static readonly Connection instance = new Connection();
			public Nested()
			{
			}
		}
		#endregion
	}

	/// <summary>
	/// Version stamp for a store, kept as KBVersion.xml inside the store folder and read and
	/// written through the generic XmlSerializer helper.
	/// </summary>
	public class KBInformation
	{
		private int m_SchemaVersion;
		private int m_ProgramVersion;
		private int m_SchemaMinorVersion;
		private static KBInformation m_Current;
		private const string k_Filename = "KBVersion.xml";

		public int SchemaVersion
		{
			get { return m_SchemaVersion; }
			set { m_SchemaVersion = value; }
		}
		public int SchemaMinorVersion
		{
			get { return m_SchemaMinorVersion; }
			set { m_SchemaMinorVersion = value; }
		}
		public int ProgramVersion
		{
			get { return m_ProgramVersion; }
			set { m_ProgramVersion = value; }
		}

		/// <summary>
		/// Gives major.minor, such as 1.2 for the current constants; ProgramVersion is left out.
		/// </summary>
		public override string ToString()
		{
			return string.Format("{0}.{1}", SchemaVersion, SchemaMinorVersion);
		}

		public static KBInformation Current
		{
			get
			{
				// Built once from the Connection constants and the Revision of the product
				// version, then reused for every later read.
				if (m_Current == null)
				{
					m_Current = new KBInformation();
					{
						m_Current.SchemaVersion = Connection.SchemaVersion;
						m_Current.SchemaMinorVersion = Connection.SchemaMinorVersion;
						m_Current.ProgramVersion = Jalnora.Common.Helpers.Strings.VersionString.Parse(Jalnora.Common.ProductVersionHelper.Info.VersionNumber).Revision;
					}
				}
				return m_Current;
			}
		}

		/// <summary>
		/// Returns null both when the file is absent and when deserializing throws, so callers
		/// cannot tell the two apart.
		/// </summary>
		internal static KBInformation Load(string kbLocation)
		{
			string path = Path.Combine(kbLocation, k_Filename);
			if (File.Exists(path))
			{
				try
				{
					return Jalnora.Common.Helpers.Generics.XmlSerializer<KBInformation>.Deserialize(path);
				}
				catch
				{
				}
			}
			return null;
		}

		/// <summary>
		/// Always writes Current, never a loaded instance, replacing any existing file.
		/// </summary>
		internal static void Save(string kbLocation)
		{
			string filename = Path.Combine(kbLocation, k_Filename);
			Jalnora.Common.Helpers.Generics.XmlSerializer<KBInformation>.Serialize(Current, filename);
		}
	}
}
