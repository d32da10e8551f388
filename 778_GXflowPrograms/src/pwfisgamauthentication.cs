/*
 * Reports whether the workflow is set to use GAM authentication. executePrivate reads setting 1070
 * through pwfgetsetting and sets the result true only when the value equals "GAM". It writes the
 * outcome to the log at debug level under the GXFLOW.SETTINGS category, then cleans up. The
 * procedure has no cursors and fetches no data stores of its own.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System.Threading;
using GeneXus.Data.NTier.ADO;
using GeneXus.Resources;
namespace GXflow.Programs {
   public class pwfisgamauthentication : GXProcedure
   {
      public pwfisgamauthentication( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested constructor: it only adopts the caller's context, and IsMain false keeps cleanup
      /// from closing the caller's connections.
      /// </summary>
      public pwfisgamauthentication( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out bool aP0_isGAMAuthentication )
      {
         // The result is preset to false before the run.
         this.AV8isGAMAuthentication = false ;
         initialize();
         executePrivate();
         aP0_isGAMAuthentication=this.AV8isGAMAuthentication;
      }

      /// <summary>
      /// Returns the flag directly; the out argument goes into the aP0_isGAMAuthentication field.
      /// </summary>
      public bool executeUdp( )
      {
         execute(out aP0_isGAMAuthentication);
         return AV8isGAMAuthentication ;
      }

      /// <summary>
      /// Runs the check on a separate instance queued to the thread pool, so this call returns
      /// before the setting is read.
      /// </summary>
      public void executeSubmit( out bool aP0_isGAMAuthentication )
      {
         pwfisgamauthentication objpwfisgamauthentication;
         objpwfisgamauthentication = new pwfisgamauthentication();
         objpwfisgamauthentication.AV8isGAMAuthentication = false ;
         objpwfisgamauthentication.context.SetSubmitInitialConfig(context);
         objpwfisgamauthentication.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfisgamauthentication);
         aP0_isGAMAuthentication=this.AV8isGAMAuthentication;
      }

      /// <summary>
      /// Queued entry point: exceptions are logged to the event log and rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfisgamauthentication)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         GXt_char1 = AV15authenticationType;
         // The setting's text is returned through the GXt_char1 buffer and copied into
         // AV15authenticationType.
         new GXflow.Programs.pwfgetsetting(context ).execute(  1070, out  GXt_char1) ;
         AV15authenticationType = GXt_char1;
         // An exact comparison with "GAM" gives true; any other value gives false.
         if ( StringUtil.StrCmp(AV15authenticationType, "GAM") == 0 )
         {
            AV8isGAMAuthentication = true;
         }
         else
         {
            AV8isGAMAuthentication = false;
         }
         // A debug entry records the outcome, so the chosen authentication mode can be traced in
         // the logs.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "GAM Authentication: "+StringUtil.BoolToStr( AV8isGAMAuthentication), "GXFLOW.SETTINGS");
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only a standalone instance closes connections, because a nested one shares its caller's
         // context.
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
         AV15authenticationType = "" ;
         GXt_char1 = "" ;
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private static string _GXflowDataStore = null;

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) { _GXflowDataStore = "Default"; }
            }
            return _GXflowDataStore;}
      }
      private static string _GXflowDBSchema = null;

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) { _GXflowDBSchema = ""; }
            }
            return _GXflowDBSchema;}
      }
      private static string _GXFlowDeclareRI = null;

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) { _GXFlowDeclareRI = ""; }
            }
            return _GXFlowDeclareRI;}
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema!=String.Empty)  return GXflowDBSchema+"." ; return String.Empty;}
      }

      private string AV15authenticationType ;
      private string GXt_char1 ;
      private bool AV8isGAMAuthentication ;
      private bool aP0_isGAMAuthentication ;
   }

}
