/*
 * Copies each row of the CAEstate table into the GXA0037 table, one INSERT per row read.
 * initialize builds a DataStoreProvider around the caestateconversion__default helper and the
 * single-element row buffers. executePrivate walks the SELECT cursor and fires the INSERT cursor
 * for each row, then cleanup commits and releases connections. The helper owns the SQL text,
 * prefixed with the configured schema, and moves column values into and out of those buffers.
 * initialize must run before executePrivate, because the provider and buffers only exist
 * afterwards.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System.Threading;
namespace GXflow.Programs {
   public class caestateconversion : GXProcedure
   {
      /// <summary>
      /// Standalone entry that creates its own context and loads the data stores; IsMain true makes
      /// cleanup close the connections at the end.
      /// </summary>
      public caestateconversion( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore) ;
         IsMain = true ;
      }

      /// <summary>
      /// Entry used from another program: it shares the caller's context, and IsMain false leaves
      /// those connections open for the caller.
      /// </summary>
      public caestateconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore(GXflowDataStore) ;
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// A fresh instance with its own context, seeded from this context's submit settings, is
      /// initialized and queued on the thread pool, so this call returns before any row is copied.
      /// </summary>
      public void executeSubmit( )
      {
         caestateconversion objcaestateconversion;
         objcaestateconversion = new caestateconversion();
         objcaestateconversion.context.SetSubmitInitialConfig(context);
         objcaestateconversion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch), objcaestateconversion);
      }

      /// <summary>
      /// Runs executePrivate on the instance passed as stateInfo, not on this one, and writes any
      /// exception to the event log under "Design" before rethrowing it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((caestateconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor CAESTATECO2 */
         pr_default.execute(0);
         // Cursor 0 is the CAEstate SELECT, and the loop stops once its status reads 101; an empty
         // table inserts nothing and goes straight to cleanup.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A245CAEstDsc = CAESTATECO2_A245CAEstDsc[0];
            A202CAEstId = CAESTATECO2_A202CAEstId[0];
            A203CAEstAppId = CAESTATECO2_A203CAEstAppId[0];
            AV2CAEstAppId = A203CAEstAppId ;
            AV3CAEstId = A202CAEstId ;
            AV4CAEstDsc = A245CAEstDsc ;
            /* Using cursor CAESTATECO3 */
            pr_default.execute(1, new Object[] {AV2CAEstAppId, AV3CAEstId, AV4CAEstDsc});
            pr_default.close(1);
            // Marks GXA0037 as changed so that smart-cache data for that table is not reused after
            // the insert.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0037") ;
            // Status 1 on the insert sets Gx_err to 1 with the GXM_noupdate message, and any other
            // status clears both. The loop moves on either way, so after it ends these hold only
            // the last row's outcome.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = GXResourceManager.GetMessage("GXM_noupdate");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Inserting */
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // The loop itself never commits; all inserts are committed here in one step, before
         // connections are closed.
         context.CommitDataStores("CAEstateConversion");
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

      public override void initialize( )
      {
         scmdbuf = "";
         CAESTATECO2_A245CAEstDsc = new string[] {""} ;
         CAESTATECO2_A202CAEstId = new long[1] ;
         CAESTATECO2_A203CAEstAppId = new long[1] ;
         A245CAEstDsc = "";
         AV4CAEstDsc = "";
         Gx_emsg = "";
         // Cursor 0's buffers must stay in the order description, id, app id, because getResults
         // fills buf[0] to buf[2] by position. The INSERT returns no rows, so cursor 1 gets an
         // empty list.
         pr_default = new DataStoreProvider(context, new caestateconversion__default(),
            new Object[][] {
                new Object[] {
               CAESTATECO2_A245CAEstDsc, CAESTATECO2_A202CAEstId, CAESTATECO2_A203CAEstAppId
               }
               , 
               new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      /// <summary>
      /// Read from the GXflowDataStore config key on first use and kept in a static field for all
      /// instances; a missing key gives "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// A schema of WF yields "WF." and thus FROM WF.CAEstate, while an empty or missing schema
      /// yields "" and an unqualified table name.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( ! String.IsNullOrEmpty(GXflowDBSchema) )
            {
               return GXflowDBSchema+"." ;
            }
            return "" ;
         }
      }

      private int GIGXA0037 ;
      private long A202CAEstId ;
      private long A203CAEstAppId ;
      private long AV2CAEstAppId ;
      private long AV3CAEstId ;
      private String scmdbuf ;
      private String A245CAEstDsc ;
      private String AV4CAEstDsc ;
      private String Gx_emsg ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] CAESTATECO2_A245CAEstDsc ;
      private long[] CAESTATECO2_A202CAEstId ;
      private long[] CAESTATECO2_A203CAEstAppId ;
   }

   public class caestateconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Array position is the cursor number used by the procedure: 0 is the row-by-row SELECT,
         // 1 the INSERT.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private void cursorDefinitions( )
    {
       // def is static and built only while null, so the SQL text, schema prefix included, is
       // fixed on first use for the rest of the process.
       if ( def == null )
       {
          Object[] prmCAESTATECO2;
          prmCAESTATECO2 = new Object[] {
          };
          Object[] prmCAESTATECO3;
          prmCAESTATECO3 = new Object[] {
          new ParDef("AV2CAEstAppId",GXType.Int64,10,0) ,
          new ParDef("AV3CAEstId",GXType.Int64,10,0) ,
          new ParDef("AV4CAEstDsc",GXType.NVarChar,254,0)
          };
          // With no ORDER BY, rows are copied in whatever order the database returns them.
          def = new CursorDef[] {
              new CursorDef("CAESTATECO2", "SELECT CAEstDsc, CAEstId, CAEstAppId FROM " + GXflowDBSchemaPrefix + "CAEstate ", false, GxErrorMask.GX_NOMASK , true, this, prmCAESTATECO2,100, 2,true,false )
             ,new CursorDef("CAESTATECO3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0037 (CAEstAppId, CAEstId, CAEstDsc) VALUES (?, ?, ?)", GxErrorMask.GX_NOMASK,prmCAESTATECO3)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Writes index 0 of each buffer from result columns 1 to 3; the casts must match the
             // array types created in initialize.
             case 0 :
             ((String[]) buf[0])[0] = rslt.getString(1, 60) ;
             ((long[]) buf[1])[0] = rslt.getLong(2) ;
             ((long[]) buf[2])[0] = rslt.getLong(3) ;
             return;
    }
 }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // parms arrive as app id, id, description, the order of the Object array in
             // executePrivate and of the INSERT's column list.
             case 1 :
             stmt.SetParameter(1, (long)parms[0]);
             stmt.SetParameter(2, (long)parms[1]);
             stmt.SetParameter(3, (String)parms[2]);
             return;
    }
 }

 private static CursorDef[] def;
 private static string _GXflowDataStore = null ;
 private static string _GXflowDBSchema = null ;
 private static string _GXFlowDeclareRI = null ;
 private string GXflowDataStore
 {
    get {
       if ( _GXflowDataStore == null )
       {
          if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
          {
             _GXflowDataStore = "Default" ;
          }
       }
       return _GXflowDataStore ;
    }
 }

 private string GXflowDBSchema
 {
    get {
       if ( _GXflowDBSchema == null )
       {
          if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
          {
             _GXflowDBSchema = "" ;
          }
       }
       return _GXflowDBSchema ;
    }
 }

 private string GXFlowDeclareRI
 {
    get {
       if ( _GXFlowDeclareRI == null )
       {
          if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
          {
             _GXFlowDeclareRI = "" ;
          }
       }
       return _GXFlowDeclareRI ;
    }
 }

 private string GXflowDBSchemaPrefix
 {
    get {
       if ( ! String.IsNullOrEmpty(GXflowDBSchema) )
       {
          return GXflowDBSchema+"." ;
       }
       return "" ;
    }
 }
 /// <summary>
 /// The cursors use the same configured data store as the dsDefault the procedure opens.
 /// </summary>
 public override string getDataStoreName( )
 {
    return GXflowDataStore;
 }

}

}
