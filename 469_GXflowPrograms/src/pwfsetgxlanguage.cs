/*
 * Applies a language code to the current context by choosing a runtime language and a theme. A
 * chain of exact comparisons maps a code such as "spa" to the language name passed to SetLanguage.
 * "ara" is tested after the chain, and the RTL theme is chosen for "ara" or "Arabic", with the
 * default theme for anything else. An unmatched code leaves the language unchanged but still
 * resets the theme.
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
   public class pwfsetgxlanguage : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: own context and data stores, with IsMain so cleanup closes
      /// connections.
      /// </summary>
      public pwfsetgxlanguage( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         this.IsMain = true ;
         context.SetDefaultTheme("gxflow_default");

      }

      /// <summary>
      /// Nested constructor: shares the caller's context, as pwfsetlanguage uses it.
      /// </summary>
      public pwfsetgxlanguage( IGxContext context )
      {
         this.context = context;
         this.IsMain = false ;
      }

      /// <summary>
      /// The code is stored before initialize, which does not clear it; nothing is returned.
      /// </summary>
      public void execute( string aP0_language )
      {
         this.AV14language = aP0_language;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues the change on a new instance whose context is configured from this one.
      /// </summary>
      public void executeSubmit( string aP0_language )
      {
         pwfsetgxlanguage objpwfsetgxlanguage;
         objpwfsetgxlanguage = new pwfsetgxlanguage();
         objpwfsetgxlanguage.AV14language = aP0_language;
         objpwfsetgxlanguage.context.SetSubmitInitialConfig(context);
         objpwfsetgxlanguage.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfsetgxlanguage);
      }

      /// <summary>
      /// Logs a worker-thread exception to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfsetgxlanguage)stateInfo).executePrivate();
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
         if ( StringUtil.StrCmp(AV14language, "eng") == 0 )
         {
            // The first matching code in the chain wins; the result of SetLanguage is kept in
            // AV13ok.
            AV13ok = (short)(context.SetLanguage("English"));
         }
         else if ( StringUtil.StrCmp(AV14language, "spa") == 0 )
         {
            AV13ok = (short)(context.SetLanguage("Spanish"));
         }
         else if ( StringUtil.StrCmp(AV14language, "por") == 0 )
         {
            AV13ok = (short)(context.SetLanguage("Portuguese"));
         }
         else if ( StringUtil.StrCmp(AV14language, "ita") == 0 )
         {
            AV13ok = (short)(context.SetLanguage("Italian"));
         }
         else if ( StringUtil.StrCmp(AV14language, "jap") == 0 )
         {
            AV13ok = (short)(context.SetLanguage("Japanese"));
         }
         else if ( StringUtil.StrCmp(AV14language, "chs") == 0 )
         {
            AV13ok = (short)(context.SetLanguage("SimplifiedChinese"));
         }
         else if ( StringUtil.StrCmp(AV14language, "cht") == 0 )
         {
            AV13ok = (short)(context.SetLanguage("TraditionalChinese"));
         }
         // Matches none of the codes in the chain, so this is the only branch that sets the
         // language for "ara".
         if ( StringUtil.StrCmp(AV14language, "ara")==0 )
         {
            AV13ok = (short)(context.SetLanguage("Arabic"));
         }
         // Example: "spa" sets Spanish and then the default theme. "Arabic" matches no language
         // branch, so only the RTL theme is set for it.
         if ( (StringUtil.StrCmp(AV14language, "ara")==0) || (StringUtil.StrCmp(AV14language, "Arabic")==0) )
         {
            AV13ok = (short)(context.SetTheme("gxflow_default_RTL"));
         }
         else
         {
            AV13ok = (short)(context.SetTheme("gxflow_default"));
         }
         // Cleanup runs after the theme is set, on every path.
         cleanup();
      }

      private static string _GXflowDataStore = null ;
      /// <summary>
      /// Cached statically after the first configuration lookup; defaults to "Default".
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
      /// Returns the schema followed by a dot, or an empty string when no schema is configured.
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
      /// Only a main instance closes its connections.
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
      /// Resets only the error code, so AV14language set by the caller survives.
      /// </summary>
      public override void initialize( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV13ok ;
      private string AV14language ;
   }

}
