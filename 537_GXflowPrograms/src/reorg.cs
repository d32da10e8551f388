/*
 * Upgrades two workflow tables as a database reorganization. WFUsers gains a required WFUsrUID
 * column with an index, and WFTask is rebuilt with a new column layout, a primary key and four
 * indexes. execute first builds the cursor buffers and data store provider in initialize, then
 * PreviousCheck checks the database with those cursors. Only if the checks pass does
 * ExecuteReorganization print record counts, register both table blocks by method name and submit
 * them. Every DDL statement goes through the shared RGZ command field on dsDefault, and table
 * names are qualified with a schema prefix read once from configuration into static fields.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
namespace GXflow.Programs {
   /// <summary>
   /// Holds the reorganization steps and the checks that decide whether they may run. The base
   /// GXReorganization supplies the helpers used here, such as MustRunCheck, SetCheckError,
   /// PrintRecordCount and IsResumeMode.
   /// </summary>
   public class reorg : GeneXus.Reorg.GXReorganization {
      /// <summary>
      /// Standalone entry point. It builds its own context, loads the data stores into it and marks
      /// the run as main before resolving the configured store.
      /// </summary>
      public reorg( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GeneXusXEv2");
      }

      /// <summary>
      /// Runs inside a caller's context, so it neither loads data stores nor sets a theme. It only
      /// resolves the configured store from the context it is given.
      /// </summary>
      public reorg( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run before executePrivate because it creates pr_default and the row
      /// buffers that the PreviousCheck cursors fill.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// A failed PreviousCheck has already recorded its error through SetCheckError, so no DDL is
      /// issued in that case.
      /// </summary>
      private void executePrivate( )
      {
         if ( PreviousCheck( ) )
         {
            ExecuteReorganization();
         }
      }

      /// <summary>
      /// Looked up in configuration on first use and cached in a static field, so every instance in
      /// the process shares the first value read. If the key is absent, the store named "Default"
      /// is used.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out  _GXflowDataStore ) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }

      }

      /// <summary>
      /// Same lazy, process-wide caching as GXflowDataStore. A missing GXflowDBSchema key gives an
      /// empty schema, which leaves table names unqualified.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out  _GXflowDBSchema ) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }

      }

      /// <summary>
      /// Cached like the other configuration values, with an empty string when the GXflowDeclareRI
      /// key is absent.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out  _GXFlowDeclareRI ) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }

      }

      /// <summary>
      /// Produces the qualifier placed before object names in the DDL. For example, schema "wf"
      /// gives "wf." and "WFTask" becomes "wf.WFTask", while an empty schema gives "" and the bare
      /// name.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Data store that every RGZ command runs against, resolved in both constructors from the
      /// GXflowDataStore setting.
      /// </summary>
      protected GeneXus.Data.IGxDataStore dsDefault;

      /// <summary>
      /// Reused for every statement. Each command is built, executed and dropped before the next
      /// one replaces it.
      /// </summary>
      protected GeneXus.Data.ADO.GxCommand  RGZ;

      /// <summary>
      /// Static caches for the three configuration lookups. null means "not read yet", so each key
      /// is read at most once per process unless a lookup leaves its value null.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;

      /// <summary>
      /// Rebuilds WFTask in place. It creates GXA0002 with the new layout, runs wftaskconversion,
      /// removes the old WFTask, renames GXA0002 to WFTask, and then adds the key and indexes. The
      /// steps must stay in this order: the conversion runs while both tables exist, and the rename
      /// only succeeds once the old name is free.
      /// </summary>
      public void ReorganizeWFTask( )
      {
         string cmdBuffer = "";
         // If GXA0002 cannot be created, for example because an object of that name is left over,
         // the catch clears the name and creates the table again. The column list appears twice
         // and both copies must stay identical.
         try
         {
            /* Execute RIS */
            cmdBuffer = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0002 (WFPrcId  integer NOT NULL , WFTaskCod  smallint NOT NULL , WFTaskName  CHAR(100) , WFTaskDsc  CHAR(254) , WFTaskType  CHAR(1) NOT NULL , WFTaskApp  CHAR(100) , WFTaskUndo  CHAR(1) , WFTaskComTrn  CHAR(100) , WFTaskSkip  CHAR(1) , WFTaskNRol  integer , WFTaskWhoNot  smallint , WFTaskPreHTMLApp  CHAR(100) , WFTaskPreApp  CHAR(100) , WFTaskCnsHTMLApp  CHAR(100) , WFTaskCnsApp  CHAR(100) , WFTaskCns  CHAR(1) NOT NULL , WFTaskMsvApp  CHAR(100) , WFTaskHTMLApp  CHAR(100) , WFTaskComm  CHAR(1) NOT NULL , WFTaskCls  CHAR(1) NOT NULL , WFTaskObj  CHAR(1) NOT NULL , WFTaskEMail  CHAR(1) NOT NULL , WFTaskExeAuto  CHAR(1) NOT NULL , WFTaskNxtAuto  CHAR(1) NOT NULL , WFTaskDesNxt  CHAR(1) NOT NULL , WFTaskAmtRoles  smallint NOT NULL , WFTaskDead  CHAR(1) NOT NULL , WFTaskSbmCal  CHAR(1) NOT NULL , WFTaskCalId  smallint , WFTaskTimUnt  CHAR(1) NOT NULL , WFTaskWrn  NUMERIC(7,1) NOT NULL , WFTaskDln  NUMERIC(7,1) NOT NULL , WFTaskDlnData  CHAR(1) , WFTaskDlnIdData  CHAR(50) , WFTaskIncPty  smallint , WFTaskConAftDln  CHAR(1) NOT NULL , WFTaskAutRsgn  CHAR(1) NOT NULL , WFTaskSndEml  CHAR(1) NOT NULL , WFTaskRolUp  CHAR(1) NOT NULL , WFTaskLoc  CHAR(1) , WFTaskPrcDefURN  integer NOT NULL , WFTaskStartTask  smallint , WFTaskPrcNested  CHAR(1) , WFTaskAAPO  CHAR(1) , WFTaskAAPUsr  CHAR(1) , WFTaskAAP  CHAR(1) , WFTaskAAPTaskCod  smallint , WFTaskAAULW  CHAR(1) , WFTaskAAA  CHAR(1) , WFTaskAAAttId  CHAR(50) , WFTaskLevAsd  CHAR(1) NOT NULL , WFTaskPCApp  CHAR(100) , WFTaskPCMsg  CHAR(80) , WFTaskMasOp  CHAR(1) , WFTaskAloClb  CHAR(1) NOT NULL , WFTaskAAOne  CHAR(1) , WFTaskWait  CHAR(1) , WFTaskVisible  CHAR(1) NOT NULL , WFTaskVisType  CHAR(1) , WFTaskAloDlg  CHAR(1) NOT NULL , WFTaskDlgPRst  CHAR(1) , WFTaskDlgType  CHAR(1) , WFTaskEstDur  bigint , WFTaskAdHoc   CHAR(1) , WFTaskAHSel  CHAR(1) , WFTaskAHApp  CHAR(100) , WFTaskAHHTMLApp  CHAR(100) , WFTaskAssApp  CHAR(100) , WFTaskAssHTMLApp  CHAR(100) , WFTaskMulChoice  CHAR(1) , WFTaskClbType  CHAR(1) , WFTaskClbPRst  CHAR(1) , WFTaskClbApp  CHAR(100) , WFTaskClbHTMLApp  CHAR(100) , WFTaskDlgApp  CHAR(100) , WFTaskDlgHTMLApp  CHAR(100) , WFTaskDlgMax  smallint , WFTaskDim  smallint , WFTaskCnt  smallint , WFTaskCntData  CHAR(50) , WFTaskBchAsync  CHAR(1) , WFTaskAsyncMaxWait  bigint , WFTaskCmpAsync  CHAR(1) , WFTaskCmpApp  CHAR(100) , WFTaskUID  CHAR(40) , WFTaskEvnType  CHAR(2) NOT NULL , WFTaskEvnThr  smallint NOT NULL , WFTaskParentId  smallint NOT NULL , WFTaskLopType  CHAR(1) NOT NULL , WFTaskLoopTestTime  CHAR(1) NOT NULL , WFTaskLopApp  CHAR(100) NOT NULL , WFTaskLopMax  smallint NOT NULL , WFTaskHasAttEvn  smallint NOT NULL , WFTaskEvnTarget  smallint NOT NULL , WFTaskEvnInt  smallint NOT NULL , WFTaskEvnError  CHAR(10) NOT NULL , WFTaskGatType  CHAR(1) NOT NULL , WFTaskGatExcType  CHAR(1) NOT NULL , WFTaskIsForComp  smallint NOT NULL , WFTaskIsSubTrn  smallint NOT NULL , WFTaskMIOrd  CHAR(1) NOT NULL , WFTaskMIFlowCond  CHAR(1) NOT NULL , WFTaskMICpxFlowCnd  CHAR(100) NOT NULL , WFTaskCpxIncCond  CHAR(100) NOT NULL , WFTaskCpxOutCond  CHAR(100) NOT NULL , WFTaskAHOrd  CHAR(1) NOT NULL , WFTaskEvnTimType  CHAR(1) NOT NULL , WFTaskEvnCmpTarget  smallint NOT NULL , WFTaskPrcDefUID  CHAR(40) NOT NULL ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true ,false,null ) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            // Tries to clear the name GXA0002 as a table, then as a view, then as a function. Each
            // fallback runs only if the one before threw. For example, a leftover table is removed
            // by DROP TABLE and the view and function drops are skipped.
            try
            {
               /* Execute RIS */
               cmdBuffer = " DROP TABLE " + GXflowDBSchemaPrefix + "GXA0002 ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true ,false,null ) ;
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception ex )
            {
               try
               {
                  /* Execute RIS */
                  cmdBuffer = " DROP VIEW " + GXflowDBSchemaPrefix + "GXA0002 ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true ,false,null ) ;
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch ( Exception exx )
               {
                  // Last fallback, with GX_MASKOBJEXIST in place of GX_NOMASK. Any exception it
                  // throws is swallowed, so the retry below always runs.
                  try
                  {
                     /* Execute RIS */
                     cmdBuffer = " DROP FUNCTION " + GXflowDBSchemaPrefix + "GXA0002 ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true ,false,null ) ;
                     RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch ( Exception exxx )
                  {
                  }
               }
            }
            /* Execute RIS */
            cmdBuffer = " CREATE TABLE " + GXflowDBSchemaPrefix + "GXA0002 (WFPrcId  integer NOT NULL , WFTaskCod  smallint NOT NULL , WFTaskName  CHAR(100) , WFTaskDsc  CHAR(254) , WFTaskType  CHAR(1) NOT NULL , WFTaskApp  CHAR(100) , WFTaskUndo  CHAR(1) , WFTaskComTrn  CHAR(100) , WFTaskSkip  CHAR(1) , WFTaskNRol  integer , WFTaskWhoNot  smallint , WFTaskPreHTMLApp  CHAR(100) , WFTaskPreApp  CHAR(100) , WFTaskCnsHTMLApp  CHAR(100) , WFTaskCnsApp  CHAR(100) , WFTaskCns  CHAR(1) NOT NULL , WFTaskMsvApp  CHAR(100) , WFTaskHTMLApp  CHAR(100) , WFTaskComm  CHAR(1) NOT NULL , WFTaskCls  CHAR(1) NOT NULL , WFTaskObj  CHAR(1) NOT NULL , WFTaskEMail  CHAR(1) NOT NULL , WFTaskExeAuto  CHAR(1) NOT NULL , WFTaskNxtAuto  CHAR(1) NOT NULL , WFTaskDesNxt  CHAR(1) NOT NULL , WFTaskAmtRoles  smallint NOT NULL , WFTaskDead  CHAR(1) NOT NULL , WFTaskSbmCal  CHAR(1) NOT NULL , WFTaskCalId  smallint , WFTaskTimUnt  CHAR(1) NOT NULL , WFTaskWrn  NUMERIC(7,1) NOT NULL , WFTaskDln  NUMERIC(7,1) NOT NULL , WFTaskDlnData  CHAR(1) , WFTaskDlnIdData  CHAR(50) , WFTaskIncPty  smallint , WFTaskConAftDln  CHAR(1) NOT NULL , WFTaskAutRsgn  CHAR(1) NOT NULL , WFTaskSndEml  CHAR(1) NOT NULL , WFTaskRolUp  CHAR(1) NOT NULL , WFTaskLoc  CHAR(1) , WFTaskPrcDefURN  integer NOT NULL , WFTaskStartTask  smallint , WFTaskPrcNested  CHAR(1) , WFTaskAAPO  CHAR(1) , WFTaskAAPUsr  CHAR(1) , WFTaskAAP  CHAR(1) , WFTaskAAPTaskCod  smallint , WFTaskAAULW  CHAR(1) , WFTaskAAA  CHAR(1) , WFTaskAAAttId  CHAR(50) , WFTaskLevAsd  CHAR(1) NOT NULL , WFTaskPCApp  CHAR(100) , WFTaskPCMsg  CHAR(80) , WFTaskMasOp  CHAR(1) , WFTaskAloClb  CHAR(1) NOT NULL , WFTaskAAOne  CHAR(1) , WFTaskWait  CHAR(1) , WFTaskVisible  CHAR(1) NOT NULL , WFTaskVisType  CHAR(1) , WFTaskAloDlg  CHAR(1) NOT NULL , WFTaskDlgPRst  CHAR(1) , WFTaskDlgType  CHAR(1) , WFTaskEstDur  bigint , WFTaskAdHoc   CHAR(1) , WFTaskAHSel  CHAR(1) , WFTaskAHApp  CHAR(100) , WFTaskAHHTMLApp  CHAR(100) , WFTaskAssApp  CHAR(100) , WFTaskAssHTMLApp  CHAR(100) , WFTaskMulChoice  CHAR(1) , WFTaskClbType  CHAR(1) , WFTaskClbPRst  CHAR(1) , WFTaskClbApp  CHAR(100) , WFTaskClbHTMLApp  CHAR(100) , WFTaskDlgApp  CHAR(100) , WFTaskDlgHTMLApp  CHAR(100) , WFTaskDlgMax  smallint , WFTaskDim  smallint , WFTaskCnt  smallint , WFTaskCntData  CHAR(50) , WFTaskBchAsync  CHAR(1) , WFTaskAsyncMaxWait  bigint , WFTaskCmpAsync  CHAR(1) , WFTaskCmpApp  CHAR(100) , WFTaskUID  CHAR(40) , WFTaskEvnType  CHAR(2) NOT NULL , WFTaskEvnThr  smallint NOT NULL , WFTaskParentId  smallint NOT NULL , WFTaskLopType  CHAR(1) NOT NULL , WFTaskLoopTestTime  CHAR(1) NOT NULL , WFTaskLopApp  CHAR(100) NOT NULL , WFTaskLopMax  smallint NOT NULL , WFTaskHasAttEvn  smallint NOT NULL , WFTaskEvnTarget  smallint NOT NULL , WFTaskEvnInt  smallint NOT NULL , WFTaskEvnError  CHAR(10) NOT NULL , WFTaskGatType  CHAR(1) NOT NULL , WFTaskGatExcType  CHAR(1) NOT NULL , WFTaskIsForComp  smallint NOT NULL , WFTaskIsSubTrn  smallint NOT NULL , WFTaskMIOrd  CHAR(1) NOT NULL , WFTaskMIFlowCond  CHAR(1) NOT NULL , WFTaskMICpxFlowCnd  CHAR(100) NOT NULL , WFTaskCpxIncCond  CHAR(100) NOT NULL , WFTaskCpxOutCond  CHAR(100) NOT NULL , WFTaskAHOrd  CHAR(1) NOT NULL , WFTaskEvnTimType  CHAR(1) NOT NULL , WFTaskEvnCmpTarget  smallint NOT NULL , WFTaskPrcDefUID  CHAR(40) NOT NULL ) ";
            // The retried CREATE sits outside any try, so a second failure leaves ReorganizeWFTask
            // with an exception before the conversion or any drop of WFTask happens.
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true ,false,null ) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Runs with the same context, after GXA0002 exists and before the old WFTask is dropped.
         new wftaskconversion(context).execute();
         // Removes the old WFTask, trying table, then view, then function. Every failure in this
         // chain is caught, so a WFTask that cannot be dropped only shows up when the rename below
         // fails.
         try
         {
            /* Execute RIS */
            cmdBuffer = " DROP TABLE " + GXflowDBSchemaPrefix + "WFTask ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true ,false,null ) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            try
            {
               /* Execute RIS */
               cmdBuffer = " DROP VIEW " + GXflowDBSchemaPrefix + "WFTask ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true ,false,null ) ;
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception ex )
            {
               try
               {
                  /* Execute RIS */
                  cmdBuffer = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFTask ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true ,false,null ) ;
                  RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch ( Exception exx )
               {
               }
            }
         }
         /* Execute RIS */
         cmdBuffer = " ALTER TABLE " + GXflowDBSchemaPrefix + "GXA0002 RENAME TO WFTask ";
         // Gives the new table the old name. It is not wrapped in try, so a failure here
         // propagates out of the method.
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true ,false,null ) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         /* Execute RIS */
         cmdBuffer = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFTask ADD CONSTRAINT WFTask_pkey PRIMARY KEY(WFPrcId, WFTaskCod) ";
         // The key columns WFPrcId and WFTaskCod are both declared NOT NULL in the CREATE above,
         // as a primary key requires. Adding the key after the rename ties the constraint name
         // WFTask_pkey to the final table.
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true ,false,null ) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Index steps follow one pattern: try to create, and if that throws, drop any index with
         // that name and create it again. The second CREATE is unguarded, so if it fails the
         // exception leaves the method. UWFTASK1 covers WFTaskType.
         try
         {
            /* Execute RIS */
            cmdBuffer = " CREATE INDEX UWFTASK1 ON " + GXflowDBSchemaPrefix + "WFTask (WFTaskType ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true ,false,null ) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            /* Execute RIS */
            cmdBuffer = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFTASK1 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true ,false,null ) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            /* Execute RIS */
            cmdBuffer = " CREATE INDEX UWFTASK1 ON " + GXflowDBSchemaPrefix + "WFTask (WFTaskType ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true ,false,null ) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // UWFTASK2 covers WFPrcId and WFTaskName, using the same create, drop and recreate
         // pattern.
         try
         {
            /* Execute RIS */
            cmdBuffer = " CREATE INDEX UWFTASK2 ON " + GXflowDBSchemaPrefix + "WFTask (WFPrcId ,WFTaskName ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true ,false,null ) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            /* Execute RIS */
            cmdBuffer = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFTASK2 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true ,false,null ) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            /* Execute RIS */
            cmdBuffer = " CREATE INDEX UWFTASK2 ON " + GXflowDBSchemaPrefix + "WFTask (WFPrcId ,WFTaskName ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true ,false,null ) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // UWFTASK3 covers WFTaskName alone, using the same recovery pattern.
         try
         {
            /* Execute RIS */
            cmdBuffer = " CREATE INDEX UWFTASK3 ON " + GXflowDBSchemaPrefix + "WFTask (WFTaskName ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true ,false,null ) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            /* Execute RIS */
            cmdBuffer = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFTASK3 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true ,false,null ) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            /* Execute RIS */
            cmdBuffer = " CREATE INDEX UWFTASK3 ON " + GXflowDBSchemaPrefix + "WFTask (WFTaskName ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true ,false,null ) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // UWFTASK4 is a four-column index on WFTaskCls, WFTaskEvnType, WFPrcId and WFTaskCod. It
         // is the last step of the WFTask rebuild.
         try
         {
            /* Execute RIS */
            cmdBuffer = " CREATE INDEX UWFTASK4 ON " + GXflowDBSchemaPrefix + "WFTask (WFTaskCls ,WFTaskEvnType ,WFPrcId ,WFTaskCod ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true ,false,null ) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            /* Execute RIS */
            cmdBuffer = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFTASK4 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true ,false,null ) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            /* Execute RIS */
            cmdBuffer = " CREATE INDEX UWFTASK4 ON " + GXflowDBSchemaPrefix + "WFTask (WFTaskCls ,WFTaskEvnType ,WFPrcId ,WFTaskCod ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true ,false,null ) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      private short ErrCode ;
      private int WFUsersCount ;
      private int WFTaskCount ;
      private string scmdbuf ;
      /// <summary>
      /// Single-element buffers that pr_default fills with the counts from cursors 0 and 1.
      /// initialize registers them under those indexes.
      /// </summary>
      private int[] P00012_AWFUsersCount ;
      private int[] P00023_AWFTaskCount ;
      private string sSchemaVar ;
      private string sTableName ;
      private string sMySchemaName ;
      private string tablename ;
      private bool ntablename ;
      private string schemaname ;
      private bool nschemaname ;
      /// <summary>
      /// Row buffers for cursors 2 and 3, used by tableexist. Only the value arrays are handed to
      /// pr_default. The n-prefixed flag arrays are copied by the loops but not passed to the
      /// provider.
      /// </summary>
      private string[] P00034_Atablename ;
      private bool[] P00034_ntablename ;
      private string[] P00034_Aschemaname ;
      private bool[] P00034_nschemaname ;
      private string[] P00045_Atablename ;
      private bool[] P00045_ntablename ;
      private string[] P00045_Aschemaname ;
      private bool[] P00045_nschemaname ;
      private string sMyColumnName ;
      private string columnname ;
      private bool ncolumnname ;
      private string attrelid ;
      private bool nattrelid ;
      private string oid ;
      private bool noid ;
      private string relname ;
      private bool nrelname ;
      /// <summary>
      /// Row buffers for cursor 4, used by ColumnExist. There are six value columns, and they must
      /// stay in the same order as the array initialize passes for that cursor.
      /// </summary>
      private string[] P00056_Atablename ;
      private bool[] P00056_ntablename ;
      private string[] P00056_Aschemaname ;
      private bool[] P00056_nschemaname ;
      private string[] P00056_Acolumnname ;
      private bool[] P00056_ncolumnname ;
      private string[] P00056_Aattrelid ;
      private bool[] P00056_nattrelid ;
      private string[] P00056_Aoid ;
      private bool[] P00056_noid ;
      private string[] P00056_Arelname ;
      private bool[] P00056_nrelname ;
      /// <summary>
      /// Cursor provider built in initialize. Its numeric cursor indexes 0 to 4 match the positions
      /// of the buffer groups given to it there.
      /// </summary>
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;

      /// <summary>
      /// Adds WFUsrUID to WFUsers and indexes it. PreviousCheck refuses to run when this column
      /// already exists, because the ALTER below would then fail.
      /// </summary>
      public void ReorganizeWFUsers( )
      {
         string cmdBuffer = "";
         /* Execute RIS */
         cmdBuffer = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFUsers ADD WFUsrUID  CHAR(40) NOT NULL DEFAULT '' ";
         // The temporary DEFAULT '' gives existing rows a value, so adding a NOT NULL column to a
         // table that already has data can succeed.
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true ,false,null ) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         /* Execute RIS */
         cmdBuffer = " ALTER TABLE " + GXflowDBSchemaPrefix + "WFUsers ALTER COLUMN WFUsrUID DROP DEFAULT ";
         // Removing the default afterwards means later inserts must supply WFUsrUID explicitly to
         // satisfy NOT NULL.
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true ,false,null ) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Creates UWFUSR6 on the new column. On failure it drops any index with that name and
         // creates it again, and a second failure is not caught.
         try
         {
            /* Execute RIS */
            cmdBuffer = " CREATE INDEX UWFUSR6 ON " + GXflowDBSchemaPrefix + "WFUsers (WFUsrUID ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true ,false,null ) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e )
         {
            /* Execute RIS */
            cmdBuffer = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFUSR6 ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true ,false,null ) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            /* Execute RIS */
            cmdBuffer = " CREATE INDEX UWFUSR6 ON " + GXflowDBSchemaPrefix + "WFUsers (WFUsrUID ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true ,false,null ) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Prints row counts for both tables before anything changes. In resume mode it prints
      /// nothing.
      /// </summary>
      private void TablesCount( )
      {
         if ( ! IsResumeMode( ) )
         {
            /* Using cursor P00012 */
            pr_default.execute(0);
            // Each count cursor yields one row. After execute, element 0 of the buffer holds the
            // value, and the cursor is closed right away so its index can be reused.
            WFUsersCount = P00012_AWFUsersCount[0];
            pr_default.close(0);
            PrintRecordCount("WFUsers", WFUsersCount);
            /* Using cursor P00023 */
            pr_default.execute(1);
            WFTaskCount = P00023_AWFTaskCount[0];
            pr_default.close(1);
            PrintRecordCount("WFTask", WFTaskCount);
         }
      }

      /// <summary>
      /// Returns true to go ahead. When the base class says no check is needed, it returns true at
      /// once. Otherwise it fails on the first problem found and records a localized message with
      /// SetCheckError.
      /// </summary>
      private bool PreviousCheck( )
      {
         if ( ! MustRunCheck( ) )
         {
            return true ;
         }
         // Both checks query within this schema name. An empty name is passed unchanged, as an
         // empty string.
         sSchemaVar = GXflowDBSchema ?? "";
         // Stops the run if WFUsrUID is already present, since ReorganizeWFUsers would try to add
         // it again.
         if ( ColumnExist("WFUsers", sSchemaVar, "WFUsrUID") )
         {
            SetCheckError(GeneXus.Resources.GXResourceManager.GetMessage("GXM_column_exist", new  Object[]  {"WFUsrUID","WFUsers"}));
            return false ;
         }
         // Stops the run if WFTask is missing, since ReorganizeWFTask converts that table and then
         // drops it.
         if ( ! tableexist("WFTask", sSchemaVar) )
         {
            SetCheckError(GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_not_exist", new  Object[]  {"WFTask"}));
            return false ;
         }
         return true ;
      }

      /// <summary>
      /// Runs cursors 2 and 3 with the same table and schema. It returns true if either cursor
      /// yields at least one row and false when both are empty. The row values it copies into
      /// fields do not affect the result.
      /// </summary>
      private bool tableexist( string sTableName ,
                              string sMySchemaName )
      {
         bool bResult;
         bResult = false;
         /* Using cursor P00034 */
         pr_default.execute(2, new Object[] {sTableName, sMySchemaName});
         // Reads rows until the cursor status becomes 101. That value ends every read loop in this
         // class.
         while ( (pr_default.getStatus(2) != 101) )
         {
            tablename = P00034_Atablename[0];
            ntablename = P00034_ntablename[0];
            schemaname = P00034_Aschemaname[0];
            nschemaname = P00034_nschemaname[0];
            bResult = true;
            pr_default.readNext(2);
         }
         pr_default.close(2);
         /* Using cursor P00045 */
         pr_default.execute(3, new Object[] {sTableName, sMySchemaName});
         // Second lookup with identical parameters. Its rows can turn a false result from cursor 2
         // into true, but can never turn true back to false.
         while ( (pr_default.getStatus(3) != 101) )
         {
            tablename = P00045_Atablename[0];
            ntablename = P00045_ntablename[0];
            schemaname = P00045_Aschemaname[0];
            nschemaname = P00045_nschemaname[0];
            bResult = true;
            pr_default.readNext(3);
         }
         pr_default.close(3);
         // Both cursors are closed before this return, so cursor indexes 2 and 3 are free for the
         // next call.
         return bResult ;
      }

      /// <summary>
      /// Runs cursor 4 with table, schema and column name, and returns true if any row comes back.
      /// Like tableexist, it copies each row into fields that play no part in the result.
      /// </summary>
      private bool ColumnExist( string sTableName ,
                               string sMySchemaName ,
                               string sMyColumnName )
      {
         bool bResult;
         bResult = false;
         /* Using cursor P00056 */
         pr_default.execute(4, new Object[] {sTableName, sMySchemaName, sMyColumnName});
         // Same end-of-data test on status 101 as the table lookups.
         while ( (pr_default.getStatus(4) != 101) )
         {
            tablename = P00056_Atablename[0];
            ntablename = P00056_ntablename[0];
            schemaname = P00056_Aschemaname[0];
            nschemaname = P00056_nschemaname[0];
            columnname = P00056_Acolumnname[0];
            ncolumnname = P00056_ncolumnname[0];
            attrelid = P00056_Aattrelid[0];
            nattrelid = P00056_nattrelid[0];
            oid = P00056_Aoid[0];
            noid = P00056_noid[0];
            relname = P00056_Arelname[0];
            nrelname = P00056_nrelname[0];
            bResult = true;
            pr_default.readNext(4);
         }
         pr_default.close(4);
         return bResult ;
      }

      public void UtilsCleanup( )
      {
         cleanup();
      }

      /// <summary>
      /// Override of the base cleanup. It delegates to CloseOpenCursors, which contains no
      /// statements, so this cleanup performs no work.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets all scalar fields and gives every cursor buffer one slot. It then builds pr_default
      /// around those same arrays, so it must run before any cursor is executed.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         // Each buffer has exactly one element because the loops only ever read index 0, the
         // current row.
         P00012_AWFUsersCount = new int[1] ;
         P00023_AWFTaskCount = new int[1] ;
         sSchemaVar = "";
         sTableName = "";
         sMySchemaName = "";
         tablename = "";
         ntablename = false;
         schemaname = "";
         nschemaname = false;
         P00034_Atablename = new string[] {""} ;
         P00034_ntablename = new bool[] {false} ;
         P00034_Aschemaname = new string[] {""} ;
         P00034_nschemaname = new bool[] {false} ;
         P00045_Atablename = new string[] {""} ;
         P00045_ntablename = new bool[] {false} ;
         P00045_Aschemaname = new string[] {""} ;
         P00045_nschemaname = new bool[] {false} ;
         sMyColumnName = "";
         columnname = "";
         ncolumnname = false;
         attrelid = "";
         nattrelid = false;
         oid = "";
         noid = false;
         relname = "";
         nrelname = false;
         P00056_Atablename = new string[] {""} ;
         P00056_ntablename = new bool[] {false} ;
         P00056_Aschemaname = new string[] {""} ;
         P00056_nschemaname = new bool[] {false} ;
         P00056_Acolumnname = new string[] {""} ;
         P00056_ncolumnname = new bool[] {false} ;
         P00056_Aattrelid = new string[] {""} ;
         P00056_nattrelid = new bool[] {false} ;
         P00056_Aoid = new string[] {""} ;
         P00056_noid = new bool[] {false} ;
         P00056_Arelname = new string[] {""} ;
         P00056_nrelname = new bool[] {false} ;
         // The outer array is indexed by cursor number. Position 0 feeds cursor 0 (WFUsers count),
         // 1 feeds the WFTask count, 2 and 3 feed tableexist, and 4 feeds ColumnExist. Reordering
         // these groups would route rows into the wrong fields.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new reorg__default(),
            new Object[][] {
                new Object[] {
               P00012_AWFUsersCount
               }
               , new Object[] {
               P00023_AWFTaskCount
               }
               , new Object[] {
               P00034_Atablename, P00034_Aschemaname
               }
               , new Object[] {
               P00045_Atablename, P00045_Aschemaname
               }
               , new Object[] {
               P00056_Atablename, P00056_Aschemaname, P00056_Acolumnname, P00056_Aattrelid, P00056_Aoid, P00056_Arelname
               }
            }
         );
      }

      protected void FirstActions( )
      {
      }

      /// <summary>
      /// Registers the two public reorganization methods by name as blocks 1 and 2. Because the
      /// names are plain strings, renaming ReorganizeWFUsers or ReorganizeWFTask requires changing
      /// these strings too.
      /// </summary>
      protected void ExecuteOnlyTablesReorganization( )
      {
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(1, "ReorganizeWFUsers", new Object[] {});
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(2, "ReorganizeWFTask", new Object[] {});
      }

      /// <summary>
      /// Sets a localized progress message for each block number registered in
      /// ExecuteOnlyTablesReorganization. Message 1 names WFUsers and message 2 names WFTask.
      /// </summary>
      private void SetPrecedencetables( )
      {
         GeneXus.Reorg.GXReorganization.SetMsg(1, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new  Object[]  {"WFUsers",""})
                                                       );
         GeneXus.Reorg.GXReorganization.SetMsg(2, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new  Object[]  {"WFTask",""})
                                                       );
      }

      protected void SetPrecedence( )
      {
         SetPrecedencetables();
         SetPrecedenceris();
      }

      protected void ExecuteOnlyRisReorganization( )
      {
      }

      private void SetPrecedenceris( )
      {
      }

      /// <summary>
      /// Registers the table blocks and then calls ExecuteOnlyRisReorganization, which adds
      /// nothing. SubmitAll then runs the registered blocks.
      /// </summary>
      protected void ExecuteTablesReorganization( )
      {
         ExecuteOnlyTablesReorganization();
         ExecuteOnlyRisReorganization();
         GeneXus.Reorg.ReorgExecute.SubmitAll() ;
      }

      /// <summary>
      /// Runs after a successful PreviousCheck. It always prints the counts first, then either
      /// stops there or goes on to the schema changes.
      /// </summary>
      private void ExecuteReorganization( )
      {
         // All work, including the counts, is skipped when ErrCode is nonzero.
         if (ErrCode == 0 )
         {
            TablesCount();
            // When the base class asks only for record counts, the run ends after TablesCount and
            // the database is left unchanged.
            if ( ! PrintOnlyRecordCount( ) )
            {
               FirstActions();
               SetPrecedence();
               ExecuteTablesReorganization();
            }
         }
      }

   }

}
