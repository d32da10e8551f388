/*
 * Upgrades a database schema in place by running raw DDL on the data store chosen by
 * configuration: it adds two columns, creates nine tables, seeds four of them and rebuilds
 * indexes. execute calls initialize to wire the cursor buffers, then PreviousCheck stops the run
 * if any column or table it would add already exists. ExecuteReorganization prints row counts and,
 * unless only counts are wanted, sets block messages and precedences and runs
 * ExecuteTablesReorganization. That method first drops and rebuilds a set of indexes directly,
 * then registers seventeen numbered blocks, each a public method named by string, and submits them
 * on a single thread. Every statement shares the scmdbuf and RGZ fields and qualifies object names
 * with the optional configured schema.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Reorg;
namespace GXflow.Programs {
	/// <summary>
	/// Builds on GXReorganization, which supplies MustRunCheck, IsResumeMode, PrintRecordCount,
	/// PrintOnlyRecordCount, ReorgExecute and the context. This class supplies the pre-checks, the
	/// counts and the DDL blocks.
	/// </summary>
	public class reorg : GXReorganization {
		/// <summary>
		/// ExecuteReorganization does any work only while this is 0.
		/// </summary>
		protected short ErrCode ;
		/// <summary>
		/// Row counts that TablesCount reads before any DDL runs, one for each existing table the
		/// blocks alter or index. Each is copied from slot 0 of its cursor buffer and then printed.
		/// </summary>
		protected int WFAppCount ;
		protected int WFTaskAppCount ;
		protected int WFTaskAppMapCount ;
		protected int WFPrcInsCount ;
		protected int DWFUsrRolesCount ;
		protected int DWFWFProjProcessCount ;
		protected int DWFItemsCount ;
		protected int DWFInstanceCount ;
		/// <summary>
		/// Holds the SQL text being built. Each step overwrites it just before creating RGZ, so it
		/// only ever holds the latest statement.
		/// </summary>
		protected string scmdbuf ;
		/// <summary>
		/// Schema passed to the existence checks. PreviousCheck fills it from GXflowDBSchema and
		/// turns null into an empty string.
		/// </summary>
		protected string sSchemaVar ;
		protected string sTableName ;
		protected string sMySchemaName ;
		/// <summary>
		/// Values and flags copied from each row the existence-check cursors return. tableexist and
		/// ColumnExist decide only on whether any row came back, not on these values.
		/// </summary>
		protected bool ntablename ;
		protected bool nschemaname ;
		protected bool ncolumnname ;
		protected bool ntabid ;
		protected bool ntabid1 ;
		protected string tablename ;
		protected string schemaname ;
		protected string sMyColumnName ;
		protected string columnname ;
		protected string tabid ;
		protected string tabid1 ;
		/// <summary>
		/// Static, so the lookup is shared by every instance. The getter reads configuration key
		/// GXflowDataStore on first access and falls back to "Default" when the key is absent.
		/// </summary>
		private static string _GXflowDataStore ;
		private string GXflowDataStore
		{
			get
			{
				// Null means the value has not been loaded yet. Once a value is stored, even the
				// fallback, configuration is not read again while the process lives.
				if ( _GXflowDataStore == null )
				{
					// GetValueOf returns false when the key is missing. Only in that case is the
					// fallback assigned, so a configured value is kept as read.
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}

		}

		/// <summary>
		/// Store every command runs against. Both constructors resolve it through GXflowDataStore,
		/// so all DDL targets the configured store, which need not be the one named "Default".
		/// </summary>
		protected IGxDataStore dsDefault ;
		/// <summary>
		/// Optional schema read from key GXflowDBSchema. An absent key caches an empty string,
		/// which leaves GXflowDBSchemaPrefix empty and all table names unqualified.
		/// </summary>
		private static string _GXflowDBSchema ;
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}

		}

		/// <summary>
		/// Value of configuration key GXflowDeclareRI. It is cached statically, with the same
		/// empty-string fallback as the schema setting.
		/// </summary>
		private static string _GXFlowDeclareRI ;
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}

		}

		/// <summary>
		/// Qualifies every table and index name in the DDL. With schema wf, "WFApp" becomes
		/// "wf.WFApp" and "IWFPRCI1" becomes "wf.IWFPRCI1". With no schema, names are used bare.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != String.Empty )
				{
					return GXflowDBSchema+"." ;
				}
				return String.Empty ;
			}

		}

		/// <summary>
		/// Command object reused for each statement. Every step builds a new GxCommand from
		/// scmdbuf, sets ErrorMask, executes it and calls Drop before the field is reassigned.
		/// </summary>
		protected GxCommand RGZ ;
		/// <summary>
		/// Cursor provider created in initialize. Cursor indexes 0 to 7 return table counts, 8
		/// checks for a table and 9 checks for a column; each writes into the buffer arrays
		/// registered at the same position.
		/// </summary>
		protected IDataStoreProvider pr_default ;
		/// <summary>
		/// Standalone entry point. It builds its own context and loads the data stores before
		/// resolving dsDefault, then sets IsMain.
		/// </summary>
		public reorg( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
		}

		/// <summary>
		/// Embedded entry point. It reuses the caller's context and does not call LoadDataStores,
		/// so it relies on the stores that context already holds.
		/// </summary>
		public reorg( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public  void release( )
		{
		}

		/// <summary>
		/// initialize must come first because it creates pr_default, which PreviousCheck and
		/// TablesCount both query.
		/// </summary>
		public  void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// When PreviousCheck returns false, nothing else runs, and the check error it set is the
		/// only outcome.
		/// </summary>
		private void executePrivate( )
		{
			if ( PreviousCheck( ) )
			{
				ExecuteReorganization( ) ;
			}
		}

		private void FirstActions( )
		{
		}

		/// <summary>
		/// Adds WFAppType with a temporary empty-string default so that existing rows satisfy NOT
		/// NULL. It then resets the default to NULL, so new rows get no usable default for the
		/// column. Neither statement is wrapped in a try, so a failure leaves the block.
		/// </summary>
		public  void ReorganizeWFApp( )
		{
			scmdbuf = " ALTER TABLE "+GXflowDBSchemaPrefix+"WFApp ADD (WFAppType CHAR(1) DEFAULT '' NOT NULL ) " ;
			RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
			// GX_MASKLOOPLOCK appears on every statement here. GX_NOMASK leaves all other errors
			// unmasked, and the try/catch rebuild pattern elsewhere relies on that to raise
			// exceptions.
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			scmdbuf = " ALTER TABLE "+GXflowDBSchemaPrefix+"WFApp MODIFY WFAppType CHAR(1) DEFAULT NULL " ;
			RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		/// <summary>
		/// Same add-then-reset pattern for WFAppVersion, so every existing row receives version 1
		/// through the temporary default. The block then replaces index ITWFTASKAPP1 with
		/// IWFTASKAPP, which covers the same WFAppUID column.
		/// </summary>
		public  void ReorganizeWFTaskApp( )
		{
			scmdbuf = " ALTER TABLE "+GXflowDBSchemaPrefix+"WFTaskApp ADD (WFAppVersion SMALLINT DEFAULT 1 NOT NULL ) " ;
			RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			scmdbuf = " ALTER TABLE "+GXflowDBSchemaPrefix+"WFTaskApp MODIFY WFAppVersion SMALLINT DEFAULT NULL " ;
			RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// ExecuteTablesReorganization creates ITWFTASKAPP1 on WFTaskApp (WFAppUID) just before
			// the blocks are submitted. This drop masks object-existence errors, so a missing
			// index does not stop the block.
			scmdbuf = " DROP INDEX "+GXflowDBSchemaPrefix+"ITWFTASKAPP1 " ;
			RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Create-or-rebuild pattern used throughout this file. The first CREATE is unmasked,
			// so an existing or conflicting index throws. The catch drops that name with
			// object-existence errors masked and creates it again. A failure inside the catch
			// propagates out of the block.
			try
			{
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IWFTASKAPP ON "+GXflowDBSchemaPrefix+"WFTaskApp (WFAppUID " + ") " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP INDEX "+GXflowDBSchemaPrefix+"IWFTASKAPP " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IWFTASKAPP ON "+GXflowDBSchemaPrefix+"WFTaskApp (WFAppUID " + ") " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates a monthly summary table keyed by year, month and process name, adds an index on
		/// process name, and seeds one zero-count row for each key found in DWFInstance.
		/// </summary>
		public  void ReorganizeDWFInstanceActive( )
		{
			try
			{
				scmdbuf = " CREATE TABLE "+GXflowDBSchemaPrefix+"DWFInstanceActive (DWFYearId SMALLINT NOT NULL , DWFMonthId SMALLINT NOT NULL , DWFPrcName CHAR(100) NOT NULL , DWFActCntInst DECIMAL( 10) NOT NULL , DWFCloCntInst DECIMAL( 10) NOT NULL , PRIMARY KEY(DWFYearId, DWFMonthId, DWFPrcName)) IN testpg16  " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				// This drop discards any table already under the name, data included. When
				// MustRunCheck is on, PreviousCheck has already stopped the run if this table
				// existed.
				scmdbuf = " DROP TABLE "+GXflowDBSchemaPrefix+"DWFInstanceActive " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				scmdbuf = " CREATE TABLE "+GXflowDBSchemaPrefix+"DWFInstanceActive (DWFYearId SMALLINT NOT NULL , DWFMonthId SMALLINT NOT NULL , DWFPrcName CHAR(100) NOT NULL , DWFActCntInst DECIMAL( 10) NOT NULL , DWFCloCntInst DECIMAL( 10) NOT NULL , PRIMARY KEY(DWFYearId, DWFMonthId, DWFPrcName)) IN testpg16  " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE22 ON "+GXflowDBSchemaPrefix+"DWFInstanceActive (DWFPrcName " + ") " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE22 " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE22 ON "+GXflowDBSchemaPrefix+"DWFInstanceActive (DWFPrcName " + ") " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// DISTINCT is taken over exactly the primary-key columns, so each key is inserted once
			// and no duplicate key can occur. For example, five DWFInstance rows sharing year Y,
			// month M and process P become the single row (Y, M, P, 0, 0). The insert is outside
			// any try, so its failure leaves the block.
			scmdbuf = " INSERT INTO "+GXflowDBSchemaPrefix+"DWFInstanceActive (DWFYearId, DWFMonthId, DWFPrcName, DWFActCntInst, DWFCloCntInst) SELECT DISTINCT DWFYearId, DWFMonthId, DWFPrcName, 0, 0 FROM "+GXflowDBSchemaPrefix+"DWFInstance " ;
			RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		/// <summary>
		/// Daily counterpart of DWFInstanceActive. The key adds DWFDayId, the secondary index
		/// covers year, month and day, and the seed takes distinct year, month, process and day
		/// combinations from DWFInstance.
		/// </summary>
		public  void ReorganizeDWFInstanceActiveDays( )
		{
			try
			{
				scmdbuf = " CREATE TABLE "+GXflowDBSchemaPrefix+"DWFInstanceActiveDays (DWFYearId SMALLINT NOT NULL , DWFMonthId SMALLINT NOT NULL , DWFPrcName CHAR(100) NOT NULL , DWFDayId SMALLINT NOT NULL , DWFDayActCntInst DECIMAL( 10) NOT NULL , DWFDayCloCntInst DECIMAL( 10) NOT NULL , PRIMARY KEY(DWFYearId, DWFMonthId, DWFPrcName, DWFDayId)) IN testpg16  " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP TABLE "+GXflowDBSchemaPrefix+"DWFInstanceActiveDays " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				scmdbuf = " CREATE TABLE "+GXflowDBSchemaPrefix+"DWFInstanceActiveDays (DWFYearId SMALLINT NOT NULL , DWFMonthId SMALLINT NOT NULL , DWFPrcName CHAR(100) NOT NULL , DWFDayId SMALLINT NOT NULL , DWFDayActCntInst DECIMAL( 10) NOT NULL , DWFDayCloCntInst DECIMAL( 10) NOT NULL , PRIMARY KEY(DWFYearId, DWFMonthId, DWFPrcName, DWFDayId)) IN testpg16  " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE32 ON "+GXflowDBSchemaPrefix+"DWFInstanceActiveDays (DWFYearId ,DWFMonthId ,DWFDayId " + ") " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE32 " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE32 ON "+GXflowDBSchemaPrefix+"DWFInstanceActiveDays (DWFYearId ,DWFMonthId ,DWFDayId " + ") " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Because the day is part of the key, DWFInstance rows for process P on days 1 and 2
			// of month M produce two seed rows, each starting with zero day counts.
			scmdbuf = " INSERT INTO "+GXflowDBSchemaPrefix+"DWFInstanceActiveDays (DWFYearId, DWFMonthId, DWFPrcName, DWFDayId, DWFDayActCntInst, DWFDayCloCntInst) SELECT DISTINCT DWFYearId, DWFMonthId, DWFPrcName, DWFDayId, 0, 0 FROM "+GXflowDBSchemaPrefix+"DWFInstance " ;
			RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		/// <summary>
		/// Monthly summary table keyed by year, month, process, task code and role code, seeded
		/// from DWFItems with both counters at zero. Its secondary index covers DWFRolCod alone.
		/// </summary>
		public  void ReorganizeDWFItemsActive( )
		{
			try
			{
				scmdbuf = " CREATE TABLE "+GXflowDBSchemaPrefix+"DWFItemsActive (DWFYearId SMALLINT NOT NULL , DWFMonthId SMALLINT NOT NULL , DWFPrcName CHAR(100) NOT NULL , DWFTaskCod SMALLINT NOT NULL , DWFRolCod INT NOT NULL , DWFActCnt DECIMAL( 10) NOT NULL , DWFCloCnt DECIMAL( 10) NOT NULL , PRIMARY KEY(DWFYearId, DWFMonthId, DWFPrcName, DWFTaskCod, DWFRolCod)) IN testpg16  " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP TABLE "+GXflowDBSchemaPrefix+"DWFItemsActive " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				scmdbuf = " CREATE TABLE "+GXflowDBSchemaPrefix+"DWFItemsActive (DWFYearId SMALLINT NOT NULL , DWFMonthId SMALLINT NOT NULL , DWFPrcName CHAR(100) NOT NULL , DWFTaskCod SMALLINT NOT NULL , DWFRolCod INT NOT NULL , DWFActCnt DECIMAL( 10) NOT NULL , DWFCloCnt DECIMAL( 10) NOT NULL , PRIMARY KEY(DWFYearId, DWFMonthId, DWFPrcName, DWFTaskCod, DWFRolCod)) IN testpg16  " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS22 ON "+GXflowDBSchemaPrefix+"DWFItemsActive (DWFRolCod " + ") " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS22 " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS22 ON "+GXflowDBSchemaPrefix+"DWFItemsActive (DWFRolCod " + ") " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Task and role widen the key. One process in one month with two roles on the same
			// task yields two seed rows, while repeated DWFItems rows for the same five values
			// yield one.
			scmdbuf = " INSERT INTO "+GXflowDBSchemaPrefix+"DWFItemsActive (DWFYearId, DWFMonthId, DWFPrcName, DWFTaskCod, DWFRolCod, DWFActCnt, DWFCloCnt) SELECT DISTINCT DWFYearId, DWFMonthId, DWFPrcName, DWFTaskCod, DWFRolCod, 0, 0 FROM "+GXflowDBSchemaPrefix+"DWFItems " ;
			RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		/// <summary>
		/// Daily counterpart of DWFItemsActive. Its six-column key adds DWFDayId, and its index
		/// covers year, month, process and day, leaving out task and role.
		/// </summary>
		public  void ReorganizeDWFItemsActDays( )
		{
			try
			{
				scmdbuf = " CREATE TABLE "+GXflowDBSchemaPrefix+"DWFItemsActDays (DWFYearId SMALLINT NOT NULL , DWFMonthId SMALLINT NOT NULL , DWFPrcName CHAR(100) NOT NULL , DWFTaskCod SMALLINT NOT NULL , DWFRolCod INT NOT NULL , DWFDayId SMALLINT NOT NULL , DWFDayActCnt DECIMAL( 10) NOT NULL , DWFDayCloCnt DECIMAL( 10) NOT NULL , PRIMARY KEY(DWFYearId, DWFMonthId, DWFPrcName, DWFTaskCod, DWFRolCod, DWFDayId)) IN testpg16  " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP TABLE "+GXflowDBSchemaPrefix+"DWFItemsActDays " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				scmdbuf = " CREATE TABLE "+GXflowDBSchemaPrefix+"DWFItemsActDays (DWFYearId SMALLINT NOT NULL , DWFMonthId SMALLINT NOT NULL , DWFPrcName CHAR(100) NOT NULL , DWFTaskCod SMALLINT NOT NULL , DWFRolCod INT NOT NULL , DWFDayId SMALLINT NOT NULL , DWFDayActCnt DECIMAL( 10) NOT NULL , DWFDayCloCnt DECIMAL( 10) NOT NULL , PRIMARY KEY(DWFYearId, DWFMonthId, DWFPrcName, DWFTaskCod, DWFRolCod, DWFDayId)) IN testpg16  " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFITEMSACTDAYS1 ON "+GXflowDBSchemaPrefix+"DWFItemsActDays (DWFYearId ,DWFMonthId ,DWFPrcName ,DWFDayId " + ") " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP INDEX "+GXflowDBSchemaPrefix+"IDWFITEMSACTDAYS1 " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFITEMSACTDAYS1 ON "+GXflowDBSchemaPrefix+"DWFItemsActDays (DWFYearId ,DWFMonthId ,DWFPrcName ,DWFDayId " + ") " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// The selected columns are the full six-column key, so each distinct item, role and
			// day combination gets one row with zero day counts. DWFItems must already exist,
			// since the block reads from it.
			scmdbuf = " INSERT INTO "+GXflowDBSchemaPrefix+"DWFItemsActDays (DWFYearId, DWFMonthId, DWFPrcName, DWFTaskCod, DWFRolCod, DWFDayId, DWFDayActCnt, DWFDayCloCnt) SELECT DISTINCT DWFYearId, DWFMonthId, DWFPrcName, DWFTaskCod, DWFRolCod, DWFDayId, 0, 0 FROM "+GXflowDBSchemaPrefix+"DWFItems " ;
			RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		/// <summary>
		/// Creates an empty name/value table keyed by item id and attribute name, so an item holds
		/// at most one value per name. The block adds no index beyond the primary key.
		/// </summary>
		public  void CreateWFWrkItemAttributes( )
		{
			try
			{
				scmdbuf = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFWrkItemAttributes (WFItemId INT8 NOT NULL , WFItemAttName CHAR(30) NOT NULL , WFItemAttValue CHAR(254) NOT NULL , PRIMARY KEY(WFItemId, WFItemAttName)) IN testpg16  " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP TABLE "+GXflowDBSchemaPrefix+"WFWrkItemAttributes " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				scmdbuf = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFWrkItemAttributes (WFItemId INT8 NOT NULL , WFItemAttName CHAR(30) NOT NULL , WFItemAttValue CHAR(254) NOT NULL , PRIMARY KEY(WFItemId, WFItemAttName)) IN testpg16  " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates an empty mapping table whose primary key spans process id, task code and the UID
		/// and version of both the app and the field. It then builds three lookup indexes: process
		/// with attribute, field UID with version, and app UID with version.
		/// </summary>
		public  void CreateWFTaskDynAppMap( )
		{
			try
			{
				scmdbuf = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFTaskDynAppMap (WFPrcId INT NOT NULL , WFTaskCod SMALLINT NOT NULL , WFDynAppUID CHAR(40) NOT NULL , WFDynAppVersion SMALLINT NOT NULL , WFDynAppFldUID CHAR(40) NOT NULL , WFDynAppFldVersion SMALLINT NOT NULL , WFAttId CHAR(50) NOT NULL , PRIMARY KEY(WFPrcId, WFTaskCod, WFDynAppUID, WFDynAppVersion, WFDynAppFldUID, WFDynAppFldVersion)) IN testpg16  " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP TABLE "+GXflowDBSchemaPrefix+"WFTaskDynAppMap " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				scmdbuf = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFTaskDynAppMap (WFPrcId INT NOT NULL , WFTaskCod SMALLINT NOT NULL , WFDynAppUID CHAR(40) NOT NULL , WFDynAppVersion SMALLINT NOT NULL , WFDynAppFldUID CHAR(40) NOT NULL , WFDynAppFldVersion SMALLINT NOT NULL , WFAttId CHAR(50) NOT NULL , PRIMARY KEY(WFPrcId, WFTaskCod, WFDynAppUID, WFDynAppVersion, WFDynAppFldUID, WFDynAppFldVersion)) IN testpg16  " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// Each of the three indexes has its own try, so a rebuild of one name does not
				// affect the other two.
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"ITWFTASKDYNAPPMAP1 ON "+GXflowDBSchemaPrefix+"WFTaskDynAppMap (WFPrcId ,WFAttId " + ") " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP INDEX "+GXflowDBSchemaPrefix+"ITWFTASKDYNAPPMAP1 " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"ITWFTASKDYNAPPMAP1 ON "+GXflowDBSchemaPrefix+"WFTaskDynAppMap (WFPrcId ,WFAttId " + ") " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"ITWFTASKDYNAPPMAP2 ON "+GXflowDBSchemaPrefix+"WFTaskDynAppMap (WFDynAppFldUID ,WFDynAppFldVersion " + ") " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP INDEX "+GXflowDBSchemaPrefix+"ITWFTASKDYNAPPMAP2 " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"ITWFTASKDYNAPPMAP2 ON "+GXflowDBSchemaPrefix+"WFTaskDynAppMap (WFDynAppFldUID ,WFDynAppFldVersion " + ") " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"ITWFTASKDYNAPPMAP3 ON "+GXflowDBSchemaPrefix+"WFTaskDynAppMap (WFDynAppUID ,WFDynAppVersion " + ") " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP INDEX "+GXflowDBSchemaPrefix+"ITWFTASKDYNAPPMAP3 " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"ITWFTASKDYNAPPMAP3 ON "+GXflowDBSchemaPrefix+"WFTaskDynAppMap (WFDynAppUID ,WFDynAppVersion " + ") " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Same name/value shape as WFWrkItemAttributes, keyed here by process-instance id and
		/// attribute name. The table name literal must stay identical in PreviousCheck and
		/// SetPrecedencetables.
		/// </summary>
		public  void CreateWFInsPrcAttibutes( )
		{
			try
			{
				scmdbuf = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFInsPrcAttibutes (WFInsPrcId INT8 NOT NULL , WFInsPrcAttName CHAR(30) NOT NULL , WFInsPrcAttValue CHAR(254) NOT NULL , PRIMARY KEY(WFInsPrcId, WFInsPrcAttName)) IN testpg16  " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP TABLE "+GXflowDBSchemaPrefix+"WFInsPrcAttibutes " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				scmdbuf = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFInsPrcAttibutes (WFInsPrcId INT8 NOT NULL , WFInsPrcAttName CHAR(30) NOT NULL , WFInsPrcAttValue CHAR(254) NOT NULL , PRIMARY KEY(WFInsPrcId, WFInsPrcAttName)) IN testpg16  " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates an empty table of named fields, where the UID and version pair is the key.
		/// Several versions of one UID can therefore coexist.
		/// </summary>
		public  void CreateWFDynAppFields( )
		{
			try
			{
				scmdbuf = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFDynAppFields (WFDynAppFldUID CHAR(40) NOT NULL , WFDynAppFldVersion SMALLINT NOT NULL , WFDynAppFldName CHAR(100) NOT NULL , PRIMARY KEY(WFDynAppFldUID, WFDynAppFldVersion)) IN testpg16  " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP TABLE "+GXflowDBSchemaPrefix+"WFDynAppFields " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				scmdbuf = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFDynAppFields (WFDynAppFldUID CHAR(40) NOT NULL , WFDynAppFldVersion SMALLINT NOT NULL , WFDynAppFldName CHAR(100) NOT NULL , PRIMARY KEY(WFDynAppFldUID, WFDynAppFldVersion)) IN testpg16  " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates an empty table of named apps, keyed like WFDynAppFields by a UID and version
		/// pair.
		/// </summary>
		public  void CreateWFDynApp( )
		{
			try
			{
				scmdbuf = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFDynApp (WFDynAppUID CHAR(40) NOT NULL , WFDynAppVersion SMALLINT NOT NULL , WFDynAppName CHAR(100) NOT NULL , PRIMARY KEY(WFDynAppUID, WFDynAppVersion)) IN testpg16  " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP TABLE "+GXflowDBSchemaPrefix+"WFDynApp " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				scmdbuf = " CREATE TABLE "+GXflowDBSchemaPrefix+"WFDynApp (WFDynAppUID CHAR(40) NOT NULL , WFDynAppVersion SMALLINT NOT NULL , WFDynAppName CHAR(100) NOT NULL , PRIMARY KEY(WFDynAppUID, WFDynAppVersion)) IN testpg16  " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Drops two older indexes on parameter mapping, with object-existence errors masked so an
		/// already missing index is tolerated. It then builds ITWFTASKAPPMAP1 on process and
		/// attribute, and ITWFTASKAPPMAP2 on app UID and parameter index.
		/// </summary>
		public  void ReorganizeWFTaskAppMap( )
		{
			scmdbuf = " DROP INDEX "+GXflowDBSchemaPrefix+"ITWFTASKAPPPARAMETERMAPPING1 " ;
			RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			scmdbuf = " DROP INDEX "+GXflowDBSchemaPrefix+"ITWFTASKAPPPARAMETERMAPPING2 " ;
			RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			try
			{
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"ITWFTASKAPPMAP1 ON "+GXflowDBSchemaPrefix+"WFTaskAppMap (WFPrcId ,WFAttId " + ") " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP INDEX "+GXflowDBSchemaPrefix+"ITWFTASKAPPMAP1 " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"ITWFTASKAPPMAP1 ON "+GXflowDBSchemaPrefix+"WFTaskAppMap (WFPrcId ,WFAttId " + ") " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"ITWFTASKAPPMAP2 ON "+GXflowDBSchemaPrefix+"WFTaskAppMap (WFAppUID ,WFAppParmIndex " + ") " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP INDEX "+GXflowDBSchemaPrefix+"ITWFTASKAPPMAP2 " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"ITWFTASKAPPMAP2 ON "+GXflowDBSchemaPrefix+"WFTaskAppMap (WFAppUID ,WFAppParmIndex " + ") " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Drops IWFPRCINS1, which ExecuteTablesReorganization creates on WFRstCod and WFRstValue
		/// just before the blocks run. It then builds IWFPRCI1 on the same two columns.
		/// </summary>
		public  void ReorganizeWFPrcIns( )
		{
			scmdbuf = " DROP INDEX "+GXflowDBSchemaPrefix+"IWFPRCINS1 " ;
			RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			try
			{
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IWFPRCI1 ON "+GXflowDBSchemaPrefix+"WFPrcIns (WFRstCod ,WFRstValue " + ") " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP INDEX "+GXflowDBSchemaPrefix+"IWFPRCI1 " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IWFPRCI1 ON "+GXflowDBSchemaPrefix+"WFPrcIns (WFRstCod ,WFRstValue " + ") " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Drops IDWFUSRROLES, created on DWFUsrCod earlier in ExecuteTablesReorganization, and
		/// builds IDWUSRROLES1 on that same column.
		/// </summary>
		public  void ReorganizeDWFUsrRoles( )
		{
			scmdbuf = " DROP INDEX "+GXflowDBSchemaPrefix+"IDWFUSRROLES " ;
			RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			try
			{
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWUSRROLES1 ON "+GXflowDBSchemaPrefix+"DWFUsrRoles (DWFUsrCod " + ") " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP INDEX "+GXflowDBSchemaPrefix+"IDWUSRROLES1 " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWUSRROLES1 ON "+GXflowDBSchemaPrefix+"DWFUsrRoles (DWFUsrCod " + ") " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Drops IDWFWFPROJPROCESS, created on DWFPrcName earlier in ExecuteTablesReorganization,
		/// and builds IDWWFPROJPROCESS1 on that same column.
		/// </summary>
		public  void ReorganizeDWFWFProjProcess( )
		{
			scmdbuf = " DROP INDEX "+GXflowDBSchemaPrefix+"IDWFWFPROJPROCESS " ;
			RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			try
			{
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWWFPROJPROCESS1 ON "+GXflowDBSchemaPrefix+"DWFWFProjProcess (DWFPrcName " + ") " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP INDEX "+GXflowDBSchemaPrefix+"IDWWFPROJPROCESS1 " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWWFPROJPROCESS1 ON "+GXflowDBSchemaPrefix+"DWFWFProjProcess (DWFPrcName " + ") " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// The index columns match, in the same order, the DISTINCT list that seeds DWFItemsActDays
		/// from DWFItems. SetPrecedencetables links this block to both DWFItems summary blocks.
		/// </summary>
		public  void ReorganizeDWFItems( )
		{
			try
			{
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS2 ON "+GXflowDBSchemaPrefix+"DWFItems (DWFYearId ,DWFMonthId ,DWFPrcName ,DWFTaskCod ,DWFRolCod ,DWFDayId " + ") " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS2 " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS2 ON "+GXflowDBSchemaPrefix+"DWFItems (DWFYearId ,DWFMonthId ,DWFPrcName ,DWFTaskCod ,DWFRolCod ,DWFDayId " + ") " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// The index columns match the DISTINCT list that seeds DWFInstanceActiveDays from
		/// DWFInstance. The registered precedences link this block to both DWFInstance summary
		/// blocks.
		/// </summary>
		public  void ReorganizeDWFInstance( )
		{
			try
			{
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE4 ON "+GXflowDBSchemaPrefix+"DWFInstance (DWFYearId ,DWFMonthId ,DWFPrcName ,DWFDayId " + ") " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE4 " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE4 ON "+GXflowDBSchemaPrefix+"DWFInstance (DWFYearId ,DWFMonthId ,DWFPrcName ,DWFDayId " + ") " ;
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Skipped entirely in resume mode. Otherwise it executes cursors 0 to 7 in turn, reads
		/// slot 0 of each buffer before closing the cursor, and prints the value under the table
		/// name. ExecuteReorganization calls it before any DDL, so the counts reflect the data
		/// before the upgrade.
		/// </summary>
		private void TablesCount( )
		{
			if ( ! IsResumeMode( ) )
			{
				pr_default.execute(0);
				WFAppCount = P00012_AWFAppCount[0];
				pr_default.close(0);
				PrintRecordCount("WFApp",  WFAppCount) ;
				pr_default.execute(1);
				WFTaskAppCount = P00023_AWFTaskAppCount[0];
				pr_default.close(1);
				PrintRecordCount("WFTaskApp",  WFTaskAppCount) ;
				pr_default.execute(2);
				WFTaskAppMapCount = P00034_AWFTaskAppMapCount[0];
				pr_default.close(2);
				PrintRecordCount("WFTaskAppMap",  WFTaskAppMapCount) ;
				pr_default.execute(3);
				WFPrcInsCount = P00045_AWFPrcInsCount[0];
				pr_default.close(3);
				PrintRecordCount("WFPrcIns",  WFPrcInsCount) ;
				pr_default.execute(4);
				DWFUsrRolesCount = P00056_ADWFUsrRolesCount[0];
				pr_default.close(4);
				PrintRecordCount("DWFUsrRoles",  DWFUsrRolesCount) ;
				pr_default.execute(5);
				DWFWFProjProcessCount = P00067_ADWFWFProjProcessCount[0];
				pr_default.close(5);
				PrintRecordCount("DWFWFProjProcess",  DWFWFProjProcessCount) ;
				pr_default.execute(6);
				DWFItemsCount = P00078_ADWFItemsCount[0];
				pr_default.close(6);
				PrintRecordCount("DWFItems",  DWFItemsCount) ;
				pr_default.execute(7);
				DWFInstanceCount = P00089_ADWFInstanceCount[0];
				pr_default.close(7);
				PrintRecordCount("DWFInstance",  DWFInstanceCount) ;
			}
		}

		/// <summary>
		/// Stops a repeated upgrade. When MustRunCheck is on, the first new column or table found
		/// to exist sets a check error naming it and returns false. Checks run in order, so if both
		/// WFAppType and DWFInstanceActive exist, only the WFAppType error is reported. Indexes are
		/// not checked, because the blocks rebuild them on conflict.
		/// </summary>
		private bool PreviousCheck( )
		{
			if ( MustRunCheck() )
			{
				sSchemaVar = ( GXflowDBSchema == null ) ? "" : GXflowDBSchema;
				if ( ColumnExist("WFApp", sSchemaVar, "WFAppType") )
				{
					GXReorganization.SetCheckError( GXResourceManager.GetMessage("GXM_column_exist", new Object[] {"WFAppType", "WFApp"})) ;
					return false ;
				}
				if ( ColumnExist("WFTaskApp", sSchemaVar, "WFAppVersion") )
				{
					GXReorganization.SetCheckError( GXResourceManager.GetMessage("GXM_column_exist", new Object[] {"WFAppVersion", "WFTaskApp"})) ;
					return false ;
				}
				if ( tableexist("DWFInstanceActive", sSchemaVar) )
				{
					GXReorganization.SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new Object[] {"DWFInstanceActive"})) ;
					return false ;
				}
				if ( tableexist("DWFInstanceActiveDays", sSchemaVar) )
				{
					GXReorganization.SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new Object[] {"DWFInstanceActiveDays"})) ;
					return false ;
				}
				if ( tableexist("DWFItemsActive", sSchemaVar) )
				{
					GXReorganization.SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new Object[] {"DWFItemsActive"})) ;
					return false ;
				}
				if ( tableexist("DWFItemsActDays", sSchemaVar) )
				{
					GXReorganization.SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new Object[] {"DWFItemsActDays"})) ;
					return false ;
				}
				if ( tableexist("WFWrkItemAttributes", sSchemaVar) )
				{
					GXReorganization.SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new Object[] {"WFWrkItemAttributes"})) ;
					return false ;
				}
				if ( tableexist("WFTaskDynAppMap", sSchemaVar) )
				{
					GXReorganization.SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new Object[] {"WFTaskDynAppMap"})) ;
					return false ;
				}
				if ( tableexist("WFInsPrcAttibutes", sSchemaVar) )
				{
					GXReorganization.SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new Object[] {"WFInsPrcAttibutes"})) ;
					return false ;
				}
				if ( tableexist("WFDynAppFields", sSchemaVar) )
				{
					GXReorganization.SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new Object[] {"WFDynAppFields"})) ;
					return false ;
				}
				if ( tableexist("WFDynApp", sSchemaVar) )
				{
					GXReorganization.SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new Object[] {"WFDynApp"})) ;
					return false ;
				}
			}
			return true ;
		}

		/// <summary>
		/// Runs cursor 8 with the table and schema as parameters and reads rows until status 101
		/// ends the loop. Any row at all makes the result true; zero rows leave it false. Cursor 8
		/// is closed before returning in both cases.
		/// </summary>
		private bool tableexist( string sTableName ,
		                         string sMySchemaName )
		{
			bool tableexist ;
			tableexist = false;
			pr_default.execute(8, new Object[]{sTableName, sMySchemaName});
			while ( (pr_default.getStatus(8) != 101) )
			{
				tablename = P000910_Atablename[0] ;
				ntablename = P000910_ntablename[0] ;
				schemaname = P000910_Aschemaname[0] ;
				nschemaname = P000910_nschemaname[0] ;
				tableexist = true;
				pr_default.readNext(8);
			}
			pr_default.close(8);
			return tableexist;
		}

		/// <summary>
		/// Same pattern as tableexist, but on cursor 9 with an added column parameter. A single
		/// matching row is enough to report the column as present.
		/// </summary>
		private bool ColumnExist( string sTableName ,
		                          string sMySchemaName ,
		                          string sMyColumnName )
		{
			bool columnexist ;
			columnexist = false;
			pr_default.execute(9, new Object[]{sTableName, sMySchemaName, sMyColumnName});
			while ( (pr_default.getStatus(9) != 101) )
			{
				tablename = P000A11_Atablename[0] ;
				ntablename = P000A11_ntablename[0] ;
				schemaname = P000A11_Aschemaname[0] ;
				nschemaname = P000A11_nschemaname[0] ;
				columnname = P000A11_Acolumnname[0] ;
				ncolumnname = P000A11_ncolumnname[0] ;
				tabid = P000A11_Atabid[0] ;
				ntabid = P000A11_ntabid[0] ;
				tabid1 = P000A11_Atabid1[0] ;
				ntabid1 = P000A11_ntabid1[0] ;
				columnexist = true;
				pr_default.readNext(9);
			}
			pr_default.close(9);
			return columnexist;
		}

		/// <summary>
		/// Registers the seventeen blocks with a number and a method name. Each number pairs with
		/// the message SetPrecedencetables stores under it. Methods are named here only by string
		/// and get empty argument arrays, so renaming a block method requires changing its string
		/// as well.
		/// </summary>
		private void ExecuteOnlyTablesReorganization( )
		{
			ReorgExecute.RegisterBlockForSubmit( 1, "ReorganizeWFApp", new Object[]{ }) ;
			ReorgExecute.RegisterBlockForSubmit( 2, "ReorganizeWFTaskApp", new Object[]{ }) ;
			ReorgExecute.RegisterBlockForSubmit( 3, "ReorganizeDWFInstanceActive", new Object[]{ }) ;
			ReorgExecute.RegisterBlockForSubmit( 4, "ReorganizeDWFInstanceActiveDays", new Object[]{ }) ;
			ReorgExecute.RegisterBlockForSubmit( 5, "ReorganizeDWFItemsActive", new Object[]{ }) ;
			ReorgExecute.RegisterBlockForSubmit( 6, "ReorganizeDWFItemsActDays", new Object[]{ }) ;
			ReorgExecute.RegisterBlockForSubmit( 7, "CreateWFWrkItemAttributes", new Object[]{ }) ;
			ReorgExecute.RegisterBlockForSubmit( 8, "CreateWFTaskDynAppMap", new Object[]{ }) ;
			ReorgExecute.RegisterBlockForSubmit( 9, "CreateWFInsPrcAttibutes", new Object[]{ }) ;
			ReorgExecute.RegisterBlockForSubmit( 10, "CreateWFDynAppFields", new Object[]{ }) ;
			ReorgExecute.RegisterBlockForSubmit( 11, "CreateWFDynApp", new Object[]{ }) ;
			ReorgExecute.RegisterBlockForSubmit( 12, "ReorganizeWFTaskAppMap", new Object[]{ }) ;
			ReorgExecute.RegisterBlockForSubmit( 13, "ReorganizeWFPrcIns", new Object[]{ }) ;
			ReorgExecute.RegisterBlockForSubmit( 14, "ReorganizeDWFUsrRoles", new Object[]{ }) ;
			ReorgExecute.RegisterBlockForSubmit( 15, "ReorganizeDWFWFProjProcess", new Object[]{ }) ;
			ReorgExecute.RegisterBlockForSubmit( 16, "ReorganizeDWFItems", new Object[]{ }) ;
			ReorgExecute.RegisterBlockForSubmit( 17, "ReorganizeDWFInstance", new Object[]{ }) ;
		}

		private void ExecuteOnlyRisReorganization( )
		{
		}

		/// <summary>
		/// Before any block is registered, this drops thirteen indexes and creates six. Each
		/// statement has its own try, and its exception is discarded so one failure does not stop
		/// the rest. The blocks are then registered and submitted.
		/// </summary>
		private void ExecuteTablesReorganization( )
		{
			try
			{
				// The drops include names that the blocks later create (IWFTASKAPP, IWFPRCI1,
				// IDWUSRROLES1, IDWWFPROJPROCESS1). Clearing them first lets those blocks' first
				// CREATE succeed without taking the rebuild path.
				scmdbuf = "DROP INDEX "+GXflowDBSchemaPrefix+"IWFTASKAPP";
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
			}
			try
			{
				scmdbuf = "DROP INDEX "+GXflowDBSchemaPrefix+"ITWFTASKAPP1";
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
			}
			try
			{
				scmdbuf = "DROP INDEX "+GXflowDBSchemaPrefix+"ITWFPIRSTUSERS1";
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
			}
			try
			{
				scmdbuf = "DROP INDEX "+GXflowDBSchemaPrefix+"IWFPRCINS1";
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
			}
			try
			{
				scmdbuf = "DROP INDEX "+GXflowDBSchemaPrefix+"ICACTYPMD1";
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
			}
			try
			{
				scmdbuf = "DROP INDEX "+GXflowDBSchemaPrefix+"IDWFUSRROLES";
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
			}
			try
			{
				scmdbuf = "DROP INDEX "+GXflowDBSchemaPrefix+"IDWFWFPROJPROCESS";
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
			}
			try
			{
				scmdbuf = "DROP INDEX "+GXflowDBSchemaPrefix+"IWFPIRSTUSERS1";
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
			}
			try
			{
				scmdbuf = "DROP INDEX "+GXflowDBSchemaPrefix+"IWFPRCINS2";
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
			}
			try
			{
				scmdbuf = "DROP INDEX "+GXflowDBSchemaPrefix+"IWFPRCI1";
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
			}
			try
			{
				scmdbuf = "DROP INDEX "+GXflowDBSchemaPrefix+"ICACTYPMD2";
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
			}
			try
			{
				scmdbuf = "DROP INDEX "+GXflowDBSchemaPrefix+"IDWUSRROLES1";
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
			}
			try
			{
				scmdbuf = "DROP INDEX "+GXflowDBSchemaPrefix+"IDWWFPROJPROCESS1";
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
			}
			// Unlike the blocks, these creates mask object-existence errors and discard any
			// exception, so an index that cannot be built is skipped. ITWFPIRSTUSERS1 and
			// ICACTYPMD1 are built only here; the other four are replaced later by blocks.
			try
			{
				scmdbuf = "CREATE INDEX "+GXflowDBSchemaPrefix+"ITWFTASKAPP1 ON "
						+GXflowDBSchemaPrefix+"WFTaskApp (WFAppUID)";
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
			}
			try
			{
				scmdbuf = "CREATE INDEX "+GXflowDBSchemaPrefix+"ITWFPIRSTUSERS1 ON "
						+GXflowDBSchemaPrefix+"WFPIRstUsers (WFPIRstUsrCod)";
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
			}
			try
			{
				scmdbuf = "CREATE INDEX "+GXflowDBSchemaPrefix+"IWFPRCINS1 ON "
						+GXflowDBSchemaPrefix+"WFPrcIns (WFRstCod ,WFRstValue)";
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
			}
			try
			{
				scmdbuf = "CREATE INDEX "+GXflowDBSchemaPrefix+"ICACTYPMD1 ON "
						+GXflowDBSchemaPrefix+"CACtypMd (CAMtAppId,CAMtId)";
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
			}
			try
			{
				scmdbuf = "CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFUSRROLES ON "
						+GXflowDBSchemaPrefix+"DWFUsrRoles (DWFUsrCod)";
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
			}
			try
			{
				scmdbuf = "CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFWFPROJPROCESS ON "
						+GXflowDBSchemaPrefix+"DWFWFProjProcess (DWFPrcName)";
				RGZ = new GxCommand(dsDefault.Db,scmdbuf,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
			}
			ExecuteOnlyTablesReorganization( ) ;
			ExecuteOnlyRisReorganization( ) ;
			// Single-thread mode submits the blocks one at a time. Ordering between the DWFItems
			// and DWFInstance index blocks and their summary blocks comes from the precedences
			// registered in SetPrecedencetables.
			ReorgExecute.SetOnlyOneThread() ;
			ReorgExecute.SubmitAll();
		}

		/// <summary>
		/// Must run before ExecuteTablesReorganization submits the blocks, because it sets the
		/// per-block messages and the precedences used when they are submitted.
		/// </summary>
		private void SetPrecedence( )
		{
			SetPrecedencetables();
			SetPrecedenceris();
		}

		/// <summary>
		/// Message number i describes block i. GXM_fileupdate is used for blocks 1 to 6 and 12 to
		/// 17, and GXM_filecrea for blocks 7 to 11, the five tables that are only created.
		/// </summary>
		private void SetPrecedencetables( )
		{
			GXReorganization.SetMsg( 1, GXResourceManager.GetMessage("GXM_fileupdate", new Object[] {"WFApp", ""})) ;
			GXReorganization.SetMsg( 2, GXResourceManager.GetMessage("GXM_fileupdate", new Object[] {"WFTaskApp", ""})) ;
			GXReorganization.SetMsg( 3, GXResourceManager.GetMessage("GXM_fileupdate", new Object[] {"DWFInstanceActive", ""})) ;
			GXReorganization.SetMsg( 4, GXResourceManager.GetMessage("GXM_fileupdate", new Object[] {"DWFInstanceActiveDays", ""})) ;
			GXReorganization.SetMsg( 5, GXResourceManager.GetMessage("GXM_fileupdate", new Object[] {"DWFItemsActive", ""})) ;
			GXReorganization.SetMsg( 6, GXResourceManager.GetMessage("GXM_fileupdate", new Object[] {"DWFItemsActDays", ""})) ;
			GXReorganization.SetMsg( 7, GXResourceManager.GetMessage("GXM_filecrea", new Object[] {"WFWrkItemAttributes", ""})) ;
			GXReorganization.SetMsg( 8, GXResourceManager.GetMessage("GXM_filecrea", new Object[] {"WFTaskDynAppMap", ""})) ;
			GXReorganization.SetMsg( 9, GXResourceManager.GetMessage("GXM_filecrea", new Object[] {"WFInsPrcAttibutes", ""})) ;
			GXReorganization.SetMsg( 10, GXResourceManager.GetMessage("GXM_filecrea", new Object[] {"WFDynAppFields", ""})) ;
			GXReorganization.SetMsg( 11, GXResourceManager.GetMessage("GXM_filecrea", new Object[] {"WFDynApp", ""})) ;
			GXReorganization.SetMsg( 12, GXResourceManager.GetMessage("GXM_fileupdate", new Object[] {"WFTaskAppMap", ""})) ;
			GXReorganization.SetMsg( 13, GXResourceManager.GetMessage("GXM_fileupdate", new Object[] {"WFPrcIns", ""})) ;
			GXReorganization.SetMsg( 14, GXResourceManager.GetMessage("GXM_fileupdate", new Object[] {"DWFUsrRoles", ""})) ;
			GXReorganization.SetMsg( 15, GXResourceManager.GetMessage("GXM_fileupdate", new Object[] {"DWFWFProjProcess", ""})) ;
			GXReorganization.SetMsg( 16, GXResourceManager.GetMessage("GXM_fileupdate", new Object[] {"DWFItems", ""})) ;
			// Links the DWFItems index block with each DWFItems summary block, which read DWFItems
			// when seeding. The order of the two arguments decides which block of each pair is
			// scheduled first.
			ReorgExecute.RegisterPrecedence("ReorganizeDWFItems", "ReorganizeDWFItemsActive" );
			ReorgExecute.RegisterPrecedence("ReorganizeDWFItems", "ReorganizeDWFItemsActDays" );
			GXReorganization.SetMsg( 17, GXResourceManager.GetMessage("GXM_fileupdate", new Object[] {"DWFInstance", ""})) ;
			// Same pairing for DWFInstance and its two summary blocks, which seed from
			// DWFInstance.
			ReorgExecute.RegisterPrecedence("ReorganizeDWFInstance", "ReorganizeDWFInstanceActive" );
			ReorgExecute.RegisterPrecedence("ReorganizeDWFInstance", "ReorganizeDWFInstanceActiveDays" );
		}

		private void SetPrecedenceris( )
		{
		}

		/// <summary>
		/// Counts are printed even when PrintOnlyRecordCount is set. That flag only suppresses
		/// FirstActions, SetPrecedence and the DDL.
		/// </summary>
		private void ExecuteReorganization( )
		{
			if ( ErrCode == 0 )
			{
				TablesCount() ;
				if ( ! PrintOnlyRecordCount() )
				{
					FirstActions() ;
					SetPrecedence() ;
					ExecuteTablesReorganization() ;
				}
			}
		}

		/// <summary>
		/// Public entry point that runs the same cleanup as the override.
		/// </summary>
		public  void UtilsCleanup( )
		{
			this.cleanup();
		}

		/// <summary>
		/// Commits the context's data stores under the name "upgrade", so the DDL and seed inserts
		/// are committed, and then calls CloseOpenCursors.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "upgrade");
			CloseOpenCursors();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates the one-element buffers before building pr_default, because the provider
		/// receives these exact arrays for each cursor and later writes into them. Replacing an
		/// array after this point would break the link between that array and its cursor.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00012_AWFAppCount = new int[1] ;
			P00023_AWFTaskAppCount = new int[1] ;
			P00034_AWFTaskAppMapCount = new int[1] ;
			P00045_AWFPrcInsCount = new int[1] ;
			P00056_ADWFUsrRolesCount = new int[1] ;
			P00067_ADWFWFProjProcessCount = new int[1] ;
			P00078_ADWFItemsCount = new int[1] ;
			P00089_ADWFInstanceCount = new int[1] ;
			sSchemaVar = "";
			sTableName = "";
			sMySchemaName = "";
			tablename = "";
			ntablename = false ;
			schemaname = "";
			nschemaname = false ;
			P000910_Atablename = new string[] {""} ;
			P000910_ntablename = new bool[] {false} ;
			P000910_Aschemaname = new string[] {""} ;
			P000910_nschemaname = new bool[] {false} ;
			sMyColumnName = "";
			columnname = "";
			ncolumnname = false ;
			tabid = "";
			ntabid = false ;
			tabid1 = "";
			ntabid1 = false ;
			P000A11_Atablename = new string[] {""} ;
			P000A11_ntablename = new bool[] {false} ;
			P000A11_Aschemaname = new string[] {""} ;
			P000A11_nschemaname = new bool[] {false} ;
			P000A11_Acolumnname = new string[] {""} ;
			P000A11_ncolumnname = new bool[] {false} ;
			P000A11_Atabid = new string[] {""} ;
			P000A11_ntabid = new bool[] {false} ;
			P000A11_Atabid1 = new string[] {""} ;
			P000A11_ntabid1 = new bool[] {false} ;
			// The position of each row in this jagged array is its cursor index. Rows 0 to 7 serve
			// the executes in TablesCount, row 8 serves tableexist and row 9 serves ColumnExist.
			// Only the string value arrays are registered for cursors 8 and 9.
			pr_default = new DataStoreProvider(context, new reorg__default(),
				new Object[][ ] {
					new Object[] {P00012_AWFAppCount},
					new Object[] {P00023_AWFTaskAppCount},
					new Object[] {P00034_AWFTaskAppMapCount},
					new Object[] {P00045_AWFPrcInsCount},
					new Object[] {P00056_ADWFUsrRolesCount},
					new Object[] {P00067_ADWFWFProjProcessCount},
					new Object[] {P00078_ADWFItemsCount},
					new Object[] {P00089_ADWFInstanceCount},
					new Object[] {P000910_Atablename, P000910_Aschemaname},
					new Object[] {P000A11_Atablename, P000A11_Aschemaname, P000A11_Acolumnname, P000A11_Atabid, P000A11_Atabid1}
				}
			);
		}

		/// <summary>
		/// Count buffers of one element each. P00012 through P00089 belong to cursors 0 to 7 in
		/// order, and TablesCount reads slot 0 of each.
		/// </summary>
		protected int[] P00012_AWFAppCount ;
		protected int[] P00023_AWFTaskAppCount ;
		protected int[] P00034_AWFTaskAppMapCount ;
		protected int[] P00045_AWFPrcInsCount ;
		protected int[] P00056_ADWFUsrRolesCount ;
		protected int[] P00067_ADWFWFProjProcessCount ;
		protected int[] P00078_ADWFItemsCount ;
		protected int[] P00089_ADWFInstanceCount ;
		/// <summary>
		/// Buffers for cursor 8 (table and schema), followed by those for cursor 9. The bool arrays
		/// beside them are copied alongside each value in the existence-check loops but are not
		/// registered with the provider.
		/// </summary>
		protected string[] P000910_Atablename ;
		protected bool[] P000910_ntablename ;
		protected string[] P000910_Aschemaname ;
		protected bool[] P000910_nschemaname ;
		protected string[] P000A11_Atablename ;
		protected bool[] P000A11_ntablename ;
		protected string[] P000A11_Aschemaname ;
		protected bool[] P000A11_nschemaname ;
		protected string[] P000A11_Acolumnname ;
		protected bool[] P000A11_ncolumnname ;
		protected string[] P000A11_Atabid ;
		protected bool[] P000A11_ntabid ;
		protected string[] P000A11_Atabid1 ;
		protected bool[] P000A11_ntabid1 ;
	}
}
