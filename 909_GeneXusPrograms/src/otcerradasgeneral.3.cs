/*
 * Shows one closed work-order record as an embeddable web component, keyed by four values:
 * VELRANEX code, agent, document type and receipt number. The host page supplies those keys
 * through setparameters or componentprepare, and WCParametersSet and WCParametersGet carry them
 * between requests in prefixed hidden fields. On a postback, STRUP930 reads every displayed
 * attribute back from the form and echoes it through AssignAttri. The start event loads the WWP
 * context and stores a transaction context in the session under "TrnContext". componentprepare
 * compares the current keys with the ones saved on the previous request and marks the instance as
 * just created when any key changed. Each lifecycle entry point swaps in the component's own
 * message list and restores the caller's list when it finishes.
 */
using GeneXus.Http;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Controller;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Logging;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.Searchable;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class otcerradasgeneral : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs the start formulas and the start event first, then records that start is done. On a
		/// postback to an existing instance it reads the previous keys and every attribute from the
		/// request. Otherwise it calls dynload_actions.
		/// </summary>
		protected void STRUP930( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// The global start flag stays 0 while E11932 runs and becomes 1 afterwards;
			// componentprepare reads the form parameters only while this flag is still 0.
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			/* Execute user event: E11932 */
			E11932 ();
			context.wbGlbDoneStart = 1;
			// With nDoneStart at 1, componentstart and componentdraw no longer call WCStart.
			// componentprepare also takes the lighter init path, unless nDynComponent is 0.
			nDoneStart = 1;
			sXEvt = cgiGet( "_EventName");
			// Values are read only when the request is a POST and the instance was not just
			// created. On a first render the fields hold nothing worth reading.
			if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) )
			{
				// The previous-request keys are read under sPrefix, so two instances on one page
				// do not mix them. componentprepare later compares them with the current keys.
				wcpOA1405OTC_VELRANEXCodigo = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1405OTC_VELRANEXCodigo"), ",", "."));
				wcpOA1406OTC_Agente = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1406OTC_Agente"), ",", "."));
				wcpOA1407OTC_TipoDocto = cgiGet( sPrefix+"wcpOA1407OTC_TipoDocto");
				wcpOA1408OTC_NumeroBoleta = cgiGet( sPrefix+"wcpOA1408OTC_NumeroBoleta");
				A2VELRANEXGrupoID = cgiGet( edtVELRANEXGrupoID_Internalname);
				// Each n-prefixed flag is cleared right after its attribute is read, which marks
				// the value as set; the same three-step pattern repeats for every attribute below.
				n2VELRANEXGrupoID = false;
				AssignAttri(sPrefix, false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
				A1409OTC_RutCliente = cgiGet( edtOTC_RutCliente_Internalname);
				n1409OTC_RutCliente = false;
				AssignAttri(sPrefix, false, "A1409OTC_RutCliente", A1409OTC_RutCliente);
				A1410OTC_VELRANEXNombre = cgiGet( edtOTC_VELRANEXNombre_Internalname);
				n1410OTC_VELRANEXNombre = false;
				AssignAttri(sPrefix, false, "A1410OTC_VELRANEXNombre", A1410OTC_VELRANEXNombre);
				A1411OTC_VELRANEXEmpresa = cgiGet( edtOTC_VELRANEXEmpresa_Internalname);
				n1411OTC_VELRANEXEmpresa = false;
				AssignAttri(sPrefix, false, "A1411OTC_VELRANEXEmpresa", A1411OTC_VELRANEXEmpresa);
				A1412OTC_Nombres = cgiGet( edtOTC_Nombres_Internalname);
				n1412OTC_Nombres = false;
				AssignAttri(sPrefix, false, "A1412OTC_Nombres", A1412OTC_Nombres);
				A1413OTC_ClienteNORA = cgiGet( edtOTC_ClienteNORA_Internalname);
				n1413OTC_ClienteNORA = false;
				AssignAttri(sPrefix, false, "A1413OTC_ClienteNORA", A1413OTC_ClienteNORA);
				A1414OTC_Apellidos = cgiGet( edtOTC_Apellidos_Internalname);
				n1414OTC_Apellidos = false;
				AssignAttri(sPrefix, false, "A1414OTC_Apellidos", A1414OTC_Apellidos);
				// Company name is upper-cased on read, as is Version further down; the other text
				// fields keep the posted text as is.
				A1415OTC_NombreEmpresa = StringUtil.Upper( cgiGet( edtOTC_NombreEmpresa_Internalname));
				n1415OTC_NombreEmpresa = false;
				AssignAttri(sPrefix, false, "A1415OTC_NombreEmpresa", A1415OTC_NombreEmpresa);
				A1416OTC_GiroEmpresa = cgiGet( edtOTC_GiroEmpresa_Internalname);
				n1416OTC_GiroEmpresa = false;
				AssignAttri(sPrefix, false, "A1416OTC_GiroEmpresa", A1416OTC_GiroEmpresa);
				A1417OTC_CorreoCliente = cgiGet( edtOTC_CorreoCliente_Internalname);
				n1417OTC_CorreoCliente = false;
				AssignAttri(sPrefix, false, "A1417OTC_CorreoCliente", A1417OTC_CorreoCliente);
				A1418OTC_TelefonoFijoCliente = cgiGet( edtOTC_TelefonoFijoCliente_Internalname);
				n1418OTC_TelefonoFijoCliente = false;
				AssignAttri(sPrefix, false, "A1418OTC_TelefonoFijoCliente", A1418OTC_TelefonoFijoCliente);
				A1419OTC_TelefonoCelularCliente = cgiGet( edtOTC_TelefonoCelularCliente_Internalname);
				n1419OTC_TelefonoCelularCliente = false;
				AssignAttri(sPrefix, false, "A1419OTC_TelefonoCelularCliente", A1419OTC_TelefonoCelularCliente);
				A1420OTC_DireccionCompletaCliente = cgiGet( edtOTC_DireccionCompletaCliente_Internalname);
				n1420OTC_DireccionCompletaCliente = false;
				AssignAttri(sPrefix, false, "A1420OTC_DireccionCompletaCliente", A1420OTC_DireccionCompletaCliente);
				A1421OTC_TratamientoCliente = cgiGet( edtOTC_TratamientoCliente_Internalname);
				n1421OTC_TratamientoCliente = false;
				AssignAttri(sPrefix, false, "A1421OTC_TratamientoCliente", A1421OTC_TratamientoCliente);
				A1422OTC_ComunaCliente = cgiGet( edtOTC_ComunaCliente_Internalname);
				n1422OTC_ComunaCliente = false;
				AssignAttri(sPrefix, false, "A1422OTC_ComunaCliente", A1422OTC_ComunaCliente);
				A1423OTC_CiudadCliente = cgiGet( edtOTC_CiudadCliente_Internalname);
				n1423OTC_CiudadCliente = false;
				AssignAttri(sPrefix, false, "A1423OTC_CiudadCliente", A1423OTC_CiudadCliente);
				A1424OTC_VIN = cgiGet( edtOTC_VIN_Internalname);
				n1424OTC_VIN = false;
				AssignAttri(sPrefix, false, "A1424OTC_VIN", A1424OTC_VIN);
				A1425OTC_Patente = cgiGet( edtOTC_Patente_Internalname);
				n1425OTC_Patente = false;
				AssignAttri(sPrefix, false, "A1425OTC_Patente", A1425OTC_Patente);
				// The parsed number is cast to int, so any fraction is dropped. It is echoed
				// left-trimmed with 6 digits and no decimals, for example 45000 becomes "45000".
				A1426OTC_Kilometraje = (int)(context.localUtil.CToN( cgiGet( edtOTC_Kilometraje_Internalname), ",", "."));
				n1426OTC_Kilometraje = false;
				AssignAttri(sPrefix, false, "A1426OTC_Kilometraje", StringUtil.LTrimStr( (decimal)(A1426OTC_Kilometraje), 6, 0));
				A1427OTC_CodigoMarca = cgiGet( edtOTC_CodigoMarca_Internalname);
				n1427OTC_CodigoMarca = false;
				AssignAttri(sPrefix, false, "A1427OTC_CodigoMarca", A1427OTC_CodigoMarca);
				// Short fields such as this year value, SIICodigo and OTDestinosID are echoed with
				// a width of 4 digits.
				A1428OTC_AnoAaK = (short)(context.localUtil.CToN( cgiGet( edtOTC_AnoAaK_Internalname), ",", "."));
				n1428OTC_AnoAaK = false;
				AssignAttri(sPrefix, false, "A1428OTC_AnoAaK", StringUtil.LTrimStr( (decimal)(A1428OTC_AnoAaK), 4, 0));
				A1429OTC_CodigoModelo = cgiGet( edtOTC_CodigoModelo_Internalname);
				n1429OTC_CodigoModelo = false;
				AssignAttri(sPrefix, false, "A1429OTC_CodigoModelo", A1429OTC_CodigoModelo);
				A1430OTC_Version = StringUtil.Upper( cgiGet( edtOTC_Version_Internalname));
				n1430OTC_Version = false;
				AssignAttri(sPrefix, false, "A1430OTC_Version", A1430OTC_Version);
				// Dates are parsed with CToD mode 2 and echoed in the "99/99/9999" picture; the
				// other date fields below follow the same rule.
				A1431OTC_FechaCreacion = context.localUtil.CToD( cgiGet( edtOTC_FechaCreacion_Internalname), 2);
				n1431OTC_FechaCreacion = false;
				AssignAttri(sPrefix, false, "A1431OTC_FechaCreacion", context.localUtil.Format(A1431OTC_FechaCreacion, "99/99/9999"));
				// Money totals stay decimal and are echoed with 12 digits and 2 decimals, for
				// example 1500.5 becomes "1500.50".
				A1432OTC_TotalInsumosPanol = context.localUtil.CToN( cgiGet( edtOTC_TotalInsumosPanol_Internalname), ",", ".");
				n1432OTC_TotalInsumosPanol = false;
				AssignAttri(sPrefix, false, "A1432OTC_TotalInsumosPanol", StringUtil.LTrimStr( A1432OTC_TotalInsumosPanol, 12, 2));
				A1433OTC_SIICodigo = (short)(context.localUtil.CToN( cgiGet( edtOTC_SIICodigo_Internalname), ",", "."));
				n1433OTC_SIICodigo = false;
				AssignAttri(sPrefix, false, "A1433OTC_SIICodigo", StringUtil.LTrimStr( (decimal)(A1433OTC_SIICodigo), 4, 0));
				// The folio is held as a long and echoed with up to 12 digits.
				A1434OTC_SIIFolio = (long)(context.localUtil.CToN( cgiGet( edtOTC_SIIFolio_Internalname), ",", "."));
				n1434OTC_SIIFolio = false;
				AssignAttri(sPrefix, false, "A1434OTC_SIIFolio", StringUtil.LTrimStr( (decimal)(A1434OTC_SIIFolio), 12, 0));
				A1435OTC_SIIFecha = context.localUtil.CToD( cgiGet( edtOTC_SIIFecha_Internalname), 2);
				n1435OTC_SIIFecha = false;
				AssignAttri(sPrefix, false, "A1435OTC_SIIFecha", context.localUtil.Format(A1435OTC_SIIFecha, "99/99/9999"));
				A1436OTC_OT_Tipo = cgiGet( edtOTC_OT_Tipo_Internalname);
				n1436OTC_OT_Tipo = false;
				AssignAttri(sPrefix, false, "A1436OTC_OT_Tipo", A1436OTC_OT_Tipo);
				A1437OTC_OTDestinosID = (short)(context.localUtil.CToN( cgiGet( edtOTC_OTDestinosID_Internalname), ",", "."));
				n1437OTC_OTDestinosID = false;
				AssignAttri(sPrefix, false, "A1437OTC_OTDestinosID", StringUtil.LTrimStr( (decimal)(A1437OTC_OTDestinosID), 4, 0));
				A1438OTC_OT_NombreAsesor = cgiGet( edtOTC_OT_NombreAsesor_Internalname);
				n1438OTC_OT_NombreAsesor = false;
				AssignAttri(sPrefix, false, "A1438OTC_OT_NombreAsesor", A1438OTC_OT_NombreAsesor);
				A1439OTC_OT_NombreTecnico = cgiGet( edtOTC_OT_NombreTecnico_Internalname);
				n1439OTC_OT_NombreTecnico = false;
				AssignAttri(sPrefix, false, "A1439OTC_OT_NombreTecnico", A1439OTC_OT_NombreTecnico);
				A1440OTC_OT_FechaCierre = context.localUtil.CToD( cgiGet( edtOTC_OT_FechaCierre_Internalname), 2);
				n1440OTC_OT_FechaCierre = false;
				AssignAttri(sPrefix, false, "A1440OTC_OT_FechaCierre", context.localUtil.Format(A1440OTC_OT_FechaCierre, "99/99/9999"));
				A1441OTC_TotalManoObra = context.localUtil.CToN( cgiGet( edtOTC_TotalManoObra_Internalname), ",", ".");
				n1441OTC_TotalManoObra = false;
				AssignAttri(sPrefix, false, "A1441OTC_TotalManoObra", StringUtil.LTrimStr( A1441OTC_TotalManoObra, 12, 2));
				A1442OTC_TotalRepuesto = context.localUtil.CToN( cgiGet( edtOTC_TotalRepuesto_Internalname), ",", ".");
				n1442OTC_TotalRepuesto = false;
				AssignAttri(sPrefix, false, "A1442OTC_TotalRepuesto", StringUtil.LTrimStr( A1442OTC_TotalRepuesto, 12, 2));
				A1443OTC_TotalLubricante = context.localUtil.CToN( cgiGet( edtOTC_TotalLubricante_Internalname), ",", ".");
				n1443OTC_TotalLubricante = false;
				AssignAttri(sPrefix, false, "A1443OTC_TotalLubricante", StringUtil.LTrimStr( A1443OTC_TotalLubricante, 12, 2));
				A1444OTC_TotalAdicional = context.localUtil.CToN( cgiGet( edtOTC_TotalAdicional_Internalname), ",", ".");
				n1444OTC_TotalAdicional = false;
				AssignAttri(sPrefix, false, "A1444OTC_TotalAdicional", StringUtil.LTrimStr( A1444OTC_TotalAdicional, 12, 2));
				A1445OTC_TotalDescuento = context.localUtil.CToN( cgiGet( edtOTC_TotalDescuento_Internalname), ",", ".");
				n1445OTC_TotalDescuento = false;
				AssignAttri(sPrefix, false, "A1445OTC_TotalDescuento", StringUtil.LTrimStr( A1445OTC_TotalDescuento, 12, 2));
				A1446OTC_TotalNeto = context.localUtil.CToN( cgiGet( edtOTC_TotalNeto_Internalname), ",", ".");
				n1446OTC_TotalNeto = false;
				AssignAttri(sPrefix, false, "A1446OTC_TotalNeto", StringUtil.LTrimStr( A1446OTC_TotalNeto, 12, 2));
				A1447OTC_TotalBruto = context.localUtil.CToN( cgiGet( edtOTC_TotalBruto_Internalname), ",", ".");
				n1447OTC_TotalBruto = false;
				AssignAttri(sPrefix, false, "A1447OTC_TotalBruto", StringUtil.LTrimStr( A1447OTC_TotalBruto, 12, 2));
				A1448OTC_UploadFecha = context.localUtil.CToD( cgiGet( edtOTC_UploadFecha_Internalname), 2);
				n1448OTC_UploadFecha = false;
				AssignAttri(sPrefix, false, "A1448OTC_UploadFecha", context.localUtil.Format(A1448OTC_UploadFecha, "99/99/9999"));
				A1449OTC_UploadHora = cgiGet( edtOTC_UploadHora_Internalname);
				n1449OTC_UploadHora = false;
				AssignAttri(sPrefix, false, "A1449OTC_UploadHora", A1449OTC_UploadHora);
				A1450OTC_SeccionBase = cgiGet( edtOTC_SeccionBase_Internalname);
				n1450OTC_SeccionBase = false;
				AssignAttri(sPrefix, false, "A1450OTC_SeccionBase", A1450OTC_SeccionBase);
				A1451OTC_TipoFacturacion = cgiGet( edtOTC_TipoFacturacion_Internalname);
				n1451OTC_TipoFacturacion = false;
				AssignAttri(sPrefix, false, "A1451OTC_TipoFacturacion", A1451OTC_TipoFacturacion);
				A1452OTC_Homologado = (short)(context.localUtil.CToN( cgiGet( edtOTC_Homologado_Internalname), ",", "."));
				n1452OTC_Homologado = false;
				// Homologado is echoed with Str at width 1, so only a single digit is expected.
				AssignAttri(sPrefix, false, "A1452OTC_Homologado", StringUtil.Str( (decimal)(A1452OTC_Homologado), 1, 0));
				// GXKey is recovered from the GX_SESSION_ID cookie, decrypted with the server key.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				// A GET or a freshly created instance reads no form values here.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the start event on its own, without the flag handling or form reading that STRUP930
		/// adds.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E11932 */
			E11932 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Loads the WWP context into AV6WWPContext and then runs S112. If S112 sets returnInSub,
		/// the flag stays set so callers such as GXStart stop as well.
		/// </summary>
		protected void E11932( )
		{
			/* Start Routine */
			returnInSub = false;
			new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV6WWPContext) ;
			S112 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
		}

		protected void nextLoad( )
		{
		}

		protected void E12932( )
		{
			/* Load Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Builds a transaction context naming this program as caller, marks it as not called from
		/// a delete, and records the current URL with transaction name "OTCerradas". It then stores
		/// the context as XML in the session under "TrnContext", replacing any earlier value.
		/// </summary>
		protected void S112( )
		{
			/* 'INITIALIZE TRANSACTION' Routine */
			returnInSub = false;
			AV8TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
			AV8TrnContext.gxTpr_Callerobject = AV14Pgmname;
			AV8TrnContext.gxTpr_Callerondelete = false;
			// Script name and query string are joined with "?", for example "/app/page.aspx" and
			// "a=1" give "/app/page.aspx?a=1". An empty query string leaves a trailing "?".
			AV8TrnContext.gxTpr_Callerurl = AV11HTTPRequest.ScriptName+"?"+AV11HTTPRequest.QueryString;
			AV8TrnContext.gxTpr_Transactionname = "OTCerradas";
			AV10Session.Set("TrnContext", AV8TrnContext.ToXml(false, true, "", ""));
		}

		/// <summary>
		/// Direct (non-component) entry: the four key parameters arrive in the order VELRANEX code,
		/// agent, document type, receipt number. The objects must be created and initialized before
		/// the keys are assigned, or initialize would reset them.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			// The positions are fixed; Convert.ToInt32 throws if the first two parameters cannot
			// be converted, and the string casts throw on a non-string value.
			A1405OTC_VELRANEXCodigo = Convert.ToInt32(getParm(obj,0));
			AssignAttri(sPrefix, false, "A1405OTC_VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A1405OTC_VELRANEXCodigo), 6, 0));
			A1406OTC_Agente = Convert.ToInt32(getParm(obj,1));
			AssignAttri(sPrefix, false, "A1406OTC_Agente", StringUtil.LTrimStr( (decimal)(A1406OTC_Agente), 6, 0));
			A1407OTC_TipoDocto = (string)getParm(obj,2);
			AssignAttri(sPrefix, false, "A1407OTC_TipoDocto", A1407OTC_TipoDocto);
			A1408OTC_NumeroBoleta = (string)getParm(obj,3);
			AssignAttri(sPrefix, false, "A1408OTC_NumeroBoleta", A1408OTC_NumeroBoleta);
		}

		/// <summary>
		/// Renders the component on its own: PA932, WS932 and WE932 run in that order under a local
		/// message list. The caller's list is restored afterwards, and the returned string is
		/// always empty.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = (short)(1);
			// Setting nGXWrapped to 1 also stops include_jscripts from adding
			// otcerradasgeneral.js.
			nGXWrapped = (short)(1);
			context.SetWrapped(true);
			PA932( ) ;
			WS932( ) ;
			WE932( ) ;
			cleanup();
			context.SetWrapped(false);
			SaveComponentMsgList(sPrefix);
			context.GX_msglist= BackMsgLst;
			return "" ;
		}

		public  void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Stores the names of the host controls bound to the four keys, in the same order as the
		/// keys. WCParametersSet writes these names as _CTRL fields so that WCParametersGet can
		/// read the live values later. Nothing is stored once the URL has been created.
		/// </summary>
		public override void componentbind( Object[] obj )
		{
			if ( IsUrlCreated( ) )
			{
				return  ;
			}
			sCtrlA1405OTC_VELRANEXCodigo = (string)getParm(obj,0);
			sCtrlA1406OTC_Agente = (string)getParm(obj,1);
			sCtrlA1407OTC_TipoDocto = (string)getParm(obj,2);
			sCtrlA1408OTC_NumeroBoleta = (string)getParm(obj,3);
		}

		/// <summary>
		/// Rebuilds the full prefix from the component and subfile parts before re-reading the
		/// parameters, because every hidden field name depends on it.
		/// </summary>
		public override void componentrestorestate( String sPPrefix ,
															String sPSFPrefix )
		{
			sPrefix = sPPrefix + sPSFPrefix;
			PA932( ) ;
			WCParametersGet( ) ;
		}

		/// <summary>
		/// Parameter layout is: 0 component prefix, 1 subfile prefix, 2 to 5 the four keys. Full
		/// INITWEB runs unless start has already run and nDynComponent is non-zero.
		/// </summary>
		public override void componentprepare( Object[] obj )
		{
			wbLoad = false;
			sCompPrefix = (string)getParm(obj,0);
			sSFPrefix = (string)getParm(obj,1);
			sPrefix = sCompPrefix + sSFPrefix;
			AddComponentObject(sPrefix, "otcerradasgeneral", GetJustCreated( ));
			if ( ( nDoneStart == 0 ) || ( nDynComponent == 0 ) )
			{
				INITWEB( ) ;
			}
			else
			{
				init_default_properties( ) ;
				init_web_controls( ) ;
			}
			PA932( ) ;
			// On a postback before start has run, the keys come from the hidden fields; in every
			// other case they come from the call parameters.
			if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) && ( context.wbGlbDoneStart == 0 ) )
			{
				WCParametersGet( ) ;
			}
			else
			{
				A1405OTC_VELRANEXCodigo = Convert.ToInt32(getParm(obj,2));
				AssignAttri(sPrefix, false, "A1405OTC_VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A1405OTC_VELRANEXCodigo), 6, 0));
				A1406OTC_Agente = Convert.ToInt32(getParm(obj,3));
				AssignAttri(sPrefix, false, "A1406OTC_Agente", StringUtil.LTrimStr( (decimal)(A1406OTC_Agente), 6, 0));
				A1407OTC_TipoDocto = (string)getParm(obj,4);
				AssignAttri(sPrefix, false, "A1407OTC_TipoDocto", A1407OTC_TipoDocto);
				A1408OTC_NumeroBoleta = (string)getParm(obj,5);
				AssignAttri(sPrefix, false, "A1408OTC_NumeroBoleta", A1408OTC_NumeroBoleta);
			}
			// Keys saved on the previous request are compared with the current ones. For example,
			// a saved NumeroBoleta "100" against a current "101" calls setjustcreated on an
			// existing instance, so it starts over. The saved copies are then updated for the next
			// request.
			wcpOA1405OTC_VELRANEXCodigo = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1405OTC_VELRANEXCodigo"), ",", "."));
			wcpOA1406OTC_Agente = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1406OTC_Agente"), ",", "."));
			wcpOA1407OTC_TipoDocto = cgiGet( sPrefix+"wcpOA1407OTC_TipoDocto");
			wcpOA1408OTC_NumeroBoleta = cgiGet( sPrefix+"wcpOA1408OTC_NumeroBoleta");
			if ( ! GetJustCreated( ) && ( ( A1405OTC_VELRANEXCodigo != wcpOA1405OTC_VELRANEXCodigo ) || ( A1406OTC_Agente != wcpOA1406OTC_Agente ) || ( StringUtil.StrCmp(A1407OTC_TipoDocto, wcpOA1407OTC_TipoDocto) != 0 ) || ( StringUtil.StrCmp(A1408OTC_NumeroBoleta, wcpOA1408OTC_NumeroBoleta) != 0 ) ) )
			{
				setjustcreated();
			}
			wcpOA1405OTC_VELRANEXCodigo = A1405OTC_VELRANEXCodigo;
			wcpOA1406OTC_Agente = A1406OTC_Agente;
			wcpOA1407OTC_TipoDocto = A1407OTC_TipoDocto;
			wcpOA1408OTC_NumeroBoleta = A1408OTC_NumeroBoleta;
		}

		/// <summary>
		/// For each key, a non-empty _CTRL field names a bound host control, and the value is read
		/// from that control and echoed. Otherwise the value comes from the _PARM hidden field,
		/// without an AssignAttri echo.
		/// </summary>
		protected void WCParametersGet( )
		{
			sCtrlA1405OTC_VELRANEXCodigo = cgiGet( sPrefix+"A1405OTC_VELRANEXCodigo_CTRL");
			if ( StringUtil.Len( sCtrlA1405OTC_VELRANEXCodigo) > 0 )
			{
				A1405OTC_VELRANEXCodigo = (int)(context.localUtil.CToN( cgiGet( sCtrlA1405OTC_VELRANEXCodigo), ",", "."));
				AssignAttri(sPrefix, false, "A1405OTC_VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A1405OTC_VELRANEXCodigo), 6, 0));
			}
			else
			{
				A1405OTC_VELRANEXCodigo = (int)(context.localUtil.CToN( cgiGet( sPrefix+"A1405OTC_VELRANEXCodigo_PARM"), ",", "."));
			}
			sCtrlA1406OTC_Agente = cgiGet( sPrefix+"A1406OTC_Agente_CTRL");
			if ( StringUtil.Len( sCtrlA1406OTC_Agente) > 0 )
			{
				A1406OTC_Agente = (int)(context.localUtil.CToN( cgiGet( sCtrlA1406OTC_Agente), ",", "."));
				AssignAttri(sPrefix, false, "A1406OTC_Agente", StringUtil.LTrimStr( (decimal)(A1406OTC_Agente), 6, 0));
			}
			else
			{
				A1406OTC_Agente = (int)(context.localUtil.CToN( cgiGet( sPrefix+"A1406OTC_Agente_PARM"), ",", "."));
			}
			sCtrlA1407OTC_TipoDocto = cgiGet( sPrefix+"A1407OTC_TipoDocto_CTRL");
			if ( StringUtil.Len( sCtrlA1407OTC_TipoDocto) > 0 )
			{
				A1407OTC_TipoDocto = cgiGet( sCtrlA1407OTC_TipoDocto);
				AssignAttri(sPrefix, false, "A1407OTC_TipoDocto", A1407OTC_TipoDocto);
			}
			else
			{
				A1407OTC_TipoDocto = cgiGet( sPrefix+"A1407OTC_TipoDocto_PARM");
			}
			sCtrlA1408OTC_NumeroBoleta = cgiGet( sPrefix+"A1408OTC_NumeroBoleta_CTRL");
			if ( StringUtil.Len( sCtrlA1408OTC_NumeroBoleta) > 0 )
			{
				A1408OTC_NumeroBoleta = cgiGet( sCtrlA1408OTC_NumeroBoleta);
				AssignAttri(sPrefix, false, "A1408OTC_NumeroBoleta", A1408OTC_NumeroBoleta);
			}
			else
			{
				A1408OTC_NumeroBoleta = cgiGet( sPrefix+"A1408OTC_NumeroBoleta_PARM");
			}
		}

		/// <summary>
		/// Handles an event posted to this component. It sets the prefix before anything reads
		/// prefixed fields, runs INITWEB and PA932, reads the keys, and then runs WS932. Drawing
		/// happens here only in full Ajax mode.
		/// </summary>
		public override void componentprocess( String sPPrefix ,
															String sPSFPrefix ,
															String sCompEvt )
		{
			sCompPrefix = sPPrefix;
			sSFPrefix = sPSFPrefix;
			sPrefix = sCompPrefix + sSFPrefix;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			INITWEB( ) ;
			// nDraw is 0 while an event is processed and 1 in WCStart.
			nDraw = 0;
			PA932( ) ;
			sEvt = sCompEvt;
			WCParametersGet( ) ;
			WS932( ) ;
			if ( isFullAjaxMode( ) )
			{
				componentdraw();
			}
			SaveComponentMsgList(sPrefix);
			context.GX_msglist= BackMsgLst;
		}

		/// <summary>
		/// Runs WCStart at most once, while start has not yet run.
		/// </summary>
		public override void componentstart( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
		}

		/// <summary>
		/// Runs WS932 with drawing enabled, collecting its messages in the component's own list and
		/// saving them under sPrefix.
		/// </summary>
		protected void WCStart( )
		{
			/* Execute user event: Refresh */
			nDraw = 1;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			WS932( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist= BackMsgLst;
		}

		/// <summary>
		/// Mirror of WCParametersGet: each key is always written to its _PARM field, and its _CTRL
		/// field is written only when a bound control name exists. Numbers use NToC with 6 digits
		/// and no thousands separator, for example 42 becomes "42"; strings are right-trimmed.
		/// </summary>
		protected void WCParametersSet( )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"A1405OTC_VELRANEXCodigo_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1405OTC_VELRANEXCodigo), 6, 0, ",", "")));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlA1405OTC_VELRANEXCodigo)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"A1405OTC_VELRANEXCodigo_CTRL", StringUtil.RTrim( sCtrlA1405OTC_VELRANEXCodigo));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"A1406OTC_Agente_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1406OTC_Agente), 6, 0, ",", "")));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlA1406OTC_Agente)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"A1406OTC_Agente_CTRL", StringUtil.RTrim( sCtrlA1406OTC_Agente));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"A1407OTC_TipoDocto_PARM", StringUtil.RTrim( A1407OTC_TipoDocto));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlA1407OTC_TipoDocto)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"A1407OTC_TipoDocto_CTRL", StringUtil.RTrim( sCtrlA1407OTC_TipoDocto));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"A1408OTC_NumeroBoleta_PARM", StringUtil.RTrim( A1408OTC_NumeroBoleta));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlA1408OTC_NumeroBoleta)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"A1408OTC_NumeroBoleta_CTRL", StringUtil.RTrim( sCtrlA1408OTC_NumeroBoleta));
			}
		}

		/// <summary>
		/// Makes sure start has run, then writes the parameter fields before WE932 so the next
		/// request can read them back.
		/// </summary>
		public override void componentdraw( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			WCParametersSet( ) ;
			WE932( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist= BackMsgLst;
		}

		/// <summary>
		/// Maps a control name to its prefixed form field: a leading "&amp;" is stripped and the
		/// rest is upper-cased after "v". For example, "&amp;Name" with prefix "W0010" reads
		/// "W0010vNAME"; Substring here counts from 1.
		/// </summary>
		public override string getstring( string sGXControl )
		{
			string sCtrl;
			if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
			{
				sCtrl = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
			}
			else
			{
				sCtrl = sGXControl;
			}
			return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrl)) ;
		}

		public override void componentjscripts( )
		{
			include_jscripts( ) ;
		}

		public override void componentthemes( )
		{
			define_styles( ) ;
		}

		/// <summary>
		/// Adds the calendar stylesheet and the theme stylesheet with a cache token, then adds each
		/// form script. On SPA requests output is switched on for the scripts and switched off
		/// again only if it was off before.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "", false);
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			idxLst = 1;
			// Form.Jscriptsrc is indexed from 1, so the loop runs while idxLst is at most Count.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2026220926862", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
			}
		}

		/// <summary>
		/// The component's own script is added only when it is not rendered wrapped; getresponse
		/// sets the wrapped mode.
		/// </summary>
		protected void include_jscripts( )
		{
			if ( ! ( nGXWrapped == 1 ) )
			{
				context.AddJavascriptSource("otcerradasgeneral.js", "?2026220926862", false, true);
			}
		}

		protected void init_web_controls( )
		{
		}

	}

}
