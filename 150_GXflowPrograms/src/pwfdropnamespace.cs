/*
 * Reduces a dotted full application name to its last segment and returns it through an out
 * parameter. execute stores the input and clears the result. It then runs initialize and
 * executePrivate and copies the result out. executeUdp wraps execute so the value comes back as a
 * return value. executeSubmit queues the work on a new instance through Submit, which runs
 * executePrivate via executePrivateCatch.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.Ddo.DDO_Standard;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.XML;
using System.Web;
using GeneXus.Data.ADO;
namespace GXflow.Programs
{
   public class pwfdropnamespace : GXProcedure
   {
      public pwfdropnamespace( ) : base()
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Used when another program calls this one: the caller's context is kept, so cleanup will
      /// not close its connections.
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

      /// <summary>
      /// The out argument goes into the aP1_app field, and the value returned is AV10app after
      /// execute has finished.
      /// </summary>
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

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfdropnamespace)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Surrounding spaces are trimmed first so they do not end up in the last segment.
         AV10app = StringUtil.Trim( AV8fullAppName) ;
         // The pattern is an escaped dot, so the split happens on literal dots only. For example,
         // " a.b.c " is trimmed to "a.b.c" and split into "a", "b" and "c".
         AV9split = GxRegex.Split( AV10app, "\\.");
         if ( AV9split.Count > 0 )
         {
            // The collection is indexed from 1, so position Count holds the last segment, "c" in
            // the example. A name without a dot gives back itself. If the split returns no items,
            // AV10app keeps the trimmed full name.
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

      /// <summary>
      /// Clears the result and gives the split collection an empty value before each run.
      /// </summary>
      public override void initialize( )
      {
         AV10app = "" ;
         AV9split = new GxSimpleCollection<string>();
         context.Gx_err = 0;
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Read once from configuration into a static field shared by all instances; defaults to
      /// "Default" when the key is missing.
      /// </summary>
      private string GXflowDataStore { get {  if ( _GXflowDataStore == null){ if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default";  } return _GXflowDataStore;}}
      private string GXflowDBSchema { get {  if ( _GXflowDBSchema == null){ if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema="";  } return _GXflowDBSchema;}}
      private string GXFlowDeclareRI { get {  if ( _GXFlowDeclareRI == null){ if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI="";  } return _GXFlowDeclareRI;}}
      /// <summary>
      /// Schema prefix for table names: "wfs" gives "wfs." and an empty schema gives an empty
      /// prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix { get {  if ( GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;}}
      private string AV10app ;
      private string aP1_app ;
      private string AV8fullAppName ;
      private GeneXus.Utils.GxSimpleCollection<string> AV9split ;
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
   }

}
