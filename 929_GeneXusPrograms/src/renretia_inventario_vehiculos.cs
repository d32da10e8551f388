/*
 * Serves one vehicle-inventory record identified by four keys (tbCountry, VELRANEXGrupoID,
 * IV_CodigoDealer and IV_VIN) as a web page that requires high-level integrated security. A
 * request enters through webExecute, or through execute when called with explicit values;
 * webExecute runs INITENV and then INITTRN. INITTRN reads the first request parameter to pick the
 * path. A dyncall or gxLoad_17 request is answered at once in ajax call mode. Any other request is
 * validated, gets its mode and keys, a session key and its page metadata, and is then rendered
 * through the work-with-plus master page. Instance fields carry all state between these steps, and
 * cleanup ends every request.
 */
using System;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using GeneXus.WebControls;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs.wwpbaseobjects;
using System.Xml.Serialization;
namespace GeneXus.Programs {
public partial class renretia_inventario_vehiculos : GXDataArea, IRequiresSessionState
{
	/// <summary>
	/// Used when the page is the main entry point. It creates a fresh context, so it must load the
	/// data stores before looking any of them up, then binds five stores, sets IsMain to true and
	/// applies the default theme.
	/// </summary>
	public renretia_inventario_vehiculos( )
	{
		context = new GxContext( ) ;
		IGxDataStore dataStore;
		DataStoreUtil.LoadDataStores( context);
		// The store found under this lookup name is kept in dsSytaVia, so code that uses dsSytaVia
		// works with that store whatever the field name suggests.
		dataStore = context.GetDataStore("MarioReport");
		dsSytaVia = dataStore ;
		dataStore = context.GetDataStore("Azure");
		dsAzure = dataStore ;
		dataStore = context.GetDataStore("Acta");
		dsActa = dataStore ;
		dataStore = context.GetDataStore("GAM");
		dsGAM = dataStore ;
		dataStore = context.GetDataStore("Default");
		dsDefault = dataStore ;
		IsMain = true;
		context.SetDefaultTheme("WorkWithPlusTheme");
	}
	/// <summary>
	/// Used when another object calls the page with a shared context. It does not call
	/// LoadDataStores, so the stores must already be in the context it receives. IsMain is set to
	/// false and no theme is applied here.
	/// </summary>
	public renretia_inventario_vehiculos(IGxContext context)
	{
		this.context = context;
		IsMain = false;
		IGxDataStore dataStore;
		dataStore = context.GetDataStore("MarioReport");
		dsSytaVia = dataStore;
		dataStore = context.GetDataStore("Azure");
		dsAzure = dataStore;
		dataStore = context.GetDataStore("Acta");
		dsActa = dataStore;
		dataStore = context.GetDataStore("GAM");
		dsGAM = dataStore;
		dataStore = context.GetDataStore("Default");
		dsDefault = dataStore;
	}

	/// <summary>
	/// Turns on integrated security for this page. The level and permission prefix below complete
	/// the setting.
	/// </summary>
	protected override bool IntegratedSecurityEnabled
	{
		get
		{
			return true ;
		}

	}

	/// <summary>
	/// The integrated security check runs at the high level.
	/// </summary>
	protected override GAMSecurityLevel IntegratedSecurityLevel
	{
		get
		{
			return GAMSecurityLevel.SecurityHigh ;
		}

	}

	/// <summary>
	/// Prefix of the permission name that is checked before this page may execute.
	/// </summary>
	protected override string ExecutePermissionPrefix
	{
		get
		{
			return "renretia_inventario_vehiculos_Execute" ;
		}

	}

