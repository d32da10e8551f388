/*
 * Returns the language stored in settings by calling pwfgetsetting with id 1220 on the same
 * context. It exposes execute, executeUdp and executeSubmit in the same way as the other
 * procedures here. initialize resets the fields before executePrivate stores the setting's value
 * in AV8lang.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GXflow.Programs {
   public class pwfgetsettinglanguage : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: own context, data stores loaded, and IsMain set so cleanup closes
      /// connections.
      /// </summary>
      public pwfgetsettinglanguage( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         this.IsMain = true ;
         context.SetDefaultTheme("gxflow_default");

      }

      /// <summary>
      /// Nested constructor: shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public pwfgetsettinglanguage( IGxContext context )
      {
         this.context = context;
         this.IsMain = false ;
      }

      /// <summary>
      /// Runs initialize then executePrivate, then hands back AV8lang through the out argument.
      /// </summary>
      public void execute( out string aP0_lang )
      {
         this.AV8lang = "" ;
         initialize();
         executePrivate();
         aP0_lang=this.AV8lang;
      }

      /// <summary>
      /// Returns AV8lang; the aP0_lang field is only the out target.
      /// </summary>
      public string executeUdp( )
      {
         this.execute(out aP0_lang);
         return AV8lang ;
      }

      /// <summary>
      /// The work runs on a new instance queued to the thread pool; the out value is copied from
      /// this instance.
      /// </summary>
      public void executeSubmit( out string aP0_lang )
      {
         pwfgetsettinglanguage objpwfgetsettinglanguage;
         objpwfgetsettinglanguage = new pwfgetsettinglanguage();
         objpwfgetsettinglanguage.AV8lang = "" ;
         objpwfgetsettinglanguage.context.SetSubmitInitialConfig(context);
         objpwfgetsettinglanguage.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfgetsettinglanguage);
         aP0_lang=this.AV8lang;
      }

      /// <summary>
      /// Logs a failure from the worker thread to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetsettinglanguage)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas */
         GXt_char1 = AV8lang;
         // The value is read into a temporary and copied into AV8lang; the call runs in this
         // context.
         new GXflow.Programs.pwfgetsetting(context ).execute(  1220, out  GXt_char1) ;
         AV8lang = GXt_char1;
         // Each run ends in cleanup, whatever value was read.
         cleanup();
      }

      private static string _GXflowDataStore = null ;
      /// <summary>
      /// Looked up in configuration once and cached statically; "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null)
            {
               if (!Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore)) { _GXflowDataStore = "Default"; }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null)
            {
               if (!Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema)) { _GXflowDBSchema = ""; }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI)) { _GXFlowDeclareRI = ""; }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// A non-empty schema gets a trailing dot, so "WF" becomes "WF."; an empty schema gives an
      /// empty string.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// Closes connections only for a main instance.
      /// </summary>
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

      /// <summary>
      /// Clears the result, the temporary and the context error code before each run.
      /// </summary>
      public override void initialize( )
      {
         /* GeneXus formulas. */
         AV8lang = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private string AV8lang ;
      private string GXt_char1 ;
      private string aP0_lang ;
   }

}
