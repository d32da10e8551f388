/*
 * Checks the database schema before a reorganization runs, then registers, labels and submits the
 * blocks that change or create the workflow tables. ExecuteReorganization is the entry point: if
 * no error code is set, it calls TablesCount, and unless PrintOnlyRecordCount is true it runs
 * FirstActions, SetPrecedence and ExecuteTablesReorganization in that order. The order matters
 * because SetPrecedence sets the progress messages and precedence links before SubmitAll runs the
 * blocks. PreviousCheck is a separate gate that calls tableexist and ColumnExist. Those two run
 * cursors 17 and 18 of pr_default, which initialize must build first, and both write into shared
 * fields such as tablename and schemaname.
 */
using System;
using GeneXus.Application;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reports;
using GeneXus.XML;
using GeneXus.Resources;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Encryption;
using System.Web;
namespace GXflow.Programs {
   public partial class reorg : GeneXus.Reorg.GXReorganization
   {
      private bool PreviousCheck( )
      {
         // If MustRunCheck returns false, every check below is skipped and the method passes at
         // once.
         if ( ! MustRunCheck() )
         {
            return true ;
         }
         // Adding empty strings on both sides yields a non-null string even when GXflowDBSchema is
         // null, because C# string concatenation treats null as empty. The same schema value is
         // then passed to every lookup below.
         sSchemaVar = "" + GXflowDBSchema + "" ;
         // The checks stop at the first failure, so only one error is recorded through
         // SetCheckError and the method returns false. The two WFAttributes columns must not exist
         // yet.
         if ( ColumnExist("WFAttributes", sSchemaVar, "WFAttCnstVal") )
         {
            GeneXus.Reorg.GXReorganization.SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_column_exist", new   object[]  {"WFAttCnstVal", "WFAttributes"}) );
            return false ;
         }
         if ( ColumnExist("WFAttributes", sSchemaVar, "WFAttCnst") )
         {
            GeneXus.Reorg.GXReorganization.SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_column_exist", new   object[]  {"WFAttCnst", "WFAttributes"}) );
            return false ;
         }
         // This check is the reverse of the others: WFRestrictions must already have WFRstMgrId,
         // and its absence fails the check.
         if ( ! ( ColumnExist("WFRestrictions", sSchemaVar, "WFRstMgrId") ) )
         {
            GeneXus.Reorg.GXReorganization.SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_column_not_exist", new   object[]  {"WFRstMgrId", "WFRestrictions"}) );
            return false ;
         }
         // None of the DWF tables may exist yet, because blocks 20 to 36 create them. They are
         // checked in the same order as those creation blocks, from DWFYearMonth down to DWFDay.
         if ( tableexist("DWFYearMonth", sSchemaVar) )
         {
            GeneXus.Reorg.GXReorganization.SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DWFYearMonth"}) );
            return false ;
         }
         if ( tableexist("DWFYear", sSchemaVar) )
         {
            GeneXus.Reorg.GXReorganization.SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DWFYear"}) );
            return false ;
         }
         if ( tableexist("DWFWFProjProcess", sSchemaVar) )
         {
            GeneXus.Reorg.GXReorganization.SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DWFWFProjProcess"}) );
            return false ;
         }
         if ( tableexist("DWFUsrRoles", sSchemaVar) )
         {
            GeneXus.Reorg.GXReorganization.SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DWFUsrRoles"}) );
            return false ;
         }
         if ( tableexist("DWFUsers", sSchemaVar) )
         {
            GeneXus.Reorg.GXReorganization.SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DWFUsers"}) );
            return false ;
         }
         if ( tableexist("DWFTask", sSchemaVar) )
         {
            GeneXus.Reorg.GXReorganization.SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DWFTask"}) );
            return false ;
         }
         if ( tableexist("DWFSts", sSchemaVar) )
         {
            GeneXus.Reorg.GXReorganization.SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DWFSts"}) );
            return false ;
         }
         if ( tableexist("DWFRoles", sSchemaVar) )
         {
            GeneXus.Reorg.GXReorganization.SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DWFRoles"}) );
            return false ;
         }
         if ( tableexist("DWFProject", sSchemaVar) )
         {
            GeneXus.Reorg.GXReorganization.SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DWFProject"}) );
            return false ;
         }
         if ( tableexist("DWFProcess", sSchemaVar) )
         {
            GeneXus.Reorg.GXReorganization.SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DWFProcess"}) );
            return false ;
         }
         if ( tableexist("DWFPrcVersion", sSchemaVar) )
         {
            GeneXus.Reorg.GXReorganization.SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DWFPrcVersion"}) );
            return false ;
         }
         if ( tableexist("DWFParam", sSchemaVar) )
         {
            GeneXus.Reorg.GXReorganization.SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DWFParam"}) );
            return false ;
         }
         if ( tableexist("DWFMonth", sSchemaVar) )
         {
            GeneXus.Reorg.GXReorganization.SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DWFMonth"}) );
            return false ;
         }
         if ( tableexist("DWFItems", sSchemaVar) )
         {
            GeneXus.Reorg.GXReorganization.SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DWFItems"}) );
            return false ;
         }
         if ( tableexist("DWFInstance", sSchemaVar) )
         {
            GeneXus.Reorg.GXReorganization.SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DWFInstance"}) );
            return false ;
         }
         if ( tableexist("DWFDayWeek", sSchemaVar) )
         {
            GeneXus.Reorg.GXReorganization.SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DWFDayWeek"}) );
            return false ;
         }
         if ( tableexist("DWFDay", sSchemaVar) )
         {
            GeneXus.Reorg.GXReorganization.SetCheckError( GeneXus.Resources.GXResourceManager.GetMessage("GXM_table_exist", new   object[]  {"DWFDay"}) );
            return false ;
         }
         // Reached only when every rule above holds.
         return true ;
      }

