/*
 * Part of the jsonvehiclequote web form that makes the page read-only and writes the opening page
 * markup. DisableAttributes0227 disables every quote field, and each change is also pushed to the
 * client through AssignProp. RenderHtmlHeaders and RenderHtmlOpenForm write the head, title,
 * styles, scripts, body tag and form tag, in the order the browser must receive them. The form
 * action carries Gx_mode and the four key values in the URL. send_integrity_footer_hashes writes a
 * hidden hash of Gx_mode, keyed by the session cookie, to check against what comes back.
 */
using System;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Db;
using GeneXus.Encryption;

namespace GeneXus.Programs
{
	public partial class jsonvehiclequote : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sets each listed field's Enabled value to 0 and sends that value to the client, so every
		/// one of these fields is read-only on screen. Each pair works the same way: the
		/// server-side field is set first, then AssignProp sends the value as text. For example, 0
		/// formatted by LTrimStr with 5 digits and 0 decimals becomes "0". A field added to the
		/// form must get its own pair here, or it stays editable.
		/// </summary>
		protected void DisableAttributes0227( )
		{
			edttbCountry_Enabled = 0;
			// The value is sent as formatted text, not as a number, so the client gets "0" for the
			// Enabled property of this control.
			AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			edtVELRANEXGrupoID_Enabled = 0;
			AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
			edtVQvtaSucursalId_Enabled = 0;
			AssignProp("", false, edtVQvtaSucursalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaSucursalId_Enabled), 5, 0), true);
			edtVQRecordId_Enabled = 0;
			AssignProp("", false, edtVQRecordId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQRecordId_Enabled), 5, 0), true);
			edtVQvtaEmpresaId_Enabled = 0;
			AssignProp("", false, edtVQvtaEmpresaId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaEmpresaId_Enabled), 5, 0), true);
			edtVQvtaEmpresa_Enabled = 0;
			AssignProp("", false, edtVQvtaEmpresa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaEmpresa_Enabled), 5, 0), true);
			edtVQvtaSucursal_Enabled = 0;
			AssignProp("", false, edtVQvtaSucursal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaSucursal_Enabled), 5, 0), true);
			edtVQvtaSucursalComuna_Enabled = 0;
			AssignProp("", false, edtVQvtaSucursalComuna_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaSucursalComuna_Enabled), 5, 0), true);
			edtVQvtaVendedorId_Enabled = 0;
			AssignProp("", false, edtVQvtaVendedorId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaVendedorId_Enabled), 5, 0), true);
			edtVQvtaVendedorPaterno_Enabled = 0;
			AssignProp("", false, edtVQvtaVendedorPaterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaVendedorPaterno_Enabled), 5, 0), true);
			edtVQvtaVendedorMaterno_Enabled = 0;
			AssignProp("", false, edtVQvtaVendedorMaterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaVendedorMaterno_Enabled), 5, 0), true);
			edtVQvtaVendedorNombres_Enabled = 0;
			AssignProp("", false, edtVQvtaVendedorNombres_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaVendedorNombres_Enabled), 5, 0), true);
			edtVQvtaNuevoUsado_Enabled = 0;
			AssignProp("", false, edtVQvtaNuevoUsado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaNuevoUsado_Enabled), 5, 0), true);
			edtVQvtaPatente_Enabled = 0;
			AssignProp("", false, edtVQvtaPatente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaPatente_Enabled), 5, 0), true);
			edtVQvtaVin_Enabled = 0;
			AssignProp("", false, edtVQvtaVin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaVin_Enabled), 5, 0), true);
			edtVQvtaMarcaId_Enabled = 0;
			AssignProp("", false, edtVQvtaMarcaId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaMarcaId_Enabled), 5, 0), true);
			edtVQvtaMarca_Enabled = 0;
			AssignProp("", false, edtVQvtaMarca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaMarca_Enabled), 5, 0), true);
			edtVQvtaModelo_Enabled = 0;
			AssignProp("", false, edtVQvtaModelo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaModelo_Enabled), 5, 0), true);
			edtVQvtaVersion_Enabled = 0;
			AssignProp("", false, edtVQvtaVersion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaVersion_Enabled), 5, 0), true);
			edtVQvtaColor_Enabled = 0;
			AssignProp("", false, edtVQvtaColor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaColor_Enabled), 5, 0), true);
			edtVQvtaBonos_Enabled = 0;
			AssignProp("", false, edtVQvtaBonos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaBonos_Enabled), 5, 0), true);
			edtVQvtaPrecioVenta_Enabled = 0;
			AssignProp("", false, edtVQvtaPrecioVenta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaPrecioVenta_Enabled), 5, 0), true);
			edtVQvtaGastos_Enabled = 0;
			AssignProp("", false, edtVQvtaGastos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaGastos_Enabled), 5, 0), true);
			edtVQvtaFechaEntrega_Enabled = 0;
			AssignProp("", false, edtVQvtaFechaEntrega_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaFechaEntrega_Enabled), 5, 0), true);
			edtVQvtaFechaDocumento_Enabled = 0;
			AssignProp("", false, edtVQvtaFechaDocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaFechaDocumento_Enabled), 5, 0), true);
			edtVQvtaVentaCreditoSw_Enabled = 0;
			AssignProp("", false, edtVQvtaVentaCreditoSw_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaVentaCreditoSw_Enabled), 5, 0), true);
			edtVQvtaSeguroSw_Enabled = 0;
			AssignProp("", false, edtVQvtaSeguroSw_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaSeguroSw_Enabled), 5, 0), true);
			edtVQvtaPartePagoMarca_Enabled = 0;
			AssignProp("", false, edtVQvtaPartePagoMarca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaPartePagoMarca_Enabled), 5, 0), true);
			edtVQvtaPartePagoModelo_Enabled = 0;
			AssignProp("", false, edtVQvtaPartePagoModelo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaPartePagoModelo_Enabled), 5, 0), true);
			edtVQvtaPartePagoAgno_Enabled = 0;
			AssignProp("", false, edtVQvtaPartePagoAgno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaPartePagoAgno_Enabled), 5, 0), true);
			edtVQvtaPartePagoPatente_Enabled = 0;
			AssignProp("", false, edtVQvtaPartePagoPatente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaPartePagoPatente_Enabled), 5, 0), true);
			edtVQvtaPartePagoValorToma_Enabled = 0;
			AssignProp("", false, edtVQvtaPartePagoValorToma_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaPartePagoValorToma_Enabled), 5, 0), true);
			edtVQvtaCodigoUnidad_Enabled = 0;
			AssignProp("", false, edtVQvtaCodigoUnidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaCodigoUnidad_Enabled), 5, 0), true);
			edtVQvtaClienteRut_Enabled = 0;
			AssignProp("", false, edtVQvtaClienteRut_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaClienteRut_Enabled), 5, 0), true);
			edtVQvtaClienteRutDigVer_Enabled = 0;
			AssignProp("", false, edtVQvtaClienteRutDigVer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaClienteRutDigVer_Enabled), 5, 0), true);
			edtVQvtaClienteCodigo_Extranjero_Enabled = 0;
			AssignProp("", false, edtVQvtaClienteCodigo_Extranjero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaClienteCodigo_Extranjero_Enabled), 5, 0), true);
			edtVQvtaClienteRazonSocial_Enabled = 0;
			AssignProp("", false, edtVQvtaClienteRazonSocial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaClienteRazonSocial_Enabled), 5, 0), true);
			edtVQvtaClientePaterno_Enabled = 0;
			AssignProp("", false, edtVQvtaClientePaterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaClientePaterno_Enabled), 5, 0), true);
			edtVQvtaClienteMaterno_Enabled = 0;
			AssignProp("", false, edtVQvtaClienteMaterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaClienteMaterno_Enabled), 5, 0), true);
			edtVQvtaClienteNombres_Enabled = 0;
			AssignProp("", false, edtVQvtaClienteNombres_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaClienteNombres_Enabled), 5, 0), true);
			edtVQvtaClienteSexo_Enabled = 0;
			AssignProp("", false, edtVQvtaClienteSexo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaClienteSexo_Enabled), 5, 0), true);
			edtVQvtaClienteGiro_Enabled = 0;
			AssignProp("", false, edtVQvtaClienteGiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaClienteGiro_Enabled), 5, 0), true);
			edtVQvtaClienteMail_Enabled = 0;
			AssignProp("", false, edtVQvtaClienteMail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaClienteMail_Enabled), 5, 0), true);
			edtVQvtaClienteFechaNacimiento_Enabled = 0;
			AssignProp("", false, edtVQvtaClienteFechaNacimiento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaClienteFechaNacimiento_Enabled), 5, 0), true);
			edtVQvtaClienteComunaId_Enabled = 0;
			AssignProp("", false, edtVQvtaClienteComunaId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaClienteComunaId_Enabled), 5, 0), true);
			edtVQvtaClienteComuna_Enabled = 0;
			AssignProp("", false, edtVQvtaClienteComuna_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaClienteComuna_Enabled), 5, 0), true);
			edtVQvtaClienteCiudadId_Enabled = 0;
			AssignProp("", false, edtVQvtaClienteCiudadId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaClienteCiudadId_Enabled), 5, 0), true);
			edtVQvtaClienteCiudad_Enabled = 0;
			AssignProp("", false, edtVQvtaClienteCiudad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaClienteCiudad_Enabled), 5, 0), true);
			edtVQvtaClienteDireccion_Enabled = 0;
			AssignProp("", false, edtVQvtaClienteDireccion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaClienteDireccion_Enabled), 5, 0), true);
			edtVQvtaClienteFonoComercial_Enabled = 0;
			AssignProp("", false, edtVQvtaClienteFonoComercial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaClienteFonoComercial_Enabled), 5, 0), true);
			edtVQvtaClienteFonoParticular_Enabled = 0;
			AssignProp("", false, edtVQvtaClienteFonoParticular_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaClienteFonoParticular_Enabled), 5, 0), true);
			edtVQvtaClienteFonoCelular_Enabled = 0;
			AssignProp("", false, edtVQvtaClienteFonoCelular_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaClienteFonoCelular_Enabled), 5, 0), true);
			edtVQvtaContactoPaterno_Enabled = 0;
			AssignProp("", false, edtVQvtaContactoPaterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaContactoPaterno_Enabled), 5, 0), true);
			edtVQvtaContactoMaterno_Enabled = 0;
			AssignProp("", false, edtVQvtaContactoMaterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaContactoMaterno_Enabled), 5, 0), true);
			edtVQvtaContactoNombres_Enabled = 0;
			AssignProp("", false, edtVQvtaContactoNombres_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaContactoNombres_Enabled), 5, 0), true);
			edtVQvtaContactoFono_Enabled = 0;
			AssignProp("", false, edtVQvtaContactoFono_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaContactoFono_Enabled), 5, 0), true);
			edtVQvtaNotaVenta_Enabled = 0;
			AssignProp("", false, edtVQvtaNotaVenta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaNotaVenta_Enabled), 5, 0), true);
			edtVQvtaProcesoFechaEnvio_Enabled = 0;
			AssignProp("", false, edtVQvtaProcesoFechaEnvio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaProcesoFechaEnvio_Enabled), 5, 0), true);
			edtVQvtaCargaFecha_Enabled = 0;
			AssignProp("", false, edtVQvtaCargaFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaCargaFecha_Enabled), 5, 0), true);
			edtVQvtaCargaHora_Enabled = 0;
			AssignProp("", false, edtVQvtaCargaHora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaCargaHora_Enabled), 5, 0), true);
			edtVQvtaHomologado_Enabled = 0;
			// This is the last field in the list, and the method ends here with no return value or
			// check.
			AssignProp("", false, edtVQvtaHomologado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVQvtaHomologado_Enabled), 5, 0), true);
		}

		protected void send_integrity_lvl_hashes0227( )
		{
		}

		protected void assign_properties_default( )
		{
		}

		protected void ConfirmValues020( )
		{
		}

		public override void RenderHtmlHeaders( )
		{
			// The header is built from the form's Meta and Metaequiv collections; the two empty
			// strings and the 0 are passed as given.
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
		}

		/// <summary>
		/// Writes the document head and opens the body and the MAINFORM form element. The steps
		/// follow document order: title, base URL, styles, scripts, raw header HTML, head close,
		/// body tag, then form. Moving one step changes where its markup lands in the page.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			// In a single-page-app request, output is switched on only around the parts written
			// below. Here that is the title, so the caption still reaches the client.
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			context.WriteHtmlText( "<title>") ;
			// The caption goes through SendWebValue rather than WriteHtmlText, so it is sent as a
			// value rather than written as raw markup.
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			if ( context.isSpaRequest( ) )
			{
				// Output is switched off again right after the title, so the base tag, styles and
				// first scripts are not written during a single-page-app request.
				disableOutput();
			}
			// A base tag is written only when sDynURL is not empty; with an empty sDynURL,
			// relative links resolve against the page's own address.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			// The form's own styles are defined before the master page styles are added.
			define_styles( ) ;
			MasterPageObj.master_styles();
			// Only when GetBrowserType returns 1 or 5 and the version string is exactly "7.0" is
			// json2.js added ahead of the other scripts.
			if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
			{
				// The query suffix comes from GetBuildNumber with the same argument used for the
				// other core scripts, so all of them share one cache-busting suffix.
				context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
			}
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
			// gxcfg.js takes its suffix from GetCacheInvalidationToken instead of the build
			// number, so it can be refreshed apart from the other scripts.
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			// Output is switched back on for the calendar and panel scripts, the raw header HTML
			// and the head close, so a single-page-app request still gets these.
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 2148160), false, true);
			// These three scripts are added with an empty suffix, so their URLs carry no version
			// query.
			context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
			context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
			context.AddJavascriptSource("DVelop/Bootstrap/Panel/BootstrapPanelRender.js", "", false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			// The head must be closed before the body tag below is written.
			context.CloseHtmlHeader();
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			// FormProcess is appended to the body tag below as data attributes, with HasEnter set
			// to true and Skiponenter set to false.
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			// The body style takes its background and text colors from the form's Backcolor and
			// Textcolor.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// The body starts with opacity 0, so it is invisible until its style is changed.
			bodyStyle += "-moz-opacity:0;opacity:0;";
			// A background image is added only when the right-trimmed Background is not empty; a
			// value made only of spaces adds nothing.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " "+"class=\"form-horizontal Form\""+" "+"style='"+bodyStyle+"'") ;
			// FormProcess is written last and closes the body tag.
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The action URL repeats the current mode and keys, so a post returns to the same
			// record. The strings are right-trimmed and URL-encoded. AV9VQvtaSucursalId is
			// formatted with 10 digits and 0 decimals, so 42 becomes "42".
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("jsonvehiclequote.aspx", new object[] {UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.RTrim(AV7tbCountry)),UrlEncode(StringUtil.RTrim(AV8VELRANEXGrupoID)),UrlEncode(StringUtil.LTrimStr((decimal)(AV9VQvtaSucursalId),10,0)),UrlEncode(StringUtil.RTrim(AV10VQRecordId))}, new string[] {"Gx_mode","tbCountry","VELRANEXGrupoID","VQvtaSucursalId","VQRecordId"}) +"\">") ;
			// These three empty hidden fields are written at the start of the form for the posted
			// event name, grid and row.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// A zero-height submit input, written disabled, so it cannot submit the form itself.
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
			// The FORM class is also pushed through AssignProp, matching the class written in the
			// form tag.
			AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
			// The current JavaScript output state is saved in toggleJsOutput before it may be
			// switched off below.
			toggleJsOutput = isJsOutputEnabled( );
			// In a single-page-app request, JavaScript output is switched off after the form
			// opens.
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
		}

		/// <summary>
		/// Writes a hidden field "hsh" with an encrypted hash of the values that must come back
		/// unchanged. Here that is Gx_mode, salted with a fixed string. GXKey must be set first,
		/// because it keys the hash.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			// The key is the GX_SESSION_ID cookie decrypted with the server key, so the hash is
			// tied to that session's cookie.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			// A new PrireNor is made on each call, so values from an earlier call are not carried
			// over.
			forbiddenHiddens = new PrireNor();
			// The salt entry is added under "hshsalt" before Gx_mode, so it is part of the hashed
			// string.
			forbiddenHiddens.Add("hshsalt", "hshJsonVehicleQuote");
			// Gx_mode is formatted with the "@!" picture and right-trimmed before it is added, so
			// the hash covers that formatted form.
			forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
			// The hash is made from ToString of the collected values and encrypted with GXKey,
			// then written as the hidden field "hsh".
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// The collected values are logged as JSON at info level, together with the page name.
			GXUtil.WriteLogInfo("jsonvehiclequote:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}
	}

}
