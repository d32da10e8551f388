/*
 * Builds the closing part and body of a web form for one sales record, keyed by country, group id,
 * record id and branch id. SendCloseFormHiddens writes the Z-prefixed field copies, the mode, the
 * context and the URL parameters into hidden inputs, and it signs several of them with tokens.
 * RenderHtmlCloseForm calls it before it closes the form tag. InitAll0523 first resets the four
 * key attributes and then calls InitializeNonKey0523, which blanks every other attribute, marks it
 * null and clears its Z copy. define_styles registers the stylesheets and the form's script
 * sources, and it may briefly turn on output for single-page requests.
 */
using System ;
using System.Web ;
using System.Web.SessionState ;
using System.Web.UI ;
using System.Web.UI.WebControls ;
using System.Web.UI.HtmlControls ;
using System.Data.SqlClient;
using Jalnora.Data.Wrapper;
using Jalnora.General.Services;
using GeneXus.Data;
using GeneXus.Strings;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http ;
using GeneXus.Http.Server ;
using com.elderen.reports;
namespace GeneXus.Programs {
   public partial class jsonsparepartssales : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the hidden inputs that go before the closing form tag. The integrity footer hashes
      /// are sent first, then the Z copies, the mode and the context. Numbers go out as integers
      /// with no decimals, and dates are written as text with "/" separators. Only some values
      /// carry a signed token beside them.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         // Key parts are right-trimmed, so trailing padding from fixed-length strings never
         // reaches the client.
         GxWebStd.gx_hidden_field( context, "Z1tbCountry", StringUtil.RTrim( Z1tbCountry));
         GxWebStd.gx_hidden_field( context, "Z2VELRANEXGrupoID", StringUtil.RTrim( Z2VELRANEXGrupoID));
         // NToC formats to a fixed width of 10 and LTrim removes the leading spaces, so a branch
         // id of 42 is sent as "42".
         GxWebStd.gx_hidden_field( context, "Z11SPSvtaSucursalId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z11SPSvtaSucursalId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z10SPSRecordId", StringUtil.RTrim( Z10SPSRecordId));
         // DToC with "/" writes the date as text. An empty date (DateTime.MinValue) still produces
         // a value, whatever DToC renders for it.
         GxWebStd.gx_hidden_field( context, "Z321SPSvtaProcesoFechaEnvio", context.localUtil.DToC( Z321SPSvtaProcesoFechaEnvio, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z155SPSvtaEmpresaId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z155SPSvtaEmpresaId), 10, 0, ",", "")));
         // Unlike the key fields, the descriptive strings from here on go out as they are, with no
         // trimming.
         GxWebStd.gx_hidden_field( context, "Z156SPSvtaEmpresa", Z156SPSvtaEmpresa);
         GxWebStd.gx_hidden_field( context, "Z157SPSvtaSucursal", Z157SPSvtaSucursal);
         GxWebStd.gx_hidden_field( context, "Z158SPSvtaSucursalComuna", Z158SPSvtaSucursalComuna);
         GxWebStd.gx_hidden_field( context, "Z159SPSvtaMontoTotal", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z159SPSvtaMontoTotal), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z160SPSvtaTipoDocumento", Z160SPSvtaTipoDocumento);
         GxWebStd.gx_hidden_field( context, "Z161SPSvtaNumeroDocumento", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z161SPSvtaNumeroDocumento), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z162SPSvtaFechaFacturacion", context.localUtil.DToC( Z162SPSvtaFechaFacturacion, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z163SPSvtaClienteRut", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z163SPSvtaClienteRut), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z164SPSvtaClienteRutDigVer", Z164SPSvtaClienteRutDigVer);
         GxWebStd.gx_hidden_field( context, "Z165SPSvtaClienteRazonSocial", Z165SPSvtaClienteRazonSocial);
         GxWebStd.gx_hidden_field( context, "Z166SPSvtaClientePaterno", Z166SPSvtaClientePaterno);
         GxWebStd.gx_hidden_field( context, "Z167SPSvtaClienteMaterno", Z167SPSvtaClienteMaterno);
         GxWebStd.gx_hidden_field( context, "Z168SPSvtaClienteNombres", Z168SPSvtaClienteNombres);
         GxWebStd.gx_hidden_field( context, "Z169SPSvtaClienteSexo", Z169SPSvtaClienteSexo);
         GxWebStd.gx_hidden_field( context, "Z170SPSvtaClienteMail", Z170SPSvtaClienteMail);
         GxWebStd.gx_hidden_field( context, "Z171SPSvtaClienteFechaNacimiento", context.localUtil.DToC( Z171SPSvtaClienteFechaNacimiento, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z172SPSvtaClienteComuna", Z172SPSvtaClienteComuna);
         GxWebStd.gx_hidden_field( context, "Z173SPSvtaClienteCiudad", Z173SPSvtaClienteCiudad);
         GxWebStd.gx_hidden_field( context, "Z174SPSvtaClienteDireccion", Z174SPSvtaClienteDireccion);
         GxWebStd.gx_hidden_field( context, "Z175SPSvtaClienteFonoComercial", Z175SPSvtaClienteFonoComercial);
         GxWebStd.gx_hidden_field( context, "Z176SPSvtaClienteFonoParticular", Z176SPSvtaClienteFonoParticular);
         GxWebStd.gx_hidden_field( context, "Z177SPSvtaClienteFonoCelular", Z177SPSvtaClienteFonoCelular);
         GxWebStd.gx_hidden_field( context, "Z178SPSvtaContactoPaterno", Z178SPSvtaContactoPaterno);
         GxWebStd.gx_hidden_field( context, "Z179SPSvtaContactoMaterno", Z179SPSvtaContactoMaterno);
         GxWebStd.gx_hidden_field( context, "Z180SPSvtaContactoNombres", Z180SPSvtaContactoNombres);
         GxWebStd.gx_hidden_field( context, "Z181SPSvtaContactoFono", Z181SPSvtaContactoFono);
         GxWebStd.gx_hidden_field( context, "Z1174SPSvtaCargaFecha", context.localUtil.DToC( Z1174SPSvtaCargaFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z1175SPSvtaCargaHora", StringUtil.RTrim( Z1175SPSvtaCargaHora));
         // This flag is formatted with width 1, so only a single digit fits. 0 is sent as "0".
         GxWebStd.gx_hidden_field( context, "Z1176SPSvtaHomologado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1176SPSvtaHomologado), 1, 0, ",", "")));
         // The IsConfirmed and IsModified flags use width 4 and are sent unsigned.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // The token is computed over the mode after the "@!" picture is applied, so the value and
         // its token must be produced the same way for a later check to match.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         // vMODE carries the same value and the same token as Mode, so both hidden names stay
         // consistent.
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         // Ajax responses assign the context structure as an attribute. A full render writes it as
         // a hidden structure instead. Both paths are followed by the same token.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vTRNCONTEXT", AV14TrnContext);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vTRNCONTEXT", AV14TrnContext);
         }
         // This token is computed over the whole AV14TrnContext structure, not over a formatted
         // string.
         GxWebStd.gx_hidden_field( context, "gxhash_vTRNCONTEXT", GetSecureSignedToken( "", AV14TrnContext, context));
         // The country parameter gets a token over its "@!"-formatted value, the same pattern used
         // for the mode.
         GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV7tbCountry));
         GxWebStd.gx_hidden_field( context, "gxhash_vTBCOUNTRY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7tbCountry, "@!")), context));
         // Gx_BScreen is written as a single digit and has no token.
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         // The hidden name vCCSGRUPOID holds AV8VELRANEXGrupoID. Its token uses an empty picture,
         // unlike the "@!" used for the mode and the country.
         GxWebStd.gx_hidden_field( context, "vCCSGRUPOID", StringUtil.RTrim( AV8VELRANEXGrupoID));
         GxWebStd.gx_hidden_field( context, "gxhash_vCCSGRUPOID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8VELRANEXGrupoID, "")), context));
         GxWebStd.gx_hidden_field( context, "vSPSRECORDID", StringUtil.RTrim( AV9SPSRecordId));
         GxWebStd.gx_hidden_field( context, "gxhash_vSPSRECORDID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9SPSRecordId, "")), context));
         // The visible value is the trimmed NToC text, but the token below is built from the
         // "ZZZZZZZZZ9" picture. For 42 the two strings differ, so any change to one format must
         // keep the token input the same as before.
         GxWebStd.gx_hidden_field( context, "vSPSVTASUCURSALID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10SPSvtaSucursalId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vSPSVTASUCURSALID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV10SPSvtaSucursalId), "ZZZZZZZZZ9"), context));
         // Settings for the attributes panel control. Booleans go through BoolToStr and strings
         // are right-trimmed.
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
      /// Sends the hidden fields first and then the focus control, encryption key, security token,
      /// component objects, server commands and state, in that order, so all of them land inside
      /// the form. The scripts come last, after the closing tag.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl) ;
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         // For single-page requests, output is switched off around the "</form>" write, so that
         // tag is not emitted. Output is switched back on right after, so the later script output
         // is not lost.
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         context.WriteHtmlTextNl( "</form>") ;
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         // Scripts are included after the form is closed, in both the full-page case and the
         // single-page case.
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs the standalone startup and returns 1 when the request is an ajax call, otherwise 0.
      /// The same value is kept in gxajaxcallmode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Wraps Draw's output in a div. Its class is "gx-ct-body" plus Form.Class, or
      /// "form-horizontal Form" when Form.Class is blank after trimming, with "-fx" added to the
      /// end. Example: an empty class gives "gx-ct-body form-horizontal Form-fx", and "MyForm"
      /// gives "gx-ct-body MyForm-fx". The suffix attaches only to the last class name.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx") ;
         context.WriteHtmlText( ">") ;
         Draw();
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>
      /// Event dispatch is handed entirely to Process.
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
      /// The link parameters must keep this order: mode, tbCountry, VELRANEXGrupoID, SPSRecordId and
      /// SPSvtaSucursalId. Each value is URL-encoded. The strings are right-trimmed and the branch
      /// id is written as a plain number of up to 10 digits.
      /// </summary>
      public override string GetSelfLink( )
      {
         // Example: trailing spaces in the group id are dropped before encoding, and a branch id
         // of 42 becomes "42".
         return formatLink("jsonsparepartssales.aspx", new object[] {UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.RTrim(AV7tbCountry)),UrlEncode(StringUtil.RTrim(AV8VELRANEXGrupoID)),UrlEncode(StringUtil.RTrim(AV9SPSRecordId)),UrlEncode(StringUtil.LTrimStr(AV10SPSvtaSucursalId,10,0))}, new string[] {"Gx_mode","tbCountry","VELRANEXGrupoID","SPSRecordId","SPSvtaSucursalId"})  ;
      }

      /// <summary>
      /// The program name uses different letter case from the aspx file name that GetSelfLink
      /// builds.
      /// </summary>
      public override String GetPgmname( )
      {
         return "JsonSparePartsSales" ;
      }

      public override String GetPgmdesc( )
      {
         return "Json Spare Parts Sales" ;
      }

      /// <summary>
      /// Each non-key attribute follows the same steps. It is set to its empty value
      /// (DateTime.MinValue, 0 or ""), its null flag is cleared, the value is pushed to the client,
      /// and then the flag is recomputed from that value. Because every value is empty at that
      /// point, all null flags end up true. The Z copies are then reset to the same empty values.
      /// </summary>
      protected void InitializeNonKey0523( )
      {
         A321SPSvtaProcesoFechaEnvio = DateTime.MinValue ;
         // The flag is cleared before AssignAttri and only set again afterwards, from the value
         // itself. That makes the emptiness test, not this line, decide the final state.
         n321SPSvtaProcesoFechaEnvio = false ;
         // Dates go to the client through the "99/99/9999" picture, not the "/" DToC form used for
         // the hidden Z fields.
         AssignAttri("", false, "A321SPSvtaProcesoFechaEnvio", context.localUtil.Format(A321SPSvtaProcesoFechaEnvio, "99/99/9999"));
         // DateTime.MinValue counts as null for date attributes.
         n321SPSvtaProcesoFechaEnvio = ((DateTime.MinValue==A321SPSvtaProcesoFechaEnvio) ? true : false) ;
         A155SPSvtaEmpresaId = 0 ;
         n155SPSvtaEmpresaId = false ;
         AssignAttri("", false, "A155SPSvtaEmpresaId", StringUtil.LTrimStr( (decimal)(A155SPSvtaEmpresaId), 10, 0));
         // For numeric attributes, 0 counts as null. A real value of 0 cannot be told apart from a
         // missing one.
         n155SPSvtaEmpresaId = ((0==A155SPSvtaEmpresaId) ? true : false) ;
         A156SPSvtaEmpresa = "" ;
         n156SPSvtaEmpresa = false ;
         AssignAttri("", false, "A156SPSvtaEmpresa", A156SPSvtaEmpresa);
         // The test runs on RTrim, so a string of only spaces would also count as null. Here the
         // value is "", so the flag becomes true.
         n156SPSvtaEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A156SPSvtaEmpresa)) ? true : false) ;
         A157SPSvtaSucursal = "" ;
         n157SPSvtaSucursal = false ;
         AssignAttri("", false, "A157SPSvtaSucursal", A157SPSvtaSucursal);
         n157SPSvtaSucursal = (String.IsNullOrEmpty(StringUtil.RTrim( A157SPSvtaSucursal)) ? true : false) ;
         A158SPSvtaSucursalComuna = "" ;
         n158SPSvtaSucursalComuna = false ;
         AssignAttri("", false, "A158SPSvtaSucursalComuna", A158SPSvtaSucursalComuna);
         n158SPSvtaSucursalComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A158SPSvtaSucursalComuna)) ? true : false) ;
         A159SPSvtaMontoTotal = 0 ;
         n159SPSvtaMontoTotal = false ;
         AssignAttri("", false, "A159SPSvtaMontoTotal", StringUtil.LTrimStr( (decimal)(A159SPSvtaMontoTotal), 10, 0));
         n159SPSvtaMontoTotal = ((0==A159SPSvtaMontoTotal) ? true : false) ;
         A160SPSvtaTipoDocumento = "" ;
         n160SPSvtaTipoDocumento = false ;
         AssignAttri("", false, "A160SPSvtaTipoDocumento", A160SPSvtaTipoDocumento);
         n160SPSvtaTipoDocumento = (String.IsNullOrEmpty(StringUtil.RTrim( A160SPSvtaTipoDocumento)) ? true : false) ;
         A161SPSvtaNumeroDocumento = 0 ;
         n161SPSvtaNumeroDocumento = false ;
         AssignAttri("", false, "A161SPSvtaNumeroDocumento", StringUtil.LTrimStr( (decimal)(A161SPSvtaNumeroDocumento), 10, 0));
         n161SPSvtaNumeroDocumento = ((0==A161SPSvtaNumeroDocumento) ? true : false) ;
         A162SPSvtaFechaFacturacion = DateTime.MinValue ;
         n162SPSvtaFechaFacturacion = false ;
         AssignAttri("", false, "A162SPSvtaFechaFacturacion", context.localUtil.Format(A162SPSvtaFechaFacturacion, "99/99/9999"));
         n162SPSvtaFechaFacturacion = ((DateTime.MinValue==A162SPSvtaFechaFacturacion) ? true : false) ;
         A163SPSvtaClienteRut = 0 ;
         n163SPSvtaClienteRut = false ;
         AssignAttri("", false, "A163SPSvtaClienteRut", StringUtil.LTrimStr( (decimal)(A163SPSvtaClienteRut), 10, 0));
         n163SPSvtaClienteRut = ((0==A163SPSvtaClienteRut) ? true : false) ;
         A164SPSvtaClienteRutDigVer = "" ;
         n164SPSvtaClienteRutDigVer = false ;
         AssignAttri("", false, "A164SPSvtaClienteRutDigVer", A164SPSvtaClienteRutDigVer);
         n164SPSvtaClienteRutDigVer = (String.IsNullOrEmpty(StringUtil.RTrim( A164SPSvtaClienteRutDigVer)) ? true : false) ;
         A165SPSvtaClienteRazonSocial = "" ;
         n165SPSvtaClienteRazonSocial = false ;
         AssignAttri("", false, "A165SPSvtaClienteRazonSocial", A165SPSvtaClienteRazonSocial);
         n165SPSvtaClienteRazonSocial = (String.IsNullOrEmpty(StringUtil.RTrim( A165SPSvtaClienteRazonSocial)) ? true : false) ;
         A166SPSvtaClientePaterno = "" ;
         n166SPSvtaClientePaterno = false ;
         AssignAttri("", false, "A166SPSvtaClientePaterno", A166SPSvtaClientePaterno);
         n166SPSvtaClientePaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A166SPSvtaClientePaterno)) ? true : false) ;
         A167SPSvtaClienteMaterno = "" ;
         n167SPSvtaClienteMaterno = false ;
         AssignAttri("", false, "A167SPSvtaClienteMaterno", A167SPSvtaClienteMaterno);
         n167SPSvtaClienteMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A167SPSvtaClienteMaterno)) ? true : false) ;
         A168SPSvtaClienteNombres = "" ;
         n168SPSvtaClienteNombres = false ;
         AssignAttri("", false, "A168SPSvtaClienteNombres", A168SPSvtaClienteNombres);
         n168SPSvtaClienteNombres = (String.IsNullOrEmpty(StringUtil.RTrim( A168SPSvtaClienteNombres)) ? true : false) ;
         A169SPSvtaClienteSexo = "" ;
         n169SPSvtaClienteSexo = false ;
         AssignAttri("", false, "A169SPSvtaClienteSexo", A169SPSvtaClienteSexo);
         n169SPSvtaClienteSexo = (String.IsNullOrEmpty(StringUtil.RTrim( A169SPSvtaClienteSexo)) ? true : false) ;
         A170SPSvtaClienteMail = "" ;
         n170SPSvtaClienteMail = false ;
         AssignAttri("", false, "A170SPSvtaClienteMail", A170SPSvtaClienteMail);
         n170SPSvtaClienteMail = (String.IsNullOrEmpty(StringUtil.RTrim( A170SPSvtaClienteMail)) ? true : false) ;
         A171SPSvtaClienteFechaNacimiento = DateTime.MinValue ;
         n171SPSvtaClienteFechaNacimiento = false ;
         AssignAttri("", false, "A171SPSvtaClienteFechaNacimiento", context.localUtil.Format(A171SPSvtaClienteFechaNacimiento, "99/99/9999"));
         n171SPSvtaClienteFechaNacimiento = ((DateTime.MinValue==A171SPSvtaClienteFechaNacimiento) ? true : false) ;
         A172SPSvtaClienteComuna = "" ;
         n172SPSvtaClienteComuna = false ;
         AssignAttri("", false, "A172SPSvtaClienteComuna", A172SPSvtaClienteComuna);
         n172SPSvtaClienteComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A172SPSvtaClienteComuna)) ? true : false) ;
         A173SPSvtaClienteCiudad = "" ;
         n173SPSvtaClienteCiudad = false ;
         AssignAttri("", false, "A173SPSvtaClienteCiudad", A173SPSvtaClienteCiudad);
         n173SPSvtaClienteCiudad = (String.IsNullOrEmpty(StringUtil.RTrim( A173SPSvtaClienteCiudad)) ? true : false) ;
         A174SPSvtaClienteDireccion = "" ;
         n174SPSvtaClienteDireccion = false ;
         AssignAttri("", false, "A174SPSvtaClienteDireccion", A174SPSvtaClienteDireccion);
         n174SPSvtaClienteDireccion = (String.IsNullOrEmpty(StringUtil.RTrim( A174SPSvtaClienteDireccion)) ? true : false) ;
         A175SPSvtaClienteFonoComercial = "" ;
         n175SPSvtaClienteFonoComercial = false ;
         AssignAttri("", false, "A175SPSvtaClienteFonoComercial", A175SPSvtaClienteFonoComercial);
         n175SPSvtaClienteFonoComercial = (String.IsNullOrEmpty(StringUtil.RTrim( A175SPSvtaClienteFonoComercial)) ? true : false) ;
         A176SPSvtaClienteFonoParticular = "" ;
         n176SPSvtaClienteFonoParticular = false ;
         AssignAttri("", false, "A176SPSvtaClienteFonoParticular", A176SPSvtaClienteFonoParticular);
         n176SPSvtaClienteFonoParticular = (String.IsNullOrEmpty(StringUtil.RTrim( A176SPSvtaClienteFonoParticular)) ? true : false) ;
         A177SPSvtaClienteFonoCelular = "" ;
         n177SPSvtaClienteFonoCelular = false ;
         AssignAttri("", false, "A177SPSvtaClienteFonoCelular", A177SPSvtaClienteFonoCelular);
         n177SPSvtaClienteFonoCelular = (String.IsNullOrEmpty(StringUtil.RTrim( A177SPSvtaClienteFonoCelular)) ? true : false) ;
         A178SPSvtaContactoPaterno = "" ;
         n178SPSvtaContactoPaterno = false ;
         AssignAttri("", false, "A178SPSvtaContactoPaterno", A178SPSvtaContactoPaterno);
         n178SPSvtaContactoPaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A178SPSvtaContactoPaterno)) ? true : false) ;
         A179SPSvtaContactoMaterno = "" ;
         n179SPSvtaContactoMaterno = false ;
         AssignAttri("", false, "A179SPSvtaContactoMaterno", A179SPSvtaContactoMaterno);
         n179SPSvtaContactoMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A179SPSvtaContactoMaterno)) ? true : false) ;
         A180SPSvtaContactoNombres = "" ;
         n180SPSvtaContactoNombres = false ;
         AssignAttri("", false, "A180SPSvtaContactoNombres", A180SPSvtaContactoNombres);
         n180SPSvtaContactoNombres = (String.IsNullOrEmpty(StringUtil.RTrim( A180SPSvtaContactoNombres)) ? true : false) ;
         A181SPSvtaContactoFono = "" ;
         n181SPSvtaContactoFono = false ;
         AssignAttri("", false, "A181SPSvtaContactoFono", A181SPSvtaContactoFono);
         n181SPSvtaContactoFono = (String.IsNullOrEmpty(StringUtil.RTrim( A181SPSvtaContactoFono)) ? true : false) ;
         A1174SPSvtaCargaFecha = DateTime.MinValue ;
         n1174SPSvtaCargaFecha = false ;
         AssignAttri("", false, "A1174SPSvtaCargaFecha", context.localUtil.Format(A1174SPSvtaCargaFecha, "99/99/9999"));
         n1174SPSvtaCargaFecha = ((DateTime.MinValue==A1174SPSvtaCargaFecha) ? true : false) ;
         A1175SPSvtaCargaHora = "" ;
         n1175SPSvtaCargaHora = false ;
         AssignAttri("", false, "A1175SPSvtaCargaHora", A1175SPSvtaCargaHora);
         n1175SPSvtaCargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1175SPSvtaCargaHora)) ? true : false) ;
         A1176SPSvtaHomologado = 0 ;
         n1176SPSvtaHomologado = false ;
         // This is the only attribute sent with StringUtil.Str instead of LTrimStr, at width 1, so
         // 0 is sent as "0".
         AssignAttri("", false, "A1176SPSvtaHomologado", StringUtil.Str( (decimal)(A1176SPSvtaHomologado), 1, 0));
         n1176SPSvtaHomologado = ((0==A1176SPSvtaHomologado) ? true : false) ;
         // The Z copies are reset without AssignAttri. They reach the client only later, as hidden
         // fields written by SendCloseFormHiddens.
         Z321SPSvtaProcesoFechaEnvio = DateTime.MinValue ;
         Z155SPSvtaEmpresaId = 0 ;
         Z156SPSvtaEmpresa = "" ;
         Z157SPSvtaSucursal = "" ;
         Z158SPSvtaSucursalComuna = "" ;
         Z159SPSvtaMontoTotal = 0 ;
         Z160SPSvtaTipoDocumento = "" ;
         Z161SPSvtaNumeroDocumento = 0 ;
         Z162SPSvtaFechaFacturacion = DateTime.MinValue ;
         Z163SPSvtaClienteRut = 0 ;
         Z164SPSvtaClienteRutDigVer = "" ;
         Z165SPSvtaClienteRazonSocial = "" ;
         Z166SPSvtaClientePaterno = "" ;
         Z167SPSvtaClienteMaterno = "" ;
         Z168SPSvtaClienteNombres = "" ;
         Z169SPSvtaClienteSexo = "" ;
         Z170SPSvtaClienteMail = "" ;
         Z171SPSvtaClienteFechaNacimiento = DateTime.MinValue ;
         Z172SPSvtaClienteComuna = "" ;
         Z173SPSvtaClienteCiudad = "" ;
         Z174SPSvtaClienteDireccion = "" ;
         Z175SPSvtaClienteFonoComercial = "" ;
         Z176SPSvtaClienteFonoParticular = "" ;
         Z177SPSvtaClienteFonoCelular = "" ;
         Z178SPSvtaContactoPaterno = "" ;
         Z179SPSvtaContactoMaterno = "" ;
         Z180SPSvtaContactoNombres = "" ;
         Z181SPSvtaContactoFono = "" ;
         Z1174SPSvtaCargaFecha = DateTime.MinValue ;
         Z1175SPSvtaCargaHora = "" ;
         Z1176SPSvtaHomologado = 0 ;
      }

      /// <summary>
      /// Resets the four key attributes and pushes each one to the client, then clears the non-key
      /// attributes. The keys are set first, so the non-key reset runs with the default keys
      /// already in place.
      /// </summary>
      protected void InitAll0523( )
      {
         // The country key defaults to the literal "CL", not empty, while the other keys start as
         // "" or 0.
         A1tbCountry = "CL" ;
         AssignAttri("", false, "A1tbCountry", A1tbCountry);
         A2VELRANEXGrupoID = "" ;
         AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
         A11SPSvtaSucursalId = 0 ;
         // The branch id 0 is pushed as the text "0" through LTrimStr with width 10.
         AssignAttri("", false, "A11SPSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A11SPSvtaSucursalId), 10, 0));
         A10SPSRecordId = "" ;
         AssignAttri("", false, "A10SPSRecordId", A10SPSRecordId);
         InitializeNonKey0523( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Registers the calendar stylesheet, then the current theme's stylesheet with a cache
      /// invalidation query. After that it registers every script source listed on the form.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // The output state is saved first, so it can be restored after the single-page case turns
         // output on.
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            // Output must be on while the script sources are added, or they would be dropped in
            // single-page requests.
            enableOutput();
         }
         // Jscriptsrc is walked with 1-based indexes from 1 to Count. An empty collection adds no
         // scripts. Each source is right-trimmed and sent with a fixed query suffix.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?2025122218131444", true, true);
            idxLst = (int)(idxLst+1);
         }
         // Output is turned off again only if it was off before and the request is single-page, so
         // a full-page request keeps output enabled.
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

   }

}
