/*
 * Empties the shared settings cache named GXFLOW_SETTINGS, so later lookups reload their values.
 * pwfgetsetting reads that same cache and refills any key it cannot find. A caller runs the clear
 * inline through execute or on a thread-pool thread through executeSubmit. In both paths
 * initialize runs before executePrivate, which ends by calling cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Programs.genexussecurity;

namespace GXflow.Programs
{
   public class pwfclearsettingscache : GXProcedure
   {
      /// <summary>
      /// Name of the workflow data store. It is read from configuration on first use and then kept
      /// in a static field, so later configuration changes are not seen. A missing key falls back
      /// to "Default".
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
      /// Gives the schema followed by a dot for qualifying names, so "wf" becomes "wf.". Gives an
      /// empty string when no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return string.Empty ;
         }
      }

      /// <summary>
      /// Standalone entry point. It builds and owns its own context with loaded data stores, so
      /// IsMain is true and cleanup closes the connections.
      /// </summary>
      public pwfclearsettingscache( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Runs inside a caller's context, which keeps ownership of the connections.
      /// </summary>
      public pwfclearsettingscache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues a fresh instance on the thread pool with the caller's submit configuration. It
      /// returns without waiting for the cache to be cleared.
      /// </summary>
      public void executeSubmit( )
      {
         pwfclearsettingscache objpwfclearsettingscache;
         objpwfclearsettingscache = new pwfclearsettingscache();
         objpwfclearsettingscache.context.SetSubmitInitialConfig(context);
         objpwfclearsettingscache.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(objpwfclearsettingscache.executePrivateCatch)),(Object)(objpwfclearsettingscache) );
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfclearsettingscache)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log under a fixed source name and then
            // rethrown on the pool thread.
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // The cache is looked up by name, which replaces the placeholder instance made in
         // initialize.
         AV8cache = CacheAPI.GetCache( "GXFLOW_SETTINGS");
         AV8cache.Clear();
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV8cache = new GeneXus.Utils.CacheAPI();
         context.Gx_err = 0;
      }

      CacheAPI AV8cache ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
