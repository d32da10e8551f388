/*
 * Part of a web data-area page class that finishes rendering the form for a record identified by
 * country, group, dealer code and order number. SendCloseFormHiddens writes the saved Z field
 * values, mode flags, grid row counts and panel settings as hidden inputs, and pairs selected
 * values with signed tokens. RenderHtmlCloseForm calls it before the other hidden-state writers
 * and the closing form tag. RenderHtmlContent wraps Draw in a styled div, DispatchEvents hands
 * control to Process, and GetSelfLink rebuilds the page URL from the same five key values the
 * hidden fields carry.
 */
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Images;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class renretia_ordenes_reparacion : GXDataArea
   {
      /// <summary>
      /// Writes one hidden input per value into the open form, so it must run before the closing
      /// form tag is written; RenderHtmlCloseForm calls it first for that reason.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         /* Send saved values. */
         send_integrity_footer_hashes( ) ;
         // Character fields are right-trimmed so trailing padding does not reach the page.
         GxWebStd.gx_hidden_field( context, "Z1tbCountry", StringUtil.RTrim( Z1tbCountry));
         GxWebStd.gx_hidden_field( context, "Z2VELRANEXGrupoID", StringUtil.RTrim( Z2VELRANEXGrupoID));
         GxWebStd.gx_hidden_field( context, "Z517OR_CodigoDealer", Z517OR_CodigoDealer);
         // Integer fields go through NToC with zero decimals and an empty thousands separator,
         // then LTrim strips the left padding, so an order number of 42 is sent as "42".
         GxWebStd.gx_hidden_field( context, "Z360OR_NOrden", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z360OR_NOrden), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z361OR_CodigoTaller", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z361OR_CodigoTaller), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z362OR_NombreTaller", Z362OR_NombreTaller);
         GxWebStd.gx_hidden_field( context, "Z518OR_CodigoMarca", Z518OR_CodigoMarca);
         GxWebStd.gx_hidden_field( context, "Z519OR_NombreMarca", Z519OR_NombreMarca);
         GxWebStd.gx_hidden_field( context, "Z520OR_CodigoModelo", Z520OR_CodigoModelo);
         GxWebStd.gx_hidden_field( context, "Z521OR_NombreModelo", Z521OR_NombreModelo);
         GxWebStd.gx_hidden_field( context, "Z367OR_CodigoVersion", Z367OR_CodigoVersion);
         GxWebStd.gx_hidden_field( context, "Z522OR_Version", Z522OR_Version);
         GxWebStd.gx_hidden_field( context, "Z523OR_NombreColor", Z523OR_NombreColor);
         // Dates are rendered with DToC using format 0 and "/" as separator, the same call used
         // for the other date fields.
         GxWebStd.gx_hidden_field( context, "Z370OR_FechaIngreso", context.localUtil.DToC( Z370OR_FechaIngreso, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z524OR_VIN", Z524OR_VIN);
         GxWebStd.gx_hidden_field( context, "Z525OR_Patente", Z525OR_Patente);
         GxWebStd.gx_hidden_field( context, "Z373OR_Kilometraje", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z373OR_Kilometraje), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z374OR_TipoOT", Z374OR_TipoOT);
         // Money fields keep two decimals with a comma as decimal separator, so 1500.5 is sent as
         // "1500,50"; the width (12, 10 or 7) differs per field.
         GxWebStd.gx_hidden_field( context, "Z377OR_MontoTotal_MOM", StringUtil.LTrim( StringUtil.NToC( Z377OR_MontoTotal_MOM, 12, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z376OR_CodigoPos", Z376OR_CodigoPos);
         GxWebStd.gx_hidden_field( context, "Z378OR_Descripcion", Z378OR_Descripcion);
         GxWebStd.gx_hidden_field( context, "Z379OR_CantidadPos", Z379OR_CantidadPos);
         GxWebStd.gx_hidden_field( context, "Z380OR_ValorUnitPos", Z380OR_ValorUnitPos);
         GxWebStd.gx_hidden_field( context, "Z381OR_MontoTotal_MODyP", StringUtil.LTrim( StringUtil.NToC( Z381OR_MontoTotal_MODyP, 12, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z382OR_MontoRepServ", StringUtil.LTrim( StringUtil.NToC( Z382OR_MontoRepServ, 12, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z383OR_MontoTotal_Lubricante", StringUtil.LTrim( StringUtil.NToC( Z383OR_MontoTotal_Lubricante, 12, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z384OR_CodigoLubricante", Z384OR_CodigoLubricante);
         GxWebStd.gx_hidden_field( context, "Z385OR_CantidadLubricante", StringUtil.LTrim( StringUtil.NToC( Z385OR_CantidadLubricante, 7, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z386OR_ValorLubricante", StringUtil.LTrim( StringUtil.NToC( Z386OR_ValorLubricante, 12, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z387OR_MontoTotalExternos", StringUtil.LTrim( StringUtil.NToC( Z387OR_MontoTotalExternos, 12, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z388OR_MontoTotalDescuentos", StringUtil.LTrim( StringUtil.NToC( Z388OR_MontoTotalDescuentos, 12, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z389OR_TotalHorasVendidas", StringUtil.LTrim( StringUtil.NToC( Z389OR_TotalHorasVendidas, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z390OR_NDocumentoVenta", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z390OR_NDocumentoVenta), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z391OR_TipoDocumento", Z391OR_TipoDocumento);
         GxWebStd.gx_hidden_field( context, "Z392OR_FechaDocumentoVenta", context.localUtil.DToC( Z392OR_FechaDocumentoVenta, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z526OR_NombreCliente", Z526OR_NombreCliente);
         GxWebStd.gx_hidden_field( context, "Z527OR_PrimerApellido", Z527OR_PrimerApellido);
         GxWebStd.gx_hidden_field( context, "Z528OR_SegundoApellido", Z528OR_SegundoApellido);
         GxWebStd.gx_hidden_field( context, "Z529OR_NombreEmpresa", Z529OR_NombreEmpresa);
         GxWebStd.gx_hidden_field( context, "Z530OR_DireccionCompleta", Z530OR_DireccionCompleta);
         GxWebStd.gx_hidden_field( context, "Z531OR_CodigoPostal", Z531OR_CodigoPostal);
         GxWebStd.gx_hidden_field( context, "Z532OR_Comuna", Z532OR_Comuna);
         GxWebStd.gx_hidden_field( context, "Z533OR_Localidad", Z533OR_Localidad);
         GxWebStd.gx_hidden_field( context, "Z394OR_Ciudad", Z394OR_Ciudad);
         GxWebStd.gx_hidden_field( context, "Z534OR_Provincia", Z534OR_Provincia);
         GxWebStd.gx_hidden_field( context, "Z535OR_Pais", Z535OR_Pais);
         GxWebStd.gx_hidden_field( context, "Z536OR_TelefonoFijoCliente", StringUtil.RTrim( Z536OR_TelefonoFijoCliente));
         GxWebStd.gx_hidden_field( context, "Z537OR_TelefonoMovilCliente", StringUtil.RTrim( Z537OR_TelefonoMovilCliente));
         GxWebStd.gx_hidden_field( context, "Z538OR_EmailCliente", Z538OR_EmailCliente);
         GxWebStd.gx_hidden_field( context, "Z539OR_RutCliente", Z539OR_RutCliente);
         GxWebStd.gx_hidden_field( context, "Z540OR_AutorizacionTDP", StringUtil.RTrim( Z540OR_AutorizacionTDP));
         GxWebStd.gx_hidden_field( context, "Z395OR_RepuestosUtilizados", Z395OR_RepuestosUtilizados);
         GxWebStd.gx_hidden_field( context, "Z396OR_CantidadRepuestosUtilizados", Z396OR_CantidadRepuestosUtilizados);
         GxWebStd.gx_hidden_field( context, "Z397OR_ValorUnitarioRepuestos", Z397OR_ValorUnitarioRepuestos);
         GxWebStd.gx_hidden_field( context, "Z398OR_TotalInsumosPanol", StringUtil.LTrim( StringUtil.NToC( Z398OR_TotalInsumosPanol, 12, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z563OR_NombreAsesor", Z563OR_NombreAsesor);
         GxWebStd.gx_hidden_field( context, "Z564OR_NombreTecnico", Z564OR_NombreTecnico);
         // This flag is formatted with a single digit and no decimals.
         GxWebStd.gx_hidden_field( context, "Z980OR_Homologado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z980OR_Homologado), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1187OR_CargaFecha", context.localUtil.DToC( Z1187OR_CargaFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z1188OR_CargaHora", StringUtil.RTrim( Z1188OR_CargaHora));
         // IsConfirmed and IsModified are sent as short integers of up to four digits.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The mode is sent twice, as a plain value and as a signed token computed over its "@!"
         // formatted form, so the server can compare the two on the next request.
         GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!"))));
         // The current row index of each of the three grids (293, 304 and 314) is sent as that
         // grid's row count.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_293", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_293_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_304", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_304_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_314", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_314_idx), 8, 0, ",", "")));
         // The mode goes out a second time under the variable name vMODE, again with its own
         // signed token.
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!"))));
         // Ajax responses assign the context object as an SDT attribute in the response; full page
         // loads write it as a hidden SDT instead.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vTRNCONTEXT", AV14TrnContext);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vTRNCONTEXT", AV14TrnContext);
         }
         // This token is computed over the whole context object rather than a formatted string.
         GxWebStd.gx_hidden_field( context, "gxhash_vTRNCONTEXT", GetSecureSignedToken( "", AV14TrnContext));
         GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV7tbCountry));
         GxWebStd.gx_hidden_field( context, "gxhash_vTBCOUNTRY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7tbCountry, "@!"))));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         // The hidden name vCCSGRUPOID carries AV8VELRANEXGrupoID, and its token uses an empty
         // picture instead of "@!", so the token is built from the trimmed value as it stands.
         GxWebStd.gx_hidden_field( context, "vCCSGRUPOID", StringUtil.RTrim( AV8VELRANEXGrupoID));
         GxWebStd.gx_hidden_field( context, "gxhash_vCCSGRUPOID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8VELRANEXGrupoID, ""))));
         GxWebStd.gx_hidden_field( context, "vOR_CODIGODEALER", AV9OR_CodigoDealer);
         GxWebStd.gx_hidden_field( context, "gxhash_vOR_CODIGODEALER", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9OR_CodigoDealer, ""))));
         GxWebStd.gx_hidden_field( context, "vOR_NORDEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10OR_NOrden), 8, 0, ",", "")));
         // The plain value is left-trimmed, but the token is computed over the "ZZZZZZZ9"
         // formatted number; both must be kept as they are for the signature to match on return.
         GxWebStd.gx_hidden_field( context, "gxhash_vOR_NORDEN", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV10OR_NOrden), "ZZZZZZZ9")));
         // Panel settings are written as hidden inputs: text properties are right-trimmed and
         // booleans go through BoolToStr.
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
      /// Writes everything that belongs at the end of the form in a fixed order: field hiddens,
      /// focus control, encryption key, security token, component objects, server commands, state,
      /// then the closing tag and scripts.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         // Must come first so its inputs land inside the form.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         // The security token is issued for sPrefix.
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         // For SPA requests output is switched off only around the closing tag, so "</form>" is
         // not written in that case.
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         context.WriteHtmlTextNl( "</form>") ;
         if ( context.isSpaRequest( ) )
         {
            // Output is switched back on so the scripts below are still emitted for SPA requests.
            enableOutput();
         }
         // Scripts are included after the form is closed.
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs the standalone startup and reports whether the request is in ajax call mode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         // Stores 1 for ajax call mode and 0 otherwise, and returns the same value.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // If Form.Class is blank after trimming, "form-horizontal Form" is used, and "-fx" is
         // always appended; with an empty class the result is "gx-ct-body form-horizontal
         // Form-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body " + (((String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ) ? "form-horizontal Form" : Form.Class))+"-fx");
         context.WriteHtmlText( ">") ;
         // Draw writes the page body between the opening and closing div.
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
      /// Always reports that the page has an enter event.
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
      /// Builds the URL with five comma-separated positional parameters in the order mode, country,
      /// group, dealer, order number; each is URL-encoded, and the number is rendered by LTrimStr
      /// with eight digits and no decimals, so 42 becomes "42".
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("renretia_ordenes_reparacion.aspx")  + "?" + UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.RTrim(AV7tbCountry)) + "," + UrlEncode(StringUtil.RTrim(AV8VELRANEXGrupoID)) + "," + UrlEncode(StringUtil.RTrim(AV9OR_CodigoDealer)) + "," + UrlEncode(StringUtil.LTrimStr(AV10OR_NOrden,8,0));
      }

      /// <summary>
      /// Returns the fixed program name used to identify this page.
      /// </summary>
      public override String GetPgmname( )
      {
         return "RENRETIA_ORDENES_REPARACION" ;
      }

      /// <summary>
      /// Returns the fixed description text for this page.
      /// </summary>
      public override String GetPgmdesc( )
      {
         return "Quiter Ordenes de Reparación" ;
      }

   }
}
