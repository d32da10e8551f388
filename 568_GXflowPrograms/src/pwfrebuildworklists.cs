/*
 * Starts the worklist rebuild by loading the apwfrebuildworklists class by name at run time and
 * calling its execute. That class is constructed with this procedure's context. Both constructors
 * also look up the GAM data store and the configured workflow data store. Here cleanup closes
 * connections only when this instance owns them and does not call ExitApp. An exception on the
 * thread-pool path is logged and printed to the console rather than rethrown.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Programs.genexussecurity;

namespace GXflow.Programs
{
   public class pwfrebuildworklists : GXProcedure
   {
      /// <summary>
      /// Also used by both constructors to pick the workflow data store, so a missing
      /// GXflowDataStore key selects "Default".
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
      /// Creates its own context without setting a theme. The two data stores are looked up only
      /// after LoadDataStores has run.
      /// </summary>
      public pwfrebuildworklists( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context and looks up the same two data stores in it.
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
      /// Queues a new instance on the thread pool and returns before the rebuild runs.
      /// </summary>
      public void executeSubmit( )
      {
         pwfrebuildworklists objpwfrebuildworklists;
         objpwfrebuildworklists = new pwfrebuildworklists();
         objpwfrebuildworklists.context.SetSubmitInitialConfig(context);
         objpwfrebuildworklists.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(objpwfrebuildworklists.executePrivateCatch)),(Object)(objpwfrebuildworklists) );
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfrebuildworklists)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The error goes to the event log and to standard output and is then swallowed, so the
            // pool thread does not end with an exception.
            GXUtil.SaveToEventLog("SaltoStable", e);
            Console.WriteLine(e.ToString());
         }
      }

      void executePrivate( )
      {
         args = new Object[] {} ;
         // args is an empty array, so execute is invoked with no parameters. The constructor
         // argument array carries the context, so the loaded class runs inside it.
         ClassLoader.Execute("apwfrebuildworklists","GXflow.Programs","apwfrebuildworklists", new Object[] {context }, "execute", args);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      IGxDataStore dsGAM ;
      IGxDataStore dsDefault ;
      Object[] args ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
