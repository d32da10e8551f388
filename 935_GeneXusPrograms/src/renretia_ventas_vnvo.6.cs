/*
 * Emits the closing part of the web form for this sales-record transaction page and resets its
 * record fields. RenderHtmlCloseForm first calls SendCloseFormHiddens, which writes as hidden
 * fields the Z-prefixed field copies, the mode and the four key parameters with signed hash
 * companions, and the panel settings. It then writes the framework state, the closing form tag and
 * the scripts from include_jscripts. GetSelfLink rebuilds the page address from the same mode and
 * key values that are hidden and signed here. InitAll0F48 sets the key attributes and then calls
 * InitializeNonKey0F48, which blanks the non-key attributes, their null flags and their Z copies,
 * pushing each new attribute value to the client through AssignAttri.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Transactions;
using GeneXus.Reorg;

namespace GeneXus.Programs
{
    public partial class renretia_ventas_vnvo : GeneXus.Http.GXDataArea,
                                   System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Writes hidden inputs in a fixed sequence: integrity footer hashes first, then the
        /// Z-prefixed copies, the confirm and modify counters, the mode and key parameters, and
        /// last the panel properties. Each value becomes text first: strings are right-trimmed
        /// where RTrim is applied, numbers are padded to a fixed width by NToC and left-trimmed,
        /// and dates go through DToC with a slash separator.
        /// </summary>
        protected void SendCloseFormHiddens( )
        {
            send_integrity_footer_hashes( ) ;
            /* Send hidden variables. */
            GxWebStd.gx_hidden_field(context, "Z1tbCountry", StringUtil.RTrim( Z1tbCountry));
            GxWebStd.gx_hidden_field(context, "Z2VELRANEXGrupoID", StringUtil.RTrim( Z2VELRANEXGrupoID));
            GxWebStd.gx_hidden_field(context, "Z325VV_CodigoDealer", Z325VV_CodigoDealer);
            GxWebStd.gx_hidden_field(context, "Z371VV_VIN", Z371VV_VIN);
            GxWebStd.gx_hidden_field(context, "Z344VV_NombreEmpresa", Z344VV_NombreEmpresa);
            GxWebStd.gx_hidden_field(context, "Z326VV_NombreVELRANEX", Z326VV_NombreVELRANEX);
            GxWebStd.gx_hidden_field(context, "Z400VV_Condicion", StringUtil.RTrim( Z400VV_Condicion));
            GxWebStd.gx_hidden_field(context, "Z372VV_Patente", Z372VV_Patente);
            GxWebStd.gx_hidden_field(context, "Z364VV_CodigoMarca", Z364VV_CodigoMarca);
            GxWebStd.gx_hidden_field(context, "Z363VV_NombreMarca", Z363VV_NombreMarca);
            GxWebStd.gx_hidden_field(context, "Z365VV_CodigoModelo", Z365VV_CodigoModelo);
            GxWebStd.gx_hidden_field(context, "Z366VV_NombreModelo", Z366VV_NombreModelo);
            GxWebStd.gx_hidden_field(context, "Z368VV_Version", Z368VV_Version);
            GxWebStd.gx_hidden_field(context, "Z369VV_NombreColor", Z369VV_NombreColor);
            // ValorVenta is rendered with 12 digits and 2 decimals; LTrim strips the left padding
            // that NToC adds, so only the number itself is posted.
            GxWebStd.gx_hidden_field(context, "Z410VV_ValorVenta", StringUtil.LTrim( StringUtil.NToC( Z410VV_ValorVenta, 12, 2, ",", "")));
            // Dates are converted with DToC using format code 0 and a slash separator; the sale
            // date and the load date are both sent this way.
            GxWebStd.gx_hidden_field(context, "Z411VV_FechaVenta", context.localUtil.DToC( Z411VV_FechaVenta, 0, "/"));
            // Integer-valued fields are cast to decimal because NToC takes a decimal. The widths
            // passed (10 for the quote code, 7 for the postal code, 5 for the commune, 1 for the
            // homologation flag) set the padding that LTrim then removes.
            GxWebStd.gx_hidden_field(context, "Z412VV_CodigoCotizacion", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z412VV_CodigoCotizacion), 10, 0, ",", "")));
            GxWebStd.gx_hidden_field(context, "Z341VV_NombreCliente", Z341VV_NombreCliente);
            GxWebStd.gx_hidden_field(context, "Z342VV_PrimerApellido", Z342VV_PrimerApellido);
            GxWebStd.gx_hidden_field(context, "Z343VV_SegundoApellido", Z343VV_SegundoApellido);
            GxWebStd.gx_hidden_field(context, "Z414VV_NombreCEmpresa", Z414VV_NombreCEmpresa);
            GxWebStd.gx_hidden_field(context, "Z345VV_DireccionCompleta", Z345VV_DireccionCompleta);
            GxWebStd.gx_hidden_field(context, "Z393VV_CodigoPostal", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z393VV_CodigoPostal), 7, 0, ",", "")));
            GxWebStd.gx_hidden_field(context, "Z347VV_Comuna", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z347VV_Comuna), 5, 0, ",", "")));
            GxWebStd.gx_hidden_field(context, "Z348VV_Localidad", Z348VV_Localidad);
            GxWebStd.gx_hidden_field(context, "Z349VV_Provincia", Z349VV_Provincia);
            GxWebStd.gx_hidden_field(context, "Z350VV_Pais", Z350VV_Pais);
            GxWebStd.gx_hidden_field(context, "Z351VV_TelefonoFijoCliente", StringUtil.RTrim( Z351VV_TelefonoFijoCliente));
            GxWebStd.gx_hidden_field(context, "Z352VV_TelefonoMovilCliente", StringUtil.RTrim( Z352VV_TelefonoMovilCliente));
            GxWebStd.gx_hidden_field(context, "Z353VV_EmailCliente", Z353VV_EmailCliente);
            GxWebStd.gx_hidden_field(context, "Z354VV_RutCliente", Z354VV_RutCliente);
            GxWebStd.gx_hidden_field(context, "Z355VV_AutorizacionTDP", StringUtil.RTrim( Z355VV_AutorizacionTDP));
            GxWebStd.gx_hidden_field(context, "Z415VV_DocumentoVenta", Z415VV_DocumentoVenta);
            GxWebStd.gx_hidden_field(context, "Z1181VV_CargaFecha", context.localUtil.DToC( Z1181VV_CargaFecha, 0, "/"));
            GxWebStd.gx_hidden_field(context, "Z1182VV_CargaHora", StringUtil.RTrim( Z1182VV_CargaHora));
            GxWebStd.gx_hidden_field(context, "Z1183VV_Homologado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1183VV_Homologado), 1, 0, ",", "")));
            // IsConfirmed and IsModified are sent as plain numbers of width 4, without a signed
            // companion.
            GxWebStd.gx_hidden_field(context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
            GxWebStd.gx_hidden_field(context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
            // The mode is sent twice, as Mode and vMODE. Each copy gets a gxhash_ companion
            // holding a signed token computed over the right-trimmed mode formatted with picture
            // @!. Both the value and the token come from the same Gx_mode, so they match when
            // written.
            GxWebStd.gx_hidden_field(context, "Mode", StringUtil.RTrim( Gx_mode));
            GxWebStd.gx_hidden_field(context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
            GxWebStd.gx_hidden_field(context, "vMODE", StringUtil.RTrim( Gx_mode));
            GxWebStd.gx_hidden_field(context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
            // TrnContext is a structured value, so it is not written as a plain hidden field.
            // During an Ajax request it is assigned as an SDT attribute in the Ajax response;
            // otherwise it goes out as a hidden SDT. In both cases its signed token follows.
            if ( context.isAjaxRequest( ) )
            {
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vTRNCONTEXT", AV14TrnContext);
            }
            else
            {
               context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vTRNCONTEXT", AV14TrnContext);
            }
            GxWebStd.gx_hidden_field(context, "gxhash_vTRNCONTEXT", GetSecureSignedToken( "", AV14TrnContext, context));
            // Country, group ID, dealer code and VIN are the page's key parameters, the same four
            // values that GetSelfLink places in the URL, and each is paired with a signed token.
            // The group ID travels under the name vCCSGRUPOID.
            GxWebStd.gx_hidden_field(context, "vTBCOUNTRY", StringUtil.RTrim( AV7tbCountry));
            GxWebStd.gx_hidden_field(context, "gxhash_vTBCOUNTRY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7tbCountry, "@!")), context));
            // Gx_BScreen is written with width 1 and without a token.
            GxWebStd.gx_hidden_field(context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
            GxWebStd.gx_hidden_field(context, "vCCSGRUPOID", StringUtil.RTrim( AV8VELRANEXGrupoID));
            // Unlike mode and country, the tokens for group, dealer and VIN are computed over
            // values formatted with an empty picture instead of @!.
            GxWebStd.gx_hidden_field(context, "gxhash_vCCSGRUPOID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8VELRANEXGrupoID, "")), context));
            GxWebStd.gx_hidden_field(context, "vVV_CODIGODEALER", AV9VV_CodigoDealer);
            GxWebStd.gx_hidden_field(context, "gxhash_vVV_CODIGODEALER", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9VV_CodigoDealer, "")), context));
            GxWebStd.gx_hidden_field(context, "vVV_VIN", AV10VV_VIN);
            GxWebStd.gx_hidden_field(context, "gxhash_vVV_VIN", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10VV_VIN, "")), context));
            // The DVPANEL_TABLEATTRIBUTES_ fields carry the attribute panel's settings to the
            // client: string settings are right-trimmed and booleans are converted with BoolToStr.
            GxWebStd.gx_hidden_field(context, "DVPANEL_TABLEATTRIBUTES_Objectcall", StringUtil.RTrim( Dvpanel_tableattributes_Objectcall));
            GxWebStd.gx_hidden_field(context, "DVPANEL_TABLEATTRIBUTES_Enabled", StringUtil.BoolToStr( Dvpanel_tableattributes_Enabled));
            GxWebStd.gx_hidden_field(context, "DVPANEL_TABLEATTRIBUTES_Width", StringUtil.RTrim( Dvpanel_tableattributes_Width));
            GxWebStd.gx_hidden_field(context, "DVPANEL_TABLEATTRIBUTES_Autowidth", StringUtil.BoolToStr( Dvpanel_tableattributes_Autowidth));
            GxWebStd.gx_hidden_field(context, "DVPANEL_TABLEATTRIBUTES_Autoheight", StringUtil.BoolToStr( Dvpanel_tableattributes_Autoheight));
            GxWebStd.gx_hidden_field(context, "DVPANEL_TABLEATTRIBUTES_Cls", StringUtil.RTrim( Dvpanel_tableattributes_Cls));
            GxWebStd.gx_hidden_field(context, "DVPANEL_TABLEATTRIBUTES_Title", StringUtil.RTrim( Dvpanel_tableattributes_Title));
            GxWebStd.gx_hidden_field(context, "DVPANEL_TABLEATTRIBUTES_Collapsible", StringUtil.BoolToStr( Dvpanel_tableattributes_Collapsible));
            GxWebStd.gx_hidden_field(context, "DVPANEL_TABLEATTRIBUTES_Collapsed", StringUtil.BoolToStr( Dvpanel_tableattributes_Collapsed));
            GxWebStd.gx_hidden_field(context, "DVPANEL_TABLEATTRIBUTES_Showcollapseicon", StringUtil.BoolToStr( Dvpanel_tableattributes_Showcollapseicon));
            GxWebStd.gx_hidden_field(context, "DVPANEL_TABLEATTRIBUTES_Iconposition", StringUtil.RTrim( Dvpanel_tableattributes_Iconposition));
            GxWebStd.gx_hidden_field(context, "DVPANEL_TABLEATTRIBUTES_Autoscroll", StringUtil.BoolToStr( Dvpanel_tableattributes_Autoscroll));
         }

      /// <summary>
      /// Finishes the form. The hidden fields from SendCloseFormHiddens and the focus control come
      /// first, then the Ajax encryption key, the security token for sPrefix, component objects,
      /// server commands and state. All of these are written inside the form, before its closing
      /// tag.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field(context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         // For SPA requests, output is switched off around the literal </form> so that tag is not
         // written, then switched back on so the scripts registered by include_jscripts still go
         // out.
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
      /// Runs standaloneStartup and then reports the call mode: 1 when isAjaxCallMode is true, 0
      /// otherwise. The same value is kept in gxajaxcallmode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Wraps the output of Draw in a div whose class is built from Form.Class. When Form.Class is
      /// empty or only blanks, the class becomes gx-ct-body form-horizontal Form-fx; with
      /// Form.Class set to Main, it becomes gx-ct-body Main-fx.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute(context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw();
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>
      /// Event handling is handed entirely to Process.
      /// </summary>
      public override void DispatchEvents( )
      {
         Process();
      }

      /// <summary>
      /// Always reports that the page has an Enter event.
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
      /// Builds the page's own address: the page name followed by five URL-encoded, right-trimmed
      /// values joined by commas, in the order mode, country, group ID, dealer code, VIN. With mode
      /// UPD, country CL and the rest blank, the query becomes ?UPD,CL,,, because empty values
      /// still keep their commas.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("renretia_ventas_vnvo.aspx")  + "?" + UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.RTrim(AV7tbCountry)) + "," + UrlEncode(StringUtil.RTrim(AV8VELRANEXGrupoID)) + "," + UrlEncode(StringUtil.RTrim(AV9VV_CodigoDealer)) + "," + UrlEncode(StringUtil.RTrim(AV10VV_VIN)) ;
      }

      /// <summary>
      /// The program name and description are fixed strings.
      /// </summary>
      public override String GetPgmname( )
      {
         return "RENRETIA_VENTAS_VNVO" ;
      }

      public override String GetPgmdesc( )
      {
         return "Quiter Ventas VNVO" ;
      }

      /// <summary>
      /// Resets each non-key attribute listed here. For each one the value is cleared, its
      /// n-prefixed flag is set false, the cleared value is pushed to the client with AssignAttri,
      /// and the flag is then recomputed from the value. Strings test empty after RTrim, numbers
      /// test zero and dates test DateTime.MinValue. Because every value has just been cleared,
      /// every flag ends true.
      /// </summary>
      protected void InitializeNonKey0F48( )
      {
         A344VV_NombreEmpresa = "";
         n344VV_NombreEmpresa = false;
         AssignAttri("", false, "A344VV_NombreEmpresa", A344VV_NombreEmpresa);
         // Example: A344VV_NombreEmpresa is "" here, RTrim leaves "", and IsNullOrEmpty is true,
         // so n344VV_NombreEmpresa ends true even though it was set false just before.
         n344VV_NombreEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A344VV_NombreEmpresa)) ? true : false);
         A326VV_NombreVELRANEX = "";
         n326VV_NombreVELRANEX = false;
         AssignAttri("", false, "A326VV_NombreVELRANEX", A326VV_NombreVELRANEX);
         n326VV_NombreVELRANEX = (String.IsNullOrEmpty(StringUtil.RTrim( A326VV_NombreVELRANEX)) ? true : false);
         A400VV_Condicion = "";
         n400VV_Condicion = false;
         AssignAttri("", false, "A400VV_Condicion", A400VV_Condicion);
         n400VV_Condicion = (String.IsNullOrEmpty(StringUtil.RTrim( A400VV_Condicion)) ? true : false);
         A372VV_Patente = "";
         n372VV_Patente = false;
         AssignAttri("", false, "A372VV_Patente", A372VV_Patente);
         n372VV_Patente = (String.IsNullOrEmpty(StringUtil.RTrim( A372VV_Patente)) ? true : false);
         A364VV_CodigoMarca = "";
         n364VV_CodigoMarca = false;
         AssignAttri("", false, "A364VV_CodigoMarca", A364VV_CodigoMarca);
         n364VV_CodigoMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A364VV_CodigoMarca)) ? true : false);
         A363VV_NombreMarca = "";
         n363VV_NombreMarca = false;
         AssignAttri("", false, "A363VV_NombreMarca", A363VV_NombreMarca);
         n363VV_NombreMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A363VV_NombreMarca)) ? true : false);
         A365VV_CodigoModelo = "";
         n365VV_CodigoModelo = false;
         AssignAttri("", false, "A365VV_CodigoModelo", A365VV_CodigoModelo);
         n365VV_CodigoModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A365VV_CodigoModelo)) ? true : false);
         A366VV_NombreModelo = "";
         n366VV_NombreModelo = false;
         AssignAttri("", false, "A366VV_NombreModelo", A366VV_NombreModelo);
         n366VV_NombreModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A366VV_NombreModelo)) ? true : false);
         A368VV_Version = "";
         n368VV_Version = false;
         AssignAttri("", false, "A368VV_Version", A368VV_Version);
         n368VV_Version = (String.IsNullOrEmpty(StringUtil.RTrim( A368VV_Version)) ? true : false);
         A369VV_NombreColor = "";
         n369VV_NombreColor = false;
         AssignAttri("", false, "A369VV_NombreColor", A369VV_NombreColor);
         n369VV_NombreColor = (String.IsNullOrEmpty(StringUtil.RTrim( A369VV_NombreColor)) ? true : false);
         A410VV_ValorVenta = 0;
         n410VV_ValorVenta = false;
         // Numeric values are sent as text through LTrimStr with the field's width and decimals,
         // here 12 and 2, the same width used for its hidden Z field.
         AssignAttri("", false, "A410VV_ValorVenta", StringUtil.LTrimStr( A410VV_ValorVenta, 12, 2));
         // The decimal is compared with Convert.ToDecimal(0), so a sale value of 0 counts as null.
         n410VV_ValorVenta = ((Convert.ToDecimal(0)==A410VV_ValorVenta) ? true : false);
         A411VV_FechaVenta = DateTime.MinValue;
         n411VV_FechaVenta = false;
         // The sale date is shown with picture 99/99/99, while the load date further down uses
         // 99/99/9999.
         AssignAttri("", false, "A411VV_FechaVenta", context.localUtil.Format(A411VV_FechaVenta, "99/99/99"));
         n411VV_FechaVenta = ((DateTime.MinValue==A411VV_FechaVenta) ? true : false);
         A412VV_CodigoCotizacion = 0;
         n412VV_CodigoCotizacion = false;
         AssignAttri("", false, "A412VV_CodigoCotizacion", StringUtil.LTrimStr( (decimal)(A412VV_CodigoCotizacion), 10, 0));
         n412VV_CodigoCotizacion = ((0==A412VV_CodigoCotizacion) ? true : false);
         A341VV_NombreCliente = "";
         n341VV_NombreCliente = false;
         AssignAttri("", false, "A341VV_NombreCliente", A341VV_NombreCliente);
         n341VV_NombreCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A341VV_NombreCliente)) ? true : false);
         A342VV_PrimerApellido = "";
         n342VV_PrimerApellido = false;
         AssignAttri("", false, "A342VV_PrimerApellido", A342VV_PrimerApellido);
         n342VV_PrimerApellido = (String.IsNullOrEmpty(StringUtil.RTrim( A342VV_PrimerApellido)) ? true : false);
         A343VV_SegundoApellido = "";
         n343VV_SegundoApellido = false;
         AssignAttri("", false, "A343VV_SegundoApellido", A343VV_SegundoApellido);
         n343VV_SegundoApellido = (String.IsNullOrEmpty(StringUtil.RTrim( A343VV_SegundoApellido)) ? true : false);
         A414VV_NombreCEmpresa = "";
         n414VV_NombreCEmpresa = false;
         AssignAttri("", false, "A414VV_NombreCEmpresa", A414VV_NombreCEmpresa);
         n414VV_NombreCEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A414VV_NombreCEmpresa)) ? true : false);
         A345VV_DireccionCompleta = "";
         n345VV_DireccionCompleta = false;
         AssignAttri("", false, "A345VV_DireccionCompleta", A345VV_DireccionCompleta);
         n345VV_DireccionCompleta = (String.IsNullOrEmpty(StringUtil.RTrim( A345VV_DireccionCompleta)) ? true : false);
         A393VV_CodigoPostal = 0;
         n393VV_CodigoPostal = false;
         AssignAttri("", false, "A393VV_CodigoPostal", StringUtil.LTrimStr( (decimal)(A393VV_CodigoPostal), 7, 0));
         n393VV_CodigoPostal = ((0==A393VV_CodigoPostal) ? true : false);
         A347VV_Comuna = 0;
         n347VV_Comuna = false;
         AssignAttri("", false, "A347VV_Comuna", StringUtil.LTrimStr( (decimal)(A347VV_Comuna), 5, 0));
         n347VV_Comuna = ((0==A347VV_Comuna) ? true : false);
         A348VV_Localidad = "";
         n348VV_Localidad = false;
         AssignAttri("", false, "A348VV_Localidad", A348VV_Localidad);
         n348VV_Localidad = (String.IsNullOrEmpty(StringUtil.RTrim( A348VV_Localidad)) ? true : false);
         A349VV_Provincia = "";
         n349VV_Provincia = false;
         AssignAttri("", false, "A349VV_Provincia", A349VV_Provincia);
         n349VV_Provincia = (String.IsNullOrEmpty(StringUtil.RTrim( A349VV_Provincia)) ? true : false);
         A350VV_Pais = "";
         n350VV_Pais = false;
         AssignAttri("", false, "A350VV_Pais", A350VV_Pais);
         n350VV_Pais = (String.IsNullOrEmpty(StringUtil.RTrim( A350VV_Pais)) ? true : false);
         A351VV_TelefonoFijoCliente = "";
         n351VV_TelefonoFijoCliente = false;
         AssignAttri("", false, "A351VV_TelefonoFijoCliente", A351VV_TelefonoFijoCliente);
         n351VV_TelefonoFijoCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A351VV_TelefonoFijoCliente)) ? true : false);
         A352VV_TelefonoMovilCliente = "";
         n352VV_TelefonoMovilCliente = false;
         AssignAttri("", false, "A352VV_TelefonoMovilCliente", A352VV_TelefonoMovilCliente);
         n352VV_TelefonoMovilCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A352VV_TelefonoMovilCliente)) ? true : false);
         A353VV_EmailCliente = "";
         n353VV_EmailCliente = false;
         AssignAttri("", false, "A353VV_EmailCliente", A353VV_EmailCliente);
         n353VV_EmailCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A353VV_EmailCliente)) ? true : false);
         A354VV_RutCliente = "";
         n354VV_RutCliente = false;
         AssignAttri("", false, "A354VV_RutCliente", A354VV_RutCliente);
         n354VV_RutCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A354VV_RutCliente)) ? true : false);
         A355VV_AutorizacionTDP = "";
         n355VV_AutorizacionTDP = false;
         AssignAttri("", false, "A355VV_AutorizacionTDP", A355VV_AutorizacionTDP);
         n355VV_AutorizacionTDP = (String.IsNullOrEmpty(StringUtil.RTrim( A355VV_AutorizacionTDP)) ? true : false);
         A415VV_DocumentoVenta = "";
         n415VV_DocumentoVenta = false;
         AssignAttri("", false, "A415VV_DocumentoVenta", A415VV_DocumentoVenta);
         n415VV_DocumentoVenta = (String.IsNullOrEmpty(StringUtil.RTrim( A415VV_DocumentoVenta)) ? true : false);
         A1181VV_CargaFecha = DateTime.MinValue;
         n1181VV_CargaFecha = false;
         AssignAttri("", false, "A1181VV_CargaFecha", context.localUtil.Format(A1181VV_CargaFecha, "99/99/9999"));
         n1181VV_CargaFecha = ((DateTime.MinValue==A1181VV_CargaFecha) ? true : false);
         A1182VV_CargaHora = "";
         n1182VV_CargaHora = false;
         AssignAttri("", false, "A1182VV_CargaHora", A1182VV_CargaHora);
         n1182VV_CargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1182VV_CargaHora)) ? true : false);
         A1183VV_Homologado = 0;
         n1183VV_Homologado = false;
         // Homologado is formatted with Str at width 1 rather than with LTrimStr like the other
         // numbers.
         AssignAttri("", false, "A1183VV_Homologado", StringUtil.Str( (decimal)(A1183VV_Homologado), 1, 0));
         n1183VV_Homologado = ((0==A1183VV_Homologado) ? true : false);
         // The Z copies are cleared last and directly, with no AssignAttri, so the client receives
         // only the new A values from this method.
         Z344VV_NombreEmpresa = "";
         Z326VV_NombreVELRANEX = "";
         Z400VV_Condicion = "";
         Z372VV_Patente = "";
         Z364VV_CodigoMarca = "";
         Z363VV_NombreMarca = "";
         Z365VV_CodigoModelo = "";
         Z366VV_NombreModelo = "";
         Z368VV_Version = "";
         Z369VV_NombreColor = "";
         Z410VV_ValorVenta = 0;
         Z411VV_FechaVenta = DateTime.MinValue;
         Z412VV_CodigoCotizacion = 0;
         Z341VV_NombreCliente = "";
         Z342VV_PrimerApellido = "";
         Z343VV_SegundoApellido = "";
         Z414VV_NombreCEmpresa = "";
         Z345VV_DireccionCompleta = "";
         Z393VV_CodigoPostal = 0;
         Z347VV_Comuna = 0;
         Z348VV_Localidad = "";
         Z349VV_Provincia = "";
         Z350VV_Pais = "";
         Z351VV_TelefonoFijoCliente = "";
         Z352VV_TelefonoMovilCliente = "";
         Z353VV_EmailCliente = "";
         Z354VV_RutCliente = "";
         Z355VV_AutorizacionTDP = "";
         Z415VV_DocumentoVenta = "";
         Z1181VV_CargaFecha = DateTime.MinValue;
         Z1182VV_CargaHora = "";
         Z1183VV_Homologado = 0;
      }

      /// <summary>
      /// Sets the four key attributes before the non-key reset: country defaults to CL, while group
      /// ID, dealer code and VIN start empty. Each value is sent to the client at once.
      /// </summary>
      protected void InitAll0F48( )
      {
         A1tbCountry = "CL";
         AssignAttri("", false, "A1tbCountry", A1tbCountry);
         A2VELRANEXGrupoID = "";
         AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
         A325VV_CodigoDealer = "";
         AssignAttri("", false, "A325VV_CodigoDealer", A325VV_CodigoDealer);
         A371VV_VIN = "";
         AssignAttri("", false, "A371VV_VIN", A371VV_VIN);
         InitializeNonKey0F48( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Registers the calendar stylesheet and the current theme's stylesheet, then each script
      /// listed in Form.Jscriptsrc.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false) ;
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // The output state is saved before an SPA request forces output on, so the script sources
         // get registered. Afterwards, output is switched off again only when it was off on entry.
         bool outputEnabled = isOutputEnabled( ) ;
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         // Jscriptsrc is walked from index 1 up to its Count, so the collection is one-based; an
         // empty collection skips the loop.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each script gets the same fixed query string, while the theme stylesheet above uses
            // GetCacheInvalidationToken.
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2025122218143928", true, true);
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
      /// Adds, in this order, the shared message script with the cache-invalidation token, the
      /// page's own script with the fixed query string, and three DVelop scripts with no query
      /// string.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("renretia_ventas_vnvo.js", "?2025122218143928", false, true);
         context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
         context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
         context.AddJavascriptSource("DVelop/Bootstrap/Panel/BootstrapPanelRender.js", "", false, true);
      }
   }
}
