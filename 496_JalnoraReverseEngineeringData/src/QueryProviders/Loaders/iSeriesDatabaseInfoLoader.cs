/*
 * Reads IBM i file metadata into a DataSet. LoadDBInformation chooses the library (userSchema),
 * opens one connection and caches bulk data in fields. Files, record formats and logical-file
 * access paths come from DSPFD outfiles written to QTEMP through QCMDEXC, and columns come from
 * QSYS2.SYSCOLUMNS. Once these are cached, it walks each physical file, and each logical file when
 * IncludeLogical is set, adding rows to Tables, Attributes, Indexes, IndexColumns and PrimaryKeys.
 * QTEMP belongs to the job, so each command and the SELECT that reads its outfile must share one
 * open connection.
 */
using System;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Collections;
using Jalnora.ReverseEngineering.Data.Database;
using Jalnora.ReverseEngineering.Data.Runtime;
using Jalnora.ReverseEngineering.Config;
using Logger = Jalnora.ReverseEngineering.Config.Logger;
using Jalnora.ReverseEngineering.Config.Util;

namespace Jalnora.ReverseEngineering.Data.QueryProviders.Loaders
{
	/// <summary>
	/// Summary description for iSeriesDatabaseInfoLoader.
	/// </summary>
	public class iSeriesDatabaseInfoLoader : DatabaseInfoLoader
	{

		/// <summary>
		/// Raw DSPFD rows (APFILE, APLIB) for physical files; logicalInfo holds the same for
		/// logical files and stays null unless IncludeLogical is set.
		/// </summary>
		private DataTable tablesInfo = null;
		private DataTable logicalInfo = null;
		/// <summary>
		/// Record formats keyed on column 0 (RFFILE), used to find each file's format name.
		/// </summary>
		private DataTable recordFormatsInfoTables = null;
		private DataTable recordFormatsInfoViews = null;

		/// <summary>
		/// Caches filled once per load and read for every file: attributes are keyed on TABLE_NAME
		/// and indexes on APBOF.
		/// </summary>
		private DataTable attributesInfo = null;
		private DataTable indexesInfo = null;
		/// <summary>
		/// Library used to qualify the DSPFD commands and to filter SYSCOLUMNS; "" means
		/// unqualified commands and no WHERE clause.
		/// </summary>
		private string userSchema = "";

		public iSeriesDatabaseInfoLoader()
		{
		}

		public override void LoadDBInformation(DataSet dSet)
		{
			this.dataSet = dSet;

            // With an ODBC data source the library is left empty; every other connection type or
            // mechanism uses connInfo.Database.
            if (connInfo.ConnectionType.Equals("ODBC") && connInfo.ODBCMechanism.Equals("Datasource"))
            {
                userSchema = "";
            }
            else
            {
                userSchema = connInfo.Database;
            }
			try
			{
				CreateDataTables();
				connection = queryProvider.GetDbConnection();
				connection.Open();

				// Order matters: all four caches must be filled before LoadInformation, which only
				// reads them.
				tablesInfo = GetTablesInfo("TablesInfo", "*PF");
				if (connInfo.IncludeLogical)
				{
					logicalInfo = GetTablesInfo("LogicalInfo", "*LF");
				}
				recordFormatsInfoTables = GetRecordFormats("*PF");

				this.attributesInfo = GetAttributesInfo();
				this.indexesInfo = GetIndexesInfo();

				// Physical files go to "Tables" with their format in TBLRCDFMT; logical files
				// below also go to "Tables", but with VIWRCDFMT.
				LoadInformation(tablesInfo,"Tables", this.recordFormatsInfoTables,"TBLRCDFMT");

				if (connInfo.IncludeLogical)
				{
					// Fetched here, after the physical files are loaded, because only logical
					// files need it.
					recordFormatsInfoViews = GetRecordFormats("*LF");
					LoadInformation(logicalInfo,"Tables", this.recordFormatsInfoViews,"VIWRCDFMT");
				}
				return;
			}
			catch(Exception ex)
			{                
				DBEventsHandler.Instance.SendError("Error loading database information", ex);	
			}
			finally
			{
				if (connection != null)
				{
					connection.Close();
				}
			}			
		}
		private void LoadInformation(DataTable info, string kind, DataTable recordFormatsInfo, string rcdFmt)
		{
			// Deduplicates by file name only, so a name repeated in info, even under another
			// library, is loaded once; rows CUST, CUST, ORD give two LoadTableOrView calls.
			ArrayList addedTables = new ArrayList();
			foreach (DataRow row in info.Rows)
			{
				string tblName = row["APFILE"].ToString().Trim();
				string tblSchema = row["APLIB"].ToString().Trim();
				if (!addedTables.Contains(tblName))
				{
					LoadTableOrView(tblName, tblSchema, recordFormatsInfo, rcdFmt);
					addedTables.Add(tblName);                    
				}

			}
		}

