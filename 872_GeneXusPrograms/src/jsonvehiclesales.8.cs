/*
 * Emits the closing part of the web form for a vehicle-sales transaction page. The form gets
 * hidden fields for every Z-prefixed record attribute, for the mode, the transaction context and
 * the key parameters, and for the settings of a DVPANEL panel. Most mode, context and key values
 * are paired with a gxhash_ signed token. RenderHtmlCloseForm writes these hidden fields, then the
 * framework's state, security and command blocks, then "</form>" and the scripts. The remaining
 * overrides supply the body wrapper, event dispatch, a self link built from the mode and four key
 * values, and the program name and description.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Http;
using System.Xml.XPath;
using GeneXus.Services;
using System.Web.UI;
using System.Security;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
namespace GeneXus.Programs
{
   public partial class jsonvehiclesales : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes one hidden field per value into the open form. Text values are RTrim'd or written
      /// as they stand. Numbers go through NToC with width 10 and no decimals, and LTrim strips any
      /// leading padding that fixed width adds. Dates go through DToC with a "/" separator. The
      /// field names are the keys the client posts back, so renaming one here breaks the round
      /// trip.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // Integrity footer hashes are sent before any of the Z fields.
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z1tbCountry", StringUtil.RTrim( Z1tbCountry));
         GxWebStd.gx_hidden_field( context, "Z2VELRANEXGrupoID", StringUtil.RTrim( Z2VELRANEXGrupoID));
         GxWebStd.gx_hidden_field( context, "Z9VSvtaSucursalId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z9VSvtaSucursalId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z8VSRecordId", StringUtil.RTrim( Z8VSRecordId));
         GxWebStd.gx_hidden_field( context, "Z99VSvtaEmpresaId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z99VSvtaEmpresaId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z100VSvtaEmpresa", Z100VSvtaEmpresa);
         GxWebStd.gx_hidden_field( context, "Z101VSvtaSucursal", Z101VSvtaSucursal);
         GxWebStd.gx_hidden_field( context, "Z102VSvtaSucursalComuna", Z102VSvtaSucursalComuna);
         GxWebStd.gx_hidden_field( context, "Z103VSvtaVendedorId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z103VSvtaVendedorId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z104VSvtaVendedorPaterno", Z104VSvtaVendedorPaterno);
         GxWebStd.gx_hidden_field( context, "Z105VSvtaVendedorMaterno", Z105VSvtaVendedorMaterno);
         GxWebStd.gx_hidden_field( context, "Z106VSvtaVendedorNombres", Z106VSvtaVendedorNombres);
         GxWebStd.gx_hidden_field( context, "Z107VSvtaNuevoUsado", Z107VSvtaNuevoUsado);
         GxWebStd.gx_hidden_field( context, "Z108VSvtaPatente", Z108VSvtaPatente);
         GxWebStd.gx_hidden_field( context, "Z109VSvtaVin", Z109VSvtaVin);
         GxWebStd.gx_hidden_field( context, "Z320VSvtaMarcaId", Z320VSvtaMarcaId);
         GxWebStd.gx_hidden_field( context, "Z110VSvtaMarca", Z110VSvtaMarca);
         GxWebStd.gx_hidden_field( context, "Z111VSvtaModelo", Z111VSvtaModelo);
         GxWebStd.gx_hidden_field( context, "Z112VSvtaVersion", Z112VSvtaVersion);
         GxWebStd.gx_hidden_field( context, "Z113VSvtaColor", Z113VSvtaColor);
         GxWebStd.gx_hidden_field( context, "Z114VSvtaBonos", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z114VSvtaBonos), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z115VSvtaPrecioVenta", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z115VSvtaPrecioVenta), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z116VSvtaGastos", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z116VSvtaGastos), 10, 0, ",", "")));
         // Every date in this list uses the same DToC call (format 0, "/" separator), so all dates
         // post back in one consistent text form.
         GxWebStd.gx_hidden_field( context, "Z117VSvtaFechaEntrega", context.localUtil.DToC( Z117VSvtaFechaEntrega, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z118VSvtaFechaDocumento", context.localUtil.DToC( Z118VSvtaFechaDocumento, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z119VSvtaVentaCreditoSw", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z119VSvtaVentaCreditoSw), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z120VSvtaSeguroSw", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z120VSvtaSeguroSw), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z121VSvtaPartePagoMarca", Z121VSvtaPartePagoMarca);
         GxWebStd.gx_hidden_field( context, "Z122VSvtaPartePagoModelo", Z122VSvtaPartePagoModelo);
         GxWebStd.gx_hidden_field( context, "Z123VSvtaPartePagoAgno", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z123VSvtaPartePagoAgno), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z124VSvtaPartePagoPatente", Z124VSvtaPartePagoPatente);
         GxWebStd.gx_hidden_field( context, "Z125VSvtaPartePagoValorToma", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z125VSvtaPartePagoValorToma), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z126VSvtaCodigoUnidad", Z126VSvtaCodigoUnidad);
         GxWebStd.gx_hidden_field( context, "Z127VSvtaClienteRut", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z127VSvtaClienteRut), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z128VSvtaClienteRutDigVer", Z128VSvtaClienteRutDigVer);
         GxWebStd.gx_hidden_field( context, "Z129VSvtaClienteCodigo_Extranjero", Z129VSvtaClienteCodigo_Extranjero);
         GxWebStd.gx_hidden_field( context, "Z130VSvtaClienteRazonSocial", Z130VSvtaClienteRazonSocial);
         GxWebStd.gx_hidden_field( context, "Z131VSvtaClientePaterno", Z131VSvtaClientePaterno);
         GxWebStd.gx_hidden_field( context, "Z132VSvtaClienteMaterno", Z132VSvtaClienteMaterno);
         GxWebStd.gx_hidden_field( context, "Z133VSvtaClienteNombres", Z133VSvtaClienteNombres);
         GxWebStd.gx_hidden_field( context, "Z134VSvtaClienteSexo", Z134VSvtaClienteSexo);
         GxWebStd.gx_hidden_field( context, "Z135VSvtaClienteGiro", Z135VSvtaClienteGiro);
         GxWebStd.gx_hidden_field( context, "Z136VSvtaClienteMail", Z136VSvtaClienteMail);
         GxWebStd.gx_hidden_field( context, "Z137VSvtaClienteFechaNacimiento", context.localUtil.DToC( Z137VSvtaClienteFechaNacimiento, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z138VSvtaClienteComunaId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z138VSvtaClienteComunaId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z139VSvtaClienteComuna", Z139VSvtaClienteComuna);
         GxWebStd.gx_hidden_field( context, "Z140VSvtaClienteCiudadId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z140VSvtaClienteCiudadId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z141VSvtaClienteCiudad", Z141VSvtaClienteCiudad);
         GxWebStd.gx_hidden_field( context, "Z142VSvtaClienteDireccion", Z142VSvtaClienteDireccion);
         GxWebStd.gx_hidden_field( context, "Z143VSvtaClienteFonoComercial", Z143VSvtaClienteFonoComercial);
         GxWebStd.gx_hidden_field( context, "Z144VSvtaClienteFonoParticular", Z144VSvtaClienteFonoParticular);
         GxWebStd.gx_hidden_field( context, "Z145VSvtaClienteFonoCelular", Z145VSvtaClienteFonoCelular);
         GxWebStd.gx_hidden_field( context, "Z146VSvtaContactoPaterno", Z146VSvtaContactoPaterno);
         GxWebStd.gx_hidden_field( context, "Z147VSvtaContactoMaterno", Z147VSvtaContactoMaterno);
         GxWebStd.gx_hidden_field( context, "Z148VSvtaContactoNombres", Z148VSvtaContactoNombres);
         GxWebStd.gx_hidden_field( context, "Z149VSvtaContactoFono", Z149VSvtaContactoFono);
         GxWebStd.gx_hidden_field( context, "Z150VSvtaNotaVenta", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z150VSvtaNotaVenta), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z151VSvtaProcesoFechaEnvio", context.localUtil.DToC( Z151VSvtaProcesoFechaEnvio, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z152VSvtaReservaTipoDocumento", Z152VSvtaReservaTipoDocumento);
         GxWebStd.gx_hidden_field( context, "Z153VSvtaReservaNumeroDocumento", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z153VSvtaReservaNumeroDocumento), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z154VSvtaReversaFechaDocumento", context.localUtil.DToC( Z154VSvtaReversaFechaDocumento, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z1160VSvtaCargaFecha", context.localUtil.DToC( Z1160VSvtaCargaFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z1161VSvtaCargaHora", StringUtil.RTrim( Z1161VSvtaCargaHora));
         // Unlike the other numeric attributes, this one is formatted with width 1 instead of 10.
         GxWebStd.gx_hidden_field( context, "Z1168VSvtaHomologado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1168VSvtaHomologado), 1, 0, ",", "")));
         // IsConfirmed and IsModified use width 4 and carry no signed token.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // The mode is written twice, as "Mode" and as "vMODE", and each copy has its own gxhash_
         // token. The plain field holds the RTrim'd raw mode, while the token is computed over the
         // mode formatted with the "@!" picture. Any change to how the mode is formatted must keep
         // the two consistent.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         // The transaction context SDT travels by a different route depending on the request. Ajax
         // requests assign it as an SDT attribute of the response, and full requests emit it as a
         // hidden SDT. Either way, its signed token is written right after.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vTRNCONTEXT", AV14TrnContext);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vTRNCONTEXT", AV14TrnContext);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vTRNCONTEXT", GetSecureSignedToken( "", AV14TrnContext, context));
         GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV7tbCountry));
         GxWebStd.gx_hidden_field( context, "gxhash_vTBCOUNTRY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7tbCountry, "@!")), context));
         // Gx_BScreen is written with width 1 and has no token.
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         // The client field name vCCSGRUPOID differs from the variable AV8VELRANEXGrupoID it
         // carries. Its token is computed with an empty picture.
         GxWebStd.gx_hidden_field( context, "vCCSGRUPOID", StringUtil.RTrim( AV8VELRANEXGrupoID));
         GxWebStd.gx_hidden_field( context, "gxhash_vCCSGRUPOID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8VELRANEXGrupoID, "")), context));
         GxWebStd.gx_hidden_field( context, "vVSVTASUCURSALID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9VSvtaSucursalId), 10, 0, ",", "")));
         // The token input uses the "ZZZZZZZZZ9" picture, which is ten characters wide, while the
         // plain field is LTrim'd. For 42 the field holds "42", but the token is computed over the
         // value formatted to ten characters by that picture.
         GxWebStd.gx_hidden_field( context, "gxhash_vVSVTASUCURSALID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV9VSvtaSucursalId), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vVSRECORDID", StringUtil.RTrim( AV10VSRecordId));
         GxWebStd.gx_hidden_field( context, "gxhash_vVSRECORDID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10VSRecordId, "")), context));
         // The DVPANEL_TABLEATTRIBUTES settings pass panel configuration to the client. Booleans
         // go through BoolToStr and strings are RTrim'd. None of these settings get a signed
         // token.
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
      /// Closes the form in a fixed order. The page's hidden fields and focus control come first,
      /// then the Ajax encryption key, security token, component objects, server commands and
      /// state. Only then is "&lt;/form&gt;" written, so every hidden value lands inside the form.
      /// Scripts are included last, outside it.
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
         // For SPA requests, output is disabled around the closing tag, so "</form>" is not
         // emitted. Output is re-enabled before include_jscripts so the scripts are still written.
         if ( context.isSpaRequest( ) )
            disableOutput();
         context.WriteHtmlTextNl( "</form>") ;
         if ( context.isSpaRequest( ) )
            enableOutput();
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs standaloneStartup. It then records 1 in gxajaxcallmode when the request is in Ajax
      /// call mode, and 0 otherwise, and returns that same value.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // Builds the wrapper class from Form.Class and appends "-fx". An empty or all-blank class
         // falls back to "form-horizontal Form", giving "gx-ct-body form-horizontal Form-fx". A
         // class "MyForm" gives "gx-ct-body MyForm-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+( String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class )+"-fx");
         context.WriteHtmlText( ">") ;
         // Draw renders the form body between the opening and closing div.
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>
      /// All event handling is delegated to Process.
      /// </summary>
      public override void DispatchEvents( )
      {
         Process();
      }

      /// <summary>
      /// Unconditionally reports that the page has an Enter event.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Rebuilds this page's URL from its current parameters: mode, country, group ID, branch ID
      /// and record ID. Each is URL-encoded, and they are joined by commas after "?". Strings are
      /// RTrim'd and the branch ID goes through LTrimStr with 10 digits and no decimals, so 42
      /// becomes "42". The result takes the form
      /// "jsonvehiclesales.aspx?mode,country,group,42,record" after formatLink.
      /// </summary>
      public override string GetSelfLink( )
      {
         return formatLink("jsonvehiclesales.aspx")  + "?" + UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.RTrim(AV7tbCountry)) + "," + UrlEncode(StringUtil.RTrim(AV8VELRANEXGrupoID)) + "," + UrlEncode(StringUtil.LTrimStr(AV9VSvtaSucursalId,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV10VSRecordId)) ;
      }

      /// <summary>
      /// Fixed program name used by the framework for this page.
      /// </summary>
      public override string GetPgmname( )
      {
         return "JsonVehicleSales" ;
      }

      /// <summary>
      /// Fixed human-readable description for the page.
      /// </summary>
      public override string GetPgmdesc( )
      {
         return "Json Vehicle Sales" ;
      }
   }

}
