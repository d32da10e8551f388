/*
 * Copies every row of the WFRoles table into the GXA0088 table with one INSERT ... SELECT executed
 * through a data store provider. execute builds the provider in initialize and runs the cursor on
 * the calling thread. executeSubmit instead queues a new instance on the thread pool. After the
 * insert, the data store's smart cache is flagged for WFRoles, and cleanup closes connections only
 * when this instance made its own context. The data store name and schema come from configuration,
 * read once per process into static fields.
 */
using System;
using System.Web.Services;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Db;
using GeneXus.Configuration;

namespace GXflow.Programs {
   /// <summary>
   /// Registered as a GeneXus procedure and web service with these names; the SQL comes from
   /// wfrolesconversion__default.
   /// </summary>
   [GXProcedure("WFUpgReorg10U2_10U3.WFRolesConversion" )]
   [WebService(Namespace="WFUpgReorg10U2_10U3.WFRolesConversion")]
   public class wfrolesconversion : GXProcedure
   {
      /// <summary>
      /// Resolved by the configured store name; after the insert it only provides the smart cache.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Created by initialize; holds the single insert as cursor 0.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Stand-alone entry: it builds and loads a context of its own, so cleanup closes its
      /// connections.
      /// </summary>
      public wfrolesconversion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// For calls from another program: the context is borrowed, and IsMain false leaves its
      /// connections to the caller.
      /// </summary>
      public wfrolesconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// executePrivate depends on the pr_default that initialize creates, so the order cannot be
      /// swapped.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         wfrolesconversion objwfrolesconversion;
         objwfrolesconversion = new wfrolesconversion();
         // Copies the caller's submit settings into the new instance's own context.
         objwfrolesconversion.context.SetSubmitInitialConfig(context);
         objwfrolesconversion.initialize();
         // Control returns once the item is queued; the run's outcome is not reported back.
         ThreadPool.QueueUserWorkItem(executePrivateCatch,objwfrolesconversion);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((wfrolesconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
           // Errors raised on the worker thread are logged under "Design" and then thrown again.
           GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      /// <summary>
      /// Cursor 0 neither takes parameters nor returns rows.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor WFROLESCON2 */
         pr_default.execute(0);
         pr_default.close(0);
         // Runs even if WFRoles had no rows to copy.
         dsDefault.SmartCacheProvider.SetUpdated("WFRoles") ;
         // Skipped, along with the cache flag, when the insert throws.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only the owner of the context closes its connections.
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
         // The helper supplies the SQL and store name; the empty inner array gives cursor 0 no
         // buffers.
         pr_default = new DataStoreProvider(context, new wfrolesconversion__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Static: the first value is kept for the process and shared by every instance of this
      /// class.
      /// </summary>
      private static string _GXflowDataStore=null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null)
            {
               // Uses "Default" when the key is missing.
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema=null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  // An unset schema means unqualified table names.
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI=null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// "wf" becomes "wf."; an empty schema yields no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema+".";
            else
               return string.Empty;
         }
      }

   }

}
