/*
 * Copies every row of WFAttributes into GXA0046, one INSERT per row, and commits once at the end.
 * initialize builds the row buffers and a DataStoreProvider over the
 * wfattributesconversion__default cursors. executePrivate walks the SELECT and inserts each row,
 * and cleanup commits and releases. WFAttDim may be NULL, and the null flag read with each row
 * travels through to the insert, so a NULL stays NULL in the target rather than becoming 0.
 */
namespace GXflow.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Resources;
   using GeneXus.Utils;
   public class wfattributesconversion : GXProcedure
   {
      private short A297WFAttScope ;
      private short A293WFAttCnst ;
      private short A296WFAttDim ;
      private short A292WFAttLen ;
      private short A17WFPrcId ;
      private short AV5WFAttLen ;
      private short AV6WFAttDim ;
      private short AV7WFAttCnst ;
      private short AV9WFAttScope ;
      private int GIGXA0046 ;
      private int AV2WFPrcId ;
      private String scmdbuf ;
      private String A294WFAttCnstVal ;
      private String A295WFAttDType ;
      private String A19WFAttId ;
      private String AV3WFAttId ;
      private String AV4WFAttDType ;
      private String AV8WFAttCnstVal ;
      private String Gx_emsg ;
      /// <summary>
      /// n296WFAttDim and nV6WFAttDim are null indicators: true means WFAttDim has no value,
      /// whatever the matching number holds.
      /// </summary>
      private bool n296WFAttDim ;
      private bool nV6WFAttDim ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] WFATTRIBUT2_A297WFAttScope ;
      private String[] WFATTRIBUT2_A294WFAttCnstVal ;
      private short[] WFATTRIBUT2_A293WFAttCnst ;
      private short[] WFATTRIBUT2_A296WFAttDim ;
      /// <summary>
      /// Null flag for WFAttDim on the current fetched row, set by getResults from wasNull.
      /// </summary>
      private bool[] WFATTRIBUT2_n296WFAttDim ;
      private short[] WFATTRIBUT2_A292WFAttLen ;
      private String[] WFATTRIBUT2_A295WFAttDType ;
      private String[] WFATTRIBUT2_A19WFAttId ;
      private short[] WFATTRIBUT2_A17WFPrcId ;
      /// <summary>
      /// Data store name from the GXflowDataStore setting, with "Default" when it is unset; it is
      /// cached statically, so the setting is read once per process.
      /// </summary>
      private String GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null)
            {
               if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore ) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private String GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null)
            {
               if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema ) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null)
            {
               if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI ) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private static string _GXflowDataStore = null ;
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }

      }

      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      /// <summary>
      /// Creates its own context and data stores; IsMain makes cleanup close the connections as
      /// well.
      /// </summary>
      public wfattributesconversion( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Uses the caller's context, so cleanup commits but leaves the connections open.
      /// </summary>
      public wfattributesconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must come first, because executePrivate relies on pr_default and the buffers it
      /// creates.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues the run on a thread-pool thread, using a new, already initialized instance that
      /// copies this context's submit configuration; the caller does not wait.
      /// </summary>
      public void executeSubmit( )
      {
         wfattributesconversion objwfattributesconversion;
         objwfattributesconversion = new wfattributesconversion();
         objwfattributesconversion.context.SetSubmitInitialConfig(context);
         objwfattributesconversion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,objwfattributesconversion);
      }

      /// <summary>
      /// Logs any exception to the event log under "Design" before rethrowing it on the pool
      /// thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((wfattributesconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Cursor 0 reads WFAttributes ordered by WFPrcId and WFAttId. Status 101 marks the end,
         // so an empty table goes straight to cleanup.
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A297WFAttScope = WFATTRIBUT2_A297WFAttScope[0];
            A294WFAttCnstVal = WFATTRIBUT2_A294WFAttCnstVal[0];
            A293WFAttCnst = WFATTRIBUT2_A293WFAttCnst[0];
            A296WFAttDim = WFATTRIBUT2_A296WFAttDim[0];
            n296WFAttDim = WFATTRIBUT2_n296WFAttDim[0];
            A292WFAttLen = WFATTRIBUT2_A292WFAttLen[0];
            A295WFAttDType = WFATTRIBUT2_A295WFAttDType[0];
            A19WFAttId = WFATTRIBUT2_A19WFAttId[0];
            A17WFPrcId = WFATTRIBUT2_A17WFPrcId[0];
            AV2WFPrcId = A17WFPrcId;
            AV3WFAttId = A19WFAttId;
            AV4WFAttDType = A295WFAttDType;
            AV5WFAttLen = A292WFAttLen;
            // The branch follows the null flag from the fetch, not the value. A row whose WFAttDim
            // is NULL gives AV6WFAttDim 0 with nV6WFAttDim true, and the insert then writes NULL.
            // A row with 3 gives 3 with the flag false.
            if ( WFATTRIBUT2_n296WFAttDim[0] )
            {
               AV6WFAttDim = 0;
               nV6WFAttDim = false;
               nV6WFAttDim = true;
            }
            else
            {
               AV6WFAttDim = A296WFAttDim;
               nV6WFAttDim = false;
            }
            AV7WFAttCnst = A293WFAttCnst;
            AV8WFAttCnstVal = A294WFAttCnstVal;
            // The AV fields go to cursor 1 in INSERT column order, with the null flag placed just
            // before the dimension value. The array therefore has nine entries for eight columns,
            // and setParameters relies on that order.
            AV9WFAttScope = A297WFAttScope;
            /* Using cursor WFATTRIBUT3 */
            pr_default.execute(1, new Object[] {AV2WFPrcId, AV3WFAttId, AV4WFAttDType, AV5WFAttLen, nV6WFAttDim, AV6WFAttDim, AV7WFAttCnst, AV8WFAttCnstVal, AV9WFAttScope});
            // Closes the insert after each row and marks GXA0046 as updated in the data store's
            // smart cache.
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("GXA0046") ;
            // Status 1 from the insert sets error 1 and the GXM_noupdate message, and any other
            // status clears them. The loop continues either way, so only the last row's result
            // remains in context.Gx_err.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(GXResourceManager.GetMessage("GXM_noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Commits under the WFAttributesConversion name, and closes connections only when this
      /// instance created its context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("WFAttributesConversion");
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
      /// Creates one-slot buffers, including the WFAttDim null flag, and registers them with the
      /// provider in the order getResults writes them. Cursor 1 gets an empty list because the
      /// INSERT returns no columns.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         WFATTRIBUT2_A297WFAttScope = new short[1] ;
         WFATTRIBUT2_A294WFAttCnstVal = new String[] {""} ;
         WFATTRIBUT2_A293WFAttCnst = new short[1] ;
         WFATTRIBUT2_A296WFAttDim = new short[1] ;
         WFATTRIBUT2_n296WFAttDim = new bool[] {false} ;
         WFATTRIBUT2_A292WFAttLen = new short[1] ;
         WFATTRIBUT2_A295WFAttDType = new String[] {""} ;
         WFATTRIBUT2_A19WFAttId = new String[] {""} ;
         WFATTRIBUT2_A17WFPrcId = new short[1] ;
         A294WFAttCnstVal = "";
         A295WFAttDType = "";
         A19WFAttId = "";
         AV3WFAttId = "";
         AV4WFAttDType = "";
         AV8WFAttCnstVal = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new wfattributesconversion__default(),
            new Object[][] {
                new Object[] {
               WFATTRIBUT2_A297WFAttScope, WFATTRIBUT2_A294WFAttCnstVal, WFATTRIBUT2_A293WFAttCnst, WFATTRIBUT2_A296WFAttDim, WFATTRIBUT2_n296WFAttDim, WFATTRIBUT2_A292WFAttLen, WFATTRIBUT2_A295WFAttDType, WFATTRIBUT2_A19WFAttId, WFATTRIBUT2_A17WFPrcId
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

   }

}