      /// <summary>
      /// Returns true when cursor 17 yields at least one row for the given table and schema name.
      /// Zero rows leave returnValue false.
      /// </summary>
      private bool tableexist( string sTableName ,
                              string sMySchemaName )
      {
         bool returnValue = false;
         /* Using cursor P000I19 */
         pr_default.execute(17, new Object[] {sTableName, sMySchemaName});
         // The loop keeps reading until the provider reports status 101, which this code treats as
         // the end of the rows. With several matching rows, the shared fields keep the values from
         // the last row read.
         while ( (pr_default.getStatus(17) != 101) )
         {
            // The cursor fills slot 0 of the P000I19 arrays on each read. Those arrays are the
            // eighteenth entry (index 17) of the buffer table built in initialize.
            tablename = P000I19_Atablename[0] ;
            ntablename = P000I19_ntablename[0] ;
            schemaname = P000I19_Aschemaname[0] ;
            nschemaname = P000I19_nschemaname[0] ;
            // Any single row is enough to set the result, so duplicate rows still give true.
            returnValue = true;
            pr_default.readNext(17);
         }
         // Closing here releases cursor 17 before the next call runs it again, since every check
         // in PreviousCheck goes through the same cursor.
         pr_default.close(17);
         return returnValue ;
      }

      /// <summary>
      /// Works like tableexist but also matches a column name. It uses cursor 18, whose buffers are
      /// the P000J20 arrays at index 18 of the table in initialize.
      /// </summary>
      private bool ColumnExist( string sTableName ,
                               string sMySchemaName ,
                               string sMyColumnName )
      {
         bool returnValue = false;
         /* Using cursor P000J20 */
         pr_default.execute(18, new Object[] {sTableName, sMySchemaName, sMyColumnName});
         // Reads rows until status 101. Each row copies the table, schema and column values from
         // slot 0 into the shared fields, so the last row read wins.
         while ( (pr_default.getStatus(18) != 101) )
         {
            tablename = P000J20_Atablename[0] ;
            ntablename = P000J20_ntablename[0] ;
            schemaname = P000J20_Aschemaname[0] ;
            nschemaname = P000J20_nschemaname[0] ;
            columnname = P000J20_Acolumnname[0] ;
            ncolumnname = P000J20_ncolumnname[0] ;
            returnValue = true;
            pr_default.readNext(18);
         }
         // Closes cursor 18 so the next ColumnExist call starts with a fresh execute.
         pr_default.close(18);
         return returnValue ;
      }

