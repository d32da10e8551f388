/*
 * Runs the worklist rebuild by loading the class "apwfrebuildworklists" in GXflow.Programs through
 * ClassLoader. It passes the current context to that class's constructor and calls its execute
 * method with no arguments. execute runs it on the caller's thread, and executeSubmit runs it on a
 * thread-pool thread using a new instance. In the background path, errors are logged and printed
 * rather than rethrown, and cleanup here does not call ExitApp.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public class pwfrebuildworklists : GXProcedure
   {
      public pwfrebuildworklists( )
      {
         // A standalone run creates its own context and sets IsMain, so cleanup closes its
         // connections; no theme is set here.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open when finished.
      /// </summary>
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

      /// <summary>
      /// Returns as soon as the work is queued; the caller gets no result and no exception.
      /// </summary>
      public void executeSubmit( )
      {
         pwfrebuildworklists objpwfrebuildworklists;
         objpwfrebuildworklists = new pwfrebuildworklists();
         objpwfrebuildworklists.context.SetSubmitInitialConfig(context);
         objpwfrebuildworklists.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(
         new System.Threading.WaitCallback( executePrivateCatch ))  ,     objpwfrebuildworklists);
      }

      /// <summary>
      /// Writes the exception to the event log and to the console, then swallows it, so a failure
      /// never reaches the thread pool.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfrebuildworklists)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            System.Console.WriteLine(e.ToString());
         }
      }

      /// <summary>
      /// The class is resolved at run time by name. The empty argument array matches a
      /// parameterless execute.
      /// </summary>
      void executePrivate( )
      {
         args = new Object[] {};
         ClassLoader.Execute("apwfrebuildworklists","GXflow.Programs","apwfrebuildworklists", new Object[]{ context }
         , "execute", args);
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this procedure owns the context; unlike the other procedures,
      /// it does not call ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Clears the context's error code before each run.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Argument list handed to the execute method loaded by name; it is always empty.
      /// </summary>
      private Object[] args ;

      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty ) return GXflowDBSchema+"." ;
            return String.Empty ;
         }
      }
   }

}
