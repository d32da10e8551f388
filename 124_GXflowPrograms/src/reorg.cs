/*
 * Rebuilds the DWFInstance and DWFItems tables in the database store chosen by configuration. For
 * each table it creates a new table under a work name (GXA0003 or GXA0006) and runs a conversion
 * program. It then drops the old table, renames the work table into its place, adds the primary
 * key and creates the indexes. Every statement is built in the shared scmdbuf field and run
 * through the shared RGZ field, and each step overwrites both, so statements run strictly one
 * after another. Table and index names carry an optional schema prefix that is read lazily from
 * configuration. execute calls initialize and then runs ExecuteReorganization only when
 * PreviousCheck returns true.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public partial class reorg : GXReorganization
	{
		protected short ErrCode ;
		protected int DWFInstanceCount ;
		protected int DWFItemsCount ;
		protected int WFInstPrcCount ;
		protected int DWFPrcVersionCount ;
		protected int DWFTaskCount ;
		protected int WFActionsCount ;
		protected int WFCAppCount ;
		protected int WFCAppActCount ;
		protected int WFDynAppCount ;
		protected int WFDynAppFieldsCount ;
		protected int WFInsTaskCount ;
		protected int WFMenusCount ;
		protected int WFSubMenusCount ;
		protected int WFPrefCount ;
		protected int WFPrefGrpCount ;
		protected int WFProcessCount ;
		protected int WFProjProcessCount ;
		protected int WFRuleCount ;
		protected int WFTaskAppCount ;
		protected int WFTaskDynAppMapCount ;
		protected int WFUsrVFldCount ;
		protected int WFTaskAppMapCount ;
		/// <summary>
		/// Text of the statement being prepared; every step in the Reorganize methods overwrites it
		/// before building RGZ from it.
		/// </summary>
		protected string scmdbuf ;
		protected string sSchemaVar ;
		protected string sTableName ;
		protected string sMySchemaName ;
		protected string sMyColumnName ;
		protected bool ntablename ;
		protected bool nschemaname ;
		protected bool ncolumnname ;
		protected bool ntabid ;
		protected bool ntabid1 ;
		protected string tablename ;
		protected string schemaname ;
		protected string columnname ;
		protected string tabid ;
		protected string tabid1 ;
		/// <summary>
		/// Store resolved in both constructors from GXflowDataStore; every command here runs on its
		/// Db connection.
		/// </summary>
		protected IGxDataStore dsDefault ;
		/// <summary>
		/// Replaced by a new GxCommand for each statement and dropped after that statement's
		/// ExecuteStmt call.
		/// </summary>
		protected GxCommand RGZ ;
		protected IDataStoreProvider pr_default ;
		protected int[] P00012_ADWFInstanceCount ;
		protected int[] P00023_ADWFItemsCount ;
		protected int[] P00034_AWFInstPrcCount ;
		protected int[] P00045_ADWFPrcVersionCount ;
		protected int[] P00056_ADWFTaskCount ;
		protected int[] P00067_AWFActionsCount ;
		protected int[] P00078_AWFCAppCount ;
		protected int[] P00089_AWFCAppActCount ;
		protected int[] P000910_AWFDynAppCount ;
		protected int[] P000A11_AWFDynAppFieldsCount ;
		protected int[] P000B12_AWFInsTaskCount ;
		protected int[] P000C13_AWFMenusCount ;
		protected int[] P000D14_AWFSubMenusCount ;
		protected int[] P000E15_AWFPrefCount ;
		protected int[] P000F16_AWFPrefGrpCount ;
		protected int[] P000G17_AWFProcessCount ;
		protected int[] P000H18_AWFProjProcessCount ;
		protected int[] P000I19_AWFRuleCount ;
		protected int[] P000J20_AWFTaskAppCount ;
		protected int[] P000K21_AWFTaskDynAppMapCount ;
		protected int[] P000L22_AWFUsrVFldCount ;
		protected int[] P000M23_AWFTaskAppMapCount ;
		/// <summary>
		/// The string result arrays of P000N24 and P000O25 each have a bool array whose name adds
		/// an n, matching the tablename/ntablename field pairs above.
		/// </summary>
		protected string[] P000N24_Atablename ;
		protected bool[] P000N24_ntablename ;
		protected string[] P000N24_Aschemaname ;
		protected bool[] P000N24_nschemaname ;
		protected string[] P000O25_Atablename ;
		protected bool[] P000O25_ntablename ;
		protected string[] P000O25_Aschemaname ;
		protected bool[] P000O25_nschemaname ;
		protected string[] P000O25_Acolumnname ;
		protected bool[] P000O25_ncolumnname ;
		protected string[] P000O25_Atabid ;
		protected bool[] P000O25_ntabid ;
		protected string[] P000O25_Atabid1 ;
		protected bool[] P000O25_ntabid1 ;
		/// <summary>
		/// Name of the data store that both constructors pass to GetDataStore. It comes from the
		/// GXflowDataStore configuration key and falls back to "Default" when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				// The backing field is checked for null so that only a read with an empty cache
				// consults Config.
				if ( (Object)(_GXflowDataStore) == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}

		/// <summary>
		/// Schema from the GXflowDBSchema key, cached the same way; an absent key gives an empty
		/// string, which GXflowDBSchemaPrefix treats as no schema.
		/// </summary>
		private string GXflowDBSchema
		{
			get
			{
				if ( (Object)(_GXflowDBSchema) == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}

		/// <summary>
		/// Value of the GXflowDeclareRI key, cached like the properties above, with an empty string
		/// when the key is absent.
		/// </summary>
		private string GXFlowDeclareRI
		{
			get
			{
				if ( (Object)(_GXFlowDeclareRI) == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}

		/// <summary>
		/// Qualifier put before table and index names in the statements. With GXflowDBSchema set to
		/// WF it returns "WF.", so " DROP TABLE "+prefix+"GXA0003 " becomes " DROP TABLE WF.GXA0003
		/// ". With no schema it returns an empty string and names stay unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema+".";
				}
				else
				{
					return string.Empty;
				}
			}

		}

		/// <summary>
		/// Standalone use: creates a fresh GxContext, loads its data stores, resolves dsDefault by
		/// the configured store name (Default unless set) and marks the run as main.
		/// </summary>
		public reorg( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( GXflowDataStore);
			IsMain = true;
		}

		/// <summary>
		/// Use from another program: keeps the caller's context without loading data stores again
		/// and sets IsMain false. dsDefault is resolved by the same configured name.
		/// </summary>
		public reorg( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( GXflowDataStore);
		}

		public void release( )
		{
		}

		public void execute( )
		{
			// initialize runs first, so its setup is in place before PreviousCheck and the
			// reorganization.
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			// When PreviousCheck returns false nothing is created, converted or dropped.
			if ( PreviousCheck() )
			{
				ExecuteReorganization();
			}
		}

		void FirstActions( )
		{
		}

		/// <summary>
		/// Replaces DWFInstance with a 14-column table keyed on nine columns, then builds five
		/// indexes. The order is fixed: the work table must exist before the conversion runs, the
		/// old table is dropped only after the conversion returns, and the rename comes before the
		/// key and index statements because they name DWFInstance.
		/// </summary>
		public void ReorganizeDWFInstance( )
		{
			try
			{
				// If this create throws, the catch drops GXA0003 and creates it once more; that
				// second attempt is not guarded, so a further failure leaves the method.
				scmdbuf = " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0003 (DWFYearId SMALLINT NOT NULL , DWFMonthId SMALLINT NOT NULL , DWFDayId SMALLINT NOT NULL , DWFPrjName CHAR(100) NOT NULL , DWFPrcName CHAR(100) NOT NULL , DWFPrcVerId INT NOT NULL , DWFUsrCod CHAR(40) NOT NULL , DWFStsId CHAR(30) NOT NULL , DWFInsPrcId DECIMAL( 10) NOT NULL , DWFCntInst SMALLINT NOT NULL , DWFWrInst SMALLINT NOT NULL , DWFDLInst SMALLINT NOT NULL , DWFDurInst DECIMAL( 11, 6) NOT NULL , DWFDayWeekId SMALLINT NOT NULL ) IN testpg16  ";
				RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
				// Creates use GX_NOMASK with GX_MASKLOOPLOCK, while the drops below use
				// GX_MASKDUPKEY with GX_MASKLOOPLOCK. The mask is set before ExecuteStmt so that
				// it applies to that call.
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP TABLE "+GXflowDBSchemaPrefix+"GXA0003 ";
				RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// This column list must stay identical to the one in the try block; the catch
				// rebuilds the table from its own copy of the statement.
				scmdbuf = " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0003 (DWFYearId SMALLINT NOT NULL , DWFMonthId SMALLINT NOT NULL , DWFDayId SMALLINT NOT NULL , DWFPrjName CHAR(100) NOT NULL , DWFPrcName CHAR(100) NOT NULL , DWFPrcVerId INT NOT NULL , DWFUsrCod CHAR(40) NOT NULL , DWFStsId CHAR(30) NOT NULL , DWFInsPrcId DECIMAL( 10) NOT NULL , DWFCntInst SMALLINT NOT NULL , DWFWrInst SMALLINT NOT NULL , DWFDLInst SMALLINT NOT NULL , DWFDurInst DECIMAL( 11, 6) NOT NULL , DWFDayWeekId SMALLINT NOT NULL ) IN testpg16  ";
				RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Runs on the same context after GXA0003 exists and while DWFInstance still exists. No
			// handler surrounds it or the steps below, so an exception here propagates with both
			// tables still in place.
			new GXflow.Programs.dwfinstanceconversion(context ).execute();
			// The old table is removed only once the conversion has returned.
			scmdbuf = " DROP TABLE "+GXflowDBSchemaPrefix+"DWFInstance ";
			RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// After this rename the statements below address the converted table under the name
			// DWFInstance.
			scmdbuf = " RENAME TABLE "+GXflowDBSchemaPrefix+"GXA0003 TO DWFInstance ";
			RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// The key covers nine of the fourteen columns, DWFYearId through DWFInsPrcId in
			// declaration order. DWFCntInst, DWFWrInst, DWFDLInst, DWFDurInst and DWFDayWeekId
			// stay outside it.
			scmdbuf = " ALTER TABLE "+GXflowDBSchemaPrefix+"DWFInstance ADD CONSTRAINT PRIMARY KEY(DWFYearId, DWFMonthId, DWFDayId, DWFPrjName, DWFPrcName, DWFPrcVerId, DWFUsrCod, DWFStsId, DWFInsPrcId) ";
			RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Each index follows the work-table pattern: if the first create throws, the index is
			// dropped by name and created once more, unguarded.
			try
			{
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE4 ON "+GXflowDBSchemaPrefix+"DWFInstance (DWFYearId ,DWFMonthId ,DWFPrcName ,DWFDayId ) ";
				RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				// The index name in this drop and in the create after it must match the name in
				// the try block, or the retry targets a different index.
				scmdbuf = " DROP INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE4 ";
				RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE4 ON "+GXflowDBSchemaPrefix+"DWFInstance (DWFYearId ,DWFMonthId ,DWFPrcName ,DWFDayId ) ";
				RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// The index names are IDWFINSTANCE, IDWFINSTANCE1 to IDWFINSTANCE4; each try/catch
			// pair is independent, so a failure in one does not skip the others unless its retry
			// also throws.
			try
			{
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE1 ON "+GXflowDBSchemaPrefix+"DWFInstance (DWFStsId ) ";
				RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE1 ";
				RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE1 ON "+GXflowDBSchemaPrefix+"DWFInstance (DWFStsId ) ";
				RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// IDWFINSTANCE has no number suffix and covers DWFUsrCod alone.
			try
			{
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE ON "+GXflowDBSchemaPrefix+"DWFInstance (DWFUsrCod ) ";
				RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE ";
				RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE ON "+GXflowDBSchemaPrefix+"DWFInstance (DWFUsrCod ) ";
				RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Covers DWFPrcName and DWFPrcVerId in that order, which matches the DWFPrcName,
			// DWFPrcVerId order inside the primary key.
			try
			{
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE2 ON "+GXflowDBSchemaPrefix+"DWFInstance (DWFPrcName ,DWFPrcVerId ) ";
				RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE2 ";
				RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE2 ON "+GXflowDBSchemaPrefix+"DWFInstance (DWFPrcName ,DWFPrcVerId ) ";
				RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Last index for DWFInstance; once this pair completes, the table, key and all five
			// indexes are in place.
			try
			{
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE3 ON "+GXflowDBSchemaPrefix+"DWFInstance (DWFPrjName ,DWFPrcName ) ";
				RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE3 ";
				RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFINSTANCE3 ON "+GXflowDBSchemaPrefix+"DWFInstance (DWFPrjName ,DWFPrcName ) ";
				RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Same sequence as ReorganizeDWFInstance, applied to DWFItems with work table GXA0006 and
		/// dwfitemsconversion. The table has 16 columns: the nine DWFInstance key columns, then
		/// DWFTaskCod and DWFRolCod, then five value columns. Its key is the DWFInstance key
		/// extended by those two, giving eleven columns, and three indexes follow.
		/// </summary>
		public void ReorganizeDWFItems( )
		{
			try
			{
				// The try and catch copies of this column list must stay identical, since the
				// catch recreates GXA0006 from its own copy.
				scmdbuf = " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0006 (DWFYearId SMALLINT NOT NULL , DWFMonthId SMALLINT NOT NULL , DWFDayId SMALLINT NOT NULL , DWFPrjName CHAR(100) NOT NULL , DWFPrcName CHAR(100) NOT NULL , DWFPrcVerId INT NOT NULL , DWFUsrCod CHAR(40) NOT NULL , DWFStsId CHAR(30) NOT NULL , DWFInsPrcId DECIMAL( 10) NOT NULL , DWFTaskCod SMALLINT NOT NULL , DWFRolCod INT NOT NULL , DWFDur DECIMAL( 11, 6) NOT NULL , DWFCnt SMALLINT NOT NULL , DWFDL SMALLINT NOT NULL , DWFWr SMALLINT NOT NULL , DWFDayWeekId SMALLINT NOT NULL ) IN testpg16  ";
				RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				// Drop and recreate run only when the first create of GXA0006 throws.
				scmdbuf = " DROP TABLE "+GXflowDBSchemaPrefix+"GXA0006 ";
				RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				scmdbuf = " CREATE TABLE "+GXflowDBSchemaPrefix+"GXA0006 (DWFYearId SMALLINT NOT NULL , DWFMonthId SMALLINT NOT NULL , DWFDayId SMALLINT NOT NULL , DWFPrjName CHAR(100) NOT NULL , DWFPrcName CHAR(100) NOT NULL , DWFPrcVerId INT NOT NULL , DWFUsrCod CHAR(40) NOT NULL , DWFStsId CHAR(30) NOT NULL , DWFInsPrcId DECIMAL( 10) NOT NULL , DWFTaskCod SMALLINT NOT NULL , DWFRolCod INT NOT NULL , DWFDur DECIMAL( 11, 6) NOT NULL , DWFCnt SMALLINT NOT NULL , DWFDL SMALLINT NOT NULL , DWFWr SMALLINT NOT NULL , DWFDayWeekId SMALLINT NOT NULL ) IN testpg16  ";
				RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Runs while both DWFItems and GXA0006 exist; like its DWFInstance counterpart, it has
			// no handler around it, so a failure leaves both tables in place.
			new GXflow.Programs.dwfitemsconversion(context ).execute();
			scmdbuf = " DROP TABLE "+GXflowDBSchemaPrefix+"DWFItems ";
			RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// After the rename the key and index statements below target the converted data under
			// the name DWFItems.
			scmdbuf = " RENAME TABLE "+GXflowDBSchemaPrefix+"GXA0006 TO DWFItems ";
			RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Eleven key columns: the nine shared with DWFInstance followed by DWFTaskCod and
			// DWFRolCod. DWFDur, DWFCnt, DWFDL, DWFWr and DWFDayWeekId stay outside the key.
			scmdbuf = " ALTER TABLE "+GXflowDBSchemaPrefix+"DWFItems ADD CONSTRAINT PRIMARY KEY(DWFYearId, DWFMonthId, DWFDayId, DWFPrjName, DWFPrcName, DWFPrcVerId, DWFUsrCod, DWFStsId, DWFInsPrcId, DWFTaskCod, DWFRolCod) ";
			RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			try
			{
				// Starts with DWFYearId, DWFMonthId and DWFPrcName like IDWFINSTANCE4, then
				// inserts DWFTaskCod and DWFRolCod before DWFDayId.
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS2 ON "+GXflowDBSchemaPrefix+"DWFItems (DWFYearId ,DWFMonthId ,DWFPrcName ,DWFTaskCod ,DWFRolCod ,DWFDayId ) ";
				RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS2 ";
				RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS2 ON "+GXflowDBSchemaPrefix+"DWFItems (DWFYearId ,DWFMonthId ,DWFPrcName ,DWFTaskCod ,DWFRolCod ,DWFDayId ) ";
				RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// Puts DWFRolCod before DWFUsrCod, the reverse of their order in the primary key.
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS1 ON "+GXflowDBSchemaPrefix+"DWFItems (DWFRolCod ,DWFUsrCod ) ";
				RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS1 ";
				RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS1 ON "+GXflowDBSchemaPrefix+"DWFItems (DWFRolCod ,DWFUsrCod ) ";
				RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// Covers DWFPrcName, DWFPrcVerId and DWFTaskCod; a failed first create is handled
				// the same way, dropping IDWFITEMS and creating it once more.
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS ON "+GXflowDBSchemaPrefix+"DWFItems (DWFPrcName ,DWFPrcVerId ,DWFTaskCod ) ";
				RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				scmdbuf = " DROP INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS ";
				RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				scmdbuf = " CREATE INDEX "+GXflowDBSchemaPrefix+"IDWFITEMS ON "+GXflowDBSchemaPrefix+"DWFItems (DWFPrcName ,DWFPrcVerId ,DWFTaskCod ) ";
				RGZ = new GxCommand( dsDefault.Db, scmdbuf, dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

	}

}
