/*
 * Part of a web component class that shows one repair order, picked by four keys (tbCountry,
 * VELRANEXGrupoID, OR_CodigoDealer and OR_NOrden). The host hands these keys in through
 * setparameters or componentprepare. componentprepare compares them with the wcpOA copies posted
 * back in hidden fields, and any difference marks the component as just created. On a real
 * postback STRUP420 reads every displayed order field back from the form into its A-prefixed
 * attribute and echoes each one with AssignAttri. E11422 loads the WWP context and, through S112,
 * stores a transaction context in session. Most entry points swap context.GX_msglist for the
 * component's own list and restore it afterwards.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public partial class renretia_ordenes_reparaciongeneral : GXWebComponent, IRequiresSessionState
	{
		/// <summary>
		/// Runs before_start_formulas, then E11422, then sets wbGlbDoneStart and nDoneStart to 1.
		/// Because nDoneStart is then 1, componentstart and componentdraw no longer call WCStart
		/// for this request.
		/// </summary>
		protected void STRUP420( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// wbGlbDoneStart stays 0 while E11422 runs. componentprepare checks this flag to
			// choose between reading keys from the form and reading them from its argument array.
			context.wbGlbDoneStart = 0;
			/* After Start, stand alone formulas. */
			E11422 ();
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			// The posted event name is kept in sXEvt before the fields are read.
			sXEvt = cgiGet( "_EventName");
			// Fields are read back only when the component was not just created and the request
			// method is POST. A first GET, or a component flagged by setjustcreated, goes to
			// dynload_actions instead.
			if ( ! ( GetJustCreated( ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
			{
				// The previous key values come from hidden fields carrying sPrefix, so several
				// instances on one page keep separate values.
				wcpOA1tbCountry = cgiGet( sPrefix+"wcpOA1tbCountry");
				wcpOA2VELRANEXGrupoID = cgiGet( sPrefix+"wcpOA2VELRANEXGrupoID");
				wcpOA517OR_CodigoDealer = cgiGet( sPrefix+"wcpOA517OR_CodigoDealer");
				// The parsed number is cast to int, so any fractional part is dropped.
				wcpOA360OR_NOrden = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA360OR_NOrden"), ",", "."));
				// Every field follows the same three steps: parse the posted value, clear its
				// n-prefixed null flag, and echo the value to the client with AssignAttri.
				A361OR_CodigoTaller = (int)(context.localUtil.CToN( cgiGet( edtOR_CodigoTaller_Internalname), ",", "."));
				n361OR_CodigoTaller = false;
				// LTrimStr formats with 6 digits and 0 decimals, then removes leading blanks, so
				// 42 is echoed as "42".
				AssignAttri(sPrefix, false, "A361OR_CodigoTaller", StringUtil.LTrimStr( (decimal)(A361OR_CodigoTaller), 6, 0));
				// The name is upper-cased on read, so it is stored in capitals whatever case was
				// typed.
				A362OR_NombreTaller = StringUtil.Upper( cgiGet( edtOR_NombreTaller_Internalname));
				n362OR_NombreTaller = false;
				AssignAttri(sPrefix, false, "A362OR_NombreTaller", A362OR_NombreTaller);
				A518OR_CodigoMarca = cgiGet( edtOR_CodigoMarca_Internalname);
				n518OR_CodigoMarca = false;
				AssignAttri(sPrefix, false, "A518OR_CodigoMarca", A518OR_CodigoMarca);
				A519OR_NombreMarca = cgiGet( edtOR_NombreMarca_Internalname);
				n519OR_NombreMarca = false;
				AssignAttri(sPrefix, false, "A519OR_NombreMarca", A519OR_NombreMarca);
				A520OR_CodigoModelo = cgiGet( edtOR_CodigoModelo_Internalname);
				n520OR_CodigoModelo = false;
				AssignAttri(sPrefix, false, "A520OR_CodigoModelo", A520OR_CodigoModelo);
				A521OR_NombreModelo = StringUtil.Upper( cgiGet( edtOR_NombreModelo_Internalname));
				n521OR_NombreModelo = false;
				AssignAttri(sPrefix, false, "A521OR_NombreModelo", A521OR_NombreModelo);
				A367OR_CodigoVersion = cgiGet( edtOR_CodigoVersion_Internalname);
				n367OR_CodigoVersion = false;
				AssignAttri(sPrefix, false, "A367OR_CodigoVersion", A367OR_CodigoVersion);
				A522OR_Version = StringUtil.Upper( cgiGet( edtOR_Version_Internalname));
				n522OR_Version = false;
				AssignAttri(sPrefix, false, "A522OR_Version", A522OR_Version);
				A523OR_NombreColor = StringUtil.Upper( cgiGet( edtOR_NombreColor_Internalname));
				n523OR_NombreColor = false;
				AssignAttri(sPrefix, false, "A523OR_NombreColor", A523OR_NombreColor);
				// The date is parsed with CToD mode 2 and echoed with the two-digit-year mask
				// "99/99/99".
				A370OR_FechaIngreso = context.localUtil.CToD( cgiGet( edtOR_FechaIngreso_Internalname), 2);
				n370OR_FechaIngreso = false;
				AssignAttri(sPrefix, false, "A370OR_FechaIngreso", context.localUtil.Format(A370OR_FechaIngreso, "99/99/99"));
				A524OR_VIN = cgiGet( edtOR_VIN_Internalname);
				n524OR_VIN = false;
				AssignAttri(sPrefix, false, "A524OR_VIN", A524OR_VIN);
				A525OR_Patente = cgiGet( edtOR_Patente_Internalname);
				n525OR_Patente = false;
				AssignAttri(sPrefix, false, "A525OR_Patente", A525OR_Patente);
				A373OR_Kilometraje = (int)(context.localUtil.CToN( cgiGet( edtOR_Kilometraje_Internalname), ",", "."));
				n373OR_Kilometraje = false;
				AssignAttri(sPrefix, false, "A373OR_Kilometraje", StringUtil.LTrimStr( (decimal)(A373OR_Kilometraje), 6, 0));
				A374OR_TipoOT = cgiGet( edtOR_TipoOT_Internalname);
				n374OR_TipoOT = false;
				AssignAttri(sPrefix, false, "A374OR_TipoOT", A374OR_TipoOT);
				// Money amounts stay decimal and are echoed with 12 digits and 2 decimals, so
				// 1500.5 is sent back as "1500.50".
				A377OR_MontoTotal_MOM = context.localUtil.CToN( cgiGet( edtOR_MontoTotal_MOM_Internalname), ",", ".");
				n377OR_MontoTotal_MOM = false;
				AssignAttri(sPrefix, false, "A377OR_MontoTotal_MOM", StringUtil.LTrimStr( A377OR_MontoTotal_MOM, 12, 2));
				A376OR_CodigoPos = cgiGet( edtOR_CodigoPos_Internalname);
				n376OR_CodigoPos = false;
				AssignAttri(sPrefix, false, "A376OR_CodigoPos", A376OR_CodigoPos);
				A378OR_Descripcion = cgiGet( edtOR_Descripcion_Internalname);
				n378OR_Descripcion = false;
				AssignAttri(sPrefix, false, "A378OR_Descripcion", A378OR_Descripcion);
				// Quantity, unit value and position code fields are kept as raw strings, with no
				// numeric parsing.
				A379OR_CantidadPos = cgiGet( edtOR_CantidadPos_Internalname);
				n379OR_CantidadPos = false;
				AssignAttri(sPrefix, false, "A379OR_CantidadPos", A379OR_CantidadPos);
				A380OR_ValorUnitPos = cgiGet( edtOR_ValorUnitPos_Internalname);
				n380OR_ValorUnitPos = false;
				AssignAttri(sPrefix, false, "A380OR_ValorUnitPos", A380OR_ValorUnitPos);
				A381OR_MontoTotal_MODyP = context.localUtil.CToN( cgiGet( edtOR_MontoTotal_MODyP_Internalname), ",", ".");
				n381OR_MontoTotal_MODyP = false;
				AssignAttri(sPrefix, false, "A381OR_MontoTotal_MODyP", StringUtil.LTrimStr( A381OR_MontoTotal_MODyP, 12, 2));
				A382OR_MontoRepServ = context.localUtil.CToN( cgiGet( edtOR_MontoRepServ_Internalname), ",", ".");
				n382OR_MontoRepServ = false;
				AssignAttri(sPrefix, false, "A382OR_MontoRepServ", StringUtil.LTrimStr( A382OR_MontoRepServ, 12, 2));
				A383OR_MontoTotal_Lubricante = context.localUtil.CToN( cgiGet( edtOR_MontoTotal_Lubricante_Internalname), ",", ".");
				n383OR_MontoTotal_Lubricante = false;
				AssignAttri(sPrefix, false, "A383OR_MontoTotal_Lubricante", StringUtil.LTrimStr( A383OR_MontoTotal_Lubricante, 12, 2));
				A384OR_CodigoLubricante = cgiGet( edtOR_CodigoLubricante_Internalname);
				n384OR_CodigoLubricante = false;
				AssignAttri(sPrefix, false, "A384OR_CodigoLubricante", A384OR_CodigoLubricante);
				A385OR_CantidadLubricante = context.localUtil.CToN( cgiGet( edtOR_CantidadLubricante_Internalname), ",", ".");
				n385OR_CantidadLubricante = false;
				// The lubricant quantity uses a narrower 7-digit, 2-decimal format than the money
				// fields.
				AssignAttri(sPrefix, false, "A385OR_CantidadLubricante", StringUtil.LTrimStr( A385OR_CantidadLubricante, 7, 2));
				A386OR_ValorLubricante = context.localUtil.CToN( cgiGet( edtOR_ValorLubricante_Internalname), ",", ".");
				n386OR_ValorLubricante = false;
				AssignAttri(sPrefix, false, "A386OR_ValorLubricante", StringUtil.LTrimStr( A386OR_ValorLubricante, 12, 2));
				A387OR_MontoTotalExternos = context.localUtil.CToN( cgiGet( edtOR_MontoTotalExternos_Internalname), ",", ".");
				n387OR_MontoTotalExternos = false;
				AssignAttri(sPrefix, false, "A387OR_MontoTotalExternos", StringUtil.LTrimStr( A387OR_MontoTotalExternos, 12, 2));
				A388OR_MontoTotalDescuentos = context.localUtil.CToN( cgiGet( edtOR_MontoTotalDescuentos_Internalname), ",", ".");
				n388OR_MontoTotalDescuentos = false;
				AssignAttri(sPrefix, false, "A388OR_MontoTotalDescuentos", StringUtil.LTrimStr( A388OR_MontoTotalDescuentos, 12, 2));
				// Hours sold are echoed with 10 digits and 2 decimals.
				A389OR_TotalHorasVendidas = context.localUtil.CToN( cgiGet( edtOR_TotalHorasVendidas_Internalname), ",", ".");
				n389OR_TotalHorasVendidas = false;
				AssignAttri(sPrefix, false, "A389OR_TotalHorasVendidas", StringUtil.LTrimStr( A389OR_TotalHorasVendidas, 10, 2));
				// The sales document number is truncated to int and echoed with up to 8 digits.
				A390OR_NDocumentoVenta = (int)(context.localUtil.CToN( cgiGet( edtOR_NDocumentoVenta_Internalname), ",", "."));
				n390OR_NDocumentoVenta = false;
				AssignAttri(sPrefix, false, "A390OR_NDocumentoVenta", StringUtil.LTrimStr( (decimal)(A390OR_NDocumentoVenta), 8, 0));
				A391OR_TipoDocumento = cgiGet( edtOR_TipoDocumento_Internalname);
				n391OR_TipoDocumento = false;
				AssignAttri(sPrefix, false, "A391OR_TipoDocumento", A391OR_TipoDocumento);
				A392OR_FechaDocumentoVenta = context.localUtil.CToD( cgiGet( edtOR_FechaDocumentoVenta_Internalname), 2);
				n392OR_FechaDocumentoVenta = false;
				AssignAttri(sPrefix, false, "A392OR_FechaDocumentoVenta", context.localUtil.Format(A392OR_FechaDocumentoVenta, "99/99/99"));
				A526OR_NombreCliente = cgiGet( edtOR_NombreCliente_Internalname);
				n526OR_NombreCliente = false;
				AssignAttri(sPrefix, false, "A526OR_NombreCliente", A526OR_NombreCliente);
				A527OR_PrimerApellido = cgiGet( edtOR_PrimerApellido_Internalname);
				n527OR_PrimerApellido = false;
				AssignAttri(sPrefix, false, "A527OR_PrimerApellido", A527OR_PrimerApellido);
				A528OR_SegundoApellido = cgiGet( edtOR_SegundoApellido_Internalname);
				n528OR_SegundoApellido = false;
				AssignAttri(sPrefix, false, "A528OR_SegundoApellido", A528OR_SegundoApellido);
				A529OR_NombreEmpresa = StringUtil.Upper( cgiGet( edtOR_NombreEmpresa_Internalname));
				n529OR_NombreEmpresa = false;
				AssignAttri(sPrefix, false, "A529OR_NombreEmpresa", A529OR_NombreEmpresa);
				A530OR_DireccionCompleta = cgiGet( edtOR_DireccionCompleta_Internalname);
				n530OR_DireccionCompleta = false;
				AssignAttri(sPrefix, false, "A530OR_DireccionCompleta", A530OR_DireccionCompleta);
				A531OR_CodigoPostal = cgiGet( edtOR_CodigoPostal_Internalname);
				n531OR_CodigoPostal = false;
				AssignAttri(sPrefix, false, "A531OR_CodigoPostal", A531OR_CodigoPostal);
				A532OR_Comuna = cgiGet( edtOR_Comuna_Internalname);
				n532OR_Comuna = false;
				AssignAttri(sPrefix, false, "A532OR_Comuna", A532OR_Comuna);
				A533OR_Localidad = cgiGet( edtOR_Localidad_Internalname);
				n533OR_Localidad = false;
				AssignAttri(sPrefix, false, "A533OR_Localidad", A533OR_Localidad);
				A394OR_Ciudad = cgiGet( edtOR_Ciudad_Internalname);
				n394OR_Ciudad = false;
				AssignAttri(sPrefix, false, "A394OR_Ciudad", A394OR_Ciudad);
				A534OR_Provincia = cgiGet( edtOR_Provincia_Internalname);
				n534OR_Provincia = false;
				AssignAttri(sPrefix, false, "A534OR_Provincia", A534OR_Provincia);
				A535OR_Pais = cgiGet( edtOR_Pais_Internalname);
				n535OR_Pais = false;
				AssignAttri(sPrefix, false, "A535OR_Pais", A535OR_Pais);
				A536OR_TelefonoFijoCliente = cgiGet( edtOR_TelefonoFijoCliente_Internalname);
				n536OR_TelefonoFijoCliente = false;
				AssignAttri(sPrefix, false, "A536OR_TelefonoFijoCliente", A536OR_TelefonoFijoCliente);
				A537OR_TelefonoMovilCliente = cgiGet( edtOR_TelefonoMovilCliente_Internalname);
				n537OR_TelefonoMovilCliente = false;
				AssignAttri(sPrefix, false, "A537OR_TelefonoMovilCliente", A537OR_TelefonoMovilCliente);
				A538OR_EmailCliente = cgiGet( edtOR_EmailCliente_Internalname);
				n538OR_EmailCliente = false;
				AssignAttri(sPrefix, false, "A538OR_EmailCliente", A538OR_EmailCliente);
				A539OR_RutCliente = cgiGet( edtOR_RutCliente_Internalname);
				n539OR_RutCliente = false;
				AssignAttri(sPrefix, false, "A539OR_RutCliente", A539OR_RutCliente);
				A540OR_AutorizacionTDP = cgiGet( edtOR_AutorizacionTDP_Internalname);
				n540OR_AutorizacionTDP = false;
				AssignAttri(sPrefix, false, "A540OR_AutorizacionTDP", A540OR_AutorizacionTDP);
				A395OR_RepuestosUtilizados = cgiGet( edtOR_RepuestosUtilizados_Internalname);
				n395OR_RepuestosUtilizados = false;
				AssignAttri(sPrefix, false, "A395OR_RepuestosUtilizados", A395OR_RepuestosUtilizados);
				A396OR_CantidadRepuestosUtilizados = cgiGet( edtOR_CantidadRepuestosUtilizados_Internalname);
				n396OR_CantidadRepuestosUtilizados = false;
				AssignAttri(sPrefix, false, "A396OR_CantidadRepuestosUtilizados", A396OR_CantidadRepuestosUtilizados);
				A397OR_ValorUnitarioRepuestos = cgiGet( edtOR_ValorUnitarioRepuestos_Internalname);
				n397OR_ValorUnitarioRepuestos = false;
				AssignAttri(sPrefix, false, "A397OR_ValorUnitarioRepuestos", A397OR_ValorUnitarioRepuestos);
				A398OR_TotalInsumosPanol = context.localUtil.CToN( cgiGet( edtOR_TotalInsumosPanol_Internalname), ",", ".");
				n398OR_TotalInsumosPanol = false;
				AssignAttri(sPrefix, false, "A398OR_TotalInsumosPanol", StringUtil.LTrimStr( A398OR_TotalInsumosPanol, 12, 2));
				A563OR_NombreAsesor = cgiGet( edtOR_NombreAsesor_Internalname);
				n563OR_NombreAsesor = false;
				AssignAttri(sPrefix, false, "A563OR_NombreAsesor", A563OR_NombreAsesor);
				A564OR_NombreTecnico = cgiGet( edtOR_NombreTecnico_Internalname);
				n564OR_NombreTecnico = false;
				AssignAttri(sPrefix, false, "A564OR_NombreTecnico", A564OR_NombreTecnico);
				// This value is narrowed to short and echoed with Str using one digit and no
				// decimals.
				A980OR_Homologado = (short)(context.localUtil.CToN( cgiGet( edtOR_Homologado_Internalname), ",", "."));
				n980OR_Homologado = false;
				AssignAttri(sPrefix, false, "A980OR_Homologado", StringUtil.Str( (decimal)(A980OR_Homologado), 1, 0));
				// Unlike the other dates, this one is echoed with a four-digit year, "99/99/9999".
				A1187OR_CargaFecha = context.localUtil.CToD( cgiGet( edtOR_CargaFecha_Internalname), 2);
				n1187OR_CargaFecha = false;
				AssignAttri(sPrefix, false, "A1187OR_CargaFecha", context.localUtil.Format(A1187OR_CargaFecha, "99/99/9999"));
				A1188OR_CargaHora = cgiGet( edtOR_CargaHora_Internalname);
				n1188OR_CargaHora = false;
				AssignAttri(sPrefix, false, "A1188OR_CargaHora", A1188OR_CargaHora);
				// GXKey is decrypted from the GX_SESSION_ID cookie with the server key, after all
				// fields have been read.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			}
			else
			{
				// When no fields are read back, only dynload_actions runs.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs only the start routine E11422 and stops if that routine set returnInSub.
		/// </summary>
		protected void GXStart( )
		{
			E11422 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Resets returnInSub, fills AV6WWPContext from loadwwpcontext, then runs S112, and returns
		/// early if S112 set returnInSub.
		/// </summary>
		protected void E11422( )
		{
			/* Start Routine */
			returnInSub = false;
			new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV6WWPContext) ;
			S112 ();
			if (returnInSub) return;
		}

		protected void nextLoad( )
		{
		}

		/// <summary>
		/// Only resets returnInSub.
		/// </summary>
		protected void E12422( )
		{
			returnInSub = false;
		}

		/// <summary>
		/// Builds a transaction context and stores it in session as XML under "TrnContext". Its
		/// caller object is AV16Pgmname, caller-on-delete is false, and its transaction name is
		/// fixed.
		/// </summary>
		protected void S112( )
		{
			/* 'TRNCONTEXT' Routine */
			returnInSub = false;
			AV8TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
			AV8TrnContext.gxTpr_Callerobject = AV16Pgmname;
			AV8TrnContext.gxTpr_Callerondelete = false;
			// The caller URL is the script name plus "?" plus the query string. For example,
			// "/app/p.aspx" with "a=1" gives "/app/p.aspx?a=1"; an empty query string leaves a
			// trailing "?".
			AV8TrnContext.gxTpr_Callerurl = AV11HTTPRequest.ScriptName+"?"+AV11HTTPRequest.QueryString;
			AV8TrnContext.gxTpr_Transactionname = "RENRETIA_ORDENES_REPARACION";
			AV10Session.Set("TrnContext", AV8TrnContext.ToXml(false, true, "", ""));
		}

		/// <summary>
		/// createObjects and initialize run first so the attributes exist before the four keys are
		/// assigned from positions 0 to 3 of obj.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			A1tbCountry = (string)getParm(obj,0);
			AssignAttri(sPrefix, false, "A1tbCountry", A1tbCountry);
			A2VELRANEXGrupoID = (string)getParm(obj,1);
			AssignAttri(sPrefix, false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
			A517OR_CodigoDealer = (string)getParm(obj,2);
			AssignAttri(sPrefix, false, "A517OR_CodigoDealer", A517OR_CodigoDealer);
			// Convert.ToInt32 throws if the element is a string that is not a number, and returns
			// 0 for null.
			A360OR_NOrden = Convert.ToInt32(getParm(obj,3));
			AssignAttri(sPrefix, false, "A360OR_NOrden", StringUtil.LTrimStr( (decimal)(A360OR_NOrden), 8, 0));
		}

		/// <summary>
		/// Renders the component in wrapped mode by running PA422, WS422 and WE422 in that order.
		/// The empty return value means the markup goes through the context, not through the
		/// string.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			// nGotPars and nGXWrapped are both set to 1 before SetWrapped(true).
			nGotPars = (short)(1);
			nGXWrapped = (short)(1);
			context.SetWrapped(true);
			PA422( ) ;
			WS422( ) ;
			WE422( ) ;
			cleanup();
			context.SetWrapped(false);
			this.SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
			return  "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Records the names of the host controls that supply the four keys, unless IsUrlCreated is
		/// true, in which case nothing is stored.
		/// </summary>
		public override void componentbind( Object[] obj )
		{
			if ( IsUrlCreated( ) )
			{
				return  ;
			}
			sCtrlA1tbCountry = (string)getParm(obj,0);
			sCtrlA2VELRANEXGrupoID = (string)getParm(obj,1);
			sCtrlA517OR_CodigoDealer = (string)getParm(obj,2);
			sCtrlA360OR_NOrden = (string)getParm(obj,3);
		}

		/// <summary>
		/// Rebuilds sPrefix from both prefix parts before PA422 and WCParametersGet, so
		/// hidden-field lookups use the right names.
		/// </summary>
		public override void componentrestorestate( String sPPrefix ,
		                                            String sPSFPrefix )
		{
			sPrefix = sPPrefix + sPSFPrefix;
			PA422( ) ;
			WCParametersGet( ) ;
		}

		/// <summary>
		/// obj holds the component prefix at 0, the subfile prefix at 1, and the four keys at 2 to
		/// 5.
		/// </summary>
		public override void componentprepare( Object[] obj )
		{
			wbLoad = false;
			sCompPrefix = (string)getParm(obj,0);
			sSFPrefix = (string)getParm(obj,1);
			sPrefix = sCompPrefix + sSFPrefix;
			this.AddComponentObject(sPrefix, "renretia_ordenes_reparaciongeneral", GetJustCreated( ));
			// A full INITWEB runs when start has not been done or the component is not dynamic.
			// Otherwise only the default properties and web controls are set up again.
			if ( ( nDoneStart == 0 ) || ( nDynComponent == 0 ) )
			{
				INITWEB( ) ;
			}
			else
			{
				init_default_properties( ) ;
				init_web_controls( ) ;
			}
			PA422( ) ;
			// On a POST for an existing component before start has run, the keys come from the
			// form through WCParametersGet. In every other case they are taken from obj.
			if ( ! ( GetJustCreated( ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) && ( context.wbGlbDoneStart == 0 ) )
			{
				WCParametersGet( ) ;
			}
			else
			{
				A1tbCountry = (string)getParm(obj,2);
				AssignAttri(sPrefix, false, "A1tbCountry", A1tbCountry);
				A2VELRANEXGrupoID = (string)getParm(obj,3);
				AssignAttri(sPrefix, false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
				A517OR_CodigoDealer = (string)getParm(obj,4);
				AssignAttri(sPrefix, false, "A517OR_CodigoDealer", A517OR_CodigoDealer);
				A360OR_NOrden = Convert.ToInt32(getParm(obj,5));
				AssignAttri(sPrefix, false, "A360OR_NOrden", StringUtil.LTrimStr( (decimal)(A360OR_NOrden), 8, 0));
			}
			wcpOA1tbCountry = cgiGet( sPrefix+"wcpOA1tbCountry");
			wcpOA2VELRANEXGrupoID = cgiGet( sPrefix+"wcpOA2VELRANEXGrupoID");
			wcpOA517OR_CodigoDealer = cgiGet( sPrefix+"wcpOA517OR_CodigoDealer");
			wcpOA360OR_NOrden = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA360OR_NOrden"), ",", "."));
			// If any key differs from its posted wcpOA copy, for example a different OR_NOrden,
			// setjustcreated is called. The next STRUP420 then skips reading fields back.
			if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(A1tbCountry, wcpOA1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, wcpOA2VELRANEXGrupoID) != 0 ) || ( StringUtil.StrCmp(A517OR_CodigoDealer, wcpOA517OR_CodigoDealer) != 0 ) || ( A360OR_NOrden != wcpOA360OR_NOrden ) ) )
			{
				setjustcreated();
			}
			// The current keys become the wcpOA copies used for the next comparison.
			wcpOA1tbCountry = A1tbCountry;
			wcpOA2VELRANEXGrupoID = A2VELRANEXGrupoID;
			wcpOA517OR_CodigoDealer = A517OR_CodigoDealer;
			wcpOA360OR_NOrden = A360OR_NOrden;
		}

		/// <summary>
		/// For each key, a non-empty _CTRL hidden field names a control, and the value is read from
		/// that control and echoed. Otherwise the value is read from the _PARM hidden field without
		/// an echo.
		/// </summary>
		protected void WCParametersGet( )
		{
			/* Read variables values. */
			sCtrlA1tbCountry = cgiGet( sPrefix+"A1tbCountry_CTRL");
			if ( StringUtil.Len( sCtrlA1tbCountry) > 0 )
			{
				A1tbCountry = cgiGet( sCtrlA1tbCountry) ;
				AssignAttri(sPrefix, false, "A1tbCountry", A1tbCountry);
			}
			else
			{
				A1tbCountry = cgiGet( sPrefix+"A1tbCountry_PARM");
			}
			sCtrlA2VELRANEXGrupoID = cgiGet( sPrefix+"A2VELRANEXGrupoID_CTRL");
			if ( StringUtil.Len( sCtrlA2VELRANEXGrupoID) > 0 )
			{
				A2VELRANEXGrupoID = cgiGet( sCtrlA2VELRANEXGrupoID) ;
				AssignAttri(sPrefix, false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
			}
			else
			{
				A2VELRANEXGrupoID = cgiGet( sPrefix+"A2VELRANEXGrupoID_PARM");
			}
			sCtrlA517OR_CodigoDealer = cgiGet( sPrefix+"A517OR_CodigoDealer_CTRL");
			if ( StringUtil.Len( sCtrlA517OR_CodigoDealer) > 0 )
			{
				A517OR_CodigoDealer = cgiGet( sCtrlA517OR_CodigoDealer) ;
				AssignAttri(sPrefix, false, "A517OR_CodigoDealer", A517OR_CodigoDealer);
			}
			else
			{
				A517OR_CodigoDealer = cgiGet( sPrefix+"A517OR_CodigoDealer_PARM");
			}
			sCtrlA360OR_NOrden = cgiGet( sPrefix+"A360OR_NOrden_CTRL");
			if ( StringUtil.Len( sCtrlA360OR_NOrden) > 0 )
			{
				A360OR_NOrden = (int)(context.localUtil.CToN( cgiGet( sCtrlA360OR_NOrden), ",", "."));
				AssignAttri(sPrefix, false, "A360OR_NOrden", StringUtil.LTrimStr( (decimal)(A360OR_NOrden), 8, 0));
			}
			else
			{
				// A missing or non-numeric _PARM value goes through CToN and is cast to int.
				A360OR_NOrden = (int)(context.localUtil.CToN( cgiGet( sPrefix+"A360OR_NOrden_PARM"), ",", "."));
			}
		}

		/// <summary>
		/// Handles an event sent to this component by the parent. It runs INITWEB, PA422 and
		/// WCParametersGet before WS422, and draws the component only in full Ajax mode.
		/// </summary>
		public override void componentprocess( String sPPrefix ,
		                                       String sPSFPrefix ,
		                                       String sCompEvt )
		{
			sCompPrefix = sPPrefix;
			sSFPrefix = sPSFPrefix;
			sPrefix = sCompPrefix + sSFPrefix;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			INITWEB( ) ;
			// nDraw 0 marks this path as processing only; WCStart sets it to 1.
			nDraw = 0;
			PA422( ) ;
			sEvt = sCompEvt;
			WCParametersGet( ) ;
			WS422( ) ;
			if ( isFullAjaxMode( ) )
			{
				componentdraw();
			}
			this.SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Starts the component only if STRUP420 has not yet set nDoneStart for this request.
		/// </summary>
		public override void componentstart( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
		}

		/// <summary>
		/// Runs WS422 with nDraw set to 1, using the component's own message list.
		/// </summary>
		protected void WCStart( )
		{
			nDraw = 1;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WS422( ) ;
			this.SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Writes the hidden fields that WCParametersGet reads. The _PARM fields are always
		/// written, and each _CTRL field only when a control name was recorded.
		/// </summary>
		protected void WCParametersSet( )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"A1tbCountry_PARM", StringUtil.RTrim( A1tbCountry));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlA1tbCountry)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"A1tbCountry_CTRL", StringUtil.RTrim( sCtrlA1tbCountry));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"A2VELRANEXGrupoID_PARM", StringUtil.RTrim( A2VELRANEXGrupoID));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlA2VELRANEXGrupoID)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"A2VELRANEXGrupoID_CTRL", StringUtil.RTrim( sCtrlA2VELRANEXGrupoID));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"A517OR_CodigoDealer_PARM", A517OR_CodigoDealer);
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlA517OR_CodigoDealer)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"A517OR_CodigoDealer_CTRL", StringUtil.RTrim( sCtrlA517OR_CodigoDealer));
			}
			// The order number is written with up to 8 digits, no decimals and no leading blanks,
			// so 123 becomes "123".
			GxWebStd.gx_hidden_field( context, sPrefix+"A360OR_NOrden_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A360OR_NOrden), 8, 0, ",", "")));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlA360OR_NOrden)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"A360OR_NOrden_CTRL", StringUtil.RTrim( sCtrlA360OR_NOrden));
			}
		}

		/// <summary>
		/// Starts the component if needed, then writes the parameter fields before WE422 so that
		/// the next postback can restore the keys.
		/// </summary>
		public override void componentdraw( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WCParametersSet( ) ;
			WE422( ) ;
			this.SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Strips one leading "&amp;" and reads the upper-cased variable field. For example,
		/// "&amp;Name" becomes "Name", and the value of sPrefix+"vNAME" is returned.
		/// </summary>
		public override String getstring( String sGXControl )
		{
			String sCtrl;
			if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
			{
				// Substring is 1-based here: for "&Name" (length 5) it takes 4 characters from
				// position 2.
				sCtrl = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
			}
			else
			{
				sCtrl = sGXControl;
			}
			return  cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrl))  ;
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
		/// Adds the calendar stylesheet, the theme stylesheet with a cache token, and every script
		/// in Form.Jscriptsrc.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "", false);
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			// For SPA requests output is forced on while the sources are added, and the earlier
			// state is restored at the end.
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			idxLst = 1;
			// The loop is 1-based, so an empty Jscriptsrc adds nothing.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202512260123987", true, true);
				idxLst = (int)(idxLst+1);
			}
			// Output is switched off again only if it was off before and this is an SPA request.
			if ( ! outputEnabled )
			{
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
			}
		}

	}

}
