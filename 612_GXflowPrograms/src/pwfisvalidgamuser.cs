/*
 * Decides whether a workflow user code belongs to a GAM user who may use the workflow. A call to
 * execute stores the code and sets the result to false. It then runs initialize, which creates the
 * program name, the GAM repository, the user and the error collection. ExecutePrivate reads a
 * setting through pwfgetsetting, uses it to look the user up by login, and calls
 * pwfcheckgamuserhaswfaccess only when that lookup reported no errors. The call and its result
 * both go to the debug log, then cleanup closes cursors, and closes connections only for an
 * instance built as main.
 */
using System;
using GeneXus.Core.genexus.common;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs.genexussecurity;
namespace GXflow.Programs {
	public class pwfisvalidgamuser : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs on its own: it creates its own context and data stores and
		/// sets IsMain, so cleanup also closes the connections.
		/// </summary>
		public pwfisvalidgamuser( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Used when other code calls the procedure: the caller's context is shared and IsMain
		/// stays false, so cleanup leaves the caller's connections open.
		/// </summary>
		public pwfisvalidgamuser( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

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
			// The out value lands in the field aP1_isValid. The returned value is read from
			// AV20isValid, which execute has just set.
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
			new SdtLog(context).debug( AV31Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV10WFUsrCod)+")", "GXFLOW.RESOURCE_MANAGER") ;
			// Reset again here so that the result is false when the lookup reports errors.
			AV20isValid = false;
			GXt_char1 = AV30gamAuthenticationTypeName;
			new pwfgetsetting(context ).execute( 1086, out  GXt_char1) ;
			AV30gamAuthenticationTypeName = GXt_char1;
			AV19GAMUser = AV8GAMRepository.getuserbylogin(AV30gamAuthenticationTypeName, AV10WFUsrCod, out AV15GAMErrors);
			// With one or more errors from the login lookup, the access check is skipped and the
			// result stays false.
			if ( AV15GAMErrors.Count == 0 )
			{
				GXt_boolean2 = AV20isValid;
				new pwfcheckgamuserhaswfaccess(context ).execute( AV19GAMUser, out  GXt_boolean2) ;
				AV20isValid = GXt_boolean2;
			}
			new SdtLog(context).debug( AV31Pgmname+" Result: "+StringUtil.BoolToStr( AV20isValid), "GXFLOW.RESOURCE_MANAGER") ;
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
			AV19GAMUser = new SdtGAMUser(context);
			AV15GAMErrors = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
			AV8GAMRepository = new SdtGAMRepository(context);
			AV31Pgmname = "PWFIsValidGAMUser";
			/* GeneXus formulas. */
			AV31Pgmname = "PWFIsValidGAMUser";
		}

		bool aP1_isValid ;
		/// <summary>
		/// Read from configuration once and kept in a static field, so every instance shares it. A
		/// missing key gives "Default".
		/// </summary>
		private static string _GXflowDataStore = null ;
		private string GXflowDataStore
		{ 
			get
			{ 
				if (_GXflowDataStore == null )
				{ 
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)){ _GXflowDataStore = "Default" ; } 
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null ;
		private string GXflowDBSchema
		{ 
			get
			{ 
				if (_GXflowDBSchema == null )
				{ 
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)){ _GXflowDBSchema = "" ; } 
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null ;
		private string GXFlowDeclareRI
		{ 
			get
			{ 
				if (_GXFlowDeclareRI == null )
				{ 
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)){ _GXFlowDeclareRI = "" ; } 
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// A schema "wf" yields "wf."; an empty schema yields an empty prefix, so table names stay
		/// unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{ 
			get
			{ 
				if ( GXflowDBSchema != String.Empty )
					return GXflowDBSchema + "." ;
				return String.Empty ;
			}
		}

		private string AV31Pgmname ;
		private string AV30gamAuthenticationTypeName ;
		private string GXt_char1 ;
		private bool AV20isValid ;
		private bool GXt_boolean2 ;
		private string AV10WFUsrCod ;
		private SdtGAMUser AV19GAMUser ;
		private GXExternalCollection<SdtGAMError> AV15GAMErrors ;
		private SdtGAMRepository AV8GAMRepository ;
	}

}
