/*
 * Runs one deferred-completion pass by loading the apwfdeferredcomplete procedure by name through
 * ClassLoader and calling its execute method with this object's context. Both constructors look up
 * the GAM data store and the store named by the GXflowDataStore setting. The pass runs inline
 * through execute or on a thread-pool worker through executeSubmit. In both cases cleanup follows
 * the pass.
 */
namespace GXflow.Programs {
   using System;
   using System.Threading;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Db;
   using GeneXus.Encryption;
   using GeneXus.Http;
   using GeneXus.Http.Client;
   using GeneXus.Mail;
   using GeneXus.Metadata;
   using GeneXus.Procedure;
   using GeneXus.Resources;
   using GeneXus.Search;
   using GeneXus.Utils;
   using GeneXus.XML;
   using Configuration = GeneXus.Configuration;
   public class pwfdeferredcomplete : GXProcedure {
      /// <summary>
      /// A standalone instance creates its own context and loads the data stores into it before
      /// looking them up. It also owns its connections.
      /// </summary>
      public pwfdeferredcomplete( ) {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// With a caller's context, the stores are looked up in that context and its connections are
      /// left to the caller. The scheduler loop depends on this.
      /// </summary>
      public pwfdeferredcomplete( IGxContext context ) {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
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
      /// Queues a separate instance configured from the caller's context and returns without
      /// waiting for the pass to finish.
      /// </summary>
      public void executeSubmit( )
      {
         pwfdeferredcomplete objpwfdeferredcomplete;
         objpwfdeferredcomplete = new pwfdeferredcomplete();
         objpwfdeferredcomplete.context.SetSubmitInitialConfig(context);
         objpwfdeferredcomplete.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpwfdeferredcomplete);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfdeferredcomplete)stateInfo).executePrivate();
         }
         catch ( Exception ex )
         {
            // Unlike the scheduler's worker, this handler logs the exception and then rethrows it
            // on the worker thread.
            GXUtil.SaveToEventLog("SaltoStable", ex);
            throw(ex);
         }
      }

      void executePrivate( )
      {
         args = new Object[] {};
         // The target is resolved at run time from the names given. Its constructor receives the
         // context, and its execute method receives an empty argument array.
         ClassLoader.Execute("apwfdeferredcomplete","GXflow.Programs", "apwfdeferredcomplete",new Object[]{ context }, "execute", args);
         cleanup();
      }

      public override void cleanup()
      {
         CloseOpenCursors();
         // Connections are closed only for an instance that created its own context. Unlike the
         // scheduler, no exitApplication call follows.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private Object[] args ;
      static string _GXflowDataStore=null;
      static string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               // Read once and then cached. Without a setting, the constructors look up the store
               // named "Default".
               if (!( Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ))
               {
                  _GXflowDataStore="Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      static string _GXflowDBSchema=null;
      static string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!( Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ))
               {
                  _GXflowDBSchema="";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      static string _GXFlowDeclareRI=null;
      static string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!( Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ))
               {
                  _GXFlowDeclareRI="";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      static string GXflowDBSchemaPrefix
      {
         get {
            // With schema WF the prefix is "WF.", and with no schema it is empty.
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema+"."; else
               return string.Empty;
         }
      }

   }

}
