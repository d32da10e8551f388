/*
 * Reduces a dotted full application name to its last segment and returns it. Each entry point
 * stores the input in a field, runs the body, and then copies the result field to the output
 * parameter, so these fields carry the state between the steps.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public class pwfdropnamespace : GXProcedure
   {
      /// <summary>
      /// Standalone use creates its own context and sets IsMain, so cleanup also closes the
      /// database connections this call opened.
      /// </summary>
      public pwfdropnamespace( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested use shares the caller's context; IsMain stays false so the caller's connections are
      /// left open.
      /// </summary>
      public pwfdropnamespace( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_fullAppName ,
                           out string aP1_app )
      {
         this.AV8fullAppName = aP0_fullAppName;
         this.AV10app = "" ;
         initialize();
         ExecutePrivate();
         aP1_app=this.AV10app;
      }

      public string executeUdp( string aP0_fullAppName )
      {
         execute(aP0_fullAppName, out aP1_app);
         return AV10app ;
      }

      public void executeSubmit( string aP0_fullAppName ,
                                 out string aP1_app )
      {
         this.AV8fullAppName = aP0_fullAppName;
         this.AV10app = "" ;
         SubmitImpl();
         aP1_app=this.AV10app;
      }

      protected override void ExecutePrivate( )
      {
         AV10app = StringUtil.Trim( AV8fullAppName);
         // The pattern is an escaped dot, so the split happens on literal dots: " a.b.c " is
         // trimmed to "a.b.c" and split into a, b and c.
         AV9split = GxRegex.Split(AV10app, "\\.");
         if ( AV9split.Count > 0 )
         {
            // GeneXus collections are indexed from one, so position Count is the last segment.
            // "a.b.c" yields "c", and a name without dots comes back whole.
            AV10app = AV9split.GetString(AV9split.Count);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10app = "";
         AV9split = new GxSimpleCollection<string>();
      }

      private string AV8fullAppName ;
      private string AV10app ;
      private GxSimpleCollection<string> AV9split ;
      private string aP1_app ;
      private static string _GXflowDataStore = null;
      /// <summary>
      /// Read from configuration once per process and cached in the static field; "Default" is used
      /// when the key is absent.
      /// </summary>
      private string GXflowDataStore { get {
         if( _GXflowDataStore == null ) { if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore",out _GXflowDataStore) ) _GXflowDataStore = "Default"; }
         return _GXflowDataStore; } }
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema { get {
         if( _GXflowDBSchema == null ) { if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema) ) _GXflowDBSchema = ""; }
         return _GXflowDBSchema; } }
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI { get {
         if( _GXFlowDeclareRI == null ) { if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI) ) _GXFlowDeclareRI = ""; }
         return _GXFlowDeclareRI; } }
      /// <summary>
      /// Schema name plus a trailing dot, or nothing when no schema is configured, so it can be put
      /// directly before a table name.
      /// </summary>
      private string GXflowDBSchemaPrefix { get {
        if ( GXflowDBSchema != String.Empty ) return GXflowDBSchema + "." ; else return string.Empty ;} }
   }

}