		private void LoadTableOrView(string tblName, string tblSchema, DataTable recordFormatsInfo, string rcdFmt)
		{
			DataTable tablesTable = dataSet.Tables["Tables"];
			DataRow tableRow = new DataRow();
			tableRow.AddColumn("TBLNAME", tblName);
			tableRow.AddColumn("TBLSCHEMA", tblSchema);
			// Uses the first record format found for this name; the lookup is expected to return
			// at least one row.
			DataRowCollection rfInfo = recordFormatsInfo.GetRowsByPK(tblName);
			tableRow.AddColumn(rcdFmt, rfInfo[0]["RFNAME"]);

			tablesTable.Rows.Add(tableRow);			
                                   
            if (Logger.Log.IsDebugEnabled)
            {
                Logger.Log.Debug("Reading table: " + tblName);
            }

			LoadAttributes(tblName);
			LoadKeysAndIndexes(tblName);
		}

		private void LoadAttributes(string tblName)			
		{
			DataTable attsTable = dataSet.Tables["Attributes"];
			// Every SYSCOLUMNS row whose TABLE_NAME equals tblName; with an empty userSchema this
			// includes same-named tables from all libraries.
			DataRowCollection attRows = attributesInfo.GetRowsByPK(tblName);

			foreach (DataRow attRow in attRows)
			{
				DataRow att = new DataRow();				
				// The schema written is userSchema, not the file's own library read in
				// LoadInformation.
				att.AddColumn("OBJSCHEMA", userSchema);
				att.AddColumn("OBJNAME", tblName);				
				att.AddColumn("ATTNAME", attRow["COLUMN_NAME"].ToString().Trim());
				att.AddColumn("ATTTYPE", attRow["DATA_TYPE"].ToString().Trim());
				att.AddColumn("ATTLENGTH", attRow["LENGTH"].ToString().Trim());
				att.AddColumn("ATTDSC", attRow["LONG_COMMENT"].ToString().Trim());
				// Copied as read from SYSCOLUMNS rather than mapped to YES/NO.
				att.AddColumn("ATTNULL", attRow["IS_NULLABLE"].ToString().Trim());
				att.AddColumn("ATTCOLHDG", attRow["COLUMN_HEADING"].ToString().Trim());
				att.AddColumn("ATTCOLTXT", attRow["COLUMN_TEXT"].ToString().Trim());
				att.AddColumn("ATTDECIMALS", attRow["NUMERIC_SCALE"].ToString().Trim());
				attsTable.Rows.Add(att);
                if (Logger.Log.IsDebugEnabled)
                {
                    Logger.Log.Debug("Reading attribute: " + attRow["COLUMN_NAME"].ToString().Trim());
                }
			}			
		}		
                