	/// <summary>
	/// Runs one request. If initialized is zero, it creates and initializes the instance first. It
	/// then prepares the environment and the transaction. Unless an error was flagged or INITTRN
	/// switched to ajax call mode, it renders through the master page. cleanup runs on every path.
	/// </summary>
	public override void webExecute( )
	{
		if ( initialized == 0 )
		{
			createObjects();
			initialize();
		}
		INITENV( ) ;
		INITTRN( ) ;
		// INITTRN sets ajax call mode for dyncall and gxLoad_17 requests, so those requests never
		// reach the master page. A failed validation sets GxWebError, which also skips rendering.
		if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
		{
			// The master page gets its own context, built from this page's handle, data stores and
			// HTTP context, so both work against the same request and stores.
			MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("wwpbaseobjects.workwithplusmasterpage", "GeneXus.Programs.wwpbaseobjects.workwithplusmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
			// Registers this page as the master page's data area. The master page's webExecute
			// below then drives this page's content.
			MasterPageObj.setDataArea(this,false);
			ValidateSpaRequest();
			((GXHttpHandler)MasterPageObj).webExecute();
			// After the master page has run, an ajax request is answered either with the JSON
			// response or with a redirect.
			if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
			{
				enableOutput();
				if ( ! context.isAjaxRequest( ) )
				{
					context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
				}
				// With no redirect pending, the JSON response is appended to the output. Otherwise
				// headers are rendered, the client is sent to wjLoc and the queued ajax commands
				// are dispatched.
				if ( ! context.WillRedirect( ) )
				{
					AddString( context.getJSONResponse( )) ;
				}
				else
				{
					if ( context.isAjaxRequest( ) )
					{
						disableOutput();
					}
					RenderHtmlHeaders( ) ;
					// wjLoc is reset to empty by INITTRN on each request, so only a location set
					// later in that request is used here.
					context.Redirect( context.wjLoc );
					context.DispatchAjaxCommands( );
				}
			}
		}
		cleanup( );
	}

	/// <summary>
	/// Entry point for a programmatic call with a mode and the four key values. They are stored in
	/// Gx_mode and the AV fields, and then the normal web path runs with isStatic set to false.
	/// INITTRN resets entryPointCalled to false. Outside ajax modes it then assigns Gx_mode again
	/// from the Mode parameter. Unless that mode is "viewer", it also assigns the four AV fields
	/// again from request parameters.
	/// </summary>
	public void execute( string aP0_Gx_mode ,
                        string aP1_tbCountry ,
                        string aP2_VELRANEXGrupoID ,
                        string aP3_IV_CodigoDealer ,
                        string aP4_IV_VIN )
	{
		this.Gx_mode = aP0_Gx_mode;
		this.AV7tbCountry = aP1_tbCountry;
		this.AV8VELRANEXGrupoID = aP2_VELRANEXGrupoID;
		this.AV9IV_CodigoDealer = aP3_IV_CodigoDealer;
		this.AV10IV_VIN = aP4_IV_VIN;
		executePrivate();
	}

	/// <summary>
	/// Clears isStatic so that webExecute treats this as a dynamic request.
	/// </summary>
	void executePrivate( )
	{
		isStatic = false;
		webExecute();
	}

	/// <summary>
	/// Has an empty body, although webExecute calls it before initialize on the first run.
	/// </summary>
	protected override void createObjects( )
	{
	}

	/// <summary>
	/// Has an empty body. Draw calls it as the last drawing step.
	/// </summary>
	protected void fix_multi_value_controls( )
	{
	}

	/// <summary>
	/// Returns early when GxWebError is set. When there is no error it also does nothing further,
	/// so it changes no state.
	/// </summary>
	protected void INITENV( )
	{
		if ( GxWebError != 0 )
		{
			return  ;
		}
	}

	/// <summary>
	/// Decides how the request is handled and prepares state for rendering. The first parameter
	/// selects a dyncall, a gxLoad_17 ajax load, an ajax event, a full-ajax event or a plain page
	/// request. Each path validates the call and sets GxWebError to 1 on failure. Later steps
	/// depend on the fields set here: Gx_mode, the AV key fields, GXKey and the focus control.
	/// </summary>
	protected void INITTRN( )
	{
		initialize_properties( ) ;
		entryPointCalled = false;
		// The raw Mode parameter is kept in gxfirstwebparm_bkp before decryption. A plain page
		// request later restores this raw value instead of the decrypted one.
		gxfirstwebparm = GetFirstPar( "Mode");
		gxfirstwebparm_bkp = gxfirstwebparm;
		gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
		// JavaScript output is switched off for SPA requests while parameters are parsed.
		// toggleJsOutput records the earlier state so that it can be switched back on afterwards.
		toggleJsOutput = isJsOutputEnabled( );
		if ( context.isSpaRequest( ) )
		{
			disableJsOutput();
		}
		// A dynamic call enters ajax call mode, validates the call and passes the next parameter
		// to dyncall. It returns without doing the rest of the setup.
		if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
		{
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			dyncall( GetNextPar( )) ;
			return  ;
		}
		// Loads by the first two keys only. The tbCountry and VELRANEXGrupoID parameters are
		// copied into the A fields before the call is validated, then passed to gxLoad_17, and the
		// method returns at once.
		if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_17") == 0 )
		{
			A1tbCountry = GetPar( "tbCountry");
			AssignAttri("", false, "A1tbCountry", A1tbCountry);
			A2VELRANEXGrupoID = GetPar( "VELRANEXGrupoID");
			AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxLoad_17( A1tbCountry, A2VELRANEXGrupoID) ;
			return  ;
		}
		// An ajax event validates in event mode. It then reads Mode again, without decryption, and
		// continues with the normal setup.
		if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
		{
			setAjaxEventMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxfirstwebparm = GetFirstPar( "Mode") ;
		}
		else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
		{
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxfirstwebparm = GetFirstPar( "Mode") ;
		}
		else
		{
			if ( ! IsValidAjaxCall( false) )
			{
				GxWebError = 1;
				return  ;
			}
			gxfirstwebparm = gxfirstwebparm_bkp;
		}
		// The mode and keys are taken from the URL only on a request that is not an entry-point
		// call and not in ajax or full-ajax mode.
		if ( ! ( entryPointCalled || isAjaxCallMode( ) || isFullAjaxMode( ) ) )
		{
			Gx_mode = gxfirstwebparm;
			AssignAttri("", false, "Gx_mode", Gx_mode);
			// In "viewer" mode the four key parameters are not read, so the AV key fields keep
			// their earlier values.
			if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
			{
				AV7tbCountry = GetPar( "tbCountry");
				AssignAttri("", false, "AV7tbCountry", AV7tbCountry);
				// Each key value is written to a hidden field as a signed token of its formatted
				// value. tbCountry uses the "@!" picture, while the other keys use an empty
				// picture. The hidden field for VELRANEXGrupoID is named gxhash_vCCSGRUPOID.
				GxWebStd.gx_hidden_field( context, "gxhash_vTBCOUNTRY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7tbCountry, "@!")), context));
				AV8VELRANEXGrupoID = GetPar( "VELRANEXGrupoID");
				AssignAttri("", false, "AV8VELRANEXGrupoID", AV8VELRANEXGrupoID);
				GxWebStd.gx_hidden_field( context, "gxhash_vCCSGRUPOID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8VELRANEXGrupoID, "")), context));
				AV9IV_CodigoDealer = GetPar( "IV_CodigoDealer");
				AssignAttri("", false, "AV9IV_CodigoDealer", AV9IV_CodigoDealer);
				GxWebStd.gx_hidden_field( context, "gxhash_vIV_CODIGODEALER", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9IV_CodigoDealer, "")), context));
				AV10IV_VIN = GetPar( "IV_VIN");
				AssignAttri("", false, "AV10IV_VIN", AV10IV_VIN);
				GxWebStd.gx_hidden_field( context, "gxhash_vIV_VIN", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10IV_VIN, "")), context));
			}
		}
		if ( toggleJsOutput )
		{
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}
		// If the GX_SESSION_ID cookie is missing or blank, a new one is set. Its value is the
		// encryption key encrypted with the server key, with no path, a minimum-date expiry and a
		// secure flag taken from GetHttpSecure.
		if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
		{
			gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
		}
		// GXKey is the session cookie decrypted with the server key, and it is obtained on every
		// request that gets this far.
		GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
		// The same switch-off and restore of JavaScript output for SPA requests is applied around
		// init_web_controls.
		toggleJsOutput = isJsOutputEnabled( );
		if ( context.isSpaRequest( ) )
		{
			disableJsOutput();
		}
		init_web_controls( ) ;
		if ( toggleJsOutput )
		{
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}
		// Page meta items are added only for requests that are not SPA requests. The generator
		// item is added only when the context exposes metadata.
		if ( ! context.isSpaRequest( ) )
		{
			if ( context.ExposeMetadata( ) )
			{
				Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
			}
			Form.Meta.addItem("description", "Quiter Inventario de Vehículos", 0) ;
		}
		// Clears the redirect target and the return and handled flags, so nothing from a previous
		// request carries over.
		context.wjLoc = "";
		context.nUserReturn = 0;
		context.wbHandled = 0;
		if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
		{
		}
		// Requests that are not ajax requests put the initial focus on the tbCountry edit control.
		if ( ! context.isAjaxRequest( ) )
		{
			GX_FocusControl = edttbCountry_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
		}
		wbErr = false;
		context.SetDefaultTheme("WorkWithPlusTheme");
		// When the client has no local storage, the current URL is pushed onto the context
		// instead.
		if ( ! context.IsLocalStorageSupported( ) )
		{
			context.PushCurrentUrl();
		}
	}

	/// <summary>
	/// Output is disabled for ajax requests. Nothing is drawn if a redirect is pending. Otherwise
	/// the standard buttons are disabled, control states set, the caption applied and the controls
	/// drawn, in that order, with the multi-value fix-up last.
	/// </summary>
	protected void Draw( )
	{
		if ( context.isAjaxRequest( ) )
		{
			disableOutput();
		}
		if ( ! GxWebStd.gx_redirect( context) )
		{
			disable_std_buttons( ) ;
			enableDisable( ) ;
			set_caption( ) ;
			DrawControls( ) ;
			fix_multi_value_controls( ) ;
		}
	}

	/// <summary>
	/// Most record fields come in families that share a numbered suffix such as 405IV_ANO. Each
	/// family has a Z-prefixed and an A-prefixed value and T000D-prefixed arrays. All columns
	/// except the four keys (1, 2, 505 and 509) also have n-prefixed bool companions.
	/// </summary>
	private short Z405IV_ANO ;
	private short Z1191IV_Homologado ;
	/// <summary>
	/// When nonzero, INITENV and INITTRN stop early and webExecute skips the master page. INITTRN
	/// sets it to 1 whenever call validation fails.
	/// </summary>
	private short GxWebError ;
	private short gxcookieaux ;
	private short IsConfirmed ;
	private short IsModified ;
	private short AnyError ;
	private short nKeyPressed ;
	/// <summary>
	/// webExecute runs createObjects and initialize only while this field is zero.
	/// </summary>
	private short initialized ;
	private short A405IV_ANO ;
	private short A1191IV_Homologado ;
	private short Gx_BScreen ;
	private short RcdFound44 ;
	private short GX_JID ;
	private short nIsDirty_44 ;
	private short gxajaxcallmode ;
	private int Z401IV_CodigoUnidad ;
	private int trnEnded ;
	/// <summary>
	/// Enabled flags for each edit control on the form, one per displayed column.
	/// </summary>
	private int edttbCountry_Enabled ;
	private int edtVELRANEXGrupoID_Enabled ;
	private int edtIV_CodigoDealer_Enabled ;
	private int edtIV_VIN_Enabled ;
	private int edtIV_NombreEmpresa_Enabled ;
	private int edtIV_NombreVELRANEX_Enabled ;
	private int edtIV_Condicion_Enabled ;
	private int edtIV_Patente_Enabled ;
	private int edtIV_CodigoMarca_Enabled ;
	private int edtIV_NombreMarca_Enabled ;
	private int edtIV_CodigoModelo_Enabled ;
	private int edtIV_NombreModelo_Enabled ;
	private int edtIV_Version_Enabled ;
	private int A401IV_CodigoUnidad ;
	private int edtIV_CodigoUnidad_Enabled ;
	private int edtIV_NombreColor_Enabled ;
	private int edtIV_CostoCompra_Enabled ;
	private int edtIV_Gastos_Enabled ;
	private int edtIV_Bonos_Enabled ;
	private int edtIV_ANO_Enabled ;
	private int edtIV_DocumentoCompra_Enabled ;
	private int edtIV_FechaCompra_Enabled ;
	private int edtIV_FechaIngreso_Enabled ;
	private int edtIV_CargaFecha_Enabled ;
	private int edtIV_CargaHora_Enabled ;
	private int edtIV_Homologado_Enabled ;
	/// <summary>
	/// Visibility and enabled flags for the confirm, cancel and delete buttons.
	/// </summary>
	private int bttBtntrn_enter_Visible ;
	private int bttBtntrn_enter_Enabled ;
	private int bttBtntrn_cancel_Visible ;
	private int bttBtntrn_delete_Visible ;
	private int bttBtntrn_delete_Enabled ;
	private int Dvpanel_tableattributes_Gxcontroltype ;
	private int idxLst ;
	private decimal Z402IV_CostoCompra ;
	private decimal Z403IV_Gastos ;
	private decimal Z404IV_Bonos ;
	private decimal A402IV_CostoCompra ;
	private decimal A403IV_Gastos ;
	private decimal A404IV_Bonos ;
	private string sPrefix ;
	private string wcpOGx_mode ;
	private string wcpOAV7tbCountry ;
	private string wcpOAV8VELRANEXGrupoID ;
	private string Z1tbCountry ;
	private string Z2VELRANEXGrupoID ;
	private string Z508IV_Condicion ;
	private string Z1190IV_CargaHora ;
	private string scmdbuf ;
	/// <summary>
	/// The first request parameter after decryption. INITTRN compares it with the ajax markers and,
	/// for page requests, copies it into Gx_mode.
	/// </summary>
	private string gxfirstwebparm ;
	/// <summary>
	/// The raw first parameter, kept so that a plain page request can restore it after
	/// DecryptAjaxCall.
	/// </summary>
	private string gxfirstwebparm_bkp ;
	private string A1tbCountry ;
	private string A2VELRANEXGrupoID ;
	/// <summary>
	/// The page mode, taken from execute or from the first URL parameter. A value of "viewer" skips
	/// reading the key parameters.
	/// </summary>
	private string Gx_mode ;
	/// <summary>
	/// AV7tbCountry, AV8VELRANEXGrupoID, AV9IV_CodigoDealer and AV10IV_VIN are the incoming key
	/// values. INITTRN also protects each one with a signed hidden field.
	/// </summary>
	private string AV7tbCountry ;
	private string AV8VELRANEXGrupoID ;
	/// <summary>
	/// Session key decrypted from the GX_SESSION_ID cookie in INITTRN.
	/// </summary>
	private string GXKey ;
	private string PreviousTooltip ;
	private string PreviousCaption ;
	/// <summary>
	/// Name of the control that receives initial focus. Requests that are not ajax requests set it
	/// to the tbCountry edit control.
	/// </summary>
	private string GX_FocusControl ;
	/// <summary>
	/// Each control has an _Internalname field, and most also have a _Jsonclick field, declared in
	/// pairs below.
	/// </summary>
	private string edttbCountry_Internalname ;
	private string divLayoutmaintable_Internalname ;
	private string divTablemain_Internalname ;
	private string ClassString ;
	private string StyleString ;
	private string divTablecontent_Internalname ;
	private string Dvpanel_tableattributes_Width ;
	private string Dvpanel_tableattributes_Cls ;
	private string Dvpanel_tableattributes_Title ;
	private string Dvpanel_tableattributes_Iconposition ;
	private string Dvpanel_tableattributes_Internalname ;
	private string divTableattributes_Internalname ;
	private string TempTags ;
	private string edttbCountry_Jsonclick ;
	private string edtVELRANEXGrupoID_Internalname ;
	private string edtVELRANEXGrupoID_Jsonclick ;
	private string edtIV_CodigoDealer_Internalname ;
	private string edtIV_CodigoDealer_Jsonclick ;
	private string edtIV_VIN_Internalname ;
	private string edtIV_VIN_Jsonclick ;
	private string edtIV_NombreEmpresa_Internalname ;
	private string edtIV_NombreEmpresa_Jsonclick ;
	private string edtIV_NombreVELRANEX_Internalname ;
	private string edtIV_NombreVELRANEX_Jsonclick ;
	private string edtIV_Condicion_Internalname ;
	private string A508IV_Condicion ;
	private string edtIV_Condicion_Jsonclick ;
	private string edtIV_Patente_Internalname ;
	private string edtIV_Patente_Jsonclick ;
	private string edtIV_CodigoMarca_Internalname ;
	private string edtIV_CodigoMarca_Jsonclick ;
	private string edtIV_NombreMarca_Internalname ;
	private string edtIV_NombreMarca_Jsonclick ;
	private string edtIV_CodigoModelo_Internalname ;
	private string edtIV_CodigoModelo_Jsonclick ;
	private string edtIV_NombreModelo_Internalname ;
	private string edtIV_NombreModelo_Jsonclick ;
	private string edtIV_Version_Internalname ;
	private string edtIV_Version_Jsonclick ;
	private string edtIV_CodigoUnidad_Internalname ;
	private string edtIV_CodigoUnidad_Jsonclick ;
	private string edtIV_NombreColor_Internalname ;
	private string edtIV_NombreColor_Jsonclick ;
	private string edtIV_CostoCompra_Internalname ;
	private string edtIV_CostoCompra_Jsonclick ;
	private string edtIV_Gastos_Internalname ;
	private string edtIV_Gastos_Jsonclick ;
	private string edtIV_Bonos_Internalname ;
	private string edtIV_Bonos_Jsonclick ;
	private string edtIV_ANO_Internalname ;
	private string edtIV_ANO_Jsonclick ;
	private string edtIV_DocumentoCompra_Internalname ;
	private string edtIV_DocumentoCompra_Jsonclick ;
	private string edtIV_FechaCompra_Internalname ;
	private string edtIV_FechaCompra_Jsonclick ;
	private string edtIV_FechaIngreso_Internalname ;
	private string edtIV_FechaIngreso_Jsonclick ;
	private string edtIV_CargaFecha_Internalname ;
	private string edtIV_CargaFecha_Jsonclick ;
	private string edtIV_CargaHora_Internalname ;
	private string A1190IV_CargaHora ;
	private string edtIV_CargaHora_Jsonclick ;
	private string edtIV_Homologado_Internalname ;
	private string edtIV_Homologado_Jsonclick ;
	private string bttBtntrn_enter_Internalname ;
	private string bttBtntrn_enter_Jsonclick ;
	private string bttBtntrn_cancel_Internalname ;
	private string bttBtntrn_cancel_Jsonclick ;
	private string bttBtntrn_delete_Internalname ;
	private string bttBtntrn_delete_Jsonclick ;
	private string Dvpanel_tableattributes_Objectcall ;
	private string Dvpanel_tableattributes_Class ;
	private string Dvpanel_tableattributes_Height ;
	private string hsh ;
	private string sMode44 ;
	private string sEvt ;
	private string EvtGridId ;
	private string EvtRowId ;
	private string sEvtType ;
	private string endTrnMsgTxt ;
	private string endTrnMsgCod ;
	private string sDynURL ;
	private string FormProcess ;
	private string bodyStyle ;
	private DateTime Z407IV_FechaCompra ;
	private DateTime Z541IV_FechaIngreso ;
	private DateTime Z1189IV_CargaFecha ;
	private DateTime A407IV_FechaCompra ;
	private DateTime A541IV_FechaIngreso ;
	private DateTime A1189IV_CargaFecha ;
	/// <summary>
	/// INITTRN resets this to false. While it is false, a request that is not an ajax request reads
	/// the mode and keys from the URL.
	/// </summary>
	private bool entryPointCalled ;
	/// <summary>
	/// Records whether JavaScript output was on, so that SPA requests can switch it back on after
	/// parsing.
	/// </summary>
	private bool toggleJsOutput ;
	private bool wbErr ;
	private bool Dvpanel_tableattributes_Autowidth ;
	private bool Dvpanel_tableattributes_Autoheight ;
	private bool Dvpanel_tableattributes_Collapsible ;
	private bool Dvpanel_tableattributes_Collapsed ;
	private bool Dvpanel_tableattributes_Showcollapseicon ;
	private bool Dvpanel_tableattributes_Autoscroll ;
	private bool n506IV_NombreEmpresa ;
	private bool n507IV_NombreVELRANEX ;
	private bool n508IV_Condicion ;
	private bool n510IV_Patente ;
	private bool n511IV_CodigoMarca ;
	private bool n512IV_NombreMarca ;
	private bool n513IV_CodigoModelo ;
	private bool n514IV_NombreModelo ;
	private bool n515IV_Version ;
	private bool n401IV_CodigoUnidad ;
	private bool n516IV_NombreColor ;
	private bool n402IV_CostoCompra ;
	private bool n403IV_Gastos ;
	private bool n404IV_Bonos ;
	private bool n405IV_ANO ;
	private bool n406IV_DocumentoCompra ;
	private bool n407IV_FechaCompra ;
	private bool n541IV_FechaIngreso ;
	private bool n1189IV_CargaFecha ;
	private bool n1190IV_CargaHora ;
	private bool n1191IV_Homologado ;
	private bool Dvpanel_tableattributes_Enabled ;
	private bool Dvpanel_tableattributes_Showheader ;
	private bool Dvpanel_tableattributes_Visible ;
	private bool returnInSub ;
	private bool Gx_longc ;
	private string wcpOAV9IV_CodigoDealer ;
	private string wcpOAV10IV_VIN ;
	private string Z505IV_CodigoDealer ;
	private string Z509IV_VIN ;
	private string Z506IV_NombreEmpresa ;
	private string Z507IV_NombreVELRANEX ;
	private string Z510IV_Patente ;
	private string Z511IV_CodigoMarca ;
	private string Z512IV_NombreMarca ;
	private string Z513IV_CodigoModelo ;
	private string Z514IV_NombreModelo ;
	private string Z515IV_Version ;
	private string Z516IV_NombreColor ;
	private string Z406IV_DocumentoCompra ;
	private string AV9IV_CodigoDealer ;
	private string AV10IV_VIN ;
	private string A505IV_CodigoDealer ;
	private string A509IV_VIN ;
	private string A506IV_NombreEmpresa ;
	private string A507IV_NombreVELRANEX ;
	private string A510IV_Patente ;
	private string A511IV_CodigoMarca ;
	private string A512IV_NombreMarca ;
	private string A513IV_CodigoModelo ;
	private string A514IV_NombreModelo ;
	private string A515IV_Version ;
	private string A516IV_NombreColor ;
	private string A406IV_DocumentoCompra ;
	private IGxSession AV15WebSession ;
	private PrireNor forbiddenHiddens ;
	private GXUserControl ucDvpanel_tableattributes ;
	/// <summary>
	/// The five data store handles, bound by name in both constructors.
	/// </summary>
	private IGxDataStore dsSytaVia ;
	private IGxDataStore dsAzure ;
	private IGxDataStore dsActa ;
	private IGxDataStore dsGAM ;
	private IGxDataStore dsDefault ;
	private IDataStoreProvider pr_default ;
	/// <summary>
	/// Parallel result arrays named by statement. T000D5, T000D3 and T000D2 hold every column of
	/// the record. T000D7, T000D8, T000D9 and T000D13 hold only the four key columns. T000D4,
	/// T000D6 and T000D14 hold only tbCountry.
	/// </summary>
	private string[] T000D5_A505IV_CodigoDealer ;
	private string[] T000D5_A509IV_VIN ;
	private string[] T000D5_A506IV_NombreEmpresa ;
	private bool[] T000D5_n506IV_NombreEmpresa ;
	private string[] T000D5_A507IV_NombreVELRANEX ;
	private bool[] T000D5_n507IV_NombreVELRANEX ;
	private string[] T000D5_A508IV_Condicion ;
	private bool[] T000D5_n508IV_Condicion ;
	private string[] T000D5_A510IV_Patente ;
	private bool[] T000D5_n510IV_Patente ;
	private string[] T000D5_A511IV_CodigoMarca ;
	private bool[] T000D5_n511IV_CodigoMarca ;
	private string[] T000D5_A512IV_NombreMarca ;
	private bool[] T000D5_n512IV_NombreMarca ;
	private string[] T000D5_A513IV_CodigoModelo ;
	private bool[] T000D5_n513IV_CodigoModelo ;
	private string[] T000D5_A514IV_NombreModelo ;
	private bool[] T000D5_n514IV_NombreModelo ;
	private string[] T000D5_A515IV_Version ;
	private bool[] T000D5_n515IV_Version ;
	private int[] T000D5_A401IV_CodigoUnidad ;
	private bool[] T000D5_n401IV_CodigoUnidad ;
	private string[] T000D5_A516IV_NombreColor ;
	private bool[] T000D5_n516IV_NombreColor ;
	private decimal[] T000D5_A402IV_CostoCompra ;
	private bool[] T000D5_n402IV_CostoCompra ;
	private decimal[] T000D5_A403IV_Gastos ;
	private bool[] T000D5_n403IV_Gastos ;
	private decimal[] T000D5_A404IV_Bonos ;
	private bool[] T000D5_n404IV_Bonos ;
	private short[] T000D5_A405IV_ANO ;
	private bool[] T000D5_n405IV_ANO ;
	private string[] T000D5_A406IV_DocumentoCompra ;
	private bool[] T000D5_n406IV_DocumentoCompra ;
	private DateTime[] T000D5_A407IV_FechaCompra ;
	private bool[] T000D5_n407IV_FechaCompra ;
	private DateTime[] T000D5_A541IV_FechaIngreso ;
	private bool[] T000D5_n541IV_FechaIngreso ;
	private DateTime[] T000D5_A1189IV_CargaFecha ;
	private bool[] T000D5_n1189IV_CargaFecha ;
	private string[] T000D5_A1190IV_CargaHora ;
	private bool[] T000D5_n1190IV_CargaHora ;
	private short[] T000D5_A1191IV_Homologado ;
	private bool[] T000D5_n1191IV_Homologado ;
	private string[] T000D5_A1tbCountry ;
	private string[] T000D5_A2VELRANEXGrupoID ;
	private string[] T000D4_A1tbCountry ;
	private string[] T000D6_A1tbCountry ;
	private string[] T000D7_A1tbCountry ;
	private string[] T000D7_A2VELRANEXGrupoID ;
	private string[] T000D7_A505IV_CodigoDealer ;
	private string[] T000D7_A509IV_VIN ;
	private string[] T000D3_A505IV_CodigoDealer ;
	private string[] T000D3_A509IV_VIN ;
	private string[] T000D3_A506IV_NombreEmpresa ;
	private bool[] T000D3_n506IV_NombreEmpresa ;
	private string[] T000D3_A507IV_NombreVELRANEX ;
	private bool[] T000D3_n507IV_NombreVELRANEX ;
	private string[] T000D3_A508IV_Condicion ;
	private bool[] T000D3_n508IV_Condicion ;
	private string[] T000D3_A510IV_Patente ;
	private bool[] T000D3_n510IV_Patente ;
	private string[] T000D3_A511IV_CodigoMarca ;
	private bool[] T000D3_n511IV_CodigoMarca ;
	private string[] T000D3_A512IV_NombreMarca ;
	private bool[] T000D3_n512IV_NombreMarca ;
	private string[] T000D3_A513IV_CodigoModelo ;
	private bool[] T000D3_n513IV_CodigoModelo ;
	private string[] T000D3_A514IV_NombreModelo ;
	private bool[] T000D3_n514IV_NombreModelo ;
	private string[] T000D3_A515IV_Version ;
	private bool[] T000D3_n515IV_Version ;
	private int[] T000D3_A401IV_CodigoUnidad ;
	private bool[] T000D3_n401IV_CodigoUnidad ;
	private string[] T000D3_A516IV_NombreColor ;
	private bool[] T000D3_n516IV_NombreColor ;
	private decimal[] T000D3_A402IV_CostoCompra ;
	private bool[] T000D3_n402IV_CostoCompra ;
	private decimal[] T000D3_A403IV_Gastos ;
	private bool[] T000D3_n403IV_Gastos ;
	private decimal[] T000D3_A404IV_Bonos ;
	private bool[] T000D3_n404IV_Bonos ;
	private short[] T000D3_A405IV_ANO ;
	private bool[] T000D3_n405IV_ANO ;
	private string[] T000D3_A406IV_DocumentoCompra ;
	private bool[] T000D3_n406IV_DocumentoCompra ;
	private DateTime[] T000D3_A407IV_FechaCompra ;
	private bool[] T000D3_n407IV_FechaCompra ;
	private DateTime[] T000D3_A541IV_FechaIngreso ;
	private bool[] T000D3_n541IV_FechaIngreso ;
	private DateTime[] T000D3_A1189IV_CargaFecha ;
	private bool[] T000D3_n1189IV_CargaFecha ;
	private string[] T000D3_A1190IV_CargaHora ;
	private bool[] T000D3_n1190IV_CargaHora ;
	private short[] T000D3_A1191IV_Homologado ;
	private bool[] T000D3_n1191IV_Homologado ;
	private string[] T000D3_A1tbCountry ;
	private string[] T000D3_A2VELRANEXGrupoID ;
	private string[] T000D8_A1tbCountry ;
	private string[] T000D8_A2VELRANEXGrupoID ;
	private string[] T000D8_A505IV_CodigoDealer ;
	private string[] T000D8_A509IV_VIN ;
	private string[] T000D9_A1tbCountry ;
	private string[] T000D9_A2VELRANEXGrupoID ;
	private string[] T000D9_A505IV_CodigoDealer ;
	private string[] T000D9_A509IV_VIN ;
	private string[] T000D2_A505IV_CodigoDealer ;
	private string[] T000D2_A509IV_VIN ;
	private string[] T000D2_A506IV_NombreEmpresa ;
	private bool[] T000D2_n506IV_NombreEmpresa ;
	private string[] T000D2_A507IV_NombreVELRANEX ;
	private bool[] T000D2_n507IV_NombreVELRANEX ;
	private string[] T000D2_A508IV_Condicion ;
	private bool[] T000D2_n508IV_Condicion ;
	private string[] T000D2_A510IV_Patente ;
	private bool[] T000D2_n510IV_Patente ;
	private string[] T000D2_A511IV_CodigoMarca ;
	private bool[] T000D2_n511IV_CodigoMarca ;
	private string[] T000D2_A512IV_NombreMarca ;
	private bool[] T000D2_n512IV_NombreMarca ;
	private string[] T000D2_A513IV_CodigoModelo ;
	private bool[] T000D2_n513IV_CodigoModelo ;
	private string[] T000D2_A514IV_NombreModelo ;
	private bool[] T000D2_n514IV_NombreModelo ;
	private string[] T000D2_A515IV_Version ;
	private bool[] T000D2_n515IV_Version ;
	private int[] T000D2_A401IV_CodigoUnidad ;
	private bool[] T000D2_n401IV_CodigoUnidad ;
	private string[] T000D2_A516IV_NombreColor ;
	private bool[] T000D2_n516IV_NombreColor ;
	private decimal[] T000D2_A402IV_CostoCompra ;
	private bool[] T000D2_n402IV_CostoCompra ;
	private decimal[] T000D2_A403IV_Gastos ;
	private bool[] T000D2_n403IV_Gastos ;
	private decimal[] T000D2_A404IV_Bonos ;
	private bool[] T000D2_n404IV_Bonos ;
	private short[] T000D2_A405IV_ANO ;
	private bool[] T000D2_n405IV_ANO ;
	private string[] T000D2_A406IV_DocumentoCompra ;
	private bool[] T000D2_n406IV_DocumentoCompra ;
	private DateTime[] T000D2_A407IV_FechaCompra ;
	private bool[] T000D2_n407IV_FechaCompra ;
	private DateTime[] T000D2_A541IV_FechaIngreso ;
	private bool[] T000D2_n541IV_FechaIngreso ;
	private DateTime[] T000D2_A1189IV_CargaFecha ;
	private bool[] T000D2_n1189IV_CargaFecha ;
	private string[] T000D2_A1190IV_CargaHora ;
	private bool[] T000D2_n1190IV_CargaHora ;
	private short[] T000D2_A1191IV_Homologado ;
	private bool[] T000D2_n1191IV_Homologado ;
	private string[] T000D2_A1tbCountry ;
	private string[] T000D2_A2VELRANEXGrupoID ;
	private string[] T000D13_A1tbCountry ;
	private string[] T000D13_A2VELRANEXGrupoID ;
	private string[] T000D13_A505IV_CodigoDealer ;
	private string[] T000D13_A509IV_VIN ;
	private string[] T000D14_A1tbCountry ;
	/// <summary>
	/// Provider fields for the non-default stores, declared next to pr_default.
	/// </summary>
	private IDataStoreProvider pr_sytavia ;
	private IDataStoreProvider pr_azure ;
	private IDataStoreProvider pr_acta ;
	private IDataStoreProvider pr_gam ;
	/// <summary>
	/// The page form. INITTRN adds the description and generator meta items to it.
	/// </summary>
	private GXWebForm Form;
	private SdtWWPContext AV11WWPContext ;
	private SdtWWPTransactionContext AV14TrnContext ;
}
}
