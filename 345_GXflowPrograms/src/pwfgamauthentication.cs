/*
 * Authenticates a user code against GAM. If pwfisgamuserauthenticated already reports the user as
 * authenticated, nothing else is done. Otherwise a batch login is made with the given password,
 * using the authentication type name from setting 1086 when that setting is non-empty. The outcome
 * is returned through the out parameter or through executeUdp. Each step writes a debug line to
 * the GXFLOW.CONNECTION_MANAGER log.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
namespace GXflow.Programs
{
	public class pwfgamauthentication : GXProcedure
	{
		private string AV10WFUsrPwd ;
		private string AV31Pgmname ;
		private string AV30gamAuthenticationTypeName ;
		private string GXt_char2 ;
		private bool AV11authenticated ;
		private bool GXt_boolean1 ;
		private string AV9WFUsrCod ;
		private GeneXus.Programs.genexussecurity.SdtGAMLoginAdditionalParameters AV8GAMLoginAdditionalParameters ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV15GAMErrors ;
		/// <summary>
		/// Exists only as the out target for executeUdp, which returns AV11authenticated itself.
		/// </summary>
		private bool aP2_authenticated ;
		public pwfgamauthentication( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			 IsMain = true ;
			 context.SetDefaultTheme("GXflowDS", true);
		}
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore { get {
			if ( _GXflowDataStore == null ) {
				if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
			}
			return _GXflowDataStore;
		}
		}
		private string GXflowDBSchema { get {
			if ( _GXflowDBSchema == null ) {
				if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
			}
			return _GXflowDBSchema;
		}
		}
		private string GXFlowDeclareRI { get {
			if ( _GXFlowDeclareRI == null ) {
				if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
			}
			return _GXFlowDeclareRI;
		}
		}
		private string GXflowDBSchemaPrefix { get {
			if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + ".";
			else return string.Empty;
		}
		}

		public pwfgamauthentication( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		/// <summary>
		/// Clears the result before running, so any early end reports false.
		/// </summary>
		public void execute( string aP0_WFUsrCod ,
                           string aP1_WFUsrPwd ,
                           out bool aP2_authenticated )
		{
			this.AV9WFUsrCod = aP0_WFUsrCod;
			this.AV10WFUsrPwd = aP1_WFUsrPwd;
			this.AV11authenticated = false ;
			initialize();
			ExecutePrivate();
			aP2_authenticated=this.AV11authenticated;
		}

		public bool executeUdp( string aP0_WFUsrCod ,
		                        string aP1_WFUsrPwd )
		{
			execute(aP0_WFUsrCod, aP1_WFUsrPwd, out aP2_authenticated);
			return AV11authenticated ;
		}

		/// <summary>
		/// Same inputs as execute, but the run goes through SubmitImpl.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrCod ,
                                 string aP1_WFUsrPwd ,
                                 out bool aP2_authenticated )
		{
			this.AV9WFUsrCod = aP0_WFUsrCod;
			this.AV10WFUsrPwd = aP1_WFUsrPwd;
			this.AV11authenticated = false ;
			SubmitImpl();
			aP2_authenticated=this.AV11authenticated;
		}
		protected override void ExecutePrivate( )
		{
			// Logs the program name and trimmed user code; the password is not part of the
			// message.
			new GeneXus.Core.genexus.common.SdtLog(context).debug(AV31Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV9WFUsrCod)+")", "GXFLOW.CONNECTION_MANAGER");
			// The helper writes its result through an out argument, so a temporary is used and
			// copied back.
			GXt_boolean1 = AV11authenticated;
			new pwfisgamuserauthenticated(context ).execute(  AV9WFUsrCod, out  GXt_boolean1) ;
			AV11authenticated = GXt_boolean1;
			if ( ! AV11authenticated )
			{
				// Login parameters are marked as batch with remember-user type 1.
				AV8GAMLoginAdditionalParameters.gxTpr_Isbatch = true;
				AV8GAMLoginAdditionalParameters.gxTpr_Rememberusertype = 1;
				GXt_char2 = AV30gamAuthenticationTypeName;
				// An empty setting leaves the authentication type name unset, so GAM keeps its own
				// default.
				new pwfgetsetting(context ).execute(  1086, out  GXt_char2) ;
				AV30gamAuthenticationTypeName = GXt_char2;
				if ( StringUtil.StrCmp(AV30gamAuthenticationTypeName, "") != 0 )
				{
					AV8GAMLoginAdditionalParameters.gxTpr_Authenticationtypename = AV30gamAuthenticationTypeName;
				}
				// The login result replaces the earlier false; any errors are returned into
				// AV15GAMErrors.
				AV11authenticated = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).login(AV9WFUsrCod, AV10WFUsrPwd, AV8GAMLoginAdditionalParameters, out  AV15GAMErrors);
				new GeneXus.Core.genexus.common.SdtLog(context).debug("GAM login batch result: "+StringUtil.BoolToStr( AV11authenticated), "GXFLOW.CONNECTION_MANAGER");
			}
			new GeneXus.Core.genexus.common.SdtLog(context).debug(AV31Pgmname+" Authenticated: "+StringUtil.BoolToStr( AV11authenticated), "GXFLOW.CONNECTION_MANAGER");
			this.cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain ){ context.CloseConnections(); }
			ExitApp();
		}

		/// <summary>
		/// Allocates the login parameters and error collection; AV31Pgmname is fixed here and used
		/// as the log prefix.
		/// </summary>
		public override void initialize( )
		{
			AV31Pgmname = "";
			AV8GAMLoginAdditionalParameters = new GeneXus.Programs.genexussecurity.SdtGAMLoginAdditionalParameters(context);
			AV30gamAuthenticationTypeName = "";
			GXt_char2 = "";
			AV15GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
			/* GeneXus formulas. */
			AV31Pgmname = "PWFGAMAuthentication";
		}

	}

}
