/*
 * Copies every row of the WFAttributesMap table into GXA0045, one INSERT per row, and commits once
 * at the end. execute calls initialize, which creates one-slot row buffers and hands them to a
 * DataStoreProvider built over the wfattmapconversion__default cursors. executePrivate then walks
 * the SELECT, copies each row into fields and passes those to the insert cursor, and finally calls
 * cleanup to commit and release. executeSubmit does the same work on a thread-pool thread with a
 * fresh instance.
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
   public class wfattmapconversion : GXProcedure
   {
      private short A92WFNSTaskCod ;
      private short A91WFNSPrcId ;
      private short A76WFNetTaskCod ;
      private short A75WFNetPrcId ;
      private short AV3WFNetTaskCod ;
      private short AV6WFNSTaskCod ;
      private int GIGXA0045 ;
      private int AV2WFNetPrcId ;
      private int AV5WFNSPrcId ;
      private String scmdbuf ;
      private String A291WFAttInOut ;
      private String A290WFNSAttId ;
      private String A289WFNetAttId ;
      private String A288WFNSPty ;
      private String AV4WFNSPty ;
      private String AV7WFNetAttId ;
      private String AV8WFNSAttId ;
      private String AV9WFAttInOut ;
      private String Gx_emsg ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays that the helper's getResults fills with the current row of cursor 0;
      /// the provider holds these same array objects, so they must not be replaced after
      /// initialize.
      /// </summary>
      private String[] WFATTMAPCO2_A291WFAttInOut ;
      private String[] WFATTMAPCO2_A290WFNSAttId ;
      private String[] WFATTMAPCO2_A289WFNetAttId ;
      private short[] WFATTMAPCO2_A92WFNSTaskCod ;
      private short[] WFATTMAPCO2_A91WFNSPrcId ;
      private String[] WFATTMAPCO2_A288WFNSPty ;
      private short[] WFATTMAPCO2_A76WFNetTaskCod ;
      private short[] WFATTMAPCO2_A75WFNetPrcId ;
      /// <summary>
      /// Data store name from the GXflowDataStore setting, falling back to "Default" when it is not
      /// set; the value is cached in a static field, so it is read once per process for this class.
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
      /// Builds its own context and loads the configured data stores; IsMain tells cleanup to close
      /// the connections this instance opened.
      /// </summary>
      public wfattmapconversion( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Reuses the caller's context, so cleanup commits but leaves the connections open for the
      /// caller.
      /// </summary>
      public wfattmapconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run before executePrivate, because it creates pr_default and the row
      /// buffers the loop reads.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// A new instance with its own context copies the submit configuration from this context and
      /// is initialized here, so only executePrivate runs on the pool thread; the call returns
      /// without waiting.
      /// </summary>
      public void executeSubmit( )
      {
         wfattmapconversion objwfattmapconversion;
         objwfattmapconversion = new wfattmapconversion();
         objwfattmapconversion.context.SetSubmitInitialConfig(context);
         objwfattmapconversion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,objwfattmapconversion);
      }

      /// <summary>
      /// An exception is written to the event log under "Design" and then rethrown on the pool
      /// thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((wfattmapconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Cursor 0 is the SELECT over WFAttributesMap, and each fetch fills slot 0 of the
         // WFATTMAPCO2 buffers. Status 101 means no more rows, so an empty table skips the loop
         // and goes straight to cleanup.
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A291WFAttInOut = WFATTMAPCO2_A291WFAttInOut[0];
            A290WFNSAttId = WFATTMAPCO2_A290WFNSAttId[0];
            A289WFNetAttId = WFATTMAPCO2_A289WFNetAttId[0];
            A92WFNSTaskCod = WFATTMAPCO2_A92WFNSTaskCod[0];
            A91WFNSPrcId = WFATTMAPCO2_A91WFNSPrcId[0];
            A288WFNSPty = WFATTMAPCO2_A288WFNSPty[0];
            A76WFNetTaskCod = WFATTMAPCO2_A76WFNetTaskCod[0];
            A75WFNetPrcId = WFATTMAPCO2_A75WFNetPrcId[0];
            // The AV fields are what the insert cursor receives, in INSERT column order.
            AV2WFNetPrcId = A75WFNetPrcId;
            AV3WFNetTaskCod = A76WFNetTaskCod;
            AV4WFNSPty = A288WFNSPty;
            AV5WFNSPrcId = A91WFNSPrcId;
            AV6WFNSTaskCod = A92WFNSTaskCod;
            AV7WFNetAttId = A289WFNetAttId;
            AV8WFNSAttId = A290WFNSAttId;
            AV9WFAttInOut = A291WFAttInOut;
            /* Using cursor WFATTMAPCO3 */
            pr_default.execute(1, new Object[] {AV2WFNetPrcId, AV3WFNetTaskCod, AV4WFNSPty, AV5WFNSPrcId, AV6WFNSTaskCod, AV7WFNetAttId, AV8WFNSAttId, AV9WFAttInOut});
            // The insert cursor is closed after each row, and GXA0045 is marked as updated in the
            // data store's smart cache.
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("GXA0045") ;
            // Status 1 from the insert sets error 1 and the GXM_noupdate message, and any other
            // status clears them. The loop goes on either way, so after the last row
            // context.Gx_err reflects only the final insert.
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
      /// Commits the context's data stores under the WFAttMapConversion name, and closes
      /// connections only when this instance owns its context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("WFAttMapConversion");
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
      /// The provider links cursor 0 to the eight WFATTMAPCO2 arrays in the order getResults writes
      /// them. Cursor 1 gets an empty list because the INSERT returns no columns.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         WFATTMAPCO2_A291WFAttInOut = new String[] {""} ;
         WFATTMAPCO2_A290WFNSAttId = new String[] {""} ;
         WFATTMAPCO2_A289WFNetAttId = new String[] {""} ;
         WFATTMAPCO2_A92WFNSTaskCod = new short[1] ;
         WFATTMAPCO2_A91WFNSPrcId = new short[1] ;
         WFATTMAPCO2_A288WFNSPty = new String[] {""} ;
         WFATTMAPCO2_A76WFNetTaskCod = new short[1] ;
         WFATTMAPCO2_A75WFNetPrcId = new short[1] ;
         A291WFAttInOut = "";
         A290WFNSAttId = "";
         A289WFNetAttId = "";
         A288WFNSPty = "";
         AV4WFNSPty = "";
         AV7WFNetAttId = "";
         AV8WFNSAttId = "";
         AV9WFAttInOut = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new wfattmapconversion__default(),
            new Object[][] {
                new Object[] {
               WFATTMAPCO2_A291WFAttInOut, WFATTMAPCO2_A290WFNSAttId, WFATTMAPCO2_A289WFNetAttId, WFATTMAPCO2_A92WFNSTaskCod, WFATTMAPCO2_A91WFNSPrcId, WFATTMAPCO2_A288WFNSPty, WFATTMAPCO2_A76WFNetTaskCod, WFATTMAPCO2_A75WFNetPrcId
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

   }

}