      /// <summary>
      /// Registers 36 numbered blocks with the reorganization executor. Blocks 1 to 19 are
      /// Reorganize blocks for tables that already exist, and blocks 20 to 36 are Create blocks for
      /// the DWF tables. Each number matches the SetMsg id in SetPrecedencetables, so block 25
      /// (CreateDWFTask) reports the text set by SetMsg(25). Renumbering a block here means
      /// renumbering its message too.
      /// </summary>
      private void ExecuteOnlyTablesReorganization( )
      {
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(1, "ReorganizeWFAttributes" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(2, "ReorganizeWFCalendars" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(3, "ReorganizeWFEngine" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(4, "ReorganizeWFEvnListeners" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(5, "ReorganizeWFInstPrc" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(6, "ReorganizeWFSubMenus" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(7, "ReorganizeWFNet" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(8, "ReorganizeWFNet1" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(9, "ReorganizeWFNet2" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(10, "ReorganizeWFProcess" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(11, "ReorganizeWFProject" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(12, "ReorganizeWFProjObjects" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(13, "ReorganizeWFProjProcess" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(14, "ReorganizeWFRoles" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(15, "ReorganizeWFRestrictions" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(16, "ReorganizeWFTask" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(17, "ReorganizeWFUsers" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(18, "ReorganizeWFPIRstUsers" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(19, "ReorganizeWFRstMgr" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(20, "CreateDWFYearMonth" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(21, "CreateDWFYear" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(22, "CreateDWFWFProjProcess" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(23, "CreateDWFUsrRoles" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(24, "CreateDWFUsers" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(25, "CreateDWFTask" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(26, "CreateDWFSts" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(27, "CreateDWFRoles" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(28, "CreateDWFProject" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(29, "CreateDWFProcess" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(30, "CreateDWFPrcVersion" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(31, "CreateDWFParam" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(32, "CreateDWFMonth" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(33, "CreateDWFItems" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(34, "CreateDWFInstance" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(35, "CreateDWFDayWeek" );
         GeneXus.Reorg.ReorgExecute.RegisterBlockForSubmit(36, "CreateDWFDay" );
      }

      /// <summary>
      /// Has no body, so nothing beyond the 36 table blocks is registered before submission.
      /// </summary>
      private void ExecuteOnlyRisReorganization( )
      {
      }

      /// <summary>
      /// Registration must come before SubmitAll, because only blocks already registered are
      /// submitted.
      /// </summary>
      private void ExecuteTablesReorganization( )
      {
         ExecuteOnlyTablesReorganization();
         ExecuteOnlyRisReorganization();
         // Limits the executor to one thread before submitting, so the registered blocks do not
         // run at the same time.
         GeneXus.Reorg.ReorgExecute.SetOnlyOneThread();
         GeneXus.Reorg.ReorgExecute.SubmitAll();
      }

      /// <summary>
      /// Called by ExecuteReorganization before ExecuteTablesReorganization, so messages and
      /// precedence links exist before any block is submitted.
      /// </summary>
      private void SetPrecedence( )
      {
         SetPrecedencetables();
         SetPrecedenceris();
      }

      /// <summary>
      /// Sets one progress message for each block id from 1 to 36. Ids 1 to 19 use the
      /// GXM_fileupdate text and ids 20 to 36 use GXM_filecrea, matching the Reorganize and Create
      /// halves in ExecuteOnlyTablesReorganization. Each message gets the table name as its first
      /// argument and an empty string as its second.
      /// </summary>
      private void SetPrecedencetables( )
      {
         GeneXus.Reorg.GXReorganization.SetMsg(1, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFAttributes", ""}) );
         GeneXus.Reorg.GXReorganization.SetMsg(2, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFCalendars", ""}) );
         GeneXus.Reorg.GXReorganization.SetMsg(3, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFEngine", ""}) );
         GeneXus.Reorg.GXReorganization.SetMsg(4, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFEvnListeners", ""}) );
         GeneXus.Reorg.GXReorganization.SetMsg(5, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFInstPrc", ""}) );
         GeneXus.Reorg.GXReorganization.SetMsg(6, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFSubMenus", ""}) );
         GeneXus.Reorg.GXReorganization.SetMsg(7, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFNet", ""}) );
         GeneXus.Reorg.GXReorganization.SetMsg(8, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFNet1", ""}) );
         GeneXus.Reorg.GXReorganization.SetMsg(9, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFNet2", ""}) );
         GeneXus.Reorg.GXReorganization.SetMsg(10, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFProcess", ""}) );
         GeneXus.Reorg.GXReorganization.SetMsg(11, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFProject", ""}) );
         GeneXus.Reorg.GXReorganization.SetMsg(12, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFProjObjects", ""}) );
         GeneXus.Reorg.GXReorganization.SetMsg(13, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFProjProcess", ""}) );
         GeneXus.Reorg.GXReorganization.SetMsg(14, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFRoles", ""}) );
         GeneXus.Reorg.GXReorganization.SetMsg(15, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFRestrictions", ""}) );
         // Links the order of ReorganizeWFRestrictions (block 15) with ReorganizeWFRstMgr (block
         // 19), so the executor does not treat those two blocks as independent. This is the only
         // precedence link in this method.
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("ReorganizeWFRestrictions" , "ReorganizeWFRstMgr" );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("ReorganizeWFRestrictions" , "ReorganizeWFRstMgr" );
         GeneXus.Reorg.ReorgExecute.RegisterPrecedence("ReorganizeWFRestrictions" , "ReorganizeWFRstMgr" );
         GeneXus.Reorg.GXReorganization.SetMsg(16, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFTask", ""}) );
         GeneXus.Reorg.GXReorganization.SetMsg(17, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFUsers", ""}) );
         GeneXus.Reorg.GXReorganization.SetMsg(18, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFPIRstUsers", ""}) );
         GeneXus.Reorg.GXReorganization.SetMsg(19, GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFRstMgr", ""}) );
         GeneXus.Reorg.GXReorganization.SetMsg(20, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"DWFYearMonth", ""}) );
         GeneXus.Reorg.GXReorganization.SetMsg(21, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"DWFYear", ""}) );
         GeneXus.Reorg.GXReorganization.SetMsg(22, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"DWFWFProjProcess", ""}) );
         GeneXus.Reorg.GXReorganization.SetMsg(23, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"DWFUsrRoles", ""}) );
         GeneXus.Reorg.GXReorganization.SetMsg(24, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"DWFUsers", ""}) );
         GeneXus.Reorg.GXReorganization.SetMsg(25, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"DWFTask", ""}) );
         GeneXus.Reorg.GXReorganization.SetMsg(26, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"DWFSts", ""}) );
         GeneXus.Reorg.GXReorganization.SetMsg(27, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"DWFRoles", ""}) );
         GeneXus.Reorg.GXReorganization.SetMsg(28, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"DWFProject", ""}) );
         GeneXus.Reorg.GXReorganization.SetMsg(29, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"DWFProcess", ""}) );
         GeneXus.Reorg.GXReorganization.SetMsg(30, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"DWFPrcVersion", ""}) );
         GeneXus.Reorg.GXReorganization.SetMsg(31, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"DWFParam", ""}) );
         GeneXus.Reorg.GXReorganization.SetMsg(32, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"DWFMonth", ""}) );
         GeneXus.Reorg.GXReorganization.SetMsg(33, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"DWFItems", ""}) );
         GeneXus.Reorg.GXReorganization.SetMsg(34, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"DWFInstance", ""}) );
         GeneXus.Reorg.GXReorganization.SetMsg(35, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"DWFDayWeek", ""}) );
         GeneXus.Reorg.GXReorganization.SetMsg(36, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"DWFDay", ""}) );
      }

      /// <summary>
      /// Has no body, so SetPrecedence adds no further precedence links after SetPrecedencetables.
      /// </summary>
      private void SetPrecedenceris( )
      {
      }

      /// <summary>
      /// These three static strings are shared by every reorg instance and start as null.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;

      /// <summary>
      /// If ErrCode is nonzero, nothing runs: no counting, no messages and no blocks.
      /// </summary>
      private void ExecuteReorganization( )
      {
         if ( ErrCode == 0 )
         {
            TablesCount();
            // When PrintOnlyRecordCount is true, the run stops after TablesCount and no schema
            // change is submitted.
            if ( ! PrintOnlyRecordCount() )
            {
               FirstActions();
               SetPrecedence();
               ExecuteTablesReorganization();
            }
         }
      }

      /// <summary>
      /// A public entry point that leads to cleanup and then to CloseOpenCursors.
      /// </summary>
      public void UtilsCleanup( )
      {
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
      }

      /// <summary>
      /// Has no body, so cleanup closes no cursors. tableexist and ColumnExist close their own
      /// cursors before they return.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before PreviousCheck or ExecuteReorganization, because it creates pr_default and
      /// the arrays that the cursors write into. It also resets the shared lookup fields to empty
      /// strings and false flags.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         // Each count buffer is a one-element array because a cursor read fills slot 0. The 17
         // arrays listed here become entries 0 to 16 of the provider's buffer table, in the same
         // order.
         P00012_AWFAttributesCount = new int[1] ;
         P00023_AWFCalendarsCount = new int[1] ;
         P00034_AWFEngineCount = new int[1] ;
         P00045_AWFEvnListenersCount = new int[1] ;
         P00056_AWFInstPrcCount = new int[1] ;
         P00067_AWFSubMenusCount = new int[1] ;
         P00078_AWFNetCount = new int[1] ;
         P00089_AWFNet1Count = new int[1] ;
         P000910_AWFNet2Count = new int[1] ;
         P000A11_AWFProcessCount = new int[1] ;
         P000B12_AWFProjectCount = new int[1] ;
         P000C13_AWFProjObjectsCount = new int[1] ;
         P000D14_AWFProjProcessCount = new int[1] ;
         P000E15_AWFRolesCount = new int[1] ;
         P000F16_AWFRestrictionsCount = new int[1] ;
         P000G17_AWFTaskCount = new int[1] ;
         P000H18_AWFUsersCount = new int[1] ;
         sSchemaVar = "" ;
         sTableName = "" ;
         sMySchemaName = "" ;
         tablename = "" ;
         ntablename = false ;
         schemaname = "" ;
         nschemaname = false ;
         // These start as one-element arrays holding an empty string or false, so slot 0 can be
         // read safely. tableexist copies that slot after each row.
         P000I19_Atablename = new string[] {""} ;
         P000I19_ntablename = new bool[] {false} ;
         P000I19_Aschemaname = new string[] {""} ;
         P000I19_nschemaname = new bool[] {false} ;
         sMyColumnName = "" ;
         columnname = "" ;
         ncolumnname = false ;
         P000J20_Atablename = new string[] {""} ;
         P000J20_ntablename = new bool[] {false} ;
         P000J20_Aschemaname = new string[] {""} ;
         P000J20_nschemaname = new bool[] {false} ;
         P000J20_Acolumnname = new string[] {""} ;
         P000J20_ncolumnname = new bool[] {false} ;
         // The position of each inner array in this Object[][] is the cursor index used with
         // pr_default. WFAttributesCount is index 0 and WFUsersCount is index 16. The table lookup
         // is index 17, which is why tableexist runs execute(17). The column lookup is index 18,
         // which matches execute(18) in ColumnExist. Inserting or reordering an entry shifts every
         // later index, so those execute calls must change with it.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new reorg__default(),
            new Object[][] {
                new Object[] {P00012_AWFAttributesCount},
                new Object[] {P00023_AWFCalendarsCount},
                new Object[] {P00034_AWFEngineCount},
                new Object[] {P00045_AWFEvnListenersCount},
                new Object[] {P00056_AWFInstPrcCount},
                new Object[] {P00067_AWFSubMenusCount},
                new Object[] {P00078_AWFNetCount},
                new Object[] {P00089_AWFNet1Count},
                new Object[] {P000910_AWFNet2Count},
                new Object[] {P000A11_AWFProcessCount},
                new Object[] {P000B12_AWFProjectCount},
                new Object[] {P000C13_AWFProjObjectsCount},
                new Object[] {P000D14_AWFProjProcessCount},
                new Object[] {P000E15_AWFRolesCount},
                new Object[] {P000F16_AWFRestrictionsCount},
                new Object[] {P000G17_AWFTaskCount},
                new Object[] {P000H18_AWFUsersCount},
                new Object[] {P000I19_Atablename, P000I19_Aschemaname},
                new Object[] {P000J20_Atablename, P000J20_Aschemaname, P000J20_Acolumnname}
            }
         );
      }
   }

}
