/*
 * Fills a DataSet by running the query provider's seven metadata queries over one open connection
 * and adding each result as a named table. LoadDBInformation opens the connection and
 * LoadInformation runs the queries in a fixed order through LoadDBInfo. The connection is closed
 * whether or not the load succeeds. A failing query yields an empty table instead of stopping the
 * load; other failures are logged and sent to DBEventsHandler.
 */
using System;
using Jalnora.ReverseEngineering.Config;
using Logger = Jalnora.ReverseEngineering.Config.Logger;
using Jalnora.ReverseEngineering.Data.Database;
using Jalnora.ReverseEngineering.Data.Runtime;
using System.Collections;

namespace Jalnora.ReverseEngineering.Data.QueryProviders.Loaders
{
	/// <summary>
	/// Summary description for InformixDatabaseInfoLoader.
	/// </summary>
	public class InformixDatabaseInfoLoader : DatabaseInfoLoader
	{
		public InformixDatabaseInfoLoader()
		{
		}
		public override void LoadDBInformation(DataSet dSet)
		{			
			// Kept in the base field that LoadInformation adds tables to.
			this.dataSet = dSet;

			try
			{
				// Assigned before Open so the finally block can close it even if Open throws.
				connection = queryProvider.GetDbConnection();
				connection.Open();
				LoadInformation();
				return;
			}
			catch(Exception ex)
			{
                // Only one level is unwrapped: when an inner exception exists, it is logged and
                // reported in place of the outer one.
                if (ex.InnerException != null)
                {
                    ex = ex.InnerException;
                }
                Logger.Log.Error("ERROR",ex);

                DBEventsHandler.Instance.SendError("Error loading database information", ex);
			}
			finally{
				// Guards the case where GetDbConnection threw before a connection was assigned.
				if (connection != null)
				{
					connection.Close();					
				}
			}			
		}
		
		private void LoadInformation()
		{
			// CreateDataTables is not called here; each table comes from its query already
			// carrying the name the other loaders use.
			dataSet.Tables.Add(LoadDBInfo(queryProvider.GetTablesQuery(), "Tables"));
			dataSet.Tables.Add(LoadDBInfo(queryProvider.GetViewsQuery(), "Views"));			
			dataSet.Tables.Add(LoadDBInfo(queryProvider.GetAttributesQuery(), "Attributes"));			
			dataSet.Tables.Add(LoadDBInfo(queryProvider.GetPrimaryKeysQuery(), "PrimaryKeys"));			
			dataSet.Tables.Add(LoadDBInfo(queryProvider.GetForeignKeysQuery(), "ForeignKeys"));			
			dataSet.Tables.Add(LoadDBInfo(queryProvider.GetIndexesQuery(), "Indexes"));			
			dataSet.Tables.Add(LoadDBInfo(queryProvider.GetIndexAttributesQuery(), "IndexColumns"));			
		}
		
		private void LoadForeignKeys()
		{
			DataTable DBForeignKeysInfo = LoadDBInfo(queryProvider.GetForeignKeysQuery(), "ForeignKeysInfo");
            
			Hashtable fkDictionary = new Hashtable();
			string currTableName = "";
			foreach(DataRow fkRow in DBForeignKeysInfo.Rows)
			{
				string tblName = fkRow["TBLNAME"].ToString().Trim();
				string attName = fkRow["ATTNAME"].ToString().Trim();

				if (!tblName.Equals(currTableName))
				{
					currTableName = tblName;				
					fkDictionary.Add(currTableName, new ArrayList());
					((ArrayList)fkDictionary[tblName]).Add(attName);
				}
				else
				{
					if (!((ArrayList)fkDictionary[tblName]).Contains(attName))
						((ArrayList)fkDictionary[tblName]).Add(attName);
				}
			}
            

			DataTable DBForeignKeyInfo = new DataTable("ForeignKeys");		
            
            System.Collections.IDictionaryEnumerator en = fkDictionary.GetEnumerator();
			int index = 0;
			while (en.MoveNext())
			{
				currTableName = en.Key.ToString();
				ArrayList attributes = (ArrayList)en.Value;

				index++;
				for(int i=0; i<attributes.Count; i++)
				{
					string currAtt = attributes[i].ToString();
					DataRowCollection references = DBForeignKeysInfo.GetRowsByFilter("TBLNAME=" + currTableName + ";ATTNAME=" + currAtt);
					DataRow referenceRow = null;
					if (references.Count > 1)
					{
						referenceRow = references[i];
					}
					else{
						referenceRow = references[0];
					}
	
					DataRow dbFKRow = new DataRow();
					dbFKRow.AddColumn("TBLSCHEMA", referenceRow["TBLSCHEMA"].ToString());						
					dbFKRow.AddColumn("TBLNAME", currTableName);
					dbFKRow.AddColumn("ATTNAME", currAtt);
					dbFKRow.AddColumn("FKTBLSCHEMA", referenceRow["FKTBLSCHEMA"].ToString());
					dbFKRow.AddColumn("FKTBLNAME", referenceRow["FKTBLNAME"].ToString());						
					dbFKRow.AddColumn("FKATTNAME", referenceRow["FKATTNAME"].ToString());
					dbFKRow.AddColumn("FKID", "I00" + index.ToString());
					DBForeignKeyInfo.Rows.Add(dbFKRow);						
				}
			}

		
			dataSet.Tables.Add(DBForeignKeyInfo);		
		}

		private DataTable LoadDBInfo(string sqlQuery, string tableName)
		{
			try
			{
				// Runs on the connection opened in LoadDBInformation, so this must only be called
				// while that connection is open.
				System.Data.IDbCommand dbCommand = queryProvider.GetDbCommand(sqlQuery,connection);
				System.Data.IDataReader r = dbCommand.ExecuteReader();
				// FillWith reads the reader's rows into the table, and the name is set afterwards.
				DataTable info = new DataTable();
				info.FillWith(r);
				info.TableName = tableName;
				return info;
			}
			catch{}
			// Any error in the query or the read is swallowed, and this fallback table gets no
			// TableName.
			return new DataTable();
		}
	}
}
