/*
 * For each work item id produced by cursor 1, reads the item's process instance through cursor 0
 * and fetches that instance's process id through cursor 2. It then passes the process id and item
 * id to cursor 3, a statement with no result columns. After each such statement the WFWrkItems
 * table is marked updated in the data store's smart cache, and the changes are committed in
 * cleanup under the name WFWrkItemsLoadRedundancy. initialize must run first to build the
 * DataStoreProvider that binds each cursor index to its result buffers. The standalone constructor
 * owns its context and closes its connections at the end, while the context-taking constructor
 * shares the caller's.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class wfwrkitemsloadredundancy : GXProcedure
   {
      /// <summary>
      /// Cached in a static field shared by all instances; an absent setting means the "Default"
      /// store.
      /// </summary>
      private static string _GXflowDataStore;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }
      private static string _GXflowDBSchema;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }
      private static string _GXFlowDeclareRI;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Schema "wf" gives "wf."; an empty schema gives no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// Standalone use: creates its own context, and IsMain true makes cleanup close the
      /// connections.
      /// </summary>
      public wfwrkitemsloadredundancy( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true ;
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public wfwrkitemsloadredundancy( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must precede executePrivate, which needs pr_default.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues the run on the thread pool with a new instance carrying this context's submit
      /// configuration, and returns at once.
      /// </summary>
      public void executeSubmit( )
      {
         wfwrkitemsloadredundancy objwfwrkitemsloadredundancy;
         objwfwrkitemsloadredundancy = new wfwrkitemsloadredundancy();
         objwfwrkitemsloadredundancy.context.SetSubmitInitialConfig(context);
         objwfwrkitemsloadredundancy.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,objwfwrkitemsloadredundancy);
      }

      /// <summary>
      /// Worker entry point: logs any exception under "Design" and rethrows it.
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
      /// Cursor 1 stays open for the whole loop and is advanced with readNext, while cursors 0, 2
      /// and 3 are executed for each item with that item's values.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor WFWRKITEMS3 */
         pr_default.execute(1);
         while ( (pr_default.getStatus(1) != 101) )
         {
            // The item id and its null flag become the parameters of cursor 0.
            A31WFItemId = WFWRKITEMS3_A31WFItemId[0] ;
            n31WFItemId = WFWRKITEMS3_n31WFItemId[0] ;
            /* Using cursor WFWRKITEMS2 */
            pr_default.execute(0, new Object[] {n31WFItemId, A31WFItemId});
            // Only an item found by cursor 0 is processed; otherwise the loop moves on to the next
            // id.
            if ( (pr_default.getStatus(0) != 101) )
            {
               A61WFInsPrcId = WFWRKITEMS2_A61WFInsPrcId[0] ;
               n61WFInsPrcId = WFWRKITEMS2_n61WFInsPrcId[0] ;
               A15WFPrcId = WFWRKITEMS2_A15WFPrcId[0] ;
               n15WFPrcId = WFWRKITEMS2_n15WFPrcId[0] ;
               A31WFItemId = WFWRKITEMS2_A31WFItemId[0] ;
               n31WFItemId = WFWRKITEMS2_n31WFItemId[0] ;
               // O15WFPrcId keeps the process id while A15WFPrcId is reloaded from cursor 2.
               O15WFPrcId = A15WFPrcId;
               n15WFPrcId = false ;
               O15WFPrcId = A15WFPrcId;
               n15WFPrcId = false ;
               /* Using cursor WFWRKITEMS4 */
               pr_default.execute(2, new Object[] {n61WFInsPrcId, A61WFInsPrcId});
               A15WFPrcId = WFWRKITEMS4_A15WFPrcId[0] ;
               n15WFPrcId = WFWRKITEMS4_n15WFPrcId[0] ;
               O15WFPrcId = A15WFPrcId;
               // The null flag is forced to false, so cursor 3 receives the process id as a value
               // rather than NULL, whatever cursor 2 reported.
               n15WFPrcId = false ;
               A15WFPrcId = O15WFPrcId;
               n15WFPrcId = false ;
               /* Using cursor WFWRKITEMS5 */
               pr_default.execute(3, new Object[] {n15WFPrcId, A15WFPrcId, n31WFItemId, A31WFItemId});
               // Closed right after executing, since this cursor returns no rows.
               pr_default.close(3);
               // Tells the smart cache that WFWrkItems changed, once for each processed item.
               dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems") ;
            }
            // Closed on each pass so it can be executed again with the next item id.
            pr_default.close(0);
            /* Using cursor WFWRKITEMS3 */
            pr_default.readNext(1);
         }
         // Closes the cursors before cleanup commits.
         pr_default.close(1);
         pr_default.close(0);
         pr_default.close(0);
         pr_default.close(2);
         // Reached only when the loop finishes without an exception, so the commit in cleanup
         // happens only then.
         cleanup();
      }

      /// <summary>
      /// Commits the data store changes before closing cursors and, for a standalone run,
      /// connections.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "WFWrkItemsLoadRedundancy");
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
      /// One-element buffers receive each fetched row; the inner arrays follow cursor numbers 0 to
      /// 3, and cursor 3 gets an empty list because it returns no columns.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         WFWRKITEMS3_A31WFItemId = new long[1] ;
         WFWRKITEMS3_n31WFItemId = new bool[] {false} ;
         WFWRKITEMS2_A61WFInsPrcId = new long[1] ;
         WFWRKITEMS2_n61WFInsPrcId = new bool[] {false} ;
         WFWRKITEMS2_A15WFPrcId = new short[1] ;
         WFWRKITEMS2_n15WFPrcId = new bool[] {false} ;
         WFWRKITEMS2_A31WFItemId = new long[1] ;
         WFWRKITEMS2_n31WFItemId = new bool[] {false} ;
         WFWRKITEMS4_A15WFPrcId = new short[1] ;
         WFWRKITEMS4_n15WFPrcId = new bool[] {false} ;
         pr_default = new DataStoreProvider(context, new wfwrkitemsloadredundancy__default(),
            new Object[][] {
                new Object[] {
               WFWRKITEMS2_A61WFInsPrcId, WFWRKITEMS2_n61WFInsPrcId, WFWRKITEMS2_A15WFPrcId, WFWRKITEMS2_n15WFPrcId, WFWRKITEMS2_A31WFItemId, WFWRKITEMS2_n31WFItemId
               }
               , new Object[] {
               WFWRKITEMS3_A31WFItemId, WFWRKITEMS3_n31WFItemId
               }
               , new Object[] {
               WFWRKITEMS4_A15WFPrcId, WFWRKITEMS4_n15WFPrcId
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A15WFPrcId ;
      /// <summary>
      /// Holds the process id from cursor 2 before it is copied back into A15WFPrcId.
      /// </summary>
      private short O15WFPrcId ;
      private long A31WFItemId ;
      private long A61WFInsPrcId ;
      private string scmdbuf ;
      private bool n31WFItemId ;
      private bool n61WFInsPrcId ;
      /// <summary>
      /// Null flag sent alongside A15WFPrcId; false means the value itself is bound.
      /// </summary>
      private bool n15WFPrcId ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] WFWRKITEMS3_A31WFItemId ;
      private bool[] WFWRKITEMS3_n31WFItemId ;
      private long[] WFWRKITEMS2_A61WFInsPrcId ;
      private bool[] WFWRKITEMS2_n61WFInsPrcId ;
      private short[] WFWRKITEMS2_A15WFPrcId ;
      private bool[] WFWRKITEMS2_n15WFPrcId ;
      private long[] WFWRKITEMS2_A31WFItemId ;
      private bool[] WFWRKITEMS2_n31WFItemId ;
      private short[] WFWRKITEMS4_A15WFPrcId ;
      private bool[] WFWRKITEMS4_n15WFPrcId ;
   }

}
