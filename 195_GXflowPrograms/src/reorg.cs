/*
 * Upgrades an existing workflow database schema in place. The steps are: check that the database
 * is in the expected starting state, print row counts for the affected tables, then register one
 * DDL block per table with the reorganization executor and submit them all on a single thread.
 * Each block builds SQL text in the shared CommandBuffer, runs it through a GxCommand on the
 * configured data store and drops the command. The WFUsers and WFUsrVFld tables are rebuilt
 * through a temporary table that a conversion program runs against before the rename. initialize
 * must run before PreviousCheck, because it creates pr_default and the result arrays its cursors
 * write into.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
	/// <summary>
	/// Reorganization program whose public Reorganize* methods are the executable blocks,
	/// referenced by name in ExecuteOnlyTablesReorganization and SetPrecedencetables.
	/// </summary>
	public class reorg : GXReorganization
	{
		/// <summary>
		/// Output of RuntimeControls in FirstActions; any nonzero value ends the process before any
		/// block is submitted.
		/// </summary>
		protected short Status ;
		/// <summary>
		/// ExecuteReorganization does nothing unless this is 0.
		/// </summary>
		protected short ErrCode ;
		/// <summary>
		/// Row counts read by TablesCount from element 0 of the matching P000…Count arrays and
		/// passed to PrintRecordCount.
		/// </summary>
		protected int WFInstPrcCount ;
		protected int WFProjectCount ;
		protected int WFTaskCount ;
		protected int WFURRCount ;
		protected int WFURRstCount ;
		protected int WFUsersCount ;
		protected int WFUsers1Count ;
		protected int WFUsrVFldCount ;
		protected int WFWrkItemsCount ;
		protected int WFEventsCount ;
		protected int WFCAppCount ;
		/// <summary>
		/// Every Reorganize* method overwrites this field and CurrentCommand for each statement, so
		/// two blocks running at once on one instance would clobber each other's SQL text;
		/// ExecuteTablesReorganization asks the executor for a single thread.
		/// </summary>
		protected String CommandBuffer ;
		protected String sSchemaVar ;
		protected String sTableName ;
		protected String sMySchemaName ;
		protected String sMyColumnName ;
		protected bool ntablename ;
		protected bool nschemaname ;
		protected bool ncolumnname ;
		protected bool ntabid ;
		protected bool ntabid1 ;
		/// <summary>
		/// Receive the last row read by tableexist or ColumnExist; the n-prefixed flags above are
		/// copied alongside from the matching bool arrays.
		/// </summary>
		protected String tablename ;
		protected String schemaname ;
		protected String columnname ;
		protected String tabid ;
		protected String tabid1 ;
		/// <summary>
		/// Data store named by the GXflowDataStore setting, resolved in both constructors; every
		/// DDL command runs on its connection.
		/// </summary>
		protected IGxDataStore dsDefault ;
		protected GxCommand CurrentCommand ;
		/// <summary>
		/// Cursor provider whose cursor numbers 0 to 12 follow the order of the buffer groups
		/// passed to it in initialize.
		/// </summary>
		protected IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers: after pr_default.execute(n), the count for cursor n is read from
		/// element 0.
		/// </summary>
		protected int[] P00012_AWFInstPrcCount ;
		protected int[] P00023_AWFProjectCount ;
		protected int[] P00034_AWFTaskCount ;
		protected int[] P00045_AWFURRCount ;
		protected int[] P00056_AWFURRstCount ;
		protected int[] P00067_AWFUsersCount ;
		protected int[] P00078_AWFUsers1Count ;
		protected int[] P00089_AWFUsrVFldCount ;
		protected int[] P000910_AWFWrkItemsCount ;
		protected int[] P000A11_AWFEventsCount ;
		protected int[] P000B12_AWFCAppCount ;
		/// <summary>
		/// Buffers for cursor 11, the table lookup in tableexist.
		/// </summary>
		protected string[] P000C13_Atablename ;
		protected bool[] P000C13_ntablename ;
		protected string[] P000C13_Aschemaname ;
		protected bool[] P000C13_nschemaname ;
		/// <summary>
		/// Buffers for cursor 12, the column lookup in ColumnExist.
		/// </summary>
		protected string[] P000D14_Atablename ;
		protected bool[] P000D14_ntablename ;
		protected string[] P000D14_Aschemaname ;
		protected bool[] P000D14_nschemaname ;
		protected string[] P000D14_Acolumnname ;
		protected bool[] P000D14_ncolumnname ;
		protected string[] P000D14_Atabid ;
		protected bool[] P000D14_ntabid ;
		protected string[] P000D14_Atabid1 ;
		protected bool[] P000D14_ntabid1 ;
		/// <summary>
		/// Static caches shared by all instances in the process; null means the setting has not
		/// been read yet, so each key is looked up at most once.
		/// </summary>
		private static String _GXflowDataStore = null ;
		private static String _GXflowDBSchema = null ;
		private static String _GXFlowDeclareRI = null ;
		/// <summary>
		/// Name of the data store to use, from the GXflowDataStore configuration key.
		/// </summary>
		private String GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						// Without the key, the data store named "Default" is used.
						_GXflowDataStore ="Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		/// <summary>
		/// Database schema for every table and index name, from the GXflowDBSchema key; empty when
		/// the key is absent.
		/// </summary>
		private String GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema ="";
					}
				}
				return _GXflowDBSchema;
			}
		}
		/// <summary>
		/// Value of the GXflowDeclareRI key, or empty when it is absent; cached like the other two
		/// settings.
		/// </summary>
		private String GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI ="";
					}
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Prefix placed before every object name in the SQL text. Example: schema "wf" gives
		/// "wf.", so a table is written "wf.WFTask"; an empty schema gives no prefix and bare
		/// names.
		/// </summary>
		private String GXflowDBSchemaPrefix{
			get{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema+".";
				else
					return string.Empty;
			}
		}
		/// <summary>
		/// Standalone entry: builds its own context, loads the configured data stores into it and
		/// marks the run as the main program.
		/// </summary>
		public reorg( ) : base()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( GXflowDataStore);
			IsMain = true ;
		}

		/// <summary>
		/// Embedded entry: uses the caller's context and resolves the data store from it without
		/// calling LoadDataStores.
		/// </summary>
		public reorg( IGxContext context ) : base()
		{
			this.context = context ;
			IsMain = false ;
			dsDefault = context.GetDataStore( GXflowDataStore);
		}

		/// <summary>
		/// Has no body; committing and cursor closing are done in cleanup.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// initialize has to come first, since PreviousCheck and TablesCount use pr_default and the
		/// buffers it creates.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			// When the starting-state check fails, its message has already been set through
			// SetCheckError and no SQL is run.
			if ( PreviousCheck() )
			{
				ExecuteReorganization();
			}
		}
		/// <summary>
		/// Runs RuntimeControls before any DDL; a nonzero Status reports through the reader, if one
		/// is set, and then stops.
		/// </summary>
		void FirstActions( )
		{
			Status = 0 ;
			new RuntimeControls(context ).execute( out  Status) ;
			if ( Status != 0 )
			{
				if ( GXReorganization._ReorgReader != null )
				{
					GXReorganization._ReorgReader.NotifyMessage( "Reorganization error. See previous messages.", null);
				}
				// Environment.Exit ends the whole process, including a host that created this
				// class through the context constructor, so no later block runs.
				System.Environment.Exit( 1 );
			}
		}

		/// <summary>
		/// Adds the nullable WFInsPrcDur column, then builds the IWFINSTPRC3 index on WFInsPrcOwn.
		/// </summary>
		public void ReorganizeWFInstPrc( )
		{
			CommandBuffer = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFInstPrc ADD (WFInsPrcDur DECIMAL( 10) ) " ;
			CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
			CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			CurrentCommand.ExecuteStmt() ;
			CurrentCommand.Drop();
			// If CREATE INDEX throws, for example because IWFINSTPRC3 is left over from an earlier
			// partial run, the catch drops the index and creates it again. The second CREATE is
			// outside any try, so a second failure leaves the block with that exception.
			try
			{
				CommandBuffer = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFINSTPRC3 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFInsPrcOwn ) " ;
				CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
				CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				CurrentCommand.ExecuteStmt() ;
				CurrentCommand.Drop();
			}
			catch ( Exception )
			{
				CommandBuffer = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFINSTPRC3 " ;
				CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
				CurrentCommand.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				CurrentCommand.ExecuteStmt() ;
				CurrentCommand.Drop();
				CommandBuffer = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFINSTPRC3 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFInsPrcOwn ) " ;
				CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
				CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				CurrentCommand.ExecuteStmt() ;
				CurrentCommand.Drop();
			}
		}

		/// <summary>
		/// Adds WFPrjVer and WFPrjAppNmspc as NOT NULL with DEFAULT '', so existing rows are filled
		/// with '' when the columns are added. Each column is then redefined with DEFAULT NULL. The
		/// ADD has to come first, since the MODIFY statements name the new columns.
		/// </summary>
		public void ReorganizeWFProject( )
		{
			CommandBuffer = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFProject ADD (WFPrjVer CHAR(20) DEFAULT '' NOT NULL , WFPrjAppNmspc CHAR(254) DEFAULT '' NOT NULL ) " ;
			CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
			CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			CurrentCommand.ExecuteStmt() ;
			CurrentCommand.Drop();
			CommandBuffer = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFProject MODIFY WFPrjVer CHAR(20) DEFAULT NULL " ;
			CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
			CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			CurrentCommand.ExecuteStmt() ;
			CurrentCommand.Drop();
			CommandBuffer = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFProject MODIFY WFPrjAppNmspc CHAR(254) DEFAULT NULL " ;
			CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
			CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			CurrentCommand.ExecuteStmt() ;
			CurrentCommand.Drop();
		}

		/// <summary>
		/// Adds the nullable WFTaskAsyncMaxWait column; PreviousCheck stops the run if it already
		/// exists.
		/// </summary>
		public void ReorganizeWFTask( )
		{
			CommandBuffer = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFTask ADD (WFTaskAsyncMaxWait DECIMAL( 10) ) " ;
			CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
			CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			CurrentCommand.ExecuteStmt() ;
			CurrentCommand.Drop();
		}

		/// <summary>
		/// Adds WFURRUsrSub the same two-step way as in ReorganizeWFProject, then replaces index
		/// UWFURR1 with the four-column UWFURR11.
		/// </summary>
		public void ReorganizeWFURR( )
		{
			CommandBuffer = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFURR ADD (WFURRUsrSub CHAR(30) DEFAULT '' NOT NULL ) " ;
			CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
			CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			CurrentCommand.ExecuteStmt() ;
			CurrentCommand.Drop();
			CommandBuffer = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFURR MODIFY WFURRUsrSub CHAR(30) DEFAULT NULL " ;
			CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
			CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			CurrentCommand.ExecuteStmt() ;
			CurrentCommand.Drop();
			// This DROP INDEX has no try around it, unlike the drops inside the catch blocks, so
			// an exception here leaves the block before UWFURR11 is created.
			CommandBuffer = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFURR1 " ;
			CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
			CurrentCommand.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
			CurrentCommand.ExecuteStmt() ;
			CurrentCommand.Drop();
			// Same create, drop-on-failure, create-again pattern as in ReorganizeWFInstPrc, for
			// UWFURR11 on WFURRolCod, WFUsrCod, WFRstCod and WFRstValue.
			try
			{
				CommandBuffer = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFURR11 ON " + GXflowDBSchemaPrefix + "WFURR (WFURRolCod ,WFUsrCod ,WFRstCod ,WFRstValue ) " ;
				CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
				CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				CurrentCommand.ExecuteStmt() ;
				CurrentCommand.Drop();
			}
			catch ( Exception )
			{
				CommandBuffer = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFURR11 " ;
				CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
				CurrentCommand.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				CurrentCommand.ExecuteStmt() ;
				CurrentCommand.Drop();
				CommandBuffer = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFURR11 ON " + GXflowDBSchemaPrefix + "WFURR (WFURRolCod ,WFUsrCod ,WFRstCod ,WFRstValue ) " ;
				CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
				CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				CurrentCommand.ExecuteStmt() ;
				CurrentCommand.Drop();
			}
		}

		/// <summary>
		/// Adds WFURRstUsrSub with DEFAULT '' NOT NULL so existing rows get '', then redefines it
		/// with DEFAULT NULL.
		/// </summary>
		public void ReorganizeWFURRst( )
		{
			CommandBuffer = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFURRst ADD (WFURRstUsrSub CHAR(30) DEFAULT '' NOT NULL ) " ;
			CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
			CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			CurrentCommand.ExecuteStmt() ;
			CurrentCommand.Drop();
			CommandBuffer = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFURRst MODIFY WFURRstUsrSub CHAR(30) DEFAULT NULL " ;
			CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
			CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			CurrentCommand.ExecuteStmt() ;
			CurrentCommand.Drop();
		}

		/// <summary>
		/// Rebuilds WFUsers in this order: create the new layout as GXA0103, run wfusersconversion,
		/// drop WFUsers, rename GXA0103 to WFUsers, add the primary key, then build five indexes.
		/// The key and indexes name WFUsers, so they must follow the rename.
		/// </summary>
		public void ReorganizeWFUsers( )
		{
			try
			{
				CommandBuffer = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0103 (WFUsrCod CHAR(30) NOT NULL , WFUsrName CHAR(40) NOT NULL , WFUsrEmail CHAR(100) NOT NULL , WFUsrEncPwd CHAR(30) NOT NULL , WFCalId SMALLINT , WFUsrPrcCal CHAR(1) NOT NULL , WFUsrAccLev SMALLINT NOT NULL , WFUsrAccType CHAR(1) NOT NULL , WFUsrUSub CHAR(30) NOT NULL , WFUsrRSub SMALLINT NOT NULL , WFUsrOut SMALLINT NOT NULL , WFUsrAutBck SMALLINT NOT NULL , WFUsrSH CHAR(100) NOT NULL , WFUsrExpTime DateTime Year to Second NOT NULL , WFUsrLstCon DateTime Year to Second NOT NULL , WFUsrBloc SMALLINT NOT NULL , WFLngId CHAR(3) , WFUsrRblReq SMALLINT NOT NULL , WFUsrInternal SMALLINT NOT NULL , WFUsrOutStart DateTime Year to Day NOT NULL , WFUsrOutReturn DateTime Year to Day NOT NULL , WFUsrOutMsg TEXT NOT NULL , WFUsrSubAct SMALLINT NOT NULL )  " ;
				CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
				CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				CurrentCommand.ExecuteStmt() ;
				CurrentCommand.Drop();
			}
			catch ( Exception )
			{
				// GXA0103 may be left over from an earlier attempt; it is dropped and created
				// again empty with the same column list.
				CommandBuffer = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0103 " ;
				CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
				CurrentCommand.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				CurrentCommand.ExecuteStmt() ;
				CurrentCommand.Drop();
				CommandBuffer = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0103 (WFUsrCod CHAR(30) NOT NULL , WFUsrName CHAR(40) NOT NULL , WFUsrEmail CHAR(100) NOT NULL , WFUsrEncPwd CHAR(30) NOT NULL , WFCalId SMALLINT , WFUsrPrcCal CHAR(1) NOT NULL , WFUsrAccLev SMALLINT NOT NULL , WFUsrAccType CHAR(1) NOT NULL , WFUsrUSub CHAR(30) NOT NULL , WFUsrRSub SMALLINT NOT NULL , WFUsrOut SMALLINT NOT NULL , WFUsrAutBck SMALLINT NOT NULL , WFUsrSH CHAR(100) NOT NULL , WFUsrExpTime DateTime Year to Second NOT NULL , WFUsrLstCon DateTime Year to Second NOT NULL , WFUsrBloc SMALLINT NOT NULL , WFLngId CHAR(3) , WFUsrRblReq SMALLINT NOT NULL , WFUsrInternal SMALLINT NOT NULL , WFUsrOutStart DateTime Year to Day NOT NULL , WFUsrOutReturn DateTime Year to Day NOT NULL , WFUsrOutMsg TEXT NOT NULL , WFUsrSubAct SMALLINT NOT NULL )  " ;
				CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
				CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				CurrentCommand.ExecuteStmt() ;
				CurrentCommand.Drop();
			}
			// Runs between creating GXA0103 and dropping WFUsers; the rows GXA0103 holds when
			// WFUsers is dropped are the rows the new WFUsers keeps.
			new wfusersconversion(context ).execute();
			// The drop happens only after the conversion has run, since the old table's rows are
			// gone once it is dropped.
			CommandBuffer = " DROP TABLE " + GXflowDBSchemaPrefix + "WFUsers " ;
			CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
			CurrentCommand.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
			CurrentCommand.ExecuteStmt() ;
			CurrentCommand.Drop();
			// From here on, the rebuilt table carries the original name WFUsers.
			CommandBuffer = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0103 TO " + GXflowDBSchemaPrefix + "WFUsers " ;
			CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
			CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			CurrentCommand.ExecuteStmt() ;
			CurrentCommand.Drop();
			// WFUsrCod becomes the primary key of the renamed table. GXA0103 was created without a
			// key, and the key is added only after the conversion and the rename.
			CommandBuffer = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFUsers ADD CONSTRAINT PRIMARY KEY(WFUsrCod) " ;
			CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
			CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			CurrentCommand.ExecuteStmt() ;
			CurrentCommand.Drop();
			// Each of the five indexes below uses the same retry: if the first CREATE INDEX
			// throws, drop that index name and create it once more outside any try.
			try
			{
				CommandBuffer = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFUSER5 ON " + GXflowDBSchemaPrefix + "WFUsers (WFLngId ) " ;
				CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
				CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				CurrentCommand.ExecuteStmt() ;
				CurrentCommand.Drop();
			}
			catch ( Exception )
			{
				CommandBuffer = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFUSER5 " ;
				CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
				CurrentCommand.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				CurrentCommand.ExecuteStmt() ;
				CurrentCommand.Drop();
				CommandBuffer = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFUSER5 ON " + GXflowDBSchemaPrefix + "WFUsers (WFLngId ) " ;
				CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
				CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				CurrentCommand.ExecuteStmt() ;
				CurrentCommand.Drop();
			}
			try
			{
				CommandBuffer = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFUSR2 ON " + GXflowDBSchemaPrefix + "WFUsers (WFCalId ) " ;
				CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
				CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				CurrentCommand.ExecuteStmt() ;
				CurrentCommand.Drop();
			}
			catch ( Exception )
			{
				CommandBuffer = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFUSR2 " ;
				CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
				CurrentCommand.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				CurrentCommand.ExecuteStmt() ;
				CurrentCommand.Drop();
				CommandBuffer = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFUSR2 ON " + GXflowDBSchemaPrefix + "WFUsers (WFCalId ) " ;
				CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
				CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				CurrentCommand.ExecuteStmt() ;
				CurrentCommand.Drop();
			}
			try
			{
				CommandBuffer = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFUSR3 ON " + GXflowDBSchemaPrefix + "WFUsers (WFUsrName ) " ;
				CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
				CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				CurrentCommand.ExecuteStmt() ;
				CurrentCommand.Drop();
			}
			catch ( Exception )
			{
				CommandBuffer = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFUSR3 " ;
				CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
				CurrentCommand.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				CurrentCommand.ExecuteStmt() ;
				CurrentCommand.Drop();
				CommandBuffer = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFUSR3 ON " + GXflowDBSchemaPrefix + "WFUsers (WFUsrName ) " ;
				CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
				CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				CurrentCommand.ExecuteStmt() ;
				CurrentCommand.Drop();
			}
			try
			{
				// Composite index with WFUsrAccLev first and WFUsrCod second.
				CommandBuffer = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFUSR1 ON " + GXflowDBSchemaPrefix + "WFUsers (WFUsrAccLev ,WFUsrCod ) " ;
				CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
				CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				CurrentCommand.ExecuteStmt() ;
				CurrentCommand.Drop();
			}
			catch ( Exception )
			{
				CommandBuffer = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFUSR1 " ;
				CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
				CurrentCommand.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				CurrentCommand.ExecuteStmt() ;
				CurrentCommand.Drop();
				CommandBuffer = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFUSR1 ON " + GXflowDBSchemaPrefix + "WFUsers (WFUsrAccLev ,WFUsrCod ) " ;
				CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
				CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				CurrentCommand.ExecuteStmt() ;
				CurrentCommand.Drop();
			}
			try
			{
				CommandBuffer = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFUSR2 ON " + GXflowDBSchemaPrefix + "WFUsers (WFUsrEmail ) " ;
				CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
				CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				CurrentCommand.ExecuteStmt() ;
				CurrentCommand.Drop();
			}
			catch ( Exception )
			{
				CommandBuffer = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFUSR2 " ;
				CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
				CurrentCommand.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				CurrentCommand.ExecuteStmt() ;
				CurrentCommand.Drop();
				CommandBuffer = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFUSR2 ON " + GXflowDBSchemaPrefix + "WFUsers (WFUsrEmail ) " ;
				CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
				CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				CurrentCommand.ExecuteStmt() ;
				CurrentCommand.Drop();
			}
		}

		/// <summary>
		/// Adds WFRstUsrSub with DEFAULT '' NOT NULL, then redefines it with DEFAULT NULL, in the
		/// same two steps as the other *UsrSub columns.
		/// </summary>
		public void ReorganizeWFUsers1( )
		{
			CommandBuffer = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFUsers1 ADD (WFRstUsrSub CHAR(30) DEFAULT '' NOT NULL ) " ;
			CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
			CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			CurrentCommand.ExecuteStmt() ;
			CurrentCommand.Drop();
			CommandBuffer = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFUsers1 MODIFY WFRstUsrSub CHAR(30) DEFAULT NULL " ;
			CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
			CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			CurrentCommand.ExecuteStmt() ;
			CurrentCommand.Drop();
		}

		/// <summary>
		/// Rebuilds WFUsrVFld through GXA0106 in the same order as ReorganizeWFUsers: create,
		/// wfusrvfldconversion, drop the old table, rename, then add the three-column primary key.
		/// </summary>
		public void ReorganizeWFUsrVFld( )
		{
			try
			{
				CommandBuffer = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0106 (WFUsrCod CHAR(30) NOT NULL , WFUsrVFldApp CHAR(20) NOT NULL , WFUsrVFldName CHAR(30) NOT NULL , WFUsrVFldFilter TEXT NOT NULL )  " ;
				CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
				CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				CurrentCommand.ExecuteStmt() ;
				CurrentCommand.Drop();
			}
			catch ( Exception )
			{
				// A leftover GXA0106 is dropped and recreated empty before the conversion runs.
				CommandBuffer = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0106 " ;
				CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
				CurrentCommand.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				CurrentCommand.ExecuteStmt() ;
				CurrentCommand.Drop();
				CommandBuffer = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0106 (WFUsrCod CHAR(30) NOT NULL , WFUsrVFldApp CHAR(20) NOT NULL , WFUsrVFldName CHAR(30) NOT NULL , WFUsrVFldFilter TEXT NOT NULL )  " ;
				CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
				CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				CurrentCommand.ExecuteStmt() ;
				CurrentCommand.Drop();
			}
			// Must run before the DROP below, while the old WFUsrVFld still exists.
			new wfusrvfldconversion(context ).execute();
			CommandBuffer = " DROP TABLE " + GXflowDBSchemaPrefix + "WFUsrVFld " ;
			CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
			CurrentCommand.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
			CurrentCommand.ExecuteStmt() ;
			CurrentCommand.Drop();
			CommandBuffer = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0106 TO " + GXflowDBSchemaPrefix + "WFUsrVFld " ;
			CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
			CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			CurrentCommand.ExecuteStmt() ;
			CurrentCommand.Drop();
			// The key is WFUsrCod, WFUsrVFldApp and WFUsrVFldName together, added after the rename
			// so that it belongs to WFUsrVFld.
			CommandBuffer = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFUsrVFld ADD CONSTRAINT PRIMARY KEY(WFUsrCod, WFUsrVFldApp, WFUsrVFldName) " ;
			CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
			CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			CurrentCommand.ExecuteStmt() ;
			CurrentCommand.Drop();
		}

		/// <summary>
		/// Adds the nullable WFItemDur column; PreviousCheck stops the run if it already exists.
		/// </summary>
		public void ReorganizeWFWrkItems( )
		{
			CommandBuffer = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFWrkItems ADD (WFItemDur DECIMAL( 10) ) " ;
			CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
			CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			CurrentCommand.ExecuteStmt() ;
			CurrentCommand.Drop();
		}

		/// <summary>
		/// Creates WFEvnTargets keyed on WFEvnTarType and seeds it from the event types already in
		/// WFEvents.
		/// </summary>
		public void ReorganizeWFEvnTargets( )
		{
			// PreviousCheck requires WFEvnTargets to be absent, so the catch path is reached only
			// when that check was skipped or the CREATE failed for another reason.
			try
			{
				CommandBuffer = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFEvnTargets (WFEvnTarType SMALLINT NOT NULL , WFEvnTarDsc CHAR(40) NOT NULL , PRIMARY KEY(WFEvnTarType))  " ;
				CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
				CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				CurrentCommand.ExecuteStmt() ;
				CurrentCommand.Drop();
			}
			catch ( Exception )
			{
				CommandBuffer = " DROP TABLE " + GXflowDBSchemaPrefix + "WFEvnTargets " ;
				CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
				CurrentCommand.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				CurrentCommand.ExecuteStmt() ;
				CurrentCommand.Drop();
				CommandBuffer = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFEvnTargets (WFEvnTarType SMALLINT NOT NULL , WFEvnTarDsc CHAR(40) NOT NULL , PRIMARY KEY(WFEvnTarType))  " ;
				CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
				CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				CurrentCommand.ExecuteStmt() ;
				CurrentCommand.Drop();
			}
			// DISTINCT keeps the insert from breaking the primary key. Example: WFEvents rows with
			// types 1, 1 and 3 yield the two rows (1, '') and (3, ''), each with an empty
			// description.
			CommandBuffer = " INSERT INTO " + GXflowDBSchemaPrefix + "WFEvnTargets (WFEvnTarType, WFEvnTarDsc) SELECT DISTINCT WFEvnTarType, '' FROM " + GXflowDBSchemaPrefix + "WFEvents " ;
			CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
			CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			CurrentCommand.ExecuteStmt() ;
			CurrentCommand.Drop();
		}

		/// <summary>
		/// Builds index IWFEVENTS on WFEvnTarType, with the same drop-and-recreate retry used for
		/// the other indexes.
		/// </summary>
		public void ReorganizeWFEvents( )
		{
			try
			{
				CommandBuffer = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFEVENTS ON " + GXflowDBSchemaPrefix + "WFEvents (WFEvnTarType ) " ;
				CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
				CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				CurrentCommand.ExecuteStmt() ;
				CurrentCommand.Drop();
			}
			catch ( Exception )
			{
				CommandBuffer = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFEVENTS " ;
				CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
				CurrentCommand.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				CurrentCommand.ExecuteStmt() ;
				CurrentCommand.Drop();
				CommandBuffer = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFEVENTS ON " + GXflowDBSchemaPrefix + "WFEvents (WFEvnTarType ) " ;
				CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
				CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				CurrentCommand.ExecuteStmt() ;
				CurrentCommand.Drop();
			}
		}

		/// <summary>
		/// Replaces WFCApp with the renamed WFCliApp: any existing WFCApp is dropped, then WFCliApp
		/// takes its name.
		/// </summary>
		public void ReorganizeWFCApp( )
		{
			try
			{
				// Any exception from this drop is swallowed, so a missing WFCApp does not stop the
				// block. PreviousCheck requires WFCApp to be absent and WFCliApp to be present.
				CommandBuffer = " DROP TABLE " + GXflowDBSchemaPrefix + "WFCApp " ;
				CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
				CurrentCommand.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
				CurrentCommand.ExecuteStmt() ;
				CurrentCommand.Drop();
			}
			catch ( Exception )
			{
			}
			// Outside any try: if WFCliApp is missing or the rename fails, the exception leaves
			// the block.
			CommandBuffer = " RENAME TABLE " + GXflowDBSchemaPrefix + "WFCliApp TO " + GXflowDBSchemaPrefix + "WFCApp " ;
			CurrentCommand = new GxCommand( dsDefault.Db, CommandBuffer, dsDefault, 0, true);
			CurrentCommand.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			CurrentCommand.ExecuteStmt() ;
			CurrentCommand.Drop();
		}

		/// <summary>
		/// Prints one row count per affected table, unless the run is resuming. Each cursor 0 to 10
		/// is executed, its count is read from element 0, and the cursor is closed before the next
		/// one opens. WFEvnTargets has no count because PreviousCheck requires it to be absent.
		/// </summary>
		void TablesCount( )
		{
			if ( ! IsResumeMode( ) )
			{
				pr_default.execute(0);
				WFInstPrcCount = P00012_AWFInstPrcCount[0] ;
				pr_default.close(0);
				PrintRecordCount( "WFInstPrc" , WFInstPrcCount);
				pr_default.execute(1);
				WFProjectCount = P00023_AWFProjectCount[0] ;
				pr_default.close(1);
				PrintRecordCount( "WFProject" , WFProjectCount);
				pr_default.execute(2);
				WFTaskCount = P00034_AWFTaskCount[0] ;
				pr_default.close(2);
				PrintRecordCount( "WFTask" , WFTaskCount);
				pr_default.execute(3);
				WFURRCount = P00045_AWFURRCount[0] ;
				pr_default.close(3);
				PrintRecordCount( "WFURR" , WFURRCount);
				pr_default.execute(4);
				WFURRstCount = P00056_AWFURRstCount[0] ;
				pr_default.close(4);
				PrintRecordCount( "WFURRst" , WFURRstCount);
				pr_default.execute(5);
				WFUsersCount = P00067_AWFUsersCount[0] ;
				pr_default.close(5);
				PrintRecordCount( "WFUsers" , WFUsersCount);
				pr_default.execute(6);
				WFUsers1Count = P00078_AWFUsers1Count[0] ;
				pr_default.close(6);
				PrintRecordCount( "WFUsers1" , WFUsers1Count);
				pr_default.execute(7);
				WFUsrVFldCount = P00089_AWFUsrVFldCount[0] ;
				pr_default.close(7);
				PrintRecordCount( "WFUsrVFld" , WFUsrVFldCount);
				pr_default.execute(8);
				WFWrkItemsCount = P000910_AWFWrkItemsCount[0] ;
				pr_default.close(8);
				PrintRecordCount( "WFWrkItems" , WFWrkItemsCount);
				pr_default.execute(9);
				WFEventsCount = P000A11_AWFEventsCount[0] ;
				pr_default.close(9);
				PrintRecordCount( "WFEvents" , WFEventsCount);
				pr_default.execute(10);
				WFCAppCount = P000B12_AWFCAppCount[0] ;
				pr_default.close(10);
				PrintRecordCount( "WFCApp" , WFCAppCount);
			}
		}

		/// <summary>
		/// Checks the database is in the expected pre-upgrade state: columns this run adds must not
		/// exist, tables it rebuilds must exist, and new tables must not exist. The first failed
		/// check sets a localized message and returns false, so the later checks are skipped.
		/// Example: if WFTask already has WFTaskAsyncMaxWait, the run stops with GXM_column_exist
		/// and no DDL is executed.
		/// </summary>
		bool PreviousCheck( )
		{
			// When the base class says no check is needed, the upgrade proceeds without any
			// lookups.
			if ( ! ( MustRunCheck() ) )
			{
				return true ;
			}
			// The configured schema, which is empty when unset, is passed to every lookup below.
			sSchemaVar = "" + GXflowDBSchema + "" ;
			if ( ColumnExist("WFInstPrc", sSchemaVar, "WFInsPrcDur") )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_column_exist", new   object[]  {"WFInsPrcDur","WFInstPrc"}));
				return false ;
			}
			if ( ColumnExist("WFProject", sSchemaVar, "WFPrjVer") )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_column_exist", new   object[]  {"WFPrjVer","WFProject"}));
				return false ;
			}
			if ( ColumnExist("WFProject", sSchemaVar, "WFPrjAppNmspc") )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_column_exist", new   object[]  {"WFPrjAppNmspc","WFProject"}));
				return false ;
			}
			if ( ColumnExist("WFTask", sSchemaVar, "WFTaskAsyncMaxWait") )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_column_exist", new   object[]  {"WFTaskAsyncMaxWait","WFTask"}));
				return false ;
			}
			if ( ColumnExist("WFURR", sSchemaVar, "WFURRUsrSub") )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_column_exist", new   object[]  {"WFURRUsrSub","WFURR"}));
				return false ;
			}
			if ( ColumnExist("WFURRst", sSchemaVar, "WFURRstUsrSub") )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_column_exist", new   object[]  {"WFURRstUsrSub","WFURRst"}));
				return false ;
			}
			// WFUsers must exist, because the ReorganizeWFUsers block drops it and replaces it
			// with GXA0103.
			if ( ! tableexist("WFUsers", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFUsers"}));
				return false ;
			}
			if ( ColumnExist("WFUsers1", sSchemaVar, "WFRstUsrSub") )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_column_exist", new   object[]  {"WFRstUsrSub","WFUsers1"}));
				return false ;
			}
			// WFUsrVFld must exist, because the ReorganizeWFUsrVFld block drops it and replaces it
			// with GXA0106.
			if ( ! tableexist("WFUsrVFld", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFUsrVFld"}));
				return false ;
			}
			if ( ColumnExist("WFWrkItems", sSchemaVar, "WFItemDur") )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_column_exist", new   object[]  {"WFItemDur","WFWrkItems"}));
				return false ;
			}
			if ( tableexist("WFEvnTargets", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"WFEvnTargets"}));
				return false ;
			}
			// WFCApp must be absent and WFCliApp present, because the last block renames WFCliApp
			// to WFCApp.
			if ( tableexist("WFCApp", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"WFCApp"}));
				return false ;
			}
			if ( ! tableexist("WFCliApp", sSchemaVar) )
			{
				SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFCliApp"}));
				return false ;
			}
			return true ;
		}

		/// <summary>
		/// Returns true when cursor 11 yields at least one row for the given table and schema, and
		/// false when it yields none. The cursor is closed before returning so the next call can
		/// reopen it.
		/// </summary>
		bool tableexist( String sTableName ,
								String sMySchemaName )
		{
			bool result;
			result = false;
			pr_default.execute(11, new Object[] {sTableName, sMySchemaName});
			// Status 101 is the status this loop stops on; each row fetched before that sets the
			// result to true and advances with readNext.
			while ( (pr_default.getStatus(11) != 101) )
			{
				tablename = P000C13_Atablename[0] ;
				ntablename = P000C13_ntablename[0] ;
				schemaname = P000C13_Aschemaname[0] ;
				nschemaname = P000C13_nschemaname[0] ;
				result = true;
				pr_default.readNext(11);
			}
			pr_default.close(11);
			return result;
		}

		/// <summary>
		/// Same loop as tableexist, but on cursor 12 with the column name as a third parameter; any
		/// row yields true.
		/// </summary>
		bool ColumnExist( String sTableName ,
								 String sMySchemaName ,
								 String sMyColumnName )
		{
			bool result;
			result = false;
			pr_default.execute(12, new Object[] {sTableName, sMySchemaName, sMyColumnName});
			while ( (pr_default.getStatus(12) != 101) )
			{
				tablename = P000D14_Atablename[0] ;
				ntablename = P000D14_ntablename[0] ;
				schemaname = P000D14_Aschemaname[0] ;
				nschemaname = P000D14_nschemaname[0] ;
				columnname = P000D14_Acolumnname[0] ;
				ncolumnname = P000D14_ncolumnname[0] ;
				tabid = P000D14_Atabid[0] ;
				ntabid = P000D14_ntabid[0] ;
				tabid1 = P000D14_Atabid1[0] ;
				ntabid1 = P000D14_ntabid1[0] ;
				result = true;
				pr_default.readNext(12);
			}
			pr_default.close(12);
			return result;
		}

		/// <summary>
		/// Registers the twelve blocks by number and method name. The numbers match the SetMsg
		/// numbers in SetPrecedencetables, and the name strings must match the public Reorganize*
		/// methods and the names used in RegisterPrecedence.
		/// </summary>
		void ExecuteOnlyTablesReorganization( )
		{
			/*
				INSERT RECORDS FOR REORGANIZING TABLES
			*/
			ReorgExecute.RegisterBlockForSubmit( 1, "ReorganizeWFInstPrc") ;
			ReorgExecute.RegisterBlockForSubmit( 2, "ReorganizeWFProject") ;
			ReorgExecute.RegisterBlockForSubmit( 3, "ReorganizeWFTask") ;
			ReorgExecute.RegisterBlockForSubmit( 4, "ReorganizeWFURR") ;
			ReorgExecute.RegisterBlockForSubmit( 5, "ReorganizeWFURRst") ;
			ReorgExecute.RegisterBlockForSubmit( 6, "ReorganizeWFUsers") ;
			ReorgExecute.RegisterBlockForSubmit( 7, "ReorganizeWFUsers1") ;
			ReorgExecute.RegisterBlockForSubmit( 8, "ReorganizeWFUsrVFld") ;
			ReorgExecute.RegisterBlockForSubmit( 9, "ReorganizeWFWrkItems") ;
			ReorgExecute.RegisterBlockForSubmit( 10, "ReorganizeWFEvnTargets") ;
			ReorgExecute.RegisterBlockForSubmit( 11, "ReorganizeWFEvents") ;
			ReorgExecute.RegisterBlockForSubmit( 12, "ReorganizeWFCApp") ;
		}

		/// <summary>
		/// Has no body: no referential-integrity blocks are registered.
		/// </summary>
		void ExecuteOnlyRisReorganization( )
		{
		}

		/// <summary>
		/// Registration must come before SubmitAll. SetOnlyOneThread keeps the blocks from running
		/// in parallel on the shared CommandBuffer and CurrentCommand.
		/// </summary>
		void ExecuteTablesReorganization( )
		{
			ExecuteOnlyTablesReorganization();
			ExecuteOnlyRisReorganization();
			ReorgExecute.SetOnlyOneThread();
			ReorgExecute.SubmitAll();
		}

		/// <summary>
		/// Sets block messages and ordering; ExecuteReorganization calls it before
		/// ExecuteTablesReorganization submits the blocks.
		/// </summary>
		void SetPrecedence( )
		{
			SetPrecedencetables();
			SetPrecedenceris();
		}

		/// <summary>
		/// Gives each block number its GXM_fileupdate message with the table name.
		/// </summary>
		void SetPrecedencetables( )
		{
			/*
				TABLES PRECEDENCE
			*/
			SetMsg( 1, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFInstPrc",""}));
			SetMsg( 2, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFProject",""}));
			SetMsg( 3, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFTask",""}));
			SetMsg( 4, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFURR",""}));
			SetMsg( 5, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFURRst",""}));
			SetMsg( 6, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFUsers",""}));
			SetMsg( 7, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFUsers1",""}));
			SetMsg( 8, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFUsrVFld",""}));
			SetMsg( 9, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFWrkItems",""}));
			SetMsg( 10, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFEvnTargets",""}));
			SetMsg( 11, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFEvents",""}));
			// The only ordering constraint, between the WFEvents index block and the WFEvnTargets
			// block. The WFEvnTargets block reads WFEvents in its INSERT … SELECT.
			ReorgExecute.RegisterPrecedence("ReorganizeWFEvents", "ReorganizeWFEvnTargets");
			SetMsg( 12, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFCApp",""}));
		}

		void SetPrecedenceris( )
		{
			/*
				RIS PRECEDENCE
			*/
		}

		/// <summary>
		/// Counts and prints rows first; if the run is in print-only mode it stops there. Otherwise
		/// FirstActions may end the process, then the precedence is set and the blocks are
		/// submitted.
		/// </summary>
		void ExecuteReorganization( )
		{
			if ( ErrCode == 0 )
			{
				TablesCount();
				if ( ! ( PrintOnlyRecordCount() ) )
				{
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
		/// Commits the context's data stores under the name "reorg", then closes cursors.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "reorg");
			CloseOpenCursors();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets the working strings and allocates the result buffers before handing them to the
		/// DataStoreProvider. The provider gets these same array references, which is why reading
		/// element 0 after an execute returns the cursor's value.
		/// </summary>
		public override void initialize( )
		{
			CommandBuffer = "";
			P00012_AWFInstPrcCount = new int[1] ;
			P00023_AWFProjectCount = new int[1] ;
			P00034_AWFTaskCount = new int[1] ;
			P00045_AWFURRCount = new int[1] ;
			P00056_AWFURRstCount = new int[1] ;
			P00067_AWFUsersCount = new int[1] ;
			P00078_AWFUsers1Count = new int[1] ;
			P00089_AWFUsrVFldCount = new int[1] ;
			P000910_AWFWrkItemsCount = new int[1] ;
			P000A11_AWFEventsCount = new int[1] ;
			P000B12_AWFCAppCount = new int[1] ;
			sSchemaVar = "";
			sTableName = "";
			sMySchemaName = "";
			tablename = "";
			ntablename = false;
			schemaname = "";
			nschemaname = false;
			P000C13_Atablename = new string[] {""} ;
			P000C13_ntablename = new bool[] {false} ;
			P000C13_Aschemaname = new string[] {""} ;
			P000C13_nschemaname = new bool[] {false} ;
			sMyColumnName = "";
			columnname = "";
			ncolumnname = false;
			tabid = "";
			ntabid = false;
			tabid1 = "";
			ntabid1 = false;
			P000D14_Atablename = new string[] {""} ;
			P000D14_ntablename = new bool[] {false} ;
			P000D14_Aschemaname = new string[] {""} ;
			P000D14_nschemaname = new bool[] {false} ;
			P000D14_Acolumnname = new string[] {""} ;
			P000D14_ncolumnname = new bool[] {false} ;
			P000D14_Atabid = new string[] {""} ;
			P000D14_ntabid = new bool[] {false} ;
			P000D14_Atabid1 = new string[] {""} ;
			P000D14_ntabid1 = new bool[] {false} ;
			// The position of each inner array sets its cursor number. Positions 0 to 10 are the
			// count buffers used by TablesCount, position 11 holds the buffers used by
			// tableexist's execute(11), and position 12 holds those used by ColumnExist's
			// execute(12).
			pr_default = new DataStoreProvider(context, new reorg__default(),
				new Object[][] {
				new Object[] {
				P00012_AWFInstPrcCount
				}
				, new Object[] {
				P00023_AWFProjectCount
				}
				, new Object[] {
				P00034_AWFTaskCount
				}
				, new Object[] {
				P00045_AWFURRCount
				}
				, new Object[] {
				P00056_AWFURRstCount
				}
				, new Object[] {
				P00067_AWFUsersCount
				}
				, new Object[] {
				P00078_AWFUsers1Count
				}
				, new Object[] {
				P00089_AWFUsrVFldCount
				}
				, new Object[] {
				P000910_AWFWrkItemsCount
				}
				, new Object[] {
				P000A11_AWFEventsCount
				}
				, new Object[] {
				P000B12_AWFCAppCount
				}
				, new Object[] {
				P000C13_Atablename, P000C13_Aschemaname
				}
				, new Object[] {
				P000D14_Atablename, P000D14_Aschemaname, P000D14_Acolumnname, P000D14_Atabid, P000D14_Atabid1
				}
			}
			);
		}

	}

}
