/*
 * Serves a web component that shows a single POI record, keyed by dealer number, order number and
 * suborder, and routes each request by its first request parameter. Both constructors pick up the
 * same five named data stores; the parameterless one also creates its own context and loads its
 * stores, while the other joins a caller's context. A call to execute stores the three keys and
 * runs webExecute, which initializes once and then calls INITWEB to validate the request and
 * dispatch dynamic calls, component loads and events. Full page requests then go through PA8X2 and
 * WS8X2. Ajax responses end as JSON or a redirect, and cleanup runs on every path that does not
 * throw.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.XML;
using Jalnora.Security;
namespace GeneXus.Programs
{
	public partial class poicrossgeneral : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds a stand-alone instance: it owns a fresh GxContext, so IsMain is true, and it
		/// applies the WorkWithPlusTheme only when no component prefix is set.
		/// </summary>
		public poicrossgeneral( ) : base()
		{
			// The context must exist and have its data stores loaded before the GetDataStore
			// lookups below, because they read from it.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsSytaVia = context.GetDataStore("ReportStore");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("WorkWithPlusTheme");
			}
		}

		/// <summary>
		/// Builds an embedded instance that shares the caller's context. It loads no data stores
		/// and sets no theme, and only looks up the five named stores already present there.
		/// </summary>
		public poicrossgeneral( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsSytaVia = context.GetDataStore("ReportStore");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Stores the three key strings in the record key fields before running, so a normal page
		/// render sees them. A dyncomponent request replaces them with values read from the request
		/// inside INITWEB.
		/// </summary>
		public void execute( string aP0_POI_dealer_number ,
							 string aP1_POI_order_number ,
							 string aP2_POI_suborder )
		{
			this.A1331POI_dealer_number = aP0_POI_dealer_number;
			this.A1332POI_order_number = aP1_POI_order_number;
			this.A1371POI_suborder = aP2_POI_suborder;
			executePrivate();
		}

		void executePrivate()
		{
			// Sets isStatic to false before the shared webExecute path runs.
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// An empty prefix marks a top-level run: only then does INITWEB parse request parameters
		/// and webExecute call ValidateSpaRequest.
		/// </summary>
		public override void SetPrefix( string sPPrefix )
		{
			sPrefix = sPPrefix;
		}

		/// <summary>
		/// Runs from webExecute only while initialized is 0, and before initialize, so the combo
		/// object exists when the controls are set up.
		/// </summary>
		protected override void createObjects( )
		{
			cmbPOI_Homologado = new GXCombobox();
		}

		/// <summary>
		/// Validates and dispatches the incoming request. Parameters are parsed only for a
		/// top-level run (empty sPrefix) with nGotPars still 0; any failed IsValidAjaxCall sets
		/// GxWebError to 1 and returns.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			/* Initialize Environment */
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( nGotPars == 0 )
				{
					entryPointCalled = false;
					gxfirstwebparm = GetFirstPar( "POI_dealer_number");
					// The raw value is kept because the decrypted value replaces it. The
					// plain-request branch below puts the raw value back.
					gxfirstwebparm_bkp = gxfirstwebparm;
					gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
					// JS output is switched off for SPA requests while the request is dispatched.
					// Only the branches that fall through reach the step below that switches it
					// back on.
					toggleJsOutput = isJsOutputEnabled( );
					if ( context.isSpaRequest( ) )
					{
						disableJsOutput();
					}
					// For dyncall, the next parameter is passed to dyncall and INITWEB returns at
					// once, skipping the URL push at the end.
					if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
					{
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							// Any nonzero GxWebError makes webExecute skip PA8X2, WS8X2 and the
							// JSON output.
							GxWebError = 1;
							return  ;
						}
						dyncall( GetNextPar( ));
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
					{
						setAjaxEventMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						// A nonzero nDynComponent tells webExecute that this run loads a
						// component, so it does not throw the "not allowed to run" exception.
						nDynComponent = 1;
						// The component and subfile prefixes come first, then the three keys. Each
						// key is echoed to the client under sPrefix through AssignAttri.
						sCompPrefix = GetPar( "sCompPrefix");
						sSFPrefix = GetPar( "sSFPrefix");
						A1331POI_dealer_number = GetPar( "POI_dealer_number");
						AssignAttri(sPrefix, false, "A1331POI_dealer_number", A1331POI_dealer_number);
						A1332POI_order_number = GetPar( "POI_order_number");
						AssignAttri(sPrefix, false, "A1332POI_order_number", A1332POI_order_number);
						A1371POI_suborder = GetPar( "POI_suborder");
						AssignAttri(sPrefix, false, "A1371POI_suborder", A1371POI_suborder);
						// The order is fixed: mark the component as just created, prepare it with
						// prefixes and keys in this array order, start it, then draw it. The draw
						// sits between the start and end markers of the ajax component response.
						setjustcreated();
						componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix,(string)A1331POI_dealer_number,(string)A1332POI_order_number,(string)A1371POI_suborder});
						componentstart();
						context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
						componentdraw();
						context.httpAjaxContext.ajax_rspEndCmp();
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
					{
						setAjaxEventMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						// For gxajaxEvt, the first parameter is read again after event mode is
						// set. It is not decrypted a second time.
						gxfirstwebparm = GetFirstPar( "POI_dealer_number");
					}
					else if ( ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 ) )
					{
						// Unlike gxajaxEvt, the full ajax event branch does not switch to event
						// mode before it validates.
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxfirstwebparm = GetFirstPar( "POI_dealer_number");
					}
					else
					{
						// Any other first parameter counts as a plain request: it is validated
						// with false, and the raw value is restored.
						if ( ! IsValidAjaxCall( false) )
						{
							GxWebError = 1;
							return  ;
						}
						gxfirstwebparm = gxfirstwebparm_bkp;
					}
					if ( toggleJsOutput )
					{
						if ( context.isSpaRequest( ) )
						{
							enableJsOutput();
						}
					}
				}
			}
			// The current URL is pushed only for a top-level run whose context reports no local
			// storage support.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( ! context.IsLocalStorageSupported( ) )
				{
					context.PushCurrentUrl();
				}
			}
		}

		/// <summary>
		/// Main entry point. In ajax call mode it only initializes, runs INITWEB and cleans up.
		/// Otherwise it validates SPA requests, runs PA8X2 and WS8X2 when there is no error, and
		/// writes the ajax response. A WebException skips cleanup.
		/// </summary>
		public override void webExecute( )
		{
			// createObjects and initialize run only while initialized is still 0.
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					ValidateSpaRequest();
				}
				PA8X2( ) ;
				// The mode is checked again because PA8X2 may have switched into ajax call mode or
				// raised an error.
				if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
				{
					// The program name and a cleared Gx_err are set before WS8X2 runs, so that
					// step starts from a clean error state.
					AV14Pgmname = "POICrossGeneral";
					context.Gx_err = 0;
					WS8X2( ) ;
					if ( ! isAjaxCallMode( ) )
					{
						// Reached only outside ajax call mode. With nDynComponent still 0, which
						// means no dyncomponent request set it, the component refuses to run on
						// its own.
						if ( nDynComponent == 0 )
						{
							throw new System.Net.WebException("WebComponent is not allowed to run");
						}
					}
				}
				// For ajax requests the response is the context's JSON, unless a redirect is
				// pending.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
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
						// On a redirect, headers are written first, then the redirect to wjLoc,
						// then the queued ajax commands are dispatched.
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands();
					}
				}
			}
			// Runs at the end of both the ajax call path and the full path. It is not reached when
			// the WebException above is thrown.
			cleanup();
		}

		/// <summary>
		/// Writes the HTML headers from the form's Meta and Metaequiv collections.
		/// </summary>
		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
		}

		/// <summary>
		/// Zero means request parameters have not been read yet, and INITWEB should parse them.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// Set to 1 by every failed IsValidAjaxCall in INITWEB. webExecute then skips rendering and
		/// the JSON output.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// Starts at 0 and is set to 1 only by the dyncomponent branch of INITWEB. webExecute
		/// throws while it is still 0.
		/// </summary>
		private short nDynComponent ;
		private short initialized ;
		private short nGXWrapped ;
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// A1355POI_Syvevel_CodeSII and A1377POI_Homologado are held as short, matching their
		/// short[] query buffers. The Homologado value feeds the cmbPOI_Homologado combo.
		/// </summary>
		private short A1355POI_Syvevel_CodeSII ;
		private short A1377POI_Homologado ;
		private short nDraw ;
		private short nDoneStart ;
		private short nDonePA ;
		private short gxcookieaux ;
		/// <summary>
		/// Each field holds the enabled state of one edit control, one per displayed record
		/// attribute.
		/// </summary>
		private int edtPOI_dealer_number_Enabled ;
		private int edtPOI_order_number_Enabled ;
		private int edtPOI_suborder_Enabled ;
		private int edtPOI_order_date_Enabled ;
		private int edtPOI_order_mode_Enabled ;
		private int edtPOI_client_number_Enabled ;
		private int edtPOI_customer_tax_number_rut_Enabled ;
		private int edtPOI_customer_first_name_Enabled ;
		private int edtPOI_customer_surname_Enabled ;
		private int edtPOI_company_name_Enabled ;
		private int edtPOI_customer_email_Enabled ;
		private int edtPOI_reception_date_Enabled ;
		private int edtPOI_recipt_date_Enabled ;
		private int edtPOI_UploadFecha_Enabled ;
		private int edtPOI_UploadHora_Enabled ;
		private int edtPOI_vin_Enabled ;
		private int edtPOI_customer_phone_Enabled ;
		private int edtPOI_customer_address_Enabled ;
		private int edtPOI_customer_salutation_Enabled ;
		private int edtPOI_customer_city_Enabled ;
		private int edtPOI_license_plate_Enabled ;
		private int edtPOI_mileage_Enabled ;
		private int edtPOI_brand_Enabled ;
		private int edtPOI_first_registration_date_Enabled ;
		private int edtPOI_model_code_Enabled ;
		private int edtPOI_model_designation_Enabled ;
		private int edtPOI_Syvevel_TipoDocto_Enabled ;
		private int edtPOI_Syvevel_Giro_Enabled ;
		private int edtPOI_Syvevel_CodeSII_Enabled ;
		private int edtPOI_Syvevel_FolioSII_Enabled ;
		private int edtPOI_Syvevel_FechaSII_Enabled ;
		private int edtPOI_Syvevel_CarAdvisor_Enabled ;
		private int edtPOI_Syvevel_TipoSII_Enabled ;
		private int edtPOI_Syvevel_Descuento_Enabled ;
		private int edtPOI_Syvevel_Neto_Enabled ;
		private int edtPOI_Syvevel_Bruto_Enabled ;
		private int edtPOI_service_advisor_name_Enabled ;
		private int edtPOI_worker_name_Enabled ;
		private int edtPOI_Labor_Enabled ;
		private int edtPOI_Spare_part_Enabled ;
		private int edtPOI_Spare_part_Lub_Enabled ;
		private int edtPOI_Other_Enabled ;
		private int edtPOI_Panol_Enabled ;
		private int edtPOI_discount_Enabled ;
		private int edtPOI_Neto_Enabled ;
		private int edtPOI_Bruto_Enabled ;
		private int edtPOI_recipt_number_Enabled ;
		private int edtPOI_order_type_mode_Enabled ;
		/// <summary>
		/// Integer list index with no use in the shown methods.
		/// </summary>
		private int idxLst ;
		/// <summary>
		/// The folio is held as long, and the monetary amounts as decimal, matching the long[] and
		/// decimal[] result buffers below.
		/// </summary>
		private long A1356POI_Syvevel_FolioSII ;
		private decimal A1374POI_Syvevel_Descuento ;
		private decimal A1375POI_Syvevel_Neto ;
		private decimal A1376POI_Syvevel_Bruto ;
		private decimal A1362POI_Labor ;
		private decimal A1363POI_Spare_part ;
		private decimal A1364POI_Spare_part_Lub ;
		private decimal A1365POI_Other ;
		private decimal A1352POI_Panol ;
		private decimal A1366POI_discount ;
		private decimal A1367POI_Neto ;
		private decimal A1368POI_Bruto ;
		/// <summary>
		/// The first request parameter after decryption. INITWEB compares it with dyncall,
		/// dyncomponent, gxajaxEvt and gxfullajaxEvt.
		/// </summary>
		private string gxfirstwebparm ;
		/// <summary>
		/// The undecrypted first parameter, restored for plain requests.
		/// </summary>
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// The component prefix set through SetPrefix. It is empty for a top-level run and is
		/// passed to AssignAttri and ajax_rspStartCmp.
		/// </summary>
		private string sPrefix ;
		/// <summary>
		/// Both prefixes are read from the request in the dyncomponent branch and passed first to
		/// componentprepare.
		/// </summary>
		private string sCompPrefix ;
		private string sSFPrefix ;
		/// <summary>
		/// Set to "POICrossGeneral" just before WS8X2 runs.
		/// </summary>
		private string AV14Pgmname ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GXKey ;
		private string GX_FocusControl ;
		/// <summary>
		/// Internal names identify layout containers and edit controls in the rendered markup.
		/// </summary>
		private string divLayoutmaintable_Internalname ;
		private string divTable_Internalname ;
		private string divTransactiondetail_tableattributes_Internalname ;
		private string edtPOI_dealer_number_Internalname ;
		/// <summary>
		/// Each Jsonclick string holds client-side click script for the edit control of the same
		/// name.
		/// </summary>
		private string edtPOI_dealer_number_Jsonclick ;
		private string edtPOI_order_number_Internalname ;
		private string edtPOI_order_number_Jsonclick ;
		private string edtPOI_suborder_Internalname ;
		private string edtPOI_suborder_Jsonclick ;
		private string edtPOI_order_date_Internalname ;
		private string edtPOI_order_date_Jsonclick ;
		private string edtPOI_order_mode_Internalname ;
		private string edtPOI_order_mode_Jsonclick ;
		private string edtPOI_client_number_Internalname ;
		private string edtPOI_client_number_Jsonclick ;
		private string edtPOI_customer_tax_number_rut_Internalname ;
		private string edtPOI_customer_tax_number_rut_Jsonclick ;
		private string edtPOI_customer_first_name_Internalname ;
		private string edtPOI_customer_first_name_Jsonclick ;
		private string edtPOI_customer_surname_Internalname ;
		private string edtPOI_customer_surname_Jsonclick ;
		private string edtPOI_company_name_Internalname ;
		private string edtPOI_company_name_Jsonclick ;
		private string edtPOI_customer_email_Internalname ;
		private string edtPOI_customer_email_Jsonclick ;
		private string edtPOI_reception_date_Internalname ;
		private string edtPOI_reception_date_Jsonclick ;
		private string edtPOI_recipt_date_Internalname ;
		private string edtPOI_recipt_date_Jsonclick ;
		private string edtPOI_UploadFecha_Internalname ;
		private string edtPOI_UploadFecha_Jsonclick ;
		private string edtPOI_UploadHora_Internalname ;
		/// <summary>
		/// The upload time is held as a string, while the upload date is a DateTime, matching their
		/// result buffers.
		/// </summary>
		private string A1340POI_UploadHora ;
		private string edtPOI_UploadHora_Jsonclick ;
		private string edtPOI_vin_Internalname ;
		private string edtPOI_vin_Jsonclick ;
		private string edtPOI_customer_phone_Internalname ;
		private string edtPOI_customer_phone_Jsonclick ;
		private string edtPOI_customer_address_Internalname ;
		private string edtPOI_customer_address_Jsonclick ;
		private string edtPOI_customer_salutation_Internalname ;
		private string edtPOI_customer_salutation_Jsonclick ;
		private string edtPOI_customer_city_Internalname ;
		private string edtPOI_customer_city_Jsonclick ;
		private string edtPOI_license_plate_Internalname ;
		private string edtPOI_license_plate_Jsonclick ;
		private string edtPOI_mileage_Internalname ;
		private string edtPOI_mileage_Jsonclick ;
		private string edtPOI_brand_Internalname ;
		private string edtPOI_brand_Jsonclick ;
		private string edtPOI_first_registration_date_Internalname ;
		private string edtPOI_first_registration_date_Jsonclick ;
		private string edtPOI_model_code_Internalname ;
		private string edtPOI_model_code_Jsonclick ;
		private string edtPOI_model_designation_Internalname ;
		private string edtPOI_model_designation_Jsonclick ;
		private string edtPOI_Syvevel_TipoDocto_Internalname ;
		private string A1353POI_Syvevel_TipoDocto ;
		private string edtPOI_Syvevel_TipoDocto_Jsonclick ;
		private string edtPOI_Syvevel_Giro_Internalname ;
		private string edtPOI_Syvevel_Giro_Jsonclick ;
		private string edtPOI_Syvevel_CodeSII_Internalname ;
		private string edtPOI_Syvevel_CodeSII_Jsonclick ;
		private string edtPOI_Syvevel_FolioSII_Internalname ;
		private string edtPOI_Syvevel_FolioSII_Jsonclick ;
		private string edtPOI_Syvevel_FechaSII_Internalname ;
		private string edtPOI_Syvevel_FechaSII_Jsonclick ;
		private string edtPOI_Syvevel_CarAdvisor_Internalname ;
		private string edtPOI_Syvevel_CarAdvisor_Jsonclick ;
		private string edtPOI_Syvevel_TipoSII_Internalname ;
		private string A1359POI_Syvevel_TipoSII ;
		private string edtPOI_Syvevel_TipoSII_Jsonclick ;
		private string edtPOI_Syvevel_Descuento_Internalname ;
		private string edtPOI_Syvevel_Descuento_Jsonclick ;
		private string edtPOI_Syvevel_Neto_Internalname ;
		private string edtPOI_Syvevel_Neto_Jsonclick ;
		private string edtPOI_Syvevel_Bruto_Internalname ;
		private string edtPOI_Syvevel_Bruto_Jsonclick ;
		private string edtPOI_service_advisor_name_Internalname ;
		private string edtPOI_service_advisor_name_Jsonclick ;
		private string edtPOI_worker_name_Internalname ;
		private string edtPOI_worker_name_Jsonclick ;
		private string edtPOI_Labor_Internalname ;
		private string edtPOI_Labor_Jsonclick ;
		private string edtPOI_Spare_part_Internalname ;
		private string edtPOI_Spare_part_Jsonclick ;
		private string edtPOI_Spare_part_Lub_Internalname ;
		private string edtPOI_Spare_part_Lub_Jsonclick ;
		private string edtPOI_Other_Internalname ;
		private string edtPOI_Other_Jsonclick ;
		private string edtPOI_Panol_Internalname ;
		private string edtPOI_Panol_Jsonclick ;
		private string edtPOI_discount_Internalname ;
		private string edtPOI_discount_Jsonclick ;
		private string edtPOI_Neto_Internalname ;
		private string edtPOI_Neto_Jsonclick ;
		private string edtPOI_Bruto_Internalname ;
		private string edtPOI_Bruto_Jsonclick ;
		private string edtPOI_recipt_number_Internalname ;
		private string edtPOI_recipt_number_Jsonclick ;
		private string cmbPOI_Homologado_Internalname ;
		private string cmbPOI_Homologado_Jsonclick ;
		private string edtPOI_order_type_mode_Internalname ;
		private string edtPOI_order_type_mode_Jsonclick ;
		private string sXEvt ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		/// <summary>
		/// Command buffer string used by the data access layer.
		/// </summary>
		private string scmdbuf ;
		/// <summary>
		/// These hold control names tied to the three key fields.
		/// </summary>
		private string sCtrlA1331POI_dealer_number ;
		private string sCtrlA1332POI_order_number ;
		private string sCtrlA1371POI_suborder ;
		private DateTime A1373POI_order_date ;
		private DateTime A1337POI_reception_date ;
		private DateTime A1338POI_recipt_date ;
		private DateTime A1339POI_UploadFecha ;
		private DateTime A1349POI_first_registration_date ;
		private DateTime A1357POI_Syvevel_FechaSII ;
		/// <summary>
		/// INITWEB sets this to false before it dispatches a request.
		/// </summary>
		private bool entryPointCalled ;
		/// <summary>
		/// Remembers whether JS output was on when INITWEB started, so it can be switched back on
		/// for SPA requests.
		/// </summary>
		private bool toggleJsOutput ;
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		/// <summary>
		/// Each n-prefixed flag is the null indicator of the attribute with the same number, filled
		/// from the matching bool[] buffer.
		/// </summary>
		private bool n1377POI_Homologado ;
		private bool gxdyncontrolsrefreshing ;
		private bool n1379POI_order_type_mode ;
		private bool n1369POI_recipt_number ;
		private bool n1368POI_Bruto ;
		private bool n1367POI_Neto ;
		private bool n1366POI_discount ;
		private bool n1352POI_Panol ;
		private bool n1365POI_Other ;
		private bool n1364POI_Spare_part_Lub ;
		private bool n1363POI_Spare_part ;
		private bool n1362POI_Labor ;
		private bool n1361POI_worker_name ;
		private bool n1360POI_service_advisor_name ;
		private bool n1376POI_Syvevel_Bruto ;
		private bool n1375POI_Syvevel_Neto ;
		private bool n1374POI_Syvevel_Descuento ;
		private bool n1359POI_Syvevel_TipoSII ;
		private bool n1358POI_Syvevel_CarAdvisor ;
		private bool n1357POI_Syvevel_FechaSII ;
		private bool n1356POI_Syvevel_FolioSII ;
		private bool n1355POI_Syvevel_CodeSII ;
		private bool n1354POI_Syvevel_Giro ;
		private bool n1353POI_Syvevel_TipoDocto ;
		private bool n1351POI_model_designation ;
		private bool n1350POI_model_code ;
		private bool n1349POI_first_registration_date ;
		private bool n1348POI_brand ;
		private bool n1347POI_mileage ;
		private bool n1346POI_license_plate ;
		private bool n1345POI_customer_city ;
		private bool n1344POI_customer_salutation ;
		private bool n1343POI_customer_address ;
		private bool n1342POI_customer_phone ;
		private bool n1341POI_vin ;
		private bool n1340POI_UploadHora ;
		private bool n1339POI_UploadFecha ;
		private bool n1338POI_recipt_date ;
		private bool n1337POI_reception_date ;
		private bool n1336POI_customer_email ;
		private bool n1372POI_company_name ;
		private bool n1335POI_customer_surname ;
		private bool n1334POI_customer_first_name ;
		private bool n1333POI_customer_tax_number_rut ;
		private bool n1370POI_client_number ;
		private bool n1378POI_order_mode ;
		private bool n1373POI_order_date ;
		private bool returnInSub ;
		/// <summary>
		/// The three record keys: set by execute or read from the request in the dyncomponent
		/// branch.
		/// </summary>
		private string A1331POI_dealer_number ;
		private string A1332POI_order_number ;
		private string A1371POI_suborder ;
		/// <summary>
		/// These strings are typed like the three key fields and share their names after the
		/// prefix.
		/// </summary>
		private string wcpOA1331POI_dealer_number ;
		private string wcpOA1332POI_order_number ;
		private string wcpOA1371POI_suborder ;
		private string A1378POI_order_mode ;
		private string A1370POI_client_number ;
		private string A1333POI_customer_tax_number_rut ;
		private string A1334POI_customer_first_name ;
		private string A1335POI_customer_surname ;
		private string A1372POI_company_name ;
		private string A1336POI_customer_email ;
		private string A1341POI_vin ;
		private string A1342POI_customer_phone ;
		private string A1343POI_customer_address ;
		private string A1344POI_customer_salutation ;
		private string A1345POI_customer_city ;
		private string A1346POI_license_plate ;
		private string A1347POI_mileage ;
		private string A1348POI_brand ;
		private string A1350POI_model_code ;
		private string A1351POI_model_designation ;
		private string A1354POI_Syvevel_Giro ;
		private string A1358POI_Syvevel_CarAdvisor ;
		private string A1360POI_service_advisor_name ;
		private string A1361POI_worker_name ;
		private string A1369POI_recipt_number ;
		private string A1379POI_order_type_mode ;
		private GXWebForm Form ;
		/// <summary>
		/// The five stores are looked up by name in both constructors, so either context must
		/// supply the ReportStore, Azure, Acta, GAM and Default stores.
		/// </summary>
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Created in createObjects. It displays the value of A1377POI_Homologado.
		/// </summary>
		private GXCombobox cmbPOI_Homologado ;
		/// <summary>
		/// Data store provider for the default store.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Result buffers for query H008X2: one array per selected column. Every nullable column
		/// pairs with a bool[] null-indicator array, and the key columns have none.
		/// </summary>
		private string[] H008X2_A1331POI_dealer_number ;
		private string[] H008X2_A1332POI_order_number ;
		private string[] H008X2_A1371POI_suborder ;
		private string[] H008X2_A1379POI_order_type_mode ;
		private bool[] H008X2_n1379POI_order_type_mode ;
		private short[] H008X2_A1377POI_Homologado ;
		private bool[] H008X2_n1377POI_Homologado ;
		private string[] H008X2_A1369POI_recipt_number ;
		private bool[] H008X2_n1369POI_recipt_number ;
		private decimal[] H008X2_A1368POI_Bruto ;
		private bool[] H008X2_n1368POI_Bruto ;
		private decimal[] H008X2_A1367POI_Neto ;
		private bool[] H008X2_n1367POI_Neto ;
		private decimal[] H008X2_A1366POI_discount ;
		private bool[] H008X2_n1366POI_discount ;
		private decimal[] H008X2_A1352POI_Panol ;
		private bool[] H008X2_n1352POI_Panol ;
		private decimal[] H008X2_A1365POI_Other ;
		private bool[] H008X2_n1365POI_Other ;
		private decimal[] H008X2_A1364POI_Spare_part_Lub ;
		private bool[] H008X2_n1364POI_Spare_part_Lub ;
		private decimal[] H008X2_A1363POI_Spare_part ;
		private bool[] H008X2_n1363POI_Spare_part ;
		private decimal[] H008X2_A1362POI_Labor ;
		private bool[] H008X2_n1362POI_Labor ;
		private string[] H008X2_A1361POI_worker_name ;
		private bool[] H008X2_n1361POI_worker_name ;
		private string[] H008X2_A1360POI_service_advisor_name ;
		private bool[] H008X2_n1360POI_service_advisor_name ;
		private decimal[] H008X2_A1376POI_Syvevel_Bruto ;
		private bool[] H008X2_n1376POI_Syvevel_Bruto ;
		private decimal[] H008X2_A1375POI_Syvevel_Neto ;
		private bool[] H008X2_n1375POI_Syvevel_Neto ;
		private decimal[] H008X2_A1374POI_Syvevel_Descuento ;
		private bool[] H008X2_n1374POI_Syvevel_Descuento ;
		private string[] H008X2_A1359POI_Syvevel_TipoSII ;
		private bool[] H008X2_n1359POI_Syvevel_TipoSII ;
		private string[] H008X2_A1358POI_Syvevel_CarAdvisor ;
		private bool[] H008X2_n1358POI_Syvevel_CarAdvisor ;
		private DateTime[] H008X2_A1357POI_Syvevel_FechaSII ;
		private bool[] H008X2_n1357POI_Syvevel_FechaSII ;
		private long[] H008X2_A1356POI_Syvevel_FolioSII ;
		private bool[] H008X2_n1356POI_Syvevel_FolioSII ;
		private short[] H008X2_A1355POI_Syvevel_CodeSII ;
		private bool[] H008X2_n1355POI_Syvevel_CodeSII ;
		private string[] H008X2_A1354POI_Syvevel_Giro ;
		private bool[] H008X2_n1354POI_Syvevel_Giro ;
		private string[] H008X2_A1353POI_Syvevel_TipoDocto ;
		private bool[] H008X2_n1353POI_Syvevel_TipoDocto ;
		private string[] H008X2_A1351POI_model_designation ;
		private bool[] H008X2_n1351POI_model_designation ;
		private string[] H008X2_A1350POI_model_code ;
		private bool[] H008X2_n1350POI_model_code ;
		private DateTime[] H008X2_A1349POI_first_registration_date ;
		private bool[] H008X2_n1349POI_first_registration_date ;
		private string[] H008X2_A1348POI_brand ;
		private bool[] H008X2_n1348POI_brand ;
		private string[] H008X2_A1347POI_mileage ;
		private bool[] H008X2_n1347POI_mileage ;
		private string[] H008X2_A1346POI_license_plate ;
		private bool[] H008X2_n1346POI_license_plate ;
		private string[] H008X2_A1345POI_customer_city ;
		private bool[] H008X2_n1345POI_customer_city ;
		private string[] H008X2_A1344POI_customer_salutation ;
		private bool[] H008X2_n1344POI_customer_salutation ;
		private string[] H008X2_A1343POI_customer_address ;
		private bool[] H008X2_n1343POI_customer_address ;
		private string[] H008X2_A1342POI_customer_phone ;
		private bool[] H008X2_n1342POI_customer_phone ;
		private string[] H008X2_A1341POI_vin ;
		private bool[] H008X2_n1341POI_vin ;
		private string[] H008X2_A1340POI_UploadHora ;
		private bool[] H008X2_n1340POI_UploadHora ;
		private DateTime[] H008X2_A1339POI_UploadFecha ;
		private bool[] H008X2_n1339POI_UploadFecha ;
		private DateTime[] H008X2_A1338POI_recipt_date ;
		private bool[] H008X2_n1338POI_recipt_date ;
		private DateTime[] H008X2_A1337POI_reception_date ;
		private bool[] H008X2_n1337POI_reception_date ;
		private string[] H008X2_A1336POI_customer_email ;
		private bool[] H008X2_n1336POI_customer_email ;
		private string[] H008X2_A1372POI_company_name ;
		private bool[] H008X2_n1372POI_company_name ;
		private string[] H008X2_A1335POI_customer_surname ;
		private bool[] H008X2_n1335POI_customer_surname ;
		private string[] H008X2_A1334POI_customer_first_name ;
		private bool[] H008X2_n1334POI_customer_first_name ;
		private string[] H008X2_A1333POI_customer_tax_number_rut ;
		private bool[] H008X2_n1333POI_customer_tax_number_rut ;
		private string[] H008X2_A1370POI_client_number ;
		private bool[] H008X2_n1370POI_client_number ;
		private string[] H008X2_A1378POI_order_mode ;
		private bool[] H008X2_n1378POI_order_mode ;
		private DateTime[] H008X2_A1373POI_order_date ;
		private bool[] H008X2_n1373POI_order_date ;
		/// <summary>
		/// Two message lists, used to keep a saved message list separate from a local one.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		/// <summary>
		/// The HTTP request and session objects, held as AV-prefixed variables.
		/// </summary>
		private GxHttpRequest AV11HTTPRequest ;
		private IGxSession AV10Session ;
		/// <summary>
		/// Context objects from the wwpbaseobjects namespace: one general, one for the transaction.
		/// </summary>
		private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV6WWPContext ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext AV8TrnContext ;
	}
}