		private void LoadKeysAndIndexes(string tblName)
		{
			ArrayList loadedIdxs = new ArrayList();
			// First pass: rows whose APBOF, the key column of indexesInfo, equals this file.
			DataRowCollection attributesRows = indexesInfo.GetRowsByPK(tblName);
			LoadKeysAndIndexes(tblName,loadedIdxs, attributesRows);

			// The second pass runs only with logical files included and takes rows whose own
			// APFILE is tblName. loadedIdxs is shared, so an index seen in the first pass gets no
			// second Indexes row.
			if (connInfo.IncludeLogical)
			{
				attributesRows = indexesInfo.GetRowsByFilter("APFILE=" + tblName);
				LoadKeysAndIndexes(tblName,loadedIdxs, attributesRows);
			}
		}
		
		private void LoadKeysAndIndexes(string tblName, ArrayList loadedIdxs, DataRowCollection attributesRows)
		{
			DataTable pkTable = dataSet.Tables["PrimaryKeys"];			
			DataTable idxTable = dataSet.Tables["Indexes"];
			DataTable idxColumnsTable = dataSet.Tables["IndexColumns"];
			
			foreach (DataRow attRow in  attributesRows)
			{
				// Each row is one key field of an access path, and the index name is the file that
				// owns the path.
				string idxName = attRow["APFILE"].ToString().Trim();
				string idxUnique = attRow["APUNIQ"].ToString().Trim();

				// The first row of each index adds its Indexes row; later rows for the same index
				// only add columns.
				if (!loadedIdxs.Contains(idxName))
				{
					DataRow idxRow = new DataRow();
					idxRow.AddColumn("TBLSCHEMA", userSchema);
					idxRow.AddColumn("TBLNAME", tblName);
					idxRow.AddColumn("IDXNAME", idxName);
					idxRow.AddColumn("IDXUNIQUE", idxUnique);
					idxRow.AddColumn("IDXRCDFMT", attRow["APBOLF"].ToString().Trim());
					idxTable.Rows.Add(idxRow);                 
					loadedIdxs.Add(idxName);
                    if (Logger.Log.IsDebugEnabled)
                    {
                        Logger.Log.Debug("Reading index: " + idxName + ", Unique=" + idxUnique);
                    }          
				}
				
				// Every row adds an IndexColumns row, with APKSEQ as the order and APKEYN as the
				// position, both as read.
				string attKeyName = attRow["APKEYF"].ToString().Trim();
				DataRow idxColRow = new DataRow();
				idxColRow.AddColumn("TBLSCHEMA", userSchema);				
				idxColRow.AddColumn("TBLNAME", tblName);
				idxColRow.AddColumn("IDXNAME", idxName);
				idxColRow.AddColumn("ATTNAME", attKeyName);
				idxColRow.AddColumn("ATTORDER", attRow["APKSEQ"].ToString().Trim());			
				idxColRow.AddColumn("ATTPOS", attRow["APKEYN"].ToString().Trim());
				idxColumnsTable.Rows.Add(idxColRow);
				// A case-insensitive match on Y, U, P or S adds this key field to PrimaryKeys. For
				// example, an index on A and B with APUNIQ "U" gives one Indexes row, two
				// IndexColumns rows and two PrimaryKeys rows.
				if (StringUtil.EqualsIgnoreCase(idxUnique, "Y")||
					StringUtil.EqualsIgnoreCase(idxUnique, "U")||
					StringUtil.EqualsIgnoreCase(idxUnique, "P")|| //Primary key coming from SQL constraint on the table
					StringUtil.EqualsIgnoreCase(idxUnique, "S"))
				{
					DataRow pkRow = new DataRow();
					pkRow.AddColumn("TBLSCHEMA", userSchema);
					pkRow.AddColumn("TBLNAME", tblName);				
					pkRow.AddColumn("ATTNAME", attKeyName);
					pkTable.Rows.Add(pkRow);
                    if (Logger.Log.IsDebugEnabled)
                    {
                        Logger.Log.Debug(attKeyName + " is primary key");
                    }
				}				
			}
		}
			

