/*
 * Decides whether a workflow user code belongs to a GAM user who has workflow access.
 * ExecutePrivate logs the call and reads setting 1086 through pwfgetsetting as the authentication
 * type name. It then looks up the user by login in the GAM repository. Only when that lookup
 * reports no errors does it ask pwfcheckgamuserhaswfaccess for the answer; otherwise the result
 * stays false. It logs the outcome and ends with cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfisvalidgamuser : GXProcedure
	{
      /// <summary>
      /// Program name set in initialize and used as the prefix for both debug log lines.
      /// </summary>
      private string AV31Pgmname ;
      private string AV30gamAuthenticationTypeName ;
      private string GXt_char1 ;

	   static string _GXflowDataStore=null;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore==null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default"; }
            return _GXflowDataStore ;
         }
      }
      	static string _GXflowDBSchema=null;
      private string GXflowDBSchema
      {
         get
         {
             if (_GXflowDBSchema==null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema=""; }
            return _GXflowDBSchema ;
         }
      }
	   static string _GXFlowDeclareRI=null;
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI==null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI=""; }
            return _GXFlowDeclareRI ;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get
         {
             if ( GXflowDBSchema!=string.Empty ) return GXflowDBSchema+"." ; else return string.Empty ;
         }
      }
      private bool AV20isValid ;
      private bool GXt_boolean2 ;
      private string AV10WFUsrCod ;
      private GeneXus.Programs.genexussecurity.SdtGAMUser AV19GAMUser ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV15GAMErrors ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository AV8GAMRepository ;
      private bool aP1_isValid ;

      /// <summary>
      /// Standalone entry: creates and loads its own context, and IsMain makes cleanup close the
      /// connections.
      /// </summary>
      public pwfisvalidgamuser( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, so cleanup does not close its connections.
      /// </summary>
      public pwfisvalidgamuser( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The result starts as false and is copied out after ExecutePrivate has run on the objects
      /// that initialize created.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           out bool aP1_isValid )
      {
         this.AV10WFUsrCod = aP0_WFUsrCod;
         this.AV20isValid = false ;
         initialize();
         ExecutePrivate();
         aP1_isValid=this.AV20isValid;
      }

      public bool executeUdp( string aP0_WFUsrCod )
      {
         execute(aP0_WFUsrCod, out aP1_isValid);
         return AV20isValid ;
      }

      /// <summary>
      /// Copies the result right after SubmitImpl returns, so it reflects AV20isValid at that
      /// moment.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 out bool aP1_isValid )
      {
         this.AV10WFUsrCod = aP0_WFUsrCod;
         this.AV20isValid = false ;
         SubmitImpl();
         aP1_isValid=this.AV20isValid;
      }

      protected override void ExecutePrivate( )
      {
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV31Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV10WFUsrCod)+")", "GXFLOW.RESOURCE_MANAGER") ;
         // Starts as false, so a failed lookup or a skipped access check reports the user as
         // invalid.
         AV20isValid = false;
         GXt_char1 = AV30gamAuthenticationTypeName;
         // The returned setting text is passed to getuserbylogin as the authentication type name.
         new GXflow.Programs.pwfgetsetting(context ).execute(  1086, out  GXt_char1) ;
         AV30gamAuthenticationTypeName = GXt_char1;
         AV19GAMUser = AV8GAMRepository.getuserbylogin(AV30gamAuthenticationTypeName, AV10WFUsrCod, out AV15GAMErrors);
         // Any GAM error, for example an unknown login, skips the access check and leaves the
         // result false.
         if ( AV15GAMErrors.Count == 0 )
         {
            GXt_boolean2 = AV20isValid;
            new GXflow.Programs.pwfcheckgamuserhaswfaccess(context ).execute(  AV19GAMUser, out  GXt_boolean2) ;
            AV20isValid = GXt_boolean2;
         }
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV31Pgmname+" Result: "+StringUtil.BoolToStr( AV20isValid), "GXFLOW.RESOURCE_MANAGER") ;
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

      /// <summary>
      /// Creates the GAM user, error collection and repository objects; ExecutePrivate calls the
      /// repository, so this must run first.
      /// </summary>
      public override void initialize( )
      {
         AV31Pgmname = "" ;
         AV30gamAuthenticationTypeName = "" ;
         GXt_char1 = "" ;
         AV19GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
         AV15GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs") ;
         AV8GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         AV31Pgmname = "PWFIsValidGAMUser";
         /* GeneXus formulas. */
         AV31Pgmname = "PWFIsValidGAMUser";
      }

   }

}
