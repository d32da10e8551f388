/*
 * Writes the closing part of the vehicle quote form page and supplies the page's identity to the
 * framework. RenderHtmlCloseForm first calls SendCloseFormHiddens, which emits hidden fields for
 * the saved record values, the mode, the key parameters (each with a signed token), the
 * transaction context and the attributes panel settings. It then adds the framework's focus,
 * security, component, command and state data, closes the form and includes the scripts. The
 * remaining overrides report the start and ajax call mode, wrap Draw in the body container, route
 * events to Process, and build the page's self link from the same five parameters sent as hidden
 * fields.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http.Server;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class jsonvehiclequote : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Emits every hidden field in a fixed order: integrity hashes, one field per saved value,
		/// the confirmation and modification flags, the mode, the key parameters with their signed
		/// tokens, the transaction context, and the panel properties. Its only caller here is
		/// RenderHtmlCloseForm, so these fields come before the closing form tag.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			/* Send hidden variables. */
			/* Send saved values. */
			send_integrity_footer_hashes( ) ;
			// String fields are right-trimmed. Numeric fields go through NToC with width 10 and no
			// decimals, and LTrim then strips the leading padding, so a sucursal id of 42 is sent
			// as "42" rather than a padded value.
			GxWebStd.gx_hidden_field( context, "Z1tbCountry", StringUtil.RTrim( Z1tbCountry));
			GxWebStd.gx_hidden_field( context, "Z2VELRANEXGrupoID", StringUtil.RTrim( Z2VELRANEXGrupoID));
			GxWebStd.gx_hidden_field( context, "Z5VQvtaSucursalId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z5VQvtaSucursalId), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z4VQRecordId", StringUtil.RTrim( Z4VQRecordId));
			GxWebStd.gx_hidden_field( context, "Z46VQvtaEmpresaId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z46VQvtaEmpresaId), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z45VQvtaEmpresa", Z45VQvtaEmpresa);
			GxWebStd.gx_hidden_field( context, "Z47VQvtaSucursal", Z47VQvtaSucursal);
			GxWebStd.gx_hidden_field( context, "Z48VQvtaSucursalComuna", Z48VQvtaSucursalComuna);
			GxWebStd.gx_hidden_field( context, "Z49VQvtaVendedorId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z49VQvtaVendedorId), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z51VQvtaVendedorPaterno", Z51VQvtaVendedorPaterno);
			GxWebStd.gx_hidden_field( context, "Z50VQvtaVendedorMaterno", Z50VQvtaVendedorMaterno);
			GxWebStd.gx_hidden_field( context, "Z52VQvtaVendedorNombres", Z52VQvtaVendedorNombres);
			GxWebStd.gx_hidden_field( context, "Z53VQvtaNuevoUsado", Z53VQvtaNuevoUsado);
			GxWebStd.gx_hidden_field( context, "Z55VQvtaPatente", Z55VQvtaPatente);
			GxWebStd.gx_hidden_field( context, "Z54VQvtaVin", Z54VQvtaVin);
			GxWebStd.gx_hidden_field( context, "Z56VQvtaMarcaId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z56VQvtaMarcaId), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z57VQvtaMarca", Z57VQvtaMarca);
			GxWebStd.gx_hidden_field( context, "Z58VQvtaModelo", Z58VQvtaModelo);
			GxWebStd.gx_hidden_field( context, "Z59VQvtaVersion", Z59VQvtaVersion);
			GxWebStd.gx_hidden_field( context, "Z60VQvtaColor", Z60VQvtaColor);
			GxWebStd.gx_hidden_field( context, "Z62VQvtaBonos", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z62VQvtaBonos), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z61VQvtaPrecioVenta", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z61VQvtaPrecioVenta), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z63VQvtaGastos", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z63VQvtaGastos), 10, 0, ",", "")));
			// Dates are written with DToC using "/" as the separator, so they follow the format
			// chosen by localUtil and not a fixed culture.
			GxWebStd.gx_hidden_field( context, "Z65VQvtaFechaEntrega", context.localUtil.DToC( Z65VQvtaFechaEntrega, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z64VQvtaFechaDocumento", context.localUtil.DToC( Z64VQvtaFechaDocumento, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z66VQvtaVentaCreditoSw", Z66VQvtaVentaCreditoSw);
			GxWebStd.gx_hidden_field( context, "Z67VQvtaSeguroSw", Z67VQvtaSeguroSw);
			GxWebStd.gx_hidden_field( context, "Z68VQvtaPartePagoMarca", Z68VQvtaPartePagoMarca);
			GxWebStd.gx_hidden_field( context, "Z69VQvtaPartePagoModelo", Z69VQvtaPartePagoModelo);
			GxWebStd.gx_hidden_field( context, "Z70VQvtaPartePagoAgno", Z70VQvtaPartePagoAgno);
			GxWebStd.gx_hidden_field( context, "Z71VQvtaPartePagoPatente", Z71VQvtaPartePagoPatente);
			GxWebStd.gx_hidden_field( context, "Z72VQvtaPartePagoValorToma", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z72VQvtaPartePagoValorToma), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z73VQvtaCodigoUnidad", Z73VQvtaCodigoUnidad);
			GxWebStd.gx_hidden_field( context, "Z74VQvtaClienteRut", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z74VQvtaClienteRut), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z75VQvtaClienteRutDigVer", Z75VQvtaClienteRutDigVer);
			GxWebStd.gx_hidden_field( context, "Z76VQvtaClienteCodigo_Extranjero", Z76VQvtaClienteCodigo_Extranjero);
			GxWebStd.gx_hidden_field( context, "Z77VQvtaClienteRazonSocial", Z77VQvtaClienteRazonSocial);
			GxWebStd.gx_hidden_field( context, "Z78VQvtaClientePaterno", Z78VQvtaClientePaterno);
			GxWebStd.gx_hidden_field( context, "Z79VQvtaClienteMaterno", Z79VQvtaClienteMaterno);
			GxWebStd.gx_hidden_field( context, "Z80VQvtaClienteNombres", Z80VQvtaClienteNombres);
			GxWebStd.gx_hidden_field( context, "Z81VQvtaClienteSexo", Z81VQvtaClienteSexo);
			GxWebStd.gx_hidden_field( context, "Z82VQvtaClienteGiro", Z82VQvtaClienteGiro);
			GxWebStd.gx_hidden_field( context, "Z83VQvtaClienteMail", Z83VQvtaClienteMail);
			GxWebStd.gx_hidden_field( context, "Z84VQvtaClienteFechaNacimiento", context.localUtil.DToC( Z84VQvtaClienteFechaNacimiento, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z85VQvtaClienteComunaId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z85VQvtaClienteComunaId), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z86VQvtaClienteComuna", Z86VQvtaClienteComuna);
			GxWebStd.gx_hidden_field( context, "Z87VQvtaClienteCiudadId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z87VQvtaClienteCiudadId), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z88VQvtaClienteCiudad", Z88VQvtaClienteCiudad);
			GxWebStd.gx_hidden_field( context, "Z89VQvtaClienteDireccion", Z89VQvtaClienteDireccion);
			GxWebStd.gx_hidden_field( context, "Z90VQvtaClienteFonoComercial", Z90VQvtaClienteFonoComercial);
			GxWebStd.gx_hidden_field( context, "Z91VQvtaClienteFonoParticular", Z91VQvtaClienteFonoParticular);
			GxWebStd.gx_hidden_field( context, "Z92VQvtaClienteFonoCelular", Z92VQvtaClienteFonoCelular);
			GxWebStd.gx_hidden_field( context, "Z93VQvtaContactoPaterno", Z93VQvtaContactoPaterno);
			GxWebStd.gx_hidden_field( context, "Z94VQvtaContactoMaterno", Z94VQvtaContactoMaterno);
			GxWebStd.gx_hidden_field( context, "Z95VQvtaContactoNombres", Z95VQvtaContactoNombres);
			GxWebStd.gx_hidden_field( context, "Z96VQvtaContactoFono", Z96VQvtaContactoFono);
			GxWebStd.gx_hidden_field( context, "Z97VQvtaNotaVenta", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z97VQvtaNotaVenta), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z98VQvtaProcesoFechaEnvio", context.localUtil.DToC( Z98VQvtaProcesoFechaEnvio, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z1162VQvtaCargaFecha", context.localUtil.DToC( Z1162VQvtaCargaFecha, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z1163VQvtaCargaHora", StringUtil.RTrim( Z1163VQvtaCargaHora));
			// This flag is formatted with width 1, unlike the width-10 numeric fields above, so
			// only a single digit is expected.
			GxWebStd.gx_hidden_field( context, "Z1169VQvtaHomologado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1169VQvtaHomologado), 1, 0, ",", "")));
			// IsConfirmed and IsModified are sent with width 4, so the state of the confirmation
			// step and of pending edits survives the round trip.
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// The mode is sent under two names, Mode and vMODE. Each is paired with a token built
			// from the value formatted with the "@!" picture instead of the raw field.
			GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			// During an ajax request the transaction context goes out as an ajax attribute
			// assignment; otherwise it is written as a hidden structured field. Either way, the
			// signed token below is computed from the same object.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vTRNCONTEXT", AV14TrnContext);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vTRNCONTEXT", AV14TrnContext);
			}
			// This token is built from the context object itself, not from a formatted string like
			// the scalar parameters.
			GxWebStd.gx_hidden_field( context, "gxhash_vTRNCONTEXT", GetSecureSignedToken( "", AV14TrnContext, context));
			GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV7tbCountry));
			GxWebStd.gx_hidden_field( context, "gxhash_vTBCOUNTRY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7tbCountry, "@!")), context));
			// The screen flag is sent with width 1 and, unlike its neighbours, has no signed
			// token.
			GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
			// The group id is sent under the name vCCSGRUPOID, not a name based on
			// AV8VELRANEXGrupoID. Any code that reads this field must use that exact name.
			GxWebStd.gx_hidden_field( context, "vCCSGRUPOID", StringUtil.RTrim( AV8VELRANEXGrupoID));
			GxWebStd.gx_hidden_field( context, "gxhash_vCCSGRUPOID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8VELRANEXGrupoID, "")), context));
			GxWebStd.gx_hidden_field( context, "vVQVTASUCURSALID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9VQvtaSucursalId), 10, 0, ",", "")));
			// The token for the sucursal id is built with the picture "ZZZZZZZZZ9", while the
			// field itself is written with NToC. The two string forms differ, for example 42 as a
			// value against a right-aligned picture for the token.
			GxWebStd.gx_hidden_field( context, "gxhash_vVQVTASUCURSALID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV9VQvtaSucursalId), "ZZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vVQRECORDID", StringUtil.RTrim( AV10VQRecordId));
			GxWebStd.gx_hidden_field( context, "gxhash_vVQRECORDID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10VQRecordId, "")), context));
			// Panel properties are sent as strings; the boolean ones go through BoolToStr, so they
			// arrive in that helper's text form.
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Objectcall", StringUtil.RTrim( Dvpanel_tableattributes_Objectcall));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Enabled", StringUtil.BoolToStr( Dvpanel_tableattributes_Enabled));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Width", StringUtil.RTrim( Dvpanel_tableattributes_Width));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Autowidth", StringUtil.BoolToStr( Dvpanel_tableattributes_Autowidth));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Autoheight", StringUtil.BoolToStr( Dvpanel_tableattributes_Autoheight));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Cls", StringUtil.RTrim( Dvpanel_tableattributes_Cls));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Title", StringUtil.RTrim( Dvpanel_tableattributes_Title));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Collapsible", StringUtil.BoolToStr( Dvpanel_tableattributes_Collapsible));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Collapsed", StringUtil.BoolToStr( Dvpanel_tableattributes_Collapsed));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Showcollapseicon", StringUtil.BoolToStr( Dvpanel_tableattributes_Showcollapseicon));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Iconposition", StringUtil.RTrim( Dvpanel_tableattributes_Iconposition));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Autoscroll", StringUtil.BoolToStr( Dvpanel_tableattributes_Autoscroll));
		}

		/// <summary>
		/// The order matters: the page's own hidden fields first, then focus control, ajax
		/// encryption key, security token, component objects, server commands and state, all before
		/// "&lt;/form&gt;". The scripts come after the form is closed.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			// On SPA requests output is switched off so the closing tag is not written. Output is
			// switched back on afterwards so that include_jscripts still produces its scripts.
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			context.WriteHtmlTextNl( "</form>") ;
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			include_jscripts( ) ;
		}

		/// <summary>
		/// Runs standaloneStartup and then records the call mode. It returns 1 when the request is
		/// an ajax call and 0 otherwise, and stores the same value in gxajaxcallmode.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
			return gxajaxcallmode ;
		}

		/// <summary>
		/// The class is "gx-ct-body", then a space, then the form class or "form-horizontal Form"
		/// when that class is empty after trimming, with "-fx" appended to the end. An empty class
		/// gives "gx-ct-body form-horizontal Form-fx", and "MyForm" gives "gx-ct-body MyForm-fx".
		/// </summary>
		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			Draw();
			context.WriteHtmlText( "</div>") ;
		}

		/// <summary>
		/// All event handling is delegated to Process.
		/// </summary>
		public override void DispatchEvents( )
		{
			Process( ) ;
		}

		/// <summary>
		/// Always reports an enter event, whatever the mode.
		/// </summary>
		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		/// <summary>
		/// The link carries five URL-encoded parameters in a fixed order: Gx_mode, tbCountry,
		/// VELRANEXGrupoID, VQvtaSucursalId and VQRecordId. Strings are right-trimmed and the
		/// sucursal id goes through LTrimStr with 10 digits and no decimals. The names must stay
		/// aligned with the value array by position.
		/// </summary>
		public override string GetSelfLink( )
		{
			return formatLink("jsonvehiclequote.aspx", new object[] {UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.RTrim(AV7tbCountry)),UrlEncode(StringUtil.RTrim(AV8VELRANEXGrupoID)),UrlEncode(StringUtil.LTrimStr((decimal)(AV9VQvtaSucursalId),10,0)),UrlEncode(StringUtil.RTrim(AV10VQRecordId))}, new string[] {"Gx_mode","tbCountry","VELRANEXGrupoID","VQvtaSucursalId","VQRecordId"})  ;
		}

		/// <summary>
		/// Returns a fixed program name that differs in case from the page file name used in
		/// GetSelfLink.
		/// </summary>
		public override string GetPgmname( )
		{
			return "JsonVehicleQuote" ;
		}

		/// <summary>
		/// Returns the fixed readable description of the page.
		/// </summary>
		public override string GetPgmdesc( )
		{
			return "Json Vehicle Quote" ;
		}

	}

}
