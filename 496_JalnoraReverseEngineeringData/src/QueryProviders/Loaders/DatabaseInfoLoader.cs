/*
 * Base class for DBMS-specific loaders that fill a DataSet with tables, views, attributes, keys
 * and indexes. GetLoader stores the connection info and query provider in static fields that every
 * loader shares, then picks a subclass by DBMS name. CreateDataTables prepares the seven named
 * tables that subclasses fill.
 */
using System;
using System.Data.Odbc;
using System.Data.OleDb;
using Jalnora.ReverseEngineering.Config;
using Jalnora.ReverseEngineering.Data.Database;
using Jalnora.ReverseEngineering.Data.Runtime;

namespace Jalnora.ReverseEngineering.Data.QueryProviders.Loaders
{
	/// <summary>
	/// Summary description for DatabaseInfoLoader.
	/// </summary>
	public abstract class DatabaseInfoLoader
	{
		protected DataSet              dataSet		= null;
		protected System.Data.IDbConnection   connection		= null;
		/// <summary>
		/// These are static, so a later GetLoader call replaces them for loaders already created.
		/// </summary>
		protected static ConnectionInfo connInfo= null;
		protected static QueryProvider queryProvider= null;

		/// <summary>
		/// Gets a DatabaseInfoLoader based on the DBMS name of the connection.
		/// </summary>
		/// <param name="connInf"></param>
		/// <param name="queryProv"></param>
		/// <returns></returns>
		public static DatabaseInfoLoader GetLoader(ConnectionInfo connInf, QueryProvider queryProv)
		{
			connInfo = connInf;
			queryProvider = queryProv;

			// Names are matched with case-sensitive Equals, and any name not listed yields null,
			// so callers must check the result.
			if (connInf.ConnectionDBMS.Equals("iSeries Native"))
			{				
				return new iSeriesDatabaseInfoLoader();
			}
            if (connInf.ConnectionDBMS.Equals("MySQL"))
            {
                return new MySqlDatabaseInfoLoader();
            }
            if (connInf.ConnectionDBMS.Equals("Access"))
			{				
				return new ADOXDatabaseInfoLoader();
			}
			if (connInf.ConnectionDBMS.Equals("Informix"))
			{				
				return new InformixDatabaseInfoLoader();
			}
													
			return null;
		}

		public abstract void LoadDBInformation(DataSet dSet);

		protected void CreateDataTables()
		{
			// Requires dataSet to be set first; subclasses look up these exact names when adding
			// rows.
			DataTable tblInfoTable = new DataTable("Tables");
			dataSet.Tables.Add(tblInfoTable);

			tblInfoTable = new DataTable("Views");
			dataSet.Tables.Add(tblInfoTable);

			tblInfoTable = new DataTable("Attributes");
			dataSet.Tables.Add(tblInfoTable);

			tblInfoTable = new DataTable("PrimaryKeys");
			dataSet.Tables.Add(tblInfoTable);

			tblInfoTable = new DataTable("ForeignKeys");
			dataSet.Tables.Add(tblInfoTable);

			tblInfoTable = new DataTable("Indexes");
			dataSet.Tables.Add(tblInfoTable);

			tblInfoTable = new DataTable("IndexColumns");
			dataSet.Tables.Add(tblInfoTable);
		}

	}
}
