// GxRuntime Version 17 Build 102053
// Visual Age Generator Version 17_0_10-102053
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Core.genexus.common;

namespace GXflow.Programs {
   /// <summary>
   /// Builds a full application name for a workflow project. It reads the project's namespace
   /// through cursor 0 of the default data store, passing the project name as the cursor's
   /// parameter. When that namespace is non-blank it joins the trimmed namespace, a dot and the
   /// lower-cased, trimmed app name; otherwise it returns only the lower-cased app name. Callers
   /// use execute or executeUdp to run synchronously, while executeSubmit runs a fresh instance
   /// through Submit. initialize must run before executePrivate because it creates the cursor
   /// provider and the row buffers that executePrivate reads.
   /// </summary>
   public class pwfgetprojectappfullname : GXProcedure {
      private static string _GXflowDataStore;
      /// <summary>
      /// The configured data store name is read once and cached in a static field shared by all
      /// instances, falling back to "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore { get {
      if ( _GXflowDataStore == null ) {
      if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
      _GXflowDataStore = "Default";
      }
      return _GXflowDataStore; } }
      private static string _GXflowDBSchema;
      private string GXflowDBSchema { get {
      if ( _GXflowDBSchema == null ) {
      if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
      _GXflowDBSchema = "";
      }
      return _GXflowDBSchema; } }
      private static string _GXFlowDeclareRI;
      private string GXFlowDeclareRI { get {
      if ( _GXFlowDeclareRI == null ) {
      if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
      _GXFlowDeclareRI = "";
      }
      return _GXFlowDeclareRI; } }
      /// <summary>
      /// Yields "schema." when a schema is configured and an empty string otherwise; for example, a
      /// schema "WF" gives "WF.".
      /// </summary>
      private string GXflowDBSchemaPrefix { get { if ( StringUtil.StrCmp(GXflowDBSchema, String.Empty) != 0 ) return GXflowDBSchema + "." ; else return String.Empty ; } }




      /// <summary>
      /// Standalone use creates its own context and loads the data stores, and IsMain = true makes
      /// cleanup close the connections.
      /// </summary>
      public pwfgetprojectappfullname( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested use shares the caller's context; IsMain = false keeps cleanup from closing the
      /// caller's connections.
      /// </summary>
      public pwfgetprojectappfullname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( string aP0_WFPrjName ,
                           string aP1_app ,
                           out string aP2_fullAppName )
      {
         this.AV17WFPrjName = aP0_WFPrjName;
         this.AV8app = aP1_app;
         this.AV9fullAppName = "" ;
         initialize();
         executePrivate();
         aP2_fullAppName=this.AV9fullAppName;
      }

      public string executeUdp( string aP0_WFPrjName ,
                                string aP1_app )
      {
         // aP2_fullAppName only serves as a throwaway out target, and the result is returned from
         // AV9fullAppName.
         execute(aP0_WFPrjName, aP1_app, out aP2_fullAppName);
         return AV9fullAppName ;
      }

      public void executeSubmit( string aP0_WFPrjName ,
                                 string aP1_app ,
                                 out string aP2_fullAppName )
      {
         pwfgetprojectappfullname objpwfgetprojectappfullname;
         objpwfgetprojectappfullname = new pwfgetprojectappfullname();
         objpwfgetprojectappfullname.AV17WFPrjName = aP0_WFPrjName;
         objpwfgetprojectappfullname.AV8app = aP1_app;
         objpwfgetprojectappfullname.AV9fullAppName = "" ;
         objpwfgetprojectappfullname.context.SetSubmitInitialConfig(context);
         objpwfgetprojectappfullname.initialize();
         // The work runs on the separate instance built above, whose context takes the submit
         // configuration copied from this one.
         Submit(executePrivateCatch,objpwfgetprojectappfullname);
         aP2_fullAppName=this.AV9fullAppName;
      }

      /// <summary>
      /// Any exception from the background run is written to the event log and then rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetprojectappfullname)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P00D02 */
         pr_default.execute(0, new Object[] {AV17WFPrjName});
         // Status 101 marks the end of the rows. The loop breaks after the first row, so only the
         // first matching project's namespace is used, and when no row exists AV12namespace keeps
         // the empty value set by initialize.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A248WFPrjName = P00D02_A248WFPrjName[0];
            A321WFPrjAppNmspc = P00D02_A321WFPrjAppNmspc[0];
            AV12namespace = StringUtil.Trim( A321WFPrjAppNmspc);
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         // With namespace " Sales " and app "Orders" the result is "Sales.orders"; with a blank
         // namespace it is just "orders".
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12namespace)) )
         {
            AV19namespaceSeparator = ".";
            AV9fullAppName = StringUtil.Trim( AV12namespace) + StringUtil.Trim( AV19namespaceSeparator) + StringUtil.Trim( StringUtil.Lower( AV8app));
         }
         else
         {
            AV9fullAppName = StringUtil.Trim( StringUtil.Lower( AV8app));
         }
         // cleanup closes connections only for a standalone instance and then calls ExitApp.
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
         AV9fullAppName = "";
         scmdbuf = "";
         P00D02_A248WFPrjName = new string[] {""} ;
         P00D02_A321WFPrjAppNmspc = new string[] {""} ;
         A248WFPrjName = "";
         A321WFPrjAppNmspc = "";
         AV12namespace = "";
         AV19namespaceSeparator = "";
         // Binds the two P00D02 arrays as the output buffers of cursor 0, so each fetched row
         // lands at index 0 of those arrays.
         pr_default = new DataStoreProvider(context, new pwfgetprojectappfullname__default(),
            new Object[][] {
                new Object[] {
               P00D02_A248WFPrjName, P00D02_A321WFPrjAppNmspc
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8app ;
      private string AV9fullAppName ;
      private string scmdbuf ;
      private string A321WFPrjAppNmspc ;
      private string AV12namespace ;
      private string AV19namespaceSeparator ;
      private string AV17WFPrjName ;
      private string A248WFPrjName ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00D02_A248WFPrjName ;
      private string[] P00D02_A321WFPrjAppNmspc ;
      private string aP2_fullAppName ;
   }

}
