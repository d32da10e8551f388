/*
 * Decides whether a user code belongs to a GAM user who may use GXflow. It reads the GAM
 * authentication type name from a GXflow setting, looks the user up in the GAM repository by that
 * type and login, and asks pwfcheckgamuserhaswfaccess for the verdict only when the lookup reports
 * no errors. Any lookup error leaves the result false. Debug lines before and after the check go
 * to the GXFLOW.RESOURCE_MANAGER log category and are tagged with the program name that initialize
 * assigns.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data;
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Core.genexus.common;
using GeneXus.Programs.genexussecurity;
/*
				   File: GXflow.Programs.pwfisvalidgamuser
			Description: Check GAM user access
*/
namespace GXflow.Programs{
	public class pwfisvalidgamuser : GXProcedure
	{
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}

		string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}

		string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}

		string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}
		}

		public pwfisvalidgamuser( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfisvalidgamuser( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_WFUsrCod ,
							 out bool aP1_isValid )
		{
			this.AV10WFUsrCod = aP0_WFUsrCod;
			// Defaults to false before the run, so a caller gets false unless the access check
			// grants access.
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
			new GeneXus.Core.genexus.common.SdtLog(context).debug( AV31Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV10WFUsrCod)+")", "GXFLOW.RESOURCE_MANAGER");
			// Reset here as well, so the result stays false unless the access check below sets it.
			AV20isValid = false;
			// GXt_char1 holds the setting's out value, which is then copied into
			// AV30gamAuthenticationTypeName.
			GXt_char1 = AV30gamAuthenticationTypeName;
			new pwfgetsetting(context).execute(  1086, out  GXt_char1) ;
			AV30gamAuthenticationTypeName = GXt_char1;
			// The error collection from the lookup, not the returned user object, decides whether
			// the access check runs.
			AV19GAMUser = AV8GAMRepository.getuserbylogin(AV30gamAuthenticationTypeName, AV10WFUsrCod, out AV15GAMErrors);
			// The user is checked for GXflow access only when the error list is empty.
			if ( AV15GAMErrors.Count == 0 )
			{
				GXt_boolean2 = AV20isValid;
				new pwfcheckgamuserhaswfaccess(context ).execute(  AV19GAMUser, out  GXt_boolean2) ;
				AV20isValid = GXt_boolean2;
			}
			// Logs the final verdict as text through BoolToStr, whichever branch was taken.
			new GeneXus.Core.genexus.common.SdtLog(context).debug( AV31Pgmname+" Result: "+StringUtil.BoolToStr( AV20isValid), "GXFLOW.RESOURCE_MANAGER");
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
			AV31Pgmname = "";
			AV30gamAuthenticationTypeName = "";
			GXt_char1 = "";
			// Fresh GAM objects for each run; the repository serves the user lookup in
			// ExecutePrivate.
			AV19GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
			AV15GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
			AV8GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
			AV31Pgmname = "PWFIsValidGAMUser";
			AV31Pgmname = "PWFIsValidGAMUser";
		}

		private string AV31Pgmname ;
		private string AV30gamAuthenticationTypeName ;
		private string GXt_char1 ;
		private bool AV20isValid ;
		private bool GXt_boolean2 ;
		private string AV10WFUsrCod ;
		private GeneXus.Programs.genexussecurity.SdtGAMUser AV19GAMUser ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV15GAMErrors ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepository AV8GAMRepository ;
		private bool aP1_isValid ;
	}

}
