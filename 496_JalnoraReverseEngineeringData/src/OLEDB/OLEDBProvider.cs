/*
 * Lists the OLE DB providers registered on the machine and supplies factories that create
 * connections, commands and data adapters for several database clients. OLEDBProvider builds its
 * static list once, at type initialization, by scanning registry class IDs, and its static lookups
 * search that list. The Oracle and SQL Server factories construct their client types directly;
 * DBObjectsDynamicProvider instead loads a client assembly at run time from candidates its
 * subclass supplies and builds objects by reflection from the three types it resolved. Each
 * factory expects the connection and command it receives to be ones it created.
 */
using System;
using Microsoft.Win32;
using System.Data.OracleClient;
using System.Collections.Specialized;
using System.Data.SqlClient;

namespace Jalnora.ReverseEngineering.Data.OLEDB
{    

	public class OLEDBProvider
	{
		public OLEDBProvider(String aName, String aId, String aIdNoVer)
		{
			name = aName;
			id = aId;
			idNoVersion = aIdNoVer;
		}

		public String Name
		{
			get{ return name; }
		}

		public String Id
		{
			get { return id; }
		}

		public String IdNoVersion
		{
			get { return idNoVersion; }
		}

		public static OLEDBProviderCollection Providers
		{
			get { return providers; }
		}

		/// <summary>
		/// Scans HKEY_CLASSES_ROOT\CLSID for class keys with an "OLE DB Provider" subkey and reads
		/// the default values of that subkey, ProgID and VersionIndependentProgID. A missing ProgID
		/// leaves ""; a missing version-independent id falls back to the ProgID. Any exception ends
		/// the scan, keeping the providers found so far.
		/// </summary>
		private static OLEDBProviderCollection AvailableOLEDBProviders()
		{
			OLEDBProviderCollection oles = new OLEDBProviderCollection();
			try
			{
				RegistryKey rk = Registry.ClassesRoot.OpenSubKey("CLSID");
				RegistryKey currentKY;
				String[] Keys = rk.GetSubKeyNames();
				for (int i=0; i < Keys.Length;i++)  
				{  
					currentKY = rk.OpenSubKey(Keys[i] );
					if (IsOleDBKey(currentKY))
					{
						RegistryKey oleProviderKey = currentKY.OpenSubKey("OLE DB Provider");  
						RegistryKey ProgIDKey = currentKY.OpenSubKey("ProgID");  
						RegistryKey VerIndependentKey = currentKY.OpenSubKey("VersionIndependentProgID");

						String provName = "";
						String progId = "";
						String progIdNoVer = "";

						if (oleProviderKey != null)
						{
							provName = (String)oleProviderKey.GetValue("");
						}
						if (ProgIDKey != null)
						{
							progId = (String)ProgIDKey.GetValue("");
						}
						if (VerIndependentKey != null)
						{
							progIdNoVer = (String)VerIndependentKey.GetValue("");
						}
						else
						{
							progIdNoVer = progId;
						}

						oles.Add( new OLEDBProvider(provName, progId, progIdNoVer) );
					}
				}
			}
			catch(Exception)
			{
			}
			return oles;
		}

