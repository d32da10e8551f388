/*
 * Changes the state of one workflow work item, then carries the change to the collaboration rows,
 * subprocesses, child items and event targets linked to it. execute and executeUdp copy the item
 * id, the target state code and the recursive flag into fields. They call initialize to bind row
 * buffers to twelve cursor slots, then run executePrivate; executeSubmit does the same on a new
 * instance queued on the thread pool. executePrivate reads the item's task data, rewrites the
 * item's status row, then branches on the task class and event fields it read, often calling this
 * same procedure for other items. The S-prefixed routines share the instance fields: S131 maps the
 * item state to a process-instance state, and S141 logs, fires an error event and sets returnInSub
 * so callers stop and run cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GXflow.Programs
{
  /// <summary>
  /// All per-call data lives in instance fields, so one instance serves one call; every nested
  /// state change below creates a new instance that shares this context.
  /// </summary>
  public class pwfinternalchangeworkitemstate : GeneXus.Procedure.GXProcedure
  {
    /// <summary>
    /// Set to true only by S141; executePrivate and the routines return at the next check once it
    /// is set, and nothing resets it on this instance.
    /// </summary>
    private bool returnInSub;
    /// <summary>
    /// Static, so it is shared by all instances: filled on the first read of the GXflowDataStore
    /// property and kept for the life of the process.
    /// </summary>
    private static string _GXflowDataStore = null;
    /// <summary>
    /// Error code handed back to the caller, 0 when nothing failed; nested calls write their codes
    /// here, and S161 turns any positive value into error handling.
    /// </summary>
    private short AV24WFError;
    private short A241WFTaskCod;
    private short A400WFTaskHasAttEvn;
    /// <summary>
    /// Interrupt flag of the task read by P00D42; copied into AV12WFTaskEvnInt, where the value 1
    /// lets an event task change its target item.
    /// </summary>
    private short A494WFTaskEvnInt;
    private short AV29WFTaskCod;
    private short AV15WFTaskHasAttEvn;
    private short AV12WFTaskEvnInt;
    /// <summary>
    /// Found flag for cursor P00D43: set to 1 when the item row is read, otherwise it stays 0 and
    /// error 102 follows.
    /// </summary>
    private short AV41GXLvl23;
    private short A258WFItemStsAct;
    private short A383WFItemClb;
    /// <summary>
    /// When zero, the item duration is a plain time difference; any other value makes
    /// pwfworktimebetweentimes compute it from this id and the two times.
    /// </summary>
    private short AV33WFTaskCalId;
    /// <summary>
    /// Found flag for cursor P00D49; when it stays 0, the target's deadline written back by cursor
    /// 8 is DateTime.MinValue.
    /// </summary>
    private short AV45GXLvl187;
    /// <summary>
    /// Temporaries that receive out parameters of nested calls before their values are copied into
    /// the real fields.
    /// </summary>
    private short GXt_int2;
    private int A243WFPrcId;
    private int AV28WFPrcId;
    /// <summary>
    /// Id of the work item whose state is changed; every cursor and nested call in executePrivate
    /// is keyed on it or on ids read through it.
    /// </summary>
    private long AV26WFItemId;
    private long A81WFItemId;
    private long A242WFInsPrcId;
    private long A401WFItemEvnTarget;
    private long A347WFItemPrcURN;
    private long A399WFItemParentId;
    private long AV25WFInsPrcId;
    /// <summary>
    /// Item that this event task is attached to; a value above 0 enables the event branch at the
    /// end of executePrivate.
    /// </summary>
    private long AV8WFItemEvnTarget;
    /// <summary>
    /// Process instance linked to the item; above 0 the reusable-subprocess branch runs.
    /// </summary>
    private long AV10WFItemPrcURN;
    private long AV9WFItemParentId;
    private long A493WFItemDur;
    private long GXt_int1;
    private long A389WFWrkClbPItemid;
    private long A388WFWrkClbItemId;
    /// <summary>
    /// Receives the item id output of pwfinternalcloseprocessinstance.
    /// </summary>
    private long AV17auxWFItemId;
    /// <summary>
    /// Requested state code. "S" and "U" only swap the status with the previous one, "O" records
    /// the code without closing the item, and any other code sets end time and duration.
    /// </summary>
    private string AV23state;
    private string scmdbuf;
    private string A245WFTaskCls;
    private string A495WFTaskEvnTimType;
    private string A323WFTaskEvnType;
    private string A362WFTaskPrcNested;
    /// <summary>
    /// Task class read by P00D42; "N", "E", "G" and "D" select the worklist, event and
    /// embedded-subprocess branches after the row is written.
    /// </summary>
    private string AV11WFTaskCls;
    private string AV13WFTaskEvnTimType;
    private string AV14WFTaskEvnType;
    private string AV16WFTaskPrcNested;
    private string A251WFStsCod;
    private string A350WFItemPrvSta;
    private string A390WFWrkClbSts;
    /// <summary>
    /// Previous status saved just before the row update, passed to pwffirewiscevent as the old
    /// state.
    /// </summary>
    private string AV27WFItemPrvSta;
    /// <summary>
    /// Process-instance state set by S131 and passed to pwfinternalcloseprocessinstance.
    /// </summary>
    private string AV36prcInsState;
    private string A375WFTaskComTrn;
    private string A492WFTaskCmpApp;
    private string AV34WFUsrCod;
    /// <summary>
    /// Log line built once by S171 and reused by S151 with an "End " prefix.
    /// </summary>
    private string AV35PgmLog;
    private string AV50Pgmname;
    private DateTime A460WFItemDlnTime;
    private DateTime AV31WFItemDlnTime;
    private DateTime A246WFItemEnd;
    private DateTime A257WFItemInit;
    private DateTime AV22now;
    private DateTime AV32WFItemWrnTime;
    private DateTime A459WFItemWrnTime;
    /// <summary>
    /// When true, linked process instances are closed and the flag is handed to nested calls;
    /// collaboration partners are always changed with false.
    /// </summary>
    private bool AV37recursive;
    /// <summary>
    /// Each n-prefixed flag pairs with the A field of the same suffix and travels with it to the
    /// update cursors; the code sets it to false whenever it assigns the matching field.
    /// </summary>
    private bool n401WFItemEvnTarget;
    private bool n362WFTaskPrcNested;
    private bool n347WFItemPrcURN;
    private bool n460WFItemDlnTime;
    private bool n399WFItemParentId;
    private bool n350WFItemPrvSta;
    private bool n246WFItemEnd;
    private bool n493WFItemDur;
    private bool n383WFItemClb;
    private bool n459WFItemWrnTime;
    private bool n375WFTaskComTrn;
    private bool n492WFTaskCmpApp;
    private IGxDataStore dsGAM ;
    private IGxDataStore dsDefault ;
    /// <summary>
    /// Runs cursors by slot index in the order of the lists given to it in initialize; getStatus
    /// returning 101 ends each read loop.
    /// </summary>
    private IDataStoreProvider pr_default ;
    /// <summary>
    /// One-element buffers that the data store fills with the current row of each cursor; index 0
    /// always holds the row just read.
    /// </summary>
    private long[] P00D42_A81WFItemId ;
    private int[] P00D42_A243WFPrcId ;
    private short[] P00D42_A241WFTaskCod ;
    private long[] P00D42_A242WFInsPrcId ;
    private short[] P00D42_A400WFTaskHasAttEvn ;
    private string[] P00D42_A245WFTaskCls ;
    private long[] P00D42_A401WFItemEvnTarget ;
    private bool[] P00D42_n401WFItemEvnTarget ;
    private string[] P00D42_A495WFTaskEvnTimType ;
    private string[] P00D42_A323WFTaskEvnType ;
    private short[] P00D42_A494WFTaskEvnInt ;
    private string[] P00D42_A362WFTaskPrcNested ;
    private bool[] P00D42_n362WFTaskPrcNested ;
    private long[] P00D42_A347WFItemPrcURN ;
    private bool[] P00D42_n347WFItemPrcURN ;
    private DateTime[] P00D42_A460WFItemDlnTime ;
    private bool[] P00D42_n460WFItemDlnTime ;
    private long[] P00D42_A399WFItemParentId ;
    private bool[] P00D42_n399WFItemParentId ;
    private long[] P00D43_A81WFItemId ;
    private string[] P00D43_A251WFStsCod ;
    private string[] P00D43_A350WFItemPrvSta ;
    private bool[] P00D43_n350WFItemPrvSta ;
    private short[] P00D43_A258WFItemStsAct ;
    private DateTime[] P00D43_A246WFItemEnd ;
    private bool[] P00D43_n246WFItemEnd ;
    private DateTime[] P00D43_A257WFItemInit ;
    private long[] P00D43_A493WFItemDur ;
    private bool[] P00D43_n493WFItemDur ;
    private short[] P00D43_A383WFItemClb ;
    private bool[] P00D43_n383WFItemClb ;
    private long[] P00D44_A389WFWrkClbPItemid ;
    private string[] P00D44_A390WFWrkClbSts ;
    private long[] P00D44_A388WFWrkClbItemId ;
    private long[] P00D46_A388WFWrkClbItemId ;
    private string[] P00D46_A390WFWrkClbSts ;
    private long[] P00D46_A389WFWrkClbPItemid ;
    private short[] P00D48_A258WFItemStsAct ;
    private long[] P00D48_A399WFItemParentId ;
    private bool[] P00D48_n399WFItemParentId ;
    private long[] P00D48_A81WFItemId ;
    private int[] P00D49_A243WFPrcId ;
    private short[] P00D49_A241WFTaskCod ;
    private string[] P00D49_A495WFTaskEvnTimType ;
    private string[] P00D49_A323WFTaskEvnType ;
    private long[] P00D49_A401WFItemEvnTarget ;
    private bool[] P00D49_n401WFItemEvnTarget ;
    private DateTime[] P00D49_A460WFItemDlnTime ;
    private bool[] P00D49_n460WFItemDlnTime ;
    private long[] P00D49_A81WFItemId ;
    private short[] P00D412_A241WFTaskCod ;
    private int[] P00D412_A243WFPrcId ;
    private string[] P00D412_A375WFTaskComTrn ;
    private bool[] P00D412_n375WFTaskComTrn ;
    private short[] P00D413_A241WFTaskCod ;
    private int[] P00D413_A243WFPrcId ;
    private string[] P00D413_A492WFTaskCmpApp ;
    private bool[] P00D413_n492WFTaskCmpApp ;
    /// <summary>
    /// Written by executeUdp and executeSubmit alongside their own outputs.
    /// </summary>
    private short aP3_WFError ;
    /// <summary>
    /// Name of the data store that the constructors open as dsDefault; taken from config key
    /// GXflowDataStore, or "Default" when the key is absent.
    /// </summary>
    private string GXflowDataStore 
    {
       get {
          if (_GXflowDataStore == null )
          {
             // GetValueOf returns false when the key is missing, and only then is the default
             // applied; afterwards the cached value is returned without another config read.
             if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
             {
                _GXflowDataStore = "Default";
             }
          }
          return _GXflowDataStore;
       }
    }

    /// <summary>
    /// Cached schema name, empty when GXflowDBSchema is not configured.
    /// </summary>
    private static string _GXflowDBSchema = null;
    private string GXflowDBSchema 
    {
       get {
          if (_GXflowDBSchema == null )
          {
             if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
             {
                _GXflowDBSchema = "";
             }
          }
          return _GXflowDBSchema;
       }
    }

    /// <summary>
    /// Cached value of config key GXflowDeclareRI, empty when the key is absent.
    /// </summary>
    private static string _GXFlowDeclareRI = null;
    private string GXFlowDeclareRI 
    {
       get {
          if (_GXFlowDeclareRI == null )
          {
             if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
             {
                _GXFlowDeclareRI = "";
             }
          }
          return _GXFlowDeclareRI;
       }
    }

    /// <summary>
    /// Schema name plus a dot, e.g. schema "WF" gives "WF."; an empty schema gives an empty prefix.
    /// </summary>
    private string GXflowDBSchemaPrefix 
    {
       get {
          if (GXflowDBSchema != String.Empty )
          {
             return GXflowDBSchema + "." ;
          }
          else
          {
             return string.Empty;
          }
       }
    }

    /// <summary>
    /// Top-level constructor: builds its own context, loads the data stores and sets IsMain, so
    /// cleanup later closes the connections this instance opened.
    /// </summary>
    public pwfinternalchangeworkitemstate( )
    {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true;
      context.SetDefaultTheme("gxflow_default");
    }

    /// <summary>
    /// Constructor used by the nested calls: reuses the caller's context and leaves IsMain false,
    /// so cleanup keeps the caller's connections open.
    /// </summary>
    public pwfinternalchangeworkitemstate( IGxContext context )
    {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
    }

    public  void release( )
    {
    }

    /// <summary>
    /// Synchronous entry; initialize must run before executePrivate because it creates pr_default
    /// and the row buffers every cursor writes into.
    /// </summary>
    public void execute( long aP0_WFItemId ,
                         string aP1_state ,
                         bool aP2_recursive ,
                         out short aP3_WFError )
    {
      this.AV26WFItemId = aP0_WFItemId;
      this.AV23state = aP1_state;
      this.AV37recursive = aP2_recursive;
      this.AV24WFError = 0 ;
      initialize();
      executePrivate();
      aP3_WFError=this.AV24WFError;
    }

    /// <summary>
    /// Same steps as execute, but the error code is also the return value, so callers can test it
    /// inline.
    /// </summary>
    public short executeUdp( long aP0_WFItemId ,
                             string aP1_state ,
                             bool aP2_recursive )
    {
      this.AV26WFItemId = aP0_WFItemId;
      this.AV23state = aP1_state;
      this.AV37recursive = aP2_recursive;
      this.AV24WFError = 0 ;
      initialize();
      executePrivate();
      aP3_WFError=this.AV24WFError;
      return AV24WFError ;
   }

   /// <summary>
   /// Background entry: a fresh top-level instance gets the arguments and the caller's submit
   /// configuration, is initialized here, and runs executePrivate on a thread-pool thread.
   /// </summary>
   public void executeSubmit( long aP0_WFItemId ,
                              string aP1_state ,
                              bool aP2_recursive ,
                              out short aP3_WFError )
      {
         pwfinternalchangeworkitemstate objpwfinternalchangeworkitemstate;
         objpwfinternalchangeworkitemstate = new pwfinternalchangeworkitemstate();
         objpwfinternalchangeworkitemstate.AV26WFItemId = aP0_WFItemId;
         objpwfinternalchangeworkitemstate.AV23state = aP1_state;
         objpwfinternalchangeworkitemstate.AV37recursive = aP2_recursive;
         objpwfinternalchangeworkitemstate.AV24WFError = 0 ;
         objpwfinternalchangeworkitemstate.context.SetSubmitInitialConfig(context);
         objpwfinternalchangeworkitemstate.initialize();
         // The queued instance itself is the state object that executePrivateCatch casts back and
         // runs.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfinternalchangeworkitemstate);
         aP3_WFError=this.AV24WFError;
      }

      /// <summary>
      /// Writes any exception from the background run to the event log before rethrowing it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfinternalchangeworkitemstate)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      /// <summary>
      /// Order matters: the task fields from P00D42 are copied into AV fields first, because the
      /// later branches and S111/S121 read those copies after other cursors have reused the A
      /// fields.
      /// </summary>
      void executePrivate( )
      {
         /* Execute user subroutine: 'BEGIN' */
         S171 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         /* Using cursor P00D42 */
         pr_default.execute(0, new Object[] {AV26WFItemId});
         // Read as a For First: only the first row is used and the loop breaks after copying it;
         // with no row, the AV copies keep their zero or empty values.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A81WFItemId = P00D42_A81WFItemId[0] ;
            A243WFPrcId = P00D42_A243WFPrcId[0] ;
            A241WFTaskCod = P00D42_A241WFTaskCod[0] ;
            A242WFInsPrcId = P00D42_A242WFInsPrcId[0] ;
            A400WFTaskHasAttEvn = P00D42_A400WFTaskHasAttEvn[0] ;
            A245WFTaskCls = P00D42_A245WFTaskCls[0] ;
            A401WFItemEvnTarget = P00D42_A401WFItemEvnTarget[0] ;
            n401WFItemEvnTarget = P00D42_n401WFItemEvnTarget[0] ;
            A495WFTaskEvnTimType = P00D42_A495WFTaskEvnTimType[0] ;
            A323WFTaskEvnType = P00D42_A323WFTaskEvnType[0] ;
            A494WFTaskEvnInt = P00D42_A494WFTaskEvnInt[0] ;
            A362WFTaskPrcNested = P00D42_A362WFTaskPrcNested[0] ;
            n362WFTaskPrcNested = P00D42_n362WFTaskPrcNested[0] ;
            A347WFItemPrcURN = P00D42_A347WFItemPrcURN[0] ;
            n347WFItemPrcURN = P00D42_n347WFItemPrcURN[0] ;
            A460WFItemDlnTime = P00D42_A460WFItemDlnTime[0] ;
            n460WFItemDlnTime = P00D42_n460WFItemDlnTime[0] ;
            A399WFItemParentId = P00D42_A399WFItemParentId[0] ;
            n399WFItemParentId = P00D42_n399WFItemParentId[0] ;
            A400WFTaskHasAttEvn = P00D42_A400WFTaskHasAttEvn[0] ;
            A245WFTaskCls = P00D42_A245WFTaskCls[0] ;
            A495WFTaskEvnTimType = P00D42_A495WFTaskEvnTimType[0] ;
            A323WFTaskEvnType = P00D42_A323WFTaskEvnType[0] ;
            A494WFTaskEvnInt = P00D42_A494WFTaskEvnInt[0] ;
            A362WFTaskPrcNested = P00D42_A362WFTaskPrcNested[0] ;
            n362WFTaskPrcNested = P00D42_n362WFTaskPrcNested[0] ;
            // The AV copies below keep the task data intact when P00D48, P00D49, P00D412 and
            // P00D413 overwrite the A fields later.
            AV28WFPrcId = A243WFPrcId;
            AV29WFTaskCod = A241WFTaskCod;
            AV25WFInsPrcId = A242WFInsPrcId;
            AV15WFTaskHasAttEvn = A400WFTaskHasAttEvn;
            AV11WFTaskCls = A245WFTaskCls;
            AV8WFItemEvnTarget = A401WFItemEvnTarget;
            AV13WFTaskEvnTimType = A495WFTaskEvnTimType;
            AV14WFTaskEvnType = A323WFTaskEvnType;
            AV12WFTaskEvnInt = A494WFTaskEvnInt;
            AV16WFTaskPrcNested = A362WFTaskPrcNested;
            AV10WFItemPrcURN = A347WFItemPrcURN;
            AV31WFItemDlnTime = A460WFItemDlnTime;
            AV9WFItemParentId = A399WFItemParentId;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         AV41GXLvl23 = 0;
         /* Using cursor P00D43 */
         pr_default.execute(1, new Object[] {AV26WFItemId});
         // Second For First on the same item, this time for the status columns that the branch
         // below rewrites and cursor 5 writes back.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A81WFItemId = P00D43_A81WFItemId[0] ;
            A251WFStsCod = P00D43_A251WFStsCod[0] ;
            A350WFItemPrvSta = P00D43_A350WFItemPrvSta[0] ;
            n350WFItemPrvSta = P00D43_n350WFItemPrvSta[0] ;
            A258WFItemStsAct = P00D43_A258WFItemStsAct[0] ;
            A246WFItemEnd = P00D43_A246WFItemEnd[0] ;
            n246WFItemEnd = P00D43_n246WFItemEnd[0] ;
            A257WFItemInit = P00D43_A257WFItemInit[0] ;
            A493WFItemDur = P00D43_A493WFItemDur[0] ;
            n493WFItemDur = P00D43_n493WFItemDur[0] ;
            A383WFItemClb = P00D43_A383WFItemClb[0] ;
            n383WFItemClb = P00D43_n383WFItemClb[0] ;
            // Marks the item as found; the check after the loop relies on it.
            AV41GXLvl23 = 1;
            // State "S" saves the current status as previous and clears the active flag, leaving
            // end time and duration untouched; e.g. status "P" becomes "S" with previous "P".
            if ( StringUtil.StrCmp(AV23state, "S") == 0 )
            {
               A350WFItemPrvSta = A251WFStsCod;
               n350WFItemPrvSta = false;
               A251WFStsCod = "S";
               A258WFItemStsAct = 0;
            }
            else if ( StringUtil.StrCmp(AV23state, "U") == 0 )
            {
               // State "U" reverses "S": status "S" with previous "P" becomes "P" with previous
               // "S", and the active flag returns to 1.
               A251WFStsCod = A350WFItemPrvSta;
               A350WFItemPrvSta = "S";
               n350WFItemPrvSta = false;
               A258WFItemStsAct = 1;
            }
            else
            {
               // Compensation runs only when the item currently has status "P" and "B" is
               // requested; it must run before the status is overwritten, since the test reads the
               // old value.
               if ( ( StringUtil.StrCmp(A251WFStsCod, "P") == 0 ) && ( StringUtil.StrCmp(AV23state, "B") == 0 ) )
               {
                  /* Execute user subroutine: 'COMPENSATION' */
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     cleanup();
                     if (true) return;
                  }
               }
               // For "C", the task's completion app runs through S121 before the row changes.
               if ( StringUtil.StrCmp(AV23state, "C") == 0 )
               {
                  /* Execute user subroutine: 'COMPLETEAPP' */
                  S121 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     cleanup();
                     if (true) return;
                  }
               }
               // Every code except "O" closes the item: the current status becomes previous, the
               // active flag is cleared, and end time and duration are set.
               if ( StringUtil.StrCmp(AV23state, "O") != 0 )
               {
                  A350WFItemPrvSta = A251WFStsCod;
                  n350WFItemPrvSta = false;
                  A251WFStsCod = AV23state;
                  A258WFItemStsAct = 0;
                  // One timestamp serves both as end time and as the end of the duration interval.
                  AV22now = DateTimeUtil.Now( context);
                  A246WFItemEnd = AV22now;
                  n246WFItemEnd = false;
                  // With zero, duration is TDiff between end and start; e.g. start 10:00 and end
                  // 10:05 store the five-minute difference.
                  if ( 0 == AV33WFTaskCalId )
                  {
                     A493WFItemDur = DateTimeUtil.TDiff( A246WFItemEnd, A257WFItemInit);
                     n493WFItemDur = false;
                  }
                  else
                  {
                     // GXt_int1 starts with the stored duration and is replaced by the out value
                     // of pwfworktimebetweentimes.
                     GXt_int1 = A493WFItemDur;
                     new pwfworktimebetweentimes(context ).execute(  AV33WFTaskCalId,  A257WFItemInit,  A246WFItemEnd, out  GXt_int1) ;
                     A493WFItemDur = GXt_int1;
                     n493WFItemDur = false;
                  }
                  // Collaboration item (WFItemClb 1): its collaboration rows are updated, and for
                  // codes other than "C" and "Q" the partner items are changed as well.
                  if ( A383WFItemClb == 1 )
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( context.GetMessage( "Collaboration: True", ""), "GXFLOW.WORKLIST_MANAGER");
                     /* Using cursor P00D44 */
                     pr_default.execute(2, new Object[] {A81WFItemId});
                     // Each collaboration row of this item gets "F" when "C" or "Q" is requested
                     // and "C" otherwise; cursor slot 3 writes it by item id and partner item id.
                     while ( (pr_default.getStatus(2) != 101) )
                     {
                        A389WFWrkClbPItemid = P00D44_A389WFWrkClbPItemid[0];
                        A390WFWrkClbSts = P00D44_A390WFWrkClbSts[0];
                        A388WFWrkClbItemId = P00D44_A388WFWrkClbItemId[0];
                        if ( ( StringUtil.StrCmp(AV23state, "C") == 0 ) || ( StringUtil.StrCmp(AV23state, "Q") == 0 ) )
                        {
                           A390WFWrkClbSts = "F";
                        }
                        else
                        {
                           A390WFWrkClbSts = "C";
                        }
                        /* Using cursor P00D45 */
                        pr_default.execute(3, new Object[] {A390WFWrkClbSts, A388WFWrkClbItemId, A389WFWrkClbPItemid});
                        pr_default.close(3);
                        // Marks WFWrkClb as changed in the smart cache after each write.
                        dsDefault.SmartCacheProvider.SetUpdated("WFWrkClb") ;
                        pr_default.readNext(2);
                     }
                     pr_default.close(2);
                     // Only a collaboration that ends with a code other than "C" or "Q" moves the
                     // partner items (WFWrkClbPItemid) to the same state.
                     if ( ( StringUtil.StrCmp(AV23state, "C") != 0 ) && ( StringUtil.StrCmp(AV23state, "Q") != 0 ) )
                     {
                        /* Using cursor P00D46 */
                        pr_default.execute(4, new Object[] {A81WFItemId});
                        while ( (pr_default.getStatus(4) != 101) )
                        {
                           A388WFWrkClbItemId = P00D46_A388WFWrkClbItemId[0];
                           A390WFWrkClbSts = P00D46_A390WFWrkClbSts[0];
                           A389WFWrkClbPItemid = P00D46_A389WFWrkClbPItemid[0];
                           GXt_int2 = AV24WFError;
                           // Each partner is changed with recursive false, so its linked process
                           // instance is not closed from here; a positive error from it stops this
                           // run through S161.
                           new pwfinternalchangeworkitemstate(context ).execute(  A389WFWrkClbPItemid,  AV23state,  false, out  GXt_int2) ;
                           AV24WFError = GXt_int2;
                           S161 ();
                           if ( returnInSub )
                           {
                              pr_default.close(4);
                              cleanup();
                              if (true) return;
                           }
                           pr_default.readNext(4);
                        }
                        pr_default.close(4);
                     }
                  }
               }
               else
               {
                  // State "O" only swaps status and previous status; the active flag, end time and
                  // duration keep their values.
                  A350WFItemPrvSta = A251WFStsCod;
                  n350WFItemPrvSta = false;
                  A251WFStsCod = AV23state;
               }
            }
            // Kept for the state-change event fired after the update.
            AV27WFItemPrvSta = A350WFItemPrvSta;
            /* Using cursor P00D47 */
            pr_default.execute(5, new Object[] {A251WFStsCod, n350WFItemPrvSta, A350WFItemPrvSta, A258WFItemStsAct, n246WFItemEnd, A246WFItemEnd, n493WFItemDur, A493WFItemDur, A81WFItemId});
            pr_default.close(5);
            // Marks WFWrkItems as changed in the smart cache after the update.
            dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         // No item row: error 102 goes to S141, which sets returnInSub, so none of the follow-up
         // branches run.
         if ( AV41GXLvl23 == 0 )
         {
            AV24WFError = 102;
            /* Execute user subroutine: 'ERROR_HANDLING' */
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // Items of task class "N" have their worklist entry refreshed after the change.
         if ( StringUtil.StrCmp(AV11WFTaskCls, "N") == 0 )
         {
            new pwfupdwrklstitem(context ).execute(  AV26WFItemId) ;
         }
         // Classes "E", "G" and "D" fire no state-change event here; every other class notifies
         // pwffirewiscevent with the old and new status.
         if ( ( StringUtil.StrCmp(AV11WFTaskCls, "E") != 0 ) && ( StringUtil.StrCmp(AV11WFTaskCls, "G") != 0 ) && ( StringUtil.StrCmp(AV11WFTaskCls, "D") != 0 ) )
         {
            new pwffirewiscevent(context ).execute(  AV26WFItemId,  AV27WFItemPrvSta,  AV23state) ;
         }
         /* Execute user subroutine: 'REUSABLE SUBPROCESS' */
         if ( AV10WFItemPrcURN > 0 )
         {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Reusable Subprocess Activity", "GXFLOW.STATE_MACHINE");
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Process Instance: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10WFItemPrcURN), 10, 0)), "GXFLOW.STATE_MACHINE");
            // The linked instance is closed only when recursion was asked for and
            // pwfcheckprocessinstanceopen reports it open; S131 first maps the state, e.g. "E",
            // "I" and "T" all close it as "T".
            if ( AV37recursive && new pwfcheckprocessinstanceopen(context ).executeUdp(  AV10WFItemPrcURN) )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Apply the state change recursively", "GXFLOW.STATE_MACHINE");
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               GXt_int2 = AV24WFError;
               // The recursive flag is passed on, so the closed instance's own items follow; a
               // positive error code then stops this run through S161.
               new pwfinternalcloseprocessinstance(context ).execute(  AV10WFItemPrcURN,  AV36prcInsState,  AV37recursive, out  AV17auxWFItemId, out  GXt_int2) ;
               AV24WFError = GXt_int2;
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Recursion: false", "GXFLOW.STATE_MACHINE");
            }
         }
         /* Execute user subroutine: 'EMBEDDED SUBPROCESS' */
         if ( StringUtil.StrCmp(AV11WFTaskCls, "D") == 0 )
         {
            // Embedded subprocess: each row that cursor slot 6 returns for this item id (rows
            // carry WFItemParentId) is changed to the same state.
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Embedded Subprocess Activity", "GXFLOW.STATE_MACHINE");
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Change Embedded Subprocess Workitems States", "GXFLOW.STATE_MACHINE");
            /* Using cursor P00D48 */
            pr_default.execute(6, new Object[] {AV26WFItemId});
            while ( (pr_default.getStatus(6) != 101) )
            {
               A258WFItemStsAct = P00D48_A258WFItemStsAct[0];
               A399WFItemParentId = P00D48_A399WFItemParentId[0];
               n399WFItemParentId = P00D48_n399WFItemParentId[0];
               A81WFItemId = P00D48_A81WFItemId[0];
               // S131 runs for each row, so a state without a process-instance mapping raises
               // error 106 before that row is changed.
               S131 ();
               if ( returnInSub )
               {
                  pr_default.close(6);
                  cleanup();
                  if (true) return;
               }
               GXt_int2 = AV24WFError;
               // The nested call keeps the caller's recursive flag, so embedded items inside
               // embedded items are followed to any depth.
               new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  AV23state,  AV37recursive, out  GXt_int2) ;
               AV24WFError = GXt_int2;
               S161 ();
               if ( returnInSub )
               {
                  pr_default.close(6);
                  cleanup();
                  if (true) return;
               }
               pr_default.readNext(6);
            }
            pr_default.close(6);
         }
         /* Execute user subroutine: 'ATTACHED EVENTS' */
         if ( AV15WFTaskHasAttEvn == 1 )
         {
            // Attached events of this item are ended; their error code overwrites AV24WFError
            // directly, without going through S161.
            new pwfterminateattachedevents(context ).execute(  AV26WFItemId, out  AV24WFError) ;
         }
         // Event task: when it is attached to another item, the event type and timer type decide
         // what happens to that target.
         if ( StringUtil.StrCmp(AV11WFTaskCls, "E") == 0 )
         {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Event Task", "GXFLOW.STATE_MACHINE");
            if ( AV8WFItemEvnTarget > 0 )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Is attached: True", "GXFLOW.STATE_MACHINE");
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Event Type: " + AV14WFTaskEvnType, "GXFLOW.STATE_MACHINE");
               if ( StringUtil.StrCmp(AV14WFTaskEvnType, "TI") == 0 )
               {
                  if ( StringUtil.StrCmp(AV13WFTaskEvnTimType, "W") == 0 )
                  {
                     // Timer "W": the event item's own deadline becomes the target's warning time,
                     // and P00D49 reads the target's current deadline so cursor slot 8 can write
                     // it back next to the new warning time.
                     AV32WFItemWrnTime = AV31WFItemDlnTime;
                     AV45GXLvl187 = 0;
                     /* Using cursor P00D49 */
                     pr_default.execute(7, new Object[] {AV8WFItemEvnTarget});
                     // Not a For First: every row is read, and the last deadline read is the one
                     // kept.
                     while ( (pr_default.getStatus(7) != 101) )
                     {
                        A243WFPrcId = P00D49_A243WFPrcId[0];
                        A241WFTaskCod = P00D49_A241WFTaskCod[0];
                        A495WFTaskEvnTimType = P00D49_A495WFTaskEvnTimType[0];
                        A323WFTaskEvnType = P00D49_A323WFTaskEvnType[0];
                        A401WFItemEvnTarget = P00D49_A401WFItemEvnTarget[0];
                        n401WFItemEvnTarget = P00D49_n401WFItemEvnTarget[0];
                        A460WFItemDlnTime = P00D49_A460WFItemDlnTime[0];
                        n460WFItemDlnTime = P00D49_n460WFItemDlnTime[0];
                        A81WFItemId = P00D49_A81WFItemId[0];
                        A495WFTaskEvnTimType = P00D49_A495WFTaskEvnTimType[0];
                        A323WFTaskEvnType = P00D49_A323WFTaskEvnType[0];
                        AV45GXLvl187 = 1;
                        AV31WFItemDlnTime = A460WFItemDlnTime;
                        pr_default.readNext(7);
                     }
                     pr_default.close(7);
                     if ( AV45GXLvl187 == 0 )
                     {
                        // Target row not found: the deadline written back is DateTime.MinValue.
                        AV31WFItemDlnTime = (DateTime)(DateTime.MinValue);
                     }
                     /* Using cursor P00D410 */
                     pr_default.execute(8, new Object[] {n460WFItemDlnTime, AV31WFItemDlnTime, n459WFItemWrnTime, AV32WFItemWrnTime, AV8WFItemEvnTarget});
                     pr_default.close(8);
                     dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems") ;
                     // After the warning time is stored, the warning event is fired for the
                     // target.
                     new pwffirewiwrnevent(context ).execute(  AV8WFItemEvnTarget) ;
                  }
                  else if ( StringUtil.StrCmp(AV13WFTaskEvnTimType, "D") == 0 )
                  {
                     /* Using cursor P00D411 */
                     pr_default.execute(9, new Object[] {n460WFItemDlnTime, AV31WFItemDlnTime, AV8WFItemEvnTarget});
                     pr_default.close(9);
                     dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems") ;
                     // Timer "D": cursor slot 9 has just copied the event item's deadline onto the
                     // target; when WFTaskEvnInt is 1 the target is changed to "E" before the
                     // deadline event fires.
                     if ( AV12WFTaskEvnInt == 1 )
                     {
                        GXt_int2 = AV24WFError;
                        new pwfinternalchangeworkitemstate(context ).execute(  AV8WFItemEvnTarget,  "E",  AV37recursive, out  GXt_int2) ;
                        AV24WFError = GXt_int2;
                     }
                     new pwffirewidlnevent(context ).execute(  AV8WFItemEvnTarget) ;
                  }
                  else
                  {
                     // Any other timer type changes nothing but interrupts the target with "I",
                     // and only when WFTaskEvnInt is 1.
                     if ( AV12WFTaskEvnInt == 1 )
                     {
                        new GeneXus.Core.genexus.common.SdtLog(context).debug( "Interrupt target workitem: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV8WFItemEvnTarget), 10, 0)), "GXFLOW.STATE_MACHINE");
                        GXt_int2 = AV24WFError;
                        new pwfinternalchangeworkitemstate(context ).execute(  AV8WFItemEvnTarget,  "I",  AV37recursive, out  GXt_int2) ;
                        AV24WFError = GXt_int2;
                     }
                  }
               }
               else if ( StringUtil.StrCmp(AV14WFTaskEvnType, "ER") == 0 )
               {
                  // Other event types map straight to target states: "ER" gives "T", "CA" gives
                  // "X", "CO" gives "O", and any remaining type interrupts with "I" when
                  // WFTaskEvnInt is 1.
                  GXt_int2 = AV24WFError;
                  new pwfinternalchangeworkitemstate(context ).execute(  AV8WFItemEvnTarget,  "T",  AV37recursive, out  GXt_int2) ;
                  AV24WFError = GXt_int2;
               }
               else if ( StringUtil.StrCmp(AV14WFTaskEvnType, "CA") == 0 )
               {
                  GXt_int2 = AV24WFError;
                  new pwfinternalchangeworkitemstate(context ).execute(  AV8WFItemEvnTarget,  "X",  AV37recursive, out  GXt_int2) ;
                  AV24WFError = GXt_int2;
               }
               else if ( StringUtil.StrCmp(AV14WFTaskEvnType, "CO") == 0 )
               {
                  GXt_int2 = AV24WFError;
                  new pwfinternalchangeworkitemstate(context ).execute(  AV8WFItemEvnTarget,  "O",  AV37recursive, out  GXt_int2) ;
                  AV24WFError = GXt_int2;
               }
               else
               {
                  if ( AV12WFTaskEvnInt == 1 )
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Interrupt target workitem: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV8WFItemEvnTarget), 10, 0)), "GXFLOW.STATE_MACHINE");
                     GXt_int2 = AV24WFError;
                     new pwfinternalchangeworkitemstate(context ).execute(  AV8WFItemEvnTarget,  "I",  AV37recursive, out  GXt_int2) ;
                     AV24WFError = GXt_int2;
                  }
               }
            }
         }
         /* Execute user subroutine: 'END' */
         S151 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Reached at the end of every successful run; connections are closed only for a top-level
         // instance.
         cleanup();
      }

      /// <summary>
      /// Reads the task row for the saved process id and task code as a For First; a non-blank
      /// compensation transaction name is run through pwfcallbch with the process, instance and
      /// item ids passed by ref.
      /// </summary>
      protected void S111( )
      {
         /* 'COMPENSATION' Routine */
         /* Using cursor P00D412 */
         pr_default.execute(10, new Object[] {AV28WFPrcId, AV29WFTaskCod});
         while ( (pr_default.getStatus(10) != 101) )
         {
            A241WFTaskCod = P00D412_A241WFTaskCod[0];
            A243WFPrcId = P00D412_A243WFPrcId[0];
            A375WFTaskComTrn = P00D412_A375WFTaskComTrn[0];
            n375WFTaskComTrn = P00D412_n375WFTaskComTrn[0];
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A375WFTaskComTrn)) )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Call Compensation Transaction", "GXFLOW.STATE_MACHINE");
               new pwfcallbch(context ).execute( ref  A375WFTaskComTrn, ref  AV28WFPrcId, ref  AV25WFInsPrcId, ref  AV26WFItemId) ;
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(10);
      }

      /// <summary>
      /// Same lookup as S111, but runs the task's completion app when its name is not blank after
      /// RTrim.
      /// </summary>
      protected void S121( )
      {
         /* 'COMPLETEAPP' Routine */
         /* Using cursor P00D413 */
         pr_default.execute(11, new Object[] {AV28WFPrcId, AV29WFTaskCod});
         while ( (pr_default.getStatus(11) != 101) )
         {
            A241WFTaskCod = P00D413_A241WFTaskCod[0];
            A243WFPrcId = P00D413_A243WFPrcId[0];
            A492WFTaskCmpApp = P00D413_A492WFTaskCmpApp[0];
            n492WFTaskCmpApp = P00D413_n492WFTaskCmpApp[0];
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A492WFTaskCmpApp)) )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Call Complete App", "GXFLOW.STATE_MACHINE");
               new pwfcallbch(context ).execute( ref  A492WFTaskCmpApp, ref  AV28WFPrcId, ref  AV25WFInsPrcId, ref  AV26WFItemId) ;
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(11);
      }

      /// <summary>
      /// Maps the requested item state to the process-instance state: "B", "X" and "C" keep their
      /// code, and "E", "I" and "T" all become "T". Any other code, such as "S" or "O", sets error
      /// 106 and runs S141.
      /// </summary>
      protected void S131( )
      {
         if ( StringUtil.StrCmp(AV23state, "B") == 0 )
         {
            AV36prcInsState = "B";
         }
         else if ( StringUtil.StrCmp(AV23state, "X") == 0 )
         {
            AV36prcInsState = "X";
         }
         else if ( StringUtil.StrCmp(AV23state, "C") == 0 )
         {
            AV36prcInsState = "C";
         }
         else if ( StringUtil.StrCmp(AV23state, "E") == 0 )
         {
            AV36prcInsState = "T";
         }
         else if ( StringUtil.StrCmp(AV23state, "I") == 0 )
         {
            AV36prcInsState = "T";
         }
         else if ( StringUtil.StrCmp(AV23state, "T") == 0 )
         {
            AV36prcInsState = "T";
         }
         else
         {
            AV24WFError = 106;
            /* Execute user subroutine: 'ERROR_HANDLING' */
            S141 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Logs the code, fires the error event under "Workflow State Machine" with AV34WFUsrCod,
      /// writes the end log line through S151, then sets returnInSub, which makes each caller
      /// return and run cleanup.
      /// </summary>
      protected void S141( )
      {
         /* 'ERROR_HANDLING' Routine */
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "error: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV24WFError), 10, 0)), "GXFLOW.STATE_MACHINE");
         new pwffireerrorevent(context ).execute(  "Workflow State Machine",  1,  AV24WFError,  AV34WFUsrCod) ;
         /* Execute user subroutine: 'END' */
         S151 ();
         if (returnInSub) return;
         returnInSub = true;
         if (true) return;
      }

      /// <summary>
      /// Turns a positive code left by a nested call into error handling; a zero or negative code
      /// lets the run continue.
      /// </summary>
      protected void S161( )
      {
         if ( AV24WFError > 0 )
         {
            /* Execute user subroutine: 'ERROR_HANDLING' */
            S141 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Builds the log line reused at the end; e.g. item 42 and state "C" give
      /// "PWFInternalChangeWorkitemState(WFItemId: 42, state: C, recursive: " followed by the flag
      /// text and ")".
      /// </summary>
      protected void S171( )
      {
         /* 'BEGIN' Routine */
         AV35PgmLog = AV50Pgmname+"(WFItemId: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV26WFItemId), 10, 0))+", state: "+AV23state+", recursive: "+StringUtil.BoolToStr( AV37recursive)+")";
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV35PgmLog, "GXFLOW.STATE_MACHINE");
      }

      protected void S151( )
      {
         /* 'END' Routine */
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "End " + AV35PgmLog, "GXFLOW.STATE_MACHINE");
      }

      /// <summary>
      /// IsMain is true only for the parameterless constructor, so a nested call never closes the
      /// context its caller still uses; exitApplication runs in both cases.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets fields and allocates the row buffers, then builds pr_default; it must run before
      /// executePrivate, and it also sets the program name that S171 puts in the log line.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00D42_A81WFItemId = new long[1] ;
         P00D42_A243WFPrcId = new int[1] ;
         P00D42_A241WFTaskCod = new short[1] ;
         P00D42_A242WFInsPrcId = new long[1] ;
         P00D42_A400WFTaskHasAttEvn = new short[1] ;
         P00D42_A245WFTaskCls = new string[] {""} ;
         P00D42_A401WFItemEvnTarget = new long[1] ;
         P00D42_n401WFItemEvnTarget = new bool[] {false} ;
         P00D42_A495WFTaskEvnTimType = new string[] {""} ;
         P00D42_A323WFTaskEvnType = new string[] {""} ;
         P00D42_A494WFTaskEvnInt = new short[1] ;
         P00D42_A362WFTaskPrcNested = new string[] {""} ;
         P00D42_n362WFTaskPrcNested = new bool[] {false} ;
         P00D42_A347WFItemPrcURN = new long[1] ;
         P00D42_n347WFItemPrcURN = new bool[] {false} ;
         P00D42_A460WFItemDlnTime = new DateTime[] {DateTime.MinValue} ;
         P00D42_n460WFItemDlnTime = new bool[] {false} ;
         P00D42_A399WFItemParentId = new long[1] ;
         P00D42_n399WFItemParentId = new bool[] {false} ;
         A245WFTaskCls = "";
         A495WFTaskEvnTimType = "";
         A323WFTaskEvnType = "";
         A362WFTaskPrcNested = "";
         A460WFItemDlnTime = (DateTime)(DateTime.MinValue);
         AV11WFTaskCls = "";
         AV13WFTaskEvnTimType = "";
         AV14WFTaskEvnType = "";
         AV16WFTaskPrcNested = "";
         AV31WFItemDlnTime = (DateTime)(DateTime.MinValue);
         P00D43_A81WFItemId = new long[1] ;
         P00D43_A251WFStsCod = new string[] {""} ;
         P00D43_A350WFItemPrvSta = new string[] {""} ;
         P00D43_n350WFItemPrvSta = new bool[] {false} ;
         P00D43_A258WFItemStsAct = new short[1] ;
         P00D43_A246WFItemEnd = new DateTime[] {DateTime.MinValue} ;
         P00D43_n246WFItemEnd = new bool[] {false} ;
         P00D43_A257WFItemInit = new DateTime[] {DateTime.MinValue} ;
         P00D43_A493WFItemDur = new long[1] ;
         P00D43_n493WFItemDur = new bool[] {false} ;
         P00D43_A383WFItemClb = new short[1] ;
         P00D43_n383WFItemClb = new bool[] {false} ;
         A251WFStsCod = "";
         A350WFItemPrvSta = "";
         A246WFItemEnd = (DateTime)(DateTime.MinValue);
         A257WFItemInit = (DateTime)(DateTime.MinValue);
         AV22now = (DateTime)(DateTime.MinValue);
         P00D44_A389WFWrkClbPItemid = new long[1] ;
         P00D44_A390WFWrkClbSts = new string[] {""} ;
         P00D44_A388WFWrkClbItemId = new long[1] ;
         A390WFWrkClbSts = "";
         P00D46_A388WFWrkClbItemId = new long[1] ;
         P00D46_A390WFWrkClbSts = new string[] {""} ;
         P00D46_A389WFWrkClbPItemid = new long[1] ;
         AV27WFItemPrvSta = "";
         AV36prcInsState = "";
         P00D48_A258WFItemStsAct = new short[1] ;
         P00D48_A399WFItemParentId = new long[1] ;
         P00D48_n399WFItemParentId = new bool[] {false} ;
         P00D48_A81WFItemId = new long[1] ;
         AV32WFItemWrnTime = (DateTime)(DateTime.MinValue);
         P00D49_A243WFPrcId = new int[1] ;
         P00D49_A241WFTaskCod = new short[1] ;
         P00D49_A495WFTaskEvnTimType = new string[] {""} ;
         P00D49_A323WFTaskEvnType = new string[] {""} ;
         P00D49_A401WFItemEvnTarget = new long[1] ;
         P00D49_n401WFItemEvnTarget = new bool[] {false} ;
         P00D49_A460WFItemDlnTime = new DateTime[] {DateTime.MinValue} ;
         P00D49_n460WFItemDlnTime = new bool[] {false} ;
         P00D49_A81WFItemId = new long[1] ;
         A459WFItemWrnTime = (DateTime)(DateTime.MinValue);
         P00D412_A241WFTaskCod = new short[1] ;
         P00D412_A243WFPrcId = new int[1] ;
         P00D412_A375WFTaskComTrn = new string[] {""} ;
         P00D412_n375WFTaskComTrn = new bool[] {false} ;
         A375WFTaskComTrn = "";
         P00D413_A241WFTaskCod = new short[1] ;
         P00D413_A243WFPrcId = new int[1] ;
         P00D413_A492WFTaskCmpApp = new string[] {""} ;
         P00D413_n492WFTaskCmpApp = new bool[] {false} ;
         A492WFTaskCmpApp = "";
         AV34WFUsrCod = "";
         AV35PgmLog = "";
         AV50Pgmname = "";
         // The order of these lists fixes the slot index each pr_default.execute call uses: P00D42
         // is slot 0 and P00D413 slot 11. Slots 3, 5, 8 and 9 are the writes, each followed by
         // SetUpdated, so they bind no buffers.
         pr_default = new DataStoreProvider(context, new pwfinternalchangeworkitemstate__default(),
            new Object[][] {
                new Object[] {
               P00D42_A81WFItemId, P00D42_A243WFPrcId, P00D42_A241WFTaskCod, P00D42_A242WFInsPrcId, P00D42_A400WFTaskHasAttEvn, P00D42_A245WFTaskCls, P00D42_A401WFItemEvnTarget, P00D42_n401WFItemEvnTarget, P00D42_A495WFTaskEvnTimType, P00D42_A323WFTaskEvnType,
               P00D42_A494WFTaskEvnInt, P00D42_A362WFTaskPrcNested, P00D42_n362WFTaskPrcNested, P00D42_A347WFItemPrcURN, P00D42_n347WFItemPrcURN, P00D42_A460WFItemDlnTime, P00D42_n460WFItemDlnTime, P00D42_A399WFItemParentId, P00D42_n399WFItemParentId
               }
               , new Object[] {
               P00D43_A81WFItemId, P00D43_A251WFStsCod, P00D43_A350WFItemPrvSta, P00D43_n350WFItemPrvSta, P00D43_A258WFItemStsAct, P00D43_A246WFItemEnd, P00D43_n246WFItemEnd, P00D43_A257WFItemInit, P00D43_A493WFItemDur, P00D43_n493WFItemDur,
               P00D43_A383WFItemClb, P00D43_n383WFItemClb
               }
               , new Object[] {
               P00D44_A389WFWrkClbPItemid, P00D44_A390WFWrkClbSts, P00D44_A388WFWrkClbItemId
               }
               , new Object[] {
               }
               , new Object[] {
               P00D46_A388WFWrkClbItemId, P00D46_A390WFWrkClbSts, P00D46_A389WFWrkClbPItemid
               }
               , new Object[] {
               }
               , new Object[] {
               P00D48_A258WFItemStsAct, P00D48_A399WFItemParentId, P00D48_n399WFItemParentId, P00D48_A81WFItemId
               }
               , new Object[] {
               P00D49_A243WFPrcId, P00D49_A241WFTaskCod, P00D49_A495WFTaskEvnTimType, P00D49_A323WFTaskEvnType, P00D49_A401WFItemEvnTarget, P00D49_n401WFItemEvnTarget, P00D49_A460WFItemDlnTime, P00D49_n460WFItemDlnTime, P00D49_A81WFItemId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00D412_A241WFTaskCod, P00D412_A243WFPrcId, P00D412_A375WFTaskComTrn, P00D412_n375WFTaskComTrn
               }
               , new Object[] {
               P00D413_A241WFTaskCod, P00D413_A243WFPrcId, P00D413_A492WFTaskCmpApp, P00D413_n492WFTaskCmpApp
               }
            }
         );
         AV50Pgmname = "PWFInternalChangeWorkitemState";
         /* GeneXus formulas. */
         AV50Pgmname = "PWFInternalChangeWorkitemState";
         // Clears the context error code before the run starts.
         context.Gx_err = 0;
      }

   }

}
