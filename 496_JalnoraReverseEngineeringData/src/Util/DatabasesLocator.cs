/*
 * Lists database names on a server and server names for a DBMS, choosing an implementation per
 * DBMS by exact name and caching results in static tables shared by all instances. GetDatabases
 * and GetServers check that the configuration is loaded, consult the cache, and call the subclass
 * method only on a miss. Database lists are cached per DBMS, server and credentials; server lists
 * per DBMS.
 */
using System;
using System.Collections;
using Jalnora.ReverseEngineering.Config;
using Jalnora.ReverseEngineering.Data.Database;

namespace Jalnora.ReverseEngineering.Data.Util
{
	public abstract class DatabasesLocator
	{
		public DatabasesLocator(ConnectionInfo connInf)
		{
			connInfo = connInf;
		}

		protected abstract String[] GetDatabasesParticular();

		/// <summary>
		/// "SQL Server" and "MySQL" match exactly and case-sensitively; any other name gets a
		/// locator that returns an empty list.
		/// </summary>
		public static DatabasesLocator GetLocator(ConnectionInfo connInfo)
		{
			if (connInfo.ConnectionDBMS.Equals("SQL Server"))
			{
				return new SqlDatabasesLocator(connInfo);
			}
			else if (connInfo.ConnectionDBMS.Equals("MySQL"))
			{
				return new MySqlDatabasesLocator(connInfo);
			}
			else 
			{
				return new NullDatabasesLocator(connInfo);
			}
		}

		public String[] GetDatabases()
		{
            if (!Config.Config.AppLoaded)
            {
                return new string[0];
            }

            // The fields are joined without separators: "MySQL", "db1", "u" and "p" give the key
            // "MySQLdb1up".
            String key = connInfo.ConnectionDBMS + connInfo.Server + connInfo.Username + connInfo.Password;
            String[] databases = null;
			object cacheObj = databasesCache[key];
			if (cacheObj != null)
			{
				databases = (String[])cacheObj;
			}
			if (databases == null)
			{
				databases = GetDatabasesParticular();
				// Any non-null list is cached, including an empty one from a failed connection, so
				// later calls with the same key return it without reconnecting.
				if (databases != null)
				{
					databasesCache[key] = databases;
				}
			}
			if (databases == null)
			{
				databases = new String[0];
			}
			return databases;
		}

		protected ConnectionInfo connInfo;
		private static Hashtable databasesCache = new Hashtable();
	}

	public class MySqlDatabasesLocator: DatabasesLocator
	{
		public MySqlDatabasesLocator(ConnectionInfo connInf) : base (connInf)
		{
		}

		protected override String[] GetDatabasesParticular()
		{
			ArrayList dbs = new ArrayList();
			DBConnection conn = new DBConnection(connInfo, false);
            conn.Silent = true;
			// If Connect fails, an empty array is returned.
			if (conn.Connect())
			{
				DataTable databases = conn.ExecuteQuery("SHOW DATABASES");
				foreach (DataRow dbname in databases.Rows)
				{
					dbs.Add(dbname[0].ToString().Trim());
				}
				conn.Disconnect();
			    conn.Silent = false;
			}
			return (String[])dbs.ToArray(typeof(String));
		}

	}

	public class NullDatabasesLocator: DatabasesLocator
	{
		public NullDatabasesLocator(ConnectionInfo connInf) : base (connInf)
		{
		}

		protected override String[] GetDatabasesParticular()
		{
			return new String[0];
		}

	}

    public class NullServersLocator : ServersLocator
    {
        protected override String[] GetServersParticular()
        {
            return new String[0];
        }

    }

	public abstract class ServersLocator
	{

		protected abstract String[] GetServersParticular();

		/// <summary>
		/// Stores the DBMS in a static field that GetServers reads, so every instance uses the name
		/// from the most recent GetLocator call.
		/// </summary>
		public static ServersLocator GetLocator(String DBMS)
		{
			dbms = DBMS;
			if (DBMS.Equals("SQL Server"))
			{
				return new SqlServersLocator();
			}
			else
			{
				return new NullServersLocator();
			}
		}

		public String[] GetServers()
		{
            if (!Config.Config.AppLoaded)
            {
                return new string[0];
            }
            String key = dbms;
			String[] servers = null;
			object cacheObj = serversCache[key];
			if (cacheObj != null)
			{
				servers = (String[])cacheObj;
			}
			if (servers == null)
			{
				servers = GetServersParticular();
				// Only non-empty lists are cached, so an empty result is retried on the next call.
				if ((servers != null) && (servers.Length > 0))
				{
					serversCache[key] = servers;
				}
			}
			if (servers == null)
			{
				servers = new String[0];
			}
			return servers;
		}

		private static Hashtable serversCache = new Hashtable();
		private static String dbms;
	}

	public class SqlDatabasesLocator: DatabasesLocator
	{
		public SqlDatabasesLocator(ConnectionInfo connInf) : base (connInf)
		{
		}

		protected override String[] GetDatabasesParticular()
		{
			return GetDatabasesUsingSQL();
		}

		private String[] GetDatabasesUsingSQL()
		{
			ArrayList dbs = new ArrayList();
			connInfo.Database = "";
			DBConnection conn = new DBConnection(connInfo); // SQL Server's query provider, chosen by the DBMS (no DBConnection takes a provider)
            conn.Silent = true;
			if (conn.Connect())
			{
                // Falls back to sys.databases when the sysdatabases query returns no rows.
                DataTable databases = conn.ExecuteQuery("SELECT name FROM sysdatabases");
                if (databases.Rows.Count == 0)
                {
                    databases = conn.ExecuteQuery("SELECT name FROM sys.databases");
                }
				foreach (DataRow dbname in databases.Rows)
				{
					// Takes the first column by position; a row without columns gives "".
					dbs.Add(dbname[0].ToString().Trim());
				}
				conn.Disconnect();
                conn.Silent = false;
            }
			return (String[])dbs.ToArray(typeof(String));
		}
	}
}
