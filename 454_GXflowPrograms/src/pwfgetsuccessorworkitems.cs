/*
 * Lists the work items linked to a given work item inside its process instance. Each one carries
 * its state, timestamps, process definition and task details. ExecutePrivate first runs cursor 0
 * with the item id to find the item's process instance. It then runs cursor 1 with that instance
 * id and the item id, and turns each returned row into a work item, mapping the one-letter status
 * code to a dotted state name and an open flag. execute resets the outputs, calls initialize to
 * build the buffers and provider, then ExecutePrivate, which ends with cleanup. The user handle is
 * stored but never read, and the error output is always 0.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GXflow.Programs {
   public class pwfgetsuccessorworkitems : GXProcedure
   {
      /// <summary>
      /// Configuration values cached for the whole process; null marks a key not yet read, and
      /// after the first lookup or default the stored value is reused.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null ) {
               // A missing key falls back to the data store named Default.
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null ) {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null ) {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            // A non-empty schema such as wf becomes the prefix "wf."; an empty schema gives an
            // empty prefix.
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema+"." ;
            else  return string.Empty ;
         }
      }

      /// <summary>
      /// Standalone entry that creates and owns its context; IsMain is true, so cleanup closes the
      /// connections.
      /// </summary>
      public pwfgetsuccessorworkitems( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore) as GeneXus.Data.IGxDataStore;
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry that shares the caller's context; cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pwfgetsuccessorworkitems( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore) as GeneXus.Data.IGxDataStore;
      }

      public void execute( string aP0_WFUsrSH ,
                           long aP1_WFItemId ,
                           out GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> aP2_workitems ,
                           out short aP3_WFError )
      {
         this.AV12WFUsrSH = aP0_WFUsrSH;
         this.AV10WFItemId = aP1_WFItemId;
         this.AV14workitems = new GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem>(context, "WFSDTWorkitem", "GXflow_Stable") ;
         this.AV8WFError = 0 ;
         // initialize must come first: it replaces the collection with a fresh one and creates
         // pr_default and the reusable work item that ExecutePrivate fills.
         initialize();
         ExecutePrivate();
         aP2_workitems=this.AV14workitems;
         aP3_WFError=this.AV8WFError;
      }

      /// <summary>
      /// No code here sets AV8WFError, so this returns 0 even when the list comes back empty.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               long aP1_WFItemId ,
                               out GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> aP2_workitems )
      {
         execute(aP0_WFUsrSH, aP1_WFItemId, out aP2_workitems, out aP3_WFError);
         return AV8WFError ;
      }

      /// <summary>
      /// Passes control to SubmitImpl without calling initialize or ExecutePrivate itself; the
      /// outputs are read from the fields after it returns.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 long aP1_WFItemId ,
                                 out GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> aP2_workitems ,
                                 out short aP3_WFError )
      {
         this.AV12WFUsrSH = aP0_WFUsrSH;
         this.AV10WFItemId = aP1_WFItemId;
         this.AV14workitems = new GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem>(context, "WFSDTWorkitem", "GXflow_Stable") ;
         this.AV8WFError = 0 ;
         SubmitImpl();
         aP2_workitems=this.AV14workitems;
         aP3_WFError=this.AV8WFError;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P00262 */
         pr_default.execute(0, new Object[] {AV10WFItemId});
         // Only the first row of cursor 0 is used: the unconditional break leaves the loop right
         // after taking the instance id. If there is no row, AV9WFInsPrcId keeps its earlier
         // value, which is 0 on a fresh object, and cursor 1 runs with that value.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A81WFItemId = P00262_A81WFItemId[0];
            A242WFInsPrcId = P00262_A242WFInsPrcId[0];
            AV9WFInsPrcId = A242WFInsPrcId;
            if (true) break;
         }
         pr_default.close(0);
         /* Using cursor P00263 */
         pr_default.execute(1, new Object[] {AV9WFInsPrcId, AV10WFItemId});
         // Cursor 1 is given the instance id found above and the requested item id, in that order;
         // each row it returns becomes one entry.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A343WFItemPrvItem = P00263_A343WFItemPrvItem[0];
            // The n-prefixed flags report whether the matching nullable column was null; only the
            // values are copied into the work item below.
            n343WFItemPrvItem = P00263_n343WFItemPrvItem[0];
            A242WFInsPrcId = P00263_A242WFInsPrcId[0];
            A81WFItemId = P00263_A81WFItemId[0];
            A257WFItemInit = P00263_A257WFItemInit[0];
            A246WFItemEnd = P00263_A246WFItemEnd[0];
            n246WFItemEnd = P00263_n246WFItemEnd[0];
            A251WFStsCod = P00263_A251WFStsCod[0];
            A243WFPrcId = P00263_A243WFPrcId[0];
            A256WFPrcVerId = P00263_A256WFPrcVerId[0];
            A239WFPrcName = P00263_A239WFPrcName[0];
            A241WFTaskCod = P00263_A241WFTaskCod[0];
            A271WFTaskName = P00263_A271WFTaskName[0];
            n271WFTaskName = P00263_n271WFTaskName[0];
            A245WFTaskCls = P00263_A245WFTaskCls[0];
            A326WFTaskType = P00263_A326WFTaskType[0];
            A256WFPrcVerId = P00263_A256WFPrcVerId[0];
            A239WFPrcName = P00263_A239WFPrcName[0];
            A271WFTaskName = P00263_A271WFTaskName[0];
            n271WFTaskName = P00263_n271WFTaskName[0];
            A245WFTaskCls = P00263_A245WFTaskCls[0];
            A326WFTaskType = P00263_A326WFTaskType[0];
            // AV13workitem is a single object that is refilled in place for every row.
            AV13workitem.gxTpr_Id = A81WFItemId;
            AV13workitem.gxTpr_Created = A257WFItemInit;
            AV13workitem.gxTpr_Ended = A246WFItemEnd;
            // Open states are R (ready), A (assigned), P (in_process) and S (suspended), with Open
            // 1. Closed states are B, D, E, K, T and O (abnormal) and C and Q (both
            // closed.completed), with Open 0. For example, a row with code "P" gets State
            // "open.active.in_process" and Open 1.
            if ( StringUtil.StrCmp(A251WFStsCod, "R") == 0 )
            {
               AV13workitem.gxTpr_State = "open.active.ready";
               AV13workitem.gxTpr_Open = 1;
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "A") == 0 )
            {
               AV13workitem.gxTpr_State = "open.active.assigned";
               AV13workitem.gxTpr_Open = 1;
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "P") == 0 )
            {
               AV13workitem.gxTpr_State = "open.active.in_process";
               AV13workitem.gxTpr_Open = 1;
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "S") == 0 )
            {
               AV13workitem.gxTpr_State = "open.suspended";
               AV13workitem.gxTpr_Open = 1;
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "B") == 0 )
            {
               AV13workitem.gxTpr_State = "closed.abnormal.aborted";
               AV13workitem.gxTpr_Open = 0;
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "D") == 0 )
            {
               AV13workitem.gxTpr_State = "closed.abnormal.delegated";
               AV13workitem.gxTpr_Open = 0;
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "E") == 0 )
            {
               AV13workitem.gxTpr_State = "closed.abnormal.expired";
               AV13workitem.gxTpr_Open = 0;
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "K") == 0 )
            {
               AV13workitem.gxTpr_State = "closed.abnormal.skipped";
               AV13workitem.gxTpr_Open = 0;
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "T") == 0 )
            {
               AV13workitem.gxTpr_State = "closed.abnormal.terminated";
               AV13workitem.gxTpr_Open = 0;
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "O") == 0 )
            {
               AV13workitem.gxTpr_State = "closed.abnormal.undone";
               AV13workitem.gxTpr_Open = 0;
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 )
            {
               AV13workitem.gxTpr_State = "closed.completed";
               AV13workitem.gxTpr_Open = 0;
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "Q") == 0 )
            {
               AV13workitem.gxTpr_State = "closed.completed";
               AV13workitem.gxTpr_Open = 0;
            }
            // A status code outside the list above sets neither State nor Open. Those fields then
            // keep the values from the previous row, or their initial values on the first row.
            AV13workitem.gxTpr_Processdefinitionid = A243WFPrcId;
            AV13workitem.gxTpr_Processdefinitionversion = A256WFPrcVerId;
            AV13workitem.gxTpr_Processdefinitionname = A239WFPrcName;
            AV13workitem.gxTpr_Taskid = A241WFTaskCod;
            AV13workitem.gxTpr_Taskname = A271WFTaskName;
            AV13workitem.gxTpr_Processinstanceid = A242WFInsPrcId;
            AV13workitem.gxTpr_Taskcls = A245WFTaskCls;
            AV13workitem.gxTpr_Tasktype = A326WFTaskType;
            // A clone is added because AV13workitem is overwritten on the next row. Adding the
            // object itself would leave every entry pointing at the last row's data.
            AV14workitems.Add((SdtWFSDTWorkitems_WFSDTWorkitem)AV13workitem.Clone(), 0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // cleanup closes the cursors and, for a standalone call, the connections; the caller then
         // reads the collected work items from AV14workitems.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Each buffer holds a single element with a starting value (0, empty string,
      /// DateTime.MinValue or false) that the provider overwrites on every fetch.
      /// </summary>
      public override void initialize( )
      {
         AV14workitems = new GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem>(context, "WFSDTWorkitem", "GXflow_Stable");
         P00262_A81WFItemId = new long[1] ;
         P00262_A242WFInsPrcId = new long[1] ;
         P00263_A343WFItemPrvItem = new long[1] ;
         // The bool arrays hold the null indicator for the matching nullable column: previous
         // item, end time and task name.
         P00263_n343WFItemPrvItem = new bool[] {false} ;
         P00263_A242WFInsPrcId = new long[1] ;
         P00263_A81WFItemId = new long[1] ;
         P00263_A257WFItemInit = new DateTime[] {DateTime.MinValue} ;
         P00263_A246WFItemEnd = new DateTime[] {DateTime.MinValue} ;
         P00263_n246WFItemEnd = new bool[] {false} ;
         P00263_A251WFStsCod = new string[] {""} ;
         P00263_A243WFPrcId = new int[1] ;
         P00263_A256WFPrcVerId = new int[1] ;
         P00263_A239WFPrcName = new string[] {""} ;
         P00263_A241WFTaskCod = new short[1] ;
         P00263_A271WFTaskName = new string[] {""} ;
         P00263_n271WFTaskName = new bool[] {false} ;
         P00263_A245WFTaskCls = new string[] {""} ;
         P00263_A326WFTaskType = new string[] {""} ;
         A257WFItemInit = DateTime.MinValue;
         A246WFItemEnd = (DateTime)(DateTime.MinValue);
         A251WFStsCod = "";
         A239WFPrcName = "";
         A271WFTaskName = "";
         A245WFTaskCls = "";
         A326WFTaskType = "";
         // Created once here and reused for every row in ExecutePrivate, which is why the loop
         // adds clones rather than this object.
         AV13workitem = new SdtWFSDTWorkitems_WFSDTWorkitem(context);
         // There are two buffer groups, one per cursor, in the order 0 then 1. Within each group
         // the position matches where the row reader writes each column, so reordering the entries
         // would put values in the wrong fields.
         pr_default = new DataStoreProvider(context, new pwfgetsuccessorworkitems__default(),
            new Object[][] {
                new Object[] {
               P00262_A81WFItemId, P00262_A242WFInsPrcId
               }
               , new Object[] {
               P00263_A343WFItemPrvItem, P00263_n343WFItemPrvItem, P00263_A242WFInsPrcId, P00263_A81WFItemId, P00263_A257WFItemInit, P00263_A246WFItemEnd, P00263_n246WFItemEnd, P00263_A251WFStsCod, P00263_A243WFPrcId, P00263_A256WFPrcVerId,
               P00263_A239WFPrcName, P00263_A241WFTaskCod, P00263_A271WFTaskName, P00263_n271WFTaskName, P00263_A245WFTaskCls, P00263_A326WFTaskType
               }
            }
         );
      }

      private short AV8WFError ;
      private short A241WFTaskCod ;
      private int A243WFPrcId ;
      private int A256WFPrcVerId ;
      private long AV10WFItemId ;
      private long A81WFItemId ;
      private long A242WFInsPrcId ;
      /// <summary>
      /// The process instance id found by cursor 0, passed as the first parameter of cursor 1.
      /// </summary>
      private long AV9WFInsPrcId ;
      private long A343WFItemPrvItem ;
      private string A251WFStsCod ;
      private string A245WFTaskCls ;
      private string A326WFTaskType ;
      private DateTime A257WFItemInit ;
      private DateTime A246WFItemEnd ;
      /// <summary>
      /// Null indicators copied from the cursor buffers for the current row.
      /// </summary>
      private bool n343WFItemPrvItem ;
      private bool n246WFItemEnd ;
      private bool n271WFTaskName ;
      private string AV12WFUsrSH ;
      private string A239WFPrcName ;
      private string A271WFTaskName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> AV14workitems ;
      private IDataStoreProvider pr_default ;
      private long[] P00262_A81WFItemId ;
      private long[] P00262_A242WFInsPrcId ;
      private long[] P00263_A343WFItemPrvItem ;
      private bool[] P00263_n343WFItemPrvItem ;
      private long[] P00263_A242WFInsPrcId ;
      private long[] P00263_A81WFItemId ;
      private DateTime[] P00263_A257WFItemInit ;
      private DateTime[] P00263_A246WFItemEnd ;
      private bool[] P00263_n246WFItemEnd ;
      private string[] P00263_A251WFStsCod ;
      private int[] P00263_A243WFPrcId ;
      private int[] P00263_A256WFPrcVerId ;
      private string[] P00263_A239WFPrcName ;
      private short[] P00263_A241WFTaskCod ;
      private string[] P00263_A271WFTaskName ;
      private bool[] P00263_n271WFTaskName ;
      private string[] P00263_A245WFTaskCls ;
      private string[] P00263_A326WFTaskType ;
      /// <summary>
      /// Scratch work item refilled for each row; only its clones are stored in AV14workitems.
      /// </summary>
      private SdtWFSDTWorkitems_WFSDTWorkitem AV13workitem ;
      private GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> aP2_workitems ;
      private short aP3_WFError ;
   }

}