		/// <summary>
		/// Executes the DSPFD command over the tables
		/// </summary>
		/// <returns>A table with one row per table and the APFILE, APLIB columns</returns>
		public DataTable GetTablesInfo(string kind, string attr)
		{
			try
			{
                if (Logger.Log.IsDebugEnabled)
				{
					Logger.Log.Debug("Loading iSeries tables");
				}
				DBEventsHandler.Instance.NotifyAboutObject("Loading iSeries tables...");
				
				string schema = userSchema;
				if (!schema.Equals(""))
				{
					schema = schema + "/";
				}
				// Writes the access-path description of each file with attribute attr (*PF or *LF)
				// to a QTEMP outfile, which the SELECT below reads on the same connection.
				string	DSPFDCmd = "DSPFD FILE(" + schema + "*ALL) TYPE(*ACCPTH) FILEATR(" + attr + ") OUTPUT(*OUTFILE) OUTFILE(QTEMP/GXTBLIFO)";
				if (ExecuteISeriesCommand(DSPFDCmd))
				{
					string sqlString = "SELECT APFILE, APLIB FROM QTEMP.GXTBLIFO";

					System.Data.IDbCommand dbCommand = queryProvider.GetDbCommand(sqlString,connection);
					System.Data.IDataReader r = dbCommand.ExecuteReader();
					DataTable info = new DataTable();
					info.FillWith(r);
					// Named after kind, "TablesInfo" or "LogicalInfo".
					info.TableName = kind;
					return info;
				}
			}
			catch(Exception ex)
			{
                // Errors are logged only when debug logging is on; the empty table returned below
                // then gives LoadInformation nothing to add.
                if (Logger.Log.IsDebugEnabled)
				{
					Logger.Log.Error("Error reading tables info", ex);
				}                
			}			
			// Also returned when ExecuteISeriesCommand reports failure.
			return new DataTable();
		}

        /// <summary>
        /// Executes the DSPFD command over the tables
        /// </summary>
        /// <returns>A table with one row per record format and the RFFILE, RFNAME columns</returns>
        public DataTable GetRecordFormats(String attr)
        {
            try
            {
                if (Logger.Log.IsDebugEnabled)
                {
                    Logger.Log.Debug("Loading iSeries record formats");
                }
                DBEventsHandler.Instance.NotifyAboutObject("Loading iSeries record formats...");

				string schema = userSchema;
				if (!schema.Equals(""))
				{
					schema = schema + "/";
				}
                String DSPFDCmd = "DSPFD FILE(" + schema + "*ALL) TYPE(*RCDFMT) OUTPUT(*OUTFILE) FILEATR(" + attr + ") OUTFILE(QTEMP/GXRCDFMT)";
                if (ExecuteISeriesCommand(DSPFDCmd))
                {
                    String sqlString = "SELECT RFFILE, RFNAME FROM QTEMP.GXRCDFMT";
                    System.Data.IDbCommand dbCommand = queryProvider.GetDbCommand(sqlString, connection);
                    System.Data.IDataReader r = dbCommand.ExecuteReader();
                    // Keyed on column 0, RFFILE, so LoadTableOrView can look formats up by file
                    // name.
                    DataTable info = new DataTable("RecordFormats", new int[1] { 0 });
                    info.FillWith(r);
                    return info;
                }
            }
            catch (Exception ex)
            {
            	if (Logger.Log.IsDebugEnabled)
				{
					Logger.Log.Error("Error reading record formats", ex);
				}                
            }
            return new DataTable();
        }
        
