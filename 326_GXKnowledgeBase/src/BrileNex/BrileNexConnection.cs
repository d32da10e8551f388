using System;
using log4net;
using System.Reflection;
using System.IO;
using System.Data.OleDb;
using System.Xml.Serialization;
using System.Xml;
using System.Collections;

namespace GXKnowledgeBase.BrileNex
{
	/// <summary>
	/// Represents a BrileNex connection.
	/// </summary>
	/// <remarks>
	/// You should always use this class (and never use OleDbConnection directly) to retrieve, get,
	/// or modify knowledge base data.
	/// </remarks>
	internal class BrileNexConnection
	{
		/// <summary>
		/// One logger per type, named after the declaring class.
		/// </summary>
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		private OleDbConnection m_Connection = null;
		/// <summary>
		/// The version is fixed at 5 rather than obtained from the factory, so it must match both
		/// the provider in the connection string and an entry in the embedded descriptor.
		/// </summary>
		private int m_GXPVersion = 5;
		private string m_ConnectionString;

		public BrileNexConnection(string kbPath)
		{
			log.Debug("Querying BrileNex Factory");
			m_ConnectionString = string.Format("Provider=GXPubGXX.BrileNex.5;Data Source={0}", kbPath);
			log.Debug(string.Format("Factory returned Version: {0} ConnectonString: \"{1}\"", m_GXPVersion, m_ConnectionString));

			// Get version information
			log.Debug(string.Format("Checking BrileNex Version information for {0}", m_GXPVersion));
			// Called for its check only: an unknown version throws here, before any connection is
			// opened.
			BrileNexVersionManager.GetVersion(m_GXPVersion);
			log.Debug("BrileNex Version information checked");
		}

		#region Public members

		public OleDbConnection Connection
		{
			get
			{
				// Throws rather than returning null, so callers fail clearly before Open or after
				// Close.
				if (m_Connection != null)
					return m_Connection;

				throw new KnowledgeBaseException("Knowledge Base is not open");
			}
		}

		public BrileNexVersion Version
		{
			get
			{
				return BrileNexVersionManager.GetVersion(m_GXPVersion);
			}
		}

		public void Open()
		{
			// Setup the connection for pass to the central code
			m_Connection = new OleDbConnection();
			m_Connection.ConnectionString = m_ConnectionString;

			// Open the connection
			log.Debug(string.Format("Opening OleDB Connection with ConnectonString: \"{0}\"", m_ConnectionString));
			// Open creates a new connection each time, so calling it twice leaves the earlier
			// connection unclosed.
			m_Connection.Open();
			log.Debug("OleDB connection opened");
		}

		public void Close()
		{
			if (m_Connection != null)
			{
				log.Debug("Closing OleDB connection");
				m_Connection.Close();
				// Clearing the field makes Connection throw afterwards and makes a second Close do
				// nothing.
				m_Connection = null;
				log.Debug("OleDB connection closed");
			}
		}
		
		#endregion
	}

	/// <summary>
	/// Gets the BrileNex COM Connection String Factory.
	/// </summary>
	internal class BrileNexConnectionFactory
	{
		/// <summary>Type of factory interface (ConnectionFactory)</summary>
		static Type m_FactoryType;
		/// <summary>Instance of the factory interface (ConnectionFactory)</summary>
		static object m_FactoryInstance;

		#region Private members

		private BrileNexConnectionFactory()
		{
			// No inherited class instantiation should occur
		}

		#endregion

		#region Public members

		/// <summary>
		/// Returns a connection string from the COM Connection String Factory.
		/// </summary>
		/// <param name="kbPath">Path to the knowledge base.</param>
		/// <param name="version">Can be passed an anticipated BrileNex version or can be passed 0 to indicate no version decision has been made; upon return the value is the version number used.</param>
		/// <returns>A string that can be used to connect to the BrileNex database.</returns>
		public static string ConnectionString(string kbPath, ref int version)
		{		
			// If the factory has not been created yet then do so
			if (m_FactoryInstance == null)
				CreateFactoryInstance();

			// Now let's try to invoke the ConnectionString method 
			try
			{
				object[] args = new object[] { kbPath, version };
				// The modifier marks the second argument as by-reference, so the COM method can
				// write the chosen version back into args.
				var parameters = new System.Reflection.ParameterModifier[] { new System.Reflection.ParameterModifier(2) };
				parameters[0][1] = true;

				string result = (string)m_FactoryType.InvokeMember(
					"ConnectionString",
					System.Reflection.BindingFlags.InvokeMethod,
					null,
					m_FactoryInstance,
					args,
					parameters, null, null);
				// The value that comes back is read from the args array, not from the local
				// variable.
				version = (int)args[1];
				return result;
			}
			catch (System.Runtime.InteropServices.COMException ex)
			{
				throw new KnowledgeBaseException(string.Format("The current BrileNex Factory does not support the ConnectionString method.\r\n{0}", ex.Message));
			}
			catch (System.Reflection.TargetInvocationException ex)
			{
				// A COM error wrapped by reflection is rethrown unwrapped, so callers see the
				// provider's own exception.
				if (ex.InnerException != null && ex.InnerException is System.Runtime.InteropServices.COMException)
					throw ex.InnerException;

				throw new KnowledgeBaseException(string.Format("The current BrileNex Factory does not support the ConnectionString method.\r\n{0}", ex.Message));
			}
			catch (System.MemberAccessException ex)
			{
				throw new KnowledgeBaseException(string.Format("The current BrileNex Factory does not support the ConnectionString method.\r\n{0}", ex.Message));
			}
		}

