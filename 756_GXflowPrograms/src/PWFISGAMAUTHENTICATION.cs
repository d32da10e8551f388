/*
 * Reports whether GAM authentication is in use. It reads one workflow setting through
 * pwfgetsetting and compares the value with the literal "GAM". The resulting flag is written to a
 * debug log entry under the GXFLOW.SETTINGS category before cleanup runs. pwfinternalcreaterole
 * calls executeUdp to get the flag directly and chooses its role back end from it.
 */
using GeneXus.Utils;
using System;
using GeneXus.Core.genexus.common;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GXflow.Programs {
   public class pwfisgamauthentication : GXProcedure
   {
      public pwfisgamauthentication( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context, so the settings lookup and the log use that context and no
      /// connections are closed here.
      /// </summary>
      public pwfisgamauthentication( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The flag starts at false so the out value is defined even before executePrivate sets it.
      /// </summary>
      public void execute( out bool aP0_isGAMAuthentication )
      {
         this.AV8isGAMAuthentication = false ;
         initialize();
         executePrivate();
         aP0_isGAMAuthentication=this.AV8isGAMAuthentication;
      }

      /// <summary>
      /// Returns the flag that execute filled in; the aP0 field only receives the out argument.
      /// </summary>
      public bool executeUdp( )
      {
         execute(out aP0_isGAMAuthentication);
         return AV8isGAMAuthentication ;
      }

      /// <summary>
      /// Returns without waiting for the queued worker, so the out flag is this instance's field
      /// value and not the worker's result.
      /// </summary>
      public void executeSubmit( out bool aP0_isGAMAuthentication )
      {
         pwfisgamauthentication objpwfisgamauthentication;
         objpwfisgamauthentication = new pwfisgamauthentication();
         objpwfisgamauthentication.AV8isGAMAuthentication = false ;
         objpwfisgamauthentication.context.SetSubmitInitialConfig(context);
         objpwfisgamauthentication.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfisgamauthentication);
         aP0_isGAMAuthentication=this.AV8isGAMAuthentication;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfisgamauthentication)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable",e);
            throw e ;
         }
      }

      /// <summary>
      /// Read once from configuration and cached statically for all instances; defaults to
      /// "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }

      }

      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = string.Empty;
            }
            return _GXflowDBSchema;
         }

      }

      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = string.Empty;
            }
            return _GXFlowDeclareRI;
         }

      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema  + ".";
            return String.Empty;
         }

      }

      private void executePrivate( )
      {
         // The flag is set only when StringUtil.StrCmp reports an exact match with "GAM"; any
         // other setting value gives false.
         if ( StringUtil.StrCmp(new pwfgetsetting(context).executeUdp( 1070), "GAM") == 0 )
         {
            AV8isGAMAuthentication = true;
         }
         else
         {
            AV8isGAMAuthentication = false;
         }
         // Every call leaves a debug entry with the flag written as text.
         new SdtLog(context).debug("GAM Authentication: " + StringUtil.BoolToStr( AV8isGAMAuthentication), "GXFLOW.SETTINGS");
         this.cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance built its own context, then calls
      /// exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if (IsMain)
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private bool AV8isGAMAuthentication ;
      private bool aP0_isGAMAuthentication ;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
