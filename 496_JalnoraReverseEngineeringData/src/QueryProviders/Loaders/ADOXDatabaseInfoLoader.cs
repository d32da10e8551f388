/*
 * Fills the seven metadata tables of a DataSet from an ADOX catalog opened on the query provider's
 * connection string. LoadDBInformation creates the empty tables and opens the catalog. It then
 * walks every catalog table not excluded by the query provider, sending views to LoadView and all
 * other entries to LoadTable. Both add a row and then gather columns; LoadTable also gathers keys
 * and indexes. Schema columns are always written as empty strings, and any failure stops the load
 * and is reported through DBEventsHandler rather than thrown.
 */
using System;
using Jalnora.ReverseEngineering.Config;
using Jalnora.ReverseEngineering.Config.Util;
using Jalnora.ReverseEngineering.Data.Database;
using Jalnora.ReverseEngineering.Data.Runtime;

namespace Jalnora.ReverseEngineering.Data.QueryProviders.Loaders
{
	/// <summary>
	/// Summary description for ADOXDatabaseInfoLoader.
	/// </summary>
	public class ADOXDatabaseInfoLoader : DatabaseInfoLoader
	{
		/// <summary>
		/// COM catalog created once per instance and released by CloseCatalog, so each instance
		/// serves a single load.
		/// </summary>
		private ADOX.CatalogClass catalog;

	    public ADOXDatabaseInfoLoader()
		{
			catalog = new ADOX.CatalogClass();		
		}

		public override void LoadDBInformation(DataSet dSet)
		{			
			// Stored in the inherited field because CreateDataTables and every Load method read
			// dataSet rather than a parameter.
			this.dataSet = dSet;

			try
		    {
				// Must run first, because the Load methods look tables up by name ("Tables",
				// "Views", "Attributes" and so on) and add rows to them.
				CreateDataTables();				
				OpenCatalog();
				LoadInformation();
				CloseCatalog();
				return;
			}
			catch(Exception ex)
			{
				DBEventsHandler.Instance.SendError("Error loading database information", ex);
			}
		}
		
		private void OpenCatalog()
		{
			// Binds the catalog to the database using the query provider that GetLoader stored in
			// a static field.
			catalog.let_ActiveConnection(queryProvider.GetConnectionString());
		}

		private void LoadInformation()
		{
			foreach(ADOX.Table currTable in catalog.Tables)
			{
				if (!queryProvider.IsExceptionName(currTable.Name))
				{
					string type = currTable.Type;
					// The comparison ignores case; every other type string goes through LoadTable.
					if (StringUtil.EqualsIgnoreCase("VIEW", type))
					{
						LoadView(currTable);
					}
					else
					{										
						LoadTable(currTable);						
					}					
				}
			}
		}


		/// <summary>
		/// Views get their own row plus column rows only; no keys or indexes are read for them.
		/// </summary>
		private void LoadView(ADOX.Table currTable)
		{
			DataTable info = dataSet.Tables["Views"];		
			DataRow tblRow = new DataRow();
			tblRow.AddColumn("VIEWNAME", currTable.Name);
			tblRow.AddColumn("VIEWSCHEMA", "");
			info.Rows.Add(tblRow);

			LoadAttributes(currTable);
		}


		private void LoadTable(ADOX.Table currTable)
		{
			DataTable info = dataSet.Tables["Tables"];		
			DataRow tblRow = new DataRow();
			tblRow.AddColumn("TBLNAME", currTable.Name);
			tblRow.AddColumn("TBLSCHEMA", "");
			info.Rows.Add(tblRow);
			
			
			LoadAttributes(currTable);
			LoadKeys(currTable);
			LoadIndexes(currTable);
		}

		private void LoadAttributes(ADOX.Table currTable)
		{
			foreach(ADOX.Column currAtt in currTable.Columns)
			{
				DataTable attInfo = dataSet.Tables["Attributes"];
				DataRow attRow = new DataRow();
				attRow.AddColumn("OBJSCHEMA", "");
				attRow.AddColumn("OBJNAME", currTable.Name);
				attRow.AddColumn("ATTNAME", currAtt.Name);
				attRow.AddColumn("ATTTYPE", currAtt.Type.ToString());
				attRow.AddColumn("ATTLENGTH", currAtt.DefinedSize.ToString());
				string atrDescription = "";
				try
				{
					// A missing property or a null value throws here, and the empty catch then
					// leaves the description as "".
					atrDescription = currAtt.Properties["Description"].Value.ToString();
				}
				catch{}
				attRow.AddColumn("ATTDSC", atrDescription);												
				// ATTNULL is "YES" only when the attributes value equals adColNullable; any other
				// value gives "NO".
				if (currAtt.Attributes==ADOX.ColumnAttributesEnum.adColNullable)
				{
					attRow.AddColumn("ATTNULL", "YES");
				}
				else
				{
					attRow.AddColumn("ATTNULL", "NO");
				}
				string autoInc = "False";
				try
				{
					// Same pattern: a failing lookup keeps the default "False", otherwise the
					// property value's text is stored.
					autoInc = currAtt.Properties["AutoIncrement"].Value.ToString();
				}
				catch{}
				attRow.AddColumn("ATTAUTONUM", autoInc);			
				attInfo.Rows.Add(attRow);
			}
		}
		