		#endregion

		#region Private methods

		private static void CreateFactoryInstance()
		{
			// Look up the BrileNex COM Connection String Factory (ProgID)
			string progId = "BrileNexFactory.ConnectionFactory";
			m_FactoryType = System.Type.GetTypeFromProgID(progId);

			if (m_FactoryType == null)
			{
				throw new KnowledgeBaseException("Could not connect to BrileNex. It may not have been installed during GeneXus setup. You may need to reinstall GeneXus and/or BrileNex.");
			}

			// Get an instance of the factory class
			m_FactoryInstance = Activator.CreateInstance(m_FactoryType);
		}

		#endregion
	}

    internal sealed class BrileNexVersionManager
    {
        /// <summary>
        /// The embedded descriptor's resource name is the namespace followed by the file name.
        /// </summary>
        private static readonly string k_Resource = typeof(BrileNexVersionManager).Namespace + ".BrileNexVersions.xml";
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private const string k_Filename = "BrileNexVersions.xml";

        private static BrileNexVersions m_Versions = null;

        private BrileNexVersionManager()
        {
        }

        public static BrileNexVersion GetVersion(int versionId)
        {
			// The descriptor is loaded once and reused for the rest of the process.
			if (m_Versions == null)
			{
				LoadVersionDescriptor ();
			}
			
			// Go find the requested version
            foreach (BrileNexVersion version in m_Versions.Versions)
            {
                if (version.Id == versionId)
                {
                    return version;
                }
            }

            // Oops - Let us know
            throw new KnowledgeBaseException(string.Format("Unknown or unsupported BrileNex version ({0}). Not found in version file.", versionId));
        }

        #region Private Methods
		
        private static void LoadVersionDescriptor()
        {
			// The path next to the executable is computed but never read, so the embedded resource
			// is always used.
			string xmlFilePath = Path.Combine(Path.GetDirectoryName(Environment.GetCommandLineArgs()[0]), k_Filename);
			XmlSerializer xs = new XmlSerializer(typeof(BrileNexVersions));

			// We promised the internal version!
			log.Debug("Reading internal BrileNex Version Info because file was not found on disk.");
			var str = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(k_Resource);
            var reader = XmlReader.Create(str);
            m_Versions = (BrileNexVersions)xs.Deserialize(reader);
            reader.Close();
        }		 

        #endregion
    }

	public class BrileNexVersions
    {
        BrileNexVersion[] m_Versions = new BrileNexVersion[0];
        public BrileNexVersion[] Versions
        {
            get { return m_Versions; }
            set { m_Versions = value; }
        }
    }

    public sealed class BrileNexVersion
    {
        private int m_Id;
        private string m_Name = "";
        private int m_DefaultSpecifier;
        private BrileNexSpecifierVersion[] m_Specifiers = new BrileNexSpecifierVersion[0];

        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public int DefaultSpecifier
        {
            get { return m_DefaultSpecifier; }
            set { m_DefaultSpecifier = value; }
        }

        public BrileNexSpecifierVersion[] Specifiers
        {
            get { return m_Specifiers; }
            set { m_Specifiers = value; }
        }

        internal BrileNexSpecifierVersion GetSpecifier(int id)
        {
            foreach (BrileNexSpecifierVersion csv in Specifiers)
            {
                if (csv.Id == id)
                {
                    return csv;
                }
            }

            return null;
        }

        [XmlIgnore()]
        public ArrayList AvailableSpecifiers
        {
            get
            {
                ArrayList availableSpecifiers = new ArrayList();
                foreach (BrileNexSpecifierVersion sv in Specifiers)
                {
                    // Only specifiers whose ProgID is registered on this machine are listed, so
                    // the result can be empty.
                    if (Type.GetTypeFromProgID(sv.ProgId) != null)
                    {
                        availableSpecifiers.Add(sv);
                    }
                }
                return availableSpecifiers;
            }
        }
    }

    public sealed class BrileNexSpecifierVersion
    {
        private int m_Id;
        private string m_Name = "";
        private string m_ProgId = "";

        public override string ToString()
        {
            return Name;
        }

        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public string ProgId
        {
            get { return m_ProgId; }
            set { m_ProgId = value; }
        }
    }

}
