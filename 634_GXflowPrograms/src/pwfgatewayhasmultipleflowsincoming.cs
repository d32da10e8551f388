/*
 * Decides whether a task in a workflow process definition has more than one incoming flow, by
 * counting the rows of [WFNet2] that match the given process id and task code. Each entry point
 * stores its inputs in fields and calls initialize, which builds a DataStoreProvider over the
 * helper class below and registers a one-element result array. executePrivate then runs the count,
 * turns a count above 1 into true, logs the answer and calls cleanup. The helper supplies the SQL
 * text, binds the two parameters in the order executePrivate passes them, and copies the count
 * into the registered array.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Configuration;
using GeneXus.Procedure;
using System.Data;
using System.Data.SqlClient;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class pwfgatewayhasmultipleflowsincoming : GXProcedure {
      /// <summary>
      /// Read from configuration on first use and then kept in a static field for every later
      /// instance; a missing GXflowDataStore setting falls back to the data store named Default.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      /// <summary>
      /// Schema that qualifies the workflow tables, read once; if the setting is absent it is empty
      /// and table names stay unqualified.
      /// </summary>
      private static string _GXflowDBSchema = null ;
      private static string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI = null ;
      private static string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// A schema of WF gives WF., so the query reads WF.[WFNet2]; an empty schema gives an empty
      /// prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty;
         }
      }
      /// <summary>
      /// Standalone constructor: it builds its own context and loads its data stores, and IsMain
      /// set to true makes cleanup close the connections at the end.
      /// </summary>
      public pwfgatewayhasmultipleflowsincoming( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested constructor: it shares the caller's context and open connections, and IsMain set to
      /// false keeps cleanup from closing them.
      /// </summary>
      public pwfgatewayhasmultipleflowsincoming( IGxContext context )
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
      /// Synchronous entry point: it resets the flag to false, builds the provider and runs the
      /// count before copying the flag to the out parameter.
      /// </summary>
      public void execute( int aP0_WFPrcId ,
                           short aP1_WFTaskCod ,
                           out bool aP2_hasMultipleIncomings )
      {
         this.AV19WFPrcId = aP0_WFPrcId;
         this.AV20WFTaskCod = aP1_WFTaskCod;
         this.AV10hasMultipleIncomings = false ;
         initialize();
         executePrivate();
         aP2_hasMultipleIncomings=this.AV10hasMultipleIncomings;
      }

      /// <summary>
      /// Same run as execute, but the flag is returned instead of passed through an out parameter.
      /// </summary>
      public bool executeUdp( int aP0_WFPrcId ,
                              short aP1_WFTaskCod )
      {
         this.AV19WFPrcId = aP0_WFPrcId;
         this.AV20WFTaskCod = aP1_WFTaskCod;
         this.AV10hasMultipleIncomings = false ;
         initialize();
         executePrivate();
         aP2_hasMultipleIncomings=this.AV10hasMultipleIncomings;
         return AV10hasMultipleIncomings ;
      }

      /// <summary>
      /// Runs the count on a thread pool thread, using a fresh instance with its own context that
      /// takes this context's submit settings.
      /// </summary>
      public void executeSubmit( int aP0_WFPrcId ,
                                 short aP1_WFTaskCod ,
                                 out bool aP2_hasMultipleIncomings )
      {
         pwfgatewayhasmultipleflowsincoming objpwfgatewayhasmultipleflowsincoming;
         objpwfgatewayhasmultipleflowsincoming = new pwfgatewayhasmultipleflowsincoming();
         objpwfgatewayhasmultipleflowsincoming.AV19WFPrcId = aP0_WFPrcId;
         objpwfgatewayhasmultipleflowsincoming.AV20WFTaskCod = aP1_WFTaskCod;
         objpwfgatewayhasmultipleflowsincoming.AV10hasMultipleIncomings = false ;
         objpwfgatewayhasmultipleflowsincoming.context.SetSubmitInitialConfig(context);
         objpwfgatewayhasmultipleflowsincoming.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwfgatewayhasmultipleflowsincoming);
         aP2_hasMultipleIncomings=this.AV10hasMultipleIncomings;
      }

      /// <summary>
      /// Thread pool callback: any exception is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgatewayhasmultipleflowsincoming) stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      protected void executePrivate( )
      {
         AV23count = 0;
         /* Optimized group. */
         /* Using cursor P00DC2 */
         pr_default.execute(0, new Object[] {AV19WFPrcId, AV20WFTaskCod});
         // getResults has already copied the single COUNT(*) value into P00DC2_AV23count[0].
         // Example: for process 5 and task 3 with two matching rows, AV23count becomes 0 + 2 = 2
         // and the flag is true, while one row or none gives false.
         cV23count = P00DC2_AV23count[0];
         pr_default.close(0);
         AV23count = (long)(AV23count+cV23count);
         /* End optimized group. */
         if ( AV23count > 1 )
         {
            AV10hasMultipleIncomings = true;
         }
         else
         {
            AV10hasMultipleIncomings = false;
         }
         // Writes the result at debug level under the GXFLOW.STATE_MACHINE topic before cleanup
         // runs.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Multiple flows incoming (merge): "+StringUtil.BoolToStr( AV10hasMultipleIncomings), "GXFLOW.STATE_MACHINE");
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context; exitApplication runs in
      /// both cases.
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
      /// Must run before executePrivate. It allocates the one-element array that the provider
      /// fills, and it binds cursor 0 to the SQL defined in the helper.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00DC2_AV23count = new long[1] ;
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfgatewayhasmultipleflowsincoming__default(),
            new Object[][] {
                new Object[] {
               P00DC2_AV23count
               }
            }
         );
         /* Execute Start event if defined. */
         context.Gx_err = 0;
      }

      private int AV19WFPrcId ;
      private short AV20WFTaskCod ;
      private long AV23count ;
      private long cV23count ;
      private string scmdbuf ;
      private bool AV10hasMultipleIncomings ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00DC2_AV23count ;
      private bool aP2_hasMultipleIncomings ;
   }

   /// <summary>
   /// Data access helper for the procedure: a single cursor 0 that returns one COUNT(*) row.
   /// </summary>
   public class pwfgatewayhasmultipleflowsincoming__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Built once and shared by every instance, so the schema prefix in the SQL text is fixed the
      /// first time the definitions are built.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP00DC2;
          // The order and types of these parameters must match setParameters and the object array
          // passed in executePrivate.
          prmP00DC2 = new Object[] {
          new Object[] {"@AV19WFPrcId",SqlDbType.Int,6,0} ,
          new Object[] {"@AV20WFTaskCod",SqlDbType.SmallInt,4,0}
          };
          def= new CursorDef[] {
              new CursorDef("P00DC2", "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFNet2] WITH (NOLOCK) WHERE [WFNetPrcId] = @AV19WFPrcId and [WFNetTaskCod] = @AV20WFTaskCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00DC2, 1,2,true,false )
             };
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1, the count, goes into the first slot of the array that initialize
               // registered.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // These are unboxing casts. The values must arrive boxed as int and short, as
                  // executePrivate passes them, or the cast throws InvalidCastException.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
         }
      }

      private static string _GXflowDataStore = null;
      private static string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDBSchema = null ;
      private static string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI = null ;
      private static string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty;
         }
      }
   }

}