		/// <summary>
		/// Exact, case-sensitive match on the subkey name.
		/// </summary>
		private static bool IsOleDBKey(RegistryKey regKey)
		{
			String[] modkeys = regKey.GetSubKeyNames();
			foreach (String tok in modkeys)
			{
				if (tok.Equals("OLE DB Provider"))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Linear search returning the first case-sensitive match or null; GetById and
		/// GetByIdNoVersion work the same way on their fields.
		/// </summary>
		public static OLEDBProvider GetByName(String aName)
		{
			OLEDBProvider prov;
			System.Collections.IEnumerator enm = providers.GetEnumerator();
			while (enm.MoveNext())
			{
				prov = (OLEDBProvider)enm.Current;
				if (prov.name.Equals(aName))
				{
					return prov;
				}
			}
			return null;
		}

		public static OLEDBProvider GetById(String aId)
		{
			OLEDBProvider prov;
			System.Collections.IEnumerator enm = providers.GetEnumerator();
			while (enm.MoveNext())
			{
				prov = (OLEDBProvider)enm.Current;
				if (prov.id.Equals(aId))
				{
					return prov;
				}
			} 
			return null;
		}

		public static OLEDBProvider GetByIdNoVersion(String aId)
		{
			OLEDBProvider prov;
			System.Collections.IEnumerator enm = providers.GetEnumerator();
			while (enm.MoveNext())
			{
				prov = (OLEDBProvider)enm.Current;
				if (prov.idNoVersion.Equals(aId))
				{
					return prov;
				}
			} 
			return null;
		}

        /// <summary>
        /// Same test as GetById, returning a bool instead of the provider.
        /// </summary>
        public static bool ExistById(String aId)
        {
			System.Collections.IEnumerator enm = providers.GetEnumerator();
			while (enm.MoveNext())
			{
				if (((OLEDBProvider)enm.Current).id.Equals(aId))
				{
                    return true;
				}
			} 
            return false;
        }

		/// <summary>
		/// Runs once at type initialization; the list is not refreshed afterwards.
		/// </summary>
		private static OLEDBProviderCollection providers = AvailableOLEDBProviders();
		
		private String name;
		private String id;
		private String idNoVersion;
	}

	public class OLEDBProviderCollection : System.Collections.CollectionBase
	{
		internal void Add(OLEDBProvider provider)
		{
			this.List.Add(provider);
		}

		internal OLEDBProvider this[int index]
		{
			get
			{
				return (OLEDBProvider)this.List[index];
			}
			set
			{
				List[index] = value;
			}
		}
	}

	public class OracleOLEDBProvider: IDBObjectsProvider
	{
		public System.Data.IDbConnection GetDbConnection(String connString)
		{
			return new OracleConnection(connString);
		}

		/// <summary>
		/// The cast requires an OracleConnection as made by GetDbConnection; any other connection
		/// type throws InvalidCastException.
		/// </summary>
		public System.Data.IDbCommand GetDbCommand(String queryString, System.Data.IDbConnection connection)
		{
			return new OracleCommand(queryString, (OracleConnection)connection);
		}

		public System.Data.IDataAdapter GetDbDataAdapter(System.Data.IDbCommand command)
		{
			return new OracleDataAdapter((OracleCommand)command);
		}
	}

    public class OracleManagedProvider: IDBObjectsProvider
    {
        public System.Data.IDbConnection GetDbConnection(String connString)
        {
            return new Oracle.ManagedDataAccess.Client.OracleConnection(connString);
        }

        public System.Data.IDbCommand GetDbCommand(String queryString, System.Data.IDbConnection connection)
        {
            return new Oracle.ManagedDataAccess.Client.OracleCommand(queryString, (Oracle.ManagedDataAccess.Client.OracleConnection)connection);
        }

        public System.Data.IDataAdapter GetDbDataAdapter(System.Data.IDbCommand command)
        {
            return new Oracle.ManagedDataAccess.Client.OracleDataAdapter((Oracle.ManagedDataAccess.Client.OracleCommand)command);
        }
    }

    public class SqlServerOLEDBProvider: IDBObjectsProvider
	{
		public System.Data.IDbConnection GetDbConnection(String connString)
		{
			return new SqlConnection(connString);
		}

		public System.Data.IDbCommand GetDbCommand(String queryString, System.Data.IDbConnection connection)
		{
			SqlCommand cmd = new SqlCommand(queryString, (SqlConnection)connection);
			// A configured timeout of zero or less leaves the SqlCommand default in place.
			int queryTimeout = Jalnora.ReverseEngineering.Data.QueryProviders.SqlServerQueryProvider.getTimeoutConfig();
			if (queryTimeout > 0)
			{
				cmd.CommandTimeout = queryTimeout;
			}
			return cmd;
		}

		public System.Data.IDataAdapter GetDbDataAdapter(System.Data.IDbCommand command)
		{
			return new SqlDataAdapter((SqlCommand)command);
		}
	}

	/// <summary>
	/// The constructor resolves the client types, so creating a subclass throws DataException when
	/// no candidate assembly loads.
	/// </summary>
	public abstract class DBObjectsDynamicProvider: IDBObjectsProvider
	{
		public DBObjectsDynamicProvider()
		{
			// Calls the abstract DynProviders from the base constructor, before any subclass
			// constructor body runs, so overrides must not rely on subclass fields.
			LoadDynamicTypes();
		}

		private void LoadDynamicTypes()
		{
			bool found = false;
			StringCollection rejProv = new StringCollection();
			System.Reflection.Assembly asm;
			// Candidates are tried in order; the first whose assembly loads sets all three types
			// and stops the loop. With none loading, the message reads e.g. "None of the following
			// providers were found:\n - Npgsql\n".
			foreach (DynamicOLEDBProvider dynProv in DynProviders)
			{
				try
				{
					asm = System.Reflection.Assembly.Load(dynProv.DllName);
					connection = asm.GetType(dynProv.ConnectionTypeName);
					command = asm.GetType(dynProv.CommandTypeName);
					dataAdapter = asm.GetType(dynProv.DataAdapterTypeName);
					found = true;
					break;
				}
				catch
				{
					rejProv.Add(dynProv.DllName);					
				}
			}
			if (!found)
			{
				string names = "None of the following providers were found:\n";
				foreach (string rej in rejProv)
				{
					names += " - " + rej + "\n";
				}
				throw new System.Data.DataException(names);
			}
		}

		protected abstract DynamicOLEDBProviderCollection DynProviders { get; }

		public System.Data.IDbConnection GetDbConnection(String connString)
		{
			// Invokes the constructor taking a single string with the connection string.
			return (System.Data.IDbConnection)connection.GetConstructor(
				new Type[]{typeof(String)}).Invoke(new object[]{connString});
		}

		public System.Data.IDbCommand GetDbCommand(String queryString, System.Data.IDbConnection connection)
		{
			// this.connection is the resolved connection Type, used to pick the (string,
			// connection) constructor; the parameter named connection is the instance passed in.
			return (System.Data.IDbCommand)command.GetConstructor(
				new Type[]{typeof(String), this.connection}).Invoke(new object[]{queryString, connection});
		}

		public System.Data.IDataAdapter GetDbDataAdapter(System.Data.IDbCommand command)
		{
			// Uses the constructor whose single parameter is the resolved command type.
			return (System.Data.IDataAdapter)dataAdapter.GetConstructor(
				new Type[]{this.command}).Invoke(new object[]{command});
		}

		private System.Type connection;
		private System.Type command;
		private System.Type dataAdapter;

	}

	public class DynamicOLEDBProvider
	{
		public DynamicOLEDBProvider(string name, string connectionName, string commandName, string adapterName)
		{
			dllName = name;
			connectionTypeName = connectionName;
			commandTypeName = commandName;
			dataAdapterTypeName = adapterName;
		}

		public string DllName{ get { return dllName; } }
		public string ConnectionTypeName{ get { return connectionTypeName; } }
		public string CommandTypeName { get { return commandTypeName; } }
		public string DataAdapterTypeName{ get { return dataAdapterTypeName; } }

		private string dllName;
		private string connectionTypeName;
		private string commandTypeName;
		private string dataAdapterTypeName;

	}

	/// <summary>
	/// The public Add lets subclasses build lists with collection-initializer syntax.
	/// </summary>
	public class DynamicOLEDBProviderCollection : System.Collections.CollectionBase
	{
		public void Add(DynamicOLEDBProvider provider)
		{
			this.List.Add(provider);
		}

		public DynamicOLEDBProvider this[int index]
		{
			get
			{
				return (DynamicOLEDBProvider)this.List[index];
			}
			set
			{
				List[index] = value;
			}
		}
	}

	public class InformixOLEDBProvider : DBObjectsDynamicProvider
	{
		/// <summary>
		/// Builds a new one-entry list on each read; the base constructor reads it once.
		/// </summary>
		protected override DynamicOLEDBProviderCollection DynProviders
		{
			get 
			{ 
				return new DynamicOLEDBProviderCollection()
				{
					new DynamicOLEDBProvider("IBM.Data.Informix", "IBM.Data.Informix.IfxConnection", "IBM.Data.Informix.IfxCommand", "IBM.Data.Informix.IfxDataAdapter")
				};
			}
		}
	}

	public class PostgreSqlOLEDBProvider: DBObjectsDynamicProvider
	{
		protected override DynamicOLEDBProviderCollection DynProviders
		{
			get 
			{ 
				return new DynamicOLEDBProviderCollection()
				{
					new DynamicOLEDBProvider("Npgsql", "Npgsql.NpgsqlConnection", "Npgsql.NpgsqlCommand", "Npgsql.NpgsqlDataAdapter")
				};
			}
		}
	}
}
