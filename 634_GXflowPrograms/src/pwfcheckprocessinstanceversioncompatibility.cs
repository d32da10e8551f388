/*
 * Decides whether a running process instance can continue under another process definition. It
 * reports 1 when every task code used by the instance's work items also exists as a task of the
 * given process, and 0 as soon as one does not. executePrivate reads the instance row, walks its
 * work items in WFItemId order and calls S111 for each task code. S111 signals a missing task
 * through the shared returnInSub flag, which ends the run early. The nested helper class supplies
 * the three SQL cursors, binds their parameters and copies each fetched row into the one-element
 * arrays that initialize registers.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System.Threading;
using GeneXus.Data;
namespace GXflow.Programs {
   public class pwfcheckprocessinstanceversioncompatibility : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context, loads the data stores and sets IsMain, so
      /// cleanup closes the connections this object opened.
      /// </summary>
      public pwfcheckprocessinstanceversioncompatibility( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         // The workflow data store name comes from configuration and falls back to "Default" when
         // the key is absent.
         dsDefault = context.GetDataStore(GXflowDataStore);

         IsMain = true;
context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, so IsMain is false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pwfcheckprocessinstanceversioncompatibility( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous call whose out value is 1 or 0 as set by executePrivate. initialize must run
      /// first because it creates pr_default and the buffers its cursors fill.
      /// </summary>
      public void execute( long aP0_WFInsPrcId ,
                           int aP1_process ,
                           out short aP2_compatible )
      {
         this.AV19WFInsPrcId = aP0_WFInsPrcId;
         this.AV23process = aP1_process;
         this.AV10compatible = 0 ;
         initialize();
         executePrivate();
         aP2_compatible=this.AV10compatible;
      }

      /// <summary>
      /// Same flow as execute, but the flag is returned instead of written to an out parameter.
      /// </summary>
      public short executeUdp( long aP0_WFInsPrcId ,
                               int aP1_process )
      {
         this.AV19WFInsPrcId = aP0_WFInsPrcId;
         this.AV23process = aP1_process;
         this.AV10compatible = 0 ;
         initialize();
         executePrivate();
         aP2_compatible=this.AV10compatible;
         return AV10compatible ;
      }

      /// <summary>
      /// Builds a fresh instance with the parameterless constructor, so it has its own context,
      /// seeded from this one by SetSubmitInitialConfig. It queues that instance's executePrivate
      /// on the thread pool and returns without waiting for it.
      /// </summary>
      public void executeSubmit( long aP0_WFInsPrcId ,
                                 int aP1_process ,
                                 out short aP2_compatible )
      {
         pwfcheckprocessinstanceversioncompatibility objpwfcheckprocessinstanceversioncompatibility;
         objpwfcheckprocessinstanceversioncompatibility = new pwfcheckprocessinstanceversioncompatibility();
         objpwfcheckprocessinstanceversioncompatibility.AV19WFInsPrcId = aP0_WFInsPrcId;
         objpwfcheckprocessinstanceversioncompatibility.AV23process = aP1_process;
         objpwfcheckprocessinstanceversioncompatibility.AV10compatible = 0 ;
         objpwfcheckprocessinstanceversioncompatibility.context.SetSubmitInitialConfig(context);
         objpwfcheckprocessinstanceversioncompatibility.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpwfcheckprocessinstanceversioncompatibility);
         aP2_compatible=this.AV10compatible;
      }

      /// <summary>
      /// Thread-pool body: any exception is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfcheckprocessinstanceversioncompatibility)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Starts as incompatible, so an early return from the work-item loop leaves 0.
         AV10compatible = 0 ;
         /* Using cursor P00DP2 */
         pr_default.execute(0, new Object[] {AV19WFInsPrcId});
         // Status 101 marks the end of the result set. If no instance has this id, the loop body
         // never runs and the method falls through to report 1.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A242WFInsPrcId = P00DP2_A242WFInsPrcId[0] ;
            A243WFPrcId = P00DP2_A243WFPrcId[0] ;
            AV8WFPrcId = A243WFPrcId ;
            /* Using cursor P00DP3 */
            pr_default.execute(1, new Object[] {A242WFInsPrcId});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A241WFTaskCod = P00DP3_A241WFTaskCod[0] ;
               A81WFItemId = P00DP3_A81WFItemId[0] ;
               AV9WFTaskCod = A241WFTaskCod ;
               S111 ();
               // S111 set the flag because the task code has no row in the target process. Cursor
               // 1 is closed and the method returns with AV10compatible still 0. Example: items
               // with task codes 3 and 7 against a process that has only task 3: item 3 passes,
               // item 7 ends the run with 0.
               if ( returnInSub )
               {
                  pr_default.close(1);
                  cleanup();
                  return  ;
               }
               pr_default.readNext(1);
            }
            pr_default.close(1);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Reached only when every work item's task code matched, or there were no work items.
         AV10compatible = 1 ;
         cleanup();
      }

      /// <summary>
      /// Existence check for one task: cursor 2 looks up WFTask by the pair (AV23process,
      /// AV9WFTaskCod) and stops at the first row. AV28GXLvl20 becomes 1 only if a row was fetched.
      /// When it stays 0, returnInSub tells the caller to stop.
      /// </summary>
      protected void S111( )
      {
         AV28GXLvl20 = 0 ;
         /* Using cursor P00DP4 */
         pr_default.execute(2, new Object[] {AV23process, AV9WFTaskCod});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A241WFTaskCod = P00DP4_A241WFTaskCod[0] ;
            A243WFPrcId = P00DP4_A243WFPrcId[0] ;
            AV28GXLvl20 = 1 ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         if ( AV28GXLvl20 == 0 )
         {
            returnInSub = true;
         }
      }

      /// <summary>
      /// Closes connections only when this object owns its context (IsMain), then calls
      /// exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates one-element buffers for each cursor column and registers them with the
      /// DataStoreProvider. The outer order (cursor 0, 1, 2) and each inner order must match the
      /// buf indices written in getResults, because that is where fetched values land before
      /// executePrivate copies them into fields.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00DP2_A242WFInsPrcId = new long[1] ;
         P00DP2_A243WFPrcId = new int[1] ;
         P00DP3_A242WFInsPrcId = new long[1] ;
         P00DP3_A241WFTaskCod = new short[1] ;
         P00DP3_A81WFItemId = new long[1] ;
         P00DP4_A241WFTaskCod = new short[1] ;
         P00DP4_A243WFPrcId = new int[1] ;
         pr_default = new DataStoreProvider(context, new pwfcheckprocessinstanceversioncompatibility__default(),
            new Object[][] {
                new Object[] {
               P00DP2_A242WFInsPrcId, P00DP2_A243WFPrcId
               }
               , new Object[] {
               P00DP3_A242WFInsPrcId, P00DP3_A241WFTaskCod, P00DP3_A81WFItemId
               }
               , new Object[] {
               P00DP4_A241WFTaskCod, P00DP4_A243WFPrcId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Read once from configuration key GXflowDataStore and cached in a static field shared by
      /// all instances. Returns "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
          get {
             if ( gxflowdatastore == null )
             {
                if ( !Config.GetValueOf( "GXflowDataStore", out gxflowdatastore) )
                {
                   gxflowdatastore = "Default" ;
                }
             }
             return gxflowdatastore ;
          }

      }

      /// <summary>
      /// Schema name from configuration key GXflowDBSchema, or an empty string when not configured.
      /// </summary>
      private string GXflowDBSchema
      {
          get {
             if ( gxflowdbschema == null )
             {
                if ( !Config.GetValueOf( "GXflowDBSchema", out gxflowdbschema) )
                {
                   gxflowdbschema = "" ;
                }
             }
             return gxflowdbschema ;
          }

      }

      private string GXFlowDeclareRI
      {
          get {
             if ( gxflowdeclareri == null )
             {
                if ( !Config.GetValueOf( "GXflowDeclareRI", out gxflowdeclareri) )
                {
                   gxflowdeclareri = "" ;
                }
             }
             return gxflowdeclareri ;
          }

      }

      /// <summary>
      /// Text placed before table names: a schema "wf" yields "wf.", so a query reads
      /// "wf.[WFInstPrc]". An empty schema yields no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return string.Empty ;
         }
      }


      /// <summary>
      /// Static caches for the configuration lookups; null means the key has not been read yet.
      /// </summary>
      private static string gxflowdatastore = null ;private static string gxflowdbschema = null ;private static string gxflowdeclareri = null ;
      private short AV10compatible ;
      private short A241WFTaskCod ;
      private short AV9WFTaskCod ;
      private short AV28GXLvl20 ;
      private int AV23process ;
      private int A243WFPrcId ;
      private int AV8WFPrcId ;
      private long AV19WFInsPrcId ;
      private long A242WFInsPrcId ;
      private long A81WFItemId ;
      private String scmdbuf ;
      /// <summary>
      /// Set by S111 when a task is missing and checked by executePrivate after each call.
      /// </summary>
      private bool returnInSub ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00DP2_A242WFInsPrcId ;
      private int[] P00DP2_A243WFPrcId ;
      private long[] P00DP3_A242WFInsPrcId ;
      private short[] P00DP3_A241WFTaskCod ;
      private long[] P00DP3_A81WFItemId ;
      private short[] P00DP4_A241WFTaskCod ;
      private int[] P00DP4_A243WFPrcId ;
      private short aP2_compatible ;
   }

   /// <summary>
   /// Holds the SQL for the procedure's three cursors and moves values between call parameters,
   /// result rows and buffers, keyed by cursor index.
   /// </summary>
   public class pwfcheckprocessinstanceversioncompatibility__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    private void cursorDefinitions( )
    {
      // def is static, so the cursor definitions, including the schema prefix built into their
      // SQL, are created once and reused by every later instance.
      if ( def == null )
      {
         Object[] prmP00DP2;
         prmP00DP2 = new Object[] {
         new Object[] {"@AV19WFInsPrcId",SqlDbType.Decimal,10,0}
         } ;
         Object[] prmP00DP3;
         prmP00DP3 = new Object[] {
         new Object[] {"@WFInsPrcId",SqlDbType.Decimal,10,0}
         } ;
         Object[] prmP00DP4;
         prmP00DP4 = new Object[] {
         new Object[] {"@AV23process",SqlDbType.Int,6,0} ,
         new Object[] {"@AV9WFTaskCod",SqlDbType.SmallInt,4,0}
         } ;
         // All three queries read with NOLOCK. WFTask is matched on both process id and task code,
         // so one row at most is expected per lookup.
         def= new CursorDef[] {
             new CursorDef("P00DP2", "SELECT [WFInsPrcId], [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV19WFInsPrcId ORDER BY [WFInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DP2,1,0,true,true )
            ,new CursorDef("P00DP3", "SELECT [WFInsPrcId], [WFTaskCod], [WFItemId] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE [WFInsPrcId] = @WFInsPrcId ORDER BY [WFItemId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DP3,100,0,true,false )
            ,new CursorDef("P00DP4", "SELECT [WFTaskCod], [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFTask] WITH (NOLOCK) WHERE [WFPrcId] = @AV23process and [WFTaskCod] = @AV9WFTaskCod ORDER BY [WFPrcId], [WFTaskCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DP4,1,2,false,true )
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      // Case numbers are cursor indices and column positions are 1-based. Each buf slot follows
      // the order registered in initialize.
      switch ( cursor )
      {
            case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1) ;
               ((int[]) buf[1])[0] = rslt.getInt(2) ;
               break;
            case 1 :
               ((long[]) buf[0])[0] = rslt.getLong(1) ;
               ((short[]) buf[1])[0] = rslt.getShort(2) ;
               ((long[]) buf[2])[0] = rslt.getLong(3) ;
               break;
            case 2 :
               ((short[]) buf[0])[0] = rslt.getShort(1) ;
               ((int[]) buf[1])[0] = rslt.getInt(2) ;
               break;
      }
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      // Unboxes the values passed to pr_default.execute. The boxed types must be long for cursors
      // 0 and 1, and int then short for cursor 2, or the cast throws InvalidCastException.
      switch ( cursor )
      {
            case 0 :
               stmt.SetParameter(1, (long)parms[0]);
               break;
            case 1 :
               stmt.SetParameter(1, (long)parms[0]);
               break;
            case 2 :
               stmt.SetParameter(1, (int)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               break;
      }
   }

   /// <summary>
   /// Tells the provider which configured data store these cursors run against.
   /// </summary>
   public override string getDataStoreName( )
   {
     return GXflowDataStore;
  }

   /// <summary>
   /// A static cache separate from the procedure's, using the same key and the same "Default"
   /// fallback.
   /// </summary>
   private string GXflowDataStore
   {
      get {
         if ( gxflowdatastore == null )
         {
            if ( !Config.GetValueOf( "GXflowDataStore", out gxflowdatastore) )
            {
               gxflowdatastore = "Default" ;
            }
         }
         return gxflowdatastore ;
      }
   }

   private string GXflowDBSchema
   {
      get {
         if ( gxflowdbschema == null )
         {
            if ( !Config.GetValueOf( "GXflowDBSchema", out gxflowdbschema) )
            {
               gxflowdbschema = "" ;
            }
         }
         return gxflowdbschema ;
      }
   }

   private string GXflowDBSchemaPrefix
   {
      get {
         if ( GXflowDBSchema != string.Empty )
         {
            return GXflowDBSchema + "." ;
         }
         return string.Empty ;
      }
   }

   private static CursorDef[] def ;
   private static string gxflowdatastore = null ;private static string gxflowdbschema = null ;
}

}
