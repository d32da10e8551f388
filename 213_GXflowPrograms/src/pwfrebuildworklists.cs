/*
 * Rebuilds work lists by loading the class apwfrebuildworklists by name through ClassLoader and
 * invoking its execute method. The target is constructed with this procedure's context. This
 * wrapper has no cursors of its own, and initialize only resets Gx_err. Like apwfxr3, it can run
 * standalone with its own context, embedded with a caller's context (as apwfxr3 uses it), or
 * queued on the thread pool through executeSubmit.
 */
namespace GXflow.Programs {
   using System;
   using System.Threading;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Application;
   using GeneXus.Metadata;
   using GeneXus.Utils;
   public class pwfrebuildworklists : GXProcedure {
      public pwfrebuildworklists( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Embedded constructor: it shares the caller's context and does not close its connections in
      /// cleanup.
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
      /// A new instance takes the submit configuration from this context, is initialized on the
      /// calling thread, and then runs executePrivate on a pool thread.
      /// </summary>
      public void executeSubmit( )
      {
         pwfrebuildworklists objpwfrebuildworklists;
         objpwfrebuildworklists = new pwfrebuildworklists();
         objpwfrebuildworklists.context.SetSubmitInitialConfig(context);
         objpwfrebuildworklists.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfrebuildworklists);
      }

      /// <summary>
      /// A failure is logged to the event log and then thrown again on the pool thread.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfrebuildworklists)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw e;
         }
      }

      /// <summary>
      /// The constructor argument array holds only the context, so the loaded class works on the
      /// same context and connections. The execute method receives the empty args array.
      /// </summary>
      void executePrivate( )
      {
         args = new Object[] {} ;
         ClassLoader.Execute("apwfrebuildworklists","GXflow.Programs","apwfrebuildworklists", new Object[] {context }, "execute", args);
         this.cleanup();
      }

      /// <summary>
      /// Unlike apwfxr3, this cleanup does not commit or call exitApplication, which leaves the
      /// commit to the caller. It closes connections only for a standalone instance.
      /// </summary>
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

      /// <summary>
      /// The GXflowDataStore key is read once per process into this static field and falls back to
      /// "Default". It picks dsDefault in both constructors.
      /// </summary>
      private static string _GXflowDataStore = null ;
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

      private static string _GXflowDBSchema = null ;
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

      private static string _GXFlowDeclareRI = null ;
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
      /// Example: a configured schema "wf" gives "wf.", and no schema gives an empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return String.Empty;
         }
      }

      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault;
      private object[] args ;
   }

}
