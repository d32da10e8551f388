/*
 * Builds eight tables with Oracle-dialect DDL, one public method per table, and for three of them
 * adds a secondary index afterwards. Each method follows one path: try CREATE TABLE, and if that
 * throws, try DROP TABLE, then DROP VIEW, then DROP FUNCTION on the same name, stopping at the
 * first that succeeds, then run the identical CREATE TABLE again. Every statement is sent through
 * the shared RGZ command field on the dsDefault data store, and every object name is prefixed with
 * GXflowDBSchemaPrefix. No method calls another and no DDL here refers to another table, so their
 * relative order does not matter to these statements. Failures of the final CREATE, or of the
 * index recovery steps, are not caught here and reach the caller.
 */
namespace GXflow.Programs {
			using GeneXus.Data.ADO;
			using GeneXus.Utils;
			using GeneXus.Reorg;
			using GeneXus.Data;
			using GeneXus.Metadata;
	public partial class reorg : GeneXus.Reorg.GXReorganization
	{
		/// <summary>
		/// Creates WFPIComments, keyed by a single NUMERIC(10) id (up to ten digits, so at most
		/// 9999999999), with one non-null NCLOB column for text longer than a fixed-width column
		/// would hold.
		/// </summary>
		public void CreateWFPIComments( )
		{
			// Declared outside the try so the catch chain can reuse it for each fallback
			// statement; it always holds the last statement built.
			string cVar;
			cVar = "";
			// Construction, execution and Drop of the first attempt all sit in one try, so a
			// failure in any of them leads into the drop chain below.
			try
			{
				// Creating table WFPIComments
				cVar = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFPIComments (WFPICommId NUMERIC(10) NOT NULL , WFPIComm NCLOB NOT NULL , PRIMARY KEY(WFPICommId))  " ;
				// The statement text is built by plain concatenation; the prefix is joined to the
				// table name with nothing in between, so any schema separator must already be part
				// of GXflowDBSchemaPrefix.
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				// An ErrorMask constant is set on every command before it executes; most steps
				// here use the table-already-exists mask.
				RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
				RGZ.ExecuteStmt();
				// Drop is called on each command once it has run, before RGZ is reassigned to the
				// next statement; the same pairing repeats for every statement in this file.
				RGZ.Drop() ;
			}
			catch
			{
				// Drop registry if table exist in another type
				try
				{
					// First fallback: if this DROP TABLE succeeds, the view and function drops are
					// skipped. When WFPIComments already exists as a table, the first CREATE
					// fails, this drop succeeds, and the recreate below builds an empty table, so
					// any rows it held are gone.
					cVar = " DROP TABLE " + GXflowDBSchemaPrefix + "WFPIComments " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
				}
				catch
				{
					try
					{
						// Reached only when DROP TABLE threw, for example because the name belongs
						// to a view rather than a table.
						cVar = " DROP VIEW " + GXflowDBSchemaPrefix + "WFPIComments CASCADE CONSTRAINTS " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
						RGZ.ExecuteStmt();
						RGZ.Drop() ;
					}
					catch
					{
						try
						{
							// Last fallback, tried only when both the table and view drops threw;
							// this step uses the function-does-not-exist mask instead of the table
							// one, and its failure is swallowed by the empty catch.
							cVar = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFPIComments CASCADE CONSTRAINTS " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_FUNCTION_DOES_NOT_EXIST;
							RGZ.ExecuteStmt();
							RGZ.Drop() ;
						}
						catch
						{
						}
					}
				}
				// Runs whether or not any drop succeeded, since every drop failure above is
				// swallowed; if the name is still taken or the CREATE fails again, the exception
				// is not caught and leaves the method.
				cVar = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFPIComments (WFPICommId NUMERIC(10) NOT NULL , WFPIComm NCLOB NOT NULL , PRIMARY KEY(WFPICommId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
		}

		/// <summary>
		/// Creates WFPasswords with a two-column key of the NVARCHAR2(100) user code and the
		/// fixed-width NCHAR(100) column, so one user can hold many rows as long as that second
		/// value differs; every row also needs a non-null DATE.
		/// </summary>
		public void CreateWFPasswords( )
		{
			string cVar;
			cVar = "";
			try
			{
				// Creating table WFPasswords
				cVar = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFPasswords (WFUsrCod NVARCHAR2(100) NOT NULL , WFUsrOldEncPwd NCHAR(100) NOT NULL , WFUsrPwdDate DATE NOT NULL , PRIMARY KEY(WFUsrCod, WFUsrOldEncPwd))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
			catch
			{
				// Drop registry if table exist in another type
				try
				{
					cVar = " DROP TABLE " + GXflowDBSchemaPrefix + "WFPasswords " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
				}
				catch
				{
					try
					{
						cVar = " DROP VIEW " + GXflowDBSchemaPrefix + "WFPasswords CASCADE CONSTRAINTS " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
						RGZ.ExecuteStmt();
						RGZ.Drop() ;
					}
					catch
					{
						try
						{
							cVar = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFPasswords CASCADE CONSTRAINTS " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_FUNCTION_DOES_NOT_EXIST;
							RGZ.ExecuteStmt();
							RGZ.Drop() ;
						}
						catch
						{
						}
					}
				}
				// The DDL is repeated verbatim from the first attempt; any column change must be
				// made in both strings, or the resulting table will differ depending on which path
				// ran.
				cVar = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFPasswords (WFUsrCod NVARCHAR2(100) NOT NULL , WFUsrOldEncPwd NCHAR(100) NOT NULL , WFUsrPwdDate DATE NOT NULL , PRIMARY KEY(WFUsrCod, WFUsrOldEncPwd))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
		}

		/// <summary>
		/// Creates WFOptionals with only key columns, a NUMERIC(10) id and a NUMERIC(4) code (at
		/// most 9999), so each pair can be stored once and nothing else is recorded per pair.
		/// </summary>
		public void CreateWFOptionals( )
		{
			string cVar;
			cVar = "";
			try
			{
				// Creating table WFOptionals
				cVar = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFOptionals (WFOptNetItemId NUMERIC(10) NOT NULL , WFOptNSTaskCod NUMERIC(4) NOT NULL , PRIMARY KEY(WFOptNetItemId, WFOptNSTaskCod))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
			catch
			{
				// Drop registry if table exist in another type
				try
				{
					cVar = " DROP TABLE " + GXflowDBSchemaPrefix + "WFOptionals " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
				}
				catch
				{
					try
					{
						cVar = " DROP VIEW " + GXflowDBSchemaPrefix + "WFOptionals CASCADE CONSTRAINTS " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
						RGZ.ExecuteStmt();
						RGZ.Drop() ;
					}
					catch
					{
						try
						{
							cVar = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFOptionals CASCADE CONSTRAINTS " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_FUNCTION_DOES_NOT_EXIST;
							RGZ.ExecuteStmt();
							RGZ.Drop() ;
						}
						catch
						{
						}
					}
				}
				cVar = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFOptionals (WFOptNetItemId NUMERIC(10) NOT NULL , WFOptNSTaskCod NUMERIC(4) NOT NULL , PRIMARY KEY(WFOptNetItemId, WFOptNSTaskCod))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
		}

		/// <summary>
		/// Creates WFOAV keyed on three NCHAR(100) columns with one non-null NCLOB value per key
		/// triple; two rows may share the first two key values as long as the third differs. Being
		/// NCHAR, key values are blank-padded to 100 characters in storage.
		/// </summary>
		public void CreateWFOAV( )
		{
			string cVar;
			cVar = "";
			try
			{
				// Creating table WFOAV
				cVar = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFOAV (WFObjId NCHAR(100) NOT NULL , WFObjCtxId NCHAR(100) NOT NULL , WFObjAttId NCHAR(100) NOT NULL , WFObjAttVal NCLOB NOT NULL , PRIMARY KEY(WFObjId, WFObjCtxId, WFObjAttId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
			catch
			{
				// Drop registry if table exist in another type
				try
				{
					// Clearing the name this way discards the contents of an existing WFOAV table;
					// the recreated table starts empty.
					cVar = " DROP TABLE " + GXflowDBSchemaPrefix + "WFOAV " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
				}
				catch
				{
					try
					{
						cVar = " DROP VIEW " + GXflowDBSchemaPrefix + "WFOAV CASCADE CONSTRAINTS " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
						RGZ.ExecuteStmt();
						RGZ.Drop() ;
					}
					catch
					{
						try
						{
							cVar = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFOAV CASCADE CONSTRAINTS " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_FUNCTION_DOES_NOT_EXIST;
							RGZ.ExecuteStmt();
							RGZ.Drop() ;
						}
						catch
						{
						}
					}
				}
				cVar = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFOAV (WFObjId NCHAR(100) NOT NULL , WFObjCtxId NCHAR(100) NOT NULL , WFObjAttId NCHAR(100) NOT NULL , WFObjAttVal NCLOB NOT NULL , PRIMARY KEY(WFObjId, WFObjCtxId, WFObjAttId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
		}

		/// <summary>
		/// Creates WFNumerator keyed by a three-character NCHAR code. Of its three numeric columns
		/// only the NUMERIC(6) one is declared NOT NULL; the NUMERIC(4) and NUMERIC(10) columns may
		/// be left null.
		/// </summary>
		public void CreateWFNumerator( )
		{
			string cVar;
			cVar = "";
			try
			{
				// Creating table WFNumerator
				cVar = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFNumerator (WFNumCod NCHAR(3) NOT NULL , WFNum4LastAssig NUMERIC(4) , WFNum10LastAssig NUMERIC(10) , WFNumRoleLastAssig NUMERIC(6) NOT NULL , PRIMARY KEY(WFNumCod))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
			catch
			{
				// Drop registry if table exist in another type
				try
				{
					cVar = " DROP TABLE " + GXflowDBSchemaPrefix + "WFNumerator " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
				}
				catch
				{
					try
					{
						// Example: if WFNumerator exists as a view, CREATE TABLE and DROP TABLE
						// both throw, this DROP VIEW succeeds, the function drop is skipped, and
						// the CREATE below runs against a free name.
						cVar = " DROP VIEW " + GXflowDBSchemaPrefix + "WFNumerator CASCADE CONSTRAINTS " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
						RGZ.ExecuteStmt();
						RGZ.Drop() ;
					}
					catch
					{
						try
						{
							cVar = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFNumerator CASCADE CONSTRAINTS " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_FUNCTION_DOES_NOT_EXIST;
							RGZ.ExecuteStmt();
							RGZ.Drop() ;
						}
						catch
						{
						}
					}
				}
				cVar = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFNumerator (WFNumCod NCHAR(3) NOT NULL , WFNum4LastAssig NUMERIC(4) , WFNum10LastAssig NUMERIC(10) , WFNumRoleLastAssig NUMERIC(6) NOT NULL , PRIMARY KEY(WFNumCod))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
		}

		/// <summary>
		/// Creates WFNotTpl1 keyed on a NUMERIC(4) id plus an NCHAR(100) id, so one NUMERIC(4)
		/// value can pair with many second ids; the one- and two-character NCHAR columns are
		/// fixed-width and required.
		/// </summary>
		public void CreateWFNotTpl1( )
		{
			string cVar;
			cVar = "";
			try
			{
				// Creating table WFNotTpl1
				cVar = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFNotTpl1 (WFNotTplId NUMERIC(4) NOT NULL , WFNotTplRcpId NCHAR(100) NOT NULL , WFNotTplRcpType NCHAR(1) NOT NULL , WFNotTplRcpPos NCHAR(2) NOT NULL , PRIMARY KEY(WFNotTplId, WFNotTplRcpId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
			catch
			{
				// Drop registry if table exist in another type
				try
				{
					cVar = " DROP TABLE " + GXflowDBSchemaPrefix + "WFNotTpl1 " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
				}
				catch
				{
					try
					{
						cVar = " DROP VIEW " + GXflowDBSchemaPrefix + "WFNotTpl1 CASCADE CONSTRAINTS " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
						RGZ.ExecuteStmt();
						RGZ.Drop() ;
					}
					catch
					{
						try
						{
							cVar = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFNotTpl1 CASCADE CONSTRAINTS " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_FUNCTION_DOES_NOT_EXIST;
							RGZ.ExecuteStmt();
							RGZ.Drop() ;
						}
						catch
						{
						}
					}
				}
				cVar = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFNotTpl1 (WFNotTplId NUMERIC(4) NOT NULL , WFNotTplRcpId NCHAR(100) NOT NULL , WFNotTplRcpType NCHAR(1) NOT NULL , WFNotTplRcpPos NCHAR(2) NOT NULL , PRIMARY KEY(WFNotTplId, WFNotTplRcpId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
		}

		/// <summary>
		/// Creates WFNotTpl keyed by a NUMERIC(4) id, with two NCLOB columns and an NCHAR(255)
		/// column, then adds an index on WFParNotTplId in a second try block. WFParNotTplId is the
		/// only nullable column and has the same NUMERIC(4) width as the key, but the DDL declares
		/// no foreign key between them.
		/// </summary>
		public void CreateWFNotTpl( )
		{
			string cVar;
			cVar = "";
			try
			{
				// Creating table WFNotTpl
				cVar = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFNotTpl (WFNotTplId NUMERIC(4) NOT NULL , WFNotTplName NVARCHAR2(100) NOT NULL , WFNotTplDsc NCLOB NOT NULL , WFNotTplSub NCHAR(255) NOT NULL , WFNotTplBody NCLOB NOT NULL , WFParNotTplId NUMERIC(4) , PRIMARY KEY(WFNotTplId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
			catch
			{
				// Drop registry if table exist in another type
				try
				{
					cVar = " DROP TABLE " + GXflowDBSchemaPrefix + "WFNotTpl " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
				}
				catch
				{
					try
					{
						cVar = " DROP VIEW " + GXflowDBSchemaPrefix + "WFNotTpl CASCADE CONSTRAINTS " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
						RGZ.ExecuteStmt();
						RGZ.Drop() ;
					}
					catch
					{
						try
						{
							cVar = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFNotTpl CASCADE CONSTRAINTS " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_FUNCTION_DOES_NOT_EXIST;
							RGZ.ExecuteStmt();
							RGZ.Drop() ;
						}
						catch
						{
						}
					}
				}
				cVar = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFNotTpl (WFNotTplId NUMERIC(4) NOT NULL , WFNotTplName NVARCHAR2(100) NOT NULL , WFNotTplDsc NCLOB NOT NULL , WFNotTplSub NCHAR(255) NOT NULL , WFNotTplBody NCLOB NOT NULL , WFParNotTplId NUMERIC(4) , PRIMARY KEY(WFNotTplId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
			// The index step is reached only if the table block ended without an exception
			// escaping, since an uncaught failure there ends the method first.
			try
			{
				// Both the index name and the table it is built on take the prefix.
				cVar = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFNOTTPL1 ON " + GXflowDBSchemaPrefix + "WFNotTpl (WFParNotTplId ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
			catch
			{
				// If CREATE INDEX throws, the index is dropped and created again. Neither
				// statement in this catch is wrapped in a try, so a failing DROP or CREATE here
				// propagates to the caller and, if the DROP fails, the second CREATE is not
				// attempted.
				cVar = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFNOTTPL1 " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_FUNCTION_DOES_NOT_EXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
				cVar = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFNOTTPL1 ON " + GXflowDBSchemaPrefix + "WFNotTpl (WFParNotTplId ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
		}

		/// <summary>
		/// Creates WFNotifications with a three-part key of an NCHAR(40) id and two NUMERIC(2)
		/// codes (up to two digits each), plus a required NUMERIC(4) template id that then gets its
		/// own index.
		/// </summary>
		public void CreateWFNotifications( )
		{
			string cVar;
			cVar = "";
			try
			{
				// Creating table WFNotifications
				cVar = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFNotifications (WFNotObjId NCHAR(40) NOT NULL , WFNotObjType NUMERIC(2) NOT NULL , WFNotTrigger NUMERIC(2) NOT NULL , WFNotTplId NUMERIC(4) NOT NULL , PRIMARY KEY(WFNotObjId, WFNotObjType, WFNotTrigger))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
			catch
			{
				// Drop registry if table exist in another type
				try
				{
					cVar = " DROP TABLE " + GXflowDBSchemaPrefix + "WFNotifications " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
				}
				catch
				{
					try
					{
						cVar = " DROP VIEW " + GXflowDBSchemaPrefix + "WFNotifications CASCADE CONSTRAINTS " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
						RGZ.ExecuteStmt();
						RGZ.Drop() ;
					}
					catch
					{
						try
						{
							cVar = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFNotifications CASCADE CONSTRAINTS " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_FUNCTION_DOES_NOT_EXIST;
							RGZ.ExecuteStmt();
							RGZ.Drop() ;
						}
						catch
						{
						}
					}
				}
				cVar = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFNotifications (WFNotObjId NCHAR(40) NOT NULL , WFNotObjType NUMERIC(2) NOT NULL , WFNotTrigger NUMERIC(2) NOT NULL , WFNotTplId NUMERIC(4) NOT NULL , PRIMARY KEY(WFNotObjId, WFNotObjType, WFNotTrigger))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
			// Same create, or drop-and-recreate, pattern as the WFNotTpl index, here on
			// WFNotTplId, the one column outside the primary key.
			try
			{
				cVar = " CREATE INDEX " + GXflowDBSchemaPrefix + "ITWFNOTIFICATIONS1 ON " + GXflowDBSchemaPrefix + "WFNotifications (WFNotTplId ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
			catch
			{
				cVar = " DROP INDEX " + GXflowDBSchemaPrefix + "ITWFNOTIFICATIONS1 " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_FUNCTION_DOES_NOT_EXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
				cVar = " CREATE INDEX " + GXflowDBSchemaPrefix + "ITWFNOTIFICATIONS1 ON " + GXflowDBSchemaPrefix + "WFNotifications (WFNotTplId ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
		}

		/// <summary>
		/// Creates WFNewL1 keyed on an NCHAR(40) id plus an NCHAR(3) code, with one non-null
		/// NCHAR(100) text per pair, then indexes the NCHAR(3) column alone.
		/// </summary>
		public void CreateWFNewL1( )
		{
			string cVar;
			cVar = "";
			try
			{
				// Creating table WFNewL1
				cVar = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFNewL1 (WFLblId NCHAR(40) NOT NULL , WFLngId NCHAR(3) NOT NULL , WFLblTxt NCHAR(100) NOT NULL , PRIMARY KEY(WFLblId, WFLngId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
			catch
			{
				// Drop registry if table exist in another type
				try
				{
					cVar = " DROP TABLE " + GXflowDBSchemaPrefix + "WFNewL1 " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
				}
				catch
				{
					try
					{
						cVar = " DROP VIEW " + GXflowDBSchemaPrefix + "WFNewL1 CASCADE CONSTRAINTS " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
						RGZ.ExecuteStmt();
						RGZ.Drop() ;
					}
					catch
					{
						try
						{
							cVar = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFNewL1 CASCADE CONSTRAINTS " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_FUNCTION_DOES_NOT_EXIST;
							RGZ.ExecuteStmt();
							RGZ.Drop() ;
						}
						catch
						{
						}
					}
				}
				cVar = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFNewL1 (WFLblId NCHAR(40) NOT NULL , WFLngId NCHAR(3) NOT NULL , WFLblTxt NCHAR(100) NOT NULL , PRIMARY KEY(WFLblId, WFLngId))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
			// Indexes WFLngId by itself; the primary key on (WFLblId, WFLngId) leads with the
			// other column.
			try
			{
				cVar = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFNEWLABELS11 ON " + GXflowDBSchemaPrefix + "WFNewL1 (WFLngId ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
			catch
			{
				// Same unguarded drop-then-create recovery as the other two index steps, so a
				// failure here also reaches the caller.
				cVar = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFNEWLABELS11 " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_FUNCTION_DOES_NOT_EXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
				cVar = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFNEWLABELS11 ON " + GXflowDBSchemaPrefix + "WFNewL1 (WFLngId ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cVar, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ReorgExceptionTypes._ERRORMASK_TABLE_ALREADY_EXISTS;
				RGZ.ExecuteStmt();
				RGZ.Drop() ;
			}
		}

	}

}
