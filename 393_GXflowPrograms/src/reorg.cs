/*
 * Applies one schema upgrade to the GXflow tables in the configured data store. Three tables
 * (CACon, CATpl, WFProcess) are rebuilt through a scratch GXA table: a conversion program runs
 * against the scratch table, the target is recreated with its primary key, the rows are copied
 * over, and the scratch table is dropped. WFRoles gains a column, four DWF summary tables are
 * created and seeded with zero counters, WFFHolidays is created, and DWFItems and DWFInstance get
 * new indexes. The run goes execute, initialize, PreviousCheck, record counts, and then eleven
 * named blocks submitted to the reorganization runner on a single thread.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
namespace GXflow.Programs {
	/// <summary>
	/// Reorganization program for the GXflow schema. Each schema step is a public method that the
	/// reorganization runner calls by name, so a step's method name and its string in
	/// ExecuteOnlyTablesReorganization must stay identical.
	/// </summary>
	public class reorg:GeneXus.Reorg.GXReorganization {
		/// <summary>
		/// Gate checked by ExecuteReorganization: work proceeds only while this is 0, and the shown
		/// code never assigns it, so it keeps the default 0.
		/// </summary>
		protected short ErrCode ;
		/// <summary>
		/// Row counts read by TablesCount before any DDL runs, one per table this reorganization
		/// touches; each is copied out of the one-element buffer its cursor fills.
		/// </summary>
		protected int CAConCount ;
		protected int CATplCount ;
		protected int WFProcessCount ;
		protected int WFRolesCount ;
		protected int DWFItemsCount ;
		protected int DWFInstanceCount ;
		/// <summary>
		/// Set to an empty string in initialize and not read anywhere else in this class.
		/// </summary>
		protected String scmdbuf ;
		/// <summary>
		/// Bare schema name, without the trailing dot, passed to the catalog lookups in
		/// PreviousCheck; it is empty when no schema is configured.
		/// </summary>
		protected String sSchemaVar ;
		/// <summary>
		/// Null indicators that pair with tablename, schemaname and columnname; tableexist and
		/// ColumnExist copy them from the cursor buffers on each row read.
		/// </summary>
		protected bool ntablename ;
		protected bool nschemaname ;
		protected bool ncolumnname ;
		/// <summary>
		/// Parameter-style holders set to empty strings in initialize; the lookup methods use their
		/// own parameters of the same names rather than these fields.
		/// </summary>
		protected String sTableName ;
		protected String sMySchemaName ;
		protected String tablename ;
		protected String schemaname ;
		protected String sMyColumnName ;
		protected String columnname ;
		/// <summary>
		/// Data store chosen by the GXflowDataStore setting. Every DDL command in this class runs
		/// on its Db connection.
		/// </summary>
		protected IGxDataStore dsDefault ;
		/// <summary>
		/// Single command object reused for every statement; each step builds a new GxCommand into
		/// it, executes it, and calls Drop before the next statement replaces it.
		/// </summary>
		protected GxCommand RGZ ;
		/// <summary>
		/// Cursor provider built in initialize. Cursor numbers 0 to 7 index the buffer groups
		/// passed to it there, so it cannot be used before initialize runs.
		/// </summary>
		protected IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element output buffers for the six count cursors, in cursor order 0 to 5; the
		/// provider writes each count into element 0.
		/// </summary>
		protected int[] P00012_ACAConCount ;
		protected int[] P00023_ACATplCount ;
		protected int[] P00034_AWFProcessCount ;
		protected int[] P00045_AWFRolesCount ;
		protected int[] P00056_ADWFItemsCount ;
		protected int[] P00067_ADWFInstanceCount ;
		/// <summary>
		/// Output buffers for cursor 6, the table lookup used by tableexist; only the name arrays
		/// are passed to the provider in initialize.
		/// </summary>
		protected String[] P00078_Atablename ;
		protected bool[] P00078_ntablename ;
		protected String[] P00078_Aschemaname ;
		protected bool[] P00078_nschemaname ;
		/// <summary>
		/// Output buffers for cursor 7, the column lookup used by ColumnExist; only the three name
		/// arrays are passed to the provider in initialize.
		/// </summary>
		protected String[] P00089_Atablename ;
		protected bool[] P00089_ntablename ;
		protected String[] P00089_Aschemaname ;
		protected bool[] P00089_nschemaname ;
		protected String[] P00089_Acolumnname ;
		protected bool[] P00089_ncolumnname ;
		/// <summary>
		/// Static cache of the data store name, shared by every instance in the process; the
		/// configuration is read only while this is still null.
		/// </summary>
		private static String _GXflowDataStore=null;
		/// <summary>
		/// Name of the data store to use, from the GXflowDataStore setting, or "Default" when the
		/// setting is absent.
		/// </summary>
		private String GXflowDataStore {
			get {
				if ( (Object)(_GXflowDataStore)==null) {
					// GetValueOf fills the out parameter and returns false when the key is
					// missing; in that case the fallback replaces whatever it wrote, so the cache
					// never stays null after the first read.
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore",out _GXflowDataStore)) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}

		private static String _GXflowDBSchema=null;
		/// <summary>
		/// Schema that holds the GXflow tables, read from the GXflowDBSchema setting and cached
		/// statically. It becomes an empty string when the setting is absent, which makes the
		/// prefix below empty too.
		/// </summary>
		private String GXflowDBSchema {
			get {
				if ( (Object)(_GXflowDBSchema)==null) {
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema)) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}

		private static String _GXFlowDeclareRI=null;
		/// <summary>
		/// Value of the GXflowDeclareRI setting, cached statically the same way and falling back to
		/// an empty string when the key is missing.
		/// </summary>
		private String GXFlowDeclareRI {
			get {
				if ( (Object)(_GXFlowDeclareRI)==null) {
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}

		/// <summary>
		/// Qualifier put in front of every table and index name in the DDL. For example, a schema
		/// of GXF gives "GXF." and turns " CREATE TABLE " + prefix + "CACon" into CREATE TABLE
		/// GXF.CACon. With no schema, the names stay unqualified.
		/// </summary>
		private String GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != String.Empty )
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}
		/// <summary>
		/// Standalone entry: builds a fresh context, loads its data stores so GetDataStore can
		/// resolve the name, and marks the instance as the main program.
		/// </summary>
		public reorg( ) : base()
		{
			context = new GeneXus.Application.GxContext();
			// Must run before GetDataStore on the next line, because this constructor owns a
			// brand-new context whose stores are not yet loaded.
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			// Resolved through the GXflowDataStore property, so the first construction in a
			// process also triggers the configuration read.
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true ;
		}

		/// <summary>
		/// Embedded entry: reuses the caller's context and does not load data stores itself, so the
		/// caller's context must already hold the store named by GXflowDataStore.
		/// </summary>
		public reorg( GeneXus.Application.IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
			// Set after IsMain so both constructors leave the same store selected; only the source
			// of the context differs.
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Holds no statements; nothing is released here, and cursor cleanup goes through cleanup
		/// instead.
		/// </summary>
		public void release()
		{
		}

		/// <summary>
		/// Public run entry. initialize must come first because it allocates the cursor buffers and
		/// pr_default that the check and count steps use.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the reorganization only when PreviousCheck passes. On a failed check, the error
		/// message has already been recorded, and no DDL is issued.
		/// </summary>
		private void executePrivate( )
		{
			if ( PreviousCheck() )
			{
				ExecuteReorganization();
			}
		}

		/// <summary>
		/// Called by ExecuteReorganization just before SetPrecedence; its body is empty, so it adds
		/// no step.
		/// </summary>
		private void FirstActions( )
		{
		}

		/// <summary>
		/// Rebuilds CACon in stages: scratch table GXA0023, conversion program, recreated CACon
		/// with primary key, copy of the rows, scratch drop, then five indexes. The order matters,
		/// because recreating CACon may drop the existing table, so the rows must already be in
		/// GXA0023 by then.
		/// </summary>
		public void ReorganizeCACon( )
		{
			String statement ;
			try
			{
				// The scratch table has the same columns as CACon but no primary key, so the
				// conversion step can load rows without key checks.
				statement = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0023 (CAConId NUMERIC(10) NOT NULL , CAConLng CHAR(3) NOT NULL , CAConVers NUMERIC(6) NOT NULL , CAConResp CHAR(254) NOT NULL , CACtypAppId NUMERIC(10) NOT NULL , CACtypId NUMERIC(10) NOT NULL , CAConTit CHAR(254) NOT NULL , CAConSum VARCHAR(3072) NOT NULL , CAEstAppId NUMERIC(10) NOT NULL , CAEstId NUMERIC(10) NOT NULL , CAConFchCre TIMESTAMP NOT NULL , CAConFchLstMod TIMESTAMP NOT NULL , CAConChkOut NUMERIC(1) NOT NULL , CAConTmeChkOut TIMESTAMP NOT NULL , CAConRspChkOut CHAR(254) NOT NULL , CAConChar VARCHAR(400) NOT NULL , CAConTmp NUMERIC(1) NOT NULL , CAConLvch CLOB(26624) NOT NULL , CAConURL VARCHAR(400) NOT NULL , CAConBlobCnt NUMERIC(4) NOT NULL , CAConLstVer NUMERIC(1) NOT NULL , CAConDel NUMERIC(1) NOT NULL , CAConSigned NUMERIC(1) )  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				// GX_NOMASK lets a failure, such as the table already existing from an earlier
				// run, come back as an exception that sends control to the catch branch.
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				// Frees this command before RGZ is replaced by the next statement.
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				// Recovery path: drops a leftover GXA0023 so the create below starts from an empty
				// table.
				statement = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0023 ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				// GX_MASKNOTFOUND on the drop keeps a not-found result from stopping the step, so
				// this path also works when the first create failed for a reason other than an
				// existing table.
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				// Second attempt with the same DDL, unmasked; if this one fails too, the exception
				// leaves ReorganizeCACon and the later steps of this block do not run.
				statement = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0023 (CAConId NUMERIC(10) NOT NULL , CAConLng CHAR(3) NOT NULL , CAConVers NUMERIC(6) NOT NULL , CAConResp CHAR(254) NOT NULL , CACtypAppId NUMERIC(10) NOT NULL , CACtypId NUMERIC(10) NOT NULL , CAConTit CHAR(254) NOT NULL , CAConSum VARCHAR(3072) NOT NULL , CAEstAppId NUMERIC(10) NOT NULL , CAEstId NUMERIC(10) NOT NULL , CAConFchCre TIMESTAMP NOT NULL , CAConFchLstMod TIMESTAMP NOT NULL , CAConChkOut NUMERIC(1) NOT NULL , CAConTmeChkOut TIMESTAMP NOT NULL , CAConRspChkOut CHAR(254) NOT NULL , CAConChar VARCHAR(400) NOT NULL , CAConTmp NUMERIC(1) NOT NULL , CAConLvch CLOB(26624) NOT NULL , CAConURL VARCHAR(400) NOT NULL , CAConBlobCnt NUMERIC(4) NOT NULL , CAConLstVer NUMERIC(1) NOT NULL , CAConDel NUMERIC(1) NOT NULL , CAConSigned NUMERIC(1) )  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			// Runs between creating GXA0023 and recreating CACon. The INSERT below reads only
			// GXA0023, so whatever rows this call leaves there become the new contents of CACon.
			new caconconversion(context ).execute();
			try
			{
				// Final shape of CACon, with the composite primary key (CAConId, CAConLng,
				// CAConVers). If the table already exists, this create fails, and the catch branch
				// drops and recreates it.
				statement = " CREATE TABLE " + GXflowDBSchemaPrefix + "CACon (CAConId NUMERIC(10) NOT NULL , CAConLng CHAR(3) NOT NULL , CAConVers NUMERIC(6) NOT NULL , CAConResp CHAR(254) NOT NULL , CACtypAppId NUMERIC(10) NOT NULL , CACtypId NUMERIC(10) NOT NULL , CAConTit CHAR(254) NOT NULL , CAConSum VARCHAR(3072) NOT NULL , CAEstAppId NUMERIC(10) NOT NULL , CAEstId NUMERIC(10) NOT NULL , CAConFchCre TIMESTAMP NOT NULL , CAConFchLstMod TIMESTAMP NOT NULL , CAConChkOut NUMERIC(1) NOT NULL , CAConTmeChkOut TIMESTAMP NOT NULL , CAConRspChkOut CHAR(254) NOT NULL , CAConChar VARCHAR(400) NOT NULL , CAConTmp NUMERIC(1) NOT NULL , CAConLvch CLOB(26624) NOT NULL , CAConURL VARCHAR(400) NOT NULL , CAConBlobCnt NUMERIC(4) NOT NULL , CAConLstVer NUMERIC(1) NOT NULL , CAConDel NUMERIC(1) NOT NULL , CAConSigned NUMERIC(1) , PRIMARY KEY(CAConId, CAConLng, CAConVers))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				// Dropping here discards the existing CACon rows; only the copy already sitting in
				// GXA0023 carries data forward.
				statement = " DROP TABLE " + GXflowDBSchemaPrefix + "CACon ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				statement = " CREATE TABLE " + GXflowDBSchemaPrefix + "CACon (CAConId NUMERIC(10) NOT NULL , CAConLng CHAR(3) NOT NULL , CAConVers NUMERIC(6) NOT NULL , CAConResp CHAR(254) NOT NULL , CACtypAppId NUMERIC(10) NOT NULL , CACtypId NUMERIC(10) NOT NULL , CAConTit CHAR(254) NOT NULL , CAConSum VARCHAR(3072) NOT NULL , CAEstAppId NUMERIC(10) NOT NULL , CAEstId NUMERIC(10) NOT NULL , CAConFchCre TIMESTAMP NOT NULL , CAConFchLstMod TIMESTAMP NOT NULL , CAConChkOut NUMERIC(1) NOT NULL , CAConTmeChkOut TIMESTAMP NOT NULL , CAConRspChkOut CHAR(254) NOT NULL , CAConChar VARCHAR(400) NOT NULL , CAConTmp NUMERIC(1) NOT NULL , CAConLvch CLOB(26624) NOT NULL , CAConURL VARCHAR(400) NOT NULL , CAConBlobCnt NUMERIC(4) NOT NULL , CAConLstVer NUMERIC(1) NOT NULL , CAConDel NUMERIC(1) NOT NULL , CAConSigned NUMERIC(1) , PRIMARY KEY(CAConId, CAConLng, CAConVers))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			// Copies every scratch row into the keyed table, column for column. Two scratch rows
			// with the same (CAConId, CAConLng, CAConVers) break the primary key, and with
			// GX_NOMASK that error is not masked.
			statement = " INSERT INTO " + GXflowDBSchemaPrefix + "CACon (CAConId, CAConLng, CAConVers, CAConResp, CACtypAppId, CACtypId, CAConTit, CAConSum, CAEstAppId, CAEstId, CAConFchCre, CAConFchLstMod, CAConChkOut, CAConTmeChkOut, CAConRspChkOut, CAConChar, CAConTmp, CAConLvch, CAConURL, CAConBlobCnt, CAConLstVer, CAConDel, CAConSigned) SELECT CAConId, CAConLng, CAConVers, CAConResp, CACtypAppId, CACtypId, CAConTit, CAConSum, CAEstAppId, CAEstId, CAConFchCre, CAConFchLstMod, CAConChkOut, CAConTmeChkOut, CAConRspChkOut, CAConChar, CAConTmp, CAConLvch, CAConURL, CAConBlobCnt, CAConLstVer, CAConDel, CAConSigned FROM " + GXflowDBSchemaPrefix + "GXA0023 T1 ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
			// Removes the scratch table once its rows are in CACon; the not-found mask keeps this
			// from failing if the table is already gone.
			statement = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0023 ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
			try
			{
				// Index on (CAEstAppId, CAEstId). It is created after the bulk copy, so the rows
				// are loaded without maintaining it; on failure, the catch branch drops any index
				// of that name and creates it again.
				statement = " CREATE INDEX " + GXflowDBSchemaPrefix + "ICACON1 ON " + GXflowDBSchemaPrefix + "CACon (CAEstAppId ,CAEstId ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				// Same drop-then-recreate recovery as for tables, with a not-found drop tolerated
				// so a missing index does not stop the retry.
				statement = " DROP INDEX " + GXflowDBSchemaPrefix + "ICACON1 ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				statement = " CREATE INDEX " + GXflowDBSchemaPrefix + "ICACON1 ON " + GXflowDBSchemaPrefix + "CACon (CAEstAppId ,CAEstId ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			try
			{
				// Index on the (CACtypAppId, CACtypId) pair, handled with the same create, drop
				// and recreate sequence.
				statement = " CREATE INDEX " + GXflowDBSchemaPrefix + "ICACON2 ON " + GXflowDBSchemaPrefix + "CACon (CACtypAppId ,CACtypId ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				statement = " DROP INDEX " + GXflowDBSchemaPrefix + "ICACON2 ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				statement = " CREATE INDEX " + GXflowDBSchemaPrefix + "ICACON2 ON " + GXflowDBSchemaPrefix + "CACon (CACtypAppId ,CACtypId ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			try
			{
				// Plain, non-unique index ending in CAConVers DESC, so within one CACtypId,
				// CAConId and CAConLng the highest version sorts first.
				statement = " CREATE INDEX " + GXflowDBSchemaPrefix + "UCACON1 ON " + GXflowDBSchemaPrefix + "CACon (CACtypId ,CAConId ,CAConLng ,CAConVers DESC) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				statement = " DROP INDEX " + GXflowDBSchemaPrefix + "UCACON1 ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				statement = " CREATE INDEX " + GXflowDBSchemaPrefix + "UCACON1 ON " + GXflowDBSchemaPrefix + "CACon (CACtypId ,CAConId ,CAConLng ,CAConVers DESC) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			try
			{
				// Same descending-version ordering as UCACON1, but keyed from CAConId without the
				// CACtypId lead column.
				statement = " CREATE INDEX " + GXflowDBSchemaPrefix + "UCACON2 ON " + GXflowDBSchemaPrefix + "CACon (CAConId ,CAConLng ,CAConVers DESC) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				statement = " DROP INDEX " + GXflowDBSchemaPrefix + "UCACON2 ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				statement = " CREATE INDEX " + GXflowDBSchemaPrefix + "UCACON2 ON " + GXflowDBSchemaPrefix + "CACon (CAConId ,CAConLng ,CAConVers DESC) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			try
			{
				// Single-column index on CAConResp; it is the last CACon step, so a failure in any
				// earlier statement skips it.
				statement = " CREATE INDEX " + GXflowDBSchemaPrefix + "UCACON3 ON " + GXflowDBSchemaPrefix + "CACon (CAConResp ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				statement = " DROP INDEX " + GXflowDBSchemaPrefix + "UCACON3 ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				statement = " CREATE INDEX " + GXflowDBSchemaPrefix + "UCACON3 ON " + GXflowDBSchemaPrefix + "CACon (CAConResp ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Rebuilds CATpl through scratch table GXA0038 with the same sequence as CACon: scratch
		/// create, conversion, keyed create, copy, scratch drop, then one index.
		/// </summary>
		public void ReorganizeCATpl( )
		{
			String statement ;
			try
			{
				// The DDL uses DB2-style types (CLOB with a length, BLOB( 2G) NOT LOGGED). Unlike
				// CACon, several columns here are nullable, so converted rows may leave them
				// empty.
				statement = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0038 (CATplAppId NUMERIC(10) NOT NULL , CATplId NUMERIC(10) NOT NULL , CATplDsc CHAR(60) NOT NULL , CATplBlob BLOB( 2G) NOT LOGGED , CATplLvch CLOB(26624) , CATplURL VARCHAR(400) , CATplFleNme VARCHAR(400) )  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				statement = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0038 ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				statement = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0038 (CATplAppId NUMERIC(10) NOT NULL , CATplId NUMERIC(10) NOT NULL , CATplDsc CHAR(60) NOT NULL , CATplBlob BLOB( 2G) NOT LOGGED , CATplLvch CLOB(26624) , CATplURL VARCHAR(400) , CATplFleNme VARCHAR(400) )  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			// Runs after GXA0038 exists and before CATpl is recreated; the later INSERT copies
			// from GXA0038 only.
			new catplconversion(context ).execute();
			try
			{
				// Primary key (CATplAppId, CATplId). A pre-existing CATpl sends control to the
				// catch branch, which drops it, losing any rows not already in GXA0038.
				statement = " CREATE TABLE " + GXflowDBSchemaPrefix + "CATpl (CATplAppId NUMERIC(10) NOT NULL , CATplId NUMERIC(10) NOT NULL , CATplDsc CHAR(60) NOT NULL , CATplBlob BLOB( 2G) NOT LOGGED , CATplLvch CLOB(26624) , CATplURL VARCHAR(400) , CATplFleNme VARCHAR(400) , PRIMARY KEY(CATplAppId, CATplId))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				statement = " DROP TABLE " + GXflowDBSchemaPrefix + "CATpl ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				statement = " CREATE TABLE " + GXflowDBSchemaPrefix + "CATpl (CATplAppId NUMERIC(10) NOT NULL , CATplId NUMERIC(10) NOT NULL , CATplDsc CHAR(60) NOT NULL , CATplBlob BLOB( 2G) NOT LOGGED , CATplLvch CLOB(26624) , CATplURL VARCHAR(400) , CATplFleNme VARCHAR(400) , PRIMARY KEY(CATplAppId, CATplId))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			// Moves all scratch rows, including the large-object columns, into the keyed table; a
			// duplicate (CATplAppId, CATplId) pair is not masked.
			statement = " INSERT INTO " + GXflowDBSchemaPrefix + "CATpl (CATplAppId, CATplId, CATplDsc, CATplBlob, CATplLvch, CATplURL, CATplFleNme) SELECT CATplAppId, CATplId, CATplDsc, CATplBlob, CATplLvch, CATplURL, CATplFleNme FROM " + GXflowDBSchemaPrefix + "GXA0038 T1 ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
			// Scratch table dropped with the not-found mask, so a missing GXA0038 does not stop
			// the index step.
			statement = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0038 ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
			try
			{
				// Non-unique index on (CATplAppId, CATplDsc), created with the usual
				// drop-and-retry recovery.
				statement = " CREATE INDEX " + GXflowDBSchemaPrefix + "UCATPL1 ON " + GXflowDBSchemaPrefix + "CATpl (CATplAppId ,CATplDsc ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				statement = " DROP INDEX " + GXflowDBSchemaPrefix + "UCATPL1 ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				statement = " CREATE INDEX " + GXflowDBSchemaPrefix + "UCATPL1 ON " + GXflowDBSchemaPrefix + "CATpl (CATplAppId ,CATplDsc ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Rebuilds WFProcess through scratch table GXA0101 with the same stages as CACon, then
		/// adds a unique index and a calendar index.
		/// </summary>
		public void ReorganizeWFProcess( )
		{
			String statement ;
			try
			{
				// Scratch copy of the WFProcess columns without the primary key; WFPrcXML is a
				// CLOB and WFPrcFcy, WFPrcWrn and WFPrcDln are NUMERIC(7,1).
				statement = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0101 (WFPrcId NUMERIC(4) NOT NULL , WFPrcName CHAR(100) NOT NULL , WFPrcDsc CHAR(254) , WFPrcCreated TIMESTAMP NOT NULL , WFPrcUpdated TIMESTAMP NOT NULL , WFPrcAuthor CHAR(30) , WFPrcApp CHAR(1) NOT NULL , WFPrcPrd CHAR(1) NOT NULL , WFPrcTimUnt CHAR(1) NOT NULL , WFPrcFcy NUMERIC(7,1) NOT NULL , WFPrcEstDur NUMERIC(10) NOT NULL , WFPrcEnb CHAR(1) NOT NULL , WFPrcMain CHAR(1) NOT NULL , WFPrcPathObj CHAR(254) , WFPrcDead CHAR(1) NOT NULL , WFPrcSbmCal CHAR(1) NOT NULL , WFPrcWrn NUMERIC(7,1) NOT NULL , WFPrcDln NUMERIC(7,1) NOT NULL , WFPrcIncPty NUMERIC(1) , WFPrcNotDln CHAR(1) , WFPrcNotOwn CHAR(1) , WFPrcUID CHAR(100) , WFCalId NUMERIC(4) , WFPrcAbortApp CHAR(100) , WFPrcVerId NUMERIC(4) NOT NULL , WFPrcXML CLOB(26624) NOT NULL , WFPrcPrjName CHAR(50) NOT NULL , WFPrcType CHAR(1) , WFPrcAdHoc CHAR(1) , WFPrcPriv CHAR(1) , WFPrcPreCalcUsers CHAR(1) , WFPrcActInst NUMERIC(1) )  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				statement = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0101 ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				statement = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0101 (WFPrcId NUMERIC(4) NOT NULL , WFPrcName CHAR(100) NOT NULL , WFPrcDsc CHAR(254) , WFPrcCreated TIMESTAMP NOT NULL , WFPrcUpdated TIMESTAMP NOT NULL , WFPrcAuthor CHAR(30) , WFPrcApp CHAR(1) NOT NULL , WFPrcPrd CHAR(1) NOT NULL , WFPrcTimUnt CHAR(1) NOT NULL , WFPrcFcy NUMERIC(7,1) NOT NULL , WFPrcEstDur NUMERIC(10) NOT NULL , WFPrcEnb CHAR(1) NOT NULL , WFPrcMain CHAR(1) NOT NULL , WFPrcPathObj CHAR(254) , WFPrcDead CHAR(1) NOT NULL , WFPrcSbmCal CHAR(1) NOT NULL , WFPrcWrn NUMERIC(7,1) NOT NULL , WFPrcDln NUMERIC(7,1) NOT NULL , WFPrcIncPty NUMERIC(1) , WFPrcNotDln CHAR(1) , WFPrcNotOwn CHAR(1) , WFPrcUID CHAR(100) , WFCalId NUMERIC(4) , WFPrcAbortApp CHAR(100) , WFPrcVerId NUMERIC(4) NOT NULL , WFPrcXML CLOB(26624) NOT NULL , WFPrcPrjName CHAR(50) NOT NULL , WFPrcType CHAR(1) , WFPrcAdHoc CHAR(1) , WFPrcPriv CHAR(1) , WFPrcPreCalcUsers CHAR(1) , WFPrcActInst NUMERIC(1) )  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			// Conversion program for this table; it runs before WFProcess is recreated, because
			// that create may drop the current table.
			new wfprocessconversion(context ).execute();
			try
			{
				// Primary key on WFPrcId alone, a NUMERIC(4) column, so the key fits in four
				// digits.
				statement = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFProcess (WFPrcId NUMERIC(4) NOT NULL , WFPrcName CHAR(100) NOT NULL , WFPrcDsc CHAR(254) , WFPrcCreated TIMESTAMP NOT NULL , WFPrcUpdated TIMESTAMP NOT NULL , WFPrcAuthor CHAR(30) , WFPrcApp CHAR(1) NOT NULL , WFPrcPrd CHAR(1) NOT NULL , WFPrcTimUnt CHAR(1) NOT NULL , WFPrcFcy NUMERIC(7,1) NOT NULL , WFPrcEstDur NUMERIC(10) NOT NULL , WFPrcEnb CHAR(1) NOT NULL , WFPrcMain CHAR(1) NOT NULL , WFPrcPathObj CHAR(254) , WFPrcDead CHAR(1) NOT NULL , WFPrcSbmCal CHAR(1) NOT NULL , WFPrcWrn NUMERIC(7,1) NOT NULL , WFPrcDln NUMERIC(7,1) NOT NULL , WFPrcIncPty NUMERIC(1) , WFPrcNotDln CHAR(1) , WFPrcNotOwn CHAR(1) , WFPrcUID CHAR(100) , WFCalId NUMERIC(4) , WFPrcAbortApp CHAR(100) , WFPrcVerId NUMERIC(4) NOT NULL , WFPrcXML CLOB(26624) NOT NULL , WFPrcPrjName CHAR(50) NOT NULL , WFPrcType CHAR(1) , WFPrcAdHoc CHAR(1) , WFPrcPriv CHAR(1) , WFPrcPreCalcUsers CHAR(1) , WFPrcActInst NUMERIC(1) , PRIMARY KEY(WFPrcId))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				statement = " DROP TABLE " + GXflowDBSchemaPrefix + "WFProcess ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				statement = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFProcess (WFPrcId NUMERIC(4) NOT NULL , WFPrcName CHAR(100) NOT NULL , WFPrcDsc CHAR(254) , WFPrcCreated TIMESTAMP NOT NULL , WFPrcUpdated TIMESTAMP NOT NULL , WFPrcAuthor CHAR(30) , WFPrcApp CHAR(1) NOT NULL , WFPrcPrd CHAR(1) NOT NULL , WFPrcTimUnt CHAR(1) NOT NULL , WFPrcFcy NUMERIC(7,1) NOT NULL , WFPrcEstDur NUMERIC(10) NOT NULL , WFPrcEnb CHAR(1) NOT NULL , WFPrcMain CHAR(1) NOT NULL , WFPrcPathObj CHAR(254) , WFPrcDead CHAR(1) NOT NULL , WFPrcSbmCal CHAR(1) NOT NULL , WFPrcWrn NUMERIC(7,1) NOT NULL , WFPrcDln NUMERIC(7,1) NOT NULL , WFPrcIncPty NUMERIC(1) , WFPrcNotDln CHAR(1) , WFPrcNotOwn CHAR(1) , WFPrcUID CHAR(100) , WFCalId NUMERIC(4) , WFPrcAbortApp CHAR(100) , WFPrcVerId NUMERIC(4) NOT NULL , WFPrcXML CLOB(26624) NOT NULL , WFPrcPrjName CHAR(50) NOT NULL , WFPrcType CHAR(1) , WFPrcAdHoc CHAR(1) , WFPrcPriv CHAR(1) , WFPrcPreCalcUsers CHAR(1) , WFPrcActInst NUMERIC(1) , PRIMARY KEY(WFPrcId))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			// Copies every GXA0101 row into WFProcess; the column lists of both sides are in the
			// same order, so values map by position.
			statement = " INSERT INTO " + GXflowDBSchemaPrefix + "WFProcess (WFPrcId, WFPrcName, WFPrcDsc, WFPrcCreated, WFPrcUpdated, WFPrcAuthor, WFPrcApp, WFPrcPrd, WFPrcTimUnt, WFPrcFcy, WFPrcEstDur, WFPrcEnb, WFPrcMain, WFPrcPathObj, WFPrcDead, WFPrcSbmCal, WFPrcWrn, WFPrcDln, WFPrcIncPty, WFPrcNotDln, WFPrcNotOwn, WFPrcUID, WFCalId, WFPrcAbortApp, WFPrcVerId, WFPrcXML, WFPrcPrjName, WFPrcType, WFPrcAdHoc, WFPrcPriv, WFPrcPreCalcUsers, WFPrcActInst) SELECT WFPrcId, WFPrcName, WFPrcDsc, WFPrcCreated, WFPrcUpdated, WFPrcAuthor, WFPrcApp, WFPrcPrd, WFPrcTimUnt, WFPrcFcy, WFPrcEstDur, WFPrcEnb, WFPrcMain, WFPrcPathObj, WFPrcDead, WFPrcSbmCal, WFPrcWrn, WFPrcDln, WFPrcIncPty, WFPrcNotDln, WFPrcNotOwn, WFPrcUID, WFCalId, WFPrcAbortApp, WFPrcVerId, WFPrcXML, WFPrcPrjName, WFPrcType, WFPrcAdHoc, WFPrcPriv, WFPrcPreCalcUsers, WFPrcActInst FROM " + GXflowDBSchemaPrefix + "GXA0101 T1 ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
			// Scratch drop, masked for not-found as in the other rebuilds.
			statement = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0101 ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
			try
			{
				// The one unique index in this program: no two WFProcess rows may share project
				// name, process name and version. Copied data with such duplicates makes the
				// create fail, and the retry after the drop fails the same way, so the exception
				// leaves this block.
				statement = " CREATE UNIQUE INDEX " + GXflowDBSchemaPrefix + "UWFPRC1 ON " + GXflowDBSchemaPrefix + "WFProcess (WFPrcPrjName ,WFPrcName ,WFPrcVerId ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				// Drops an index of the same name left from an earlier run before the retry.
				statement = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFPRC1 ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				statement = " CREATE UNIQUE INDEX " + GXflowDBSchemaPrefix + "UWFPRC1 ON " + GXflowDBSchemaPrefix + "WFProcess (WFPrcPrjName ,WFPrcName ,WFPrcVerId ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			try
			{
				// Non-unique index on WFCalId, the same NUMERIC(4) calendar id that keys
				// WFFHolidays.
				statement = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFPROC1 ON " + GXflowDBSchemaPrefix + "WFProcess (WFCalId ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				statement = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFPROC1 ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				statement = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFPROC1 ON " + GXflowDBSchemaPrefix + "WFProcess (WFCalId ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds WFRolExtId to the existing WFRoles table in place, with no rebuild. There is no
		/// try/catch, so an existing column raises an error; PreviousCheck guards against that case
		/// when the check runs.
		/// </summary>
		public void ReorganizeWFRoles( )
		{
			String statement ;
			// NOT NULL together with DEFAULT '' lets the column be added to a table that already
			// has rows, since existing rows take the default.
			statement = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFRoles ADD WFRolExtId CHAR(100) NOT NULL DEFAULT '' ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
			// Restates the column default after the add; both statements are unmasked, so a
			// failure in either ends the block.
			statement = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFRoles ALTER COLUMN WFRolExtId SET DEFAULT '' ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
		}

		/// <summary>
		/// Creates the monthly summary table DWFInstanceActive, indexes it, and seeds one
		/// zero-counter row for each distinct (year, month, process) found in DWFInstance.
		/// </summary>
		public void ReorganizeDWFInstanceActive( )
		{
			String statement ;
			try
			{
				// Key (DWFYearId, DWFMonthId, DWFPrcName); the two NUMERIC(10) counters are NOT
				// NULL, so the seed supplies explicit zeros.
				statement = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFInstanceActive (DWFYearId NUMERIC(4) NOT NULL , DWFMonthId NUMERIC(2) NOT NULL , DWFPrcName CHAR(100) NOT NULL , DWFActCntInst NUMERIC(10) NOT NULL , DWFCloCntInst NUMERIC(10) NOT NULL , PRIMARY KEY(DWFYearId, DWFMonthId, DWFPrcName))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				// Reached when the table already exists, which PreviousCheck rejects when it runs;
				// the drop discards any earlier contents before the recreate.
				statement = " DROP TABLE " + GXflowDBSchemaPrefix + "DWFInstanceActive ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				statement = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFInstanceActive (DWFYearId NUMERIC(4) NOT NULL , DWFMonthId NUMERIC(2) NOT NULL , DWFPrcName CHAR(100) NOT NULL , DWFActCntInst NUMERIC(10) NOT NULL , DWFCloCntInst NUMERIC(10) NOT NULL , PRIMARY KEY(DWFYearId, DWFMonthId, DWFPrcName))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			try
			{
				// Index on DWFPrcName alone, for lookups by process across months.
				statement = " CREATE INDEX " + GXflowDBSchemaPrefix + "IDWFINSTANCE22 ON " + GXflowDBSchemaPrefix + "DWFInstanceActive (DWFPrcName ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				statement = " DROP INDEX " + GXflowDBSchemaPrefix + "IDWFINSTANCE22 ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				statement = " CREATE INDEX " + GXflowDBSchemaPrefix + "IDWFINSTANCE22 ON " + GXflowDBSchemaPrefix + "DWFInstanceActive (DWFPrcName ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			// SELECT DISTINCT makes the seed match the primary key. For example, DWFInstance rows
			// keyed (Y, 3, 'A'), (Y, 3, 'A') and (Y, 4, 'A') give two rows, each with counters 0
			// and 0. An empty DWFInstance leaves the table empty.
			statement = " INSERT INTO " + GXflowDBSchemaPrefix + "DWFInstanceActive (DWFYearId, DWFMonthId, DWFPrcName, DWFActCntInst, DWFCloCntInst) (SELECT DISTINCT DWFYearId, DWFMonthId, DWFPrcName, 0000000000, 0000000000 FROM " + GXflowDBSchemaPrefix + "DWFInstance) ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
		}

		/// <summary>
		/// Daily counterpart of DWFInstanceActive: the same steps, with DWFDayId added to the key.
		/// </summary>
		public void ReorganizeDWFInstanceActiveDays( )
		{
			String statement ;
			try
			{
				// Key (DWFYearId, DWFMonthId, DWFPrcName, DWFDayId), with day counters
				// DWFDayActCntInst and DWFDayCloCntInst.
				statement = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFInstanceActiveDays (DWFYearId NUMERIC(4) NOT NULL , DWFMonthId NUMERIC(2) NOT NULL , DWFPrcName CHAR(100) NOT NULL , DWFDayId NUMERIC(2) NOT NULL , DWFDayActCntInst NUMERIC(10) NOT NULL , DWFDayCloCntInst NUMERIC(10) NOT NULL , PRIMARY KEY(DWFYearId, DWFMonthId, DWFPrcName, DWFDayId))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				statement = " DROP TABLE " + GXflowDBSchemaPrefix + "DWFInstanceActiveDays ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				statement = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFInstanceActiveDays (DWFYearId NUMERIC(4) NOT NULL , DWFMonthId NUMERIC(2) NOT NULL , DWFPrcName CHAR(100) NOT NULL , DWFDayId NUMERIC(2) NOT NULL , DWFDayActCntInst NUMERIC(10) NOT NULL , DWFDayCloCntInst NUMERIC(10) NOT NULL , PRIMARY KEY(DWFYearId, DWFMonthId, DWFPrcName, DWFDayId))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			try
			{
				// Index on (DWFYearId, DWFMonthId, DWFDayId), which leaves out the process name
				// from the key.
				statement = " CREATE INDEX " + GXflowDBSchemaPrefix + "IDWFINSTANCE32 ON " + GXflowDBSchemaPrefix + "DWFInstanceActiveDays (DWFYearId ,DWFMonthId ,DWFDayId ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				statement = " DROP INDEX " + GXflowDBSchemaPrefix + "IDWFINSTANCE32 ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				statement = " CREATE INDEX " + GXflowDBSchemaPrefix + "IDWFINSTANCE32 ON " + GXflowDBSchemaPrefix + "DWFInstanceActiveDays (DWFYearId ,DWFMonthId ,DWFDayId ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			// Seeds one zero row for each distinct (year, month, process, day) in DWFInstance;
			// duplicates in the source collapse through DISTINCT, so the key cannot be broken.
			statement = " INSERT INTO " + GXflowDBSchemaPrefix + "DWFInstanceActiveDays (DWFYearId, DWFMonthId, DWFPrcName, DWFDayId, DWFDayActCntInst, DWFDayCloCntInst) (SELECT DISTINCT DWFYearId, DWFMonthId, DWFPrcName, DWFDayId, 0000000000, 0000000000 FROM " + GXflowDBSchemaPrefix + "DWFInstance) ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
		}

		/// <summary>
		/// Creates the per-task, per-role monthly summary DWFItemsActive and seeds it from the
		/// distinct keys of DWFItems.
		/// </summary>
		public void ReorganizeDWFItemsActive( )
		{
			String statement ;
			try
			{
				// Five-column key (year, month, process, DWFTaskCod, DWFRolCod), with counters
				// DWFActCnt and DWFCloCnt.
				statement = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFItemsActive (DWFYearId NUMERIC(4) NOT NULL , DWFMonthId NUMERIC(2) NOT NULL , DWFPrcName CHAR(100) NOT NULL , DWFTaskCod NUMERIC(4) NOT NULL , DWFRolCod NUMERIC(4) NOT NULL , DWFActCnt NUMERIC(10) NOT NULL , DWFCloCnt NUMERIC(10) NOT NULL , PRIMARY KEY(DWFYearId, DWFMonthId, DWFPrcName, DWFTaskCod, DWFRolCod))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				statement = " DROP TABLE " + GXflowDBSchemaPrefix + "DWFItemsActive ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				statement = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFItemsActive (DWFYearId NUMERIC(4) NOT NULL , DWFMonthId NUMERIC(2) NOT NULL , DWFPrcName CHAR(100) NOT NULL , DWFTaskCod NUMERIC(4) NOT NULL , DWFRolCod NUMERIC(4) NOT NULL , DWFActCnt NUMERIC(10) NOT NULL , DWFCloCnt NUMERIC(10) NOT NULL , PRIMARY KEY(DWFYearId, DWFMonthId, DWFPrcName, DWFTaskCod, DWFRolCod))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			try
			{
				// Index on DWFRolCod alone.
				statement = " CREATE INDEX " + GXflowDBSchemaPrefix + "IDWFITEMS22 ON " + GXflowDBSchemaPrefix + "DWFItemsActive (DWFRolCod ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				statement = " DROP INDEX " + GXflowDBSchemaPrefix + "IDWFITEMS22 ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				statement = " CREATE INDEX " + GXflowDBSchemaPrefix + "IDWFITEMS22 ON " + GXflowDBSchemaPrefix + "DWFItemsActive (DWFRolCod ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			// One zero-counter row for each distinct (year, month, process, task, role) in
			// DWFItems; an empty DWFItems leaves the table empty.
			statement = " INSERT INTO " + GXflowDBSchemaPrefix + "DWFItemsActive (DWFYearId, DWFMonthId, DWFPrcName, DWFTaskCod, DWFRolCod, DWFActCnt, DWFCloCnt) (SELECT DISTINCT DWFYearId, DWFMonthId, DWFPrcName, DWFTaskCod, DWFRolCod, 0000000000, 0000000000 FROM " + GXflowDBSchemaPrefix + "DWFItems) ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
		}

		/// <summary>
		/// Daily counterpart of DWFItemsActive, keyed additionally by DWFDayId and seeded the same
		/// way from DWFItems.
		/// </summary>
		public void ReorganizeDWFItemsActDays( )
		{
			String statement ;
			try
			{
				// Six-column key ending in DWFDayId, with counters DWFDayActCnt and DWFDayCloCnt.
				statement = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFItemsActDays (DWFYearId NUMERIC(4) NOT NULL , DWFMonthId NUMERIC(2) NOT NULL , DWFPrcName CHAR(100) NOT NULL , DWFTaskCod NUMERIC(4) NOT NULL , DWFRolCod NUMERIC(4) NOT NULL , DWFDayId NUMERIC(2) NOT NULL , DWFDayActCnt NUMERIC(10) NOT NULL , DWFDayCloCnt NUMERIC(10) NOT NULL , PRIMARY KEY(DWFYearId, DWFMonthId, DWFPrcName, DWFTaskCod, DWFRolCod, DWFDayId))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				statement = " DROP TABLE " + GXflowDBSchemaPrefix + "DWFItemsActDays ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				statement = " CREATE TABLE " + GXflowDBSchemaPrefix + "DWFItemsActDays (DWFYearId NUMERIC(4) NOT NULL , DWFMonthId NUMERIC(2) NOT NULL , DWFPrcName CHAR(100) NOT NULL , DWFTaskCod NUMERIC(4) NOT NULL , DWFRolCod NUMERIC(4) NOT NULL , DWFDayId NUMERIC(2) NOT NULL , DWFDayActCnt NUMERIC(10) NOT NULL , DWFDayCloCnt NUMERIC(10) NOT NULL , PRIMARY KEY(DWFYearId, DWFMonthId, DWFPrcName, DWFTaskCod, DWFRolCod, DWFDayId))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			try
			{
				// Index on (year, month, process, day), without task and role.
				statement = " CREATE INDEX " + GXflowDBSchemaPrefix + "IDWFITEMSACTDAYS1 ON " + GXflowDBSchemaPrefix + "DWFItemsActDays (DWFYearId ,DWFMonthId ,DWFPrcName ,DWFDayId ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				statement = " DROP INDEX " + GXflowDBSchemaPrefix + "IDWFITEMSACTDAYS1 ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				statement = " CREATE INDEX " + GXflowDBSchemaPrefix + "IDWFITEMSACTDAYS1 ON " + GXflowDBSchemaPrefix + "DWFItemsActDays (DWFYearId ,DWFMonthId ,DWFPrcName ,DWFDayId ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			// DISTINCT over all six key columns, so the seeded rows are unique by key and each
			// starts with both counters at 0.
			statement = " INSERT INTO " + GXflowDBSchemaPrefix + "DWFItemsActDays (DWFYearId, DWFMonthId, DWFPrcName, DWFTaskCod, DWFRolCod, DWFDayId, DWFDayActCnt, DWFDayCloCnt) (SELECT DISTINCT DWFYearId, DWFMonthId, DWFPrcName, DWFTaskCod, DWFRolCod, DWFDayId, 0000000000, 0000000000 FROM " + GXflowDBSchemaPrefix + "DWFItems) ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt() ;
			RGZ.Drop();
		}

		/// <summary>
		/// Creates the new holiday table only; no rows are inserted here. A leftover table of this
		/// name is dropped and recreated by the catch branch.
		/// </summary>
		public void CreateWFFHolidays( )
		{
			String statement ;
			try
			{
				// One row per calendar and date, enforced by the primary key (WFCalId, WFHolDate).
				statement = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFFHolidays (WFCalId NUMERIC(4) NOT NULL , WFHolDate DATE NOT NULL , PRIMARY KEY(WFCalId, WFHolDate))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				// Table-exists recovery; PreviousCheck blocks this case whenever the check runs.
				statement = " DROP TABLE " + GXflowDBSchemaPrefix + "WFFHolidays ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				statement = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFFHolidays (WFCalId NUMERIC(4) NOT NULL , WFHolDate DATE NOT NULL , PRIMARY KEY(WFCalId, WFHolDate))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds index IDWFITEMS2 to the existing DWFItems table; its columns are the full key of
		/// DWFItemsActDays.
		/// </summary>
		public void ReorganizeDWFItems( )
		{
			String statement ;
			try
			{
				// Created with the same drop-and-retry recovery used for the other indexes.
				statement = " CREATE INDEX " + GXflowDBSchemaPrefix + "IDWFITEMS2 ON " + GXflowDBSchemaPrefix + "DWFItems (DWFYearId ,DWFMonthId ,DWFPrcName ,DWFTaskCod ,DWFRolCod ,DWFDayId ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				statement = " DROP INDEX " + GXflowDBSchemaPrefix + "IDWFITEMS2 ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				statement = " CREATE INDEX " + GXflowDBSchemaPrefix + "IDWFITEMS2 ON " + GXflowDBSchemaPrefix + "DWFItems (DWFYearId ,DWFMonthId ,DWFPrcName ,DWFTaskCod ,DWFRolCod ,DWFDayId ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds index IDWFINSTANCE4 to the existing DWFInstance table; its columns match the key of
		/// DWFInstanceActiveDays.
		/// </summary>
		public void ReorganizeDWFInstance( )
		{
			String statement ;
			try
			{
				// On failure, the catch branch drops any index of this name and creates it again.
				statement = " CREATE INDEX " + GXflowDBSchemaPrefix + "IDWFINSTANCE4 ON " + GXflowDBSchemaPrefix + "DWFInstance (DWFYearId ,DWFMonthId ,DWFPrcName ,DWFDayId ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				statement = " DROP INDEX " + GXflowDBSchemaPrefix + "IDWFINSTANCE4 ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				statement = " CREATE INDEX " + GXflowDBSchemaPrefix + "IDWFINSTANCE4 ON " + GXflowDBSchemaPrefix + "DWFInstance (DWFYearId ,DWFMonthId ,DWFPrcName ,DWFDayId ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Reads and prints the row count of each existing table touched here, using cursors 0 to
		/// 5. In resume mode the counts are skipped.
		/// </summary>
		private void TablesCount( )
		{
			// IsResumeMode comes from the base class; when it is true, no count cursor is opened.
			if ( ! IsResumeMode( ) )
			{
				/* Using cursor P00012 */
				pr_default.execute(0);
				// The cursor writes its single result into element 0 of the buffer bound to index
				// 0 in initialize; the value is read right after execute and before close.
				CAConCount = P00012_ACAConCount[0];
				pr_default.close(0);
				// Prints the count under the table name; the same execute, read, close and print
				// pattern repeats for cursors 1 to 5.
				PrintRecordCount("CACon", CAConCount);
				/* Using cursor P00023 */
				pr_default.execute(1);
				CATplCount = P00023_ACATplCount[0];
				pr_default.close(1);
				PrintRecordCount("CATpl", CATplCount);
				/* Using cursor P00034 */
				pr_default.execute(2);
				WFProcessCount = P00034_AWFProcessCount[0];
				pr_default.close(2);
				PrintRecordCount("WFProcess", WFProcessCount);
				/* Using cursor P00045 */
				pr_default.execute(3);
				WFRolesCount = P00045_AWFRolesCount[0];
				pr_default.close(3);
				PrintRecordCount("WFRoles", WFRolesCount);
				/* Using cursor P00056 */
				pr_default.execute(4);
				DWFItemsCount = P00056_ADWFItemsCount[0];
				pr_default.close(4);
				PrintRecordCount("DWFItems", DWFItemsCount);
				/* Using cursor P00067 */
				pr_default.execute(5);
				DWFInstanceCount = P00067_ADWFInstanceCount[0];
				pr_default.close(5);
				PrintRecordCount("DWFInstance", DWFInstanceCount);
			}
		}

		/// <summary>
		/// Pre-flight guard: returns false, with a localized check error, if the new WFRoles column
		/// or any of the five new tables already exists. It returns true at once when the base
		/// class says no check is needed.
		/// </summary>
		private bool PreviousCheck( )
		{
			// When MustRunCheck is false, none of the catalog lookups run, and the DDL blocks fall
			// back on their own drop-and-recreate recovery.
			if ( ! MustRunCheck() )
			{
				return true;
			}
			// Uses the bare schema name, with no trailing dot, because the catalog lookups match
			// the schema as a separate value.
			sSchemaVar = "" + GXflowDBSchema + "";
			// Checked first, because ReorganizeWFRoles adds this column without any recovery path.
			// The first failing test sets the error and returns, so at most one message is
			// recorded.
			if ( ColumnExist("WFRoles", sSchemaVar, "WFRolExtId") )
			{
				GeneXus.Reorg.GXReorganization.SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_column_exist", new   object[]  {"WFRolExtId", "WFRoles"}));
				return false;
			}
			// Each new summary table must be absent; an existing one would be dropped and
			// recreated by its block.
			if ( tableexist("DWFInstanceActive", sSchemaVar) )
			{
				GeneXus.Reorg.GXReorganization.SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DWFInstanceActive"}));
				return false;
			}
			if ( tableexist("DWFInstanceActiveDays", sSchemaVar) )
			{
				GeneXus.Reorg.GXReorganization.SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DWFInstanceActiveDays"}));
				return false;
			}
			if ( tableexist("DWFItemsActive", sSchemaVar) )
			{
				GeneXus.Reorg.GXReorganization.SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DWFItemsActive"}));
				return false;
			}
			if ( tableexist("DWFItemsActDays", sSchemaVar) )
			{
				GeneXus.Reorg.GXReorganization.SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DWFItemsActDays"}));
				return false;
			}
			// WFFHolidays is the last table tested; CACon, CATpl, WFProcess and the GXA scratch
			// tables are not checked here.
			if ( tableexist("WFFHolidays", sSchemaVar) )
			{
				GeneXus.Reorg.GXReorganization.SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"WFFHolidays"}));
				return false;
			}
			// Reached only when the column and all five tables are absent.
			return true ;
		}

		/// <summary>
		/// Returns true when cursor 6 yields at least one row for the given table and schema name;
		/// the last row read is left in tablename and schemaname.
		/// </summary>
		private bool tableexist( String sTableName ,
		String sMySchemaName )
		{
			bool returnValue;
			returnValue = false;
			/* Using cursor P00078 */
			pr_default.execute(6, new Object[] {sTableName, sMySchemaName});
			// Status 101 marks that no more rows remain; an empty result never enters the loop, so
			// the method returns false.
			while ( (pr_default.getStatus(6) != 101) )
			{
				// Copies the current row out of the shared buffers before readNext overwrites
				// them.
				tablename = P00078_Atablename[0];
				ntablename = P00078_ntablename[0];
				schemaname = P00078_Aschemaname[0];
				nschemaname = P00078_nschemaname[0];
				// Any single row is enough; the loop still reads to the end before the cursor is
				// closed.
				returnValue = true;
				pr_default.readNext(6);
			}
			// Closing releases cursor 6 so a later call can execute it again.
			pr_default.close(6);
			return returnValue ;
		}

		/// <summary>
		/// Same pattern as tableexist on cursor 7, matching table, schema and column; true if any
		/// row is returned.
		/// </summary>
		private bool ColumnExist( String sTableName ,
		String sMySchemaName ,
		String sMyColumnName )
		{
			bool returnValue;
			returnValue = false;
			/* Using cursor P00089 */
			pr_default.execute(7, new Object[] {sTableName, sMySchemaName, sMyColumnName});
			while ( (pr_default.getStatus(7) != 101) )
			{
				tablename = P00089_Atablename[0];
				ntablename = P00089_ntablename[0];
				schemaname = P00089_Aschemaname[0];
				nschemaname = P00089_nschemaname[0];
				columnname = P00089_Acolumnname[0];
				ncolumnname = P00089_ncolumnname[0];
				// A row means the column exists; the remaining rows are still drained before
				// close.
				returnValue = true;
				pr_default.readNext(7);
			}
			pr_default.close(7);
			return returnValue ;
		}

		/// <summary>
		/// Registers the eleven schema blocks with the runner, using ids 1 to 11 and the method
		/// names to call. The ids line up with the message slots set in SetPrecedencetables.
		/// </summary>
		private void ExecuteOnlyTablesReorganization( )
		{
			// Each block is identified only by this string, so renaming a Reorganize method
			// without updating its string here breaks the link.
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(1, "ReorganizeCACon", new object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(2, "ReorganizeCATpl", new object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(3, "ReorganizeWFProcess", new object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(4, "ReorganizeWFRoles", new object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(5, "ReorganizeDWFInstanceActive", new object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(6, "ReorganizeDWFInstanceActiveDays", new object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(7, "ReorganizeDWFItemsActive", new object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(8, "ReorganizeDWFItemsActDays", new object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(9, "CreateWFFHolidays", new object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(10, "ReorganizeDWFItems", new object[] {});
			GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(11, "ReorganizeDWFInstance", new object[] {});
		}

		/// <summary>
		/// Called after the table blocks are registered; its body is empty, so no further blocks
		/// are added.
		/// </summary>
		private void ExecuteOnlyRisReorganization( )
		{
		}

		/// <summary>
		/// Registers all blocks, forces single-threaded execution, and then submits them.
		/// SetPrecedence must already have run, which ExecuteReorganization ensures.
		/// </summary>
		private void ExecuteTablesReorganization( )
		{
			ExecuteOnlyTablesReorganization();
			ExecuteOnlyRisReorganization();
			// With one thread, the blocks do not overlap, so the CACon, CATpl and WFProcess
			// rebuilds never run at the same time on the shared RGZ command.
			GeneXus.Reorg.ReorgExecute.SetOnlyOneThread();
			// Starts the registered blocks; any ordering between them comes from the precedences
			// registered earlier.
			GeneXus.Reorg.ReorgExecute.SubmitAll();
		}

		/// <summary>
		/// Sets block messages and ordering constraints before the blocks are submitted.
		/// </summary>
		private void SetPrecedence( )
		{
			SetPrecedencetables();
			SetPrecedenceris();
		}

		/// <summary>
		/// Assigns a progress message to each block id and records which blocks depend on others.
		/// </summary>
		private void SetPrecedencetables( )
		{
			// GXM_fileupdate is used for blocks that change or add tables; its second argument is
			// an empty string.
			GeneXus.Reorg.GXReorganization.SetMsg(1, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"CACon", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(2, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"CATpl", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(3, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFProcess", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(4, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFRoles", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(5, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"DWFInstanceActive", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(6, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"DWFInstanceActiveDays", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(7, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"DWFItemsActive", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(8, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"DWFItemsActDays", ""}));
			// Block 9 uses the creation message, because CreateWFFHolidays only creates a new
			// table.
			GeneXus.Reorg.GXReorganization.SetMsg(9, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"WFFHolidays", ""}));
			GeneXus.Reorg.GXReorganization.SetMsg(10, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"DWFItems", ""}));
			// Ties ReorganizeDWFItems to the two blocks that read DWFItems for their seed rows, so
			// the runner orders them instead of treating them as independent.
			GeneXus.Reorg.ReorgExecute.RegisterPrecedence("ReorganizeDWFItems", "ReorganizeDWFItemsActive");
			GeneXus.Reorg.ReorgExecute.RegisterPrecedence("ReorganizeDWFItems", "ReorganizeDWFItemsActDays");
			GeneXus.Reorg.GXReorganization.SetMsg(11, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"DWFInstance", ""}));
			// Same constraint for ReorganizeDWFInstance and the two summary blocks seeded from
			// DWFInstance.
			GeneXus.Reorg.ReorgExecute.RegisterPrecedence("ReorganizeDWFInstance", "ReorganizeDWFInstanceActive");
			GeneXus.Reorg.ReorgExecute.RegisterPrecedence("ReorganizeDWFInstance", "ReorganizeDWFInstanceActiveDays");
		}

		private void SetPrecedenceris( )
		{
		}

		/// <summary>
		/// Main sequence after a passed check: count rows, and then, unless only counts were
		/// requested, set up precedences and submit the blocks.
		/// </summary>
		private void ExecuteReorganization( )
		{
			// Only while ErrCode is 0 does any work happen here.
			if ( ErrCode == 0 )
			{
				// Counts are taken before any DDL, so they reflect the tables as they were before
				// this run.
				TablesCount();
				// When PrintOnlyRecordCount returns true, the run stops after the counts and no
				// schema change is made.
				if ( ! PrintOnlyRecordCount() )
				{
					FirstActions();
					SetPrecedence();
					ExecuteTablesReorganization();
				}
			}
		}

		/// <summary>
		/// Public wrapper that routes to cleanup.
		/// </summary>
		public void UtilsCleanup( )
		{
			this.cleanup();
		}

		/// <summary>
		/// Override called for cleanup; it only forwards to CloseOpenCursors.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
		}

		/// <summary>
		/// Has no statements; each cursor is already closed right after use in TablesCount,
		/// tableexist and ColumnExist.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates every buffer and builds pr_default. Must run before PreviousCheck or
		/// TablesCount, which execute calls it to ensure.
		/// </summary>
		public override void initialize( )
		{
			// Resets the string state to empty, so repeated initialize calls start from the same
			// values.
			scmdbuf = "";
			// One-element arrays, because each count cursor returns a single value read from index
			// 0.
			P00012_ACAConCount = new int[1] ;
			P00023_ACATplCount = new int[1] ;
			P00034_AWFProcessCount = new int[1] ;
			P00045_AWFRolesCount = new int[1] ;
			P00056_ADWFItemsCount = new int[1] ;
			P00067_ADWFInstanceCount = new int[1] ;
			sSchemaVar = "";
			sTableName = "";
			sMySchemaName = "";
			tablename = "";
			ntablename = false;
			schemaname = "";
			nschemaname = false;
			// The lookup buffers start with one empty or false element, so reading element 0 is
			// valid even before a cursor writes to it.
			P00078_Atablename = new String[] {""} ;
			P00078_ntablename = new bool[] {false} ;
			P00078_Aschemaname = new String[] {""} ;
			P00078_nschemaname = new bool[] {false} ;
			sMyColumnName = "";
			columnname = "";
			ncolumnname = false;
			P00089_Atablename = new String[] {""} ;
			P00089_ntablename = new bool[] {false} ;
			P00089_Aschemaname = new String[] {""} ;
			P00089_nschemaname = new bool[] {false} ;
			P00089_Acolumnname = new String[] {""} ;
			P00089_ncolumnname = new bool[] {false} ;
			// The position of each inner array is its cursor number: 0 to 5 for the counts, 6 for
			// the table lookup, and 7 for the column lookup. Reordering these groups would send
			// results into the wrong fields.
			pr_default = new DataStoreProvider(context, new reorg__default(),
				new Object[][] {
					new Object[] {
					P00012_ACAConCount
					},
					new Object[] {
					P00023_ACATplCount
					},
					new Object[] {
					P00034_AWFProcessCount
					},
					new Object[] {
					P00045_AWFRolesCount
					},
					new Object[] {
					P00056_ADWFItemsCount
					},
					new Object[] {
					P00067_ADWFInstanceCount
					},
					new Object[] {
					P00078_Atablename, P00078_Aschemaname
					},
					new Object[] {
					P00089_Atablename, P00089_Aschemaname, P00089_Acolumnname
					}
				}
			);
		}

	}

}
