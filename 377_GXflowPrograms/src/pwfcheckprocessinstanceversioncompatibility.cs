/*
 * Decides whether a process instance fits a given process definition by checking that every task
 * code held by the instance's work items also exists as a task of that definition. Each entry
 * point copies the instance id and the target process id into fields, calls initialize to build
 * the cursor provider, and then runs executePrivate. executePrivate walks three cursors: the
 * instance row, its work items, and a per-item task lookup in S111. The result is 0 as soon as one
 * task is missing and 1 otherwise, including when the instance id has no row or the instance has
 * no work items. The companion __default class supplies the SQL, parameter binding and column
 * mapping for those cursors.
 */
using System;
using System.Web;
using Npgsql;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using System.Threading;
namespace GXflow.Programs {
   /// <summary>
   /// Each run keeps its state in fields: the inputs AV19WFInsPrcId and AV23process, the output
   /// AV10compatible, and the P00DP* single-element arrays that the provider fills with the current
   /// row.
   /// </summary>
   public class pwfcheckprocessinstanceversioncompatibility : GXProcedure
   {
      static pwfcheckprocessinstanceversioncompatibility( )
      {
      }

      /// <summary>
      /// Standalone use: creates its own context and loads the data stores, and sets IsMain so that
      /// cleanup closes the connections it opened.
      /// </summary>
      public pwfcheckprocessinstanceversioncompatibility( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested use: shares the caller's context and connections, and IsMain is false so cleanup
      /// leaves those connections open.
      /// </summary>
      public pwfcheckprocessinstanceversioncompatibility( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Name of the data store used by the cursors, read from the GXflowDataStore configuration
      /// key on first use and cached in a static field; if the key is absent, "Default" is used.
      /// </summary>
      private static string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }

      }

