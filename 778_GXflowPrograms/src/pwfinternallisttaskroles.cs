/*
 * Reads the role codes assigned to one task of one process and returns them as a collection of
 * shorts. execute stores the process id and task code and creates an empty result collection.
 * initialize then builds a DataStoreProvider around the __default helper, and executePrivate runs
 * cursor 0, appending each row's role code before cleanup releases the context. The helper builds
 * the parameterized SELECT on WFTask1 once per process in a static array, binds the two
 * parameters, and copies each row's three columns into single-element buffers that the procedure
 * reads. The data-store name and schema prefix come from configuration and are cached in static
 * fields.
 */
using System;
using GeneXus.XML;
using GeneXus.Utils;
using System.Data.SqlTypes;
using System.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Configuration;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GXflow.Programs
{
   /// <summary>
   /// Instance fields carry the inputs, the current row and the result between execute,
   /// executePrivate and the cursor buffers.
   /// </summary>
   public class pwfinternallisttaskroles : GXProcedure
   {
      public pwfinternallisttaskroles( )
      {
         // Standalone use: builds and owns a new context and loads the data stores; IsMain = true
         // makes cleanup close its connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         // dsDefault is looked up by the configured GXflowDataStore name, which is "Default" when
         // the key is unset.
         dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested use: borrows the caller's context, and IsMain = false keeps cleanup from closing
      /// connections the caller still needs.
      /// </summary>
      public pwfinternallisttaskroles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry. initialize must run before executePrivate because it creates pr_default
      /// and the row buffers. The collection is created first, so a call with no matching rows
      /// returns an empty collection.
      /// </summary>
      public void execute( int aP0_WFPrcId ,
                           short aP1_WFTaskCod ,
                           out GxSimpleCollection<short> aP2_roles )
      {
         this.AV15WFPrcId = aP0_WFPrcId;
         this.AV16WFTaskCod = aP1_WFTaskCod;
         this.AV14roles = new GxSimpleCollection<short>() ;
         initialize();
         executePrivate();
         aP2_roles=this.AV14roles;
      }

      public GxSimpleCollection<short> executeUdp( int aP0_WFPrcId ,
                                                   short aP1_WFTaskCod )
      {
         // Function-style wrapper: the out value lands in the aP2_roles field, and the same
         // AV14roles collection is returned.
         execute(aP0_WFPrcId, aP1_WFTaskCod, out aP2_roles);
         return AV14roles ;
      }

      /// <summary>
      /// Runs the query on a thread-pool thread using a separate instance that copies the caller's
      /// submit configuration. The method returns without waiting for that work.
      /// </summary>
      public void executeSubmit( int aP0_WFPrcId ,
                                 short aP1_WFTaskCod ,
                                 out GxSimpleCollection<short> aP2_roles )
      {
         pwfinternallisttaskroles objpwfinternallisttaskroles;
         objpwfinternallisttaskroles = new pwfinternallisttaskroles();
         objpwfinternallisttaskroles.AV15WFPrcId = aP0_WFPrcId;
         objpwfinternallisttaskroles.AV16WFTaskCod = aP1_WFTaskCod;
         objpwfinternallisttaskroles.AV14roles = new GxSimpleCollection<short>() ;
         objpwfinternallisttaskroles.context.SetSubmitInitialConfig(context);
         objpwfinternallisttaskroles.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objpwfinternallisttaskroles);
         aP2_roles=this.AV14roles;
      }

      /// <summary>
      /// Worker entry for executeSubmit: any exception is written to the event log and then
      /// rethrown on the pool thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfinternallisttaskroles)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      /// <summary>
      /// Opens cursor 0 with the process id and task code, in the order setParameters binds them,
      /// then reads every matching row.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P00E52 */
         pr_default.execute(0, new Object[] {AV15WFPrcId, AV16WFTaskCod});
         // Status 101 is the end-of-data status tested here, so zero rows skip the loop entirely.
         // Each readNext refills the single-element buffers, so their values are copied out first.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A241WFTaskCod = P00E52_A241WFTaskCod[0];
            A243WFPrcId = P00E52_A243WFPrcId[0];
            A86WFRolCod = P00E52_A86WFRolCod[0];
            // Only the role code is kept, one entry per row, in the order the rows arrive.
            AV14roles.Add(A86WFRolCod, 0);
            pr_default.readNext(0);
         }
         // The cursor is closed before cleanup, which may also close the context's connections.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created its own context, then calls
      /// exitApplication.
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
      /// Each buffer holds one value because rows are fetched one at a time. The buffers are passed
      /// per cursor, in the same column order getResults writes them.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00E52_A241WFTaskCod = new short[1] ;
         P00E52_A243WFPrcId = new int[1] ;
         P00E52_A86WFRolCod = new int[1] ;
         pr_default = new DataStoreProvider(context, new pwfinternallisttaskroles__default(),
            new Object[][] {
                new Object[] {
               P00E52_A241WFTaskCod, P00E52_A243WFPrcId, P00E52_A86WFRolCod
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Static cache shared by every instance of this class: the configuration lookup happens on
      /// first use, and a missing key yields "Default".
      /// </summary>
      private static string _GXflowDataStore=null;

      string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// A missing GXflowDBSchema key caches an empty string, which GXflowDBSchemaPrefix treats as
      /// no schema.
      /// </summary>
      private static string _GXflowDBSchema=null;

      string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI=null;

      string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Builds the qualifier placed before table names. For example, schema "wf" gives "wf." and
      /// FROM wf.[WFTask1], while an empty schema gives "" and leaves the table unqualified.
      /// </summary>
      string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      private short AV16WFTaskCod ;
      private short A241WFTaskCod ;
      private int AV15WFPrcId ;
      private int A243WFPrcId ;
      private int A86WFRolCod ;
      private String scmdbuf ;
      private GxSimpleCollection<short> aP2_roles ;
      private IDataStoreProvider pr_default ;
      private short[] P00E52_A241WFTaskCod ;
      private int[] P00E52_A243WFPrcId ;
      private int[] P00E52_A86WFRolCod ;
      private GxSimpleCollection<short> AV14roles ;
      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault;
   }

   /// <summary>
   /// Supplies the cursor SQL, parameter binding and row reading that DataStoreProvider uses for
   /// the procedure above.
   /// </summary>
   public class pwfinternallisttaskroles__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once per process by cursorDefinitions and reused by every provider, so the SQL text,
      /// including the schema prefix, is fixed at that first build.
      /// </summary>
      private static CursorDef[] def;

      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Returns one forward-only row cursor; its position 0 is the cursor index used in execute,
      /// getResults and setParameters.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00E52;
            prmP00E52 = new Object[] {
            new Object[] {"@AV15WFPrcId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV16WFTaskCod",SqlDbType.SmallInt,4,0}
            } ;
            // WITH (NOLOCK) reads without shared locks, so uncommitted changes from other
            // transactions can be seen. Both ORDER BY columns are fixed by the WHERE clause, so
            // the order of the role codes among themselves is left to the server.
            def= new CursorDef[] {
                new CursorDef("P00E52", "SELECT [WFTaskCod], [WFPrcId], [WFRolCod] FROM "+GXflowDBSchemaPrefix+"[WFTask1] WITH (NOLOCK) WHERE [WFPrcId] = @AV15WFPrcId and [WFTaskCod] = @AV16WFTaskCod ORDER BY [WFPrcId], [WFTaskCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E52,100,2,false,false )
            };
         }
      }

      /// <summary>
      /// Copies columns 1 to 3 of the current row into the buffers by position: task code, process
      /// id, then role code.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
         }
      }

      /// <summary>
      /// Binds parms[0] as the int process id and parms[1] as the short task code. The casts
      /// require execute to pass them in that order and with those types.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
         }
      }

      /// <summary>
      /// Same lookup as the procedure's property, but backed by this class's own static fields, so
      /// each class reads the configuration once on its own.
      /// </summary>
      string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      private static string _GXflowDataStore=null;

      private static string _GXflowDBSchema=null;

      private static string _GXFlowDeclareRI=null;

   }

}
