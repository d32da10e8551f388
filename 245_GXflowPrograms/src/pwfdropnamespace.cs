/*
 * Reduces a dotted full application name to its last segment. The name is trimmed, split on
 * literal dots, and the final part is handed back through the out parameter. execute does the work
 * on the calling thread, executeUdp wraps it to return the value, and executeSubmit runs it on a
 * fresh instance through Submit. initialize must run before executePrivate, because it resets the
 * result and creates the split collection.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfdropnamespace : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and loads the data stores, and IsMain
      /// makes cleanup close the connections.
      /// </summary>
      public pwfdropnamespace( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context; with IsMain false, cleanup leaves the caller's connections
      /// open.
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
         executePrivate();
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
         pwfdropnamespace objpwfdropnamespace;
         objpwfdropnamespace = new pwfdropnamespace();
         objpwfdropnamespace.AV8fullAppName = aP0_fullAppName;
         objpwfdropnamespace.AV10app = "" ;
         objpwfdropnamespace.context.SetSubmitInitialConfig(context);
         objpwfdropnamespace.initialize();
         Submit( executePrivateCatch,objpwfdropnamespace);
         aP1_app=this.AV10app;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfdropnamespace)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the failure and rethrows, so the exception still propagates.
            GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV10app = StringUtil.Trim( AV8fullAppName);
         // The dot is escaped in the pattern, so the split happens only on literal periods, not on
         // any character.
         AV9split = GxRegex.Split(AV10app,"\\.");
         if ( AV9split.Count > 0 )
         {
            // Example: "org.dept.Sales" gives three parts, and position Count (3) picks "Sales",
            // since GeneXus collections count from 1. A name with no dot yields one part and comes
            // back trimmed but otherwise unchanged.
            AV10app = AV9split.GetString(AV9split.Count);
         }
         cleanup();
      }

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

      public override void initialize( )
      {
         AV10app = "" ;
         AV9split = new GxSimpleCollection<string>();
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string GXflowDataStore
      {
      get {
         if (_GXflowDataStore == null) 
         {
            // The value is cached in a static field, so it is read once per process and shared by
            // all instances; a missing key falls back to "Default".
            if (!Config.GetValueOf( "GXflowDataStore",  out _GXflowDataStore)) _GXflowDataStore = "Default";
         }
         return _GXflowDataStore;
      }
      }

      private string GXflowDBSchema
      {
      get {
         if (_GXflowDBSchema == null) 
         {
            if (!Config.GetValueOf( "GXflowDBSchema",  out _GXflowDBSchema)) _GXflowDBSchema = "";
         }
         return _GXflowDBSchema;
      }
      }

      private string GXFlowDeclareRI
      {
      get {
         if (_GXFlowDeclareRI == null) 
         {
            if (!Config.GetValueOf( "GXflowDeclareRI",  out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
         }
         return _GXFlowDeclareRI;
      }
      }

      /// <summary>
      /// A schema of "WF" gives "WF.", while an empty schema gives "", so table names can be
      /// prefixed the same way in both cases.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (StringUtil.StrCmp(GXflowDBSchema, "")!=0)
               return GXflowDBSchema+".";
            else
               return "";
         }
      }

      private static string _GXflowDataStore=null ;

      private static string _GXflowDBSchema=null ;

      private static string _GXFlowDeclareRI=null ;

      private String AV8fullAppName ;
      private String AV10app ;
      private String aP1_app ;
      private GxSimpleCollection<string> AV9split ;

   }

}
