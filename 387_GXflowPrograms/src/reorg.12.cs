/*
 * Prepares and drives a database reorganization over a fixed list of workflow tables, as one
 * partial piece of the reorg class built on GXReorganization. SetPrecedencetables registers one
 * numbered status message per table, and initialize allocates one single-slot count buffer per
 * table plus string buffers for table, schema and column names, all handed to a DataStoreProvider
 * in a fixed positional order. ExecuteReorganization then runs the steps in a set order, stopping
 * early when ErrCode is set or when only record counts are wanted. UtilsCleanup and cleanup form
 * the shutdown path.
 */
using System;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Data.NTier;
namespace GXflow.Programs {
   public partial class reorg : GXReorganization
   {
      /// <summary>
      /// Registers the status messages used during the run, keyed 1 to 59. Each call formats a
      /// resource message with the table name as its first argument and an empty second argument.
      /// Messages 1 to 57 follow the same table order as the count buffers 1 to 57 in initialize,
      /// so message 1 and buffer 1 both belong to WFInstPrc. After that the two lists drift by one,
      /// because WFRunSettings at 58 has no count buffer.
      /// </summary>
      private void SetPrecedencetables( )
      {
         // Keys start at 1, not 0, and each key is used once, so adding a table means renumbering
         // every message after it.
         SetMsg(1, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFInstPrc", ""}));
         SetMsg(2, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"DWFProcess", ""}));
         SetMsg(3, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"DWFProject", ""}));
         SetMsg(4, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"DWFRoles", ""}));
         SetMsg(5, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"DWFSts", ""}));
         SetMsg(6, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"DWFTask", ""}));
         SetMsg(7, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"DWFUsers", ""}));
         SetMsg(8, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFActions", ""}));
         SetMsg(9, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFApp", ""}));
         SetMsg(10, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFAppParm", ""}));
         SetMsg(11, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFCalendars", ""}));
         SetMsg(12, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFCApp", ""}));
         SetMsg(13, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFCategories", ""}));
         SetMsg(14, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFCategProc", ""}));
         SetMsg(15, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFDocActions", ""}));
         SetMsg(16, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFDynApp", ""}));
         SetMsg(17, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFDynAppFields", ""}));
         SetMsg(18, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFEngine", ""}));
         SetMsg(19, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFEvents", ""}));
         SetMsg(20, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFEvnAss", ""}));
         SetMsg(21, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFEvnLisParams", ""}));
         SetMsg(22, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFFailAut", ""}));
         SetMsg(23, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFIcons", ""}));
         SetMsg(24, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFInsTask", ""}));
         SetMsg(25, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFPrcIns", ""}));
         SetMsg(26, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFLanguage", ""}));
         SetMsg(27, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFLog", ""}));
         SetMsg(28, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFMenus", ""}));
         SetMsg(29, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFNet1", ""}));
         SetMsg(30, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFNet2", ""}));
         SetMsg(31, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFNotTpl", ""}));
         SetMsg(32, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFPasswords", ""}));
         SetMsg(33, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFPIRstUsers", ""}));
         SetMsg(34, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFPref", ""}));
         SetMsg(35, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFPrefGrp", ""}));
         SetMsg(36, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFProcess", ""}));
         SetMsg(37, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFProcessDef", ""}));
         SetMsg(38, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFProject", ""}));
         SetMsg(39, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFProjObjects", ""}));
         SetMsg(40, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFProjProcess", ""}));
         SetMsg(41, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFRoles", ""}));
         SetMsg(42, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFRestr1", ""}));
         SetMsg(43, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFRestrictions", ""}));
         SetMsg(44, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFRstMgr", ""}));
         SetMsg(45, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFSessions", ""}));
         SetMsg(46, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFTask", ""}));
         SetMsg(47, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFRoles1", ""}));
         // This is the only entry that uses GXM_filecrea rather than GXM_fileupdate, so
         // WFRunSettings gets a different message from every other table in the list.
         SetMsg(48, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFURRst", ""}));
         // WFStartTimer is message 59 but its count buffer, P001M59_AWFStartTimerCount, is the
         // 58th and last count entry in initialize, one position behind because WFRunSettings has
         // no buffer.
         SetMsg(49, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFUsers", ""}));
         SetMsg(50, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFUsers1", ""}));
         SetMsg(51, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFURR", ""}));
         SetMsg(52, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFUsrPref", ""}));
         SetMsg(53, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFUsrVFld", ""}));
         SetMsg(54, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFUsrVisPrefGrp", ""}));
         SetMsg(55, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFWorklist", ""}));
         SetMsg(56, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFWrkItems", ""}));
         SetMsg(57, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFWrkUsers", ""}));
         SetMsg(58, GXResourceManager.GetMessage("GXM_filecrea", new   object[]  {"WFRunSettings", ""}));
         SetMsg(59, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"WFStartTimer", ""}));
      }

      /// <summary>
      /// The body is empty, so any caller of this method gets no effect from it.
      /// </summary>
      private void SetPrecedenceris( )
      {
      }

      /// <summary>
      /// Runs the reorganization in three gated stages. A nonzero ErrCode skips everything.
      /// Otherwise the tables are counted, and if PrintOnlyRecordCount returns true the run stops
      /// after counting.
      /// </summary>
      private void ExecuteReorganization( )
      {
         // Checked only once, on entry, so an error code set later by one of the calls below does
         // not stop the calls that follow it in this method.
         if ( ErrCode == 0 )
         {
            // Counting runs in both modes, so a count-only run still does this step and nothing
            // after it.
            TablesCount( ) ;
            if ( ! PrintOnlyRecordCount( ) )
            {
               // FirstActions, SetPrecedence and ExecuteTablesReorganization run strictly in this
               // order, and all three are skipped together in count-only mode.
               FirstActions( ) ;
               // Called after FirstActions and before ExecuteTablesReorganization, so whatever it
               // sets up is in place before the table work begins.
               SetPrecedence( ) ;
               ExecuteTablesReorganization( ) ;
            }
         }
      }

      /// <summary>
      /// Public entry to shutdown. It routes through the overridable cleanup, so any override
      /// further down the hierarchy is honored.
      /// </summary>
      public void UtilsCleanup( )
      {
         cleanup();
      }

      /// <summary>
      /// Overrides the base cleanup. Its only step is CloseOpenCursors, which has an empty body in
      /// this class.
      /// </summary>
      public override void cleanup( )
      {
         // The call is kept as the single place where cursor shutdown happens, so work added to
         // CloseOpenCursors is reached from both cleanup and UtilsCleanup.
         CloseOpenCursors();
      }

      /// <summary>
      /// Protected and empty. Calling it from cleanup, directly or through UtilsCleanup, does
      /// nothing.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates every buffer before any data access and wires the buffers into pr_default.
      /// Strings start as empty rather than null, and flags start false, so code reading them
      /// before the first fetch sees defined values.
      /// </summary>
      public override void initialize( )
      {
         // Cleared here so the command buffer starts as a non-null string.
         scmdbuf = "";
         // Each count buffer is a one-element array, so a single integer result per table fits in
         // slot 0. There are 58 of these, one for each table in SetPrecedencetables except
         // WFRunSettings.
         P00012_AWFInstPrcCount = new int[1] ;
         P00023_ADWFProcessCount = new int[1] ;
         P00034_ADWFProjectCount = new int[1] ;
         P00045_ADWFRolesCount = new int[1] ;
         P00056_ADWFStsCount = new int[1] ;
         P00067_ADWFTaskCount = new int[1] ;
         P00078_ADWFUsersCount = new int[1] ;
         P00089_AWFActionsCount = new int[1] ;
         P000910_AWFAppCount = new int[1] ;
         P000A11_AWFAppParmCount = new int[1] ;
         P000B12_AWFCalendarsCount = new int[1] ;
         P000C13_AWFCAppCount = new int[1] ;
         P000D14_AWFCategoriesCount = new int[1] ;
         P000E15_AWFCategProcCount = new int[1] ;
         P000F16_AWFDocActionsCount = new int[1] ;
         P000G17_AWFDynAppCount = new int[1] ;
         P000H18_AWFDynAppFieldsCount = new int[1] ;
         P000I19_AWFEngineCount = new int[1] ;
         P000J20_AWFEventsCount = new int[1] ;
         P000K21_AWFEvnAssCount = new int[1] ;
         P000L22_AWFEvnLisParamsCount = new int[1] ;
         P000M23_AWFFailAutCount = new int[1] ;
         P000N24_AWFIconsCount = new int[1] ;
         P000O25_AWFInsTaskCount = new int[1] ;
         P000P26_AWFPrcInsCount = new int[1] ;
         P000Q27_AWFLanguageCount = new int[1] ;
         P000R28_AWFLogCount = new int[1] ;
         P000S29_AWFMenusCount = new int[1] ;
         P000T30_AWFNet1Count = new int[1] ;
         P000U31_AWFNet2Count = new int[1] ;
         P000V32_AWFNotTplCount = new int[1] ;
         P000W33_AWFPasswordsCount = new int[1] ;
         P000X34_AWFPIRstUsersCount = new int[1] ;
         P000Y35_AWFPrefCount = new int[1] ;
         P000Z36_AWFPrefGrpCount = new int[1] ;
         P001037_AWFProcessCount = new int[1] ;
         P001138_AWFProcessDefCount = new int[1] ;
         P001239_AWFProjectCount = new int[1] ;
         P001340_AWFProjObjectsCount = new int[1] ;
         P001441_AWFProjProcessCount = new int[1] ;
         P001542_AWFRolesCount = new int[1] ;
         P001643_AWFRestr1Count = new int[1] ;
         P001744_AWFRestrictionsCount = new int[1] ;
         P001845_AWFRstMgrCount = new int[1] ;
         P001946_AWFSessionsCount = new int[1] ;
         P001A47_AWFTaskCount = new int[1] ;
         P001B48_AWFRoles1Count = new int[1] ;
         P001C49_AWFURRstCount = new int[1] ;
         P001D50_AWFUsersCount = new int[1] ;
         P001E51_AWFUsers1Count = new int[1] ;
         P001F52_AWFURRCount = new int[1] ;
         P001G53_AWFUsrPrefCount = new int[1] ;
         P001H54_AWFUsrVFldCount = new int[1] ;
         P001I55_AWFUsrVisPrefGrpCount = new int[1] ;
         P001J56_AWFWorklistCount = new int[1] ;
         P001K57_AWFWrkItemsCount = new int[1] ;
         P001L58_AWFWrkUsersCount = new int[1] ;
         P001M59_AWFStartTimerCount = new int[1] ;
         // Schema, table and column name holders used by the name lookups. They are set to empty
         // strings here rather than left null.
         sSchemaVar = "";
         sTableName = "";
         sMySchemaName = "";
         tablename = "";
         // The n-prefixed booleans sit beside the matching value fields and all start false.
         ntablename = false ;
         schemaname = "";
         nschemaname = false ;
         // Single-slot string and flag arrays for the 59th provider entry. Only the two string
         // arrays, table name and schema name, are passed to the provider below.
         P001N60_Atablename = new String[] {""} ;
         P001N60_ntablename = new bool[] {false} ;
         P001N60_Aschemaname = new String[] {""} ;
         P001N60_nschemaname = new bool[] {false} ;
         // Column name holders, needed only by the 60th provider entry, which returns a column
         // name as well as table and schema names.
         sMyColumnName = "";
         columnname = "";
         ncolumnname = false ;
         // Buffers for the 60th provider entry. Its string arrays carry table, schema and column
         // name, one slot each.
         P001O61_Atablename = new String[] {""} ;
         P001O61_ntablename = new bool[] {false} ;
         P001O61_Aschemaname = new String[] {""} ;
         P001O61_nschemaname = new bool[] {false} ;
         P001O61_Acolumnname = new String[] {""} ;
         P001O61_ncolumnname = new bool[] {false} ;
         // The outer array has 60 entries, and position matters. Entries 1 to 58 each pass one
         // count buffer, in the same order as the fields above, and entries 59 and 60 pass the
         // name buffers. Inserting or removing an entry shifts every entry after it, so a new
         // table's buffer must go in at the matching position. The provider is built with a fresh
         // reorg__default and the current context.
         pr_default = new DataStoreProvider(context, new reorg__default(),
            new Object[][] {
                new Object[] {
               P00012_AWFInstPrcCount
               }
               , new Object[] {
               P00023_ADWFProcessCount
               }
               , new Object[] {
               P00034_ADWFProjectCount
               }
               , new Object[] {
               P00045_ADWFRolesCount
               }
               , new Object[] {
               P00056_ADWFStsCount
               }
               , new Object[] {
               P00067_ADWFTaskCount
               }
               , new Object[] {
               P00078_ADWFUsersCount
               }
               , new Object[] {
               P00089_AWFActionsCount
               }
               , new Object[] {
               P000910_AWFAppCount
               }
               , new Object[] {
               P000A11_AWFAppParmCount
               }
               , new Object[] {
               P000B12_AWFCalendarsCount
               }
               , new Object[] {
               P000C13_AWFCAppCount
               }
               , new Object[] {
               P000D14_AWFCategoriesCount
               }
               , new Object[] {
               P000E15_AWFCategProcCount
               }
               , new Object[] {
               P000F16_AWFDocActionsCount
               }
               , new Object[] {
               P000G17_AWFDynAppCount
               }
               , new Object[] {
               P000H18_AWFDynAppFieldsCount
               }
               , new Object[] {
               P000I19_AWFEngineCount
               }
               , new Object[] {
               P000J20_AWFEventsCount
               }
               , new Object[] {
               P000K21_AWFEvnAssCount
               }
               , new Object[] {
               P000L22_AWFEvnLisParamsCount
               }
               , new Object[] {
               P000M23_AWFFailAutCount
               }
               , new Object[] {
               P000N24_AWFIconsCount
               }
               , new Object[] {
               P000O25_AWFInsTaskCount
               }
               , new Object[] {
               P000P26_AWFPrcInsCount
               }
               , new Object[] {
               P000Q27_AWFLanguageCount
               }
               , new Object[] {
               P000R28_AWFLogCount
               }
               , new Object[] {
               P000S29_AWFMenusCount
               }
               , new Object[] {
               P000T30_AWFNet1Count
               }
               , new Object[] {
               P000U31_AWFNet2Count
               }
               , new Object[] {
               P000V32_AWFNotTplCount
               }
               , new Object[] {
               P000W33_AWFPasswordsCount
               }
               , new Object[] {
               P000X34_AWFPIRstUsersCount
               }
               , new Object[] {
               P000Y35_AWFPrefCount
               }
               , new Object[] {
               P000Z36_AWFPrefGrpCount
               }
               , new Object[] {
               P001037_AWFProcessCount
               }
               , new Object[] {
               P001138_AWFProcessDefCount
               }
               , new Object[] {
               P001239_AWFProjectCount
               }
               , new Object[] {
               P001340_AWFProjObjectsCount
               }
               , new Object[] {
               P001441_AWFProjProcessCount
               }
               , new Object[] {
               P001542_AWFRolesCount
               }
               , new Object[] {
               P001643_AWFRestr1Count
               }
               , new Object[] {
               P001744_AWFRestrictionsCount
               }
               , new Object[] {
               P001845_AWFRstMgrCount
               }
               , new Object[] {
               P001946_AWFSessionsCount
               }
               , new Object[] {
               P001A47_AWFTaskCount
               }
               , new Object[] {
               P001B48_AWFRoles1Count
               }
               , new Object[] {
               P001C49_AWFURRstCount
               }
               , new Object[] {
               P001D50_AWFUsersCount
               }
               , new Object[] {
               P001E51_AWFUsers1Count
               }
               , new Object[] {
               P001F52_AWFURRCount
               }
               , new Object[] {
               P001G53_AWFUsrPrefCount
               }
               , new Object[] {
               P001H54_AWFUsrVFldCount
               }
               , new Object[] {
               P001I55_AWFUsrVisPrefGrpCount
               }
               , new Object[] {
               P001J56_AWFWorklistCount
               }
               , new Object[] {
               P001K57_AWFWrkItemsCount
               }
               , new Object[] {
               P001L58_AWFWrkUsersCount
               }
               , new Object[] {
               P001M59_AWFStartTimerCount
               }
               , new Object[] {
               P001N60_Atablename, P001N60_Aschemaname
               }
               , new Object[] {
               P001O61_Atablename, P001O61_Aschemaname, P001O61_Acolumnname
               }
            }
         );
      }

      /// <summary>
      /// These three names are static and start null, so they are shared by every reorg instance in
      /// the process rather than set per run.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
