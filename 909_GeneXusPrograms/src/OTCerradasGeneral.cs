/*
 * Serves a web component that shows one record, identified by four key values: a VELRANEX code, an
 * agent, a document type and a ticket number. A caller either passes the keys to execute, or the
 * request supplies them by name when it asks for the component dynamically. webExecute runs a
 * one-time initialization, then INITWEB, which reads the request's first parameter and either
 * answers an Ajax call directly or falls through to PA932 and WS932. The state that links these
 * steps lives in instance fields: the key attributes, the error flag GxWebError, the
 * dynamic-component flag nDynComponent and the prefix sPrefix.
 */
using System;
using System.Net;
using System.Xml.Serialization;
using System.Web;
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Programs.Common;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class otcerradasgeneral : GXWebComponent, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Top-level constructor. It builds its own GxContext and loads every data store before
		/// looking up the five named stores. It sets IsMain to true, and it applies the
		/// WorkWithPlusTheme only when no prefix is set, so the theme is chosen only when the
		/// component is the page itself.
		/// </summary>
		public otcerradasgeneral( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsSytaVia = context.GetDataStore("SytaVia");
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
		/// Embedded constructor. It reuses the caller's context, so it takes the data stores
		/// already loaded there and does not call LoadDataStores or set a theme. IsMain is false,
		/// which separates this instance from one built by the parameterless constructor.
		/// </summary>
		public otcerradasgeneral( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsSytaVia = context.GetDataStore("SytaVia");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Stores the four keys in the same order componentprepare later receives them, then runs
		/// the request pipeline. For example, execute(5, 12, "B", "100") sets
		/// A1405OTC_VELRANEXCodigo to 5, A1406OTC_Agente to 12, A1407OTC_TipoDocto to "B" and
		/// A1408OTC_NumeroBoleta to "100" before webExecute starts.
		/// </summary>
		public void execute( int aP0_OTC_VELRANEXCodigo ,
                           int aP1_OTC_Agente ,
                           String aP2_OTC_TipoDocto ,
                           String aP3_OTC_NumeroBoleta )
		{
         this.A1405OTC_VELRANEXCodigo = aP0_OTC_VELRANEXCodigo;
         this.A1406OTC_Agente = aP1_OTC_Agente;
         this.A1407OTC_TipoDocto = aP2_OTC_TipoDocto;
         this.A1408OTC_NumeroBoleta = aP3_OTC_NumeroBoleta;
         executePrivate();
		}

		void executePrivate( )
		{
			// Marks the instance as non-static before handing control to webExecute.
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// An empty prefix means the component is the top-level request. A non-empty prefix makes
		/// INITWEB skip parameter parsing, and it also skips the SPA validation in webExecute and
		/// the URL push.
		/// </summary>
		public override void SetPrefix( String sPPrefix )
		{
			sPrefix = sPPrefix;
		}

		/// <summary>
		/// Called from webExecute only while initialized is 0; it creates nothing here.
		/// </summary>
		protected override void createObjects( )
		{
		}

		/// <summary>
		/// Decides how the current HTTP request is handled, before the normal render path runs. It
		/// acts only for a top-level component (empty prefix) whose parameters have not yet been
		/// read (nGotPars is 0). Any branch that answers the request itself, or finds an invalid
		/// Ajax call, returns early. A failed validation sets GxWebError to 1, and webExecute then
		/// skips rendering and the JSON response.
		/// </summary>
		protected void INITWEB( )
		{
         initialize_properties( ) ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               // The raw first parameter is kept in gxfirstwebparm_bkp before DecryptAjaxCall
               // runs. A plain request can then restore the undecrypted value.
               gxfirstwebparm = GetFirstPar( "OTC_VELRANEXCodigo");
               gxfirstwebparm_bkp = gxfirstwebparm;
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               // Remembers whether JS output was on before it is turned off for SPA requests, so
               // the final step re-enables it only if it was on at the start.
               toggleJsOutput = isJsOutputEnabled( );
               if ( context.isSpaRequest( ) )
               {
                  disableJsOutput();
               }
               // "dyncall" is a direct Ajax call. After validation, the next parameter goes to
               // dyncall and the method returns, so nothing else in this component renders.
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
               {
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  dyncall( GetNextPar( )) ;
                  return;
               }
               // "dyncomponent" loads the component into a page through Ajax. The prefixes and all
               // four keys come from named request parameters and overwrite any values set by
               // execute. The component is then prepared, started and drawn between
               // ajax_rspStartCmp and ajax_rspEndCmp, so its output is wrapped as one component
               // response. Only this branch sets nDynComponent to 1.
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  nDynComponent = 1;
                  sCompPrefix = GetPar( "sCompPrefix");
                  sSFPrefix = GetPar( "sSFPrefix");
                  // Numeric keys are parsed with "." as the decimal separator and cast to int. For
                  // example, "4521" becomes 4521, which LTrimStr with length 6 and 0 decimals
                  // sends back to the client as "4521".
                  A1405OTC_VELRANEXCodigo = (int)(NumberUtil.Val( GetPar( "OTC_VELRANEXCodigo"), "."));
                  AssignAttri(sPrefix, false, "A1405OTC_VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A1405OTC_VELRANEXCodigo), 6, 0));
                  A1406OTC_Agente = (int)(NumberUtil.Val( GetPar( "OTC_Agente"), "."));
                  AssignAttri(sPrefix, false, "A1406OTC_Agente", StringUtil.LTrimStr( (decimal)(A1406OTC_Agente), 6, 0));
                  A1407OTC_TipoDocto = GetPar( "OTC_TipoDocto");
                  AssignAttri(sPrefix, false, "A1407OTC_TipoDocto", A1407OTC_TipoDocto);
                  A1408OTC_NumeroBoleta = GetPar( "OTC_NumeroBoleta");
                  AssignAttri(sPrefix, false, "A1408OTC_NumeroBoleta", A1408OTC_NumeroBoleta);
                  setjustcreated();
                  // The array order is prefix, subfile prefix, then the keys in execute's
                  // parameter order; changing either side alone would mismatch the values.
                  componentprepare(new Object[] {(String)sCompPrefix,(String)sSFPrefix,A1405OTC_VELRANEXCodigo,A1406OTC_Agente,A1407OTC_TipoDocto,A1408OTC_NumeroBoleta});
                  componentstart();
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                  componentdraw();
                  context.httpAjaxContext.ajax_rspEndCmp();
                  return  ;
               }
               // Both event modes validate the call as Ajax and then re-read the first parameter
               // by name. Only "gxajaxEvt" switches to Ajax event mode first.
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  this.setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = GetFirstPar( "OTC_VELRANEXCodigo");
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
               {
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = GetFirstPar( "OTC_VELRANEXCodigo");
               }
               else
               {
                  // A plain request is validated with false, unlike the Ajax branches. It then
                  // gets back the raw parameter saved before decryption.
                  if ( ! IsValidAjaxCall( false) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = gxfirstwebparm_bkp;
               }
               // Re-enables JS output only when it was enabled before and the request is an SPA
               // request, undoing the earlier disableJsOutput.
               if ( toggleJsOutput )
               {
                  if ( context.isSpaRequest( ) )
                  {
                     enableJsOutput();
                  }
               }
            }
         }
         // Runs for a top-level component whether or not parameters were parsed; the current URL
         // is pushed only when the context reports no local storage support.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }
			/* End function INITWEB */
		}

		/// <summary>
		/// Entry point for the request lifecycle. Objects are created and initialized only while
		/// initialized is 0. INITWEB then classifies the request. For non-Ajax-call mode, PA932
		/// runs; WS932 follows only if PA932 left no error and did not switch to Ajax call mode.
		/// AV14Pgmname is set and context.Gx_err is cleared before WS932. cleanup runs last, except
		/// when the exception below is thrown, since there is no try/finally.
		/// </summary>
		public override  void webExecute( )
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITWEB();
			if ( ! isAjaxCallMode( ) )
			{
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               ValidateSpaRequest();
            }
				PA932( ) ;
				if ( ! ( ( GxWebError != 0 ) || isAjaxCallMode() ) )
				{
					AV14Pgmname = "OTCerradasGeneral";
					context.Gx_err = 0;
					WS932( ) ;
					// If WS932 finishes outside Ajax call mode and nDynComponent is still 0, a
					// WebException is thrown. In the code shown, only the "dyncomponent" branch of
					// INITWEB sets that flag.
					if ( ! isAjaxCallMode() )
					{
						if ( nDynComponent == 0 )
						{
							throw new System.Net.WebException("WebComponent is not allowed to run");
						}
					}
				}
				// A response is written here only for an Ajax request that left GxWebError at 0.
				// It is either the context's JSON response or, when a redirect is pending, headers
				// followed by the redirect and the queued Ajax commands.
				if ( ! ( ( GxWebError != 0 ) || ! context.isAjaxRequest( ) ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					// Without a pending redirect, the accumulated JSON response is appended to the
					// output as-is.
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
						// Headers are rendered before context.Redirect is called, and the Ajax
						// commands are dispatched after it.
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands( );
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Writes the HTML headers from the form's meta and meta-equiv collections.
		/// </summary>
		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
		}

		/// <summary>
		/// Key attributes of the shown record. They are filled by execute or by the "dyncomponent"
		/// branch, and passed on together to componentprepare.
		/// </summary>
		private int A1405OTC_VELRANEXCodigo ;
		private int A1406OTC_Agente ;
		private int wcpOA1405OTC_VELRANEXCodigo ;
		private int wcpOA1406OTC_Agente ;
		/// <summary>
		/// Attributes typed as short. Each one has a matching n-prefixed bool field and a pair of
		/// H00932 arrays with the same number.
		/// </summary>
		private short A1428OTC_AnoAaK ;
		private short A1433OTC_SIICodigo ;
		private short A1437OTC_OTDestinosID ;
		private short A1452OTC_Homologado ;
		/// <summary>
		/// Lifecycle counters and flags kept as shorts.
		/// </summary>
		private short nDraw ;
		private short nDoneStart ;
		private short nDonePA ;
		private short gxcookieaux ;
		/// <summary>
		/// Gate for INITWEB's parameter parsing: parsing happens only while this is 0.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// Set to 1 when an Ajax call fails validation. webExecute then skips WS932 and the JSON
		/// response.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// Set to 1 only when the request asked for the component dynamically. While it is 0, a
		/// non-Ajax run through WS932 throws.
		/// </summary>
		private short nDynComponent ;
		/// <summary>
		/// Guards createObjects and initialize so they run only while this is 0.
		/// </summary>
		private short initialized ;
		private short nGXWrapped ;
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// One enabled-state value per on-screen control; each name pairs with the attribute of the
		/// same suffix.
		/// </summary>
		private int edtVELRANEXGrupoID_Enabled ;
		private int edtOTC_VELRANEXCodigo_Enabled ;
		private int edtOTC_Agente_Enabled ;
		private int edtOTC_TipoDocto_Enabled ;
		private int edtOTC_NumeroBoleta_Enabled ;
		private int edtOTC_RutCliente_Enabled ;
		private int edtOTC_VELRANEXNombre_Enabled ;
		private int edtOTC_VELRANEXEmpresa_Enabled ;
		private int edtOTC_Nombres_Enabled ;
		private int edtOTC_ClienteNORA_Enabled ;
		private int edtOTC_Apellidos_Enabled ;
		private int edtOTC_NombreEmpresa_Enabled ;
		private int edtOTC_GiroEmpresa_Enabled ;
		private int edtOTC_CorreoCliente_Enabled ;
		private int edtOTC_TelefonoFijoCliente_Enabled ;
		private int edtOTC_TelefonoCelularCliente_Enabled ;
		private int edtOTC_DireccionCompletaCliente_Enabled ;
		private int edtOTC_TratamientoCliente_Enabled ;
		private int edtOTC_ComunaCliente_Enabled ;
		private int edtOTC_CiudadCliente_Enabled ;
		private int edtOTC_VIN_Enabled ;
		private int edtOTC_Patente_Enabled ;
		/// <summary>
		/// Kilometraje is the only non-key attribute stored as int.
		/// </summary>
		private int A1426OTC_Kilometraje ;
		private int edtOTC_Kilometraje_Enabled ;
		private int edtOTC_CodigoMarca_Enabled ;
		private int edtOTC_AnoAaK_Enabled ;
		private int edtOTC_CodigoModelo_Enabled ;
		private int edtOTC_Version_Enabled ;
		private int edtOTC_FechaCreacion_Enabled ;
		private int edtOTC_TotalInsumosPanol_Enabled ;
		private int edtOTC_SIICodigo_Enabled ;
		private int edtOTC_SIIFolio_Enabled ;
		private int edtOTC_SIIFecha_Enabled ;
		private int edtOTC_OT_Tipo_Enabled ;
		private int edtOTC_OTDestinosID_Enabled ;
		private int edtOTC_OT_NombreAsesor_Enabled ;
		private int edtOTC_OT_NombreTecnico_Enabled ;
		private int edtOTC_OT_FechaCierre_Enabled ;
		private int edtOTC_TotalManoObra_Enabled ;
		private int edtOTC_TotalRepuesto_Enabled ;
		private int edtOTC_TotalLubricante_Enabled ;
		private int edtOTC_TotalAdicional_Enabled ;
		private int edtOTC_TotalDescuento_Enabled ;
		private int edtOTC_TotalNeto_Enabled ;
		private int edtOTC_TotalBruto_Enabled ;
		private int edtOTC_UploadFecha_Enabled ;
		private int edtOTC_UploadHora_Enabled ;
		private int edtOTC_SeccionBase_Enabled ;
		private int edtOTC_TipoFacturacion_Enabled ;
		private int edtOTC_Homologado_Enabled ;
		private int idxLst ;
		/// <summary>
		/// SIIFolio is stored as long, wider than the int keys.
		/// </summary>
		private long A1434OTC_SIIFolio ;
		/// <summary>
		/// Monetary-style totals kept as decimal.
		/// </summary>
		private decimal A1432OTC_TotalInsumosPanol ;
		private decimal A1441OTC_TotalManoObra ;
		private decimal A1442OTC_TotalRepuesto ;
		private decimal A1443OTC_TotalLubricante ;
		private decimal A1444OTC_TotalAdicional ;
		private decimal A1445OTC_TotalDescuento ;
		private decimal A1446OTC_TotalNeto ;
		private decimal A1447OTC_TotalBruto ;
		/// <summary>
		/// String key attributes, set together with the two int keys.
		/// </summary>
		private String A1407OTC_TipoDocto ;
		private String A1408OTC_NumeroBoleta ;
		private String wcpOA1407OTC_TipoDocto ;
		private String wcpOA1408OTC_NumeroBoleta ;
		/// <summary>
		/// Request's first parameter after DecryptAjaxCall; its backup holds the value read before
		/// decryption.
		/// </summary>
		private String gxfirstwebparm ;
		private String gxfirstwebparm_bkp ;
		/// <summary>
		/// Component prefix. While empty, the instance acts as the top-level page in the
		/// constructor, in INITWEB and in webExecute.
		/// </summary>
		private String sPrefix ;
		/// <summary>
		/// Component and subfile prefixes read from the request in the "dyncomponent" branch and
		/// passed first to componentprepare.
		/// </summary>
		private String sCompPrefix ;
		private String sSFPrefix ;
		/// <summary>
		/// Assigned the literal "OTCerradasGeneral" in webExecute just before WS932.
		/// </summary>
		private String AV14Pgmname ;
		private String sDynURL ;
		private String FormProcess ;
		private String bodyStyle ;
		private String GXKey ;
		private String GX_FocusControl ;
		/// <summary>
		/// Internal control names, paired with Jsonclick strings for the matching edit controls.
		/// </summary>
		private String divLayoutmaintable_Internalname ;
		private String divTable_Internalname ;
		private String divTransactiondetail_tableattributes_Internalname ;
		private String edtVELRANEXGrupoID_Internalname ;
		private String A2VELRANEXGrupoID ;
		private String edtVELRANEXGrupoID_Jsonclick ;
		private String edtOTC_VELRANEXCodigo_Internalname ;
		private String edtOTC_VELRANEXCodigo_Jsonclick ;
		private String edtOTC_Agente_Internalname ;
		private String edtOTC_Agente_Jsonclick ;
		private String edtOTC_TipoDocto_Internalname ;
		private String edtOTC_TipoDocto_Jsonclick ;
		private String edtOTC_NumeroBoleta_Internalname ;
		private String edtOTC_NumeroBoleta_Jsonclick ;
		private String edtOTC_RutCliente_Internalname ;
		private String A1409OTC_RutCliente ;
		private String edtOTC_RutCliente_Jsonclick ;
		private String edtOTC_VELRANEXNombre_Internalname ;
		private String edtOTC_VELRANEXNombre_Jsonclick ;
		private String edtOTC_VELRANEXEmpresa_Internalname ;
		private String edtOTC_VELRANEXEmpresa_Jsonclick ;
		private String edtOTC_Nombres_Internalname ;
		private String edtOTC_Nombres_Jsonclick ;
		private String edtOTC_ClienteNORA_Internalname ;
		private String A1413OTC_ClienteNORA ;
		private String edtOTC_ClienteNORA_Jsonclick ;
		private String edtOTC_Apellidos_Internalname ;
		private String edtOTC_Apellidos_Jsonclick ;
		private String edtOTC_NombreEmpresa_Internalname ;
		private String edtOTC_NombreEmpresa_Jsonclick ;
		private String edtOTC_GiroEmpresa_Internalname ;
		private String A1416OTC_GiroEmpresa ;
		private String edtOTC_GiroEmpresa_Jsonclick ;
		private String edtOTC_CorreoCliente_Internalname ;
		private String edtOTC_CorreoCliente_Jsonclick ;
		private String edtOTC_TelefonoFijoCliente_Internalname ;
		/// <summary>
		/// Phone-link string declared alongside the telephone attributes.
		/// </summary>
		private String gxphoneLink ;
		private String A1418OTC_TelefonoFijoCliente ;
		private String edtOTC_TelefonoFijoCliente_Jsonclick ;
		private String edtOTC_TelefonoCelularCliente_Internalname ;
		private String A1419OTC_TelefonoCelularCliente ;
		private String edtOTC_TelefonoCelularCliente_Jsonclick ;
		private String edtOTC_DireccionCompletaCliente_Internalname ;
		private String ClassString ;
		private String StyleString ;
		private String edtOTC_TratamientoCliente_Internalname ;
		private String A1421OTC_TratamientoCliente ;
		private String edtOTC_TratamientoCliente_Jsonclick ;
		private String edtOTC_ComunaCliente_Internalname ;
		private String A1422OTC_ComunaCliente ;
		private String edtOTC_ComunaCliente_Jsonclick ;
		private String edtOTC_CiudadCliente_Internalname ;
		private String edtOTC_CiudadCliente_Jsonclick ;
		private String edtOTC_VIN_Internalname ;
		private String edtOTC_VIN_Jsonclick ;
		private String edtOTC_Patente_Internalname ;
		private String edtOTC_Patente_Jsonclick ;
		private String edtOTC_Kilometraje_Internalname ;
		private String edtOTC_Kilometraje_Jsonclick ;
		private String edtOTC_CodigoMarca_Internalname ;
		private String edtOTC_CodigoMarca_Jsonclick ;
		private String edtOTC_AnoAaK_Internalname ;
		private String edtOTC_AnoAaK_Jsonclick ;
		private String edtOTC_CodigoModelo_Internalname ;
		private String edtOTC_CodigoModelo_Jsonclick ;
		private String edtOTC_Version_Internalname ;
		private String edtOTC_Version_Jsonclick ;
		private String edtOTC_FechaCreacion_Internalname ;
		private String edtOTC_FechaCreacion_Jsonclick ;
		private String edtOTC_TotalInsumosPanol_Internalname ;
		private String edtOTC_TotalInsumosPanol_Jsonclick ;
		private String edtOTC_SIICodigo_Internalname ;
		private String edtOTC_SIICodigo_Jsonclick ;
		private String edtOTC_SIIFolio_Internalname ;
		private String edtOTC_SIIFolio_Jsonclick ;
		private String edtOTC_SIIFecha_Internalname ;
		private String edtOTC_SIIFecha_Jsonclick ;
		private String edtOTC_OT_Tipo_Internalname ;
		private String edtOTC_OT_Tipo_Jsonclick ;
		private String edtOTC_OTDestinosID_Internalname ;
		private String edtOTC_OTDestinosID_Jsonclick ;
		private String edtOTC_OT_NombreAsesor_Internalname ;
		private String edtOTC_OT_NombreAsesor_Jsonclick ;
		private String edtOTC_OT_NombreTecnico_Internalname ;
		private String edtOTC_OT_NombreTecnico_Jsonclick ;
		private String edtOTC_OT_FechaCierre_Internalname ;
		private String edtOTC_OT_FechaCierre_Jsonclick ;
		private String edtOTC_TotalManoObra_Internalname ;
		private String edtOTC_TotalManoObra_Jsonclick ;
		private String edtOTC_TotalRepuesto_Internalname ;
		private String edtOTC_TotalRepuesto_Jsonclick ;
		private String edtOTC_TotalLubricante_Internalname ;
		private String edtOTC_TotalLubricante_Jsonclick ;
		private String edtOTC_TotalAdicional_Internalname ;
		private String edtOTC_TotalAdicional_Jsonclick ;
		private String edtOTC_TotalDescuento_Internalname ;
		private String edtOTC_TotalDescuento_Jsonclick ;
		private String edtOTC_TotalNeto_Internalname ;
		private String edtOTC_TotalNeto_Jsonclick ;
		private String edtOTC_TotalBruto_Internalname ;
		private String edtOTC_TotalBruto_Jsonclick ;
		private String edtOTC_UploadFecha_Internalname ;
		private String edtOTC_UploadFecha_Jsonclick ;
		private String edtOTC_UploadHora_Internalname ;
		private String A1449OTC_UploadHora ;
		private String edtOTC_UploadHora_Jsonclick ;
		private String edtOTC_SeccionBase_Internalname ;
		private String edtOTC_SeccionBase_Jsonclick ;
		private String edtOTC_TipoFacturacion_Internalname ;
		private String edtOTC_TipoFacturacion_Jsonclick ;
		private String edtOTC_Homologado_Internalname ;
		private String edtOTC_Homologado_Jsonclick ;
		/// <summary>
		/// Event-handling strings and the command buffer.
		/// </summary>
		private String sXEvt ;
		private String sEvt ;
		private String EvtGridId ;
		private String EvtRowId ;
		private String sEvtType ;
		private String scmdbuf ;
		/// <summary>
		/// Per-key control strings, one for each of the four key attributes.
		/// </summary>
		private String sCtrlA1405OTC_VELRANEXCodigo ;
		private String sCtrlA1406OTC_Agente ;
		private String sCtrlA1407OTC_TipoDocto ;
		private String sCtrlA1408OTC_NumeroBoleta ;
		/// <summary>
		/// Date attributes of the record, each with a matching n-prefixed bool.
		/// </summary>
		private DateTime A1431OTC_FechaCreacion ;
		private DateTime A1435OTC_SIIFecha ;
		private DateTime A1440OTC_OT_FechaCierre ;
		private DateTime A1448OTC_UploadFecha ;
		/// <summary>
		/// Request-handling flags. toggleJsOutput holds the JS output state captured in INITWEB.
		/// </summary>
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool gxdyncontrolsrefreshing ;
		/// <summary>
		/// One bool for each nullable attribute, numbered like the attribute it belongs to; for
		/// example n1452OTC_Homologado goes with A1452OTC_Homologado.
		/// </summary>
		private bool n1452OTC_Homologado ;
		private bool n1451OTC_TipoFacturacion ;
		private bool n1450OTC_SeccionBase ;
		private bool n1449OTC_UploadHora ;
		private bool n1448OTC_UploadFecha ;
		private bool n1447OTC_TotalBruto ;
		private bool n1446OTC_TotalNeto ;
		private bool n1445OTC_TotalDescuento ;
		private bool n1444OTC_TotalAdicional ;
		private bool n1443OTC_TotalLubricante ;
		private bool n1442OTC_TotalRepuesto ;
		private bool n1441OTC_TotalManoObra ;
		private bool n1440OTC_OT_FechaCierre ;
		private bool n1439OTC_OT_NombreTecnico ;
		private bool n1438OTC_OT_NombreAsesor ;
		private bool n1437OTC_OTDestinosID ;
		private bool n1436OTC_OT_Tipo ;
		private bool n1435OTC_SIIFecha ;
		private bool n1434OTC_SIIFolio ;
		private bool n1433OTC_SIICodigo ;
		private bool n1432OTC_TotalInsumosPanol ;
		private bool n1431OTC_FechaCreacion ;
		private bool n1430OTC_Version ;
		private bool n1429OTC_CodigoModelo ;
		private bool n1428OTC_AnoAaK ;
		private bool n1427OTC_CodigoMarca ;
		private bool n1426OTC_Kilometraje ;
		private bool n1425OTC_Patente ;
		private bool n1424OTC_VIN ;
		private bool n1423OTC_CiudadCliente ;
		private bool n1422OTC_ComunaCliente ;
		private bool n1421OTC_TratamientoCliente ;
		private bool n1420OTC_DireccionCompletaCliente ;
		private bool n1419OTC_TelefonoCelularCliente ;
		private bool n1418OTC_TelefonoFijoCliente ;
		private bool n1417OTC_CorreoCliente ;
		private bool n1416OTC_GiroEmpresa ;
		private bool n1415OTC_NombreEmpresa ;
		private bool n1414OTC_Apellidos ;
		private bool n1413OTC_ClienteNORA ;
		private bool n1412OTC_Nombres ;
		private bool n1411OTC_VELRANEXEmpresa ;
		private bool n1410OTC_VELRANEXNombre ;
		private bool n1409OTC_RutCliente ;
		private bool n2VELRANEXGrupoID ;
		private bool returnInSub ;
		/// <summary>
		/// Remaining string attributes; each has an n-prefixed bool and a pair of H00932 arrays.
		/// </summary>
		private String A1410OTC_VELRANEXNombre ;
		private String A1411OTC_VELRANEXEmpresa ;
		private String A1412OTC_Nombres ;
		private String A1414OTC_Apellidos ;
		private String A1415OTC_NombreEmpresa ;
		private String A1417OTC_CorreoCliente ;
		private String A1420OTC_DireccionCompletaCliente ;
		private String A1423OTC_CiudadCliente ;
		private String A1424OTC_VIN ;
		private String A1425OTC_Patente ;
		private String A1427OTC_CodigoMarca ;
		private String A1429OTC_CodigoModelo ;
		private String A1430OTC_Version ;
		private String A1436OTC_OT_Tipo ;
		private String A1438OTC_OT_NombreAsesor ;
		private String A1439OTC_OT_NombreTecnico ;
		private String A1450OTC_SeccionBase ;
		private String A1451OTC_TipoFacturacion ;
		/// <summary>
		/// Form whose Meta and Metaequiv collections RenderHtmlHeaders writes out.
		/// </summary>
		private GXWebForm Form ;
		/// <summary>
		/// Named data stores taken from the context in either constructor: SytaVia, Azure, Acta,
		/// GAM and Default.
		/// </summary>
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Provider field for the default data store.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Arrays typed like the attributes, one per column of the shown record, starting with the
		/// four keys. Each nullable attribute has both a value array and an n-prefixed bool array.
		/// </summary>
		private int[] H00932_A1405OTC_VELRANEXCodigo ;
		private int[] H00932_A1406OTC_Agente ;
		private String[] H00932_A1407OTC_TipoDocto ;
		private String[] H00932_A1408OTC_NumeroBoleta ;
		private short[] H00932_A1452OTC_Homologado ;
		private bool[] H00932_n1452OTC_Homologado ;
		private String[] H00932_A1451OTC_TipoFacturacion ;
		private bool[] H00932_n1451OTC_TipoFacturacion ;
		private String[] H00932_A1450OTC_SeccionBase ;
		private bool[] H00932_n1450OTC_SeccionBase ;
		private String[] H00932_A1449OTC_UploadHora ;
		private bool[] H00932_n1449OTC_UploadHora ;
		private DateTime[] H00932_A1448OTC_UploadFecha ;
		private bool[] H00932_n1448OTC_UploadFecha ;
		private decimal[] H00932_A1447OTC_TotalBruto ;
		private bool[] H00932_n1447OTC_TotalBruto ;
		private decimal[] H00932_A1446OTC_TotalNeto ;
		private bool[] H00932_n1446OTC_TotalNeto ;
		private decimal[] H00932_A1445OTC_TotalDescuento ;
		private bool[] H00932_n1445OTC_TotalDescuento ;
		private decimal[] H00932_A1444OTC_TotalAdicional ;
		private bool[] H00932_n1444OTC_TotalAdicional ;
		private decimal[] H00932_A1443OTC_TotalLubricante ;
		private bool[] H00932_n1443OTC_TotalLubricante ;
		private decimal[] H00932_A1442OTC_TotalRepuesto ;
		private bool[] H00932_n1442OTC_TotalRepuesto ;
		private decimal[] H00932_A1441OTC_TotalManoObra ;
		private bool[] H00932_n1441OTC_TotalManoObra ;
		private DateTime[] H00932_A1440OTC_OT_FechaCierre ;
		private bool[] H00932_n1440OTC_OT_FechaCierre ;
		private String[] H00932_A1439OTC_OT_NombreTecnico ;
		private bool[] H00932_n1439OTC_OT_NombreTecnico ;
		private String[] H00932_A1438OTC_OT_NombreAsesor ;
		private bool[] H00932_n1438OTC_OT_NombreAsesor ;
		private short[] H00932_A1437OTC_OTDestinosID ;
		private bool[] H00932_n1437OTC_OTDestinosID ;
		private String[] H00932_A1436OTC_OT_Tipo ;
		private bool[] H00932_n1436OTC_OT_Tipo ;
		private DateTime[] H00932_A1435OTC_SIIFecha ;
		private bool[] H00932_n1435OTC_SIIFecha ;
		private long[] H00932_A1434OTC_SIIFolio ;
		private bool[] H00932_n1434OTC_SIIFolio ;
		private short[] H00932_A1433OTC_SIICodigo ;
		private bool[] H00932_n1433OTC_SIICodigo ;
		private decimal[] H00932_A1432OTC_TotalInsumosPanol ;
		private bool[] H00932_n1432OTC_TotalInsumosPanol ;
		private DateTime[] H00932_A1431OTC_FechaCreacion ;
		private bool[] H00932_n1431OTC_FechaCreacion ;
		private String[] H00932_A1430OTC_Version ;
		private bool[] H00932_n1430OTC_Version ;
		private String[] H00932_A1429OTC_CodigoModelo ;
		private bool[] H00932_n1429OTC_CodigoModelo ;
		private short[] H00932_A1428OTC_AnoAaK ;
		private bool[] H00932_n1428OTC_AnoAaK ;
		private String[] H00932_A1427OTC_CodigoMarca ;
		private bool[] H00932_n1427OTC_CodigoMarca ;
		private int[] H00932_A1426OTC_Kilometraje ;
		private bool[] H00932_n1426OTC_Kilometraje ;
		private String[] H00932_A1425OTC_Patente ;
		private bool[] H00932_n1425OTC_Patente ;
		private String[] H00932_A1424OTC_VIN ;
		private bool[] H00932_n1424OTC_VIN ;
		private String[] H00932_A1423OTC_CiudadCliente ;
		private bool[] H00932_n1423OTC_CiudadCliente ;
		private String[] H00932_A1422OTC_ComunaCliente ;
		private bool[] H00932_n1422OTC_ComunaCliente ;
		private String[] H00932_A1421OTC_TratamientoCliente ;
		private bool[] H00932_n1421OTC_TratamientoCliente ;
		private String[] H00932_A1420OTC_DireccionCompletaCliente ;
		private bool[] H00932_n1420OTC_DireccionCompletaCliente ;
		private String[] H00932_A1419OTC_TelefonoCelularCliente ;
		private bool[] H00932_n1419OTC_TelefonoCelularCliente ;
		private String[] H00932_A1418OTC_TelefonoFijoCliente ;
		private bool[] H00932_n1418OTC_TelefonoFijoCliente ;
		private String[] H00932_A1417OTC_CorreoCliente ;
		private bool[] H00932_n1417OTC_CorreoCliente ;
		private String[] H00932_A1416OTC_GiroEmpresa ;
		private bool[] H00932_n1416OTC_GiroEmpresa ;
		private String[] H00932_A1415OTC_NombreEmpresa ;
		private bool[] H00932_n1415OTC_NombreEmpresa ;
		private String[] H00932_A1414OTC_Apellidos ;
		private bool[] H00932_n1414OTC_Apellidos ;
		private String[] H00932_A1413OTC_ClienteNORA ;
		private bool[] H00932_n1413OTC_ClienteNORA ;
		private String[] H00932_A1412OTC_Nombres ;
		private bool[] H00932_n1412OTC_Nombres ;
		private String[] H00932_A1411OTC_VELRANEXEmpresa ;
		private bool[] H00932_n1411OTC_VELRANEXEmpresa ;
		private String[] H00932_A1410OTC_VELRANEXNombre ;
		private bool[] H00932_n1410OTC_VELRANEXNombre ;
		private String[] H00932_A1409OTC_RutCliente ;
		private bool[] H00932_n1409OTC_RutCliente ;
		private String[] H00932_A2VELRANEXGrupoID ;
		private bool[] H00932_n2VELRANEXGrupoID ;
		/// <summary>
		/// Two message lists held by the component.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		/// <summary>
		/// Context, session and HTTP request objects held as AV-prefixed fields.
		/// </summary>
		private wwpbaseobjects.SdtWWPContext AV6WWPContext ;
		private wwpbaseobjects.SdtWWPTransactionContext AV8TrnContext ;
		private GxHttpRequest AV11HTTPRequest ;
		private IGxSession AV10Session ;
	}

}
