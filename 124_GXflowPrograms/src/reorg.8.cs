/*
 * Drives a database reorganization of a set of workflow tables. ExecuteReorganization goes ahead
 * only when ErrCode is zero: it counts table rows and, unless only the record counts are to be
 * printed, runs the first actions, sets step precedence and reorganizes the tables.
 * SetPrecedencetables ties numbered progress messages to table names and registers ordering links
 * between named reorganization steps. initialize allocates the output buffers that the data-store
 * cursors fill and hands them to a DataStoreProvider in cursor order, and cleanup commits the
 * "reorg" data stores before closing cursors.
 */
using System ;
using GeneXus.Data.NTier ;
using GeneXus.Data.NTier.ADO ;

namespace GXflow.Programs {
public partial class reorg : GeneXus.Reorg.GXReorganization
{
/// <summary>
/// Each SetMsg call gives a table a message slot numbered 1 to 48 in sequence. Its text is built
/// from a resource key, with the table name as the first argument and an empty string as the
/// second.
/// </summary>
private void SetPrecedencetables( )
{
   SetMsg( (short)(1), GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"DWFInstance", ""}));
   SetMsg( (short)(2), GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"DWFItems", ""}));
   SetMsg( (short)(3), GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"WFInstPrc", ""}));
   SetMsg( (short)(4), GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"DWFPrcVersion", ""}));
   SetMsg( (short)(5), GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"DWFTask", ""}));
   SetMsg( (short)(6), GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"WFActions", ""}));
   SetMsg( (short)(7), GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"WFCApp", ""}));
   SetMsg( (short)(8), GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"WFCAppAct", ""}));
   // Registers an ordering link between the ReorganizeWFCAppAct and ReorganizeWFActions steps. It
   // is placed right after the WFCAppAct message, and the same pair is registered on the next two
   // lines as well.
   GeneXus.Reorg.ReorgExecute.RegisterPrecedence( "ReorganizeWFCAppAct", "ReorganizeWFActions");
   GeneXus.Reorg.ReorgExecute.RegisterPrecedence( "ReorganizeWFCAppAct", "ReorganizeWFActions");
   GeneXus.Reorg.ReorgExecute.RegisterPrecedence( "ReorganizeWFCAppAct", "ReorganizeWFActions");
   // Numbering continues at 9 after the precedence calls, so the slot numbers stay contiguous no
   // matter where the RegisterPrecedence calls sit.
   SetMsg( (short)(9), GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"WFDynApp", ""}));
   SetMsg( (short)(10), GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"WFDynAppFields", ""}));
   SetMsg( (short)(11), GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"WFInsTask", ""}));
   SetMsg( (short)(12), GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"WFMenus", ""}));
   SetMsg( (short)(13), GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"WFSubMenus", ""}));
   // Links the ReorganizeWFSubMenus step to ReorganizeWFCApp. This is the only precedence pair
   // here that involves neither WFCAppAct nor WFActions.
   GeneXus.Reorg.ReorgExecute.RegisterPrecedence( "ReorganizeWFSubMenus", "ReorganizeWFCApp");
   SetMsg( (short)(14), GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"WFPref", ""}));
   SetMsg( (short)(15), GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"WFPrefGrp", ""}));
   SetMsg( (short)(16), GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"WFProcess", ""}));
   SetMsg( (short)(17), GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"WFProjProcess", ""}));
   SetMsg( (short)(18), GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"WFRule", ""}));
   SetMsg( (short)(19), GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"WFTaskApp", ""}));
   SetMsg( (short)(20), GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"WFTaskDynAppMap", ""}));
   SetMsg( (short)(21), GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"WFUsrVFld", ""}));
   // From slot 22 to slot 47 the text comes from the GXM_filecrea key rather than GXM_fileupdate.
   // So these 26 tables get a differently worded message from the update entries.
   SetMsg( (short)(22), GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"WFWrkItemAttributes", ""}));
   SetMsg( (short)(23), GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"WFInsPrcAttibutes", ""}));
   SetMsg( (short)(24), GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"WFIcons", ""}));
   SetMsg( (short)(25), GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"DFUserRst", ""}));
   SetMsg( (short)(26), GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"DFUpl", ""}));
   SetMsg( (short)(27), GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"DFTemp", ""}));
   SetMsg( (short)(28), GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"DFSubElem", ""}));
   SetMsg( (short)(29), GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"DFRuleElemFormParm", ""}));
   SetMsg( (short)(30), GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"DFRuleElemFormCnd", ""}));
   SetMsg( (short)(31), GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"DFRuleElemForm", ""}));
   SetMsg( (short)(32), GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"DFRstVal", ""}));
   SetMsg( (short)(33), GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"DFRst", ""}));
   SetMsg( (short)(34), GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"DFParm", ""}));
   SetMsg( (short)(35), GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"DFNum", ""}));
   SetMsg( (short)(36), GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"DFFormRst", ""}));
   SetMsg( (short)(37), GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"DFFormInst", ""}));
   SetMsg( (short)(38), GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"DFFormAct", ""}));
   SetMsg( (short)(39), GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"DFForm", ""}));
   SetMsg( (short)(40), GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"DFFilElemForm", ""}));
   SetMsg( (short)(41), GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"DFElemRst", ""}));
   SetMsg( (short)(42), GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"DFElemFormInstSubElem", ""}));
   SetMsg( (short)(43), GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"DFElemFormInst", ""}));
   SetMsg( (short)(44), GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"DFElemForm", ""}));
   SetMsg( (short)(45), GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"DFElem", ""}));
   SetMsg( (short)(46), GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"DFDomStaVals", ""}));
   SetMsg( (short)(47), GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"DFDom", ""}));
   // Slot 48 goes back to the GXM_fileupdate key. It is the last and highest message number set
   // here.
   SetMsg( (short)(48), GeneXus.Resources.GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"WFTaskAppMap", ""}));
}

