/*
 * Checks whether a workflow item still has document actions pending for a document and action
 * level, and returns 1 in the pending output when it does, 0 otherwise. Each public entry point
 * copies its parameters into fields, calls initialize to bind one-row buffers to the five cursors
 * in the helper class, and runs executePrivate. executePrivate walks the cursors in nested order:
 * the item's process and task, then the matching document actions, then the action events tied to
 * the item, then the instance document each event names. An action counts as satisfied when any of
 * its events leads to an instance document whose CACtypId equals the action's WFDocId, and the
 * first unsatisfied action stops the search with pending 1.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   /// <summary>
   /// Holds every parameter, variable and row value in instance fields, so one instance serves one
   /// call at a time; executeSubmit therefore runs on a separate, new instance.
   /// </summary>
   public class pwfinternalpendingdocumentactions : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context, loads the data stores and sets IsMain,
      /// so cleanup closes the connections this instance opened.
      /// </summary>
      public pwfinternalpendingdocumentactions( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default")  ;
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps cleanup from closing connections the
      /// caller still uses.
      /// </summary>
      public pwfinternalpendingdocumentactions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Filled from configuration on first read and then shared by all instances in the process;
      /// null means the key has not been read yet.
      /// </summary>
      static string _GXflowDataStore=null;
      static string _GXflowDBSchema=null;
      static string _GXFlowDeclareRI=null;

      /// <summary>
      /// Reads the GXflowDataStore key once and falls back to "Default" when the key is absent;
      /// both constructors use this value to pick the main data store.
      /// </summary>
      string GXflowDataStore
      {
        get{
          if (_GXflowDataStore == null)
           	if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
              _GXflowDataStore = "Default";
          return _GXflowDataStore;
        }
      }

        /// <summary>
        /// Empty when the GXflowDBSchema key is unset, which also makes the prefix below empty.
        /// </summary>
        string GXflowDBSchema
        {
            get
            {
                if(_GXflowDBSchema == null){
                    if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                        _GXflowDBSchema="";
                }
                return _GXflowDBSchema;
                
            }
        }

       /// <summary>
       /// Read once from the GXflowDeclareRI key and cached, with an empty string when the key is
       /// absent.
       /// </summary>
       string GXFlowDeclareRI
        {
            get
            {
                if(_GXFlowDeclareRI == null){
                    if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                        _GXFlowDeclareRI="";
                }
                return _GXFlowDeclareRI;
                
            }
        }

        /// <summary>
        /// Gives the schema plus a dot for qualifying table names, for example "wf" becomes "wf.";
        /// gives an empty string when no schema is configured.
        /// </summary>
        string GXflowDBSchemaPrefix
        {
            get
            {
                if((GXflowDBSchema!=String.Empty) ){
                    return GXflowDBSchema+".";
                }
                return string.Empty;
                
            }
        }

      /// <summary>
      /// Has nothing to release; cursors and connections are closed in cleanup at the end of
      /// executePrivate.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: the result is read back from AV12pending only after
      /// executePrivate has run all cursors and cleanup.
      /// </summary>
      public void execute( long aP0_WFItemId ,
                           long aP1_WFDocId ,
                           short aP2_action ,
                           out short aP3_pending )
      {
         this.AV22WFItemId = aP0_WFItemId;
         this.AV15WFDocId = aP1_WFDocId;
         this.AV27action = aP2_action;
         this.AV12pending = 0 ;
         initialize();
         executePrivate();
         aP3_pending=this.AV12pending;
      }

      /// <summary>
      /// Same flow as execute, but returns the pending flag as the method's value.
      /// </summary>
      public short executeUdp( long aP0_WFItemId ,
                               long aP1_WFDocId ,
                               short aP2_action )
      {
         this.AV22WFItemId = aP0_WFItemId;
         this.AV15WFDocId = aP1_WFDocId;
         this.AV27action = aP2_action;
         this.AV12pending = 0 ;
         initialize();
         executePrivate();
         aP3_pending=this.AV12pending;
         return AV12pending ;
      }

      /// <summary>
      /// Queues the check on a thread-pool thread using a new standalone instance whose context is
      /// set up from this one by SetSubmitInitialConfig. The call does not wait for the queued work
      /// before it assigns aP3_pending from this instance.
      /// </summary>
      public void executeSubmit( long aP0_WFItemId ,
                                 long aP1_WFDocId ,
                                 short aP2_action ,
                                 out short aP3_pending )
      {
         pwfinternalpendingdocumentactions objpwfinternalpendingdocumentactions;
         objpwfinternalpendingdocumentactions = new pwfinternalpendingdocumentactions();
         objpwfinternalpendingdocumentactions.AV22WFItemId = aP0_WFItemId;
         objpwfinternalpendingdocumentactions.AV15WFDocId = aP1_WFDocId;
         objpwfinternalpendingdocumentactions.AV27action = aP2_action;
         objpwfinternalpendingdocumentactions.AV12pending = 0 ;
         objpwfinternalpendingdocumentactions.context.SetSubmitInitialConfig(context);
         objpwfinternalpendingdocumentactions.initialize();
         // The new instance is passed as the work item's state and cast back inside
         // executePrivateCatch.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfinternalpendingdocumentactions);
         aP3_pending=this.AV12pending;
      }

      /// <summary>
      /// Worker-thread body: any exception is written to the event log before it is rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
             ((pwfinternalpendingdocumentactions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      /// <summary>
      /// Cursor numbers passed to execute, getStatus, readNext and close match their positions in
      /// getCursors. Each loop reads until getStatus reports 101, and the loops marked For First
      /// take a single row and break.
      /// </summary>
      void executePrivate( )
      {
         // Reset so that an item with no matching document actions reports 0.
         AV12pending = 0 ;
         /* Using cursor P00212 */
         pr_default.execute(0, new Object[] {AV22WFItemId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A81WFItemId = P00212_A81WFItemId[0] ;
            A243WFPrcId = P00212_A243WFPrcId[0] ;
            A241WFTaskCod = P00212_A241WFTaskCod[0] ;
            A242WFInsPrcId = P00212_A242WFInsPrcId[0] ;
            // Keeps only the first row of cursor 0, which is ordered by WFPrcId. If the item has
            // no row, these three variables keep their previous values, which are zero on a fresh
            // instance.
            AV23WFPrcId = A243WFPrcId;
            AV24WFTaskCod = A241WFTaskCod;
            AV21WFInsPrcId = A242WFInsPrcId;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Cursor 0 is closed before cursor 1 is opened on the same provider.
         pr_default.close(0);
         // Passes the provider the eleven values that cursor 1's condition refers to, each with a
         // type code, before the cursor is opened with process, task, action and document. In its
         // SQL, action 1 admits every action id and any other action admits only ids up to it,
         // while a document id equal to the minimum long value drops the document filter.
         pr_default.dynParam(1, new Object[]{ new Object[]{AV27action, AV15WFDocId, A423WFDocAcnId, A422WFDocId, A428WFDocTTaskCod, AV24WFTaskCod, A430WFAcnReq, A429WFDocTRolCod, AV23WFPrcId, A243WFPrcId, A426WFDocAppId}, new int[]{2, 4, 2, 4, 2, 2, 7, 3, 3, 3, 4}});
         /* Using cursor P00213 */
         pr_default.execute(1, new Object[] {AV23WFPrcId, AV24WFTaskCod, AV27action, AV15WFDocId});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A422WFDocId = P00213_A422WFDocId[0] ;
            A423WFDocAcnId = P00213_A423WFDocAcnId[0] ;
            A429WFDocTRolCod = P00213_A429WFDocTRolCod[0] ;
            A430WFAcnReq = P00213_A430WFAcnReq[0] ;
            A426WFDocAppId = P00213_A426WFDocAppId[0] ;
            A428WFDocTTaskCod = P00213_A428WFDocTTaskCod[0] ;
            A243WFPrcId = P00213_A243WFPrcId[0] ;
            // Treats this action as pending until one of its events leads to a matching instance
            // document.
            AV12pending = 1 ;
            // Turns the item id into trimmed text, so 42 becomes "42". Cursor 2 compares it with
            // LIKE, and no wildcard is added here.
            AV14WFActEvnCtx = StringUtil.Trim( StringUtil.Str( (decimal)(AV22WFItemId), 10, 0)) ;
            /* Using cursor P00214 */
            pr_default.execute(2, new Object[] {A423WFDocAcnId, AV14WFActEvnCtx});
            // Reads the events recorded for this action whose context matches the item text.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A732WFActEvnId = P00214_A732WFActEvnId[0] ;
               A420WFActEvnAction = P00214_A420WFActEvnAction[0] ;
               A306WFEvnTarType = P00214_A306WFEvnTarType[0] ;
               n306WFEvnTarType = P00214_n306WFEvnTarType[0] ;
               A315WFEvnType = P00214_A315WFEvnType[0] ;
               n315WFEvnType = P00214_n315WFEvnType[0] ;
               A431WFActEvnCtx = P00214_A431WFActEvnCtx[0] ;
               A303WFEvnArg = P00214_A303WFEvnArg[0] ;
               n303WFEvnArg = P00214_n303WFEvnArg[0] ;
               A306WFEvnTarType = P00214_A306WFEvnTarType[0] ;
               n306WFEvnTarType = P00214_n306WFEvnTarType[0] ;
               A315WFEvnType = P00214_A315WFEvnType[0] ;
               n315WFEvnType = P00214_n315WFEvnType[0] ;
               A303WFEvnArg = P00214_A303WFEvnArg[0] ;
               n303WFEvnArg = P00214_n303WFEvnArg[0] ;
               // WFEvnArg holds a document id and a version separated by '@'. For "123@4", '@' is
               // found at 4, pos drops to 3, and the first 3 characters give id 123. pos then
               // rises to 5, and up to 6 characters from there give version 4.
               AV13pos = (short)(StringUtil.StringSearch( A303WFEvnArg, "@", 1));
               AV13pos = (short)(AV13pos-1);
               AV19WFInsDocId = (long)(NumberUtil.Val( StringUtil.Substring( A303WFEvnArg, 1, (int)(AV13pos)), "."));
               AV13pos = (short)(AV13pos+2);
               AV20WFInsDocVer = (int)(NumberUtil.Val( StringUtil.Substring( A303WFEvnArg, AV13pos, 6), "."));
               // Action id 4 looks up the instance document inside the process instance taken from
               // cursor 0. Every other action finds it through the active instances joined to the
               // item. Both lookups read only the first row.
               if ( A423WFDocAcnId == 4 )
               {
                  /* Using cursor P00215 */
                  pr_default.execute(3, new Object[] {AV21WFInsPrcId, AV19WFInsDocId, AV20WFInsDocVer});
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     A329WFInsDocVer = P00215_A329WFInsDocVer[0] ;
                     A337WFInsDocLng = P00215_A337WFInsDocLng[0] ;
                     A327WFInsDocId = P00215_A327WFInsDocId[0] ;
                     A242WFInsPrcId = P00215_A242WFInsPrcId[0] ;
                     A421CACtypId = P00215_A421CACtypId[0] ;
                     n421CACtypId = P00215_n421CACtypId[0] ;
                     A421CACtypId = P00215_A421CACtypId[0] ;
                     n421CACtypId = P00215_n421CACtypId[0] ;
                     // A matching CACtypId marks the action satisfied; later events of the same
                     // action never set pending back to 1.
                     if ( A421CACtypId == A422WFDocId )
                     {
                        AV12pending = 0 ;
                     }
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(3);
               }
               else
               {
                  /* Using cursor P00216 */
                  pr_default.execute(4, new Object[] {AV22WFItemId, AV19WFInsDocId, AV20WFInsDocVer});
                  while ( (pr_default.getStatus(4) != 101) )
                  {
                     A329WFInsDocVer = P00216_A329WFInsDocVer[0] ;
                     A337WFInsDocLng = P00216_A337WFInsDocLng[0] ;
                     A327WFInsDocId = P00216_A327WFInsDocId[0] ;
                     A81WFItemId = P00216_A81WFItemId[0] ;
                     A421CACtypId = P00216_A421CACtypId[0] ;
                     n421CACtypId = P00216_n421CACtypId[0] ;
                     A421CACtypId = P00216_A421CACtypId[0] ;
                     n421CACtypId = P00216_n421CACtypId[0] ;
                     // Applies the same test as the action-4 branch, to the document found through
                     // the item.
                     if ( A421CACtypId == A422WFDocId )
                     {
                        AV12pending = 0 ;
                     }
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(4);
               }
               // Moves to the next event; all of an action's events are read even after one has
               // matched.
               pr_default.readNext(2);
            }
            pr_default.close(2);
            // An action with no satisfying event ends the search with pending 1. Otherwise the
            // next action is tried, and if none remain, pending stays 0.
            if ( AV12pending == 1 )
            {
               /* Exiting from a For Each loop. */
               if (true) break;
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // Runs inside executePrivate, so every entry point, including the queued one, closes its
         // cursors and ends the run here.
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance, because an instance built on a caller's
      /// context shares that context's connections.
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
      /// Allocates the one-element arrays that each cursor writes its current row into and
      /// registers them with the provider. The outer order must follow cursor numbers 0 to 4, and
      /// each inner order must match the buf indices that getResults writes for that cursor.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00212_A81WFItemId = new long[1] ;
         P00212_A243WFPrcId = new int[1] ;
         P00212_A241WFTaskCod = new short[1] ;
         P00212_A242WFInsPrcId = new long[1] ;
         A430WFAcnReq = "";
         P00213_A422WFDocId = new long[1] ;
         P00213_A423WFDocAcnId = new short[1] ;
         P00213_A429WFDocTRolCod = new int[1] ;
         P00213_A430WFAcnReq = new string[] {""} ;
         P00213_A426WFDocAppId = new long[1] ;
         P00213_A428WFDocTTaskCod = new short[1] ;
         P00213_A243WFPrcId = new int[1] ;
         AV14WFActEvnCtx = "";
         P00214_A732WFActEvnId = new long[1] ;
         P00214_A420WFActEvnAction = new short[1] ;
         P00214_A306WFEvnTarType = new short[1] ;
         P00214_n306WFEvnTarType = new bool[] {false} ;
         P00214_A315WFEvnType = new short[1] ;
         P00214_n315WFEvnType = new bool[] {false} ;
         P00214_A431WFActEvnCtx = new string[] {""} ;
         P00214_A303WFEvnArg = new string[] {""} ;
         P00214_n303WFEvnArg = new bool[] {false} ;
         A431WFActEvnCtx = "";
         A303WFEvnArg = "";
         P00215_A329WFInsDocVer = new int[1] ;
         P00215_A337WFInsDocLng = new string[] {""} ;
         P00215_A327WFInsDocId = new long[1] ;
         P00215_A242WFInsPrcId = new long[1] ;
         P00215_A421CACtypId = new long[1] ;
         P00215_n421CACtypId = new bool[] {false} ;
         A337WFInsDocLng = "";
         P00216_A329WFInsDocVer = new int[1] ;
         P00216_A337WFInsDocLng = new string[] {""} ;
         P00216_A327WFInsDocId = new long[1] ;
         P00216_A81WFItemId = new long[1] ;
         P00216_A421CACtypId = new long[1] ;
         P00216_n421CACtypId = new bool[] {false} ;
         // Builds the provider over the helper's cursor definitions, bound to this instance's
         // context.
         pr_default = new DataStoreProvider(context, new pwfinternalpendingdocumentactions__default(),
            new Object[][] {
                new Object[] {
               P00212_A81WFItemId, P00212_A243WFPrcId, P00212_A241WFTaskCod, P00212_A242WFInsPrcId
               }
               , new Object[] {
               P00213_A422WFDocId, P00213_A423WFDocAcnId, P00213_A429WFDocTRolCod, P00213_A430WFAcnReq, P00213_A426WFDocAppId, P00213_A428WFDocTTaskCod, P00213_A243WFPrcId
               }
               , new Object[] {
               P00214_A732WFActEvnId, P00214_A420WFActEvnAction, P00214_A306WFEvnTarType, P00214_n306WFEvnTarType, P00214_A315WFEvnType, P00214_n315WFEvnType, P00214_A431WFActEvnCtx, P00214_A303WFEvnArg, P00214_n303WFEvnArg
               }
               , new Object[] {
               P00215_A329WFInsDocVer, P00215_A337WFInsDocLng, P00215_A327WFInsDocId, P00215_A242WFInsPrcId, P00215_A421CACtypId, P00215_n421CACtypId
               }
               , new Object[] {
               P00216_A329WFInsDocVer, P00216_A337WFInsDocLng, P00216_A327WFInsDocId, P00216_A81WFItemId, P00216_A421CACtypId, P00216_n421CACtypId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Parameters and working variables of the run; they keep their values between rows and
      /// between calls on the same instance.
      /// </summary>
      short AV27action ;
      short AV12pending ;
      short A241WFTaskCod ;
      short AV24WFTaskCod ;
      short A423WFDocAcnId ;
      short A428WFDocTTaskCod ;
      short A420WFActEvnAction ;
      short A306WFEvnTarType ;
      short A315WFEvnType ;
      short AV13pos ;
      int A243WFPrcId ;
      int AV23WFPrcId ;
      int A429WFDocTRolCod ;
      int AV20WFInsDocVer ;
      int A329WFInsDocVer ;
      long AV22WFItemId ;
      long AV15WFDocId ;
      long A81WFItemId ;
      long A242WFInsPrcId ;
      long AV21WFInsPrcId ;
      long A422WFDocId ;
      long A426WFDocAppId ;
      long A732WFActEvnId ;
      long AV19WFInsDocId ;
      long A327WFInsDocId ;
      long A421CACtypId ;
      String scmdbuf ;
      String A430WFAcnReq ;
      String AV14WFActEvnCtx ;
      String A431WFActEvnCtx ;
      String A303WFEvnArg ;
      String A337WFInsDocLng ;
      /// <summary>
      /// Null flags filled from wasNull for the nullable columns of cursors 2, 3 and 4.
      /// </summary>
      bool n306WFEvnTarType ;
      bool n315WFEvnType ;
      bool n303WFEvnArg ;
      bool n421CACtypId ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-row buffers filled by getResults; executePrivate copies each row into the matching
      /// scalar fields right after reading it.
      /// </summary>
      private long[] P00212_A81WFItemId ;
      private int[] P00212_A243WFPrcId ;
      private short[] P00212_A241WFTaskCod ;
      private long[] P00212_A242WFInsPrcId ;
      private long[] P00213_A422WFDocId ;
      private short[] P00213_A423WFDocAcnId ;
      private int[] P00213_A429WFDocTRolCod ;
      private string[] P00213_A430WFAcnReq ;
      private long[] P00213_A426WFDocAppId ;
      private short[] P00213_A428WFDocTTaskCod ;
      private int[] P00213_A243WFPrcId ;
      private long[] P00214_A732WFActEvnId ;
      private short[] P00214_A420WFActEvnAction ;
      private short[] P00214_A306WFEvnTarType ;
      private bool[] P00214_n306WFEvnTarType ;
      private short[] P00214_A315WFEvnType ;
      private bool[] P00214_n315WFEvnType ;
      private string[] P00214_A431WFActEvnCtx ;
      private string[] P00214_A303WFEvnArg ;
      private bool[] P00214_n303WFEvnArg ;
      private int[] P00215_A329WFInsDocVer ;
      private string[] P00215_A337WFInsDocLng ;
      private long[] P00215_A327WFInsDocId ;
      private long[] P00215_A242WFInsPrcId ;
      private long[] P00215_A421CACtypId ;
      private bool[] P00215_n421CACtypId ;
      private int[] P00216_A329WFInsDocVer ;
      private string[] P00216_A337WFInsDocLng ;
      private long[] P00216_A327WFInsDocId ;
      private long[] P00216_A81WFItemId ;
      private long[] P00216_A421CACtypId ;
      private bool[] P00216_n421CACtypId ;
      /// <summary>
      /// Set by executeUdp to mirror the out parameter of execute.
      /// </summary>
      private short aP3_pending ;
   }

   /// <summary>
   /// Supplies the five cursor definitions and the column readers that the procedure's data store
   /// provider uses.
   /// </summary>
   public class pwfinternalpendingdocumentactions__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The order of this array fixes the cursor numbers 0 to 4 used in executePrivate and in
      /// getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
       };
    }

    /// <summary>
    /// Built on the first call and shared by all helper instances afterward.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          def = new CursorDef[5] ;
          Object[] prmP00212;
          prmP00212 = new Object[] {
          new ParDef("AV22WFItemId",GXType.Int64,10,0)
          };
          Object[] prmP00213;
          // Eleven parameters for P00213, in the same order as the values passed to dynParam and
          // named after those variables and attributes.
          prmP00213 = new Object[] {
          new ParDef("AV27action",GXType.Int16,4,0) ,
          new ParDef("AV15WFDocId",GXType.Int64,10,0) ,
          new ParDef("WFDocAcnId",GXType.Int16,4,0) ,
          new ParDef("WFDocId",GXType.Int64,10,0) ,
          new ParDef("WFDocTTaskCod",GXType.Int16,4,0) ,
          new ParDef("AV24WFTaskCod",GXType.Int16,4,0) ,
          new ParDef("WFAcnReq",GXType.VarChar,1024,0) ,
          new ParDef("WFDocTRolCod",GXType.Int32,6,0) ,
          new ParDef("AV23WFPrcId",GXType.Int32,6,0) ,
          new ParDef("WFPrcId",GXType.Int32,6,0) ,
          new ParDef("WFDocAppId",GXType.Int64,10,0)
          };
          Object[] prmP00214;
          prmP00214 = new Object[] {
          new ParDef("WFDocAcnId",GXType.Int16,4,0) ,
          new ParDef("AV14WFActEvnCtx",GXType.VarChar,1024,0)
          };
          Object[] prmP00215;
          prmP00215 = new Object[] {
          new ParDef("AV21WFInsPrcId",GXType.Int64,10,0) ,
          new ParDef("AV19WFInsDocId",GXType.Int64,10,0) ,
          new ParDef("AV20WFInsDocVer",GXType.Int32,9,0)
          };
          Object[] prmP00216;
          prmP00216 = new Object[] {
          new ParDef("AV22WFItemId",GXType.Int64,10,0) ,
          new ParDef("AV19WFInsDocId",GXType.Int64,10,0) ,
          new ParDef("AV20WFInsDocVer",GXType.Int32,9,0)
          };
          // SQL text for each cursor, with named parameters bound from the lists above. P00212 and
          // P00216 both reach the item through WFActiveInstances, while P00215 filters on the
          // process instance directly.
          def = new CursorDef[] {
              new CursorDef("P00212", "SELECT WFItem.WFItemId, WFProcess.WFPrcId, WFProcess.WFTaskCod, WFActiveInstances.WFInsPrcId FROM ((WFProcess INNER JOIN WFActiveInstances ON WFActiveInstances.WFInsPrcId = WFProcess.WFInsPrcId) INNER JOIN WFItem ON WFItem.WFItemId = WFActiveInstances.WFItemId) WHERE (WFItem.WFItemId = :AV22WFItemId) ORDER BY WFItem.WFItemId, WFProcess.WFPrcId ",true, GxErrorMask.GX_NOMASK, false, this,0,false )
             ,new CursorDef("P00213", "SELECT WFDocId, WFDocAcnId, WFDocTRolCod, WFAcnReq, WFDocAppId, WFDocTTaskCod, WFPrcId FROM WFDocActions WHERE (WFDocAcnId <= :AV27action or :AV27action = 1) and (WFDocId = :AV15WFDocId or :AV15WFDocId = special_number_set( 'minvalue' , 'long')) and (WFDocAcnId = :WFDocAcnId) and (WFDocId = :WFDocId) and (WFDocTTaskCod = :WFDocTTaskCod) and (WFDocTTaskCod = :AV24WFTaskCod) and (WFDocTTaskCod = 0 or WFDocTTaskCod <> :AV24WFTaskCod or (WFAcnReq = :WFAcnReq or WFDocTRolCod = :WFDocTRolCod)) and (WFPrcId = :AV23WFPrcId) and (WFPrcId = :WFPrcId) and (WFDocAppId = :WFDocAppId) ORDER BY WFDocAcnId, WFDocTTaskCod, WFPrcId, WFDocAppId, WFDocId ",true, GxErrorMask.GX_NOMASK, false, this,0,false )
             ,new CursorDef("P00214", "SELECT WFActEvnId, WFActEvnAction, WFEvnTarType, WFEvnType, WFActEvnCtx, WFEvnArg FROM WFActionEvents WHERE (WFActEvnAction = :WFDocAcnId) AND (WFActEvnCtx like :AV14WFActEvnCtx) ORDER BY WFActEvnAction ",true, GxErrorMask.GX_NOMASK, false, this,0,false )
             ,new CursorDef("P00215", "SELECT WFInsDocVer, WFInsDocLng, WFInsDocId, WFInsPrcId, CACtypId FROM WFInstanceDoc WHERE (WFInsPrcId = :AV21WFInsPrcId) AND (WFInsDocId = :AV19WFInsDocId) AND (WFInsDocVer = :AV20WFInsDocVer) ORDER BY WFInsPrcId, WFInsDocId, WFInsDocVer ",true, GxErrorMask.GX_NOMASK, false, this,0,false )
             ,new CursorDef("P00216", "SELECT T1.WFInsDocVer, T1.WFInsDocLng, T1.WFInsDocId, T2.WFItemId, T1.CACtypId FROM (WFInstanceDoc T1 INNER JOIN WFActiveInstances T2 ON T2.WFInsPrcId = T1.WFInsPrcId) WHERE (T2.WFItemId = :AV22WFItemId) AND (T1.WFInsDocId = :AV19WFInsDocId) AND (T1.WFInsDocVer = :AV20WFInsDocVer) ORDER BY T1.WFInsDocId, T2.WFItemId, T1.WFInsDocVer ",true, GxErrorMask.GX_NOMASK, false, this,0,false )
          };
       }
    }

    /// <summary>
    /// Copies the reader's current row into the buffers registered in initialize. Reader columns
    /// are 1-based while buf indices are 0-based, and each wasNull flag is stored right after its
    /// value.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rdr ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Item, process id, task code and process instance, matching the four P00212 buffers.
             case 0 :
                ((long[]) buf[0])[0] = rdr.getLong(1);
                ((int[]) buf[1])[0] = rdr.getInt(2);
                ((short[]) buf[2])[0] = rdr.getShort(3);
                ((long[]) buf[3])[0] = rdr.getLong(4);
                return;
             // Seven document-action columns; the varchar at column 4 lands in the string buffer
             // at index 3.
             case 1 :
                ((long[]) buf[0])[0] = rdr.getLong(1);
                ((short[]) buf[1])[0] = rdr.getShort(2);
                ((int[]) buf[2])[0] = rdr.getInt(3);
                ((string[]) buf[3])[0] = rdr.getVarchar(4);
                ((long[]) buf[4])[0] = rdr.getLong(5);
                ((short[]) buf[5])[0] = rdr.getShort(6);
                ((int[]) buf[6])[0] = rdr.getInt(7);
                return;
             // Event columns 3, 4 and 6 may be null, so each is followed by its flag; column 5,
             // the context, has no flag.
             case 2 :
                ((long[]) buf[0])[0] = rdr.getLong(1);
                ((short[]) buf[1])[0] = rdr.getShort(2);
                ((short[]) buf[2])[0] = rdr.getShort(3);
                ((bool[]) buf[3])[0] = rdr.wasNull(3);
                ((short[]) buf[4])[0] = rdr.getShort(4);
                ((bool[]) buf[5])[0] = rdr.wasNull(4);
                ((string[]) buf[6])[0] = rdr.getVarchar(5);
                ((string[]) buf[7])[0] = rdr.getVarchar(6);
                ((bool[]) buf[8])[0] = rdr.wasNull(6);
                return;
             // Cursors 3 and 4 share the same layout, and only CACtypId in column 5 carries a null
             // flag.
             case 3 :
                ((int[]) buf[0])[0] = rdr.getInt(1);
                ((string[]) buf[1])[0] = rdr.getVarchar(2);
                ((long[]) buf[2])[0] = rdr.getLong(3);
                ((long[]) buf[3])[0] = rdr.getLong(4);
                ((long[]) buf[4])[0] = rdr.getLong(5);
                ((bool[]) buf[5])[0] = rdr.wasNull(5);
                return;
             case 4 :
                ((int[]) buf[0])[0] = rdr.getInt(1);
                ((string[]) buf[1])[0] = rdr.getVarchar(2);
                ((long[]) buf[2])[0] = rdr.getLong(3);
                ((long[]) buf[3])[0] = rdr.getLong(4);
                ((long[]) buf[4])[0] = rdr.getLong(5);
                ((bool[]) buf[5])[0] = rdr.wasNull(5);
                return;
       }
    }

 }

}
