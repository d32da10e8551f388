/*
 * Works out the language code to use for the current user. It first reads boolean setting 1221
 * through pwfgetsettingboolean. When that setting is true, the code comes from the "Language"
 * cookie. Otherwise it comes from pwfgetsettinglanguage. Both helpers share this procedure's
 * context, so they open no connections of their own. The result is kept in instance fields, and
 * each run resets it in initialize before executePrivate fills it.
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
   public class pwfgetlanguage : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and sets IsMain so
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public pwfgetlanguage( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         this.IsMain = true ;
         context.SetDefaultTheme("gxflow_default");

      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain false keeps cleanup from closing
      /// connections the caller still needs.
      /// </summary>
      public pwfgetlanguage( IGxContext context )
      {
         this.context = context;
         this.IsMain = false ;
      }

      /// <summary>
      /// Resets the result, runs initialize and executePrivate in that order, then copies AV8lang
      /// to the out argument.
      /// </summary>
      public void execute( out string aP0_lang )
      {
         this.AV8lang = "" ;
         initialize();
         executePrivate();
         aP0_lang=this.AV8lang;
      }

      /// <summary>
      /// The aP0_lang field only serves as the out target here; the value returned is AV8lang.
      /// </summary>
      public string executeUdp( )
      {
         this.execute(out aP0_lang);
         return AV8lang ;
      }

      /// <summary>
      /// Queues the work on a new instance whose context is configured from this one; the out
      /// argument is taken from this instance right after queueing.
      /// </summary>
      public void executeSubmit( out string aP0_lang )
      {
         pwfgetlanguage objpwfgetlanguage;
         objpwfgetlanguage = new pwfgetlanguage();
         objpwfgetlanguage.AV8lang = "" ;
         objpwfgetlanguage.context.SetSubmitInitialConfig(context);
         objpwfgetlanguage.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfgetlanguage);
         aP0_lang=this.AV8lang;
      }

      /// <summary>
      /// Worker-thread entry: any exception is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetlanguage)stateInfo).executePrivate();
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
         GXt_boolean1 = AV15enableMultilanguage;
         // The setting is read into a temporary and copied back; pwfgetsettingboolean runs in the
         // same context.
         new GXflow.Programs.pwfgetsettingboolean(context ).execute(  1221, out  GXt_boolean1) ;
         AV15enableMultilanguage = GXt_boolean1;
         if ( AV15enableMultilanguage )
         {
            // Multilanguage on: the cookie value is returned as read, with no check against known
            // codes.
            AV8lang = context.GetCookie( "Language");
         }
         else
         {
            GXt_char2 = AV8lang;
            // Multilanguage off: the language stored in settings is used instead.
            new GXflow.Programs.pwfgetsettinglanguage(context ).execute( out  GXt_char2) ;
            AV8lang = GXt_char2;
         }
         cleanup();
      }

      private static string _GXflowDataStore = null ;
      /// <summary>
      /// Read from configuration once and cached in a static field shared by all instances; falls
      /// back to "Default" when the key is missing.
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
      /// Example: schema "WF" gives "WF.", while an empty schema gives an empty prefix, so table
      /// names stay unqualified.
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
      /// Connections are closed only by a main instance; nested ones leave them to the caller.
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
      /// Clears the working fields and the context error code so that each run starts fresh.
      /// </summary>
      public override void initialize( )
      {
         /* GeneXus formulas. */
         AV8lang = "";
         GXt_char2 = "";
         context.Gx_err = 0;
      }

      private bool AV15enableMultilanguage ;
      private bool GXt_boolean1 ;
      private string AV8lang ;
      private string GXt_char2 ;
      private string aP0_lang ;
   }

}
