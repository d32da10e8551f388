/*
 * Upgrades an existing GXflow database schema in place through the GeneXus reorganization
 * framework. execute calls initialize to build the cursor provider. PreviousCheck then verifies
 * the starting schema, and ExecuteReorganization counts rows, runs gxrtctls, sets messages and
 * precedence, and submits eighteen numbered DDL blocks. Most rebuild blocks follow one recipe:
 * create a GXAnnnn work table, run the matching conversion procedure, drop the old table, rename
 * the work table to the old name, add the primary key, then create indexes. Every statement reuses
 * the RGZ command field and the lazily read, process-wide configuration values.
 */
using System ;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Application;
namespace GXflow.Programs
{
	/// <summary>
	/// Instance members used here without being declared, such as context, IsMain, MustRunCheck,
	/// IsResumeMode, PrintRecordCount and PrintOnlyRecordCount, come from the GXReorganization
	/// base. The public methods named Reorganize* and Create* are the blocks that
	/// ExecuteOnlyTablesReorganization registers by name.
	/// </summary>
	public class reorg : GeneXus.Reorg.GXReorganization
	{
		/// <summary>
		/// Written by gxrtctls in FirstActions; any non-zero value ends the process with exit code
		/// 1 before a single block is registered.
		/// </summary>
		protected short Status ;
		/// <summary>
		/// ExecuteReorganization proceeds only while this is 0; nothing in this class assigns it.
		/// </summary>
		protected short ErrCode ;
		/// <summary>
		/// Row counts for the thirteen existing tables the run touches, filled by TablesCount from
		/// cursors 0 to 12 and reported through PrintRecordCount. In resume mode they keep their
		/// previous values.
		/// </summary>
		protected int WFCliAppCount ;
		protected int WFPrcInsCount ;
		protected int WFProjectCount ;
		protected int WFRestrictionsCount ;
		protected int WFRestr1Count ;
		protected int WFTaskCount ;
		protected int WFUsersCount ;
		protected int WFUsers1Count ;
		protected int WFURRstCount ;
		protected int WFUsrVFldCount ;
		protected int WFDocInstCount ;
		protected int WFInstPrcCount ;
		protected int WFEventsCount ;
		protected string scmdbuf ;
		/// <summary>
		/// Schema name handed to the existence cursors, without the trailing dot that
		/// GXflowDBSchemaPrefix adds; it is an empty string when no schema is configured.
		/// </summary>
		protected string sSchemaVar ;
		protected string sTableName ;
		protected string sMySchemaName ;
		protected string sMyColumnName ;
		/// <summary>
		/// Null flags copied next to their values from the cursor result arrays in tableexist and
		/// ColumnExist; every fetched row overwrites them.
		/// </summary>
		protected bool ntablename ;
		protected bool nschemaname ;
		protected bool ncolumnname ;
		protected bool ntabid ;
		protected bool ntabid1 ;
		/// <summary>
		/// Values of the last row read by tableexist or ColumnExist; the callers of those methods
		/// act only on the returned boolean.
		/// </summary>
		protected string tablename ;
		protected string schemaname ;
		protected string columnname ;
		protected string tabid ;
		protected string tabid1 ;
		/// <summary>
		/// Static, so the first read fixes the data store name for the whole process. Both
		/// constructors read it before initialize runs.
		/// </summary>
		private static string _GXflowDataStore = null ;
		private string GXflowDataStore
		{
			get {
				// null means the setting has not been read yet. Once the field holds a value,
				// later calls skip the configuration lookup.
				if ( _GXflowDataStore == null )
				{
					// GetValueOf assigns the static field through out even when it returns false,
					// so the fallback on the next line has to come after this call.
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default" ;
					}
				}
				return _GXflowDataStore ;
			}

		}

