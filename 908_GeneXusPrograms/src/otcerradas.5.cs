/*
 * Part of a web form page class that shows a single record read-only and writes the start of its
 * HTML page. `DisableAttributes1S130` turns off editing for every data field the form shows and
 * pushes each change to the client. `RenderHtmlHeaders` and `RenderHtmlOpenForm` then write the
 * head, the styles and scripts, the styled body tag and the opening form tag. The form's action
 * URL carries the mode and the four key values `AV7`–`AV10`, so the page posts back to itself for
 * the same record. `send_integrity_footer_hashes` writes a hidden hash of the mode, keyed by a
 * value taken from the session cookie.
 */
using System;
using System.Web.UI;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Events;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Search;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.Expressions;
using GeneXus.Resources;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GeneXus.Programs
{
	public partial class otcerradas : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Locks all 49 edit controls of the record by setting each `_Enabled` field to 0. It then
		/// sends the new value as the control's "Enabled" property, so the server field and the
		/// client state stay the same.
		/// </summary>
		protected void DisableAttributes1S130( )
		{
			// The field is set before `AssignProp` because the call builds the value it sends from
			// this field. Reordering the two lines would send the stale value.
			edtVELRANEXGrupoID_Enabled = 0;
			// `LTrimStr(value, 5, 0)` formats the number with width 5 and no decimals, then trims
			// the left padding. For 0 it yields "0", which is the string sent as "Enabled".
			AssignProp("", false, edtVELRANEXGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVELRANEXGrupoID_Enabled), 5, 0), true);
			edtOTC_VELRANEXCodigo_Enabled = 0;
			AssignProp("", false, edtOTC_VELRANEXCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_VELRANEXCodigo_Enabled), 5, 0), true);
			edtOTC_Agente_Enabled = 0;
			AssignProp("", false, edtOTC_Agente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_Agente_Enabled), 5, 0), true);
			edtOTC_TipoDocto_Enabled = 0;
			AssignProp("", false, edtOTC_TipoDocto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_TipoDocto_Enabled), 5, 0), true);
			edtOTC_NumeroBoleta_Enabled = 0;
			AssignProp("", false, edtOTC_NumeroBoleta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_NumeroBoleta_Enabled), 5, 0), true);
			edtOTC_RutCliente_Enabled = 0;
			AssignProp("", false, edtOTC_RutCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_RutCliente_Enabled), 5, 0), true);
			edtOTC_VELRANEXNombre_Enabled = 0;
			AssignProp("", false, edtOTC_VELRANEXNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_VELRANEXNombre_Enabled), 5, 0), true);
			edtOTC_VELRANEXEmpresa_Enabled = 0;
			AssignProp("", false, edtOTC_VELRANEXEmpresa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_VELRANEXEmpresa_Enabled), 5, 0), true);
			edtOTC_Nombres_Enabled = 0;
			AssignProp("", false, edtOTC_Nombres_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_Nombres_Enabled), 5, 0), true);
			edtOTC_ClienteNORA_Enabled = 0;
			AssignProp("", false, edtOTC_ClienteNORA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_ClienteNORA_Enabled), 5, 0), true);
			edtOTC_Apellidos_Enabled = 0;
			AssignProp("", false, edtOTC_Apellidos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_Apellidos_Enabled), 5, 0), true);
			edtOTC_NombreEmpresa_Enabled = 0;
			AssignProp("", false, edtOTC_NombreEmpresa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_NombreEmpresa_Enabled), 5, 0), true);
			edtOTC_GiroEmpresa_Enabled = 0;
			AssignProp("", false, edtOTC_GiroEmpresa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_GiroEmpresa_Enabled), 5, 0), true);
			edtOTC_CorreoCliente_Enabled = 0;
			AssignProp("", false, edtOTC_CorreoCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_CorreoCliente_Enabled), 5, 0), true);
			edtOTC_TelefonoFijoCliente_Enabled = 0;
			AssignProp("", false, edtOTC_TelefonoFijoCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_TelefonoFijoCliente_Enabled), 5, 0), true);
			edtOTC_TelefonoCelularCliente_Enabled = 0;
			AssignProp("", false, edtOTC_TelefonoCelularCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_TelefonoCelularCliente_Enabled), 5, 0), true);
			edtOTC_DireccionCompletaCliente_Enabled = 0;
			AssignProp("", false, edtOTC_DireccionCompletaCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_DireccionCompletaCliente_Enabled), 5, 0), true);
			edtOTC_TratamientoCliente_Enabled = 0;
			AssignProp("", false, edtOTC_TratamientoCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_TratamientoCliente_Enabled), 5, 0), true);
			edtOTC_ComunaCliente_Enabled = 0;
			AssignProp("", false, edtOTC_ComunaCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_ComunaCliente_Enabled), 5, 0), true);
			edtOTC_CiudadCliente_Enabled = 0;
			AssignProp("", false, edtOTC_CiudadCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_CiudadCliente_Enabled), 5, 0), true);
			edtOTC_VIN_Enabled = 0;
			AssignProp("", false, edtOTC_VIN_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_VIN_Enabled), 5, 0), true);
			edtOTC_Patente_Enabled = 0;
			AssignProp("", false, edtOTC_Patente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_Patente_Enabled), 5, 0), true);
			edtOTC_Kilometraje_Enabled = 0;
			AssignProp("", false, edtOTC_Kilometraje_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_Kilometraje_Enabled), 5, 0), true);
			edtOTC_CodigoMarca_Enabled = 0;
			AssignProp("", false, edtOTC_CodigoMarca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_CodigoMarca_Enabled), 5, 0), true);
			edtOTC_AnoAaK_Enabled = 0;
			AssignProp("", false, edtOTC_AnoAaK_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_AnoAaK_Enabled), 5, 0), true);
			edtOTC_CodigoModelo_Enabled = 0;
			AssignProp("", false, edtOTC_CodigoModelo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_CodigoModelo_Enabled), 5, 0), true);
			edtOTC_Version_Enabled = 0;
			AssignProp("", false, edtOTC_Version_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_Version_Enabled), 5, 0), true);
			edtOTC_FechaCreacion_Enabled = 0;
			AssignProp("", false, edtOTC_FechaCreacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_FechaCreacion_Enabled), 5, 0), true);
			edtOTC_TotalInsumosPanol_Enabled = 0;
			AssignProp("", false, edtOTC_TotalInsumosPanol_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_TotalInsumosPanol_Enabled), 5, 0), true);
			edtOTC_SIICodigo_Enabled = 0;
			AssignProp("", false, edtOTC_SIICodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_SIICodigo_Enabled), 5, 0), true);
			edtOTC_SIIFolio_Enabled = 0;
			AssignProp("", false, edtOTC_SIIFolio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_SIIFolio_Enabled), 5, 0), true);
			edtOTC_SIIFecha_Enabled = 0;
			AssignProp("", false, edtOTC_SIIFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_SIIFecha_Enabled), 5, 0), true);
			edtOTC_OT_Tipo_Enabled = 0;
			AssignProp("", false, edtOTC_OT_Tipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_OT_Tipo_Enabled), 5, 0), true);
			edtOTC_OTDestinosID_Enabled = 0;
			AssignProp("", false, edtOTC_OTDestinosID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_OTDestinosID_Enabled), 5, 0), true);
			edtOTC_OT_NombreAsesor_Enabled = 0;
			AssignProp("", false, edtOTC_OT_NombreAsesor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_OT_NombreAsesor_Enabled), 5, 0), true);
			edtOTC_OT_NombreTecnico_Enabled = 0;
			AssignProp("", false, edtOTC_OT_NombreTecnico_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_OT_NombreTecnico_Enabled), 5, 0), true);
			edtOTC_OT_FechaCierre_Enabled = 0;
			AssignProp("", false, edtOTC_OT_FechaCierre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_OT_FechaCierre_Enabled), 5, 0), true);
			edtOTC_TotalManoObra_Enabled = 0;
			AssignProp("", false, edtOTC_TotalManoObra_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_TotalManoObra_Enabled), 5, 0), true);
			edtOTC_TotalRepuesto_Enabled = 0;
			AssignProp("", false, edtOTC_TotalRepuesto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_TotalRepuesto_Enabled), 5, 0), true);
			edtOTC_TotalLubricante_Enabled = 0;
			AssignProp("", false, edtOTC_TotalLubricante_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_TotalLubricante_Enabled), 5, 0), true);
			edtOTC_TotalAdicional_Enabled = 0;
			AssignProp("", false, edtOTC_TotalAdicional_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_TotalAdicional_Enabled), 5, 0), true);
			edtOTC_TotalDescuento_Enabled = 0;
			AssignProp("", false, edtOTC_TotalDescuento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_TotalDescuento_Enabled), 5, 0), true);
			edtOTC_TotalNeto_Enabled = 0;
			AssignProp("", false, edtOTC_TotalNeto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_TotalNeto_Enabled), 5, 0), true);
			edtOTC_TotalBruto_Enabled = 0;
			AssignProp("", false, edtOTC_TotalBruto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_TotalBruto_Enabled), 5, 0), true);
			edtOTC_UploadFecha_Enabled = 0;
			AssignProp("", false, edtOTC_UploadFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_UploadFecha_Enabled), 5, 0), true);
			edtOTC_UploadHora_Enabled = 0;
			AssignProp("", false, edtOTC_UploadHora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_UploadHora_Enabled), 5, 0), true);
			edtOTC_SeccionBase_Enabled = 0;
			AssignProp("", false, edtOTC_SeccionBase_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_SeccionBase_Enabled), 5, 0), true);
			edtOTC_TipoFacturacion_Enabled = 0;
			AssignProp("", false, edtOTC_TipoFacturacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_TipoFacturacion_Enabled), 5, 0), true);
			edtOTC_Homologado_Enabled = 0;
			AssignProp("", false, edtOTC_Homologado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtOTC_Homologado_Enabled), 5, 0), true);
		}

		protected void send_integrity_lvl_hashes1S130( )
		{
		}

		protected void assign_properties_default( )
		{
		}

		protected void ConfirmValues1S0( )
		{
		}

		public override void RenderHtmlHeaders( )
		{
			// Writes the standard head tags, including the meta and meta-equiv entries held on
			// `Form`.
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
		}

		public override void RenderHtmlOpenForm( )
		{
			// In SPA requests, output is switched on only to write the title and switched off
			// again right after. The rest of the head up to the calendar scripts is emitted with
			// output in whatever state the caller left it.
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
			// A BASE tag is written only when `sDynURL` is non-empty. Relative links otherwise
			// resolve against the page's own URL.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			// Page styles are emitted before the master page styles and before any script source.
			define_styles( ) ;
			MasterPageObj.master_styles();
			// `json2.js` is added only for browser types 1 and 5, and then only when the reported
			// version string is exactly "7.0".
			if ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) )
			{
				if ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 )
				{
					context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
				}
			}
			// Each core script gets a `"?"` plus build-number query string, so its URL changes
			// whenever that number changes.
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
			// `gxcfg.js` is versioned with the cache invalidation token instead of the build
			// number.
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			// For SPA requests, output is switched back on here. The calendar scripts, the
			// component scripts, `Form.Headerrawhtml` and the header close are therefore written
			// even in SPA mode.
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 2148160), false, true);
			// These component scripts are added with an empty query string, so their URLs carry no
			// version suffix.
			context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
			context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
			context.AddJavascriptSource("DVelop/Bootstrap/Panel/BootstrapPanelRender.js", "", false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			// Output is switched off again for SPA requests, so the body and form tags below are
			// not written in that mode.
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			// These data attributes are appended to the body tag below. They tell the client that
			// Enter is handled and not skipped.
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			// Builds the inline body style from the form's background and text colors.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// The body starts fully transparent (opacity 0).
			bodyStyle += "-moz-opacity:0;opacity:0;";
			// A background image is added only when `Form.Background`, right-trimmed, is
			// non-empty. Its URL goes through `convertURL` first.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " " + "class=\"form-horizontal Form\"" + " "+"style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The action URL carries `Gx_mode` and the four keys in the listed order. Numeric keys
			// are formatted with width 6 and no decimals, and strings are right-trimmed. Every
			// value is URL-encoded, so for example an `AV7OTC_VELRANEXCodigo` of 123 is passed as
			// "123".
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1 " + " class=\"form-horizontal Form\"" + " data-gx-class=\"form-horizontal Form\"" + " novalidate action=\"" + formatLink("otcerradas.aspx", new object[] {UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.LTrimStr(AV7OTC_VELRANEXCodigo,6,0)),UrlEncode(StringUtil.LTrimStr(AV8OTC_Agente,6,0)),UrlEncode(StringUtil.RTrim(AV9OTC_TipoDocto)),UrlEncode(StringUtil.RTrim(AV10OTC_NumeroBoleta))}, new string[] {"Gx_mode","OTC_VELRANEXCodigo","OTC_Agente","OTC_TipoDocto","OTC_NumeroBoleta"}) +"\">") ;
			// These three hidden fields start empty.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// Writes a disabled submit input with zero height and no border or padding, so it
			// takes no visible space.
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
			// Sends the form's CSS class as a property so the client sees the same class written
			// into the tag above.
			AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
			// Saves the current JS output state in `toggleJsOutput` before SPA requests turn JS
			// output off.
			toggleJsOutput = isJsOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
		}

		protected void send_integrity_footer_hashes( )
		{
			// The hash key comes from decrypting the `GX_SESSION_ID` cookie with the server key.
			// The resulting hash is therefore tied to that session cookie.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// A fresh collection is built on each call, so only the entries added below go into
			// the hash.
			forbiddenHiddens = new PrireNor();
			// A fixed salt entry is added first, so the hash also depends on this page's own salt.
			forbiddenHiddens.Add("hshsalt", "hshOTCerradas");
			// The mode is right-trimmed and formatted with the `"@!"` picture before hashing. The
			// hashed value is therefore the normalized form, not the raw field.
			forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
			// The collection's string form is hashed with the session-derived key and written as
			// the hidden field `"hsh"`. Adding or reordering entries above changes this value.
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// Logs the hashed entries as JSON, which records the values that went into the hash.
			GXUtil.WriteLogInfo("otcerradas:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

	}

}
