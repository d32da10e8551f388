/*
 * Locks a record-entry web form and writes the opening of its HTML page, as part of the
 * jsonservicesales page class. One method turns off every edit control on the form and pushes each
 * change to the client. Other methods write the page's meta headers, title, styles, scripts, body
 * tag and main form tag, switching output on and off around parts of the header when the request
 * is a SPA request. A footer method hashes a salt and the current mode with a key taken from the
 * session cookie, so the posted form carries a check value in the "hsh" hidden field.
 */
using System;
using GeneXus.Common;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
#pragma warning disable GX1802
namespace GeneXus.Programs {
	public partial class jsonservicesales : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Makes the whole record read-only. For each edit control it sets the control's Enabled
		/// field to 0 and then calls AssignProp with that field's value, so the server-side field
		/// and the client-side property end up with the same value. The field is set before each
		/// call because the value sent is read back from it.
		/// </summary>
		protected void DisableAttributes0821( )
		{
			// The value is formatted with StringUtil.LTrimStr(value, 5, 0), a whole number with no
			// decimals and no leading spaces, so 0 is sent as "0". The same pattern repeats for
			// every control below.
			edttbCountry_Enabled = 0;
			AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			edtVELRANEXGrupoID_Enabled = 0;
			AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
			edtSSotSucursalId_Enabled = 0;
			AssignProp("", false, edtSSotSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotSucursalId_Enabled), 5, 0), true);
			edtSSotRecordId_Enabled = 0;
			AssignProp("", false, edtSSotRecordId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotRecordId_Enabled), 5, 0), true);
			edtSSotNumero_Enabled = 0;
			AssignProp("", false, edtSSotNumero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotNumero_Enabled), 5, 0), true);
			edtSSotProcesoFechaEnvio_Enabled = 0;
			AssignProp("", false, edtSSotProcesoFechaEnvio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotProcesoFechaEnvio_Enabled), 5, 0), true);
			edtSSotEmpresaId_Enabled = 0;
			AssignProp("", false, edtSSotEmpresaId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotEmpresaId_Enabled), 5, 0), true);
			edtSSotEmpresa_Enabled = 0;
			AssignProp("", false, edtSSotEmpresa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotEmpresa_Enabled), 5, 0), true);
			edtSSotSucursal_Enabled = 0;
			AssignProp("", false, edtSSotSucursal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotSucursal_Enabled), 5, 0), true);
			edtSSotSucursalComuna_Enabled = 0;
			AssignProp("", false, edtSSotSucursalComuna_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotSucursalComuna_Enabled), 5, 0), true);
			edtSSotMarca_Enabled = 0;
			AssignProp("", false, edtSSotMarca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotMarca_Enabled), 5, 0), true);
			edtSSotModelo_Enabled = 0;
			AssignProp("", false, edtSSotModelo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotModelo_Enabled), 5, 0), true);
			edtSSotVersion_Enabled = 0;
			AssignProp("", false, edtSSotVersion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotVersion_Enabled), 5, 0), true);
			edtSSotColor_Enabled = 0;
			AssignProp("", false, edtSSotColor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotColor_Enabled), 5, 0), true);
			edtSSotAG3o_Enabled = 0;
			AssignProp("", false, edtSSotAG3o_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotAG3o_Enabled), 5, 0), true);
			edtSSotFechaIngresoTaller_Enabled = 0;
			AssignProp("", false, edtSSotFechaIngresoTaller_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotFechaIngresoTaller_Enabled), 5, 0), true);
			edtSSotRecepcionista_Enabled = 0;
			AssignProp("", false, edtSSotRecepcionista_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotRecepcionista_Enabled), 5, 0), true);
			edtSSotRecepcionistaPaterno_Enabled = 0;
			AssignProp("", false, edtSSotRecepcionistaPaterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotRecepcionistaPaterno_Enabled), 5, 0), true);
			edtSSotRecepcionistaMaterno_Enabled = 0;
			AssignProp("", false, edtSSotRecepcionistaMaterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotRecepcionistaMaterno_Enabled), 5, 0), true);
			edtSSotRecepcionistaNombres_Enabled = 0;
			AssignProp("", false, edtSSotRecepcionistaNombres_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotRecepcionistaNombres_Enabled), 5, 0), true);
			// The vehicle controls (VIN, engine number, plate, mileage) are disabled the same way;
			// each field keeps the value 0 after this method returns.
			edtSSotNumero_Vin_Enabled = 0;
			AssignProp("", false, edtSSotNumero_Vin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotNumero_Vin_Enabled), 5, 0), true);
			edtSSotNumero_Motor_Enabled = 0;
			AssignProp("", false, edtSSotNumero_Motor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotNumero_Motor_Enabled), 5, 0), true);
			edtSSotVehiculoPatente_Enabled = 0;
			AssignProp("", false, edtSSotVehiculoPatente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotVehiculoPatente_Enabled), 5, 0), true);
			edtSSotVehiculoKilometrajeActual_Enabled = 0;
			AssignProp("", false, edtSSotVehiculoKilometrajeActual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotVehiculoKilometrajeActual_Enabled), 5, 0), true);
			edtSSotTipoCargo_Enabled = 0;
			AssignProp("", false, edtSSotTipoCargo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotTipoCargo_Enabled), 5, 0), true);
			// The amount controls, from labour through the total, follow. A new amount control
			// needs its own pair of lines here, or it stays editable when the rest of the record
			// is locked.
			edtSSotMontoManoObra_Enabled = 0;
			AssignProp("", false, edtSSotMontoManoObra_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotMontoManoObra_Enabled), 5, 0), true);
			edtSSotMontoManoObraDyp_Enabled = 0;
			AssignProp("", false, edtSSotMontoManoObraDyp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotMontoManoObraDyp_Enabled), 5, 0), true);
			edtSSotMontoRepuestos_Enabled = 0;
			AssignProp("", false, edtSSotMontoRepuestos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotMontoRepuestos_Enabled), 5, 0), true);
			edtSSotMontoLubricantes_Enabled = 0;
			AssignProp("", false, edtSSotMontoLubricantes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotMontoLubricantes_Enabled), 5, 0), true);
			edtSSotMontoTrabajosTerceros_Enabled = 0;
			AssignProp("", false, edtSSotMontoTrabajosTerceros_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotMontoTrabajosTerceros_Enabled), 5, 0), true);
			edtSSotMontoMateriales_Enabled = 0;
			AssignProp("", false, edtSSotMontoMateriales_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotMontoMateriales_Enabled), 5, 0), true);
			edtSSotMontoDescuentos_Enabled = 0;
			AssignProp("", false, edtSSotMontoDescuentos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotMontoDescuentos_Enabled), 5, 0), true);
			edtSSotMontoOtros_Enabled = 0;
			AssignProp("", false, edtSSotMontoOtros_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotMontoOtros_Enabled), 5, 0), true);
			edtSSotMontoTotal_Enabled = 0;
			AssignProp("", false, edtSSotMontoTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotMontoTotal_Enabled), 5, 0), true);
			edtSSotHorasVendidas_Enabled = 0;
			AssignProp("", false, edtSSotHorasVendidas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotHorasVendidas_Enabled), 5, 0), true);
			// The customer identity, contact and address controls follow, each disabled in the
			// same two steps.
			edtSSotClienteRut_Enabled = 0;
			AssignProp("", false, edtSSotClienteRut_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotClienteRut_Enabled), 5, 0), true);
			edtSSotClienteRutDigVer_Enabled = 0;
			AssignProp("", false, edtSSotClienteRutDigVer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotClienteRutDigVer_Enabled), 5, 0), true);
			edtSSotClienteRazonSocial_Enabled = 0;
			AssignProp("", false, edtSSotClienteRazonSocial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotClienteRazonSocial_Enabled), 5, 0), true);
			edtSSotClientePaterno_Enabled = 0;
			AssignProp("", false, edtSSotClientePaterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotClientePaterno_Enabled), 5, 0), true);
			edtSSotClienteMaterno_Enabled = 0;
			AssignProp("", false, edtSSotClienteMaterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotClienteMaterno_Enabled), 5, 0), true);
			edtSSotClienteNombres_Enabled = 0;
			AssignProp("", false, edtSSotClienteNombres_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotClienteNombres_Enabled), 5, 0), true);
			edtSSotClienteCodigo_Extranjero_Enabled = 0;
			AssignProp("", false, edtSSotClienteCodigo_Extranjero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotClienteCodigo_Extranjero_Enabled), 5, 0), true);
			edtSSotClienteSexo_Enabled = 0;
			AssignProp("", false, edtSSotClienteSexo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotClienteSexo_Enabled), 5, 0), true);
			edtSSotClienteGiro_Enabled = 0;
			AssignProp("", false, edtSSotClienteGiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotClienteGiro_Enabled), 5, 0), true);
			edtSSotClienteMail_Enabled = 0;
			AssignProp("", false, edtSSotClienteMail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotClienteMail_Enabled), 5, 0), true);
			edtSSotClienteFechaNacimiento_Enabled = 0;
			AssignProp("", false, edtSSotClienteFechaNacimiento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotClienteFechaNacimiento_Enabled), 5, 0), true);
			edtSSotClienteComunaId_Enabled = 0;
			AssignProp("", false, edtSSotClienteComunaId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotClienteComunaId_Enabled), 5, 0), true);
			edtSSotClienteComuna_Enabled = 0;
			AssignProp("", false, edtSSotClienteComuna_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotClienteComuna_Enabled), 5, 0), true);
			edtSSotClienteCiudadId_Enabled = 0;
			AssignProp("", false, edtSSotClienteCiudadId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotClienteCiudadId_Enabled), 5, 0), true);
			edtSSotClienteCiudad_Enabled = 0;
			AssignProp("", false, edtSSotClienteCiudad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotClienteCiudad_Enabled), 5, 0), true);
			edtSSotClienteDireccion_Enabled = 0;
			AssignProp("", false, edtSSotClienteDireccion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotClienteDireccion_Enabled), 5, 0), true);
			edtSSotClienteFonoComercial_Enabled = 0;
			AssignProp("", false, edtSSotClienteFonoComercial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotClienteFonoComercial_Enabled), 5, 0), true);
			edtSSotClienteFonoParticular_Enabled = 0;
			AssignProp("", false, edtSSotClienteFonoParticular_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotClienteFonoParticular_Enabled), 5, 0), true);
			edtSSotClienteFonoCelular_Enabled = 0;
			AssignProp("", false, edtSSotClienteFonoCelular_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotClienteFonoCelular_Enabled), 5, 0), true);
			edtSSotContactoPaterno_Enabled = 0;
			AssignProp("", false, edtSSotContactoPaterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotContactoPaterno_Enabled), 5, 0), true);
			edtSSotContactoMaterno_Enabled = 0;
			AssignProp("", false, edtSSotContactoMaterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotContactoMaterno_Enabled), 5, 0), true);
			edtSSotContactoNombres_Enabled = 0;
			AssignProp("", false, edtSSotContactoNombres_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotContactoNombres_Enabled), 5, 0), true);
			edtSSotContactoFono_Enabled = 0;
			AssignProp("", false, edtSSotContactoFono_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotContactoFono_Enabled), 5, 0), true);
			// The document and reversal document controls are also disabled. The reversal type,
			// reversal number and document type are set before the reversal date.
			edtSSotReversaTipoDocumento_Enabled = 0;
			AssignProp("", false, edtSSotReversaTipoDocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotReversaTipoDocumento_Enabled), 5, 0), true);
			edtSSotReversaNumeroDocumento_Enabled = 0;
			AssignProp("", false, edtSSotReversaNumeroDocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotReversaNumeroDocumento_Enabled), 5, 0), true);
			edtSSotTipoDocumento_Enabled = 0;
			AssignProp("", false, edtSSotTipoDocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotTipoDocumento_Enabled), 5, 0), true);
			edtSSotReversaFechaDocumento_Enabled = 0;
			AssignProp("", false, edtSSotReversaFechaDocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotReversaFechaDocumento_Enabled), 5, 0), true);
			edtSSotNumeroDocumento_Enabled = 0;
			AssignProp("", false, edtSSotNumeroDocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotNumeroDocumento_Enabled), 5, 0), true);
			edtSSotFechaDocumento_Enabled = 0;
			AssignProp("", false, edtSSotFechaDocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotFechaDocumento_Enabled), 5, 0), true);
			edtSSSeccionBase_Enabled = 0;
			AssignProp("", false, edtSSSeccionBase_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSSeccionBase_Enabled), 5, 0), true);
			edtSSTipoFacturacion_Enabled = 0;
			AssignProp("", false, edtSSTipoFacturacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSTipoFacturacion_Enabled), 5, 0), true);
			edtSSotMontoDeducible_Enabled = 0;
			AssignProp("", false, edtSSotMontoDeducible_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotMontoDeducible_Enabled), 5, 0), true);
			edtSSotMontoInsumos_Enabled = 0;
			AssignProp("", false, edtSSotMontoInsumos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotMontoInsumos_Enabled), 5, 0), true);
			edtSSotMontoSeguro_Enabled = 0;
			AssignProp("", false, edtSSotMontoSeguro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotMontoSeguro_Enabled), 5, 0), true);
			edtSSot_Homologado_Enabled = 0;
			AssignProp("", false, edtSSot_Homologado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSot_Homologado_Enabled), 5, 0), true);
			// The load date and load time controls are the last pair in the method.
			edtSSotCargaFecha_Enabled = 0;
			AssignProp("", false, edtSSotCargaFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotCargaFecha_Enabled), 5, 0), true);
			edtSSotCargaHora_Enabled = 0;
			AssignProp("", false, edtSSotCargaHora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSSotCargaHora_Enabled), 5, 0), true);
		}

		/// <summary>
		/// The body is empty, so a call sends no hashes and changes no state.
		/// </summary>
		protected void send_integrity_lvl_hashes0821( )
		{
		}

		protected void assign_properties_default( )
		{
		}

		protected void ConfirmValues080( )
		{
		}

		/// <summary>
		/// Writes the page's HTML headers from the form's Meta and Metaequiv collections, passing
		/// empty strings for the two text arguments.
		/// </summary>
		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "",Form.Meta, Form.Metaequiv, true);
		}

		/// <summary>
		/// Writes the start of the page in a fixed order: title, optional BASE tag, styles,
		/// scripts, raw header HTML, end of the header, body tag, main form tag, hidden event
		/// fields and a hidden submit input. Scripts must be added before CloseHtmlHeader, and the
		/// form tag must follow the body tag, so moving steps changes the markup produced.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			// For a SPA request, output is enabled just around the title and disabled again after
			// it, so the title is written between those two calls.
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			// The BASE tag is written only when sDynURL has at least one character. An empty
			// sDynURL adds no BASE tag.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			MasterPageObj.master_styles();
			// json2.js is added only when the browser type is 1 or 5 and the version string is
			// exactly "7.0". The compare is a string compare, so "7" or "7.01" does not match.
			if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
			{
				// Each of these script URLs gets "?" followed by the value from GetBuildNumber, so
				// the URL text changes whenever that value changes.
				context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
			}
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
			// gxcfg.js uses GetCacheInvalidationToken for its suffix instead of the build number.
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			// For a SPA request, output is turned back on here for the calendar and extension
			// scripts, the raw header HTML and the closing of the header. It is turned off again
			// once the header is closed.
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 2148160), false, true);
			// These three scripts get an empty query string, so their URLs carry no version
			// suffix.
			context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
			context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
			context.AddJavascriptSource("DVelop/Bootstrap/Panel/BootstrapPanelRender.js", "", false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			// FormProcess is written just before the closing ">" of the body tag, so these data
			// attributes end up on the body element.
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			// bodyStyle is built from the form's back and text colours, then opacity 0 is added.
			// For example, the result is "background-color:X;color:Y;-moz-opacity:0;opacity:0;",
			// where X and Y are what BuildHTMLColor returns.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			bodyStyle += "-moz-opacity:0;opacity:0;";
			// A background image is added only when Form.Background is not empty after trimming
			// trailing spaces. A value of all spaces adds nothing.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " "+"class=\"form-horizontal Form\""+" "+"style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to jsonservicesales.aspx with five named parameters: the mode,
			// the country, the group id, the branch id and the record id. The string values are
			// right-trimmed and URL-encoded. The branch id is written as a whole number of up to
			// 10 digits, so 42 becomes "42".
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" "+"autocomplete=\"off\""+" name=\"MAINFORM\""+" method=\"post\" "+"tabindex=-1  "+"class=\"form-horizontal Form\""+" data-gx-class=\"form-horizontal Form\""+" "+" novalidate"+" action=\""+formatLink("jsonservicesales.aspx", new object[] {UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.RTrim(AV7tbCountry)),UrlEncode(StringUtil.RTrim(AV8VELRANEXGrupoID)),UrlEncode(StringUtil.LTrimStr((decimal)(AV9SSotSucursalId),10,0)),UrlEncode(StringUtil.RTrim(AV10SSotRecordId))}, new string[] {"Gx_mode","tbCountry","VELRANEXGrupoID","SSotSucursalId","SSotRecordId"}) + "\">") ;
			// The three event hidden fields start empty and are written inside the main form so
			// they are posted with it.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// The submit input is disabled, has zero height and no border or padding, and is
			// placed inside the main form.
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
			// Sets the FORM's Class property to the same class written in the form tag above.
			AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
			// The current JavaScript output state is saved in toggleJsOutput before a SPA request
			// turns JavaScript output off. The saved value is what is left to restore the earlier
			// state.
			toggleJsOutput = isJsOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
		}

		/// <summary>
		/// Builds the form's check value. The key comes from decrypting the GX_SESSION_ID cookie
		/// with the server key, so the key depends on that cookie's value. A fixed salt entry and
		/// the formatted mode are added to a collection, and the collection's text is hashed with
		/// that key.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			forbiddenHiddens = new PrireNor();
			// The salt is a fixed name and value pair. Adding it to the collection means the
			// hashed text always contains it, whatever the mode is.
			forbiddenHiddens.Add("hshsalt", "hshJsonServiceSales");
			// Gx_mode is formatted with the "@!" picture and then right-trimmed. The hash
			// therefore covers that formatted form of the mode, not the raw field value.
			forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
			// The hash is taken over ToString of the collection. Any change to the names or values
			// added above changes the text hashed here and the value written to "hsh".
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// Logs the JSON text of the same entries that were hashed. The hash and the key are
			// not written to the log.
			GXUtil.WriteLogInfo("jsonservicesales:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

	}
}
