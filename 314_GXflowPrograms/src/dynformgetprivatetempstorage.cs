/*
 * Returns a private temporary storage string, currently always empty. Every entry point sets the
 * output field to an empty string before executePrivate trims it, and no step assigns it anything
 * else. Callers can still read the result through the out parameter of execute or the return value
 * of executeUdp. executeSubmit queues the same run on a thread-pool thread, and cleanup closes
 * connections only when this instance created its own context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class dynformgetprivatetempstorage : GXProcedure
   {
      /// <summary>
      /// Top-level constructor: creates its own context, so IsMain = true and cleanup closes that
      /// context's connections.
      /// </summary>
      public dynformgetprivatetempstorage( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested-call constructor: uses the caller's context and leaves its connections open.
      /// </summary>
      public dynformgetprivatetempstorage( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The output is reset to "" before running, and trimming "" gives "", so the out value here
      /// is the empty string.
      /// </summary>
      public void execute( out string aP0_PrivateTempStorage )
      {
         this.AV8PrivateTempStorage = "" ;
         initialize();
         executePrivate();
         aP0_PrivateTempStorage=this.AV8PrivateTempStorage;
      }

      /// <summary>
      /// Same run as execute, with the string returned so the call can sit inside an expression.
      /// </summary>
      public string executeUdp( )
      {
         this.AV8PrivateTempStorage = "" ;
         initialize();
         executePrivate();
         aP0_PrivateTempStorage=this.AV8PrivateTempStorage;
         return AV8PrivateTempStorage ;
      }

      /// <summary>
      /// The fresh instance gets its own context, seeded with the caller's submit settings, and
      /// runs executePrivate later on a thread-pool thread. This method returns before that run
      /// finishes.
      /// </summary>
      public void executeSubmit( out string aP0_PrivateTempStorage )
      {
         dynformgetprivatetempstorage objdynformgetprivatetempstorage;
         objdynformgetprivatetempstorage = new dynformgetprivatetempstorage();
         objdynformgetprivatetempstorage.AV8PrivateTempStorage = "" ;
         objdynformgetprivatetempstorage.context.SetSubmitInitialConfig(context);
         objdynformgetprivatetempstorage.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdynformgetprivatetempstorage);
         aP0_PrivateTempStorage=this.AV8PrivateTempStorage;
      }

      /// <summary>
      /// Logs any exception from the background run to the event log, then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((dynformgetprivatetempstorage)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e ;
         }
      }

      /// <summary>
      /// Trims surrounding spaces from the stored value before cleanup.
      /// </summary>
      void executePrivate( )
      {
         AV8PrivateTempStorage = StringUtil.Trim( AV8PrivateTempStorage);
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

      private string AV8PrivateTempStorage ;
      private string aP0_PrivateTempStorage ;
      /// <summary>
      /// Looked up once from configuration and cached in a static field for the whole class, with
      /// "Default" used when the key is missing.
      /// </summary>
      private static string _GXflowDataStore=null;
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore==null) {
               if(!Config.GetValueOf("GXflowDataStore",out _GXflowDataStore))
               _GXflowDataStore="Default";
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDBSchema=null;
      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema==null) {
               if(!Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema))
               _GXflowDBSchema="";
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI=null;
      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI==null) {
               if(!Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI))
               _GXFlowDeclareRI="";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Yields the schema name followed by a dot, or "" when no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else {
               return string.Empty ;
            }
         }
      }
   }

}
