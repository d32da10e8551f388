/*
 * Creates workflow tables and their secondary indexes as part of a GXReorganization, and can print
 * a row count for each of a fixed list of tables. Each Create method builds SQL text that puts
 * GXflowDBSchemaPrefix in front of table and index names. It runs the text through a new GxCommand
 * held in the shared RGZ field on the dsDefault data store, then calls Drop on that command. Where
 * a table has an index, the index statement runs only after the table statement has finished. When
 * a create throws, the method drops the object and creates it again. TablesCount instead works
 * through numbered cursors on pr_default.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Reorg;
using GeneXus.Utils;
using System;

namespace GXflow.Programs
{
	public partial class reorg : GXReorganization
	{
		/// <summary>
		/// Creates WFTaskApp, then index ITWFTASKAPP1 on WFAppUID. The key spans process id, task
		/// code, platform and type. Two rows that differ only in WFTaskAppType are allowed, but two
		/// that match in all four key columns are not.
		/// </summary>
		public void CreateWFTaskApp( )
		{
			// Reused for every statement in the method, so at any point it holds only the most
			// recently built SQL text.
			string sUpdateCmd;
			try
			{
				// The prefix is joined with no separator: a prefix of "wf." gives " CREATE TABLE
				// wf.WFTaskApp (", while "wf" would give "wfWFTaskApp". Any dot or separator must
				// therefore be part of the prefix itself.
				sUpdateCmd = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFTaskApp (WFPrcId SMALLINT NOT NULL , WFTaskCod SMALLINT NOT NULL , WFTaskAppPlatform CHAR(1) NOT NULL , WFTaskAppType CHAR(1) NOT NULL , WFAppUID CHAR(40) NOT NULL , PRIMARY KEY(WFPrcId, WFTaskCod, WFTaskAppPlatform, WFTaskAppType)) IN testpg16  ";
				// A fresh GxCommand is built on the default data store's connection for each
				// statement, replacing the previous RGZ instance, so no command object is shared
				// between two statements.
				RGZ = new GxCommand( dsDefault.Db, sUpdateCmd, dsDefault, 0, true, false, null );
				// Create statements run with GX_NOMASK plus GX_MASKLOOPLOCK. The drop statements
				// in the catch blocks use GX_MASKDUPKEY in place of GX_NOMASK, so creates and
				// drops run under different error masks.
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				// If this throws, the Drop on the next line is skipped and control moves straight
				// to the catch.
				RGZ.ExecuteStmt();
				// Releases the command only after a successful execute, before RGZ is pointed at
				// anything else.
				RGZ.Drop();
			}
			catch ( Exception ex )
			{
				// Any exception from the create lands here. The table is dropped, which discards
				// its rows if it existed, and is then created from the same text. The recreate is
				// not wrapped in a try, so a second failure leaves the method and the index step
				// below never runs.
				sUpdateCmd = " DROP TABLE " + GXflowDBSchemaPrefix + "WFTaskApp ";
				RGZ = new GxCommand( dsDefault.Db, sUpdateCmd, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// Rebuilt inline rather than reused from the try block. A change to the column
				// list or key must be made in both places, or the two paths create different
				// tables.
				sUpdateCmd = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFTaskApp (WFPrcId SMALLINT NOT NULL , WFTaskCod SMALLINT NOT NULL , WFTaskAppPlatform CHAR(1) NOT NULL , WFTaskAppType CHAR(1) NOT NULL , WFAppUID CHAR(40) NOT NULL , PRIMARY KEY(WFPrcId, WFTaskCod, WFTaskAppPlatform, WFTaskAppType)) IN testpg16  ";
				RGZ = new GxCommand( dsDefault.Db, sUpdateCmd, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Has its own try, so an index failure only touches the index and never reaches the
			// table drop above. The table must already exist here, because the index is declared
			// on it.
			try
			{
				{
					// The prefix is applied to both the index name and the table name. With "wf."
					// this reads "CREATE INDEX wf.ITWFTASKAPP1 ON wf.WFTaskApp (WFAppUID )".
					sUpdateCmd = " CREATE INDEX " + GXflowDBSchemaPrefix + "ITWFTASKAPP1 ON " + GXflowDBSchemaPrefix + "WFTaskApp (WFAppUID ) ";
					RGZ = new GxCommand( dsDefault.Db, sUpdateCmd, dsDefault, 0, true, false, null );
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				return ;
			}
			catch ( Exception ex )
			{
				// Recovery for the index only: it drops ITWFTASKAPP1 by its prefixed name and
				// recreates it, leaving the table and its rows in place. A failure of the recreate
				// propagates to the caller.
				sUpdateCmd = " DROP INDEX " + GXflowDBSchemaPrefix + "ITWFTASKAPP1 ";
				RGZ = new GxCommand( dsDefault.Db, sUpdateCmd, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// Must stay identical to the CREATE INDEX text in the try block.
				sUpdateCmd = " CREATE INDEX " + GXflowDBSchemaPrefix + "ITWFTASKAPP1 ON " + GXflowDBSchemaPrefix + "WFTaskApp (WFAppUID ) ";
				RGZ = new GxCommand( dsDefault.Db, sUpdateCmd, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates WFRule, keyed on rule UID and version, so one UID can hold several versions:
		/// (uid, 1) and (uid, 2) can coexist. No index is built, so the method ends after the table
		/// step. WFRuleCode is TEXT NOT NULL, so every row must carry code.
		/// </summary>
		public void CreateWFRule( )
		{
			string sUpdateCmd;
			try
			{
				sUpdateCmd = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFRule (WFRuleUID CHAR(40) NOT NULL , WFRuleVersion SMALLINT NOT NULL , WFRulePrcUID CHAR(40) NOT NULL , WFRuleCode TEXT NOT NULL , PRIMARY KEY(WFRuleUID, WFRuleVersion)) IN testpg16  ";
				RGZ = new GxCommand( dsDefault.Db, sUpdateCmd, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception ex )
			{
				// Same drop-then-create recovery as the other tables. Any existing WFRule rows are
				// lost before the table is recreated.
				sUpdateCmd = " DROP TABLE " + GXflowDBSchemaPrefix + "WFRule ";
				RGZ = new GxCommand( dsDefault.Db, sUpdateCmd, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// Must match the statement in the try block exactly.
				sUpdateCmd = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFRule (WFRuleUID CHAR(40) NOT NULL , WFRuleVersion SMALLINT NOT NULL , WFRulePrcUID CHAR(40) NOT NULL , WFRuleCode TEXT NOT NULL , PRIMARY KEY(WFRuleUID, WFRuleVersion)) IN testpg16  ";
				RGZ = new GxCommand( dsDefault.Db, sUpdateCmd, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates WFPrcXML. Its key (WFPrcId, WFPrcXMLSeq) lets one process id hold many numbered
		/// rows of TEXT data. Both key columns are SMALLINT, so a sequence past the standard
		/// SMALLINT maximum of 32767 cannot be stored.
		/// </summary>
		public void CreateWFPrcXML( )
		{
			string sUpdateCmd;
			try
			{
				sUpdateCmd = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFPrcXML (WFPrcId SMALLINT NOT NULL , WFPrcXMLSeq SMALLINT NOT NULL , WFPrcXMLData TEXT NOT NULL , PRIMARY KEY(WFPrcId, WFPrcXMLSeq)) IN testpg16  ";
				RGZ = new GxCommand( dsDefault.Db, sUpdateCmd, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception ex )
			{
				// Dropping the whole table here discards every stored row before the recreate.
				sUpdateCmd = " DROP TABLE " + GXflowDBSchemaPrefix + "WFPrcXML ";
				RGZ = new GxCommand( dsDefault.Db, sUpdateCmd, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sUpdateCmd = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFPrcXML (WFPrcId SMALLINT NOT NULL , WFPrcXMLSeq SMALLINT NOT NULL , WFPrcXMLData TEXT NOT NULL , PRIMARY KEY(WFPrcId, WFPrcXMLSeq)) IN testpg16  ";
				RGZ = new GxCommand( dsDefault.Db, sUpdateCmd, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates WFNotTpl1, keyed on (WFNotTplId, WFNotTplRcpId), so a given WFNotTplId lists
		/// each WFNotTplRcpId at most once. No index follows this table.
		/// </summary>
		public void CreateWFNotTpl1( )
		{
			string sUpdateCmd;
			try
			{
				sUpdateCmd = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFNotTpl1 (WFNotTplId SMALLINT NOT NULL , WFNotTplRcpId CHAR(100) NOT NULL , WFNotTplRcpType CHAR(1) NOT NULL , WFNotTplRcpPos CHAR(2) NOT NULL , PRIMARY KEY(WFNotTplId, WFNotTplRcpId)) IN testpg16  ";
				RGZ = new GxCommand( dsDefault.Db, sUpdateCmd, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception ex )
			{
				// Recovery drops and recreates WFNotTpl1. A failing recreate is not caught and
				// leaves the method.
				sUpdateCmd = " DROP TABLE " + GXflowDBSchemaPrefix + "WFNotTpl1 ";
				RGZ = new GxCommand( dsDefault.Db, sUpdateCmd, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sUpdateCmd = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFNotTpl1 (WFNotTplId SMALLINT NOT NULL , WFNotTplRcpId CHAR(100) NOT NULL , WFNotTplRcpType CHAR(1) NOT NULL , WFNotTplRcpPos CHAR(2) NOT NULL , PRIMARY KEY(WFNotTplId, WFNotTplRcpId)) IN testpg16  ";
				RGZ = new GxCommand( dsDefault.Db, sUpdateCmd, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates WFNotTpl, keyed on WFNotTplId alone, then index IWFNOTTPL1 on WFParNotTplId.
		/// WFParNotTplId is the only column in this table declared without NOT NULL, so rows may
		/// leave it null.
		/// </summary>
		public void CreateWFNotTpl( )
		{
			string sUpdateCmd;
			try
			{
				// WFNotTplSub is fixed-width CHAR(255), while the description and body are TEXT.
				// The same definition is repeated in the catch below and must be kept in step.
				sUpdateCmd = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFNotTpl (WFNotTplId SMALLINT NOT NULL , WFNotTplName CHAR(100) NOT NULL , WFNotTplDsc TEXT NOT NULL , WFNotTplSub CHAR(255) NOT NULL , WFNotTplBody TEXT NOT NULL , WFParNotTplId SMALLINT , PRIMARY KEY(WFNotTplId)) IN testpg16  ";
				RGZ = new GxCommand( dsDefault.Db, sUpdateCmd, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception ex )
			{
				sUpdateCmd = " DROP TABLE " + GXflowDBSchemaPrefix + "WFNotTpl ";
				RGZ = new GxCommand( dsDefault.Db, sUpdateCmd, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sUpdateCmd = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFNotTpl (WFNotTplId SMALLINT NOT NULL , WFNotTplName CHAR(100) NOT NULL , WFNotTplDsc TEXT NOT NULL , WFNotTplSub CHAR(255) NOT NULL , WFNotTplBody TEXT NOT NULL , WFParNotTplId SMALLINT , PRIMARY KEY(WFNotTplId)) IN testpg16  ";
				RGZ = new GxCommand( dsDefault.Db, sUpdateCmd, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Runs only once one of the two table paths above has completed without throwing.
			try
			{
				{
					sUpdateCmd = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFNOTTPL1 ON " + GXflowDBSchemaPrefix + "WFNotTpl (WFParNotTplId ) ";
					RGZ = new GxCommand( dsDefault.Db, sUpdateCmd, dsDefault, 0, true, false, null );
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				return ;
			}
			catch ( Exception ex )
			{
				// Drops and recreates only IWFNOTTPL1. Rows in WFNotTpl are untouched on this
				// path.
				sUpdateCmd = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFNOTTPL1 ";
				RGZ = new GxCommand( dsDefault.Db, sUpdateCmd, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sUpdateCmd = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFNOTTPL1 ON " + GXflowDBSchemaPrefix + "WFNotTpl (WFParNotTplId ) ";
				RGZ = new GxCommand( dsDefault.Db, sUpdateCmd, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates WFNotifications, keyed on object id, object type and trigger. Each (object id,
		/// type, trigger) triple therefore maps to a single WFNotTplId. Index ITWFNOTIFICATIONS1 on
		/// WFNotTplId is created afterwards.
		/// </summary>
		public void CreateWFNotifications( )
		{
			string sUpdateCmd;
			try
			{
				sUpdateCmd = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFNotifications (WFNotObjId CHAR(40) NOT NULL , WFNotObjType SMALLINT NOT NULL , WFNotTrigger SMALLINT NOT NULL , WFNotTplId SMALLINT NOT NULL , PRIMARY KEY(WFNotObjId, WFNotObjType, WFNotTrigger)) IN testpg16  ";
				RGZ = new GxCommand( dsDefault.Db, sUpdateCmd, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception ex )
			{
				// Recovery drops the table with its rows, then recreates it. The index step below
				// still follows if the recreate succeeds.
				sUpdateCmd = " DROP TABLE " + GXflowDBSchemaPrefix + "WFNotifications ";
				RGZ = new GxCommand( dsDefault.Db, sUpdateCmd, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sUpdateCmd = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFNotifications (WFNotObjId CHAR(40) NOT NULL , WFNotObjType SMALLINT NOT NULL , WFNotTrigger SMALLINT NOT NULL , WFNotTplId SMALLINT NOT NULL , PRIMARY KEY(WFNotObjId, WFNotObjType, WFNotTrigger)) IN testpg16  ";
				RGZ = new GxCommand( dsDefault.Db, sUpdateCmd, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Table creation has finished on one of the two paths above, so the indexed table
			// exists when this runs.
			try
			{
				{
					sUpdateCmd = " CREATE INDEX " + GXflowDBSchemaPrefix + "ITWFNOTIFICATIONS1 ON " + GXflowDBSchemaPrefix + "WFNotifications (WFNotTplId ) ";
					RGZ = new GxCommand( dsDefault.Db, sUpdateCmd, dsDefault, 0, true, false, null );
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				return ;
			}
			catch ( Exception ex )
			{
				// Index-only recovery: drops ITWFNOTIFICATIONS1 by its prefixed name and recreates
				// it. A second failure propagates to the caller.
				sUpdateCmd = " DROP INDEX " + GXflowDBSchemaPrefix + "ITWFNOTIFICATIONS1 ";
				RGZ = new GxCommand( dsDefault.Db, sUpdateCmd, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sUpdateCmd = " CREATE INDEX " + GXflowDBSchemaPrefix + "ITWFNOTIFICATIONS1 ON " + GXflowDBSchemaPrefix + "WFNotifications (WFNotTplId ) ";
				RGZ = new GxCommand( dsDefault.Db, sUpdateCmd, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates WFEvnLisParams with a five-column key. Two rows that share type, scope, argument
		/// and app but have different WFEvnLisParmName values are distinct rows. No index follows.
		/// </summary>
		public void CreateWFEvnLisParams( )
		{
			string sUpdateCmd;
			try
			{
				// The key includes the CHAR(30), CHAR(254) and CHAR(100) columns. Widening any of
				// them means editing both copies of this statement.
				sUpdateCmd = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFEvnLisParams (WFEvnType SMALLINT NOT NULL , WFEvnLisScope SMALLINT NOT NULL , WFEvnLisArg CHAR(30) NOT NULL , WFEvnLisApp CHAR(254) NOT NULL , WFEvnLisParmName CHAR(100) NOT NULL , WFEvnLisParmType CHAR(1) NOT NULL , WFEvnLisParmValue CHAR(50) NOT NULL , PRIMARY KEY(WFEvnType, WFEvnLisScope, WFEvnLisArg, WFEvnLisApp, WFEvnLisParmName)) IN testpg16  ";
				RGZ = new GxCommand( dsDefault.Db, sUpdateCmd, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception ex )
			{
				// Recovery drops the table and its rows, then recreates it from the same
				// definition.
				sUpdateCmd = " DROP TABLE " + GXflowDBSchemaPrefix + "WFEvnLisParams ";
				RGZ = new GxCommand( dsDefault.Db, sUpdateCmd, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sUpdateCmd = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFEvnLisParams (WFEvnType SMALLINT NOT NULL , WFEvnLisScope SMALLINT NOT NULL , WFEvnLisArg CHAR(30) NOT NULL , WFEvnLisApp CHAR(254) NOT NULL , WFEvnLisParmName CHAR(100) NOT NULL , WFEvnLisParmType CHAR(1) NOT NULL , WFEvnLisParmValue CHAR(50) NOT NULL , PRIMARY KEY(WFEvnType, WFEvnLisScope, WFEvnLisArg, WFEvnLisApp, WFEvnLisParmName)) IN testpg16  ";
				RGZ = new GxCommand( dsDefault.Db, sUpdateCmd, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates WFAppParm, keyed on (WFAppUID, WFAppParmIndex), so each app UID holds one row
		/// per index value: three parameters would take indexes such as 1, 2 and 3. WFAppUID is
		/// CHAR(40), the same width as the WFAppUID column in WFTaskApp.
		/// </summary>
		public void CreateWFAppParm( )
		{
			string sUpdateCmd;
			try
			{
				sUpdateCmd = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFAppParm (WFAppUID CHAR(40) NOT NULL , WFAppParmIndex SMALLINT NOT NULL , WFAppParmName CHAR(100) NOT NULL , WFAppParmType CHAR(1) NOT NULL , WFAppParmInOut CHAR(1) NOT NULL , PRIMARY KEY(WFAppUID, WFAppParmIndex)) IN testpg16  ";
				RGZ = new GxCommand( dsDefault.Db, sUpdateCmd, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception ex )
			{
				// Recovery drops and recreates WFAppParm. A failing recreate is not caught.
				sUpdateCmd = " DROP TABLE " + GXflowDBSchemaPrefix + "WFAppParm ";
				RGZ = new GxCommand( dsDefault.Db, sUpdateCmd, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sUpdateCmd = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFAppParm (WFAppUID CHAR(40) NOT NULL , WFAppParmIndex SMALLINT NOT NULL , WFAppParmName CHAR(100) NOT NULL , WFAppParmType CHAR(1) NOT NULL , WFAppParmInOut CHAR(1) NOT NULL , PRIMARY KEY(WFAppUID, WFAppParmIndex)) IN testpg16  ";
				RGZ = new GxCommand( dsDefault.Db, sUpdateCmd, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Outside resume mode, runs 45 count cursors on pr_default, numbered 0 through 44, and
		/// prints each result through PrintRecordCount under a literal table label. Each step
		/// executes the cursor, copies element 0 of its output buffer into a count field, closes
		/// the cursor, then prints. Only one cursor is open at a time.
		/// </summary>
		private void TablesCount( )
		{
			// Checked once for the whole block: in resume mode nothing is counted or printed, and
			// every count field keeps whatever value it already held.
			if ( ! IsResumeMode( ) )
			{
				/* Using cursor P00012 */
				pr_default.execute(0);
				// Cursor number and buffer go together: execute(0) fills P00012_ADWFInstanceCount,
				// and only its first element is read as the count.
				DWFInstanceCount = P00012_ADWFInstanceCount[0];
				// The value has already been copied out of the buffer, so closing here before
				// printing loses nothing.
				pr_default.close(0);
				// The label is a literal kept separately from the cursor number and buffer. Moving
				// or inserting a table means updating label, index and buffer together.
				PrintRecordCount("DWFInstance", DWFInstanceCount) ;
				/* Using cursor P00023 */
				pr_default.execute(1);
				DWFItemsCount = P00023_ADWFItemsCount[0];
				pr_default.close(1);
				PrintRecordCount("DWFItems", DWFItemsCount) ;
				/* Using cursor P00034 */
				pr_default.execute(2);
				WFInstPrcCount = P00034_AWFInstPrcCount[0];
				pr_default.close(2);
				PrintRecordCount("WFInstPrc", WFInstPrcCount) ;
				/* Using cursor P00045 */
				pr_default.execute(3);
				DWFUsersCount = P00045_ADWFUsersCount[0];
				pr_default.close(3);
				PrintRecordCount("DWFUsers", DWFUsersCount) ;
				/* Using cursor P00056 */
				pr_default.execute(4);
				DWFUsrRolesCount = P00056_ADWFUsrRolesCount[0];
				pr_default.close(4);
				PrintRecordCount("DWFUsrRoles", DWFUsrRolesCount) ;
				/* Using cursor P00067 */
				pr_default.execute(5);
				CAAppCount = P00067_ACAAppCount[0];
				pr_default.close(5);
				PrintRecordCount("CAApp", CAAppCount) ;
				/* Using cursor P00078 */
				pr_default.execute(6);
				CAAudConCount = P00078_ACAAudConCount[0];
				pr_default.close(6);
				PrintRecordCount("CAAudCon", CAAudConCount) ;
				/* Using cursor P00089 */
				pr_default.execute(7);
				CAConMdCount = P00089_ACAConMdCount[0];
				pr_default.close(7);
				PrintRecordCount("CAConMd", CAConMdCount) ;
				/* Using cursor P000910 */
				pr_default.execute(8);
				// Cursor 8 pairs with the P000910 buffer. Buffer names do not follow the cursor
				// numbers digit for digit, so match them by position in this sequence.
				CAConMdMVCount = P000910_ACAConMdMVCount[0];
				pr_default.close(8);
				PrintRecordCount("CAConMdMV", CAConMdMVCount) ;
				/* Using cursor P000A11 */
				pr_default.execute(9);
				CAConMdVCount = P000A11_ACAConMdVCount[0];
				pr_default.close(9);
				PrintRecordCount("CAConMdV", CAConMdVCount) ;
				/* Using cursor P000B12 */
				pr_default.execute(10);
				CACtypCount = P000B12_ACACtypCount[0];
				pr_default.close(10);
				PrintRecordCount("CACtyp", CACtypCount) ;
				/* Using cursor P000C13 */
				pr_default.execute(11);
				CACtypMdCount = P000C13_ACACtypMdCount[0];
				pr_default.close(11);
				PrintRecordCount("CACtypMd", CACtypMdCount) ;
				/* Using cursor P000D14 */
				pr_default.execute(12);
				CACvtFleExtCount = P000D14_ACACvtFleExtCount[0];
				pr_default.close(12);
				PrintRecordCount("CACvtFleExt", CACvtFleExtCount) ;
				/* Using cursor P000E15 */
				pr_default.execute(13);
				CAEstateCount = P000E15_ACAEstateCount[0];
				pr_default.close(13);
				PrintRecordCount("CAEstate", CAEstateCount) ;
				/* Using cursor P000F16 */
				pr_default.execute(14);
				CAFleExtCount = P000F16_ACAFleExtCount[0];
				pr_default.close(14);
				PrintRecordCount("CAFleExt", CAFleExtCount) ;
				/* Using cursor P000G17 */
				pr_default.execute(15);
				CAMtdtaCount = P000G17_ACAMtdtaCount[0];
				pr_default.close(15);
				PrintRecordCount("CAMtdta", CAMtdtaCount) ;
				/* Using cursor P000H18 */
				pr_default.execute(16);
				CAMtdtaVCount = P000H18_ACAMtdtaVCount[0];
				pr_default.close(16);
				PrintRecordCount("CAMtdtaV", CAMtdtaVCount) ;
				/* Using cursor P000I19 */
				pr_default.execute(17);
				CATplCount = P000I19_ACATplCount[0];
				pr_default.close(17);
				PrintRecordCount("CATpl", CATplCount) ;
				/* Using cursor P000J20 */
				pr_default.execute(18);
				CATypesCount = P000J20_ACATypesCount[0];
				pr_default.close(18);
				PrintRecordCount("CATypes", CATypesCount) ;
				/* Using cursor P000K21 */
				pr_default.execute(19);
				// Cursor 19 feeds WFAppCount, the same pattern of execute, read element 0, close
				// and print as every other step.
				WFAppCount = P000K21_AWFAppCount[0];
				pr_default.close(19);
				PrintRecordCount("WFApp", WFAppCount) ;
				/* Using cursor P000L22 */
				pr_default.execute(20);
				WFCategoriesCount = P000L22_AWFCategoriesCount[0];
				pr_default.close(20);
				PrintRecordCount("WFCategories", WFCategoriesCount) ;
				/* Using cursor P000M23 */
				pr_default.execute(21);
				WFEngineCount = P000M23_AWFEngineCount[0];
				pr_default.close(21);
				PrintRecordCount("WFEngine", WFEngineCount) ;
				/* Using cursor P000N24 */
				pr_default.execute(22);
				WFEventsCount = P000N24_AWFEventsCount[0];
				pr_default.close(22);
				PrintRecordCount("WFEvents", WFEventsCount) ;
				/* Using cursor P000O25 */
				pr_default.execute(23);
				WFEvnAssCount = P000O25_AWFEvnAssCount[0];
				pr_default.close(23);
				PrintRecordCount("WFEvnAss", WFEvnAssCount) ;
				/* Using cursor P000P26 */
				pr_default.execute(24);
				WFFailAutCount = P000P26_AWFFailAutCount[0];
				pr_default.close(24);
				PrintRecordCount("WFFailAut", WFFailAutCount) ;
				/* Using cursor P000Q27 */
				pr_default.execute(25);
				WFLogCount = P000Q27_AWFLogCount[0];
				pr_default.close(25);
				PrintRecordCount("WFLog", WFLogCount) ;
				/* Using cursor P000R28 */
				pr_default.execute(26);
				WFPasswordsCount = P000R28_AWFPasswordsCount[0];
				pr_default.close(26);
				PrintRecordCount("WFPasswords", WFPasswordsCount) ;
				/* Using cursor P000S29 */
				pr_default.execute(27);
				WFPIRstUsersCount = P000S29_AWFPIRstUsersCount[0];
				pr_default.close(27);
				PrintRecordCount("WFPIRstUsers", WFPIRstUsersCount) ;
				/* Using cursor P000T30 */
				pr_default.execute(28);
				WFProcessCount = P000T30_AWFProcessCount[0];
				pr_default.close(28);
				PrintRecordCount("WFProcess", WFProcessCount) ;
				/* Using cursor P000U31 */
				pr_default.execute(29);
				WFProjObjectsCount = P000U31_AWFProjObjectsCount[0];
				pr_default.close(29);
				PrintRecordCount("WFProjObjects", WFProjObjectsCount) ;
				/* Using cursor P000V32 */
				pr_default.execute(30);
				WFRolesCount = P000V32_AWFRolesCount[0];
				pr_default.close(30);
				PrintRecordCount("WFRoles", WFRolesCount) ;
				/* Using cursor P000W33 */
				pr_default.execute(31);
				WFRstMgrCount = P000W33_AWFRstMgrCount[0];
				pr_default.close(31);
				PrintRecordCount("WFRstMgr", WFRstMgrCount) ;
				/* Using cursor P000X34 */
				pr_default.execute(32);
				WFSessionsCount = P000X34_AWFSessionsCount[0];
				pr_default.close(32);
				PrintRecordCount("WFSessions", WFSessionsCount) ;
				/* Using cursor P000Y35 */
				pr_default.execute(33);
				WFTaskCount = P000Y35_AWFTaskCount[0];
				pr_default.close(33);
				PrintRecordCount("WFTask", WFTaskCount) ;
				/* Using cursor P000Z36 */
				pr_default.execute(34);
				// The label "WFRoles1" is distinct from "WFRoles" at cursor 30. Each has its own
				// cursor, buffer and count field.
				WFRoles1Count = P000Z36_AWFRoles1Count[0];
				pr_default.close(34);
				PrintRecordCount("WFRoles1", WFRoles1Count) ;
				/* Using cursor P001037 */
				pr_default.execute(35);
				WFURRstCount = P001037_AWFURRstCount[0];
				pr_default.close(35);
				PrintRecordCount("WFURRst", WFURRstCount) ;
				/* Using cursor P001138 */
				pr_default.execute(36);
				WFUsersCount = P001138_AWFUsersCount[0];
				pr_default.close(36);
				PrintRecordCount("WFUsers", WFUsersCount) ;
				/* Using cursor P001239 */
				pr_default.execute(37);
				// "WFUsers1" at cursor 37 is counted separately from "WFUsers" at cursor 36.
				WFUsers1Count = P001239_AWFUsers1Count[0];
				pr_default.close(37);
				PrintRecordCount("WFUsers1", WFUsers1Count) ;
				/* Using cursor P001340 */
				pr_default.execute(38);
				WFURRCount = P001340_AWFURRCount[0];
				pr_default.close(38);
				PrintRecordCount("WFURR", WFURRCount) ;
				/* Using cursor P001441 */
				pr_default.execute(39);
				WFUsrPrefCount = P001441_AWFUsrPrefCount[0];
				pr_default.close(39);
				PrintRecordCount("WFUsrPref", WFUsrPrefCount) ;
				/* Using cursor P001542 */
				pr_default.execute(40);
				WFUsrVFldCount = P001542_AWFUsrVFldCount[0];
				pr_default.close(40);
				PrintRecordCount("WFUsrVFld", WFUsrVFldCount) ;
				/* Using cursor P001643 */
				pr_default.execute(41);
				WFUsrVisPrefGrpCount = P001643_AWFUsrVisPrefGrpCount[0];
				pr_default.close(41);
				PrintRecordCount("WFUsrVisPrefGrp", WFUsrVisPrefGrpCount) ;
				/* Using cursor P001744 */
				pr_default.execute(42);
				WFWorklistCount = P001744_AWFWorklistCount[0];
				pr_default.close(42);
				PrintRecordCount("WFWorklist", WFWorklistCount) ;
				/* Using cursor P001845 */
				pr_default.execute(43);
				WFWrkItemsCount = P001845_AWFWrkItemsCount[0];
				pr_default.close(43);
				PrintRecordCount("WFWrkItems", WFWrkItemsCount) ;
				/* Using cursor P001946 */
				pr_default.execute(44);
				// Cursor 44 is the last in the sequence. A further table would continue the
				// numbering at 45, with its own buffer, count field and label.
				WFWrkUsersCount = P001946_AWFWrkUsersCount[0];
				pr_default.close(44);
				PrintRecordCount("WFWrkUsers", WFWrkUsersCount) ;
			}
		}

	}

}