        /// <summary>
		/// Retrieves the records  of the QSYS2.SYSCOLUMNS table. This records contain the attributes belonging to the tables.
		/// </summary>
		/// <returns>A DataTable that contains the records</returns>
		public DataTable GetAttributesInfo()
		{
			try
			{
                if (Logger.Log.IsDebugEnabled)
				{
					Logger.Log.Debug("Loading iSeries attributes");
				}
				DBEventsHandler.Instance.NotifyAboutObject("Loading iSeries attributes...");

				string schema = userSchema;
				if (!schema.Equals(""))
				{
					// Quotes are doubled to embed the library as an SQL literal; for example, A'B
					// becomes 'A''B'.
					schema = " WHERE TABLE_SCHEMA='" + schema.Replace("'", "''") + "'";
				}
				string	query = "SELECT TABLE_NAME, COLUMN_NAME, DATA_TYPE, LENGTH, LONG_COMMENT, IS_NULLABLE";
				query += ", COLUMN_HEADING, COLUMN_TEXT, NUMERIC_SCALE FROM QSYS2.SYSCOLUMNS";
				query += schema;

				System.Data.IDbCommand dbCommand = queryProvider.GetDbCommand(query, connection);
				System.Data.IDataReader r = dbCommand.ExecuteReader();
				// Keyed on column 0, TABLE_NAME, which LoadAttributes looks up.
				DataTable info = new DataTable("AttributesInfo", new int[1] { 0 });
				info.FillWith(r);
				return info;
            }
            catch (Exception ex)
            {
            	if (Logger.Log.IsDebugEnabled)
				{
					Logger.Log.Error("Error reading attributes", ex);
				}  
            }
            return new DataTable();
        }

		/// <summary>
		/// Retrieves the records  of the PF indexes.
		/// </summary>
		/// <returns></returns>
		public DataTable GetIndexesInfo()
		{
            try
			{
                if (Logger.Log.IsDebugEnabled)
                {
                    Logger.Log.Debug("Loading iSeries indexes");
                }
                DBEventsHandler.Instance.NotifyAboutObject("Loading iSeries indexes...");
				
				string schema = userSchema;
				if (!schema.Equals(""))
				{
					schema = schema + "/";
				}				
				// Always uses FILEATR(*LF), so only logical-file access paths are read.
				string DSPFDCmd = "DSPFD FILE(" + schema + "*ALL) TYPE(*ACCPTH) FILEATR(*LF) OUTPUT(*OUTFILE) OUTFILE(QTEMP/GXIDXIFO)";
				if (ExecuteISeriesCommand(DSPFDCmd))
				{
					string sqlString = "SELECT APBOF, APFILE, APUNIQ, APBOLF, APKEYF, APKSEQ, APKEYN FROM QTEMP.GXIDXIFO";

					System.Data.IDbCommand dbCommand = queryProvider.GetDbCommand(sqlString,connection);
					System.Data.IDataReader r = dbCommand.ExecuteReader();
					// Keyed on column 0, APBOF, for the first lookup in LoadKeysAndIndexes.
					DataTable info = new DataTable("IndexesInfo", new int[1] { 0 });
					info.FillWith(r);
					return info;
				}
			}
			catch(Exception ex)
			{
                if (Logger.Log.IsDebugEnabled)
				{
					Logger.Log.Error("Error reading indexes", ex);
				}                
			}			
			return new DataTable();
		}

		private bool ExecuteISeriesCommand(string commandStr)
		{
			try 
			{
				// Length of the command before its quotes are doubled, which matches the text
				// QCMDEXC receives once the SQL literal is parsed.
				int length = commandStr.Length;
				string hexLen = null;
				// Builds the QCMDEXC length argument as a decimal literal with five decimals; for
				// example, 85 gives "0000000085.00000" and 120 gives "0000000120.00000".
				if (length >= 100)
				{
					hexLen = "0000000" + length.ToString() + ".00000";
				}
				else
				{
					hexLen = "00000000" + length.ToString() + ".00000";
				}

				// Embedded single quotes are doubled so the whole command stays one SQL string
				// literal.
				string CPYCommand = "CALL QSYS.QCMDEXC ('" + commandStr.Replace("'", "''") + "'," + hexLen + ")";
				System.Data.IDbCommand comm = queryProvider.GetDbCommand(CPYCommand, connection);
				comm.ExecuteNonQuery();
				return true;
			}
			catch(Exception ex)
			{
                if (Logger.Log.IsDebugEnabled)
				{
					Logger.Log.Error("Error executing command: " + commandStr, ex);
				}   
				// Callers treat false as no data and return an empty DataTable.
				return false;
			}			
		}

	}
}
