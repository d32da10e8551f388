/*
 * Emits the closing portion of a GeneXus web form for a transaction-style page, and supplies the
 * identity and lifecycle hooks that the GXDataArea base class calls. RenderHtmlCloseForm drives
 * the output. It first calls SendCloseFormHiddens, which writes every Z-prefixed attribute value,
 * the confirmation and modified flags, the mode, the context variables and the panel settings as
 * hidden fields. Several of those fields get a signed companion token. It then sends the Ajax key,
 * security token, component objects, server commands and state, closes the form and includes
 * scripts. The remaining overrides return fixed names, links and flags, or delegate to Draw,
 * Process and standaloneStartup.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Businesslogic;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GeneXus.Programs
{
   public partial class jsonservicesales : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes all hidden inputs placed just before the closing form tag, so their values return
      /// to the server on the next post. The field names are the keys the posted values are read
      /// back by, so renaming one here breaks that round trip.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // Runs before any field is written, so the integrity hashes are emitted ahead of the
         // record values in the form.
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z1tbCountry", StringUtil.RTrim( Z1tbCountry));
         GxWebStd.gx_hidden_field( context, "Z2VELRANEXGrupoID", StringUtil.RTrim( Z2VELRANEXGrupoID));
         // Numeric attributes are converted with NToC to length 10 and no decimals, and LTrim
         // removes the leading padding. For example, a Z17SSotSucursalId of 42 is sent as "42",
         // not as a space-padded ten-character string.
         GxWebStd.gx_hidden_field( context, "Z17SSotSucursalId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z17SSotSucursalId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z16SSotRecordId", StringUtil.RTrim( Z16SSotRecordId));
         GxWebStd.gx_hidden_field( context, "Z214SSotNumero", StringUtil.RTrim( Z214SSotNumero));
         // Dates go through DToC with format 0 and "/" as the separator, so every date field
         // shares one textual layout on the client.
         GxWebStd.gx_hidden_field( context, "Z322SSotProcesoFechaEnvio", context.localUtil.DToC( Z322SSotProcesoFechaEnvio, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z215SSotEmpresaId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z215SSotEmpresaId), 10, 0, ",", "")));
         // Plain string attributes such as this one are written as they are, with no trimming.
         // Fixed-length ones like Z16SSotRecordId and Z214SSotNumero are RTrim'd first to drop
         // trailing blanks.
         GxWebStd.gx_hidden_field( context, "Z216SSotEmpresa", Z216SSotEmpresa);
         GxWebStd.gx_hidden_field( context, "Z217SSotSucursal", Z217SSotSucursal);
         GxWebStd.gx_hidden_field( context, "Z218SSotSucursalComuna", Z218SSotSucursalComuna);
         GxWebStd.gx_hidden_field( context, "Z219SSotMarca", Z219SSotMarca);
         GxWebStd.gx_hidden_field( context, "Z220SSotModelo", Z220SSotModelo);
         GxWebStd.gx_hidden_field( context, "Z221SSotVersion", Z221SSotVersion);
         GxWebStd.gx_hidden_field( context, "Z222SSotColor", Z222SSotColor);
         GxWebStd.gx_hidden_field( context, "Z223SSotAG3o", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z223SSotAG3o), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z224SSotFechaIngresoTaller", context.localUtil.DToC( Z224SSotFechaIngresoTaller, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z225SSotRecepcionista", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z225SSotRecepcionista), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z226SSotRecepcionistaPaterno", Z226SSotRecepcionistaPaterno);
         GxWebStd.gx_hidden_field( context, "Z227SSotRecepcionistaMaterno", Z227SSotRecepcionistaMaterno);
         GxWebStd.gx_hidden_field( context, "Z228SSotRecepcionistaNombres", Z228SSotRecepcionistaNombres);
         GxWebStd.gx_hidden_field( context, "Z229SSotNumero_Vin", Z229SSotNumero_Vin);
         GxWebStd.gx_hidden_field( context, "Z230SSotNumero_Motor", Z230SSotNumero_Motor);
         GxWebStd.gx_hidden_field( context, "Z231SSotVehiculoPatente", Z231SSotVehiculoPatente);
         GxWebStd.gx_hidden_field( context, "Z232SSotVehiculoKilometrajeActual", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z232SSotVehiculoKilometrajeActual), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z233SSotTipoCargo", Z233SSotTipoCargo);
         GxWebStd.gx_hidden_field( context, "Z234SSotMontoManoObra", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z234SSotMontoManoObra), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z235SSotMontoManoObraDyp", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z235SSotMontoManoObraDyp), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z236SSotMontoRepuestos", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z236SSotMontoRepuestos), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z237SSotMontoLubricantes", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z237SSotMontoLubricantes), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z238SSotMontoTrabajosTerceros", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z238SSotMontoTrabajosTerceros), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z239SSotMontoMateriales", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z239SSotMontoMateriales), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z240SSotMontoDescuentos", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z240SSotMontoDescuentos), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z241SSotMontoOtros", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z241SSotMontoOtros), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z242SSotMontoTotal", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z242SSotMontoTotal), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z243SSotHorasVendidas", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z243SSotHorasVendidas), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z244SSotClienteRut", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z244SSotClienteRut), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z245SSotClienteRutDigVer", Z245SSotClienteRutDigVer);
         GxWebStd.gx_hidden_field( context, "Z246SSotClienteRazonSocial", Z246SSotClienteRazonSocial);
         GxWebStd.gx_hidden_field( context, "Z247SSotClientePaterno", Z247SSotClientePaterno);
         GxWebStd.gx_hidden_field( context, "Z248SSotClienteMaterno", Z248SSotClienteMaterno);
         GxWebStd.gx_hidden_field( context, "Z249SSotClienteNombres", Z249SSotClienteNombres);
         GxWebStd.gx_hidden_field( context, "Z266SSotClienteCodigo_Extranjero", Z266SSotClienteCodigo_Extranjero);
         GxWebStd.gx_hidden_field( context, "Z250SSotClienteSexo", Z250SSotClienteSexo);
         GxWebStd.gx_hidden_field( context, "Z251SSotClienteGiro", Z251SSotClienteGiro);
         GxWebStd.gx_hidden_field( context, "Z252SSotClienteMail", Z252SSotClienteMail);
         GxWebStd.gx_hidden_field( context, "Z253SSotClienteFechaNacimiento", context.localUtil.DToC( Z253SSotClienteFechaNacimiento, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z254SSotClienteComunaId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z254SSotClienteComunaId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z255SSotClienteComuna", Z255SSotClienteComuna);
         GxWebStd.gx_hidden_field( context, "Z256SSotClienteCiudadId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z256SSotClienteCiudadId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z257SSotClienteCiudad", Z257SSotClienteCiudad);
         GxWebStd.gx_hidden_field( context, "Z258SSotClienteDireccion", Z258SSotClienteDireccion);
         GxWebStd.gx_hidden_field( context, "Z259SSotClienteFonoComercial", Z259SSotClienteFonoComercial);
         GxWebStd.gx_hidden_field( context, "Z260SSotClienteFonoParticular", Z260SSotClienteFonoParticular);
         GxWebStd.gx_hidden_field( context, "Z261SSotClienteFonoCelular", Z261SSotClienteFonoCelular);
         GxWebStd.gx_hidden_field( context, "Z262SSotContactoPaterno", Z262SSotContactoPaterno);
         GxWebStd.gx_hidden_field( context, "Z263SSotContactoMaterno", Z263SSotContactoMaterno);
         GxWebStd.gx_hidden_field( context, "Z264SSotContactoNombres", Z264SSotContactoNombres);
         GxWebStd.gx_hidden_field( context, "Z265SSotContactoFono", Z265SSotContactoFono);
         GxWebStd.gx_hidden_field( context, "Z267SSotReversaTipoDocumento", Z267SSotReversaTipoDocumento);
         GxWebStd.gx_hidden_field( context, "Z268SSotReversaNumeroDocumento", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z268SSotReversaNumeroDocumento), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z269SSotTipoDocumento", Z269SSotTipoDocumento);
         GxWebStd.gx_hidden_field( context, "Z270SSotReversaFechaDocumento", context.localUtil.DToC( Z270SSotReversaFechaDocumento, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z271SSotNumeroDocumento", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z271SSotNumeroDocumento), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z272SSotFechaDocumento", context.localUtil.DToC( Z272SSotFechaDocumento, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z273SSSeccionBase", Z273SSSeccionBase);
         GxWebStd.gx_hidden_field( context, "Z274SSTipoFacturacion", Z274SSTipoFacturacion);
         GxWebStd.gx_hidden_field( context, "Z275SSotMontoDeducible", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z275SSotMontoDeducible), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z276SSotMontoInsumos", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z276SSotMontoInsumos), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z277SSotMontoSeguro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z277SSotMontoSeguro), 10, 0, ",", "")));
         // This numeric is converted with length 1 instead of 10, so it holds a single digit.
         GxWebStd.gx_hidden_field( context, "Z982SSot_Homologado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z982SSot_Homologado), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1179SSotCargaFecha", context.localUtil.DToC( Z1179SSotCargaFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z1180SSotCargaHora", StringUtil.RTrim( Z1180SSotCargaHora));
         // IsConfirmed and IsModified are short flags converted with length 4 and sent back
         // unchanged between requests.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The gxhash_ companion is a signed token built from the mode formatted with the "@!"
         // picture. The token is computed on that formatted text, not on the raw field value.
         GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         // The same Gx_mode is sent a second time under the variable name vMODE, with its own
         // signed token on the next line, so both copies are covered.
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         // The transaction context is a structured value, so it is not written with
         // gx_hidden_field. Ajax responses assign it as an SDT attribute, while full-page renders
         // emit it as a hidden SDT.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vTRNCONTEXT", AV14TrnContext);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vTRNCONTEXT", AV14TrnContext);
         }
         // The token is computed over the whole AV14TrnContext object, whichever branch above sent
         // it.
         GxWebStd.gx_hidden_field( context, "gxhash_vTRNCONTEXT", GetSecureSignedToken( "", AV14TrnContext, context));
         GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV7tbCountry));
         GxWebStd.gx_hidden_field( context, "gxhash_vTBCOUNTRY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7tbCountry, "@!")), context));
         // vGXBSCREEN is written as a single digit and, unlike its neighbours, has no gxhash_
         // companion.
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         // The hidden field is named vCCSGRUPOID although it carries AV8VELRANEXGrupoID. The name
         // written here is what the posted value is looked up by, so it must stay as is.
         GxWebStd.gx_hidden_field( context, "vCCSGRUPOID", StringUtil.RTrim( AV8VELRANEXGrupoID));
         GxWebStd.gx_hidden_field( context, "gxhash_vCCSGRUPOID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8VELRANEXGrupoID, "")), context));
         GxWebStd.gx_hidden_field( context, "vSSOTSUCURSALID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9SSotSucursalId), 10, 0, ",", "")));
         // The numeric field value uses NToC plus LTrim, but the token is built from the
         // "ZZZZZZZZZ9" picture format of the same number. The two strings are formed differently,
         // so each must keep its own formatting.
         GxWebStd.gx_hidden_field( context, "gxhash_vSSOTSUCURSALID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV9SSotSucursalId), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vSSOTRECORDID", StringUtil.RTrim( AV10SSotRecordId));
         GxWebStd.gx_hidden_field( context, "gxhash_vSSOTRECORDID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10SSotRecordId, "")), context));
         // These DVPANEL_TABLEATTRIBUTES_ fields pass the panel control's settings to the client.
         // Boolean settings go through BoolToStr and text settings are RTrim'd.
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
      /// Order matters here. The hidden fields, focus control, encryption key, security token,
      /// components, server commands and state are all written before "&lt;/form&gt;" so they sit
      /// inside the form. Scripts are included only after it closes.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         // GX_FocusControl is sent unhashed and untrimmed, as it stands.
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         // sPrefix is passed through so the token is written under this page's prefix.
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         // For SPA requests, output is disabled only around the closing tag, so "</form>" is
         // suppressed while everything written before it still goes out.
         if ( context.isSpaRequest( ) )
            disableOutput();
         context.WriteHtmlTextNl( "</form>") ;
         // Output is re-enabled before include_jscripts, so SPA requests still receive the script
         // includes.
         if ( context.isSpaRequest( ) )
            enableOutput();
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs standaloneStartup, then records whether this is an Ajax call. It stores and returns 1
      /// in Ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Wraps the drawn page body in a div whose class depends on Form.Class.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // If Form.Class is empty or all spaces after RTrim, the class becomes "gx-ct-body
         // form-horizontal Form-fx". If it is "MyForm", the class becomes "gx-ct-body MyForm-fx",
         // so the "-fx" suffix is always appended to whichever class is chosen.
         GxWebStd.ClassAttribute( context, "gx-ct-body "+(string.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         // Draw writes the page controls between the opening and closing div tags written around
         // it.
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>
      /// All event dispatching is delegated to Process, with no filtering here.
      /// </summary>
      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      /// <summary>
      /// Always reports that the page handles an Enter event.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Returns the page's Form object, the same one whose Class is read in RenderHtmlContent.
      /// </summary>
      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// The self link is built with formatLink from the page's own aspx name.
      /// </summary>
      public override string GetSelfLink( )
      {
         return formatLink("jsonservicesales.aspx")  ;
      }

      /// <summary>
      /// The program name differs in casing from the class name and the aspx file, so lookups by
      /// program name must use this exact string.
      /// </summary>
      public override string GetPgmname( )
      {
         return "JsonServiceSales" ;
      }

      /// <summary>
      /// Returns the fixed human-readable description of the page.
      /// </summary>
      public override string GetPgmdesc( )
      {
         return "Json Service Sales" ;
      }
   }
}
