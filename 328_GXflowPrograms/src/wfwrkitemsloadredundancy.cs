/*
 * Walks every row returned by cursor 0 and, for each one, runs cursor 1 with that row's process id
 * and item id. After each run it marks the WFWrkItems table as updated in the smart cache.
 * initialize must run first because it creates the provider and the buffers the cursor writes
 * into; execute calls it before ExecutePrivate. When the loop ends, cursor 0 is closed and cleanup
 * runs. cleanup closes the connections only when this procedure created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System.Web.Services;
namespace GXflow.Programs {
   public class wfwrkitemsloadredundancy : GXProcedure
   {
      private long A62WFInsPrcId ;
      private int A63WFPrcId ;
      private int O63WFPrcId ;
      private long A184WFItemId ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that the provider refills for each row read, so index 0 always holds
      /// the current row.
      /// </summary>
      private long[] WFWRKITEMS2_A62WFInsPrcId ;
      private int[] WFWRKITEMS2_A63WFPrcId ;
      private long[] WFWRKITEMS2_A184WFItemId ;
      private string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default"; } return _GXflowDataStore; } }
      private string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema=""; } return _GXflowDBSchema; } }
      private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI=""; } return _GXFlowDeclareRI; } }
      private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema+"."; else return string.Empty; } }

      static string _GXflowDataStore=null;
      static string _GXflowDBSchema=null;
      static string _GXFlowDeclareRI=null;
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores. IsMain is then true, so
      /// cleanup closes the connections.
      /// </summary>
      public wfwrkitemsloadredundancy( )
      {
         this.context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true ;
         context.SetDefaultTheme("kbaux", false);
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain is false, so the caller keeps ownership of the
      /// connections.
      /// </summary>
      public wfwrkitemsloadredundancy( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor WFWRKITEMS2 */
         pr_default.execute(0);
         // Reading stops once cursor 0 reports status 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A62WFInsPrcId = WFWRKITEMS2_A62WFInsPrcId[0] ;
            A63WFPrcId = WFWRKITEMS2_A63WFPrcId[0] ;
            A63WFPrcId = WFWRKITEMS2_A63WFPrcId[0] ;
            A184WFItemId = WFWRKITEMS2_A184WFItemId[0] ;
            O63WFPrcId = A63WFPrcId ;
            // After these assignments, A63WFPrcId and O63WFPrcId both hold the current row's
            // process id.
            A63WFPrcId = WFWRKITEMS2_A63WFPrcId[0] ;
            O63WFPrcId = A63WFPrcId ;
            A63WFPrcId = O63WFPrcId ;
            O63WFPrcId = A63WFPrcId ;
            // The parameters for cursor 1 go in this order: process id, then item id. For example,
            // a row with process 7 and item 42 runs cursor 1 with (7, 42).
            pr_default.execute(1, new Object[] {A63WFPrcId, A184WFItemId});
            // Closing cursor 1 after each run releases it before the next row executes it again.
            pr_default.close(1);
            // Tells the smart cache that WFWrkItems has changed, so cached results for that table
            // are not reused.
            pr_default.SmartCacheProvider.SetUpdated("WFWrkItems") ;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // This also calls ExitApp, so it is the last step of the procedure.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         WFWRKITEMS2_A62WFInsPrcId = new long[1] ;
         WFWRKITEMS2_A63WFPrcId = new int[1] ;
         WFWRKITEMS2_A184WFItemId = new long[1] ;
         // The cursor 0 buffer list names the process id array twice, so two result positions
         // write into the same array. Cursor 1 gets an empty list because it returns no columns.
         pr_default = new DataStoreProvider(context, new wfwrkitemsloadredundancy__default(),
            new Object[][] {
                new Object[] {
               WFWRKITEMS2_A62WFInsPrcId, WFWRKITEMS2_A63WFPrcId, WFWRKITEMS2_A63WFPrcId, WFWRKITEMS2_A184WFItemId
               }
               , new Object[] {
               }
            }
         );
      }

   }

}
