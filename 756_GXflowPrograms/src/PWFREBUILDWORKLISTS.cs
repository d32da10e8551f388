/*
 * Rebuilds the workflow work lists by loading the class apwfrebuildworklists by name at run time
 * and invoking its execute method with this procedure's context. It takes no input and returns
 * nothing. execute does the work synchronously, while executeSubmit queues it on the thread pool
 * with the caller's culture. Afterwards, connections are closed only if this instance owns its
 * context.
 */
using GeneXus.Utils;
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
namespace GXflow.Programs {
   public class pwfrebuildworklists : GXProcedure
   {
      /// <summary>
      /// Creates its own context and looks up the GAM store and the configured workflow store;
      /// IsMain makes cleanup close the connections afterwards.
      /// </summary>
      public pwfrebuildworklists( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Looks up the same two stores through the caller's context; cleanup leaves them open.
      /// </summary>
      public pwfrebuildworklists( IGxContext context )
      {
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
      /// The queued instance gets a fresh context seeded by SetSubmitInitialConfig; the call
      /// returns at once.
      /// </summary>
      public void executeSubmit( )
      {
         pwfrebuildworklists objpwfrebuildworklists;
         objpwfrebuildworklists = new pwfrebuildworklists();
         objpwfrebuildworklists.context.SetSubmitInitialConfig(context);
         objpwfrebuildworklists.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfrebuildworklists);
      }

      /// <summary>
      /// Exceptions from the queued run are written to the event log and then thrown again on the
      /// worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfrebuildworklists)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable",e);
            throw e ;
         }
      }

      /// <summary>
      /// Resolved lazily from configuration and cached in a static field; the constructors call it,
      /// so the first construction reads the key.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }

      }

      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = string.Empty;
            }
            return _GXflowDBSchema;
         }

      }

      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = string.Empty;
            }
            return _GXFlowDeclareRI;
         }

      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema  + ".";
            return String.Empty;
         }

      }

      private void executePrivate( )
      {
         args = new Object[]{};
         // The target is named by strings, so its type and its execute method are resolved at run
         // time rather than checked at compile time. The context is the only constructor argument,
         // and args is empty because execute takes no parameters.
         ClassLoader.Execute("apwfrebuildworklists","GXflow.Programs", "apwfrebuildworklists", new Object[]{ context}, "execute", args);
         this.cleanup();
      }

      /// <summary>
      /// Closes connections only when IsMain is true; unlike the other procedures' cleanup, it does
      /// not call exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if (IsMain)
         {
            context.CloseConnections() ;
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private Object[] args ;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