private void SetPrecedenceris( )
{
}

/// <summary>
/// Runs the whole reorganization in a fixed order: row counting first, then the first actions,
/// precedence setup and table reorganization.
/// </summary>
private void ExecuteReorganization( )
{
   // A nonzero ErrCode skips everything, including the row count.
   if ( ErrCode == 0 )
   {
      TablesCount();
      // When PrintOnlyRecordCount returns true, the run stops after TablesCount and no table is
      // changed.
      if ( ! PrintOnlyRecordCount() )
      {
         FirstActions();
         // Precedence is set before ExecuteTablesReorganization, so the ordering links are already
         // registered when the table steps run.
         SetPrecedence();
         ExecuteTablesReorganization();
      }
   }
}

/// <summary>
/// Public entry point that just delegates to the overridden cleanup.
/// </summary>
public void UtilsCleanup( )
{
   this.cleanup();
}

/// <summary>
/// Commits the data stores under the "reorg" name before CloseOpenCursors is called. Work is
/// therefore committed before any cursor closing happens.
/// </summary>
public override void cleanup( )
{
   context.CommitDataStores("reorg");
   CloseOpenCursors();
}

protected void CloseOpenCursors( )
{
}

/// <summary>
/// Resets the working strings to empty and allocates every buffer the data-store cursors write
/// into. Call it before pr_default is used.
/// </summary>
public override void initialize( )
{
   scmdbuf = "";
   // Each count buffer is a one-element int array because each count cursor returns a single
   // integer. Cursor 0 fills P00012_ADWFInstanceCount, and the rest follow the same pattern.
   P00012_ADWFInstanceCount = new int[1] ;
   P00023_ADWFItemsCount = new int[1] ;
   P00034_AWFInstPrcCount = new int[1] ;
   P00045_ADWFPrcVersionCount = new int[1] ;
   P00056_ADWFTaskCount = new int[1] ;
   P00067_AWFActionsCount = new int[1] ;
   P00078_AWFCAppCount = new int[1] ;
   P00089_AWFCAppActCount = new int[1] ;
   P000910_AWFDynAppCount = new int[1] ;
   P000A11_AWFDynAppFieldsCount = new int[1] ;
   P000B12_AWFInsTaskCount = new int[1] ;
   P000C13_AWFMenusCount = new int[1] ;
   P000D14_AWFSubMenusCount = new int[1] ;
   P000E15_AWFPrefCount = new int[1] ;
   P000F16_AWFPrefGrpCount = new int[1] ;
   P000G17_AWFProcessCount = new int[1] ;
   P000H18_AWFProjProcessCount = new int[1] ;
   P000I19_AWFRuleCount = new int[1] ;
   P000J20_AWFTaskAppCount = new int[1] ;
   P000K21_AWFTaskDynAppMapCount = new int[1] ;
   P000L22_AWFUsrVFldCount = new int[1] ;
   P000M23_AWFTaskAppMapCount = new int[1] ;
   sSchemaVar = "";
   sTableName = "";
   sMySchemaName = "";
   tablename = "";
   ntablename = false ;
   schemaname = "";
   nschemaname = false ;
   // The string buffers start as one-element arrays holding an empty string rather than null. The
   // matching bool arrays start at false.
   P000N24_Atablename = new string[] {""} ;
   P000N24_ntablename = new bool[] {false} ;
   P000N24_Aschemaname = new string[] {""} ;
   P000N24_nschemaname = new bool[] {false} ;
   sMyColumnName = "";
   columnname = "";
   ncolumnname = false ;
   tabid = "";
   ntabid = false ;
   tabid1 = "";
   ntabid1 = false ;
   P000O25_Atablename = new string[] {""} ;
   P000O25_ntablename = new bool[] {false} ;
   P000O25_Aschemaname = new string[] {""} ;
   P000O25_nschemaname = new bool[] {false} ;
   P000O25_Acolumnname = new string[] {""} ;
   P000O25_ncolumnname = new bool[] {false} ;
   P000O25_Atabid = new string[] {""} ;
   P000O25_ntabid = new bool[] {false} ;
   P000O25_Atabid1 = new string[] {""} ;
   P000O25_ntabid1 = new bool[] {false} ;
   // The position of each inner array must match the cursor index defined in reorg__default. There
   // are 22 single-count buffers, then the table-name and schema pair, then the five-column row of
   // table, schema, column, tabid and tabid1. Reordering or dropping an entry would send a
   // cursor's values into the wrong variables.
   pr_default = new DataStoreProvider(context, new reorg__default(),
      new Object[][] {
          new Object[] {
          P00012_ADWFInstanceCount
          }
         ,new Object[] {
          P00023_ADWFItemsCount
          }
         ,new Object[] {
          P00034_AWFInstPrcCount
          }
         ,new Object[] {
          P00045_ADWFPrcVersionCount
          }
         ,new Object[] {
          P00056_ADWFTaskCount
          }
         ,new Object[] {
          P00067_AWFActionsCount
          }
         ,new Object[] {
          P00078_AWFCAppCount
          }
         ,new Object[] {
          P00089_AWFCAppActCount
          }
         ,new Object[] {
          P000910_AWFDynAppCount
          }
         ,new Object[] {
          P000A11_AWFDynAppFieldsCount
          }
         ,new Object[] {
          P000B12_AWFInsTaskCount
          }
         ,new Object[] {
          P000C13_AWFMenusCount
          }
         ,new Object[] {
          P000D14_AWFSubMenusCount
          }
         ,new Object[] {
          P000E15_AWFPrefCount
          }
         ,new Object[] {
          P000F16_AWFPrefGrpCount
          }
         ,new Object[] {
          P000G17_AWFProcessCount
          }
         ,new Object[] {
          P000H18_AWFProjProcessCount
          }
         ,new Object[] {
          P000I19_AWFRuleCount
          }
         ,new Object[] {
          P000J20_AWFTaskAppCount
          }
         ,new Object[] {
          P000K21_AWFTaskDynAppMapCount
          }
         ,new Object[] {
          P000L22_AWFUsrVFldCount
          }
         ,new Object[] {
          P000M23_AWFTaskAppMapCount
          }
         ,new Object[] {
          P000N24_Atablename, P000N24_Aschemaname
          }
         ,new Object[] {
          P000O25_Atablename, P000O25_Aschemaname, P000O25_Acolumnname, P000O25_Atabid, P000O25_Atabid1
          }
      }
   );
}

/// <summary>
/// These three strings are static, so every reorg instance shares them. They start as null.
/// </summary>
private static string _GXflowDataStore = null ;
private static string _GXflowDBSchema = null ;
private static string _GXFlowDeclareRI = null ;
}
}
