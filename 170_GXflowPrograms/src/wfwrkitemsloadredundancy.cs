/*
 * Goes through every work item id returned by one cursor and re-reads that item through a second
 * cursor. It looks up a process id from the item's instance id with a third cursor. It then passes
 * the result and the item id to a fourth cursor and marks WFWrkItems as updated in the smart cache
 * for each item. executePrivate uses pr_default cursors 1, 0, 2 and 3 in that order. initialize
 * supplies the single-slot buffers they fill, and the A and n fields carry values from one cursor
 * to the next. executePrivate finishes by calling cleanup, which commits.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Messaging.Common;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Security;
using GeneXus.Messaging;
using GeneXus.Mail;
namespace GXflow.Programs {
   public class wfwrkitemsloadredundancy : GXProcedure
   {
      static private string _GXflowDataStore;
      static private string _GXflowDBSchema;
      static private string _GXFlowDeclareRI;
      /// <summary>
      /// Current item, instance and process values with their paired flags. O63WFPrcId is a staging
      /// copy of A63WFPrcId.
      /// </summary>
      private int A63WFPrcId ;
      private int O63WFPrcId ;
      private long A182WFItemId ;
      private long A62WFInsPrcId ;
      private string scmdbuf ;
      private bool n182WFItemId ;
      private bool n62WFInsPrcId ;
      private bool n63WFPrcId ;
      /// <summary>
      /// pr_default is assigned only in initialize, and dsDefault is the data store named by
      /// GXflowDataStore.
      /// </summary>
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers per cursor: WFWRKITEMS3 feeds index 1, WFWRKITEMS2 index 0 and
      /// WFWRKITEMS4 index 2.
      /// </summary>
      private long[] WFWRKITEMS3_A182WFItemId ;
      private bool[] WFWRKITEMS3_n182WFItemId ;
      private long[] WFWRKITEMS2_A62WFInsPrcId ;
      private bool[] WFWRKITEMS2_n62WFInsPrcId ;
      private int[] WFWRKITEMS2_A63WFPrcId ;
      private bool[] WFWRKITEMS2_n63WFPrcId ;
      private long[] WFWRKITEMS2_A182WFItemId ;
      private bool[] WFWRKITEMS2_n182WFItemId ;
      private int[] WFWRKITEMS4_A63WFPrcId ;
      private bool[] WFWRKITEMS4_n63WFPrcId ;
      /// <summary>
      /// The first read takes GXflowDataStore from configuration, or uses Default, and keeps it in
      /// a static field shared by all instances.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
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
                  _GXflowDBSchema = "";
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
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }

      }

      /// <summary>
      /// Schema plus a dot, so WF becomes WF., or an empty string when no schema is set.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty ;
            }
         }

      }

      /// <summary>
      /// Owns its context and is main, so cleanup closes its connections.
      /// </summary>
      public wfwrkitemsloadredundancy( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore) ;
         IsMain = true;
         context.SetDefaultTheme("GeneXusXEv2");
      }

      /// <summary>
      /// Borrows the caller's context, so cleanup leaves those connections open.
      /// </summary>
      public wfwrkitemsloadredundancy( IGxContext context )
      {
         this.context = context;
         IsMain = false;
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
      /// Queues the work on the thread pool with the culture propagated and returns at once. The
      /// queued instance is new, is initialized here and runs with a context seeded from this one.
      /// </summary>
      public void executeSubmit( )
      {
         wfwrkitemsloadredundancy objwfwrkitemsloadredundancy;
         objwfwrkitemsloadredundancy = new wfwrkitemsloadredundancy();
         objwfwrkitemsloadredundancy.context.SetSubmitInitialConfig(context);
         objwfwrkitemsloadredundancy.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objwfwrkitemsloadredundancy);
      }

      /// <summary>
      /// Logs any failure of the queued run to the event log under Design before rethrowing it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((wfwrkitemsloadredundancy)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e ;
         }
      }

      /// <summary>
      /// Example: item 500 goes to cursor 0, which returns its instance id, say 40, and a process
      /// id. Instance 40 goes to cursor 2, and if cursor 2 returns 12, cursor 3 receives false, 12,
      /// then the flag and value for 500. An item for which cursor 0 reports status 101 is skipped
      /// without touching cursor 2 or 3.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor WFWRKITEMS3 */
         pr_default.execute(1);
         // Ends when cursor 1 reports status 101. readNext moves it on at the bottom of the loop.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A182WFItemId = WFWRKITEMS3_A182WFItemId[0];
            n182WFItemId = WFWRKITEMS3_n182WFItemId[0];
            /* Using cursor WFWRKITEMS2 */
            pr_default.execute(0, new Object[] {n182WFItemId, A182WFItemId});
            if ( (pr_default.getStatus(0) != 101) )
            {
               // Overwrites the item id with cursor 0's copy and picks up the instance id that is
               // passed to cursor 2.
               A62WFInsPrcId = WFWRKITEMS2_A62WFInsPrcId[0];
               n62WFInsPrcId = WFWRKITEMS2_n62WFInsPrcId[0];
               A63WFPrcId = WFWRKITEMS2_A63WFPrcId[0];
               n63WFPrcId = WFWRKITEMS2_n63WFPrcId[0];
               A182WFItemId = WFWRKITEMS2_A182WFItemId[0];
               n182WFItemId = WFWRKITEMS2_n182WFItemId[0];
               O63WFPrcId = A63WFPrcId;
               n63WFPrcId = false;
               O63WFPrcId = A63WFPrcId;
               n63WFPrcId = false;
               /* Using cursor WFWRKITEMS4 */
               pr_default.execute(2, new Object[] {n62WFInsPrcId, A62WFInsPrcId});
               // The process id sent on comes from cursor 2, not from cursor 0, so the item
               // receives whatever cursor 2 returns for its instance id.
               A63WFPrcId = WFWRKITEMS4_A63WFPrcId[0];
               n63WFPrcId = WFWRKITEMS4_n63WFPrcId[0];
               O63WFPrcId = A63WFPrcId;
               n63WFPrcId = false;
               // The flag for A63WFPrcId is set to false before cursor 3, whatever cursor 2
               // reported.
               A63WFPrcId = O63WFPrcId;
               n63WFPrcId = false;
               /* Using cursor WFWRKITEMS5 */
               pr_default.execute(3, new Object[] {n63WFPrcId, A63WFPrcId, n182WFItemId, A182WFItemId});
               // Cursor 3 fills no buffers, so it is closed right after running.
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems") ;
            }
            // Closing cursor 0 on every pass lets the next item id execute it again.
            pr_default.close(0);
            pr_default.readNext(1);
         }
         // Releases the cursors before cleanup commits the data stores.
         pr_default.close(1);
         pr_default.close(0);
         pr_default.close(0);
         pr_default.close(2);
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits first. Connections are then closed only when this instance is main.
         context.CommitDataStores("wfwrkitemsloadredundancy", pr_default);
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
      /// Creates the buffers and pr_default, so it has to run before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         WFWRKITEMS3_A182WFItemId = new long [1] ;
         WFWRKITEMS3_n182WFItemId = new bool [1] ;
         WFWRKITEMS2_A62WFInsPrcId = new long [1] ;
         WFWRKITEMS2_n62WFInsPrcId = new bool [1] ;
         WFWRKITEMS2_A63WFPrcId = new int [1] ;
         WFWRKITEMS2_n63WFPrcId = new bool [1] ;
         WFWRKITEMS2_A182WFItemId = new long [1] ;
         WFWRKITEMS2_n182WFItemId = new bool [1] ;
         WFWRKITEMS4_A63WFPrcId = new int [1] ;
         WFWRKITEMS4_n63WFPrcId = new bool [1] ;
         // The order of the inner arrays fixes the cursor indexes: 0 is WFWRKITEMS2, 1 is
         // WFWRKITEMS3, 2 is WFWRKITEMS4, and 3 has no outputs.
         pr_default = new DataStoreProvider(context, new wfwrkitemsloadredundancy__default(),
            new Object[][] {
                new Object[] {
               WFWRKITEMS2_A62WFInsPrcId, WFWRKITEMS2_n62WFInsPrcId, WFWRKITEMS2_A63WFPrcId, WFWRKITEMS2_n63WFPrcId, WFWRKITEMS2_A182WFItemId, WFWRKITEMS2_n182WFItemId
               }
               ,
               new Object[] {
               WFWRKITEMS3_A182WFItemId, WFWRKITEMS3_n182WFItemId
               }
               ,
               new Object[] {
               WFWRKITEMS4_A63WFPrcId, WFWRKITEMS4_n63WFPrcId
               }
               ,
               new Object[] {
               }
            }
         );
         // Clears the context error code before any cursor runs.
         context.Gx_err = 0;

      }

   }

}
