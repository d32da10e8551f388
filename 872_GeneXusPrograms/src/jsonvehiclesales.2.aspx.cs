/*
 * Builds the opening HTML of a page that shows one vehicle sale record, and supplies the helpers
 * that lock its input fields and sign its hidden form state. DisableAttributes0428 sets each edit
 * control's Enabled field to 0 and pushes that value to the client. RenderHtmlHeaders and
 * RenderHtmlOpenForm emit the page head, the script includes, the body tag and the opening
 * MAINFORM tag. On single-page-application requests they switch output on and off so that only
 * some parts are written. send_integrity_footer_hashes reads a key from the session cookie and
 * writes an encrypted hash of the salt and Gx_mode into a hidden field. The encoding of Gx_mode in
 * the form action and in the hash depends on Gx_mode and the key parameters being set before
 * rendering.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Http;
namespace GeneXus.Programs {
	public partial class jsonvehiclesales : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Sets every listed edit control to read-only. Each pair first stores 0 in the control's
		/// Enabled field, then calls AssignProp so the client-side "Enabled" property matches that
		/// field. The pairs do not depend on each other, so their order does not matter. A new
		/// control added to the page stays editable unless a matching pair is added here.
		/// </summary>
		protected void DisableAttributes0428( )
		{
			edttbCountry_Enabled = 0;
			// LTrimStr turns the numeric Enabled value into text with width 5 and 0 decimals, then
			// trims the left padding. For 0 it yields "0", which is the string AssignProp sends as
			// the property value. The same formatting is repeated for every control below.
			AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			edtVELRANEXGrupoID_Enabled = 0;
			AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
			edtVSvtaSucursalId_Enabled = 0;
			AssignProp("", false, edtVSvtaSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaSucursalId_Enabled), 5, 0), true);
			edtVSRecordId_Enabled = 0;
			AssignProp("", false, edtVSRecordId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSRecordId_Enabled), 5, 0), true);
			edtVSvtaEmpresaId_Enabled = 0;
			AssignProp("", false, edtVSvtaEmpresaId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaEmpresaId_Enabled), 5, 0), true);
			edtVSvtaEmpresa_Enabled = 0;
			AssignProp("", false, edtVSvtaEmpresa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaEmpresa_Enabled), 5, 0), true);
			edtVSvtaSucursal_Enabled = 0;
			AssignProp("", false, edtVSvtaSucursal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaSucursal_Enabled), 5, 0), true);
			edtVSvtaSucursalComuna_Enabled = 0;
			AssignProp("", false, edtVSvtaSucursalComuna_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaSucursalComuna_Enabled), 5, 0), true);
			edtVSvtaVendedorId_Enabled = 0;
			AssignProp("", false, edtVSvtaVendedorId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaVendedorId_Enabled), 5, 0), true);
			edtVSvtaVendedorPaterno_Enabled = 0;
			AssignProp("", false, edtVSvtaVendedorPaterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaVendedorPaterno_Enabled), 5, 0), true);
			edtVSvtaVendedorMaterno_Enabled = 0;
			AssignProp("", false, edtVSvtaVendedorMaterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaVendedorMaterno_Enabled), 5, 0), true);
			edtVSvtaVendedorNombres_Enabled = 0;
			AssignProp("", false, edtVSvtaVendedorNombres_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaVendedorNombres_Enabled), 5, 0), true);
			edtVSvtaNuevoUsado_Enabled = 0;
			AssignProp("", false, edtVSvtaNuevoUsado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaNuevoUsado_Enabled), 5, 0), true);
			edtVSvtaPatente_Enabled = 0;
			AssignProp("", false, edtVSvtaPatente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaPatente_Enabled), 5, 0), true);
			edtVSvtaVin_Enabled = 0;
			AssignProp("", false, edtVSvtaVin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaVin_Enabled), 5, 0), true);
			edtVSvtaMarcaId_Enabled = 0;
			AssignProp("", false, edtVSvtaMarcaId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaMarcaId_Enabled), 5, 0), true);
			edtVSvtaMarca_Enabled = 0;
			AssignProp("", false, edtVSvtaMarca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaMarca_Enabled), 5, 0), true);
			edtVSvtaModelo_Enabled = 0;
			AssignProp("", false, edtVSvtaModelo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaModelo_Enabled), 5, 0), true);
			edtVSvtaVersion_Enabled = 0;
			AssignProp("", false, edtVSvtaVersion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaVersion_Enabled), 5, 0), true);
			edtVSvtaColor_Enabled = 0;
			AssignProp("", false, edtVSvtaColor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaColor_Enabled), 5, 0), true);
			edtVSvtaBonos_Enabled = 0;
			AssignProp("", false, edtVSvtaBonos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaBonos_Enabled), 5, 0), true);
			edtVSvtaPrecioVenta_Enabled = 0;
			AssignProp("", false, edtVSvtaPrecioVenta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaPrecioVenta_Enabled), 5, 0), true);
			edtVSvtaGastos_Enabled = 0;
			AssignProp("", false, edtVSvtaGastos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaGastos_Enabled), 5, 0), true);
			edtVSvtaFechaEntrega_Enabled = 0;
			AssignProp("", false, edtVSvtaFechaEntrega_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaFechaEntrega_Enabled), 5, 0), true);
			edtVSvtaFechaDocumento_Enabled = 0;
			AssignProp("", false, edtVSvtaFechaDocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaFechaDocumento_Enabled), 5, 0), true);
			edtVSvtaVentaCreditoSw_Enabled = 0;
			AssignProp("", false, edtVSvtaVentaCreditoSw_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaVentaCreditoSw_Enabled), 5, 0), true);
			edtVSvtaSeguroSw_Enabled = 0;
			AssignProp("", false, edtVSvtaSeguroSw_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaSeguroSw_Enabled), 5, 0), true);
			edtVSvtaPartePagoMarca_Enabled = 0;
			AssignProp("", false, edtVSvtaPartePagoMarca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaPartePagoMarca_Enabled), 5, 0), true);
			edtVSvtaPartePagoModelo_Enabled = 0;
			AssignProp("", false, edtVSvtaPartePagoModelo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaPartePagoModelo_Enabled), 5, 0), true);
			edtVSvtaPartePagoAgno_Enabled = 0;
			AssignProp("", false, edtVSvtaPartePagoAgno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaPartePagoAgno_Enabled), 5, 0), true);
			edtVSvtaPartePagoPatente_Enabled = 0;
			AssignProp("", false, edtVSvtaPartePagoPatente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaPartePagoPatente_Enabled), 5, 0), true);
			edtVSvtaPartePagoValorToma_Enabled = 0;
			AssignProp("", false, edtVSvtaPartePagoValorToma_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaPartePagoValorToma_Enabled), 5, 0), true);
			edtVSvtaCodigoUnidad_Enabled = 0;
			AssignProp("", false, edtVSvtaCodigoUnidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaCodigoUnidad_Enabled), 5, 0), true);
			edtVSvtaClienteRut_Enabled = 0;
			AssignProp("", false, edtVSvtaClienteRut_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaClienteRut_Enabled), 5, 0), true);
			edtVSvtaClienteRutDigVer_Enabled = 0;
			AssignProp("", false, edtVSvtaClienteRutDigVer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaClienteRutDigVer_Enabled), 5, 0), true);
			edtVSvtaClienteCodigo_Extranjero_Enabled = 0;
			AssignProp("", false, edtVSvtaClienteCodigo_Extranjero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaClienteCodigo_Extranjero_Enabled), 5, 0), true);
			edtVSvtaClienteRazonSocial_Enabled = 0;
			AssignProp("", false, edtVSvtaClienteRazonSocial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaClienteRazonSocial_Enabled), 5, 0), true);
			edtVSvtaClientePaterno_Enabled = 0;
			AssignProp("", false, edtVSvtaClientePaterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaClientePaterno_Enabled), 5, 0), true);
			edtVSvtaClienteMaterno_Enabled = 0;
			AssignProp("", false, edtVSvtaClienteMaterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaClienteMaterno_Enabled), 5, 0), true);
			edtVSvtaClienteNombres_Enabled = 0;
			AssignProp("", false, edtVSvtaClienteNombres_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaClienteNombres_Enabled), 5, 0), true);
			edtVSvtaClienteSexo_Enabled = 0;
			AssignProp("", false, edtVSvtaClienteSexo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaClienteSexo_Enabled), 5, 0), true);
			edtVSvtaClienteGiro_Enabled = 0;
			AssignProp("", false, edtVSvtaClienteGiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaClienteGiro_Enabled), 5, 0), true);
			edtVSvtaClienteMail_Enabled = 0;
			AssignProp("", false, edtVSvtaClienteMail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaClienteMail_Enabled), 5, 0), true);
			edtVSvtaClienteFechaNacimiento_Enabled = 0;
			AssignProp("", false, edtVSvtaClienteFechaNacimiento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaClienteFechaNacimiento_Enabled), 5, 0), true);
			edtVSvtaClienteComunaId_Enabled = 0;
			AssignProp("", false, edtVSvtaClienteComunaId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaClienteComunaId_Enabled), 5, 0), true);
			edtVSvtaClienteComuna_Enabled = 0;
			AssignProp("", false, edtVSvtaClienteComuna_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaClienteComuna_Enabled), 5, 0), true);
			edtVSvtaClienteCiudadId_Enabled = 0;
			AssignProp("", false, edtVSvtaClienteCiudadId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaClienteCiudadId_Enabled), 5, 0), true);
			edtVSvtaClienteCiudad_Enabled = 0;
			AssignProp("", false, edtVSvtaClienteCiudad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaClienteCiudad_Enabled), 5, 0), true);
			edtVSvtaClienteDireccion_Enabled = 0;
			AssignProp("", false, edtVSvtaClienteDireccion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaClienteDireccion_Enabled), 5, 0), true);
			edtVSvtaClienteFonoComercial_Enabled = 0;
			AssignProp("", false, edtVSvtaClienteFonoComercial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaClienteFonoComercial_Enabled), 5, 0), true);
			edtVSvtaClienteFonoParticular_Enabled = 0;
			AssignProp("", false, edtVSvtaClienteFonoParticular_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaClienteFonoParticular_Enabled), 5, 0), true);
			edtVSvtaClienteFonoCelular_Enabled = 0;
			AssignProp("", false, edtVSvtaClienteFonoCelular_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaClienteFonoCelular_Enabled), 5, 0), true);
			edtVSvtaContactoPaterno_Enabled = 0;
			AssignProp("", false, edtVSvtaContactoPaterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaContactoPaterno_Enabled), 5, 0), true);
			edtVSvtaContactoMaterno_Enabled = 0;
			AssignProp("", false, edtVSvtaContactoMaterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaContactoMaterno_Enabled), 5, 0), true);
			edtVSvtaContactoNombres_Enabled = 0;
			AssignProp("", false, edtVSvtaContactoNombres_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaContactoNombres_Enabled), 5, 0), true);
			edtVSvtaContactoFono_Enabled = 0;
			AssignProp("", false, edtVSvtaContactoFono_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaContactoFono_Enabled), 5, 0), true);
			edtVSvtaNotaVenta_Enabled = 0;
			AssignProp("", false, edtVSvtaNotaVenta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaNotaVenta_Enabled), 5, 0), true);
			edtVSvtaProcesoFechaEnvio_Enabled = 0;
			AssignProp("", false, edtVSvtaProcesoFechaEnvio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaProcesoFechaEnvio_Enabled), 5, 0), true);
			edtVSvtaReservaTipoDocumento_Enabled = 0;
			AssignProp("", false, edtVSvtaReservaTipoDocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaReservaTipoDocumento_Enabled), 5, 0), true);
			edtVSvtaReservaNumeroDocumento_Enabled = 0;
			AssignProp("", false, edtVSvtaReservaNumeroDocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaReservaNumeroDocumento_Enabled), 5, 0), true);
			edtVSvtaReversaFechaDocumento_Enabled = 0;
			AssignProp("", false, edtVSvtaReversaFechaDocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaReversaFechaDocumento_Enabled), 5, 0), true);
			edtVSvtaCargaFecha_Enabled = 0;
			AssignProp("", false, edtVSvtaCargaFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaCargaFecha_Enabled), 5, 0), true);
			edtVSvtaCargaHora_Enabled = 0;
			AssignProp("", false, edtVSvtaCargaHora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaCargaHora_Enabled), 5, 0), true);
			// This is the last control in the sequence. Any control left off this list keeps
			// whatever Enabled value it had before the method ran.
			edtVSvtaHomologado_Enabled = 0;
			AssignProp("", false, edtVSvtaHomologado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVSvtaHomologado_Enabled), 5, 0), true);
		}

		/// <summary>
		/// The body is empty, so calling this changes no state and writes nothing.
		/// </summary>
		protected void send_integrity_lvl_hashes0428( )
		{
		}

		/// <summary>
		/// The body is empty, so calling it leaves every property as it was.
		/// </summary>
		protected void assign_properties_default( )
		{
		}

		/// <summary>
		/// The body is empty, so calling it has no effect.
		/// </summary>
		protected void ConfirmValues040( )
		{
		}

		public override void RenderHtmlHeaders( )
		{
			// Writes the standard head tags and passes along the form's Meta and Metaequiv
			// collections.
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
		}

		/// <summary>
		/// The enableOutput and disableOutput calls work in matching pairs around each block. On a
		/// single-page-application request, the title, the calendar and panel scripts, the raw
		/// header HTML and the header close fall inside enabled stretches. The BASE tag, the
		/// styles, the first group of scripts and the body and form markup fall inside disabled
		/// stretches. On other requests none of these calls run, so everything is written.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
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
			// The BASE tag is written only when sDynURL has at least one character, so relative
			// URLs resolve against it only in that case.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			MasterPageObj.master_styles();
			// The version is compared as an exact string, so only "7.0" matches; a value such as
			// "7" does not. The browser-type values 1 and 5 are used as they appear here.
			if ( ( context.GetBrowserType() == 1 || context.GetBrowserType() == 5 ) && ( StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 ) )
			{
				// The build number is appended as a query string, so a change in its value gives
				// the script a different URL.
				context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
			}
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
			// This include uses GetCacheInvalidationToken for its query string instead of the
			// build number, so its URL changes independently of the other scripts.
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 2148160), false, true);
			// The scripts from here on are added with an empty query string, so their URLs do not
			// change between builds.
			context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
			context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
			context.AddJavascriptSource("DVelop/Bootstrap/Panel/BootstrapPanelRender.js", "", false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader( );
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			// FormProcess is stored in a field and then written inside the body tag, adding the
			// data-HasEnter and data-Skiponenter attributes.
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// The body starts with opacity 0, so the page is fully transparent when this markup
			// first renders. Nothing in this method sets the opacity back.
			bodyStyle += "-moz-opacity:0;opacity:0;";
			// The background image is added only when Form.Background is not blank after
			// right-trimming, so a value made only of spaces adds nothing.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The action URL carries five values whose order must match the names array. For
			// example, a VSvtaSucursalId of 42 is formatted by LTrimStr with width 10 and 0
			// decimals to "42" and then URL-encoded. The string values are right-trimmed before
			// encoding, so trailing spaces never reach the URL.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\"" + formatLink("jsonvehiclesales.aspx", new object[] {UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.RTrim(AV7tbCountry)),UrlEncode(StringUtil.RTrim(AV8VELRANEXGrupoID)),UrlEncode(StringUtil.LTrimStr((decimal)(AV9VSvtaSucursalId),10,0)),UrlEncode(StringUtil.RTrim(AV10VSRecordId))}, new string[] {"Gx_mode","tbCountry","VELRANEXGrupoID","VSvtaSucursalId","VSRecordId"}) + "\">") ;
			// The three event fields start empty, and client code can fill them before a post.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// This submit button is disabled and has zero height and no border or padding, so it
			// takes no visible space on the page.
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
			AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
			// The current JS output state is saved in toggleJsOutput before it is turned off for
			// single-page-application requests, so the earlier setting can be restored later.
			toggleJsOutput = isJsOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
		}

		/// <summary>
		/// The hash covers only two entries, the salt and the formatted Gx_mode. Changing either
		/// entry, or the key read from the GX_SESSION_ID cookie, changes the value written to
		/// "hsh". Gx_mode must already hold its final value before this runs.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			// The key is decrypted from the GX_SESSION_ID cookie using the server key. Both that
			// cookie and the server key must be available for the hash below to use the right key.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			forbiddenHiddens = new PrireNor();
			forbiddenHiddens.Add("hshsalt", "hshJsonVehicleSales");
			// Gx_mode is formatted with the "@!" picture and then right-trimmed, so its trailing
			// spaces do not affect the hash.
			forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
			// The string form of the collection is encrypted with GXKey and written to the hidden
			// field "hsh".
			GxWebStd.gx_hidden_field(context, "hsh", GetEncryptedHash(forbiddenHiddens.ToString(), GXKey));
			// The logged text uses the JSON form of the same entries, not the encrypted hash, so
			// the salt and mode values appear in the log in readable form.
			GXUtil.WriteLogInfo("jsonvehiclesales:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

	}

}
