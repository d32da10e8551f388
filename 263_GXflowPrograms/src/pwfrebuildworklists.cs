/*
 * Starts the rebuilding of workflow work lists by invoking apwfrebuildworklists through
 * ClassLoader, by class name at run time, with this procedure's context. It takes no arguments and
 * returns nothing. execute runs it on the calling thread and executeSubmit runs it on a
 * thread-pool thread with a fresh instance. Both constructors open the GAM data store and the one
 * named by the GXflowDataStore setting, whose name is read once from configuration and cached in a
 * static field.
 */
using GXflow.Programs;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Security;
using GeneXus.Web.Security;
using GeneXus.Web;
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Madelogix;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Storage;
namespace GXflow.Programs {
   public class pwfrebuildworklists : GXProcedure
   {
      public pwfrebuildworklists( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         // GXflowDataStore falls back to "Default" when the setting is absent.
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      public pwfrebuildworklists( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         pwfrebuildworklists objpwfrebuildworklists;
         objpwfrebuildworklists = new pwfrebuildworklists();
         objpwfrebuildworklists.context.SetSubmitInitialConfig(context);
         objpwfrebuildworklists.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfrebuildworklists);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfrebuildworklists)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("RaltaVia", e);
            // The exception is not rethrown: after going to the event log and the console it stops
            // here and does not escape the worker thread.
            Console.WriteLine(e.ToString());
         }
      }

      void executePrivate( )
      {
         this.args = new Object[]{};
         // The target is found by assembly, namespace and class name. The context goes to its
         // constructor, and execute is called with the empty argument array.
         ClassLoader.Execute("apwfrebuildworklists","GXflow.Programs","apwfrebuildworklists", new Object[] {context }, "execute", this.args);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its context, leaving a borrowed
         // context open for its caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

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
            return _GXflowDataStore;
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
            return _GXflowDBSchema;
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
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            // Adds a dot after a configured schema, so "WF" gives "WF."; an empty schema gives an
            // empty prefix.
            if ( GXflowDBSchema != String.Empty)
               return  GXflowDBSchema + "." ;
            else
               return String.Empty;
         }
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private Object[] args ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private static string _GXflowDataStore=null;
      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
   }

}
