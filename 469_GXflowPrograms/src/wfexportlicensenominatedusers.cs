/*
 * Passes a product number and a version number on to awfexportlicensenominatedusers, a class
 * located by name at run time, and runs it with this procedure's context. execute runs it at once
 * on the calling thread. executeSubmit copies the arguments into a new instance with its own
 * context and queues that instance on the thread pool. Both constructors open the GAM store and
 * the GXflow store named in configuration. Cleanup closes connections only when the instance
 * created its own context.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using static GeneXus.Metadata.ClassLoader;
namespace GXflow.Programs
{
   public class wfexportlicensenominatedusers : GXProcedure
   {
      public wfexportlicensenominatedusers( )
      {
         /* Execute user interface main program */
         this.context = new GxContext( ) ;
         // The data stores must be loaded into the new context before GetDataStore can find the
         // GAM and GXflow stores by name.
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         // IsMain marks that this instance owns its context, so cleanup closes its connections.
         // The constructor that takes a context leaves those connections to the caller.
         IsMain = true;
      }

      public wfexportlicensenominatedusers( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( int aP0_parm_product ,
                           int aP1_parm_version )
      {
         this.AV2parm_product = aP0_parm_product;
         this.AV3parm_version = aP1_parm_version;
         initialize();
         executePrivate();
      }

      public void executeSubmit( int aP0_parm_product ,
                                 int aP1_parm_version )
      {
         wfexportlicensenominatedusers objwfexportlicensenominatedusers;
         objwfexportlicensenominatedusers = new wfexportlicensenominatedusers();
         objwfexportlicensenominatedusers.AV2parm_product = aP0_parm_product;
         objwfexportlicensenominatedusers.AV3parm_version = aP1_parm_version;
         // The background instance works on its own new context, seeded from the caller's context,
         // so the queued run does not share the caller's context object.
         objwfexportlicensenominatedusers.context.SetSubmitInitialConfig(context);
         objwfexportlicensenominatedusers.initialize();
         // The callback is bound to this instance but receives the new object as its state and
         // runs executePrivate on that object. executeSubmit returns without waiting for the run
         // to finish.
         ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objwfexportlicensenominatedusers);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((wfexportlicensenominatedusers)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // An exception in the background run is written to the event log and then rethrown.
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The arguments are passed by position: product first, then version.
         args = new Object[] {AV2parm_product, AV3parm_version} ;
         // The target type and its execute method are resolved by name when this line runs. A
         // missing or renamed class therefore fails here at run time, not at compile time.
         GeneXus.Metadata.ClassLoader.Execute("awfexportlicensenominatedusers", "GXflow.Programs", "awfexportlicensenominatedusers", new Object[] {context}, "execute", args);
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

      /// <summary>
      /// Picks which store dsDefault opens. The setting is read once into a static field and
      /// defaults to "Default" when absent.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema+ ".";
            }
            else
            {
               return String.Empty;
            }
         }

      }

      /// <summary>
      /// These hold the two arguments between the entry point and executePrivate.
      /// </summary>
      private int AV2parm_product ;
      private int AV3parm_version ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private object[] args ;
   }

}