		private void LoadKeys(ADOX.Table currTable)
		{
			foreach(ADOX.Key currKey in currTable.Keys)
			{
				DataTable pkInfo = dataSet.Tables["PrimaryKeys"];
				DataTable fkInfo = dataSet.Tables["ForeignKeys"];
				// Keys of any other type add no rows.
				if (currKey.Type==ADOX.KeyTypeEnum.adKeyPrimary)//PK
				{
					foreach(ADOX.Column currAtt in currKey.Columns)
					{
						DataRow pkRow = new DataRow();
						pkRow.AddColumn("TBLSCHEMA", "");
						pkRow.AddColumn("TBLNAME", currTable.Name);
						pkRow.AddColumn("ATTNAME", currAtt.Name);
						pkInfo.Rows.Add(pkRow);
					}
				}
				else if (currKey.Type==ADOX.KeyTypeEnum.adKeyForeign)//Related
				{
					// Position of the current foreign-key column, used to pair it with the
					// primary-key column at the same position in the related table.
					int index = 0;
					foreach(ADOX.Column currAtt in currKey.Columns)
					{
						DataRow fkRow = new DataRow();
						fkRow.AddColumn("TBLSCHEMA", "");
						fkRow.AddColumn("TBLNAME", currTable.Name);
						fkRow.AddColumn("ATTNAME", currAtt.Name);
						fkRow.AddColumn("FKTBLNAME", currKey.RelatedTable);
						// For example, a two-column key passes index 0 and then 1, so its second
						// column is paired with the second primary-key column of RelatedTable.
						fkRow.AddColumn("FKATTNAME", GetKeyColumnName(currKey.RelatedTable, index++));
						fkRow.AddColumn("FKID", currKey.Name);
						fkInfo.Rows.Add(fkRow);
					}
				}
			}
		}

		/// <summary>
		/// Gets the column name with columnIndex index for the primary key in the table.
		/// </summary>
		/// <param name="tableName"></param>
		/// <param name="columnIndex"></param>
		/// <returns></returns>
		private string GetKeyColumnName(string tableName, int columnIndex)
		{
			// Scans the whole catalog for each foreign-key column, matching the name with
			// case-sensitive Equals. It returns the column at columnIndex of the first primary key
			// found, or "" when no table has that name or the table has no primary key.
			foreach(ADOX.Table currTable in catalog.Tables)
			{
				if (currTable.Name.Equals(tableName))
				{
					
					foreach(ADOX.Key currKey in currTable.Keys)
					{
						if (currKey.Type==ADOX.KeyTypeEnum.adKeyPrimary)//PK
						{
							return ((ADOX.Column)currKey.Columns[columnIndex]).Name;						
						}
					}
				}				
			}
			return "";
		}


		private void LoadIndexes(ADOX.Table currTable)
		{			
			foreach(ADOX.Index idx in currTable.Indexes)
			{
				// Index names are filtered by the same exception list as tables.
				if (!queryProvider.IsExceptionName(idx.Name))
				{
					DataTable idxInfo = dataSet.Tables["Indexes"];
					DataRow idxRow = new DataRow();
					idxRow.AddColumn("TBLSCHEMA", "");
					idxRow.AddColumn("TBLNAME", currTable.Name);
					idxRow.AddColumn("IDXNAME", idx.Name);
					// Written as the text of the boolean, for example "True".
					idxRow.AddColumn("IDXUNIQUE", idx.Unique.ToString());				
					idxInfo.Rows.Add(idxRow);

					DataTable idxColInfo = dataSet.Tables["IndexColumns"];				
					foreach (ADOX.Column currAtt in idx.Columns)
					{
						DataRow idxColRow = new DataRow();
						idxColRow.AddColumn("TBLSCHEMA", "");
						idxColRow.AddColumn("TBLNAME", currTable.Name);
						idxColRow.AddColumn("IDXNAME", idx.Name);
						idxColRow.AddColumn("ATTNAME", currAtt.Name);
						// Any sort order other than ascending is recorded as "Descending".
						if (currAtt.SortOrder == ADOX.SortOrderEnum.adSortAscending)
							idxColRow.AddColumn("ATTORDER", "Ascending");
						else
							idxColRow.AddColumn("ATTORDER", "Descending");
						idxColInfo.Rows.Add(idxColRow);
					}
				}
			}
		}
		


		private void CloseCatalog()
		{
			// Once the reference is dropped the instance has no catalog, so a second
			// LoadDBInformation on it would fail in OpenCatalog and be reported as an error.
			catalog=null;
		}	
	}
}