		/// <summary>
		/// Schema qualifier for every table and index name in the DDL. An empty string means names
		/// are used bare and the existence checks receive an empty schema.
		/// </summary>
		private static string _GXflowDBSchema = null ;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					// When the GXflowDBSchema key is absent the value becomes "", which later
					// turns into an empty prefix.
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "" ;
					}
				}
				return _GXflowDBSchema ;
			}

		}

		/// <summary>
		/// Cached the same way as the other settings; it defaults to an empty string when the
		/// GXflowDeclareRI key is absent.
		/// </summary>
		private static string _GXFlowDeclareRI = null ;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "" ;
					}
				}
				return _GXFlowDeclareRI ;
			}

		}

		/// <summary>
		/// Builds the qualifier for DDL names. With GXflowDBSchema "wf" it returns "wf.", giving
		/// names such as wf.GXA0031. With an empty schema it returns "", and names stay
		/// unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema + "." ;
				}
				else
				{
					return string.Empty ;
				}
			}

		}

		/// <summary>
		/// Standalone constructor. It creates its own context, loads the data store definitions
		/// before asking the context for the configured store, and sets IsMain to true, unlike the
		/// constructor that takes a context.
		/// </summary>
		public reorg( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true ;
		}

		/// <summary>
		/// Embedded constructor. It reuses the caller's context and does not call LoadDataStores,
		/// so it relies on that context to resolve the store named by GXflowDataStore. IsMain is
		/// false.
		/// </summary>
		public reorg( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must come first. It allocates the result arrays and the pr_default provider
		/// that PreviousCheck's existence cursors and TablesCount read; until then pr_default is
		/// null.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// On a failed check, PreviousCheck has already recorded its message with SetCheckError,
		/// and no statement has been sent to the database.
		/// </summary>
		void executePrivate( )
		{
			if ( PreviousCheck( ) )
			{
				ExecuteReorganization();
			}
		}

		/// <summary>
		/// Runs gxrtctls once the counts are known and before any block is registered.
		/// </summary>
		protected void FirstActions( )
		{
			Status = (short)(0) ;
			new gxrtctls(context ).execute( out  Status) ;
			// Any non-zero status is fatal: the reader, if one is attached, gets a generic
			// message, and the process exits.
			if ( Status != 0 )
			{
				if ( GXReorganization._ReorgReader != null )
				{
					GXReorganization._ReorgReader.NotifyMessage( "Reorganization error. See previous messages.", null);
				}
				// Environment.Exit ends the whole process, so control never returns to
				// ExecuteReorganization and no blocks are submitted.
				Environment.Exit( 1 );
			}
		}

		/// <summary>
		/// Rebuilds WFCliApp through the work table GXA0031, whose only column is a CHAR(30) key.
		/// Order matters here. The work table must exist before wfcliappconversion runs, the old
		/// table is dropped only after the conversion, and the primary key is added only once the
		/// renamed table holds its rows.
		/// </summary>
		public void ReorganizeWFCliApp( )
		{
			string sConstName ;
			try
			{
				// A CREATE that throws, such as when a GXA0031 left by an interrupted run still
				// exists, is retried once after dropping the table. The catch block is not
				// guarded, so a second failure propagates out of the method.
				sConstName = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0031 (WFCliApp CHAR(30) NOT NULL )  " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception )
			{
				// Every DROP in this class carries GX_MASKNOTFND, where the CREATE, RENAME and
				// ALTER statements carry GX_MASKDUPKEY.
				sConstName = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0031 " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sConstName = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0031 (WFCliApp CHAR(30) NOT NULL )  " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Runs while both GXA0031 and the old WFCliApp exist. That is the only window in which
			// both tables are present, because the next statement drops the old one.
			new wfcliappconversion( context ).execute();
			// After this drop, the rows live only in GXA0031 until the rename succeeds. A rerun
			// with checks enabled would then stop in PreviousCheck, because tableexist no longer
			// finds WFCliApp.
			sConstName = " DROP TABLE " + GXflowDBSchemaPrefix + "WFCliApp " ;
			RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Both names carry the prefix, for example RENAME TABLE wf.GXA0031 TO wf.WFCliApp when
			// the schema is "wf".
			sConstName = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0031 TO " + GXflowDBSchemaPrefix + "WFCliApp " ;
			RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// The key is added under the final table name, after the rename, rather than in the
			// work table's CREATE.
			sConstName = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFCliApp ADD CONSTRAINT PRIMARY KEY(WFCliApp) " ;
			RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		/// <summary>
		/// Rebuilds WFPrcIns through GXA0057 using the same recipe. Its composite key (WFInsPrcId,
		/// WFRstCod, WFRstValue) is added after the rename, followed by the index IWFPRCI1 on
		/// (WFRstCod, WFRstValue).
		/// </summary>
		public void ReorganizeWFPrcIns( )
		{
			string sConstName ;
			try
			{
				// All three columns are NOT NULL, which matches their later use as the composite
				// primary key.
				sConstName = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0057 (WFInsPrcId INT8 NOT NULL , WFRstCod CHAR(40) NOT NULL , WFRstValue CHAR(40) NOT NULL )  " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e56file )
			{
				sConstName = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0057 " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sConstName = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0057 (WFInsPrcId INT8 NOT NULL , WFRstCod CHAR(40) NOT NULL , WFRstValue CHAR(40) NOT NULL )  " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// wfprcinsconversion runs between creating GXA0057 and dropping WFPrcIns.
			new wfprcinsconversion( context ).execute();
			sConstName = " DROP TABLE " + GXflowDBSchemaPrefix + "WFPrcIns " ;
			RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			sConstName = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0057 TO " + GXflowDBSchemaPrefix + "WFPrcIns " ;
			RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			sConstName = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFPrcIns ADD CONSTRAINT PRIMARY KEY(WFInsPrcId, WFRstCod, WFRstValue) " ;
			RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Index creation uses the same create, drop on failure, create again pattern as the
			// tables. It runs after the primary key, so the index is built on the renamed table.
			try
			{
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFPRCI1 ON " + GXflowDBSchemaPrefix + "WFPrcIns (WFRstCod ,WFRstValue ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e57file )
			{
				// Drops an existing IWFPRCI1 so that the CREATE INDEX retry below can succeed; a
				// second failure is not caught.
				sConstName = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFPRCI1 " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFPRCI1 ON " + GXflowDBSchemaPrefix + "WFPrcIns (WFRstCod ,WFRstValue ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds WFPrjVer and WFPrjAppNmspc in place, without a work table. PreviousCheck rejects
		/// the run if either column already exists. This block has no try/catch, so a failing ALTER
		/// propagates out of the block.
		/// </summary>
		public void ReorganizeWFProject( )
		{
			string sConstName ;
			// Adding the columns with DEFAULT '' NOT NULL gives every existing row an empty string
			// in both columns instead of null.
			sConstName = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFProject ADD (WFPrjVer CHAR(20) DEFAULT '' NOT NULL , WFPrjAppNmspc CHAR(254) DEFAULT '' NOT NULL ) " ;
			RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Each column is then declared again as DEFAULT NULL with no NOT NULL clause. The ''
			// values written by the ADD stay in the existing rows.
			sConstName = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFProject MODIFY WFPrjVer CHAR(20) DEFAULT NULL " ;
			RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			sConstName = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFProject MODIFY WFPrjAppNmspc CHAR(254) DEFAULT NULL " ;
			RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		/// <summary>
		/// Rebuilds WFRestrictions through GXA0085. WFRstMgrId is its only nullable column, and
		/// WFRstCod becomes the primary key after the rename. No index is created beyond the key.
		/// </summary>
		public void ReorganizeWFRestrictions( )
		{
			string sConstName ;
			try
			{
				sConstName = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0085 (WFRstCod CHAR(40) NOT NULL , WFRstDsc CHAR(254) NOT NULL , WFRstType CHAR(1) NOT NULL , WFRstMgrId CHAR(30) )  " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception )
			{
				sConstName = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0085 " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sConstName = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0085 (WFRstCod CHAR(40) NOT NULL , WFRstDsc CHAR(254) NOT NULL , WFRstType CHAR(1) NOT NULL , WFRstMgrId CHAR(30) )  " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// wfrestrictionsconversion runs while both GXA0085 and WFRestrictions exist, just
			// before the old table is dropped.
			new wfrestrictionsconversion( context ).execute();
			sConstName = " DROP TABLE " + GXflowDBSchemaPrefix + "WFRestrictions " ;
			RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			sConstName = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0085 TO " + GXflowDBSchemaPrefix + "WFRestrictions " ;
			RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			sConstName = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFRestrictions ADD CONSTRAINT PRIMARY KEY(WFRstCod) " ;
			RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		/// <summary>
		/// Rebuilds WFRestr1 through GXA0086, with key (WFRstCod, WFRstValue), then creates the
		/// index UWFREST1 on WFRstValue alone. WFRstValDsc is the only nullable column.
		/// </summary>
		public void ReorganizeWFRestr1( )
		{
			string sConstName ;
			try
			{
				sConstName = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0086 (WFRstCod CHAR(40) NOT NULL , WFRstValue CHAR(40) NOT NULL , WFRstValDsc CHAR(254) )  " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e58file )
			{
				sConstName = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0086 " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sConstName = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0086 (WFRstCod CHAR(40) NOT NULL , WFRstValue CHAR(40) NOT NULL , WFRstValDsc CHAR(254) )  " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// wfrestr1conversion runs in the window where both GXA0086 and WFRestr1 exist.
			new wfrestr1conversion( context ).execute();
			sConstName = " DROP TABLE " + GXflowDBSchemaPrefix + "WFRestr1 " ;
			RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			sConstName = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0086 TO " + GXflowDBSchemaPrefix + "WFRestr1 " ;
			RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			sConstName = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFRestr1 ADD CONSTRAINT PRIMARY KEY(WFRstCod, WFRstValue) " ;
			RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// UWFREST1 is a plain CREATE INDEX, not UNIQUE, whatever its name suggests.
			try
			{
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFREST1 ON " + GXflowDBSchemaPrefix + "WFRestr1 (WFRstValue ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e59file )
			{
				sConstName = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFREST1 " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFREST1 ON " + GXflowDBSchemaPrefix + "WFRestr1 (WFRstValue ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds two columns in place. With no DEFAULT and no NOT NULL, existing rows get null for
		/// both. PreviousCheck refuses the run if either column is already present, and there is no
		/// retry here.
		/// </summary>
		public void ReorganizeWFTask( )
		{
			string sConstName ;
			sConstName = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFTask ADD (WFTaskCmpApp CHAR(254) , WFTaskAsyncMaxWait DECIMAL( 10) ) " ;
			RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		/// <summary>
		/// Rebuilds WFUsers through the 23-column GXA0099 and keys it on WFUsrCod. It then creates
		/// five indexes: IWFUSER5 (WFLngId), IWFUSR2 (WFCalId), UWFUSR3 (WFUsrName), UWFUSR1
		/// (WFUsrAccLev, WFUsrCod) and UWFUSR2 (WFUsrEmail). All five are plain, non-unique
		/// indexes.
		/// </summary>
		public void ReorganizeWFUsers( )
		{
			string sConstName ;
			try
			{
				// Only WFCalId and WFLngId are nullable. The DateTime columns and the TEXT column
				// WFUsrOutMsg are NOT NULL, so any row put into GXA0099 has to supply them.
				sConstName = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0099 (WFUsrCod CHAR(30) NOT NULL , WFUsrName CHAR(40) NOT NULL , WFUsrEmail CHAR(100) NOT NULL , WFUsrEncPwd CHAR(30) NOT NULL , WFCalId SMALLINT , WFUsrPrcCal CHAR(1) NOT NULL , WFUsrAccLev SMALLINT NOT NULL , WFUsrAccType CHAR(1) NOT NULL , WFUsrUSub CHAR(30) NOT NULL , WFUsrRSub SMALLINT NOT NULL , WFUsrOut SMALLINT NOT NULL , WFUsrAutBck SMALLINT NOT NULL , WFUsrSH CHAR(100) NOT NULL , WFUsrExpTime DateTime Year to Second NOT NULL , WFUsrLstCon DateTime Year to Second NOT NULL , WFUsrBloc SMALLINT NOT NULL , WFLngId CHAR(3) , WFUsrRblReq SMALLINT NOT NULL , WFUsrInternal SMALLINT NOT NULL , WFUsrOutStart DateTime Year to Day NOT NULL , WFUsrOutReturn DateTime Year to Day NOT NULL , WFUsrOutMsg TEXT NOT NULL , WFUsrSubAct SMALLINT NOT NULL )  " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e60file )
			{
				sConstName = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0099 " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sConstName = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0099 (WFUsrCod CHAR(30) NOT NULL , WFUsrName CHAR(40) NOT NULL , WFUsrEmail CHAR(100) NOT NULL , WFUsrEncPwd CHAR(30) NOT NULL , WFCalId SMALLINT , WFUsrPrcCal CHAR(1) NOT NULL , WFUsrAccLev SMALLINT NOT NULL , WFUsrAccType CHAR(1) NOT NULL , WFUsrUSub CHAR(30) NOT NULL , WFUsrRSub SMALLINT NOT NULL , WFUsrOut SMALLINT NOT NULL , WFUsrAutBck SMALLINT NOT NULL , WFUsrSH CHAR(100) NOT NULL , WFUsrExpTime DateTime Year to Second NOT NULL , WFUsrLstCon DateTime Year to Second NOT NULL , WFUsrBloc SMALLINT NOT NULL , WFLngId CHAR(3) , WFUsrRblReq SMALLINT NOT NULL , WFUsrInternal SMALLINT NOT NULL , WFUsrOutStart DateTime Year to Day NOT NULL , WFUsrOutReturn DateTime Year to Day NOT NULL , WFUsrOutMsg TEXT NOT NULL , WFUsrSubAct SMALLINT NOT NULL )  " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// wfusersconversion runs while both GXA0099 and WFUsers exist; WFUsers is dropped
			// immediately afterwards.
			new wfusersconversion( context ).execute();
			sConstName = " DROP TABLE " + GXflowDBSchemaPrefix + "WFUsers " ;
			RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			sConstName = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0099 TO " + GXflowDBSchemaPrefix + "WFUsers " ;
			RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			sConstName = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFUsers ADD CONSTRAINT PRIMARY KEY(WFUsrCod) " ;
			RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Each index has its own try/catch, so a failure on one index retries only that index
			// and leaves the others alone.
			try
			{
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFUSER5 ON " + GXflowDBSchemaPrefix + "WFUsers (WFLngId ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e61file )
			{
				sConstName = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFUSER5 " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFUSER5 ON " + GXflowDBSchemaPrefix + "WFUsers (WFLngId ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFUSR2 ON " + GXflowDBSchemaPrefix + "WFUsers (WFCalId ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e62file )
			{
				sConstName = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFUSR2 " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFUSR2 ON " + GXflowDBSchemaPrefix + "WFUsers (WFCalId ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFUSR3 ON " + GXflowDBSchemaPrefix + "WFUsers (WFUsrName ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e63file )
			{
				sConstName = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFUSR3 " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFUSR3 ON " + GXflowDBSchemaPrefix + "WFUsers (WFUsrName ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFUSR1 ON " + GXflowDBSchemaPrefix + "WFUsers (WFUsrAccLev ,WFUsrCod ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e64file )
			{
				sConstName = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFUSR1 " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFUSR1 ON " + GXflowDBSchemaPrefix + "WFUsers (WFUsrAccLev ,WFUsrCod ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFUSR2 ON " + GXflowDBSchemaPrefix + "WFUsers (WFUsrEmail ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e65file )
			{
				sConstName = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFUSR2 " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFUSR2 ON " + GXflowDBSchemaPrefix + "WFUsers (WFUsrEmail ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Rebuilds WFUsers1 through GXA0100 with key (WFUsrCod, WFRstCod, WFRstValue). WFUsrRstPos
		/// is the only nullable column. It then adds the indexes IWFUSER1 (WFRstCod, WFRstValue)
		/// and UWFURST1 (WFRstUsrSub).
		/// </summary>
		public void ReorganizeWFUsers1( )
		{
			string sConstName ;
			try
			{
				sConstName = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0100 (WFUsrCod CHAR(30) NOT NULL , WFRstCod CHAR(40) NOT NULL , WFRstValue CHAR(40) NOT NULL , WFRstUsrSub CHAR(30) NOT NULL , WFUsrRstPos CHAR(40) )  " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e66file )
			{
				sConstName = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0100 " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sConstName = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0100 (WFUsrCod CHAR(30) NOT NULL , WFRstCod CHAR(40) NOT NULL , WFRstValue CHAR(40) NOT NULL , WFRstUsrSub CHAR(30) NOT NULL , WFUsrRstPos CHAR(40) )  " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// wfusers1conversion runs between creating GXA0100 and dropping WFUsers1.
			new wfusers1conversion( context ).execute();
			sConstName = " DROP TABLE " + GXflowDBSchemaPrefix + "WFUsers1 " ;
			RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			sConstName = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0100 TO " + GXflowDBSchemaPrefix + "WFUsers1 " ;
			RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			sConstName = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFUsers1 ADD CONSTRAINT PRIMARY KEY(WFUsrCod, WFRstCod, WFRstValue) " ;
			RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			try
			{
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFUSER1 ON " + GXflowDBSchemaPrefix + "WFUsers1 (WFRstCod ,WFRstValue ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e67file )
			{
				sConstName = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFUSER1 " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFUSER1 ON " + GXflowDBSchemaPrefix + "WFUsers1 (WFRstCod ,WFRstValue ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFURST1 ON " + GXflowDBSchemaPrefix + "WFUsers1 (WFRstUsrSub ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e68file )
			{
				sConstName = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFURST1 " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFURST1 ON " + GXflowDBSchemaPrefix + "WFUsers1 (WFRstUsrSub ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Rebuilds WFURRst through GXA0102 with a four-column key led by WFRolCod, then adds three
		/// indexes. UWFURR1 covers the same four columns as the key but leads with WFUsrCod.
		/// UWFURR2 covers the two restriction columns, and UWFURR3 covers WFURRstUsrSub.
		/// </summary>
		public void ReorganizeWFURRst( )
		{
			string sConstName ;
			try
			{
				// WFRolCod is SMALLINT while the other four columns are CHAR. All five are NOT
				// NULL.
				sConstName = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0102 (WFRolCod SMALLINT NOT NULL , WFUsrCod CHAR(30) NOT NULL , WFURRstCod CHAR(40) NOT NULL , WFURRstVal CHAR(40) NOT NULL , WFURRstUsrSub CHAR(30) NOT NULL )  " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e69file )
			{
				sConstName = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0102 " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sConstName = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0102 (WFRolCod SMALLINT NOT NULL , WFUsrCod CHAR(30) NOT NULL , WFURRstCod CHAR(40) NOT NULL , WFURRstVal CHAR(40) NOT NULL , WFURRstUsrSub CHAR(30) NOT NULL )  " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// wfurrstconversion runs in the window where both GXA0102 and WFURRst exist.
			new wfurrstconversion( context ).execute();
			sConstName = " DROP TABLE " + GXflowDBSchemaPrefix + "WFURRst " ;
			RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			sConstName = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0102 TO " + GXflowDBSchemaPrefix + "WFURRst " ;
			RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			sConstName = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFURRst ADD CONSTRAINT PRIMARY KEY(WFRolCod, WFUsrCod, WFURRstCod, WFURRstVal) " ;
			RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			try
			{
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFURR1 ON " + GXflowDBSchemaPrefix + "WFURRst (WFUsrCod ,WFRolCod ,WFURRstCod ,WFURRstVal ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e70file )
			{
				sConstName = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFURR1 " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFURR1 ON " + GXflowDBSchemaPrefix + "WFURRst (WFUsrCod ,WFRolCod ,WFURRstCod ,WFURRstVal ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFURR2 ON " + GXflowDBSchemaPrefix + "WFURRst (WFURRstCod ,WFURRstVal ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e71file )
			{
				sConstName = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFURR2 " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFURR2 ON " + GXflowDBSchemaPrefix + "WFURRst (WFURRstCod ,WFURRstVal ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFURR3 ON " + GXflowDBSchemaPrefix + "WFURRst (WFURRstUsrSub ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e72file )
			{
				sConstName = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFURR3 " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFURR3 ON " + GXflowDBSchemaPrefix + "WFURRst (WFURRstUsrSub ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Rebuilds WFUsrVFld through GXA0104, with key (WFUsrCod, WFUsrVFldApp, WFUsrVFldName) and
		/// the index IWFUSRVFLD2 on WFUsrVFldApp.
		/// </summary>
		public void ReorganizeWFUsrVFld( )
		{
			string sConstName ;
			try
			{
				// WFUsrVFldFilter is TEXT NOT NULL, so each row placed in the work table needs a
				// filter value, even an empty one.
				sConstName = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0104 (WFUsrCod CHAR(30) NOT NULL , WFUsrVFldApp CHAR(30) NOT NULL , WFUsrVFldName CHAR(30) NOT NULL , WFUsrVFldFilter TEXT NOT NULL )  " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e73file )
			{
				sConstName = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0104 " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sConstName = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0104 (WFUsrCod CHAR(30) NOT NULL , WFUsrVFldApp CHAR(30) NOT NULL , WFUsrVFldName CHAR(30) NOT NULL , WFUsrVFldFilter TEXT NOT NULL )  " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// wfusrvfldconversion runs while both GXA0104 and WFUsrVFld exist.
			new wfusrvfldconversion( context ).execute();
			sConstName = " DROP TABLE " + GXflowDBSchemaPrefix + "WFUsrVFld " ;
			RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			sConstName = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0104 TO " + GXflowDBSchemaPrefix + "WFUsrVFld " ;
			RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			sConstName = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFUsrVFld ADD CONSTRAINT PRIMARY KEY(WFUsrCod, WFUsrVFldApp, WFUsrVFldName) " ;
			RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			try
			{
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFUSRVFLD2 ON " + GXflowDBSchemaPrefix + "WFUsrVFld (WFUsrVFldApp ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e74file )
			{
				sConstName = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFUSRVFLD2 " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFUSRVFLD2 ON " + GXflowDBSchemaPrefix + "WFUsrVFld (WFUsrVFldApp ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates the new lookup table WFEvnTargets, with an inline primary key, and seeds it from
		/// WFEvents. PreviousCheck requires that the table does not exist yet. If it does and
		/// checks are skipped, the catch block drops it with its rows and creates it again.
		/// </summary>
		public void ReorganizeWFEvnTargets( )
		{
			string sConstName ;
			try
			{
				sConstName = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFEvnTargets (WFEvnTarType SMALLINT NOT NULL , WFEvnTarDsc CHAR(40) NOT NULL , PRIMARY KEY(WFEvnTarType))  " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception )
			{
				sConstName = " DROP TABLE " + GXflowDBSchemaPrefix + "WFEvnTargets " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sConstName = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFEvnTargets (WFEvnTarType SMALLINT NOT NULL , WFEvnTarDsc CHAR(40) NOT NULL , PRIMARY KEY(WFEvnTarType))  " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// DISTINCT keeps the seed within the key. For example, WFEvents rows with types 1, 1
			// and 3 yield (1, '') and (3, ''). Every seeded description is ''. A null WFEvnTarType
			// in WFEvents cannot go into the NOT NULL key column.
			sConstName = " INSERT INTO " + GXflowDBSchemaPrefix + "WFEvnTargets (WFEvnTarType, WFEvnTarDsc) SELECT DISTINCT WFEvnTarType, '' FROM " + GXflowDBSchemaPrefix + "WFEvents " ;
			RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		/// <summary>
		/// Creates WFURR with an inline four-column primary key, then adds UWFURR11, whose columns
		/// are the key columns reordered to lead with WFURRolCod. No rows are inserted, so the
		/// table starts empty.
		/// </summary>
		public void CreateWFURR( )
		{
			string sConstName ;
			try
			{
				sConstName = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFURR (WFUsrCod CHAR(30) NOT NULL , WFRstCod CHAR(40) NOT NULL , WFRstValue CHAR(40) NOT NULL , WFURRolCod SMALLINT NOT NULL , WFURRUsrSub CHAR(30) NOT NULL , PRIMARY KEY(WFUsrCod, WFRstCod, WFRstValue, WFURRolCod))  " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception )
			{
				sConstName = " DROP TABLE " + GXflowDBSchemaPrefix + "WFURR " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sConstName = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFURR (WFUsrCod CHAR(30) NOT NULL , WFRstCod CHAR(40) NOT NULL , WFRstValue CHAR(40) NOT NULL , WFURRolCod SMALLINT NOT NULL , WFURRUsrSub CHAR(30) NOT NULL , PRIMARY KEY(WFUsrCod, WFRstCod, WFRstValue, WFURRolCod))  " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// Like the key, this index covers all four columns; only the leading column
				// differs.
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFURR11 ON " + GXflowDBSchemaPrefix + "WFURR (WFURRolCod ,WFUsrCod ,WFRstCod ,WFRstValue ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e75file )
			{
				sConstName = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFURR11 " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFURR11 ON " + GXflowDBSchemaPrefix + "WFURR (WFURRolCod ,WFUsrCod ,WFRstCod ,WFRstValue ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates WFCAppAct, keyed on (WFCAppId, WFActId), with the indexes IWFCAPPACT1 on WFActId
		/// and UWFCAPPACT1 on (WFCAppId, WFCAppActOrder). The table starts empty. WFCAppActObj and
		/// WFCAppActAccLvl are nullable.
		/// </summary>
		public void CreateWFCAppAct( )
		{
			string sConstName ;
			try
			{
				sConstName = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFCAppAct (WFCAppId CHAR(30) NOT NULL , WFActId CHAR(40) NOT NULL , WFCAppActObj CHAR(31) , WFCAppActOrder SMALLINT NOT NULL , WFCAppActAccLvl SMALLINT , PRIMARY KEY(WFCAppId, WFActId))  " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception )
			{
				sConstName = " DROP TABLE " + GXflowDBSchemaPrefix + "WFCAppAct " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sConstName = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFCAppAct (WFCAppId CHAR(30) NOT NULL , WFActId CHAR(40) NOT NULL , WFCAppActObj CHAR(31) , WFCAppActOrder SMALLINT NOT NULL , WFCAppActAccLvl SMALLINT , PRIMARY KEY(WFCAppId, WFActId))  " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFCAPPACT1 ON " + GXflowDBSchemaPrefix + "WFCAppAct (WFActId ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e76file )
			{
				sConstName = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFCAPPACT1 " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFCAPPACT1 ON " + GXflowDBSchemaPrefix + "WFCAppAct (WFActId ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFCAPPACT1 ON " + GXflowDBSchemaPrefix + "WFCAppAct (WFCAppId ,WFCAppActOrder ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e77file )
			{
				sConstName = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFCAPPACT1 " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFCAPPACT1 ON " + GXflowDBSchemaPrefix + "WFCAppAct (WFCAppId ,WFCAppActOrder ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates the empty WFCApp table, keyed on WFCAppId, with no index beyond the key.
		/// PreviousCheck refuses the run if it already exists.
		/// </summary>
		public void CreateWFCApp( )
		{
			string sConstName ;
			try
			{
				sConstName = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFCApp (WFCAppId CHAR(30) NOT NULL , WFCAppDsc CHAR(254) NOT NULL , PRIMARY KEY(WFCAppId))  " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception )
			{
				sConstName = " DROP TABLE " + GXflowDBSchemaPrefix + "WFCApp " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sConstName = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFCApp (WFCAppId CHAR(30) NOT NULL , WFCAppDsc CHAR(254) NOT NULL , PRIMARY KEY(WFCAppId))  " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates the empty WFActions table, keyed on WFActId. PreviousCheck has no test for this
		/// table. If it already exists, the failing CREATE sends control to the catch block, which
		/// drops it and creates it again.
		/// </summary>
		public void CreateWFActions( )
		{
			string sConstName ;
			try
			{
				sConstName = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFActions (WFActId CHAR(40) NOT NULL , WFActLblId CHAR(40) NOT NULL , WFActIcon varchar(254) , WFActAccLvl SMALLINT , PRIMARY KEY(WFActId))  " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception )
			{
				sConstName = " DROP TABLE " + GXflowDBSchemaPrefix + "WFActions " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sConstName = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFActions (WFActId CHAR(40) NOT NULL , WFActLblId CHAR(40) NOT NULL , WFActIcon varchar(254) , WFActAccLvl SMALLINT , PRIMARY KEY(WFActId))  " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Drops the index IWFINSTPRC11, then creates IWFDOCINST on WFDocInst (WFInsDocId,
		/// WFInsDocLng, WFInsDocVer) with the usual single retry.
		/// </summary>
		public void ReorganizeWFDocInst( )
		{
			string sConstName ;
			// This drop is outside any try, so an exception here ends the block before IWFDOCINST
			// is created.
			sConstName = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFINSTPRC11 " ;
			RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			try
			{
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFDOCINST ON " + GXflowDBSchemaPrefix + "WFDocInst (WFInsDocId ,WFInsDocLng ,WFInsDocVer ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception )
			{
				sConstName = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFDOCINST " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFDOCINST ON " + GXflowDBSchemaPrefix + "WFDocInst (WFInsDocId ,WFInsDocLng ,WFInsDocVer ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Only adds the index IWFINSTPRC3 on WFInsPrcOwn; the WFInstPrc table itself is left as it
		/// is.
		/// </summary>
		public void ReorganizeWFInstPrc( )
		{
			string sConstName ;
			try
			{
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFINSTPRC3 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFInsPrcOwn ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception )
			{
				sConstName = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFINSTPRC3 " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFINSTPRC3 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFInsPrcOwn ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Adds the index IWFEVENTS on WFEvents.WFEvnTarType, the column that
		/// ReorganizeWFEvnTargets reads with SELECT DISTINCT. SetPrecedencetables ties these two
		/// blocks together with its only RegisterPrecedence call.
		/// </summary>
		public void ReorganizeWFEvents( )
		{
			string sConstName ;
			try
			{
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFEVENTS ON " + GXflowDBSchemaPrefix + "WFEvents (WFEvnTarType ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception )
			{
				sConstName = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFEVENTS " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sConstName = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFEVENTS ON " + GXflowDBSchemaPrefix + "WFEvents (WFEvnTarType ) " ;
				RGZ = new GxCommand(dsDefault.Db, sConstName, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Reports row counts for the existing tables before any block runs. Cursor indexes 0 to 12
		/// follow the same order as the count arrays given to pr_default in initialize. Each of
		/// those arrays has one element, so only [0] is read.
		/// </summary>
		protected void TablesCount( )
		{
			// In resume mode nothing is counted or printed, and the count fields keep the values
			// they already hold.
			if ( IsResumeMode( ) )
			{
			}
			else
			{
				/* Using cursor P00012 */
				pr_default.execute(0);
				// The count is copied out before close(0), while the provider's result array still
				// holds this cursor's value.
				WFCliAppCount = P00012_AWFCliAppCount[0] ;
				pr_default.close(0);
				PrintRecordCount("WFCliApp", WFCliAppCount);
				/* Using cursor P00023 */
				pr_default.execute(1);
				WFPrcInsCount = P00023_AWFPrcInsCount[0] ;
				pr_default.close(1);
				PrintRecordCount("WFPrcIns", WFPrcInsCount);
				/* Using cursor P00034 */
				pr_default.execute(2);
				WFProjectCount = P00034_AWFProjectCount[0] ;
				pr_default.close(2);
				PrintRecordCount("WFProject", WFProjectCount);
				/* Using cursor P00045 */
				pr_default.execute(3);
				WFRestrictionsCount = P00045_AWFRestrictionsCount[0] ;
				pr_default.close(3);
				PrintRecordCount("WFRestrictions", WFRestrictionsCount);
				/* Using cursor P00056 */
				pr_default.execute(4);
				WFRestr1Count = P00056_AWFRestr1Count[0] ;
				pr_default.close(4);
				PrintRecordCount("WFRestr1", WFRestr1Count);
				/* Using cursor P00067 */
				pr_default.execute(5);
				WFTaskCount = P00067_AWFTaskCount[0] ;
				pr_default.close(5);
				PrintRecordCount("WFTask", WFTaskCount);
				/* Using cursor P00078 */
				pr_default.execute(6);
				WFUsersCount = P00078_AWFUsersCount[0] ;
				pr_default.close(6);
				PrintRecordCount("WFUsers", WFUsersCount);
				/* Using cursor P00089 */
				pr_default.execute(7);
				WFUsers1Count = P00089_AWFUsers1Count[0] ;
				pr_default.close(7);
				PrintRecordCount("WFUsers1", WFUsers1Count);
				/* Using cursor P000910 */
				pr_default.execute(8);
				WFURRstCount = P000910_AWFURRstCount[0] ;
				pr_default.close(8);
				PrintRecordCount("WFURRst", WFURRstCount);
				/* Using cursor P000A11 */
				pr_default.execute(9);
				WFUsrVFldCount = P000A11_AWFUsrVFldCount[0] ;
				pr_default.close(9);
				PrintRecordCount("WFUsrVFld", WFUsrVFldCount);
				/* Using cursor P000B12 */
				pr_default.execute(10);
				WFDocInstCount = P000B12_AWFDocInstCount[0] ;
				pr_default.close(10);
				PrintRecordCount("WFDocInst", WFDocInstCount);
				/* Using cursor P000C13 */
				pr_default.execute(11);
				WFInstPrcCount = P000C13_AWFInstPrcCount[0] ;
				pr_default.close(11);
				PrintRecordCount("WFInstPrc", WFInstPrcCount);
				/* Using cursor P000D14 */
				pr_default.execute(12);
				WFEventsCount = P000D14_AWFEventsCount[0] ;
				pr_default.close(12);
				PrintRecordCount("WFEvents", WFEventsCount);
			}
		}

		/// <summary>
		/// Checks the starting schema when MustRunCheck asks for it, and returns true at once
		/// otherwise. Three kinds of check appear. Tables that will be rebuilt must exist, columns
		/// that WFProject and WFTask will gain must not exist, and the tables WFEvnTargets, WFURR,
		/// WFCAppAct and WFCApp must not exist. The first failure records a localized message and
		/// returns false, so later checks are skipped.
		/// </summary>
		bool PreviousCheck( )
		{
			bool bOK ;
			if ( ! ( MustRunCheck( ) ) )
			{
				return true ;
			}
			// Appending "" keeps the raw schema name, without the dot that GXflowDBSchemaPrefix
			// adds. An unset schema sends "" to the cursors.
			sSchemaVar = GXflowDBSchema + "" ;
			bOK = tableexist("WFCliApp", sSchemaVar);
			if ( ! ( bOK ) )
			{
				// The table name fills the placeholder of the GXM_table_not_exist resource
				// message.
				GXReorganization.SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFCliApp"}) );
				return false ;
			}
			bOK = tableexist("WFPrcIns", sSchemaVar);
			if ( ! ( bOK ) )
			{
				GXReorganization.SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFPrcIns"}) );
				return false ;
			}
			// The test is inverted here: finding the column is the error, because
			// ReorganizeWFProject adds WFPrjVer with a plain ALTER TABLE ADD.
			bOK = ColumnExist("WFProject", sSchemaVar, "WFPrjVer");
			if ( bOK )
			{
				GXReorganization.SetCheckError( GXResourceManager.GetMessage("GXM_column_exist", new   object[]  {"WFPrjVer", "WFProject"}) );
				return false ;
			}
			bOK = ColumnExist("WFProject", sSchemaVar, "WFPrjAppNmspc");
			if ( bOK )
			{
				GXReorganization.SetCheckError( GXResourceManager.GetMessage("GXM_column_exist", new   object[]  {"WFPrjAppNmspc", "WFProject"}) );
				return false ;
			}
			bOK = tableexist("WFRestrictions", sSchemaVar);
			if ( ! ( bOK ) )
			{
				GXReorganization.SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFRestrictions"}) );
				return false ;
			}
			bOK = tableexist("WFRestr1", sSchemaVar);
			if ( ! ( bOK ) )
			{
				GXReorganization.SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFRestr1"}) );
				return false ;
			}
			// Same inverted test for the two columns that ReorganizeWFTask adds without any retry.
			bOK = ColumnExist("WFTask", sSchemaVar, "WFTaskCmpApp");
			if ( bOK )
			{
				GXReorganization.SetCheckError( GXResourceManager.GetMessage("GXM_column_exist", new   object[]  {"WFTaskCmpApp", "WFTask"}) );
				return false ;
			}
			bOK = ColumnExist("WFTask", sSchemaVar, "WFTaskAsyncMaxWait");
			if ( bOK )
			{
				GXReorganization.SetCheckError( GXResourceManager.GetMessage("GXM_column_exist", new   object[]  {"WFTaskAsyncMaxWait", "WFTask"}) );
				return false ;
			}
			bOK = tableexist("WFUsers", sSchemaVar);
			if ( ! ( bOK ) )
			{
				GXReorganization.SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFUsers"}) );
				return false ;
			}
			bOK = tableexist("WFUsers1", sSchemaVar);
			if ( ! ( bOK ) )
			{
				GXReorganization.SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFUsers1"}) );
				return false ;
			}
			bOK = tableexist("WFURRst", sSchemaVar);
			if ( ! ( bOK ) )
			{
				GXReorganization.SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFURRst"}) );
				return false ;
			}
			bOK = tableexist("WFUsrVFld", sSchemaVar);
			if ( ! ( bOK ) )
			{
				GXReorganization.SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFUsrVFld"}) );
				return false ;
			}
			// From here on, finding the table is the error. Each of these four tables is created
			// by its block rather than converted.
			bOK = tableexist("WFEvnTargets", sSchemaVar);
			if ( bOK )
			{
				GXReorganization.SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"WFEvnTargets"}) );
				return false ;
			}
			bOK = tableexist("WFURR", sSchemaVar);
			if ( bOK )
			{
				GXReorganization.SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"WFURR"}) );
				return false ;
			}
			bOK = tableexist("WFCAppAct", sSchemaVar);
			if ( bOK )
			{
				GXReorganization.SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"WFCAppAct"}) );
				return false ;
			}
			bOK = tableexist("WFCApp", sSchemaVar);
			if ( bOK )
			{
				GXReorganization.SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"WFCApp"}) );
				return false ;
			}
			return true ;
		}

		/// <summary>
		/// Runs cursor 13 with the table and schema names and reports whether it returned any row.
		/// A getStatus of 101 ends the loop. A cursor that returns no rows leaves bOK false. With
		/// several matching rows, the loop runs again and the last row's values stay in the fields.
		/// </summary>
		bool tableexist( string sTableName ,
		string sMySchemaName )
		{
			bool bOK ;
			bOK = false;
			/* Using cursor P000E15 */
			pr_default.execute(13, new Object[] {sTableName, sMySchemaName});
			while ( (pr_default.getStatus(13) != 101) )
			{
				tablename = P000E15_Atablename[0] ;
				ntablename = P000E15_ntablename[0] ;
				schemaname = P000E15_Aschemaname[0] ;
				nschemaname = P000E15_nschemaname[0] ;
				bOK = true;
				pr_default.readNext(13);
			}
			// Closed on every path, since the loop always exits through the status test.
			pr_default.close(13);
			return bOK ;
		}

		/// <summary>
		/// Same pattern as tableexist, using cursor 14 with a column name added. Any returned row
		/// counts as the column existing. Each row copies five values and their null flags, but
		/// callers act only on the row being present.
		/// </summary>
		bool ColumnExist( string sTableName ,
		string sMySchemaName ,
		string sMyColumnName )
		{
			bool bOK ;
			bOK = false;
			/* Using cursor P000F16 */
			pr_default.execute(14, new Object[] {sTableName, sMySchemaName, sMyColumnName});
			while ( (pr_default.getStatus(14) != 101) )
			{
				tablename = P000F16_Atablename[0] ;
				ntablename = P000F16_ntablename[0] ;
				schemaname = P000F16_Aschemaname[0] ;
				nschemaname = P000F16_nschemaname[0] ;
				columnname = P000F16_Acolumnname[0] ;
				ncolumnname = P000F16_ncolumnname[0] ;
				tabid = P000F16_Atabid[0] ;
				ntabid = P000F16_ntabid[0] ;
				tabid1 = P000F16_Atabid1[0] ;
				ntabid1 = P000F16_ntabid1[0] ;
				bOK = true;
				pr_default.readNext(14);
			}
			pr_default.close(14);
			return bOK ;
		}

		/// <summary>
		/// Registers the eighteen blocks under ids 1 to 18. These are the same ids that
		/// SetPrecedencetables uses for each block's progress message. Each name string matches a
		/// public method of this class. When renaming a method, keep its string here, and in
		/// RegisterPrecedence, in step with it.
		/// </summary>
		protected void ExecuteOnlyTablesReorganization( )
		{
			ReorgExecute.RegisterBlockForSubmit(1, "ReorganizeWFCliApp", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(2, "ReorganizeWFPrcIns", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(3, "ReorganizeWFProject", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(4, "ReorganizeWFRestrictions", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(5, "ReorganizeWFRestr1", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(6, "ReorganizeWFTask", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(7, "ReorganizeWFUsers", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(8, "ReorganizeWFUsers1", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(9, "ReorganizeWFURRst", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(10, "ReorganizeWFUsrVFld", new Object[]{ });
			// Ids 11 to 15 are the blocks that create tables outright. Ids 16 to 18 only adjust
			// indexes on tables that otherwise stay as they are.
			ReorgExecute.RegisterBlockForSubmit(11, "ReorganizeWFEvnTargets", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(12, "CreateWFURR", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(13, "CreateWFCAppAct", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(14, "CreateWFCApp", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(15, "CreateWFActions", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(16, "ReorganizeWFDocInst", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(17, "ReorganizeWFInstPrc", new Object[]{ });
			ReorgExecute.RegisterBlockForSubmit(18, "ReorganizeWFEvents", new Object[]{ });
		}

		protected void ExecuteOnlyRisReorganization( )
		{
		}

		/// <summary>
		/// Everything is registered before SubmitAll. Every block reassigns the shared RGZ field,
		/// and SetOnlyOneThread requests single-threaded submission.
		/// </summary>
		protected void ExecuteTablesReorganization( )
		{
			ExecuteOnlyTablesReorganization();
			ExecuteOnlyRisReorganization();
			ReorgExecute.SetOnlyOneThread();
			ReorgExecute.SubmitAll();
		}

		/// <summary>
		/// Runs after FirstActions and before ExecuteTablesReorganization, so the messages and the
		/// ordering rule are set before any block is registered.
		/// </summary>
		protected void SetPrecedence( )
		{
			SetPrecedencetables();
			SetPrecedenceris();
		}

		/// <summary>
		/// Message ids 1 to 18 pair with the block ids in ExecuteOnlyTablesReorganization. WFURR,
		/// WFCAppAct, WFCApp and WFActions use GXM_filecrea; the others use GXM_fileupdate. The
		/// empty second argument fills the message's second placeholder.
		/// </summary>
		protected void SetPrecedencetables( )
		{
			GXReorganization.SetMsg(1, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFCliApp", ""}));
			GXReorganization.SetMsg(2, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFPrcIns", ""}));
			GXReorganization.SetMsg(3, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFProject", ""}));
			GXReorganization.SetMsg(4, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFRestrictions", ""}));
			GXReorganization.SetMsg(5, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFRestr1", ""}));
			GXReorganization.SetMsg(6, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFTask", ""}));
			GXReorganization.SetMsg(7, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFUsers", ""}));
			GXReorganization.SetMsg(8, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFUsers1", ""}));
			GXReorganization.SetMsg(9, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFURRst", ""}));
			GXReorganization.SetMsg(10, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFUsrVFld", ""}));
			GXReorganization.SetMsg(11, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFEvnTargets", ""}));
			GXReorganization.SetMsg(12, GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"WFURR", ""}));
			GXReorganization.SetMsg(13, GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"WFCAppAct", ""}));
			GXReorganization.SetMsg(14, GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"WFCApp", ""}));
			GXReorganization.SetMsg(15, GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"WFActions", ""}));
			GXReorganization.SetMsg(16, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFDocInst", ""}));
			GXReorganization.SetMsg(17, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFInstPrc", ""}));
			GXReorganization.SetMsg(18, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFEvents", ""}));
			// The only ordering rule. It pairs ReorganizeWFEvents, which indexes
			// WFEvents.WFEvnTarType, with ReorganizeWFEvnTargets, which reads that column to seed
			// the new table.
			ReorgExecute.RegisterPrecedence("ReorganizeWFEvents", "ReorganizeWFEvnTargets");
		}

		protected void SetPrecedenceris( )
		{
		}

		/// <summary>
		/// The steps run in a fixed order: counts, then gxrtctls, messages and precedence, and
		/// finally registration and submission. When PrintOnlyRecordCount is true, the run stops
		/// after the counts and no DDL is issued.
		/// </summary>
		protected void ExecuteReorganization( )
		{
			if ( ErrCode == 0 )
			{
				TablesCount();
				if ( ! ( PrintOnlyRecordCount( ) ) )
				{
					// FirstActions can end the process, so it runs before anything is registered,
					// leaving the schema unchanged on that path.
					FirstActions();
					SetPrecedence();
					ExecuteTablesReorganization();
				}
			}
		}

		public void UtilsCleanup( )
		{
			cleanup();
		}

		/// <summary>
		/// Commits the context's data stores under the name "reorg", then calls CloseOpenCursors,
		/// which has an empty body in this class.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "reorg");
			CloseOpenCursors();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates the buffers that pr_default writes into, then builds the provider. The outer
		/// Object[][] is positional: entry n serves cursor index n. Entries 0 to 12 are the table
		/// counts, 13 holds tableexist's table and schema names, and 14 holds ColumnExist's five
		/// values. Keep this order in step with the execute indexes.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "" ;
			// One-element arrays, because each reader copies only element 0.
			P00012_AWFCliAppCount = new int[1] ;
			P00023_AWFPrcInsCount = new int[1] ;
			P00034_AWFProjectCount = new int[1] ;
			P00045_AWFRestrictionsCount = new int[1] ;
			P00056_AWFRestr1Count = new int[1] ;
			P00067_AWFTaskCount = new int[1] ;
			P00078_AWFUsersCount = new int[1] ;
			P00089_AWFUsers1Count = new int[1] ;
			P000910_AWFURRstCount = new int[1] ;
			P000A11_AWFUsrVFldCount = new int[1] ;
			P000B12_AWFDocInstCount = new int[1] ;
			P000C13_AWFInstPrcCount = new int[1] ;
			P000D14_AWFEventsCount = new int[1] ;
			sSchemaVar = "" ;
			sTableName = "" ;
			sMySchemaName = "" ;
			tablename = "" ;
			ntablename = false ;
			schemaname = "" ;
			nschemaname = false ;
			// Start values for the arrays that cursor 13 fills; the null flag arrays are not part
			// of the provider registration below.
			P000E15_Atablename = new string[] {""} ;
			P000E15_ntablename = new bool[] {false} ;
			P000E15_Aschemaname = new string[] {""} ;
			P000E15_nschemaname = new bool[] {false} ;
			sMyColumnName = "" ;
			columnname = "" ;
			ncolumnname = false ;
			tabid = "" ;
			ntabid = false ;
			tabid1 = "" ;
			ntabid1 = false ;
			// Start values for cursor 14's five value arrays and their null flags.
			P000F16_Atablename = new string[] {""} ;
			P000F16_ntablename = new bool[] {false} ;
			P000F16_Aschemaname = new string[] {""} ;
			P000F16_nschemaname = new bool[] {false} ;
			P000F16_Acolumnname = new string[] {""} ;
			P000F16_ncolumnname = new bool[] {false} ;
			P000F16_Atabid = new string[] {""} ;
			P000F16_ntabid = new bool[] {false} ;
			P000F16_Atabid1 = new string[] {""} ;
			P000F16_ntabid1 = new bool[] {false} ;
			pr_default = new DataStoreProvider(context, new reorg__default(),
				new Object[][] {
					new Object[] {
					P00012_AWFCliAppCount
					}
					, new Object[] {
					P00023_AWFPrcInsCount
					}
					, new Object[] {
					P00034_AWFProjectCount
					}
					, new Object[] {
					P00045_AWFRestrictionsCount
					}
					, new Object[] {
					P00056_AWFRestr1Count
					}
					, new Object[] {
					P00067_AWFTaskCount
					}
					, new Object[] {
					P00078_AWFUsersCount
					}
					, new Object[] {
					P00089_AWFUsers1Count
					}
					, new Object[] {
					P000910_AWFURRstCount
					}
					, new Object[] {
					P000A11_AWFUsrVFldCount
					}
					, new Object[] {
					P000B12_AWFDocInstCount
					}
					, new Object[] {
					P000C13_AWFInstPrcCount
					}
					, new Object[] {
					P000D14_AWFEventsCount
					}
					, new Object[] {
					P000E15_Atablename, P000E15_Aschemaname
					}
					, new Object[] {
					P000F16_Atablename, P000F16_Aschemaname, P000F16_Acolumnname, P000F16_Atabid, P000F16_Atabid1
					}
				}
			);
		}

		/// <summary>
		/// Buffers for the count cursors. The cursor at the matching position in initialize writes
		/// its result here, and TablesCount reads element 0.
		/// </summary>
		protected int[] P00012_AWFCliAppCount ;
		protected int[] P00023_AWFPrcInsCount ;
		protected int[] P00034_AWFProjectCount ;
		protected int[] P00045_AWFRestrictionsCount ;
		protected int[] P00056_AWFRestr1Count ;
		protected int[] P00067_AWFTaskCount ;
		protected int[] P00078_AWFUsersCount ;
		protected int[] P00089_AWFUsers1Count ;
		protected int[] P000910_AWFURRstCount ;
		protected int[] P000A11_AWFUsrVFldCount ;
		protected int[] P000B12_AWFDocInstCount ;
		protected int[] P000C13_AWFInstPrcCount ;
		protected int[] P000D14_AWFEventsCount ;
		/// <summary>
		/// Buffers read by tableexist on each row of cursor 13.
		/// </summary>
		protected string[] P000E15_Atablename ;
		protected bool[] P000E15_ntablename ;
		protected string[] P000E15_Aschemaname ;
		protected bool[] P000E15_nschemaname ;
		/// <summary>
		/// Buffers read by ColumnExist on each row of cursor 14.
		/// </summary>
		protected string[] P000F16_Atablename ;
		protected bool[] P000F16_ntablename ;
		protected string[] P000F16_Aschemaname ;
		protected bool[] P000F16_nschemaname ;
		protected string[] P000F16_Acolumnname ;
		protected bool[] P000F16_ncolumnname ;
		protected string[] P000F16_Atabid ;
		protected bool[] P000F16_ntabid ;
		protected string[] P000F16_Atabid1 ;
		protected bool[] P000F16_ntabid1 ;
		/// <summary>
		/// The data store named by the GXflowDataStore setting, bound in the constructor. Every DDL
		/// command in this class runs on its Db.
		/// </summary>
		protected GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// Scratch command reused by every DDL statement. Each use builds it, sets the error mask,
		/// executes it and calls Drop before the field is assigned again.
		/// </summary>
		protected GeneXus.Data.ADO.GxCommand RGZ;
		/// <summary>
		/// Cursor provider created in initialize. It stays null until then, which is why execute
		/// calls initialize before anything else.
		/// </summary>
		protected GeneXus.Data.NTier.IDataStoreProvider pr_default;
	}

}
