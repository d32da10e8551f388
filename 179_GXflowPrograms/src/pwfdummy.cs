/*
 * Runs a GXflow procedure that does no work of its own beyond the standard lifecycle. execute
 * resets the error code in initialize, and executePrivate then goes straight to cleanup, which
 * closes connections only when this instance owns its context and then exits. executeSubmit runs
 * the same steps on a thread-pool thread using a separate instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GXflow.Programs {
   public class pwfdummy : GXProcedure
   {
      /// <summary>
      /// Reads the GXflowDataStore setting on first use and keeps it in a static field; when the
      /// setting is absent the name becomes "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Same lazy pattern as above, but the fallback is an empty string.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "" ;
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
                  _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Adds a trailing dot to a configured schema, so "wf" gives "wf.". An unset schema gives an
      /// empty string, which lets the prefix be placed in front of a table name either way.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// Standalone use: the instance builds its own context and loads the data stores, so IsMain
      /// is true and cleanup closes those connections.
      /// </summary>
      public pwfdummy( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested use: the caller's context is shared, and IsMain is false so that cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pwfdummy( IGxContext context )
      {
         this.context = context;
         IsMain = false;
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
      /// Creates a second instance whose context is seeded from the caller's, then queues it on the
      /// thread pool; this method returns before that work runs.
      /// </summary>
      public void executeSubmit( )
      {
         pwfdummy objpwfdummy;
         objpwfdummy = new pwfdummy();
         objpwfdummy.context.SetSubmitInitialConfig(context);
         objpwfdummy.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch)), objpwfdummy);
      }

      /// <summary>
      /// Writes the exception to the event log under a fixed source name and then rethrows it on
      /// the pool thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try {
            ((pwfdummy)stateInfo).executePrivate();
         } catch ( Exception e ){
            GXUtil.SaveToEventLog("SaltoStable",e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         /* GeneXus formulas. */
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

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      /// <summary>
      /// Static, so every instance of this class shares one cached value per setting.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
