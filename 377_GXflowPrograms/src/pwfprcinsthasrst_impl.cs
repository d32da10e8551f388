/*
 * Counts the rows of WFPrcIns whose WFInsPrcId equals a given id and reports 1 if at least one
 * exists, 0 otherwise. The procedure class gets the id through execute, executeUdp or
 * executeSubmit, stores it in A242WFInsPrcId, calls initialize to build a DataStoreProvider over
 * the pwfprcinsthasrst__default helper, and then runs executePrivate. That method opens cursor 0,
 * whose SQL text and parameter binding live in the helper class, reads the single COUNT(*) value
 * and closes the cursor. Both classes read the data store name and schema from configuration and
 * cache them in static fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Xml;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfprcinsthasrst : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Creates and owns its context and loads the data stores, so IsMain is true and cleanup
      /// closes the connections this instance opened.
      /// </summary>
      public pwfprcinsthasrst( )
      {
         context = new GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);

         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Works inside a caller's context; IsMain is false so cleanup leaves that shared context's
      /// connections open.
      /// </summary>
      public pwfprcinsthasrst( IGxContext context )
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
      /// initialize must run before executePrivate because it creates pr_default and the result
      /// buffer that the cursor writes into.
      /// </summary>
      public void execute( long aP0_WFInsPrcId ,
                           out short aP1_has )
      {
         this.A242WFInsPrcId = aP0_WFInsPrcId;
         this.AV9has = 0 ;
         initialize();
         executePrivate();
         aP1_has=this.AV9has;
      }

      /// <summary>
      /// Same steps as execute, but the flag comes back as the return value.
      /// </summary>
      public short executeUdp( long aP0_WFInsPrcId )
      {
         this.A242WFInsPrcId = aP0_WFInsPrcId;
         this.AV9has = 0 ;
         initialize();
         executePrivate();
         aP1_has=this.AV9has;
         return AV9has ;
      }

      /// <summary>
      /// Runs the check on a thread pool worker with a new instance that takes this context's
      /// submit configuration; the call returns without waiting for the worker.
      /// </summary>
      public void executeSubmit( long aP0_WFInsPrcId ,
                                 out short aP1_has )
      {
         pwfprcinsthasrst objpwfprcinsthasrst;
         objpwfprcinsthasrst = new pwfprcinsthasrst();
         objpwfprcinsthasrst.A242WFInsPrcId = aP0_WFInsPrcId;
         objpwfprcinsthasrst.AV9has = 0 ;
         objpwfprcinsthasrst.context.SetSubmitInitialConfig(context);
         objpwfprcinsthasrst.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfprcinsthasrst);
         aP1_has=this.AV9has;
      }

      /// <summary>
      /// Worker-thread entry: writes any exception to the event log and then rethrows it.
      /// </summary>
      private void executePrivateCatch(object stateInfo)
      {
         try
         {
            ((pwfprcinsthasrst)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         AV8count = 0L;

         /* Using cursor P00E62 */
         pr_default.execute(0, new Object[] {A242WFInsPrcId});
         // COUNT(*) without grouping yields one row, so slot 0 holds the count; for example two
         // matching rows give 2 and the flag becomes 1.
         cV8count = P00E62_AV8count[0];
         pr_default.close(0);
         AV8count += cV8count;
         // Any positive count maps to 1 and zero maps to 0.
         if ( AV8count > 0 )
         {
            AV9has = 1;
         }
         else
         {
            AV9has = 0;
         }
         // Runs once the query finishes, so on the normal path each entry point releases cursors
         // and, when it owns the context, connections.
         cleanup();
      }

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

      public override void initialize( )
      {
         scmdbuf = "";
         // One-element buffer handed to the provider as cursor 0's only output; getResults writes
         // the count into index 0.
         P00E62_AV8count = new long[1] ;
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfprcinsthasrst__default(),
            new Object[][] {
                new Object[] {
               P00E62_AV8count
               }
            }
         );
         // Clears the context error code before the query runs.
         context.Gx_err = 0;
      }

      private short AV9has ;
      private long A242WFInsPrcId ;
      private long AV8count ;
      private long cV8count ;
      private String scmdbuf ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00E62_AV8count ;
      private short aP1_has ;

   /// <summary>
   /// Reads the data store name once per process and caches it in a static field; falls back to
   /// "Default" when the key is not configured.
   /// </summary>
   private String GXflowDataStore
   {
      get {
         if ( _GXflowDataStore == null )
         {
            if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
            {
               _GXflowDataStore = "Default";
            }
         }
         return _GXflowDataStore;
      }
   }

   private static string _GXflowDataStore=null ;
   /// <summary>
   /// Empty when GXflowDBSchema is not configured, which makes GXflowDBSchemaPrefix empty and
   /// leaves table names unqualified.
   /// </summary>
   private String GXflowDBSchema
   {
      get {
         if ( _GXflowDBSchema == null )
         {
            if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
            {
               _GXflowDBSchema = "";
            }
         }
         return _GXflowDBSchema;
      }
   }

   private static string _GXflowDBSchema=null ;
   private String GXFlowDeclareRI
   {
      get {
         if ( _GXFlowDeclareRI == null )
         {
            if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
            {
               _GXFlowDeclareRI = "";
            }
         }
         return _GXFlowDeclareRI;
      }
   }

   private static string _GXFlowDeclareRI=null ;
   /// <summary>
   /// For a schema "wf" this yields "wf.", so the query reads wf.WFPrcIns.
   /// </summary>
   private String GXflowDBSchemaPrefix
   {
      get {
         if (GXflowDBSchema != String.Empty)
            return GXflowDBSchema + "." ;
         return String.Empty;
      }
   }

   }

   /// <summary>
   /// Supplies the cursor definition, parameter binding and result reading for the procedure's
   /// provider; its configuration properties repeat the procedure's but keep their own static
   /// caches.
   /// </summary>
   public class pwfprcinsthasrst__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDataStore=null ;
      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXflowDBSchema=null ;
      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private static string _GXFlowDeclareRI=null ;
      private String GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + "." ;
            return String.Empty;
         }
      }

      public  ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    private static CursorDef[] def;
    /// <summary>
    /// Builds the definitions once into the static def, so the schema prefix is resolved on the
    /// first call and later configuration changes are not picked up.
    /// </summary>
    private void cursorDefinitions()
    {
       if ( def == null )
       {
          Object[] prmP00E62;
          prmP00E62 = new Object[] {
          new Object[] {"WFInsPrcId",(NpgsqlTypes.NpgsqlDbType)16,10,0}
          };
          // The id binds to the :WFInsPrcId placeholder; the statement returns one count row.
          def= new CursorDef[] {
             new CursorDef("P00E62", "SELECT COUNT(*) FROM "+GXflowDBSchemaPrefix +"WFPrcIns WHERE WFInsPrcId = :WFInsPrcId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E62,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
          switch ( cursor )
          {
                // Cursor 0 reads the count from column 1 into buf[0], the long[] that initialize
                // supplied.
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
                   // parms[0] is the id passed by executePrivate, cast back to long for binding.
                   stmt.SetParameter(1, (long)parms[0]);
                   return;
          }
    }

 }

}