      /// <summary>
      /// Schema name from the GXflowDBSchema key, cached after the first read; if the key is
      /// absent, the result is an empty string, which GXflowDBSchemaPrefix treats as no schema.
      /// </summary>
      private static string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }

      }

      private static string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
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
      /// Qualifier put in front of table names in the cursor SQL: a schema of "wf" gives "wf.", so
      /// the instance table becomes wf.WFInstPrc, while an empty schema leaves the names
      /// unqualified.
      /// </summary>
      private static string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }

      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point; initialize must run before executePrivate because it creates
      /// pr_default and the row buffers the cursors write into.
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
      /// Runs the same check as execute but returns the flag instead of using an out parameter.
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
      /// Runs the check on a thread-pool thread, using a fresh instance that takes the submit
      /// configuration of this context. The out value is read from this instance's field when the
      /// work is queued, so it does not carry the background result.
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
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objpwfcheckprocessinstanceversioncompatibility));
         aP2_compatible=this.AV10compatible;
      }

      /// <summary>
      /// Thread-pool callback: writes any exception to the event log, then rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfcheckprocessinstanceversioncompatibility)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e;
         }
      }

      /// <summary>
      /// Cursor 0 yields the instance row for the id. Cursor 1 then lists that instance's work
      /// items in item-id order, and S111 checks each item's task code against the target process.
      /// </summary>
      void executePrivate( )
      {
         // Starts as incompatible, so the early return for a missing task leaves 0 as the result.
         AV10compatible = 0;
         /* Using cursor P00DP2 */
         pr_default.execute(0, new Object[] {AV19WFInsPrcId});
         // The loops treat status 101 as no more rows; if the id matches no instance, the body is
         // skipped and the flag ends as 1.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A242WFInsPrcId = P00DP2_A242WFInsPrcId[0];
            A243WFPrcId = P00DP2_A243WFPrcId[0];
            AV8WFPrcId = A243WFPrcId;
            /* Using cursor P00DP3 */
            pr_default.execute(1, new Object[] {A242WFInsPrcId});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A241WFTaskCod = P00DP3_A241WFTaskCod[0];
               A81WFItemId = P00DP3_A81WFItemId[0];
               AV9WFTaskCod = A241WFTaskCod;
               // S111 reads AV9WFTaskCod and AV23process and reports a missing task through
               // returnInSub.
               S111 ();
               if ( returnInSub )
               {
                  // Closes the work item cursor and ends the run through cleanup, so the
                  // assignment of 1 below is never reached. Example: items with task codes 3 and
                  // 7, checked against a process that has only task 3, stop here on code 7 with
                  // result 0.
                  pr_default.close(1);
                  cleanup();
                  return;
               }
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // Only the first instance row is processed.
            break;
         }
         pr_default.close(0);
         // Reached when every work item found its task, or when there were no items or no instance
         // row.
         AV10compatible = 1;
         cleanup();
      }

      /// <summary>
      /// Sets returnInSub when process AV23process has no task with code AV9WFTaskCod. AV28GXLvl20
      /// records whether any row came back, and the loop stops after the first row because one
      /// match is enough.
      /// </summary>
      protected void S111( )
      {
         AV28GXLvl20 = 0;
         /* Using cursor P00DP4 */
         pr_default.execute(2, new Object[] {AV23process, AV9WFTaskCod});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A241WFTaskCod = P00DP4_A241WFTaskCod[0];
            A243WFPrcId = P00DP4_A243WFPrcId[0];
            AV28GXLvl20 = 1;
            break;
         }
         pr_default.close(2);
         if ( AV28GXLvl20 == 0 )
         {
            returnInSub = true;
         }
      }

      /// <summary>
      /// Closes connections only for a standalone instance (IsMain), then calls exitApplication;
      /// this runs on both the normal path and the early-return path.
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

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Allocates a one-element array for each cursor column and registers the arrays with the
      /// provider in cursor order. getResults writes each fetched row into these same arrays by
      /// position, so their order here must follow the SELECT column order.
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

      protected short AV10compatible ;
      protected short A241WFTaskCod ;
      protected short AV9WFTaskCod ;
      protected short AV28GXLvl20 ;
      protected int AV23process ;
      protected int A243WFPrcId ;
      protected int AV8WFPrcId ;
      protected long AV19WFInsPrcId ;
      protected long A242WFInsPrcId ;
      protected long A81WFItemId ;
      protected String scmdbuf ;
      /// <summary>
      /// Set by S111 when a work item's task is missing; executePrivate checks it after every call.
      /// </summary>
      protected bool returnInSub ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      protected IGxDataStore dsGAM ;
      protected IGxDataStore dsDefault ;
      protected IDataStoreProvider pr_default ;
      protected long[] P00DP2_A242WFInsPrcId ;
      protected int[] P00DP2_A243WFPrcId ;
      protected long[] P00DP3_A242WFInsPrcId ;
      protected short[] P00DP3_A241WFTaskCod ;
      protected long[] P00DP3_A81WFItemId ;
      protected short[] P00DP4_A241WFTaskCod ;
      protected int[] P00DP4_A243WFPrcId ;
      protected short aP2_compatible ;
   }

   /// <summary>
   /// Cursor helper for the provider: supplies the data store name, the three SQL statements, the
   /// parameter binding, and the copying of result columns into the procedure's buffers.
   /// </summary>
   public class pwfcheckprocessinstanceversioncompatibility__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private static string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }

      }

      private static string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }

      }

      private static string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }

      }

      private static string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }

      }

      /// <summary>
      /// Builds the shared definitions if needed and wraps each in a row-by-row cursor, indexed 0
      /// to 2 to match the numbers executePrivate passes to pr_default.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
     }

     /// <summary>
     /// Static, so the definitions are built once per process and shared by all instances,
     /// including the schema prefix baked into their SQL text.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
       if ( def == null )
       {
          Object[] prmP00DP2;
          prmP00DP2 = new Object[] {
          new Object[] {"AV19WFInsPrcId",NpgsqlTypes.NpgsqlDbType.Bigint,10,0}
          };
          Object[] prmP00DP3;
          prmP00DP3 = new Object[] {
          new Object[] {"WFInsPrcId",NpgsqlTypes.NpgsqlDbType.Bigint,10,0}
          };
          Object[] prmP00DP4;
          prmP00DP4 = new Object[] {
          new Object[] {"AV23process",NpgsqlTypes.NpgsqlDbType.Integer,6,0} ,
          new Object[] {"AV9WFTaskCod",NpgsqlTypes.NpgsqlDbType.Smallint,4,0}
          };
          // P00DP2 reads the instance, P00DP3 reads its work items, and P00DP4 finds a task by
          // process and task code; each :name placeholder corresponds to the parameter list passed
          // with it.
          def= new CursorDef[] {
              new CursorDef("P00DP2", "SELECT WFInsPrcId, WFPrcId FROM " + GXflowDBSchemaPrefix + "WFInstPrc WHERE WFInsPrcId = :AV19WFInsPrcId ORDER BY WFInsPrcId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DP2,1, 0,true,true )
             ,new CursorDef("P00DP3", "SELECT WFInsPrcId, WFTaskCod, WFItemId FROM " + GXflowDBSchemaPrefix + "WFWrkItems WHERE WFInsPrcId = :WFInsPrcId ORDER BY WFItemId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DP3,100, 0,true,false )
             ,new CursorDef("P00DP4", "SELECT WFTaskCod, WFPrcId FROM " + GXflowDBSchemaPrefix + "WFTask WHERE WFPrcId = :AV23process and WFTaskCod = :AV9WFTaskCod ORDER BY WFPrcId, WFTaskCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DP4,1, 2,false,true )
          };
       }
     }

     /// <summary>
     /// Copies the current row's columns by 1-based position into the buffers registered in
     /// initialize. For example, cursor 1 puts WFTaskCod, column 2, into the short array.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
       }
     }

     /// <summary>
     /// Binds the values given to pr_default.execute in order; cursor 2 takes the process id first
     /// and the task code second, matching the placeholders in P00DP4.
     /// </summary>
     public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
     {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
             case 2 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
       }
     }

     private static string _GXflowDataStore = null ;
     private static string _GXflowDBSchema = null ;
     private static string _GXFlowDeclareRI = null ;
  }

}
