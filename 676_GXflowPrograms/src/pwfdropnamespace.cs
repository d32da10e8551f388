/*
 * Reduces a dotted name to its last segment. The input is trimmed, split on literal dots, and the
 * final piece is handed back through the out parameter. execute runs the work in-process,
 * executeUdp wraps it to return the value directly, and executeSubmit hands the run to the base
 * class's submit path. All three entry points preset the output to an empty string first.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GXflow.Programs {
   public class pwfdropnamespace : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context, loads the data stores and sets IsMain,
      /// so cleanup also closes the connections this instance opened.
      /// </summary>
      public pwfdropnamespace( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested constructor: it shares the caller's context, and IsMain is false so the connections
      /// stay open for the caller.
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
         // The pattern "\\." matches a literal dot; an unescaped dot would match every character.
         // For example, "com.acme.Sales" splits into three parts.
         AV9split = GxRegex.Split(AV10app,"\\.");
         // If the split yields nothing, AV10app keeps the trimmed input unchanged.
         if ( AV9split.Count > 0 )
         {
            // Passing Count as the index means the collection is 1-based here, so this picks the
            // last part, e.g. "Sales". With no dot in the input, the only part is the whole
            // trimmed string.
            AV10app = AV9split.GetString(AV9split.Count);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Cursors are always closed, but connections are closed only when this instance created
         // the context.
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
      private static string _GXflowDataStore=null ;
      private string GXflowDataStore
      {
         get { 
            // The setting is looked up once per process and cached in a static field. If the key
            // is absent, "Default" is used.
            if (_GXflowDataStore==null){
                  if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore",out _GXflowDataStore)) _GXflowDataStore="Default";
            } 
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema=null ;
      private string GXflowDBSchema
      {
         get { 
            if (_GXflowDBSchema==null){
                  if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema)) _GXflowDBSchema="";
            } 
            return _GXflowDBSchema ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get { 
            // A blank schema gives no prefix; schema "wf" gives "wf.".
            if (GXflowDBSchema!=string.Empty) return GXflowDBSchema + "."; else return string.Empty;
         }
      }

      private static string _GXFlowDeclareRI=null ;
      private string GXFlowDeclareRI
      {
         get { 
            if (_GXFlowDeclareRI==null){
                  if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI)) _GXFlowDeclareRI="";
            } 
            return _GXFlowDeclareRI ;
         }
      }

   }

}
