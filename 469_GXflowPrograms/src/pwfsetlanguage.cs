/*
 * Stores a chosen language code in the "Language" cookie and applies it to the current context
 * through pwfsetgxlanguage. This is the cookie that pwfgetlanguage reads back when multilanguage
 * is enabled. Input that is empty or only spaces skips both steps, and the run goes straight to
 * cleanup.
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
   public class pwfsetlanguage : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: own context and data stores, with IsMain set so cleanup closes
      /// connections.
      /// </summary>
      public pwfsetlanguage( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         this.IsMain = true ;
         context.SetDefaultTheme("gxflow_default");

      }

      /// <summary>
      /// Nested constructor: keeps the caller's context and leaves its connections open.
      /// </summary>
      public pwfsetlanguage( IGxContext context )
      {
         this.context = context;
         this.IsMain = false ;
      }

      /// <summary>
      /// The code is stored before initialize, which does not reset it.
      /// </summary>
      public void execute( string aP0_lang )
      {
         this.AV8lang = aP0_lang;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues the change on a new instance configured from this context.
      /// </summary>
      public void executeSubmit( string aP0_lang )
      {
         pwfsetlanguage objpwfsetlanguage;
         objpwfsetlanguage = new pwfsetlanguage();
         objpwfsetlanguage.AV8lang = aP0_lang;
         objpwfsetlanguage.context.SetSubmitInitialConfig(context);
         objpwfsetlanguage.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfsetlanguage);
      }

      /// <summary>
      /// Logs a worker-thread exception to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfsetlanguage)stateInfo).executePrivate();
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
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8lang)) )
         {
            // Path "/" makes the cookie visible across the site; the expiry text is converted with
            // CToD using the current language's date_fmt mapping.
            AV13ok = context.SetCookie( "Language", AV8lang, "/", context.localUtil.CToD( "01/01/2020", DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), "", 0);
            // Runs in the same context, so the language and theme change apply to this request,
            // and the nested cleanup leaves the connections open.
            new GXflow.Programs.pwfsetgxlanguage(context ).execute(  AV8lang) ;
         }
         cleanup();
      }

      private static string _GXflowDataStore = null ;
      /// <summary>
      /// Cached in a static field after the first configuration read; "Default" when the key is
      /// missing.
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
      /// Adds a trailing dot to a non-empty schema, for example "WF" becomes "WF."; otherwise
      /// returns empty.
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
      /// A main instance closes the connections; a nested one does not.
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
      /// Resets only the error code, keeping the code passed to execute.
      /// </summary>
      public override void initialize( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV13ok ;
      private string AV8lang ;
   }

}
