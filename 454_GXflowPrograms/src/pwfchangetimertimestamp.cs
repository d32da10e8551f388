/*
 * Moves the timer of an active timer-event work item to a timestamp the caller supplies, then
 * calls pwfcommit. execute stores the item id and timestamp. initialize allocates the one-row
 * result buffers and the data store provider. ExecutePrivate then runs, by index, the four cursors
 * defined in pwfchangetimertimestamp__default. It reads and locks the item joined with its task
 * and rewrites the item's deadline. When the task carries a timer type and the item names an event
 * target, it also rewrites that target's deadline or warning time. The result comes back as an
 * error code, which the shown code sets only to 0 or 150.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Core.genexus.common;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs {
   public class pwfchangetimertimestamp : GXProcedure {
      /// <summary>
      /// Reads the data store name from configuration on first use and falls back to "Default". The
      /// value is cached in a static field, so every instance in the process shares it, and once it
      /// is set the configuration is not read again.
      /// </summary>
      private string GXflowDataStore {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Holds the schema name, which is empty when it is not configured. It is cached statically
      /// the same way as GXflowDataStore.
      /// </summary>
      private string GXflowDBSchema {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// This is the stand-alone entry. It builds its own context and loads the data stores, and
      /// IsMain makes cleanup close the connections this instance opened.
      /// </summary>
      public pwfchangetimertimestamp( ) {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// This is used when another program calls the procedure. It shares the caller's context, and
      /// because IsMain is false, cleanup leaves the caller's connections open.
      /// </summary>
      public pwfchangetimertimestamp( IGxContext context ) {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// error starts at 0. initialize must run before ExecutePrivate because it creates pr_default
      /// and the buffers the cursors fill. The code that ExecutePrivate sets is then copied to the
      /// out parameter.
      /// </summary>
      public void execute( long aP0_WFItemId ,
                           DateTime aP1_timestamp ,
                           out short aP2_error ) {
         this.AV11WFItemId = aP0_WFItemId;
         this.AV10timestamp = aP1_timestamp;
         this.AV12error = 0 ;
         initialize();
         ExecutePrivate();
         aP2_error=this.AV12error;
      }

      /// <summary>
      /// Works like execute but returns the error code. The out value lands in the aP2_error field,
      /// and the return reads AV12error, which holds the same value.
      /// </summary>
      public short executeUdp( long aP0_WFItemId ,
                               DateTime aP1_timestamp ) {
         execute(aP0_WFItemId, aP1_timestamp, out aP2_error);
         return AV12error ;
      }

      /// <summary>
      /// Sets the same inputs as execute but hands the run to SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly. aP2_error receives AV12error as it stands when
      /// SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_WFItemId ,
                                 DateTime aP1_timestamp ,
                                 out short aP2_error ) {
         this.AV11WFItemId = aP0_WFItemId;
         this.AV10timestamp = aP1_timestamp;
         this.AV12error = 0 ;
         SubmitImpl();
         aP2_error=this.AV12error;
      }

      /// <summary>
      /// Cursor 0 reads item AV11WFItemId and cursor 1 updates it. Cursors 2 and 3 can then update
      /// the event target. The numbers passed to pr_default.execute are positions in the array
      /// returned by getCursors.
      /// </summary>
      protected override void ExecutePrivate( ) {
         /* Using cursor P00S82 */
         pr_default.execute(0, new Object[] {AV11WFItemId});
         // Status 101 means there are no more rows. The break at the bottom stops after the first
         // row, so at most one work item is handled. If no item matches, nothing is updated and
         // error stays 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the one-row buffers filled by getResults case 0 into the working fields. Each
            // n-prefixed flag is true when its column was null.
            A243WFPrcId = P00S82_A243WFPrcId[0];
            A241WFTaskCod = P00S82_A241WFTaskCod[0];
            A81WFItemId = P00S82_A81WFItemId[0];
            A323WFTaskEvnType = P00S82_A323WFTaskEvnType[0];
            A245WFTaskCls = P00S82_A245WFTaskCls[0];
            A258WFItemStsAct = P00S82_A258WFItemStsAct[0];
            A460WFItemDlnTime = P00S82_A460WFItemDlnTime[0];
            n460WFItemDlnTime = P00S82_n460WFItemDlnTime[0];
            A495WFTaskEvnTimType = P00S82_A495WFTaskEvnTimType[0];
            A401WFItemEvnTarget = P00S82_A401WFItemEvnTarget[0];
            n401WFItemEvnTarget = P00S82_n401WFItemEvnTarget[0];
            A323WFTaskEvnType = P00S82_A323WFTaskEvnType[0];
            A245WFTaskCls = P00S82_A245WFTaskCls[0];
            A495WFTaskEvnTimType = P00S82_A495WFTaskEvnTimType[0];
            // Only an active item (status 1) of an event task (class "E") whose event type is a
            // timer ("TI") may have its timer moved. Any other combination sets error 150.
            if ( ( A258WFItemStsAct == 1 ) && ( StringUtil.StrCmp(A245WFTaskCls, "E") == 0 ) && ( StringUtil.StrCmp(A323WFTaskEvnType, "TI") == 0 ) )
            {
               // Clearing the null flag makes the update write the new timestamp rather than a
               // null.
               A460WFItemDlnTime = AV10timestamp;
               n460WFItemDlnTime = false;
               // The timer type and event target are copied only here. They drive the second
               // update below, which runs only for a nonzero target.
               if ( StringUtil.StrCmp(A495WFTaskEvnTimType, "") != 0 )
               {
                  AV13WFTaskEvnTimType = A495WFTaskEvnTimType;
                  AV8WFItemEvnTarget = A401WFItemEvnTarget;
               }
            }
            else
            {
               // In this branch the deadline fields still hold what was read, so the update below
               // writes the same value back.
               AV12error = 150;
            }
            /* Using cursor P00S83 */
            pr_default.execute(1, new Object[] {n460WFItemDlnTime, A460WFItemDlnTime, A81WFItemId});
            // Cursor 1 has just run the UPDATE of the item's deadline, taking the null flag right
            // before the value for its nullable parameter. WFWrkItems is then marked as changed
            // for the smart cache.
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("WFWrkItems");
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closing cursor 0 ends the read. The row lock from its UPDLOCK hint lasts until the
         // transaction ends.
         pr_default.close(0);
         // The target step runs only when the first step stored a nonzero event target.
         if ( ! (0==AV8WFItemEvnTarget) )
         {
            /* Using cursor P00S84 */
            pr_default.execute(2, new Object[] {AV8WFItemEvnTarget});
            // Cursor 2 finds the target only while it is active (status 1). An inactive or missing
            // target is skipped without setting an error.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A258WFItemStsAct = P00S84_A258WFItemStsAct[0];
               A81WFItemId = P00S84_A81WFItemId[0];
               A460WFItemDlnTime = P00S84_A460WFItemDlnTime[0];
               n460WFItemDlnTime = P00S84_n460WFItemDlnTime[0];
               A459WFItemWrnTime = P00S84_A459WFItemWrnTime[0];
               n459WFItemWrnTime = P00S84_n459WFItemWrnTime[0];
               // Timer type "D" moves the target's deadline and "W" moves its warning time. Any
               // other value changes neither field, and cursor 3 then writes both back as they
               // were read.
               if ( StringUtil.StrCmp(AV13WFTaskEvnTimType, "D") == 0 )
               {
                  A460WFItemDlnTime = AV10timestamp;
                  n460WFItemDlnTime = false;
               }
               else if ( StringUtil.StrCmp(AV13WFTaskEvnTimType, "W") == 0 )
               {
                  A459WFItemWrnTime = AV10timestamp;
                  n459WFItemWrnTime = false;
               }
               /* Using cursor P00S85 */
               pr_default.execute(3, new Object[] {n460WFItemDlnTime, A460WFItemDlnTime, n459WFItemWrnTime, A459WFItemWrnTime, A81WFItemId});
               pr_default.close(3);
               pr_default.SmartCacheProvider.SetUpdated("WFWrkItems");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(2);
         }
         // pwfcommit runs on the shared context after both steps, including when error is 150.
         new pwfcommit(context ).execute(  0) ;
         cleanup();
      }

      /// <summary>
      /// Closes the cursors, closes the connections only for an instance that built its own
      /// context, then calls ExitApp.
      /// </summary>
      public override void cleanup( ) {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates one-element arrays as cursor output buffers, then builds pr_default with one
      /// buffer list per cursor. The order of each list must match the buf indexes in getResults.
      /// The update cursors 1 and 3 get empty lists because they return no rows.
      /// </summary>
      public override void initialize( ) {
         P00S82_A243WFPrcId = new int[1] ;
         P00S82_A241WFTaskCod = new short[1] ;
         P00S82_A81WFItemId = new long[1] ;
         P00S82_A323WFTaskEvnType = new string[] {""} ;
         P00S82_A245WFTaskCls = new string[] {""} ;
         P00S82_A258WFItemStsAct = new short[1] ;
         P00S82_A460WFItemDlnTime = new DateTime[] {DateTime.MinValue} ;
         P00S82_n460WFItemDlnTime = new bool[] {false} ;
         P00S82_A495WFTaskEvnTimType = new string[] {""} ;
         P00S82_A401WFItemEvnTarget = new long[1] ;
         P00S82_n401WFItemEvnTarget = new bool[] {false} ;
         A323WFTaskEvnType = "";
         A245WFTaskCls = "";
         A460WFItemDlnTime = (DateTime)(DateTime.MinValue);
         A495WFTaskEvnTimType = "";
         AV13WFTaskEvnTimType = "";
         P00S84_A258WFItemStsAct = new short[1] ;
         P00S84_A81WFItemId = new long[1] ;
         P00S84_A460WFItemDlnTime = new DateTime[] {DateTime.MinValue} ;
         P00S84_n460WFItemDlnTime = new bool[] {false} ;
         P00S84_A459WFItemWrnTime = new DateTime[] {DateTime.MinValue} ;
         P00S84_n459WFItemWrnTime = new bool[] {false} ;
         A459WFItemWrnTime = (DateTime)(DateTime.MinValue);
         pr_default = new DataStoreProvider(context, new pwfchangetimertimestamp__default(),
            new Object[][] {
                new Object[] {
               P00S82_A243WFPrcId, P00S82_A241WFTaskCod, P00S82_A81WFItemId, P00S82_A323WFTaskEvnType, P00S82_A245WFTaskCls, P00S82_A258WFItemStsAct, P00S82_A460WFItemDlnTime, P00S82_n460WFItemDlnTime, P00S82_A495WFTaskEvnTimType, P00S82_A401WFItemEvnTarget,
               P00S82_n401WFItemEvnTarget
               }
               , new Object[] {
               }
               , new Object[] {
               P00S84_A258WFItemStsAct, P00S84_A81WFItemId, P00S84_A460WFItemDlnTime, P00S84_n460WFItemDlnTime, P00S84_A459WFItemWrnTime, P00S84_n459WFItemWrnTime
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV12error ;
      private short A241WFTaskCod ;
      private short A258WFItemStsAct ;
      private int A243WFPrcId ;
      private long AV11WFItemId ;
      private long A81WFItemId ;
      private long A401WFItemEvnTarget ;
      private long AV8WFItemEvnTarget ;
      private string A495WFTaskEvnTimType ;
      private string AV13WFTaskEvnTimType ;
      private DateTime AV10timestamp ;
      private DateTime A460WFItemDlnTime ;
      private DateTime A459WFItemWrnTime ;
      private bool n460WFItemDlnTime ;
      private bool n401WFItemEvnTarget ;
      private bool n459WFItemWrnTime ;
      private string A323WFTaskEvnType ;
      private string A245WFTaskCls ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private int[] P00S82_A243WFPrcId ;
      private short[] P00S82_A241WFTaskCod ;
      private long[] P00S82_A81WFItemId ;
      private string[] P00S82_A323WFTaskEvnType ;
      private string[] P00S82_A245WFTaskCls ;
      private short[] P00S82_A258WFItemStsAct ;
      private DateTime[] P00S82_A460WFItemDlnTime ;
      private bool[] P00S82_n460WFItemDlnTime ;
      private string[] P00S82_A495WFTaskEvnTimType ;
      private long[] P00S82_A401WFItemEvnTarget ;
      private bool[] P00S82_n401WFItemEvnTarget ;
      private short[] P00S84_A258WFItemStsAct ;
      private long[] P00S84_A81WFItemId ;
      private DateTime[] P00S84_A460WFItemDlnTime ;
      private bool[] P00S84_n460WFItemDlnTime ;
      private DateTime[] P00S84_A459WFItemWrnTime ;
      private bool[] P00S84_n459WFItemWrnTime ;
      /// <summary>
      /// This field only receives the out value from executeUdp's call to execute.
      /// </summary>
      private short aP2_error ;
      /// <summary>
      /// These static caches for the configuration values are shared by every instance of this
      /// class.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Holds the SQL and parameter definitions for the procedure's four cursors and copies their
   /// result columns into the caller's buffers.
   /// </summary>
   public class pwfchangetimertimestamp__default : DataStoreHelperBase, IDataStoreHelper {
      /// <summary>
      /// def is built once on first use and shared by all instances. The schema prefix inside the
      /// SQL is therefore fixed by the configuration seen at that moment.
      /// </summary>
      private static CursorDef[] def ;

      private string GXflowDataStore {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Builds the prefix placed before table names. A schema "wf" gives "wf.", so the table reads
      /// wf.[WFWrkItems], and an empty schema gives no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Names the data store the cursors run on, using the same configured name the procedure
      /// uses.
      /// </summary>
      public override string getDataStoreName( ) {
         return GXflowDataStore;
      }

      /// <summary>
      /// The position of each cursor in this array is the index passed to pr_default.execute.
      /// Cursors 0 and 2 read rows, and cursors 1 and 3 run updates.
      /// </summary>
      public ICursor[] getCursors( ) {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }

    private void cursorDefinitions( ) {
       // The DateTime parameters are marked Nullable, which is why the procedure passes each null
       // flag right before its value.
       if ( def == null ) {
          Object[] prmP00S82;
          prmP00S82 = new Object[] {
          new ParDef("@AV11WFItemId",GXType.Decimal,10,0)
          };
          Object[] prmP00S83;
          prmP00S83 = new Object[] {
          new ParDef("@WFItemDlnTime",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@WFItemId",GXType.Decimal,10,0)
          };
          Object[] prmP00S84;
          prmP00S84 = new Object[] {
          new ParDef("@AV8WFItemEvnTarget",GXType.Decimal,10,0)
          };
          Object[] prmP00S85;
          prmP00S85 = new Object[] {
          new ParDef("@WFItemDlnTime",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@WFItemWrnTime",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@WFItemId",GXType.Decimal,10,0)
          };
          // Cursor 0 takes an update lock on the work item row but reads the task with NOLOCK, and
          // cursor 2 also locks the target row. Both updates match on WFItemId, and cursor 3
          // always sets both the deadline and the warning time.
          def= new CursorDef[] {
                  new CursorDef("P00S82", "SELECT T1.[WFPrcId], T1.[WFTaskCod], T1.[WFItemId], T2.[WFTaskEvnType], T2.[WFTaskCls], T1.[WFItemStsAct], T1.[WFItemDlnTime], T2.[WFTaskEvnTimType], T1.[WFItemEvnTarget] FROM ("+GXflowDBSchemaPrefix+"[WFWrkItems] T1 WITH (UPDLOCK) INNER JOIN "+GXflowDBSchemaPrefix+"[WFTask] T2 WITH (NOLOCK) ON T2.[WFPrcId] = T1.[WFPrcId] AND T2.[WFTaskCod] = T1.[WFTaskCod]) WHERE T1.[WFItemId] = @AV11WFItemId ORDER BY T1.[WFItemId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S82,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00S83", "UPDATE "+GXflowDBSchemaPrefix+"[WFWrkItems] SET [WFItemDlnTime]=@WFItemDlnTime  WHERE [WFItemId] = @WFItemId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00S83)
             ,new CursorDef("P00S84", "SELECT [WFItemStsAct], [WFItemId], [WFItemDlnTime], [WFItemWrnTime] FROM "+GXflowDBSchemaPrefix+"[WFWrkItems] WITH (UPDLOCK) WHERE ([WFItemId] = @AV8WFItemEvnTarget) AND ([WFItemStsAct] = 1) ORDER BY [WFItemId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S84,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00S85", "UPDATE "+GXflowDBSchemaPrefix+"[WFWrkItems] SET [WFItemDlnTime]=@WFItemDlnTime, [WFItemWrnTime]=@WFItemWrnTime  WHERE [WFItemId] = @WFItemId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00S85)
          };
       }
    }

    /// <summary>
    /// Column ordinals start at 1 and follow each SELECT list, and wasNull is checked right after
    /// each nullable column is read. Cases 1 and 3 are absent because the updates return no rows.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf ) {
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 2);
                ((string[]) buf[4])[0] = rslt.getString(5, 1);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
                ((bool[]) buf[7])[0] = rslt.wasNull(7);
                ((string[]) buf[8])[0] = rslt.getString(8, 1);
                ((long[]) buf[9])[0] = rslt.getLong(9);
                ((bool[]) buf[10])[0] = rslt.wasNull(9);
                break;
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                break;
       }
    }

    private static string _GXflowDataStore = null ;
    private static string _GXflowDBSchema = null ;
    private static string _GXFlowDeclareRI = null ;
 }

}
