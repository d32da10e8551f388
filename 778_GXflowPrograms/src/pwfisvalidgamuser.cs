/*
 * Checks whether a workflow user code is a login known to the GAM repository. executePrivate looks
 * the login up with getuserbylogin and reports valid only when the lookup leaves the error
 * collection empty. The user object itself is never examined. execute and executeUdp return the
 * flag inline, while executeSubmit runs a separate instance on a thread-pool thread. Configuration
 * values are cached in static fields shared by all instances.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GXflow.Programs
{
   public class pwfisvalidgamuser : GXProcedure
   {
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private string GXflowDataStore
      {
         get {
            if ( ( object ) _GXflowDataStore == null )
            {
               // A missing GXflowDataStore key falls back to the data store named "Default".
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( ( object ) _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( ( object ) _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix {
         get {
            if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      /// <summary>
      /// Standalone use creates and owns a context, so cleanup closes its connections. The overload
      /// below shares the caller's context and leaves them open.
      /// </summary>
      public pwfisvalidgamuser( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfisvalidgamuser( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_WFUsrCod ,
                           out bool aP1_isValid )
      {
         this.AV10WFUsrCod = aP0_WFUsrCod;
         // The flag starts false so the out parameter always has a value. It stays false unless
         // the lookup succeeds.
         this.AV20isValid = false ;
         initialize();
         executePrivate();
         aP1_isValid=this.AV20isValid;
      }

      public bool executeUdp( string aP0_WFUsrCod )
      {
         this.AV10WFUsrCod = aP0_WFUsrCod;
         this.AV20isValid = false ;
         initialize();
         executePrivate();
         aP1_isValid=this.AV20isValid;
         return AV20isValid ;
      }

      public void executeSubmit( string aP0_WFUsrCod ,
                                 out bool aP1_isValid )
      {
         pwfisvalidgamuser objpwfisvalidgamuser;
         objpwfisvalidgamuser = new pwfisvalidgamuser();
         objpwfisvalidgamuser.AV10WFUsrCod = aP0_WFUsrCod;
         objpwfisvalidgamuser.AV20isValid = false ;
         objpwfisvalidgamuser.context.SetSubmitInitialConfig(context);
         objpwfisvalidgamuser.initialize();
         // The out value is taken from this instance right after queueing, so it is not the
         // worker's result.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),(object)(objpwfisvalidgamuser));
         aP1_isValid=this.AV20isValid;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfisvalidgamuser)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged before being rethrown, because no caller observes failures
            // on the pool thread.
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV32Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV10WFUsrCod)+")", "GXFLOW.RESOURCE_MANAGER");
         // The errors collection is passed by reference and filled by the lookup. Only its count
         // decides the result.
         AV19GAMUser = AV8GAMRepository.getuserbylogin("", AV10WFUsrCod, ref  AV15GAMErrors);
         // Any reported error, even one, makes the login invalid. An unknown login and a failing
         // repository call both give false.
         if ( AV15GAMErrors.Count == 0 )
         {
            AV20isValid = true;
         }
         else
         {
            AV20isValid = false;
         }
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Result: "+StringUtil.BoolToStr( AV20isValid), "GXFLOW.RESOURCE_MANAGER");
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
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
         AV32Pgmname = "";
         AV19GAMUser = new SdtGAMUser(context);
         // A fresh error collection is built for every run, so errors from an earlier call cannot
         // make a later lookup fail.
         AV15GAMErrors = new GeneXus.Utils.GXExternalCollection<SdtGAMError>( context, "SdtGAMError", "GXflow.Programs");
         AV8GAMRepository = new SdtGAMRepository(context);
         AV32Pgmname = "PWFIsValidGAMUser";
         /* GeneXus formulas. */
         AV32Pgmname = "PWFIsValidGAMUser";
         // Clears the context error code left by earlier calls before this run starts.
         context.Gx_err = 0;
      }

      private string AV10WFUsrCod ;
      private string AV32Pgmname ;
      private bool AV20isValid ;
      private SdtGAMRepository AV8GAMRepository ;
      private bool aP1_isValid ;
      private GXExternalCollection<SdtGAMError> AV15GAMErrors ;
      private SdtGAMUser AV19GAMUser ;
   }

}
