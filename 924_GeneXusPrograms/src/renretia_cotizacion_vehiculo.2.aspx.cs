/*
 * Builds the closing part of a vehicle quotation record page and resets that record's fields to
 * empty defaults. RenderHtmlCloseForm drives the output: SendCloseFormHiddens writes the record's
 * Z values, mode, context and panel settings as hidden fields, then the framework state and token
 * senders run, and include_jscripts registers the client scripts after the form tag closes.
 * InitAll0E58 blanks the four key attributes and then calls InitializeNonKey0E58, which blanks
 * every other attribute, sets its null flag and pushes each value to the client. The methods share
 * the A, Z and n fields, Gx_mode, the AV variables and the idxLst loop counter with the rest of
 * the class.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.HttpHandlerFactory;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class renretia_cotizacion_vehiculo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes every value the next post needs back as hidden inputs. Several values get a
      /// companion gxhash_ field holding a signed token computed from a formatted copy of the
      /// value.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         // Some strings, such as the country and group codes, are right-trimmed before writing,
         // while others, such as the dealer code or the names, are sent exactly as held, trailing
         // blanks included.
         GxWebStd.gx_hidden_field( context, "Z1tbCountry", StringUtil.RTrim( Z1tbCountry));
         GxWebStd.gx_hidden_field( context, "Z2VELRANEXGrupoID", StringUtil.RTrim( Z2VELRANEXGrupoID));
         GxWebStd.gx_hidden_field( context, "Z471OV_CodigoDealer", Z471OV_CodigoDealer);
         // Numbers go through NToC with length 10, no decimals, "," as decimal point and no
         // thousands separator. LTrim then drops the leading padding, so 42 is written as "42".
         GxWebStd.gx_hidden_field( context, "Z486OV_CodigoCotizacion", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z486OV_CodigoCotizacion), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z473OV_NombreEmpresa", Z473OV_NombreEmpresa);
         GxWebStd.gx_hidden_field( context, "Z474OV_NombreVELRANEX", Z474OV_NombreVELRANEX);
         GxWebStd.gx_hidden_field( context, "Z475OV_Condicion", StringUtil.RTrim( Z475OV_Condicion));
         GxWebStd.gx_hidden_field( context, "Z476OV_Patente", Z476OV_Patente);
         GxWebStd.gx_hidden_field( context, "Z477OV_VIN", Z477OV_VIN);
         GxWebStd.gx_hidden_field( context, "Z478OV_CodigoMarca", Z478OV_CodigoMarca);
         GxWebStd.gx_hidden_field( context, "Z479OV_NombreMarca", Z479OV_NombreMarca);
         GxWebStd.gx_hidden_field( context, "Z480OV_CodigoModelo", Z480OV_CodigoModelo);
         GxWebStd.gx_hidden_field( context, "Z481OV_NombreModelo", Z481OV_NombreModelo);
         GxWebStd.gx_hidden_field( context, "Z482OV_Version", Z482OV_Version);
         GxWebStd.gx_hidden_field( context, "Z409OV_CodigoColor", StringUtil.RTrim( Z409OV_CodigoColor));
         GxWebStd.gx_hidden_field( context, "Z483OV_NombreColor", Z483OV_NombreColor);
         // The sale value keeps two decimals with a comma as decimal point, so 1500.5 is written
         // as "1500,50".
         GxWebStd.gx_hidden_field( context, "Z484OV_ValorVenta", StringUtil.LTrim( StringUtil.NToC( Z484OV_ValorVenta, 12, 2, ",", "")));
         // Dates are written with DToC using "/" as the separator, for both the sale date and the
         // load date.
         GxWebStd.gx_hidden_field( context, "Z485OV_FechaVenta", context.localUtil.DToC( Z485OV_FechaVenta, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z487OV_NombreCliente", Z487OV_NombreCliente);
         GxWebStd.gx_hidden_field( context, "Z488OV_PrimerApellido", Z488OV_PrimerApellido);
         GxWebStd.gx_hidden_field( context, "Z489OV_SegundoApellido", Z489OV_SegundoApellido);
         GxWebStd.gx_hidden_field( context, "Z413OV_NombreCompleto", Z413OV_NombreCompleto);
         GxWebStd.gx_hidden_field( context, "Z490OV_DireccionCompleta", Z490OV_DireccionCompleta);
         GxWebStd.gx_hidden_field( context, "Z491OV_CodigoPostal", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z491OV_CodigoPostal), 7, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z492OV_Comuna", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z492OV_Comuna), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z493OV_Localidad", Z493OV_Localidad);
         GxWebStd.gx_hidden_field( context, "Z494OV_Provincia", Z494OV_Provincia);
         GxWebStd.gx_hidden_field( context, "Z495OV_Pais", Z495OV_Pais);
         GxWebStd.gx_hidden_field( context, "Z496OV_TelefonoFijoCliente", StringUtil.RTrim( Z496OV_TelefonoFijoCliente));
         GxWebStd.gx_hidden_field( context, "Z497OV_TelefonoMovilCliente", StringUtil.RTrim( Z497OV_TelefonoMovilCliente));
         GxWebStd.gx_hidden_field( context, "Z498OV_EmailCliente", Z498OV_EmailCliente);
         GxWebStd.gx_hidden_field( context, "Z499OV_RutCliente", Z499OV_RutCliente);
         GxWebStd.gx_hidden_field( context, "Z500OV_AutorizacionTDP", StringUtil.RTrim( Z500OV_AutorizacionTDP));
         GxWebStd.gx_hidden_field( context, "Z1194OV_CargaFecha", context.localUtil.DToC( Z1194OV_CargaFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z1195OV_CargaHora", StringUtil.RTrim( Z1195OV_CargaHora));
         // Homologado is formatted one digit wide, so it fits values 0 to 9 only.
         GxWebStd.gx_hidden_field( context, "Z1196OV_Homologado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1196OV_Homologado), 1, 0, ",", "")));
         // IsConfirmed and IsModified are written as plain numbers with no signed token beside
         // them.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // The same Gx_mode value is sent twice, as "Mode" and as "vMODE", and each copy gets its
         // own token built from the "@!" picture of the mode.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         // An Ajax response assigns the transaction context as an attribute of the response, while
         // a full page render embeds it as a hidden structured value. The token that follows is
         // written in both cases.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vTRNCONTEXT", AV14TrnContext);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vTRNCONTEXT", AV14TrnContext);
         }
         // This token is built from the context object itself rather than from a formatted string,
         // unlike the other gxhash_ fields.
         GxWebStd.gx_hidden_field( context, "gxhash_vTRNCONTEXT", GetSecureSignedToken( "", AV14TrnContext, context));
         GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV7tbCountry));
         // tbCountry uses the "@!" picture, while VELRANEXGrupoID and the dealer code below use an
         // empty picture. Each token must be checked with the same picture that produced it.
         GxWebStd.gx_hidden_field( context, "gxhash_vTBCOUNTRY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7tbCountry, "@!")), context));
         // The screen flag is written one digit wide.
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCCSGRUPOID", StringUtil.RTrim( AV8VELRANEXGrupoID));
         // The hidden name is vCCSGRUPOID even though the value is AV8VELRANEXGrupoID, so any
         // client code must read the group id under that name.
         GxWebStd.gx_hidden_field( context, "gxhash_vCCSGRUPOID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8VELRANEXGrupoID, "")), context));
         GxWebStd.gx_hidden_field( context, "vOV_CODIGODEALER", AV9OV_CodigoDealer);
         GxWebStd.gx_hidden_field( context, "gxhash_vOV_CODIGODEALER", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9OV_CodigoDealer, "")), context));
         GxWebStd.gx_hidden_field( context, "vOV_CODIGOCOTIZACION", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10OV_CodigoCotizacion), 10, 0, ",", "")));
         // The token takes the ten-character "ZZZZZZZZZ9" picture output, not the trimmed text
         // written just above. For 42 the picture pads the number with blanks to ten characters,
         // while the field itself holds "42".
         GxWebStd.gx_hidden_field( context, "gxhash_vOV_CODIGOCOTIZACION", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV10OV_CodigoCotizacion), "ZZZZZZZZZ9"), context));
         // The panel settings are sent so the client panel control can be rebuilt on the next
         // request. Flags become strings through BoolToStr, and text settings are right-trimmed.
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
      /// Finishes the form: hidden fields first, then focus, encryption key, security token,
      /// component objects, server commands and state, then the closing tag and scripts. The hidden
      /// fields must be written before the "&lt;/form&gt;" tag so they sit inside the form that
      /// gets posted.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         // Records which control should take focus when the page loads.
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         // For SPA requests output is switched off only while "</form>" is written, so that tag is
         // left out of those responses. Output is switched back on before the scripts are added.
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         context.WriteHtmlTextNl( "</form>") ;
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         // Scripts are added last, after the form has been closed.
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs the standalone startup and stores 1 in gxajaxcallmode when the request is an Ajax
      /// call, otherwise 0. The stored value is also returned to the caller.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // When the form class is blank after trimming, "form-horizontal Form" is used, giving
         // "gx-ct-body form-horizontal Form-fx". A class of "X" gives "gx-ct-body X-fx". Only the
         // last class word receives the "-fx" suffix.
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "form-horizontal Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw();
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
      /// Always reports an Enter event, whatever the mode.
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
      /// Returns this page's own address built through formatLink.
      /// </summary>
      public override string GetSelfLink( )
      {
         return formatLink("telteno-sh_quiter_api.renretia_cotizacion_vehiculo.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "RENRETIA_COTIZACION_VEHICULO" ;
      }

      public override string GetPgmdesc( )
      {
         return "Quiter Cotización Vehículo" ;
      }

      /// <summary>
      /// Resets every non-key attribute to its empty value: "" for strings, 0 for numbers,
      /// DateTime.MinValue for dates. Each value is sent to the client, and the matching Z value is
      /// cleared afterwards. The key attributes are left untouched.
      /// </summary>
      protected void InitializeNonKey0E58( )
      {
         A473OV_NombreEmpresa = "";
         // Each attribute follows the same three steps: clear the null flag, push the value with
         // AssignAttri, then recompute the flag from the value. For this field "" trims to "",
         // IsNullOrEmpty is true, so n473OV_NombreEmpresa ends true. Because every value here is
         // empty, every null flag in this method ends true.
         n473OV_NombreEmpresa = false;
         AssignAttri("", false, "A473OV_NombreEmpresa", A473OV_NombreEmpresa);
         n473OV_NombreEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A473OV_NombreEmpresa)) ? true : false);
         A474OV_NombreVELRANEX = "";
         n474OV_NombreVELRANEX = false;
         AssignAttri("", false, "A474OV_NombreVELRANEX", A474OV_NombreVELRANEX);
         n474OV_NombreVELRANEX = (String.IsNullOrEmpty(StringUtil.RTrim( A474OV_NombreVELRANEX)) ? true : false);
         A475OV_Condicion = "";
         n475OV_Condicion = false;
         AssignAttri("", false, "A475OV_Condicion", A475OV_Condicion);
         n475OV_Condicion = (String.IsNullOrEmpty(StringUtil.RTrim( A475OV_Condicion)) ? true : false);
         A476OV_Patente = "";
         n476OV_Patente = false;
         AssignAttri("", false, "A476OV_Patente", A476OV_Patente);
         n476OV_Patente = (String.IsNullOrEmpty(StringUtil.RTrim( A476OV_Patente)) ? true : false);
         A477OV_VIN = "";
         n477OV_VIN = false;
         AssignAttri("", false, "A477OV_VIN", A477OV_VIN);
         n477OV_VIN = (String.IsNullOrEmpty(StringUtil.RTrim( A477OV_VIN)) ? true : false);
         A478OV_CodigoMarca = "";
         n478OV_CodigoMarca = false;
         AssignAttri("", false, "A478OV_CodigoMarca", A478OV_CodigoMarca);
         n478OV_CodigoMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A478OV_CodigoMarca)) ? true : false);
         A479OV_NombreMarca = "";
         n479OV_NombreMarca = false;
         AssignAttri("", false, "A479OV_NombreMarca", A479OV_NombreMarca);
         n479OV_NombreMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A479OV_NombreMarca)) ? true : false);
         A480OV_CodigoModelo = "";
         n480OV_CodigoModelo = false;
         AssignAttri("", false, "A480OV_CodigoModelo", A480OV_CodigoModelo);
         n480OV_CodigoModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A480OV_CodigoModelo)) ? true : false);
         A481OV_NombreModelo = "";
         n481OV_NombreModelo = false;
         AssignAttri("", false, "A481OV_NombreModelo", A481OV_NombreModelo);
         n481OV_NombreModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A481OV_NombreModelo)) ? true : false);
         A482OV_Version = "";
         n482OV_Version = false;
         AssignAttri("", false, "A482OV_Version", A482OV_Version);
         n482OV_Version = (String.IsNullOrEmpty(StringUtil.RTrim( A482OV_Version)) ? true : false);
         A409OV_CodigoColor = "";
         n409OV_CodigoColor = false;
         AssignAttri("", false, "A409OV_CodigoColor", A409OV_CodigoColor);
         n409OV_CodigoColor = (String.IsNullOrEmpty(StringUtil.RTrim( A409OV_CodigoColor)) ? true : false);
         A483OV_NombreColor = "";
         n483OV_NombreColor = false;
         AssignAttri("", false, "A483OV_NombreColor", A483OV_NombreColor);
         n483OV_NombreColor = (String.IsNullOrEmpty(StringUtil.RTrim( A483OV_NombreColor)) ? true : false);
         A484OV_ValorVenta = 0;
         n484OV_ValorVenta = false;
         // Numbers sent to the client use LTrimStr with the attribute's length and decimals, so 0
         // with length 12 and 2 decimals is sent in trimmed form.
         AssignAttri("", false, "A484OV_ValorVenta", StringUtil.LTrimStr( A484OV_ValorVenta, 12, 2));
         n484OV_ValorVenta = ((Convert.ToDecimal(0)==A484OV_ValorVenta) ? true : false);
         A485OV_FechaVenta = DateTime.MinValue;
         n485OV_FechaVenta = false;
         // The sale date uses the two-digit-year picture "99/99/99", while the load date further
         // down uses "99/99/9999".
         AssignAttri("", false, "A485OV_FechaVenta", context.localUtil.Format(A485OV_FechaVenta, "99/99/99"));
         // A date counts as null only when it equals DateTime.MinValue, which is the value
         // assigned just above.
         n485OV_FechaVenta = ((DateTime.MinValue==A485OV_FechaVenta) ? true : false);
         A487OV_NombreCliente = "";
         n487OV_NombreCliente = false;
         AssignAttri("", false, "A487OV_NombreCliente", A487OV_NombreCliente);
         n487OV_NombreCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A487OV_NombreCliente)) ? true : false);
         A488OV_PrimerApellido = "";
         n488OV_PrimerApellido = false;
         AssignAttri("", false, "A488OV_PrimerApellido", A488OV_PrimerApellido);
         n488OV_PrimerApellido = (String.IsNullOrEmpty(StringUtil.RTrim( A488OV_PrimerApellido)) ? true : false);
         A489OV_SegundoApellido = "";
         n489OV_SegundoApellido = false;
         AssignAttri("", false, "A489OV_SegundoApellido", A489OV_SegundoApellido);
         n489OV_SegundoApellido = (String.IsNullOrEmpty(StringUtil.RTrim( A489OV_SegundoApellido)) ? true : false);
         A413OV_NombreCompleto = "";
         n413OV_NombreCompleto = false;
         AssignAttri("", false, "A413OV_NombreCompleto", A413OV_NombreCompleto);
         n413OV_NombreCompleto = (String.IsNullOrEmpty(StringUtil.RTrim( A413OV_NombreCompleto)) ? true : false);
         A490OV_DireccionCompleta = "";
         n490OV_DireccionCompleta = false;
         AssignAttri("", false, "A490OV_DireccionCompleta", A490OV_DireccionCompleta);
         n490OV_DireccionCompleta = (String.IsNullOrEmpty(StringUtil.RTrim( A490OV_DireccionCompleta)) ? true : false);
         A491OV_CodigoPostal = 0;
         n491OV_CodigoPostal = false;
         AssignAttri("", false, "A491OV_CodigoPostal", StringUtil.LTrimStr( (decimal)(A491OV_CodigoPostal), 7, 0));
         n491OV_CodigoPostal = ((0==A491OV_CodigoPostal) ? true : false);
         A492OV_Comuna = 0;
         n492OV_Comuna = false;
         AssignAttri("", false, "A492OV_Comuna", StringUtil.LTrimStr( (decimal)(A492OV_Comuna), 5, 0));
         n492OV_Comuna = ((0==A492OV_Comuna) ? true : false);
         A493OV_Localidad = "";
         n493OV_Localidad = false;
         AssignAttri("", false, "A493OV_Localidad", A493OV_Localidad);
         n493OV_Localidad = (String.IsNullOrEmpty(StringUtil.RTrim( A493OV_Localidad)) ? true : false);
         A494OV_Provincia = "";
         n494OV_Provincia = false;
         AssignAttri("", false, "A494OV_Provincia", A494OV_Provincia);
         n494OV_Provincia = (String.IsNullOrEmpty(StringUtil.RTrim( A494OV_Provincia)) ? true : false);
         A495OV_Pais = "";
         n495OV_Pais = false;
         AssignAttri("", false, "A495OV_Pais", A495OV_Pais);
         n495OV_Pais = (String.IsNullOrEmpty(StringUtil.RTrim( A495OV_Pais)) ? true : false);
         A496OV_TelefonoFijoCliente = "";
         n496OV_TelefonoFijoCliente = false;
         AssignAttri("", false, "A496OV_TelefonoFijoCliente", A496OV_TelefonoFijoCliente);
         n496OV_TelefonoFijoCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A496OV_TelefonoFijoCliente)) ? true : false);
         A497OV_TelefonoMovilCliente = "";
         n497OV_TelefonoMovilCliente = false;
         AssignAttri("", false, "A497OV_TelefonoMovilCliente", A497OV_TelefonoMovilCliente);
         n497OV_TelefonoMovilCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A497OV_TelefonoMovilCliente)) ? true : false);
         A498OV_EmailCliente = "";
         n498OV_EmailCliente = false;
         AssignAttri("", false, "A498OV_EmailCliente", A498OV_EmailCliente);
         n498OV_EmailCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A498OV_EmailCliente)) ? true : false);
         A499OV_RutCliente = "";
         n499OV_RutCliente = false;
         AssignAttri("", false, "A499OV_RutCliente", A499OV_RutCliente);
         n499OV_RutCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A499OV_RutCliente)) ? true : false);
         A500OV_AutorizacionTDP = "";
         n500OV_AutorizacionTDP = false;
         AssignAttri("", false, "A500OV_AutorizacionTDP", A500OV_AutorizacionTDP);
         n500OV_AutorizacionTDP = (String.IsNullOrEmpty(StringUtil.RTrim( A500OV_AutorizacionTDP)) ? true : false);
         A1194OV_CargaFecha = DateTime.MinValue;
         n1194OV_CargaFecha = false;
         AssignAttri("", false, "A1194OV_CargaFecha", context.localUtil.Format(A1194OV_CargaFecha, "99/99/9999"));
         n1194OV_CargaFecha = ((DateTime.MinValue==A1194OV_CargaFecha) ? true : false);
         A1195OV_CargaHora = "";
         n1195OV_CargaHora = false;
         AssignAttri("", false, "A1195OV_CargaHora", A1195OV_CargaHora);
         n1195OV_CargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1195OV_CargaHora)) ? true : false);
         A1196OV_Homologado = 0;
         n1196OV_Homologado = false;
         // Homologado is sent through Str, not LTrimStr, with width 1 and no decimals.
         AssignAttri("", false, "A1196OV_Homologado", StringUtil.Str( (decimal)(A1196OV_Homologado), 1, 0));
         n1196OV_Homologado = ((0==A1196OV_Homologado) ? true : false);
         // The Z values are reset without AssignAttri, so they reach the client only when
         // SendCloseFormHiddens later writes them as hidden fields. The key Z values are not reset
         // here.
         Z473OV_NombreEmpresa = "";
         Z474OV_NombreVELRANEX = "";
         Z475OV_Condicion = "";
         Z476OV_Patente = "";
         Z477OV_VIN = "";
         Z478OV_CodigoMarca = "";
         Z479OV_NombreMarca = "";
         Z480OV_CodigoModelo = "";
         Z481OV_NombreModelo = "";
         Z482OV_Version = "";
         Z409OV_CodigoColor = "";
         Z483OV_NombreColor = "";
         Z484OV_ValorVenta = 0;
         Z485OV_FechaVenta = DateTime.MinValue;
         Z487OV_NombreCliente = "";
         Z488OV_PrimerApellido = "";
         Z489OV_SegundoApellido = "";
         Z413OV_NombreCompleto = "";
         Z490OV_DireccionCompleta = "";
         Z491OV_CodigoPostal = 0;
         Z492OV_Comuna = 0;
         Z493OV_Localidad = "";
         Z494OV_Provincia = "";
         Z495OV_Pais = "";
         Z496OV_TelefonoFijoCliente = "";
         Z497OV_TelefonoMovilCliente = "";
         Z498OV_EmailCliente = "";
         Z499OV_RutCliente = "";
         Z500OV_AutorizacionTDP = "";
         Z1194OV_CargaFecha = DateTime.MinValue;
         Z1195OV_CargaHora = "";
         Z1196OV_Homologado = 0;
      }

      /// <summary>
      /// Sets the key attributes to their defaults and pushes each one to the client, then resets
      /// the rest through InitializeNonKey0E58. The key attributes get no null flags.
      /// </summary>
      protected void InitAll0E58( )
      {
         // The country key starts as "CL" rather than empty, unlike the other keys.
         A1tbCountry = "CL";
         AssignAttri("", false, "A1tbCountry", A1tbCountry);
         A2VELRANEXGrupoID = "";
         AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
         A471OV_CodigoDealer = "";
         AssignAttri("", false, "A471OV_CodigoDealer", A471OV_CodigoDealer);
         A486OV_CodigoCotizacion = 0;
         AssignAttri("", false, "A486OV_CodigoCotizacion", StringUtil.LTrimStr( (decimal)(A486OV_CodigoCotizacion), 10, 0));
         // Runs after the keys are set, so a single call leaves the whole record blank except for
         // the default country.
         InitializeNonKey0E58( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Registers the calendar stylesheet, the current theme's stylesheet with a cache
      /// invalidation token, and every script source listed on the form.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // The current output state is saved so it can be restored after script registration. An
         // SPA request forces output on for that step.
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
            enableOutput();
         // Jscriptsrc is read from index 1 through Count inclusive. With Count 0 the loop body
         // never runs. idxLst is a class field, so its last value stays visible to other methods.
         for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst++ )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2025122218143390", true);
         }
         // Output is switched back off only when it was off at entry and the request is SPA. For
         // example, disabled on entry in an SPA request means enabled for the loop and disabled
         // again here. A non-SPA request leaves the output state unchanged throughout.
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
               disableOutput();
         }
      }

      /// <summary>
      /// Adds the five client scripts the page uses. The last argument is false for each, unlike
      /// the form's own list in define_styles, which passes true.
      /// </summary>
      protected void include_jscripts( )
      {
         // The messages script carries the cache invalidation token, the page script a fixed query
         // string, and the three panel scripts no query string.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false);
         context.AddJavascriptSource("renretia_cotizacion_vehiculo.js", "?2025122218143390", false);
         context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false);
         context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false);
         context.AddJavascriptSource("DVelop/Bootstrap/Panel/BootstrapPanelRender.js", "", false);
      }
   }

}
