/*
 * Upgrades an existing workflow database schema to a new layout, working on the data store whose
 * name comes from configuration. execute calls initialize, which binds result buffers to thirteen
 * numbered cursors. PreviousCheck then confirms that the tables to be rebuilt exist, that the
 * columns to be added are absent and that WFStartTimer does not exist yet. If the check passes and
 * ErrCode is 0, ExecuteReorganization prints record counts. Unless only counts are wanted, it then
 * registers twelve numbered blocks, each naming a public Reorganize or Create method, and submits
 * them in single-thread mode. Every block writes its SQL into the shared scmdbuf field and runs it
 * through the shared RGZ command, with object names carrying the optional configured schema
 * prefix.
 */
using System;
using System.Web.Services;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Reorg;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   /// <summary>
   /// Derives from the reorganization base class, which supplies context, IsMain and the check,
   /// count, message and submit helpers these methods call without declaring them here.
   /// </summary>
   public class reorg : GXReorganization
   {
      /// <summary>
      /// Name of the data store to reorganize. It is read once from the configuration key
      /// GXflowDataStore, falls back to "Default" when the key is absent, and is cached in a static
      /// field. Both constructors read it, so it is fixed before initialize runs.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            // The null test makes the lookup lazy: once the static field holds a value, later
            // calls and later instances in the process skip Config entirely.
            if ( _GXflowDataStore == null ) {
               if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore ) ) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Optional schema used to qualify object names in the generated SQL and passed to the
      /// existence checks. It is cached like the data store name, and an absent GXflowDBSchema key
      /// yields an empty string, which leaves names unqualified.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema ) ) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Cached from the key GXflowDeclareRI in the same lazy way as the schema, with an empty
      /// string when the key is absent.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null ) {
               if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI ) ) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Text placed in front of table and index names in the SQL. Example: with GXflowDBSchema set
      /// to "wf" it yields "wf.", so the drop reads " DROP TABLE wf.GXA0038 "; with no schema
      /// configured it yields an empty string and names stay bare. It is recomputed on each access
      /// from the cached schema.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Gate read by ExecuteReorganization: the counts and blocks only run while this is 0.
      /// </summary>
      protected short ErrCode ;
      /// <summary>
      /// Row counts of the affected tables. TablesCount copies each one from its cursor buffer and
      /// passes it to PrintRecordCount; nothing else reads them.
      /// </summary>
      protected int DWFUsersCount ;
      protected int WFAttributesCount ;
      protected int WFEngineCount ;
      protected int WFPasswordsCount ;
      protected int WFProcessCount ;
      protected int WFRolesCount ;
      protected int WFTaskCount ;
      protected int WFUsersCount ;
      protected int WFWrkItemsCount ;
      protected int WFMenusCount ;
      protected int WFInstPrcCount ;
      /// <summary>
      /// Shared SQL text buffer. Every step overwrites it before building a new GxCommand, so it
      /// only ever holds the most recent statement.
      /// </summary>
      protected string scmdbuf ;
      /// <summary>
      /// Schema name that PreviousCheck hands to tableexist and ColumnExist. It is the raw
      /// GXflowDBSchema value, without the trailing dot that the prefix adds.
      /// </summary>
      protected string sSchemaVar ;
      protected string sTableName ;
      protected string sMySchemaName ;
      protected string sMyColumnName ;
      /// <summary>
      /// Scratch copies of the last row read by the existence cursors, each value paired with an
      /// n-prefixed flag. The checks return only whether any row arrived, so these values never
      /// affect a result.
      /// </summary>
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
      /// Data store selected by GXflowDataStore; every DDL statement runs on its Db connection.
      /// </summary>
      protected IGxDataStore dsDefault ;
      /// <summary>
      /// Command object reused for each statement: it is created, given an ErrorMask, executed and
      /// dropped before the next statement replaces it.
      /// </summary>
      protected GxCommand RGZ ;
      /// <summary>
      /// Cursor provider that initialize builds over reorg__default. Cursors 0 to 10 feed the
      /// record counts, cursor 11 backs tableexist and cursor 12 backs ColumnExist.
      /// </summary>
      protected IDataStoreProvider pr_default ;
      /// <summary>
      /// Result buffers with one element each, one per count cursor. initialize passes them to the
      /// provider in cursor order, and TablesCount reads index 0 after each execute.
      /// </summary>
      protected int[] P00012_ADWFUsersCount ;
      protected int[] P00023_AWFAttributesCount ;
      protected int[] P00034_AWFEngineCount ;
      protected int[] P00045_AWFPasswordsCount ;
      protected int[] P00056_AWFProcessCount ;
      protected int[] P00067_AWFRolesCount ;
      protected int[] P00078_AWFTaskCount ;
      protected int[] P00089_AWFUsersCount ;
      protected int[] P000910_AWFWrkItemsCount ;
      protected int[] P000A11_AWFMenusCount ;
      protected int[] P000B12_AWFInstPrcCount ;
      /// <summary>
      /// Buffers for cursor 11 (table check) and cursor 12 (column check). Only the value arrays
      /// are passed to the provider in initialize; the n-prefixed flag arrays are not.
      /// </summary>
      protected string[] P000C13_Atablename ;
      protected bool[] P000C13_ntablename ;
      protected string[] P000C13_Aschemaname ;
      protected bool[] P000C13_nschemaname ;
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
      /// Static caches behind the three configuration properties, shared by every instance in the
      /// process; null means the key has not been read yet.
      /// </summary>
      static private string _GXflowDataStore=null ;
      static private string _GXflowDBSchema=null ;
      static private string _GXFlowDeclareRI=null ;

      /// <summary>
      /// Entry used when this object runs as the main program: it builds its own context, loads the
      /// configured data stores into it, picks the one named by GXflowDataStore and sets IsMain.
      /// </summary>
      public reorg( )
      {
         context = new GxContext( ) ;
         // Loads the data stores first, so that GetDataStore on the next line has a set to resolve
         // the configured name from.
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GeneXusXEv2");
      }

      /// <summary>
      /// Entry used when this object is called from another program: it reuses the caller's
      /// context, so the commit in cleanup acts on the caller's data stores, and it leaves IsMain
      /// false.
      /// </summary>
      public reorg( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Public entry point. initialize has to run first because it creates pr_default and the
      /// buffers that PreviousCheck and TablesCount read through; without it those calls would meet
      /// a null provider.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         // A failed check has already recorded its message through SetCheckError, so nothing else
         // is done on that path.
         if ( PreviousCheck( ) )
         {
            ExecuteReorganization();
         }
      }

      /// <summary>
      /// Empty hook. ExecuteReorganization calls it after the record counts and before the messages
      /// and blocks are set up, so code placed here runs before any schema change.
      /// </summary>
      private void FirstActions( )
      {
      }

      /// <summary>
      /// Rebuilds DWFUsers through the work table GXA0038: create the new layout, run the
      /// conversion, remove the old object, rename the work table to DWFUsers, then add the primary
      /// key on DWFUsrCod. The key is added after the rename, so it is placed on the final table
      /// name.
      /// </summary>
      public void ReorganizeDWFUsers( )
      {
         // First attempt at creating the work table. If the CREATE throws, the catch assumes an
         // object with that name is in the way, clears it and tries again.
         try {
            // The column list is the target layout of DWFUsers. The same text is repeated in the
            // retry CREATE below, so any layout change has to be made in both places.
            scmdbuf = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0038 (DWFUsrCod CHAR(40) NOT NULL , DWFUsrName CHAR(100) NOT NULL ) IN testpg16  " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            // ErrorMask is set before ExecuteStmt on every command: 33 for most statements and 36
            // for the DROP FUNCTION and DROP INDEX fallbacks.
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            // Drop releases the command once it has run, freeing RGZ for the next statement.
            RGZ.Drop();
         } catch ( Exception ) {
            // Cleanup cascade: it tries DROP TABLE, then DROP VIEW, then DROP FUNCTION on the same
            // name, each only when the previous one threw.
            try {
               scmdbuf = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0038 " ;
               RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = 33;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            } catch ( Exception ) {
               try {
                  scmdbuf = " DROP VIEW " + GXflowDBSchemaPrefix + "GXA0038 " ;
                  RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = 33;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               } catch ( Exception ) {
                  try {
                     // Last fallback of the cascade. Its failure is swallowed by the empty catch,
                     // so the cascade itself never throws.
                     scmdbuf = " DROP FUNCTION " + GXflowDBSchemaPrefix + "GXA0038 " ;
                     RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = 36;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  } catch ( Exception ) {
                  }
               }
            }
            // The second CREATE, after the cleanup, is not guarded. If the name is still taken,
            // the exception leaves this method before the conversion or any drop of DWFUsers runs.
            scmdbuf = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0038 (DWFUsrCod CHAR(40) NOT NULL , DWFUsrName CHAR(100) NOT NULL ) IN testpg16  " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Runs the DWFUsers conversion on the same context while both the old DWFUsers and the
         // empty GXA0038 exist. It has to come before the drop below, after which the old table is
         // gone.
         new dwfusersconversion(context ).execute();
         // Removes the old DWFUsers with the same table, view, function cascade, because the
         // object holding that name may be any of the three. All failures here are swallowed.
         try {
            scmdbuf = " DROP TABLE " + GXflowDBSchemaPrefix + "DWFUsers " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         } catch ( Exception ) {
            try {
               scmdbuf = " DROP VIEW " + GXflowDBSchemaPrefix + "DWFUsers " ;
               RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = 33;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            } catch ( Exception ) {
               try {
                  scmdbuf = " DROP FUNCTION " + GXflowDBSchemaPrefix + "DWFUsers " ;
                  RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = 36;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               } catch ( Exception ) {
               }
            }
         }
         // Renames the work table into place. The source name carries the schema prefix and the
         // target name does not. If the rename throws, the exception propagates and the primary
         // key is not added.
         scmdbuf = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0038 TO DWFUsers " ;
         RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = 33;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // The primary key is added only after the converted rows are in place and the table has
         // its final name.
         scmdbuf = " ALTER TABLE " + GXflowDBSchemaPrefix + "DWFUsers ADD CONSTRAINT PRIMARY KEY(DWFUsrCod) " ;
         RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = 33;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }

      /// <summary>
      /// Same rebuild pattern for WFAttributes, through the work table GXA0069, ending with a
      /// composite primary key on WFPrcId and WFAttId.
      /// </summary>
      public void ReorganizeWFAttributes( )
      {
         try {
            // Target layout of WFAttributes, in which WFAttDim is the only nullable column. This
            // text must stay identical to the retry CREATE further down.
            scmdbuf = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0069 (WFPrcId INT NOT NULL , WFAttId CHAR(50) NOT NULL , WFAttDType CHAR(1) NOT NULL , WFAttLen INT NOT NULL , WFAttDim SMALLINT , WFAttCnst SMALLINT NOT NULL , WFAttCnstVal CHAR(254) NOT NULL , WFAttScope SMALLINT NOT NULL ) IN testpg16  " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         } catch ( Exception ) {
            try {
               scmdbuf = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0069 " ;
               RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = 33;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            } catch ( Exception ) {
               try {
                  scmdbuf = " DROP VIEW " + GXflowDBSchemaPrefix + "GXA0069 " ;
                  RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = 33;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               } catch ( Exception ) {
                  try {
                     scmdbuf = " DROP FUNCTION " + GXflowDBSchemaPrefix + "GXA0069 " ;
                     RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = 36;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  } catch ( Exception ) {
                  }
               }
            }
            scmdbuf = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0069 (WFPrcId INT NOT NULL , WFAttId CHAR(50) NOT NULL , WFAttDType CHAR(1) NOT NULL , WFAttLen INT NOT NULL , WFAttDim SMALLINT , WFAttCnst SMALLINT NOT NULL , WFAttCnstVal CHAR(254) NOT NULL , WFAttScope SMALLINT NOT NULL ) IN testpg16  " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // The conversion runs between the creation of GXA0069 and the drop of WFAttributes, the
         // only window in which both tables exist.
         new wfattributesconversion(context ).execute();
         try {
            scmdbuf = " DROP TABLE " + GXflowDBSchemaPrefix + "WFAttributes " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         } catch ( Exception ) {
            try {
               scmdbuf = " DROP VIEW " + GXflowDBSchemaPrefix + "WFAttributes " ;
               RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = 33;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            } catch ( Exception ) {
               try {
                  scmdbuf = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFAttributes " ;
                  RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = 36;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               } catch ( Exception ) {
               }
            }
         }
         // The old object must already be gone at this point, since the work table cannot take the
         // name WFAttributes while another object holds it.
         scmdbuf = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0069 TO WFAttributes " ;
         RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = 33;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Composite key: each pair of WFPrcId and WFAttId must be unique across the converted
         // rows. If it is not, this ALTER throws after the rename has already happened.
         scmdbuf = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFAttributes ADD CONSTRAINT PRIMARY KEY(WFPrcId, WFAttId) " ;
         RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = 33;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }

      /// <summary>
      /// Rebuilds WFEngine through the work table GXA0092 with the same create, convert, drop,
      /// rename and key steps; the key is WFEngCod.
      /// </summary>
      public void ReorganizeWFEngine( )
      {
         try {
            // Target layout of WFEngine. Every column is NOT NULL, WFEngUrl is varchar while most
            // text columns are fixed CHAR, WFEngDepWizHTML is TEXT, and the two timestamps use
            // DateTime Year to Second. Any edit must be repeated in the retry CREATE.
            scmdbuf = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0092 (WFEngCod SMALLINT NOT NULL , WFEngMailAdr CHAR(100) NOT NULL , WFEngSMTPSrv CHAR(100) NOT NULL , WFEngSMTPAut CHAR(1) NOT NULL , WFEngMailUsr CHAR(40) NOT NULL , WFEngMailEncPwd CHAR(100) NOT NULL , WFEngMailName CHAR(100) NOT NULL , WFEngUrl varchar(254) NOT NULL , WFEngSHExpTime DECIMAL( 10) NOT NULL , WFEngAvlTimSch CHAR(1) NOT NULL , WFEngAvlRscMng CHAR(1) NOT NULL , WFEngHigSec CHAR(1) NOT NULL , WFEngUsrAdmin CHAR(40) NOT NULL , WFEngPwdAdmin CHAR(100) NOT NULL , WFEngEncPwd CHAR(1) NOT NULL , WFEngTSLRBegin DateTime Year to Second NOT NULL , WFEngTSLREnd DateTime Year to Second NOT NULL , WFEngEnbWrkLog SMALLINT NOT NULL , WFEngDocPath CHAR(254) NOT NULL , WFEngEncKey CHAR(100) NOT NULL , WFEngPSHost CHAR(30) NOT NULL , WFEngPSPort SMALLINT NOT NULL , WFEngPSBaseURL CHAR(100) NOT NULL , WFEngPSTimeout SMALLINT NOT NULL , WFEngInboxOrder CHAR(1) NOT NULL , WFEngCommit CHAR(1) NOT NULL , WFEngMailHTMLURL CHAR(100) NOT NULL , WFEngNumTasks SMALLINT NOT NULL , WFEngMaxItems DECIMAL( 10) NOT NULL , WFEngRefreshPage CHAR(1) NOT NULL , WFEngEnbEvents CHAR(1) NOT NULL , WFEngDepWizHTML TEXT NOT NULL , WFEngChartSrvUrl CHAR(100) NOT NULL , WFEngRblWrklst CHAR(1) NOT NULL ) IN testpg16  " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         } catch ( Exception ) {
            try {
               scmdbuf = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0092 " ;
               RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = 33;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            } catch ( Exception ) {
               try {
                  scmdbuf = " DROP VIEW " + GXflowDBSchemaPrefix + "GXA0092 " ;
                  RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = 33;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               } catch ( Exception ) {
                  try {
                     scmdbuf = " DROP FUNCTION " + GXflowDBSchemaPrefix + "GXA0092 " ;
                     RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = 36;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  } catch ( Exception ) {
                  }
               }
            }
            scmdbuf = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0092 (WFEngCod SMALLINT NOT NULL , WFEngMailAdr CHAR(100) NOT NULL , WFEngSMTPSrv CHAR(100) NOT NULL , WFEngSMTPAut CHAR(1) NOT NULL , WFEngMailUsr CHAR(40) NOT NULL , WFEngMailEncPwd CHAR(100) NOT NULL , WFEngMailName CHAR(100) NOT NULL , WFEngUrl varchar(254) NOT NULL , WFEngSHExpTime DECIMAL( 10) NOT NULL , WFEngAvlTimSch CHAR(1) NOT NULL , WFEngAvlRscMng CHAR(1) NOT NULL , WFEngHigSec CHAR(1) NOT NULL , WFEngUsrAdmin CHAR(40) NOT NULL , WFEngPwdAdmin CHAR(100) NOT NULL , WFEngEncPwd CHAR(1) NOT NULL , WFEngTSLRBegin DateTime Year to Second NOT NULL , WFEngTSLREnd DateTime Year to Second NOT NULL , WFEngEnbWrkLog SMALLINT NOT NULL , WFEngDocPath CHAR(254) NOT NULL , WFEngEncKey CHAR(100) NOT NULL , WFEngPSHost CHAR(30) NOT NULL , WFEngPSPort SMALLINT NOT NULL , WFEngPSBaseURL CHAR(100) NOT NULL , WFEngPSTimeout SMALLINT NOT NULL , WFEngInboxOrder CHAR(1) NOT NULL , WFEngCommit CHAR(1) NOT NULL , WFEngMailHTMLURL CHAR(100) NOT NULL , WFEngNumTasks SMALLINT NOT NULL , WFEngMaxItems DECIMAL( 10) NOT NULL , WFEngRefreshPage CHAR(1) NOT NULL , WFEngEnbEvents CHAR(1) NOT NULL , WFEngDepWizHTML TEXT NOT NULL , WFEngChartSrvUrl CHAR(100) NOT NULL , WFEngRblWrklst CHAR(1) NOT NULL ) IN testpg16  " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Conversion step for WFEngine, run while the old table still exists beside GXA0092.
         new wfengineconversion(context ).execute();
         try {
            scmdbuf = " DROP TABLE " + GXflowDBSchemaPrefix + "WFEngine " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         } catch ( Exception ) {
            try {
               scmdbuf = " DROP VIEW " + GXflowDBSchemaPrefix + "WFEngine " ;
               RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = 33;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            } catch ( Exception ) {
               try {
                  scmdbuf = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFEngine " ;
                  RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = 36;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               } catch ( Exception ) {
               }
            }
         }
         scmdbuf = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0092 TO WFEngine " ;
         RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = 33;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         scmdbuf = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFEngine ADD CONSTRAINT PRIMARY KEY(WFEngCod) " ;
         RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = 33;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }

      /// <summary>
      /// Rebuilds WFPasswords through GXA0129. The primary key pairs WFUsrCod with WFUsrOldEncPwd,
      /// so one user can have several stored rows but never the same WFUsrOldEncPwd twice.
      /// </summary>
      public void ReorganizeWFPasswords( )
      {
         try {
            // WFUsrPwdDate uses DateTime Year to Day, unlike the second-precision timestamps in
            // the other tables.
            scmdbuf = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0129 (WFUsrCod CHAR(40) NOT NULL , WFUsrOldEncPwd CHAR(100) NOT NULL , WFUsrPwdDate DateTime Year to Day NOT NULL ) IN testpg16  " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         } catch ( Exception ) {
            try {
               scmdbuf = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0129 " ;
               RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = 33;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            } catch ( Exception ) {
               try {
                  scmdbuf = " DROP VIEW " + GXflowDBSchemaPrefix + "GXA0129 " ;
                  RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = 33;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               } catch ( Exception ) {
                  try {
                     scmdbuf = " DROP FUNCTION " + GXflowDBSchemaPrefix + "GXA0129 " ;
                     RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = 36;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  } catch ( Exception ) {
                  }
               }
            }
            scmdbuf = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0129 (WFUsrCod CHAR(40) NOT NULL , WFUsrOldEncPwd CHAR(100) NOT NULL , WFUsrPwdDate DateTime Year to Day NOT NULL ) IN testpg16  " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Conversion for WFPasswords, run between the creation of GXA0129 and the removal of the
         // old table.
         new wfpasswordsconversion(context ).execute();
         try {
            scmdbuf = " DROP TABLE " + GXflowDBSchemaPrefix + "WFPasswords " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         } catch ( Exception ) {
            try {
               scmdbuf = " DROP VIEW " + GXflowDBSchemaPrefix + "WFPasswords " ;
               RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = 33;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            } catch ( Exception ) {
               try {
                  scmdbuf = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFPasswords " ;
                  RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = 36;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               } catch ( Exception ) {
               }
            }
         }
         scmdbuf = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0129 TO WFPasswords " ;
         RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = 33;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         scmdbuf = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFPasswords ADD CONSTRAINT PRIMARY KEY(WFUsrCod, WFUsrOldEncPwd) " ;
         RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = 33;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }

      /// <summary>
      /// Alters WFProcess in place instead of rebuilding it: it adds WFPrcMetaVer, redefines its
      /// default and then ensures the index UWFPRC4 exists. The ADD has no fallback, so
      /// PreviousCheck stops the run earlier when the column already exists.
      /// </summary>
      public void ReorganizeWFProcess( )
      {
         // DEFAULT '' NOT NULL lets the column be added to a table that already has rows, each of
         // which receives the empty default.
         scmdbuf = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFProcess ADD (WFPrcMetaVer CHAR(20) DEFAULT '' NOT NULL ) " ;
         RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = 33;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Redefines the column with a null default and without the NOT NULL written in the ADD.
         // It runs after the ADD, so existing rows already hold the empty value.
         scmdbuf = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFProcess MODIFY WFPrcMetaVer CHAR(20) DEFAULT NULL " ;
         RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = 33;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Index pattern: try CREATE INDEX, and if it throws, drop any index of that name and
         // create it again. The retry CREATE is unguarded, so a second failure propagates out of
         // the block.
         try {
            // Both the index name and the table name take the schema prefix. Example with schema
            // "wf": CREATE INDEX wf.UWFPRC4 ON wf.WFProcess (WFPrcEnb ,WFPrcName ).
            scmdbuf = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFPRC4 ON " + GXflowDBSchemaPrefix + "WFProcess (WFPrcEnb ,WFPrcName ) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         } catch ( Exception ) {
            // The fallback DROP INDEX is not wrapped in its own try, so if it throws, the method
            // exits without reaching the retry CREATE.
            scmdbuf = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFPRC4 " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 36;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            scmdbuf = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFPRC4 ON " + GXflowDBSchemaPrefix + "WFProcess (WFPrcEnb ,WFPrcName ) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Adds WFRolDesc to WFRoles in place, with the same add-then-redefine pair used for
      /// WFProcess. PreviousCheck rejects the run if the column is already there.
      /// </summary>
      public void ReorganizeWFRoles( )
      {
         scmdbuf = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFRoles ADD (WFRolDesc CHAR(254) DEFAULT '' NOT NULL ) " ;
         RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = 33;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Must follow the ADD: the default it replaces is the one that filled the existing rows.
         scmdbuf = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFRoles MODIFY WFRolDesc CHAR(254) DEFAULT NULL " ;
         RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = 33;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }

      /// <summary>
      /// Adds two columns to WFTask in one ALTER, redefines the default of each in its own MODIFY,
      /// then ensures the index UWFTASK5 on WFTaskUID exists.
      /// </summary>
      public void ReorganizeWFTask( )
      {
         // These defaults give existing rows 'CM' in WFTaskEvnTimDef and 'U' in WFTaskGatDir.
         // PreviousCheck tests each column separately and stops the run if either one exists.
         scmdbuf = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFTask ADD (WFTaskEvnTimDef CHAR(2) DEFAULT 'CM' NOT NULL , WFTaskGatDir CHAR(1) DEFAULT 'U' NOT NULL ) " ;
         RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = 33;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         scmdbuf = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFTask MODIFY WFTaskEvnTimDef CHAR(2) DEFAULT NULL " ;
         RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = 33;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         scmdbuf = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFTask MODIFY WFTaskGatDir CHAR(1) DEFAULT NULL " ;
         RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = 33;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // The index is handled after both MODIFY statements. An exception in the ALTER steps
         // above leaves the method before this point.
         try {
            scmdbuf = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFTASK5 ON " + GXflowDBSchemaPrefix + "WFTask (WFTaskUID ) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         } catch ( Exception ) {
            scmdbuf = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFTASK5 " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 36;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            scmdbuf = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFTASK5 ON " + GXflowDBSchemaPrefix + "WFTask (WFTaskUID ) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Rebuilds WFUsers through the work table GXA0167, then creates eight secondary indexes on
      /// the renamed table. GXA0167 is created without indexes, so the key and all eight indexes
      /// are added after the rename and belong to the final WFUsers.
      /// </summary>
      public void ReorganizeWFUsers( )
      {
         try {
            // Target layout of WFUsers. WFCalId, WFLngId and WFUsrPhoto are the only nullable
            // columns, WFUsrPhoto is BYTE and WFUsrOutMsg is TEXT. The text must match the retry
            // CREATE below.
            scmdbuf = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0167 (WFUsrCod CHAR(40) NOT NULL , WFUsrName CHAR(100) NOT NULL , WFUsrEmail CHAR(100) NOT NULL , WFUsrEncPwd CHAR(100) NOT NULL , WFCalId SMALLINT , WFUsrPrcCal CHAR(1) NOT NULL , WFUsrAccLev SMALLINT NOT NULL , WFUsrAccType CHAR(1) NOT NULL , WFUsrOut SMALLINT NOT NULL , WFUsrOutStart DateTime Year to Day NOT NULL , WFUsrOutReturn DateTime Year to Day NOT NULL , WFUsrOutMsg TEXT NOT NULL , WFUsrAutBck SMALLINT NOT NULL , WFUsrSubAct SMALLINT NOT NULL , WFUsrUSub CHAR(40) NOT NULL , WFUsrRSub INT NOT NULL , WFUsrSH CHAR(100) NOT NULL , WFUsrExpTime DateTime Year to Second NOT NULL , WFUsrLstCon DateTime Year to Second NOT NULL , WFUsrBloc SMALLINT NOT NULL , WFLngId CHAR(3) , WFUsrRblReq SMALLINT NOT NULL , WFUsrInternal SMALLINT NOT NULL , WFUsrDel SMALLINT NOT NULL , WFUsrPwdExpDate DateTime Year to Second NOT NULL , WFUsrPwdMustChg SMALLINT NOT NULL , WFUsrPhoto BYTE , WFUsrPhotoUrl varchar(254) NOT NULL , WFUsrUID CHAR(40) NOT NULL ) IN testpg16  " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         } catch ( Exception ) {
            try {
               scmdbuf = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0167 " ;
               RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = 33;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            } catch ( Exception ) {
               try {
                  scmdbuf = " DROP VIEW " + GXflowDBSchemaPrefix + "GXA0167 " ;
                  RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = 33;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               } catch ( Exception ) {
                  try {
                     scmdbuf = " DROP FUNCTION " + GXflowDBSchemaPrefix + "GXA0167 " ;
                     RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = 36;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  } catch ( Exception ) {
                  }
               }
            }
            scmdbuf = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0167 (WFUsrCod CHAR(40) NOT NULL , WFUsrName CHAR(100) NOT NULL , WFUsrEmail CHAR(100) NOT NULL , WFUsrEncPwd CHAR(100) NOT NULL , WFCalId SMALLINT , WFUsrPrcCal CHAR(1) NOT NULL , WFUsrAccLev SMALLINT NOT NULL , WFUsrAccType CHAR(1) NOT NULL , WFUsrOut SMALLINT NOT NULL , WFUsrOutStart DateTime Year to Day NOT NULL , WFUsrOutReturn DateTime Year to Day NOT NULL , WFUsrOutMsg TEXT NOT NULL , WFUsrAutBck SMALLINT NOT NULL , WFUsrSubAct SMALLINT NOT NULL , WFUsrUSub CHAR(40) NOT NULL , WFUsrRSub INT NOT NULL , WFUsrSH CHAR(100) NOT NULL , WFUsrExpTime DateTime Year to Second NOT NULL , WFUsrLstCon DateTime Year to Second NOT NULL , WFUsrBloc SMALLINT NOT NULL , WFLngId CHAR(3) , WFUsrRblReq SMALLINT NOT NULL , WFUsrInternal SMALLINT NOT NULL , WFUsrDel SMALLINT NOT NULL , WFUsrPwdExpDate DateTime Year to Second NOT NULL , WFUsrPwdMustChg SMALLINT NOT NULL , WFUsrPhoto BYTE , WFUsrPhotoUrl varchar(254) NOT NULL , WFUsrUID CHAR(40) NOT NULL ) IN testpg16  " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Conversion for WFUsers, run while the old table and GXA0167 both exist.
         new wfusersconversion(context ).execute();
         try {
            scmdbuf = " DROP TABLE " + GXflowDBSchemaPrefix + "WFUsers " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         } catch ( Exception ) {
            try {
               scmdbuf = " DROP VIEW " + GXflowDBSchemaPrefix + "WFUsers " ;
               RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = 33;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            } catch ( Exception ) {
               try {
                  scmdbuf = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFUsers " ;
                  RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = 36;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               } catch ( Exception ) {
               }
            }
         }
         // Once the old object has been removed, the renamed work table becomes WFUsers.
         scmdbuf = " RENAME TABLE " + GXflowDBSchemaPrefix + "GXA0167 TO WFUsers " ;
         RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = 33;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         scmdbuf = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFUsers ADD CONSTRAINT PRIMARY KEY(WFUsrCod) " ;
         RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = 33;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Each index below is handled independently with the create, drop-on-failure, recreate
         // pattern. A failed first attempt on one index does not skip the others unless its retry
         // throws.
         try {
            scmdbuf = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFUSER5 ON " + GXflowDBSchemaPrefix + "WFUsers (WFLngId ) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         } catch ( Exception ) {
            scmdbuf = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFUSER5 " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 36;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            scmdbuf = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFUSER5 ON " + GXflowDBSchemaPrefix + "WFUsers (WFLngId ) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try {
            // Covers WFCalId, one of the nullable columns of the new layout, as IWFUSER5 above
            // does for WFLngId.
            scmdbuf = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFUSR2 ON " + GXflowDBSchemaPrefix + "WFUsers (WFCalId ) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         } catch ( Exception ) {
            scmdbuf = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFUSR2 " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 36;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            scmdbuf = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFUSR2 ON " + GXflowDBSchemaPrefix + "WFUsers (WFCalId ) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try {
            scmdbuf = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFUSR3 ON " + GXflowDBSchemaPrefix + "WFUsers (WFUsrName ) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         } catch ( Exception ) {
            scmdbuf = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFUSR3 " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 36;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            scmdbuf = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFUSR3 ON " + GXflowDBSchemaPrefix + "WFUsers (WFUsrName ) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try {
            scmdbuf = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFUSR1 ON " + GXflowDBSchemaPrefix + "WFUsers (WFUsrAccLev ,WFUsrCod ) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         } catch ( Exception ) {
            scmdbuf = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFUSR1 " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 36;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            scmdbuf = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFUSR1 ON " + GXflowDBSchemaPrefix + "WFUsers (WFUsrAccLev ,WFUsrCod ) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try {
            scmdbuf = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFUSR2 ON " + GXflowDBSchemaPrefix + "WFUsers (WFUsrEmail ) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         } catch ( Exception ) {
            scmdbuf = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFUSR2 " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 36;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            scmdbuf = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFUSR2 ON " + GXflowDBSchemaPrefix + "WFUsers (WFUsrEmail ) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try {
            // Six-column composite index led by WFUsrDel. Column order in a composite index
            // decides which lookups it can serve, so the order here must not be changed casually.
            scmdbuf = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFUSR4 ON " + GXflowDBSchemaPrefix + "WFUsers (WFUsrDel ,WFUsrInternal ,WFUsrAccType ,WFUsrCod ,WFUsrSubAct ,WFUsrUSub ) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         } catch ( Exception ) {
            scmdbuf = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFUSR4 " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 36;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            scmdbuf = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFUSR4 ON " + GXflowDBSchemaPrefix + "WFUsers (WFUsrDel ,WFUsrInternal ,WFUsrAccType ,WFUsrCod ,WFUsrSubAct ,WFUsrUSub ) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try {
            scmdbuf = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFUSR5 ON " + GXflowDBSchemaPrefix + "WFUsers (WFUsrSubAct ,WFUsrUSub ) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         } catch ( Exception ) {
            scmdbuf = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFUSR5 " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 36;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            scmdbuf = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFUSR5 ON " + GXflowDBSchemaPrefix + "WFUsers (WFUsrSubAct ,WFUsrUSub ) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try {
            scmdbuf = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFUSR6 ON " + GXflowDBSchemaPrefix + "WFUsers (WFUsrUID ) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         } catch ( Exception ) {
            scmdbuf = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFUSR6 " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 36;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            scmdbuf = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFUSR6 ON " + GXflowDBSchemaPrefix + "WFUsers (WFUsrUID ) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates the new table WFStartTimer with its primary key declared inline, then the index
      /// UWFSTARTTIMER. PreviousCheck stops the run beforehand if a table of this name exists. The
      /// cascade in the catch still clears a view or function that holds the name.
      /// </summary>
      public void CreateWFStartTimer( )
      {
         try {
            // Unlike the rebuilt tables, there is no work table or conversion step: the table is
            // new and starts empty.
            scmdbuf = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFStartTimer (WFStartPrcId INT NOT NULL , WFStartTaskCod SMALLINT NOT NULL , WFStartPrcEnb CHAR(1) NOT NULL , WFStartLastTrigger DateTime Year to Second NOT NULL , WFStartNextTrigger DateTime Year to Second NOT NULL , PRIMARY KEY(WFStartPrcId, WFStartTaskCod)) IN testpg16  " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         } catch ( Exception ) {
            try {
               scmdbuf = " DROP TABLE " + GXflowDBSchemaPrefix + "WFStartTimer " ;
               RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = 33;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            } catch ( Exception ) {
               try {
                  scmdbuf = " DROP VIEW " + GXflowDBSchemaPrefix + "WFStartTimer " ;
                  RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = 33;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               } catch ( Exception ) {
                  try {
                     scmdbuf = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFStartTimer " ;
                     RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = 36;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  } catch ( Exception ) {
                  }
               }
            }
            // Retry after the cleanup, unguarded like the other second attempts.
            scmdbuf = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFStartTimer (WFStartPrcId INT NOT NULL , WFStartTaskCod SMALLINT NOT NULL , WFStartPrcEnb CHAR(1) NOT NULL , WFStartLastTrigger DateTime Year to Second NOT NULL , WFStartNextTrigger DateTime Year to Second NOT NULL , PRIMARY KEY(WFStartPrcId, WFStartTaskCod)) IN testpg16  " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Index led by WFStartPrcEnb, followed by the two key columns in key order.
         try {
            scmdbuf = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFSTARTTIMER ON " + GXflowDBSchemaPrefix + "WFStartTimer (WFStartPrcEnb ,WFStartPrcId ,WFStartTaskCod ) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         } catch ( Exception ) {
            scmdbuf = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFSTARTTIMER " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 36;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            scmdbuf = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFSTARTTIMER ON " + GXflowDBSchemaPrefix + "WFStartTimer (WFStartPrcEnb ,WFStartPrcId ,WFStartTaskCod ) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Replaces the index UWFWRK3 on WFWrkItems with one whose WFItemId column is descending. The
      /// first DROP runs outside any try, so any exception it throws leaves the method; only the
      /// CREATE uses the retry pattern.
      /// </summary>
      public void ReorganizeWFWrkItems( )
      {
         scmdbuf = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFWRK3 " ;
         RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = 36;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         try {
            // The DESC on WFItemId is the change from the existing definition that this block puts
            // in place.
            scmdbuf = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK3 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFInsPrcId ,WFTaskCod ,WFItemId DESC) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         } catch ( Exception ) {
            scmdbuf = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFWRK3 " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 36;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            scmdbuf = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFWRK3 ON " + GXflowDBSchemaPrefix + "WFWrkItems (WFInsPrcId ,WFTaskCod ,WFItemId DESC) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Ensures the index UWFMENUS on WFMenuOrd exists, using the create, drop, recreate pattern.
      /// The WFMenus table itself is not altered.
      /// </summary>
      public void ReorganizeWFMenus( )
      {
         try {
            scmdbuf = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFMENUS ON " + GXflowDBSchemaPrefix + "WFMenus (WFMenuOrd ) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         } catch ( Exception ) {
            scmdbuf = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFMENUS " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 36;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            scmdbuf = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFMENUS ON " + GXflowDBSchemaPrefix + "WFMenus (WFMenuOrd ) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Ensures two single-column indexes on WFInstPrc: UWFINST8 on WFInsPrcInit and UWFINST9 on
      /// WFInsPrcEnd. Each has its own try, so a handled failure on the first still lets the second
      /// run.
      /// </summary>
      public void ReorganizeWFInstPrc( )
      {
         try {
            scmdbuf = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFINST8 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFInsPrcInit ) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         } catch ( Exception ) {
            scmdbuf = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFINST8 " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 36;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            scmdbuf = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFINST8 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFInsPrcInit ) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try {
            scmdbuf = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFINST9 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFInsPrcEnd ) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         } catch ( Exception ) {
            scmdbuf = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFINST9 " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 36;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            scmdbuf = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFINST9 ON " + GXflowDBSchemaPrefix + "WFInstPrc (WFInsPrcEnd ) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = 33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Prints row counts for the eleven existing tables the blocks touch, skipping all of it in
      /// resume mode. WFStartTimer is not counted because it does not exist until block 9 runs.
      /// </summary>
      void TablesCount( )
      {
         if ( ! IsResumeMode() )
         {
            // Cursor i, from 0 to 10, fills the buffer bound at position i in initialize. Example:
            // execute(7) fills P00089_AWFUsersCount, which is read back as WFUsersCount.
            pr_default.execute(0);
            // The count is copied from index 0 before the cursor is closed, and each cursor is
            // closed before the next one opens.
            DWFUsersCount = P00012_ADWFUsersCount[0];
            pr_default.close(0);
            PrintRecordCount("DWFUsers", DWFUsersCount);
            pr_default.execute(1);
            WFAttributesCount = P00023_AWFAttributesCount[0];
            pr_default.close(1);
            PrintRecordCount("WFAttributes", WFAttributesCount);
            pr_default.execute(2);
            WFEngineCount = P00034_AWFEngineCount[0];
            pr_default.close(2);
            PrintRecordCount("WFEngine", WFEngineCount);
            pr_default.execute(3);
            WFPasswordsCount = P00045_AWFPasswordsCount[0];
            pr_default.close(3);
            PrintRecordCount("WFPasswords", WFPasswordsCount);
            pr_default.execute(4);
            WFProcessCount = P00056_AWFProcessCount[0];
            pr_default.close(4);
            PrintRecordCount("WFProcess", WFProcessCount);
            pr_default.execute(5);
            WFRolesCount = P00067_AWFRolesCount[0];
            pr_default.close(5);
            PrintRecordCount("WFRoles", WFRolesCount);
            pr_default.execute(6);
            WFTaskCount = P00078_AWFTaskCount[0];
            pr_default.close(6);
            PrintRecordCount("WFTask", WFTaskCount);
            pr_default.execute(7);
            WFUsersCount = P00089_AWFUsersCount[0];
            pr_default.close(7);
            PrintRecordCount("WFUsers", WFUsersCount);
            pr_default.execute(8);
            WFWrkItemsCount = P000910_AWFWrkItemsCount[0];
            pr_default.close(8);
            PrintRecordCount("WFWrkItems", WFWrkItemsCount);
            pr_default.execute(9);
            WFMenusCount = P000A11_AWFMenusCount[0];
            pr_default.close(9);
            PrintRecordCount("WFMenus", WFMenusCount);
            pr_default.execute(10);
            WFInstPrcCount = P000B12_AWFInstPrcCount[0];
            pr_default.close(10);
            PrintRecordCount("WFInstPrc", WFInstPrcCount);
         }
      }

      /// <summary>
      /// Checks the database against what the blocks expect and stops at the first mismatch,
      /// setting a message through SetCheckError and returning false. It requires DWFUsers,
      /// WFAttributes, WFEngine, WFPasswords and WFUsers to exist, because they are rebuilt. It
      /// requires WFPrcMetaVer, WFRolDesc, WFTaskEvnTimDef, WFTaskGatDir and the table WFStartTimer
      /// to be absent. The index-only blocks have no precondition here.
      /// </summary>
      bool PreviousCheck( )
      {
         // When the base class reports that no check is needed, the run goes straight on to the
         // reorganization.
         if ( ! MustRunCheck( ) )
         {
            return true;
         }
         // The checks receive the bare schema name rather than GXflowDBSchemaPrefix, so no
         // trailing dot is passed to the cursors.
         sSchemaVar = GXflowDBSchema ;
         if ( ! tableexist("DWFUsers", sSchemaVar) )
         {
            SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"DWFUsers"}));
            return false ;
         }
         if ( ! tableexist("WFAttributes", sSchemaVar) )
         {
            SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFAttributes"}));
            return false ;
         }
         if ( ! tableexist("WFEngine", sSchemaVar) )
         {
            SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFEngine"}));
            return false ;
         }
         if ( ! tableexist("WFPasswords", sSchemaVar) )
         {
            SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFPasswords"}));
            return false ;
         }
         // Column checks are inverted compared with the table checks: an existing column is an
         // error, because the ALTER ... ADD in the matching block has no fallback.
         if ( ColumnExist("WFProcess", sSchemaVar, "WFPrcMetaVer") )
         {
            SetCheckError( GXResourceManager.GetMessage("GXM_column_exist", new   object[]  {"WFPrcMetaVer", "WFProcess"}));
            return false ;
         }
         if ( ColumnExist("WFRoles", sSchemaVar, "WFRolDesc") )
         {
            SetCheckError( GXResourceManager.GetMessage("GXM_column_exist", new   object[]  {"WFRolDesc", "WFRoles"}));
            return false ;
         }
         if ( ColumnExist("WFTask", sSchemaVar, "WFTaskEvnTimDef") )
         {
            SetCheckError( GXResourceManager.GetMessage("GXM_column_exist", new   object[]  {"WFTaskEvnTimDef", "WFTask"}));
            return false ;
         }
         if ( ColumnExist("WFTask", sSchemaVar, "WFTaskGatDir") )
         {
            SetCheckError( GXResourceManager.GetMessage("GXM_column_exist", new   object[]  {"WFTaskGatDir", "WFTask"}));
            return false ;
         }
         if ( ! tableexist("WFUsers", sSchemaVar) )
         {
            SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"WFUsers"}));
            return false ;
         }
         // Also inverted: block 9 creates WFStartTimer from scratch, so an existing table of that
         // name fails the check.
         if ( tableexist("WFStartTimer", sSchemaVar) )
         {
            SetCheckError( GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"WFStartTimer"}));
            return false ;
         }
         // Reached only when all ten conditions hold.
         return true ;
      }

      /// <summary>
      /// Returns true when cursor 11 yields at least one row for the given table name and schema.
      /// The loop reads until getStatus reports 101, copying each row into scratch fields; only
      /// whether the loop body ran decides the result. Example: with zero rows the body never runs
      /// and the method returns false.
      /// </summary>
      bool tableexist( string sTableName ,
                       string sMySchemaName )
      {
         bool cursorHasRows;
         cursorHasRows = false;
         // Arguments are positional, table name first and schema second, in the order the cursor
         // receives them.
         pr_default.execute(11, new Object[] {sTableName, sMySchemaName});
         while ( (pr_default.getStatus(11) != 101) )
         {
            tablename = P000C13_Atablename[0];
            ntablename = P000C13_ntablename[0];
            schemaname = P000C13_Aschemaname[0];
            nschemaname = P000C13_nschemaname[0];
            cursorHasRows = true;
            pr_default.readNext(11);
         }
         // The cursor is closed after the loop, so the same cursor number can be opened again by
         // the next check.
         pr_default.close(11);
         return (cursorHasRows);
      }

      /// <summary>
      /// Same pattern as tableexist, on cursor 12 with the column name as a third argument. It
      /// returns true when at least one row matches the table, schema and column.
      /// </summary>
      bool ColumnExist( string sTableName ,
                        string sMySchemaName ,
                        string sMyColumnName )
      {
         bool cursorHasRows;
         cursorHasRows = false;
         pr_default.execute(12, new Object[] {sTableName, sMySchemaName, sMyColumnName});
         while ( (pr_default.getStatus(12) != 101) )
         {
            tablename = P000D14_Atablename[0];
            ntablename = P000D14_ntablename[0];
            schemaname = P000D14_Aschemaname[0];
            nschemaname = P000D14_nschemaname[0];
            columnname = P000D14_Acolumnname[0];
            ncolumnname = P000D14_ncolumnname[0];
            tabid = P000D14_Atabid[0];
            ntabid = P000D14_ntabid[0];
            tabid1 = P000D14_Atabid1[0];
            ntabid1 = P000D14_ntabid1[0];
            // Setting the flag inside the loop is what records that a row arrived; the copied
            // values are not used to decide the result.
            cursorHasRows = true;
            pr_default.readNext(12);
         }
         pr_default.close(12);
         return (cursorHasRows);
      }

      /// <summary>
      /// Registers the twelve blocks by number and by the name of a public method of this class.
      /// The names are plain strings, so renaming a Reorganize or Create method without updating
      /// its string here is not caught by the compiler. The numbers match those given to SetMsg.
      /// </summary>
      void ExecuteOnlyTablesReorganization( )
      {
         ReorgExecute.RegisterBlockForSubmit(1, "ReorganizeDWFUsers", new Object[]{ });
         ReorgExecute.RegisterBlockForSubmit(2, "ReorganizeWFAttributes", new Object[]{ });
         ReorgExecute.RegisterBlockForSubmit(3, "ReorganizeWFEngine", new Object[]{ });
         ReorgExecute.RegisterBlockForSubmit(4, "ReorganizeWFPasswords", new Object[]{ });
         ReorgExecute.RegisterBlockForSubmit(5, "ReorganizeWFProcess", new Object[]{ });
         ReorgExecute.RegisterBlockForSubmit(6, "ReorganizeWFRoles", new Object[]{ });
         ReorgExecute.RegisterBlockForSubmit(7, "ReorganizeWFTask", new Object[]{ });
         ReorgExecute.RegisterBlockForSubmit(8, "ReorganizeWFUsers", new Object[]{ });
         // Block 9 is the only block that creates a table rather than rebuilding or altering one,
         // and its message in SetPrecedencetables uses GXM_filecrea to match.
         ReorgExecute.RegisterBlockForSubmit(9, "CreateWFStartTimer", new Object[]{ });
         ReorgExecute.RegisterBlockForSubmit(10, "ReorganizeWFWrkItems", new Object[]{ });
         ReorgExecute.RegisterBlockForSubmit(11, "ReorganizeWFMenus", new Object[]{ });
         ReorgExecute.RegisterBlockForSubmit(12, "ReorganizeWFInstPrc", new Object[]{ });
      }

      void ExecuteOnlyRisReorganization( )
      {
      }

      void ExecuteTablesReorganization( )
      {
         ExecuteOnlyTablesReorganization();
         ExecuteOnlyRisReorganization();
         // Single-thread mode is set after registration and before SubmitAll, so it is in effect
         // when the blocks are submitted.
         ReorgExecute.SetOnlyOneThread();
         ReorgExecute.SubmitAll();
      }

      void SetPrecedence( )
      {
         SetPrecedencetables();
         SetPrecedenceris();
      }

      /// <summary>
      /// Attaches a localized message to each block number from 1 to 12, formatted with the table
      /// name and an empty second argument. These numbers must stay in step with
      /// ExecuteOnlyTablesReorganization.
      /// </summary>
      void SetPrecedencetables( )
      {
         SetMsg(1, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"DWFUsers", ""}));
         SetMsg(2, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFAttributes", ""}));
         SetMsg(3, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFEngine", ""}));
         SetMsg(4, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFPasswords", ""}));
         SetMsg(5, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFProcess", ""}));
         SetMsg(6, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFRoles", ""}));
         SetMsg(7, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFTask", ""}));
         SetMsg(8, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFUsers", ""}));
         SetMsg(9, GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"WFStartTimer", ""}));
         SetMsg(10, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFWrkItems", ""}));
         SetMsg(11, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFMenus", ""}));
         SetMsg(12, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFInstPrc", ""}));
      }

      void SetPrecedenceris( )
      {
      }

      /// <summary>
      /// Runs only while ErrCode is 0. The record counts are printed first, before any schema
      /// change, and if the base class reports that only counts are wanted, the method stops there.
      /// Otherwise FirstActions, the messages and the block submission follow in that order.
      /// </summary>
      void ExecuteReorganization( )
      {
         if ( ErrCode == 0 )
         {
            TablesCount();
            // The counts above are printed whether or not this branch runs, so a count-only run
            // still reports them.
            if ( ! PrintOnlyRecordCount() )
            {
               /* Execute user event: FirstActions */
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
      /// Commits the context's data stores through pr_default, then closes cursors. When the object
      /// was built with a caller's context, this commit acts on the caller's data stores.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "", pr_default);
         CloseOpenCursors();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the scratch fields and allocates every result buffer, then creates pr_default over
      /// reorg__default with one buffer group per cursor. Position in the outer array is the cursor
      /// number: groups 0 to 10 hold one count array each, group 11 holds the table and schema name
      /// arrays, and group 12 holds the table, schema, column and two tabid arrays. Reordering a
      /// group would bind a cursor to another cursor's buffers.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         // Each count buffer has a single element because TablesCount reads only index 0.
         P00012_ADWFUsersCount = new int[1] ;
         P00023_AWFAttributesCount = new int[1] ;
         P00034_AWFEngineCount = new int[1] ;
         P00045_AWFPasswordsCount = new int[1] ;
         P00056_AWFProcessCount = new int[1] ;
         P00067_AWFRolesCount = new int[1] ;
         P00078_AWFTaskCount = new int[1] ;
         P00089_AWFUsersCount = new int[1] ;
         P000910_AWFWrkItemsCount = new int[1] ;
         P000A11_AWFMenusCount = new int[1] ;
         P000B12_AWFInstPrcCount = new int[1] ;
         sSchemaVar = "";
         sTableName = "";
         sMySchemaName = "";
         tablename = "";
         ntablename = false ;
         schemaname = "";
         nschemaname = false ;
         // The flag arrays each get a single false element, but they are not among the buffers
         // passed to the provider below.
         P000C13_Atablename = new string[] {""} ;
         P000C13_ntablename = new bool[] {false} ;
         P000C13_Aschemaname = new string[] {""} ;
         P000C13_nschemaname = new bool[] {false} ;
         sMyColumnName = "";
         columnname = "";
         ncolumnname = false ;
         tabid = "";
         ntabid = false ;
         tabid1 = "";
         ntabid1 = false ;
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
         // Must run after every buffer above has been allocated, since the provider receives these
         // array references as they are at this point.
         pr_default = new DataStoreProvider(context, new reorg__default(),
            new Object[][] {
                new Object[] {
               P00012_ADWFUsersCount
               }
               , new Object[] {
               P00023_AWFAttributesCount
               }
               , new Object[] {
               P00034_AWFEngineCount
               }
               , new Object[] {
               P00045_AWFPasswordsCount
               }
               , new Object[] {
               P00056_AWFProcessCount
               }
               , new Object[] {
               P00067_AWFRolesCount
               }
               , new Object[] {
               P00078_AWFTaskCount
               }
               , new Object[] {
               P00089_AWFUsersCount
               }
               , new Object[] {
               P000910_AWFWrkItemsCount
               }
               , new Object[] {
               P000A11_AWFMenusCount
               }
               , new Object[] {
               P000B12_AWFInstPrcCount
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
