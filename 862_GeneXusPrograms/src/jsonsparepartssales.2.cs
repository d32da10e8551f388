/*
 * Handles server-side startup for a web transaction form whose rows are keyed by tbCountry,
 * VELRANEXGrupoID, SPSvtaSucursalId and SPSRecordId. It runs a start event, then on a POST
 * restores hidden Z values, mode and panel properties, and parses each visible field into its A
 * attribute with range or date checks, sending each value back to the client through AssignAttri.
 * A hash posted in a hidden field is checked against a string built from a fixed salt and the
 * mode, keyed by the decrypted session cookie, and a mismatch ends the request with a 403 page. On
 * other requests it either opens the row read-only for the viewer parameter or prepares the mode,
 * defaults the country and loads the row by key, confirming at once in delete mode.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Xml.XPath;
using System.EnterpriseServices;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Messaging;
using GeneXus.Reorg;
using GeneXus.Programs;

namespace GeneXus.Programs {
public partial class jsonsparepartssales : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Runs once per request before the form is processed or rendered. Validation errors accumulate
   /// in AnyError and GX_msglist rather than stopping parsing, so one POST can report several bad
   /// fields together; only the hash check returns early.
   /// </summary>
   protected void standaloneStartupServer( )
   {
      /* Execute Start event if defined. */
      context.wbGlbDoneStart = 0;
      /* Execute user event: E11052 */
      E11052 ();
      context.wbGlbDoneStart = 1;
      // Defaults are applied after the start event and before any posted value is read, so posted
      // values replace them on a POST.
      assign_properties_default( ) ;
      // If the start event or the defaults raised an error, nothing is read, checked or loaded for
      // this request.
      if ( ( AnyError == 0 ) )
      {
         /* Check if it is an instance of a previously created object. */
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            /* Read variables values. */
            Z1tbCountry = cgiGet( "Z1tbCountry");
            Z2VELRANEXGrupoID = cgiGet( "Z2VELRANEXGrupoID");
            // Numeric hidden values go through CToN with the ',' and '.' separators and are then
            // cast, so a text such as 12.7 becomes 12 as a long because the cast drops the
            // fraction.
            Z11SPSvtaSucursalId = (long)(context.localUtil.CToN( cgiGet( "Z11SPSvtaSucursalId"), ",", "."));
            Z10SPSRecordId = cgiGet( "Z10SPSRecordId");
            // Hidden dates are converted with format 0, while the visible date inputs below use
            // format 2.
            Z321SPSvtaProcesoFechaEnvio = context.localUtil.CToD( cgiGet( "Z321SPSvtaProcesoFechaEnvio"), 0);
            n321SPSvtaProcesoFechaEnvio = ((DateTime.MinValue==A321SPSvtaProcesoFechaEnvio) ? true : false);
            Z155SPSvtaEmpresaId = (long)(context.localUtil.CToN( cgiGet( "Z155SPSvtaEmpresaId"), ",", "."));
            n155SPSvtaEmpresaId = ((0==A155SPSvtaEmpresaId) ? true : false);
            Z156SPSvtaEmpresa = cgiGet( "Z156SPSvtaEmpresa");
            n156SPSvtaEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A156SPSvtaEmpresa)) ? true : false);
            Z157SPSvtaSucursal = cgiGet( "Z157SPSvtaSucursal");
            n157SPSvtaSucursal = (String.IsNullOrEmpty(StringUtil.RTrim( A157SPSvtaSucursal)) ? true : false);
            Z158SPSvtaSucursalComuna = cgiGet( "Z158SPSvtaSucursalComuna");
            n158SPSvtaSucursalComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A158SPSvtaSucursalComuna)) ? true : false);
            Z159SPSvtaMontoTotal = (long)(context.localUtil.CToN( cgiGet( "Z159SPSvtaMontoTotal"), ",", "."));
            n159SPSvtaMontoTotal = ((0==A159SPSvtaMontoTotal) ? true : false);
            Z160SPSvtaTipoDocumento = cgiGet( "Z160SPSvtaTipoDocumento");
            n160SPSvtaTipoDocumento = (String.IsNullOrEmpty(StringUtil.RTrim( A160SPSvtaTipoDocumento)) ? true : false);
            Z161SPSvtaNumeroDocumento = (long)(context.localUtil.CToN( cgiGet( "Z161SPSvtaNumeroDocumento"), ",", "."));
            n161SPSvtaNumeroDocumento = ((0==A161SPSvtaNumeroDocumento) ? true : false);
            Z162SPSvtaFechaFacturacion = context.localUtil.CToD( cgiGet( "Z162SPSvtaFechaFacturacion"), 0);
            n162SPSvtaFechaFacturacion = ((DateTime.MinValue==A162SPSvtaFechaFacturacion) ? true : false);
            Z163SPSvtaClienteRut = (long)(context.localUtil.CToN( cgiGet( "Z163SPSvtaClienteRut"), ",", "."));
            n163SPSvtaClienteRut = ((0==A163SPSvtaClienteRut) ? true : false);
            Z164SPSvtaClienteRutDigVer = cgiGet( "Z164SPSvtaClienteRutDigVer");
            n164SPSvtaClienteRutDigVer = (String.IsNullOrEmpty(StringUtil.RTrim( A164SPSvtaClienteRutDigVer)) ? true : false);
            Z165SPSvtaClienteRazonSocial = cgiGet( "Z165SPSvtaClienteRazonSocial");
            n165SPSvtaClienteRazonSocial = (String.IsNullOrEmpty(StringUtil.RTrim( A165SPSvtaClienteRazonSocial)) ? true : false);
            Z166SPSvtaClientePaterno = cgiGet( "Z166SPSvtaClientePaterno");
            n166SPSvtaClientePaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A166SPSvtaClientePaterno)) ? true : false);
            Z167SPSvtaClienteMaterno = cgiGet( "Z167SPSvtaClienteMaterno");
            n167SPSvtaClienteMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A167SPSvtaClienteMaterno)) ? true : false);
            Z168SPSvtaClienteNombres = cgiGet( "Z168SPSvtaClienteNombres");
            n168SPSvtaClienteNombres = (String.IsNullOrEmpty(StringUtil.RTrim( A168SPSvtaClienteNombres)) ? true : false);
            Z169SPSvtaClienteSexo = cgiGet( "Z169SPSvtaClienteSexo");
            n169SPSvtaClienteSexo = (String.IsNullOrEmpty(StringUtil.RTrim( A169SPSvtaClienteSexo)) ? true : false);
            Z170SPSvtaClienteMail = cgiGet( "Z170SPSvtaClienteMail");
            n170SPSvtaClienteMail = (String.IsNullOrEmpty(StringUtil.RTrim( A170SPSvtaClienteMail)) ? true : false);
            Z171SPSvtaClienteFechaNacimiento = context.localUtil.CToD( cgiGet( "Z171SPSvtaClienteFechaNacimiento"), 0);
            n171SPSvtaClienteFechaNacimiento = ((DateTime.MinValue==A171SPSvtaClienteFechaNacimiento) ? true : false);
            Z172SPSvtaClienteComuna = cgiGet( "Z172SPSvtaClienteComuna");
            n172SPSvtaClienteComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A172SPSvtaClienteComuna)) ? true : false);
            Z173SPSvtaClienteCiudad = cgiGet( "Z173SPSvtaClienteCiudad");
            n173SPSvtaClienteCiudad = (String.IsNullOrEmpty(StringUtil.RTrim( A173SPSvtaClienteCiudad)) ? true : false);
            Z174SPSvtaClienteDireccion = cgiGet( "Z174SPSvtaClienteDireccion");
            n174SPSvtaClienteDireccion = (String.IsNullOrEmpty(StringUtil.RTrim( A174SPSvtaClienteDireccion)) ? true : false);
            Z175SPSvtaClienteFonoComercial = cgiGet( "Z175SPSvtaClienteFonoComercial");
            n175SPSvtaClienteFonoComercial = (String.IsNullOrEmpty(StringUtil.RTrim( A175SPSvtaClienteFonoComercial)) ? true : false);
            Z176SPSvtaClienteFonoParticular = cgiGet( "Z176SPSvtaClienteFonoParticular");
            n176SPSvtaClienteFonoParticular = (String.IsNullOrEmpty(StringUtil.RTrim( A176SPSvtaClienteFonoParticular)) ? true : false);
            Z177SPSvtaClienteFonoCelular = cgiGet( "Z177SPSvtaClienteFonoCelular");
            n177SPSvtaClienteFonoCelular = (String.IsNullOrEmpty(StringUtil.RTrim( A177SPSvtaClienteFonoCelular)) ? true : false);
            Z178SPSvtaContactoPaterno = cgiGet( "Z178SPSvtaContactoPaterno");
            n178SPSvtaContactoPaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A178SPSvtaContactoPaterno)) ? true : false);
            Z179SPSvtaContactoMaterno = cgiGet( "Z179SPSvtaContactoMaterno");
            n179SPSvtaContactoMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A179SPSvtaContactoMaterno)) ? true : false);
            Z180SPSvtaContactoNombres = cgiGet( "Z180SPSvtaContactoNombres");
            n180SPSvtaContactoNombres = (String.IsNullOrEmpty(StringUtil.RTrim( A180SPSvtaContactoNombres)) ? true : false);
            Z181SPSvtaContactoFono = cgiGet( "Z181SPSvtaContactoFono");
            n181SPSvtaContactoFono = (String.IsNullOrEmpty(StringUtil.RTrim( A181SPSvtaContactoFono)) ? true : false);
            Z1174SPSvtaCargaFecha = context.localUtil.CToD( cgiGet( "Z1174SPSvtaCargaFecha"), 0);
            n1174SPSvtaCargaFecha = ((DateTime.MinValue==A1174SPSvtaCargaFecha) ? true : false);
            Z1175SPSvtaCargaHora = cgiGet( "Z1175SPSvtaCargaHora");
            n1175SPSvtaCargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1175SPSvtaCargaHora)) ? true : false);
            // The one-digit flag is read into a short, the same width as its visible field.
            Z1176SPSvtaHomologado = (short)(context.localUtil.CToN( cgiGet( "Z1176SPSvtaHomologado"), ",", "."));
            n1176SPSvtaHomologado = ((0==A1176SPSvtaHomologado) ? true : false);
            // Confirmation and modification flags and the mode come back from hidden fields; the
            // mode read here drives the IsIns, IsDsp and IsDlt style checks and is one of the two
            // values hashed below.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            Gx_mode = cgiGet( "Mode");
            // Form variables are restored from hidden fields with a v prefix; AV8VELRANEXGrupoID
            // is read from the field named vCCSGRUPOID.
            AV7tbCountry = cgiGet( "vTBCOUNTRY");
            Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
            AV8VELRANEXGrupoID = cgiGet( "vCCSGRUPOID");
            AV9SPSRecordId = cgiGet( "vSPSRECORDID");
            AV10SPSvtaSucursalId = (long)(context.localUtil.CToN( cgiGet( "vSPSVTASUCURSALID"), ",", "."));
            // Panel properties are restored from their posted hidden fields so the panel keeps its
            // title, size, collapse and visibility settings across the postback.
            Dvpanel_tableattributes_Objectcall = cgiGet( "DVPANEL_TABLEATTRIBUTES_Objectcall");
            Dvpanel_tableattributes_Class = cgiGet( "DVPANEL_TABLEATTRIBUTES_Class");
            // Boolean panel settings are parsed with StrToBool from their posted text.
            Dvpanel_tableattributes_Enabled = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Enabled"));
            Dvpanel_tableattributes_Width = cgiGet( "DVPANEL_TABLEATTRIBUTES_Width");
            Dvpanel_tableattributes_Height = cgiGet( "DVPANEL_TABLEATTRIBUTES_Height");
            Dvpanel_tableattributes_Autowidth = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Autowidth"));
            Dvpanel_tableattributes_Autoheight = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Autoheight"));
            Dvpanel_tableattributes_Cls = cgiGet( "DVPANEL_TABLEATTRIBUTES_Cls");
            Dvpanel_tableattributes_Showheader = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Showheader"));
            Dvpanel_tableattributes_Title = cgiGet( "DVPANEL_TABLEATTRIBUTES_Title");
            Dvpanel_tableattributes_Collapsible = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Collapsible"));
            Dvpanel_tableattributes_Collapsed = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Collapsed"));
            Dvpanel_tableattributes_Showcollapseicon = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Showcollapseicon"));
            Dvpanel_tableattributes_Iconposition = cgiGet( "DVPANEL_TABLEATTRIBUTES_Iconposition");
            Dvpanel_tableattributes_Autoscroll = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Autoscroll"));
            Dvpanel_tableattributes_Visible = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Visible"));
            // The control type is the only integer panel setting and is parsed with CToN like the
            // other numbers.
            Dvpanel_tableattributes_Gxcontroltype = (int)(context.localUtil.CToN( cgiGet( "DVPANEL_TABLEATTRIBUTES_Gxcontroltype"), ",", "."));
            // The country code is upper-cased on read, so the key is stored and compared against
            // its hidden value in upper case.
            A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            // The group id and record id keys are taken as posted text with no format check.
            A2VELRANEXGrupoID = cgiGet( edtVELRANEXGrupoID_Internalname);
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A10SPSRecordId = cgiGet( edtSPSRecordId_Internalname);
            AssignAttri("", false, "A10SPSRecordId", A10SPSRecordId);
            // Ten-digit numeric fields accept 0 to 9999999999 inclusive. For example "10000000000"
            // or "-1" takes the error branch, while "123" becomes 123. The raw text is parsed once
            // for each bound.
            if ( ( ( context.localUtil.CToN( cgiGet( edtSPSvtaSucursalId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSPSvtaSucursalId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
            {
               // On a bad number the message is queued against the field, AnyError is raised,
               // focus moves to the input and the attribute is reset to 0, but parsing continues
               // with the next field.
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SPSVTASUCURSALID");
               AnyError = 1;
               GX_FocusControl = edtSPSvtaSucursalId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A11SPSvtaSucursalId = 0;
               // The reset value is echoed to the client formatted as up to ten digits with
               // leading spaces trimmed.
               AssignAttri("", false, "A11SPSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A11SPSvtaSucursalId), 10, 0));
            }
            else
            {
               // The cast to long drops any fraction, so "42.9" is stored as 42.
               A11SPSvtaSucursalId = (long)(context.localUtil.CToN( cgiGet( edtSPSvtaSucursalId_Internalname), ",", "."));
               AssignAttri("", false, "A11SPSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A11SPSvtaSucursalId), 10, 0));
            }
            // VCDate returns 0 when the text is not a valid date in format 2; the error path
            // stores DateTime.MinValue and puts the label "Fecha Envio" into the message.
            if ( context.localUtil.VCDate( cgiGet( edtSPSvtaProcesoFechaEnvio_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Envio"}), 1, "SPSVTAPROCESOFECHAENVIO");
               AnyError = 1;
               GX_FocusControl = edtSPSvtaProcesoFechaEnvio_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A321SPSvtaProcesoFechaEnvio = DateTime.MinValue;
               // The null flag is cleared on both branches and recomputed right after the if/else,
               // so its final value depends only on the date left in the attribute.
               n321SPSvtaProcesoFechaEnvio = false;
               AssignAttri("", false, "A321SPSvtaProcesoFechaEnvio", context.localUtil.Format(A321SPSvtaProcesoFechaEnvio, "99/99/9999"));
            }
            else
            {
               // A valid date is converted with the same format 2 used for the check and echoed in
               // the 99/99/9999 picture.
               A321SPSvtaProcesoFechaEnvio = context.localUtil.CToD( cgiGet( edtSPSvtaProcesoFechaEnvio_Internalname), 2);
               n321SPSvtaProcesoFechaEnvio = false;
               AssignAttri("", false, "A321SPSvtaProcesoFechaEnvio", context.localUtil.Format(A321SPSvtaProcesoFechaEnvio, "99/99/9999"));
            }
            // After a failed date the value is MinValue, so the attribute ends up marked null; a
            // valid date leaves the flag false.
            n321SPSvtaProcesoFechaEnvio = ((DateTime.MinValue==A321SPSvtaProcesoFechaEnvio) ? true : false);
            // Company id uses the same 0 to 9999999999 rule. On error the flag is cleared first,
            // then the recomputation after the branch sets it true because the value was reset to
            // 0.
            if ( ( ( context.localUtil.CToN( cgiGet( edtSPSvtaEmpresaId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSPSvtaEmpresaId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SPSVTAEMPRESAID");
               AnyError = 1;
               GX_FocusControl = edtSPSvtaEmpresaId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A155SPSvtaEmpresaId = 0;
               n155SPSvtaEmpresaId = false;
               AssignAttri("", false, "A155SPSvtaEmpresaId", StringUtil.LTrimStr( (decimal)(A155SPSvtaEmpresaId), 10, 0));
            }
            else
            {
               A155SPSvtaEmpresaId = (long)(context.localUtil.CToN( cgiGet( edtSPSvtaEmpresaId_Internalname), ",", "."));
               n155SPSvtaEmpresaId = false;
               AssignAttri("", false, "A155SPSvtaEmpresaId", StringUtil.LTrimStr( (decimal)(A155SPSvtaEmpresaId), 10, 0));
            }
            // A zero company id counts as null, so a typed 0 and a rejected value end up stored
            // the same way.
            n155SPSvtaEmpresaId = ((0==A155SPSvtaEmpresaId) ? true : false);
            // Free-text pattern: the flag is cleared, the value echoed, then the flag is set true
            // if the text is empty or only spaces, so "   " is stored as null.
            A156SPSvtaEmpresa = cgiGet( edtSPSvtaEmpresa_Internalname);
            n156SPSvtaEmpresa = false;
            AssignAttri("", false, "A156SPSvtaEmpresa", A156SPSvtaEmpresa);
            n156SPSvtaEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A156SPSvtaEmpresa)) ? true : false);
            A157SPSvtaSucursal = cgiGet( edtSPSvtaSucursal_Internalname);
            n157SPSvtaSucursal = false;
            AssignAttri("", false, "A157SPSvtaSucursal", A157SPSvtaSucursal);
            n157SPSvtaSucursal = (String.IsNullOrEmpty(StringUtil.RTrim( A157SPSvtaSucursal)) ? true : false);
            A158SPSvtaSucursalComuna = cgiGet( edtSPSvtaSucursalComuna_Internalname);
            n158SPSvtaSucursalComuna = false;
            AssignAttri("", false, "A158SPSvtaSucursalComuna", A158SPSvtaSucursalComuna);
            n158SPSvtaSucursalComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A158SPSvtaSucursalComuna)) ? true : false);
            // Total amount uses the same bounds; a negative total such as "-500" is rejected and
            // reset to 0, which then marks it null.
            if ( ( ( context.localUtil.CToN( cgiGet( edtSPSvtaMontoTotal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSPSvtaMontoTotal_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SPSVTAMONTOTOTAL");
               AnyError = 1;
               GX_FocusControl = edtSPSvtaMontoTotal_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A159SPSvtaMontoTotal = 0;
               n159SPSvtaMontoTotal = false;
               AssignAttri("", false, "A159SPSvtaMontoTotal", StringUtil.LTrimStr( (decimal)(A159SPSvtaMontoTotal), 10, 0));
            }
            else
            {
               A159SPSvtaMontoTotal = (long)(context.localUtil.CToN( cgiGet( edtSPSvtaMontoTotal_Internalname), ",", "."));
               n159SPSvtaMontoTotal = false;
               AssignAttri("", false, "A159SPSvtaMontoTotal", StringUtil.LTrimStr( (decimal)(A159SPSvtaMontoTotal), 10, 0));
            }
            n159SPSvtaMontoTotal = ((0==A159SPSvtaMontoTotal) ? true : false);
            // Document type is taken as text with no format check and only its emptiness sets the
            // null flag.
            A160SPSvtaTipoDocumento = cgiGet( edtSPSvtaTipoDocumento_Internalname);
            n160SPSvtaTipoDocumento = false;
            AssignAttri("", false, "A160SPSvtaTipoDocumento", A160SPSvtaTipoDocumento);
            n160SPSvtaTipoDocumento = (String.IsNullOrEmpty(StringUtil.RTrim( A160SPSvtaTipoDocumento)) ? true : false);
            // Document number has the same ten-digit bounds; 0, whether typed or set after an
            // error, ends up null.
            if ( ( ( context.localUtil.CToN( cgiGet( edtSPSvtaNumeroDocumento_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSPSvtaNumeroDocumento_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SPSVTANUMERODOCUMENTO");
               AnyError = 1;
               GX_FocusControl = edtSPSvtaNumeroDocumento_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A161SPSvtaNumeroDocumento = 0;
               n161SPSvtaNumeroDocumento = false;
               AssignAttri("", false, "A161SPSvtaNumeroDocumento", StringUtil.LTrimStr( (decimal)(A161SPSvtaNumeroDocumento), 10, 0));
            }
            else
            {
               // Fractional input is truncated by the cast here as well, so "1001.5" becomes 1001.
               A161SPSvtaNumeroDocumento = (long)(context.localUtil.CToN( cgiGet( edtSPSvtaNumeroDocumento_Internalname), ",", "."));
               n161SPSvtaNumeroDocumento = false;
               AssignAttri("", false, "A161SPSvtaNumeroDocumento", StringUtil.LTrimStr( (decimal)(A161SPSvtaNumeroDocumento), 10, 0));
            }
            n161SPSvtaNumeroDocumento = ((0==A161SPSvtaNumeroDocumento) ? true : false);
            // Billing date validation mirrors the send date, with "Fecha Facturación" as the label
            // in the message.
            if ( context.localUtil.VCDate( cgiGet( edtSPSvtaFechaFacturacion_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Facturación"}), 1, "SPSVTAFECHAFACTURACION");
               AnyError = 1;
               GX_FocusControl = edtSPSvtaFechaFacturacion_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A162SPSvtaFechaFacturacion = DateTime.MinValue;
               n162SPSvtaFechaFacturacion = false;
               AssignAttri("", false, "A162SPSvtaFechaFacturacion", context.localUtil.Format(A162SPSvtaFechaFacturacion, "99/99/9999"));
            }
            else
            {
               A162SPSvtaFechaFacturacion = context.localUtil.CToD( cgiGet( edtSPSvtaFechaFacturacion_Internalname), 2);
               n162SPSvtaFechaFacturacion = false;
               AssignAttri("", false, "A162SPSvtaFechaFacturacion", context.localUtil.Format(A162SPSvtaFechaFacturacion, "99/99/9999"));
            }
            n162SPSvtaFechaFacturacion = ((DateTime.MinValue==A162SPSvtaFechaFacturacion) ? true : false);
            // Customer RUT number uses the ten-digit bounds; its check digit is read separately as
            // text just below.
            if ( ( ( context.localUtil.CToN( cgiGet( edtSPSvtaClienteRut_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSPSvtaClienteRut_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SPSVTACLIENTERUT");
               AnyError = 1;
               GX_FocusControl = edtSPSvtaClienteRut_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A163SPSvtaClienteRut = 0;
               n163SPSvtaClienteRut = false;
               AssignAttri("", false, "A163SPSvtaClienteRut", StringUtil.LTrimStr( (decimal)(A163SPSvtaClienteRut), 10, 0));
            }
            else
            {
               // A valid RUT is stored as a long and echoed with up to ten digits.
               A163SPSvtaClienteRut = (long)(context.localUtil.CToN( cgiGet( edtSPSvtaClienteRut_Internalname), ",", "."));
               n163SPSvtaClienteRut = false;
               AssignAttri("", false, "A163SPSvtaClienteRut", StringUtil.LTrimStr( (decimal)(A163SPSvtaClienteRut), 10, 0));
            }
            n163SPSvtaClienteRut = ((0==A163SPSvtaClienteRut) ? true : false);
            A164SPSvtaClienteRutDigVer = cgiGet( edtSPSvtaClienteRutDigVer_Internalname);
            n164SPSvtaClienteRutDigVer = false;
            AssignAttri("", false, "A164SPSvtaClienteRutDigVer", A164SPSvtaClienteRutDigVer);
            n164SPSvtaClienteRutDigVer = (String.IsNullOrEmpty(StringUtil.RTrim( A164SPSvtaClienteRutDigVer)) ? true : false);
            // The customer name, surname, sex, mail, commune, city, address and phone fields that
            // follow all use the same free-text pattern.
            A165SPSvtaClienteRazonSocial = cgiGet( edtSPSvtaClienteRazonSocial_Internalname);
            n165SPSvtaClienteRazonSocial = false;
            AssignAttri("", false, "A165SPSvtaClienteRazonSocial", A165SPSvtaClienteRazonSocial);
            n165SPSvtaClienteRazonSocial = (String.IsNullOrEmpty(StringUtil.RTrim( A165SPSvtaClienteRazonSocial)) ? true : false);
            A166SPSvtaClientePaterno = cgiGet( edtSPSvtaClientePaterno_Internalname);
            n166SPSvtaClientePaterno = false;
            AssignAttri("", false, "A166SPSvtaClientePaterno", A166SPSvtaClientePaterno);
            n166SPSvtaClientePaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A166SPSvtaClientePaterno)) ? true : false);
            A167SPSvtaClienteMaterno = cgiGet( edtSPSvtaClienteMaterno_Internalname);
            n167SPSvtaClienteMaterno = false;
            AssignAttri("", false, "A167SPSvtaClienteMaterno", A167SPSvtaClienteMaterno);
            n167SPSvtaClienteMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A167SPSvtaClienteMaterno)) ? true : false);
            A168SPSvtaClienteNombres = cgiGet( edtSPSvtaClienteNombres_Internalname);
            n168SPSvtaClienteNombres = false;
            AssignAttri("", false, "A168SPSvtaClienteNombres", A168SPSvtaClienteNombres);
            n168SPSvtaClienteNombres = (String.IsNullOrEmpty(StringUtil.RTrim( A168SPSvtaClienteNombres)) ? true : false);
            A169SPSvtaClienteSexo = cgiGet( edtSPSvtaClienteSexo_Internalname);
            n169SPSvtaClienteSexo = false;
            AssignAttri("", false, "A169SPSvtaClienteSexo", A169SPSvtaClienteSexo);
            n169SPSvtaClienteSexo = (String.IsNullOrEmpty(StringUtil.RTrim( A169SPSvtaClienteSexo)) ? true : false);
            A170SPSvtaClienteMail = cgiGet( edtSPSvtaClienteMail_Internalname);
            n170SPSvtaClienteMail = false;
            AssignAttri("", false, "A170SPSvtaClienteMail", A170SPSvtaClienteMail);
            n170SPSvtaClienteMail = (String.IsNullOrEmpty(StringUtil.RTrim( A170SPSvtaClienteMail)) ? true : false);
            // Birth date uses the same date rule; a text that VCDate rejects leaves MinValue and a
            // null flag.
            if ( context.localUtil.VCDate( cgiGet( edtSPSvtaClienteFechaNacimiento_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Cliente Fecha Nacimiento"}), 1, "SPSVTACLIENTEFECHANACIMIENTO");
               AnyError = 1;
               GX_FocusControl = edtSPSvtaClienteFechaNacimiento_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A171SPSvtaClienteFechaNacimiento = DateTime.MinValue;
               n171SPSvtaClienteFechaNacimiento = false;
               AssignAttri("", false, "A171SPSvtaClienteFechaNacimiento", context.localUtil.Format(A171SPSvtaClienteFechaNacimiento, "99/99/9999"));
            }
            else
            {
               // Valid birth dates are converted with format 2 and echoed in the 99/99/9999
               // picture like the other dates.
               A171SPSvtaClienteFechaNacimiento = context.localUtil.CToD( cgiGet( edtSPSvtaClienteFechaNacimiento_Internalname), 2);
               n171SPSvtaClienteFechaNacimiento = false;
               AssignAttri("", false, "A171SPSvtaClienteFechaNacimiento", context.localUtil.Format(A171SPSvtaClienteFechaNacimiento, "99/99/9999"));
            }
            n171SPSvtaClienteFechaNacimiento = ((DateTime.MinValue==A171SPSvtaClienteFechaNacimiento) ? true : false);
            A172SPSvtaClienteComuna = cgiGet( edtSPSvtaClienteComuna_Internalname);
            n172SPSvtaClienteComuna = false;
            AssignAttri("", false, "A172SPSvtaClienteComuna", A172SPSvtaClienteComuna);
            n172SPSvtaClienteComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A172SPSvtaClienteComuna)) ? true : false);
            A173SPSvtaClienteCiudad = cgiGet( edtSPSvtaClienteCiudad_Internalname);
            n173SPSvtaClienteCiudad = false;
            AssignAttri("", false, "A173SPSvtaClienteCiudad", A173SPSvtaClienteCiudad);
            n173SPSvtaClienteCiudad = (String.IsNullOrEmpty(StringUtil.RTrim( A173SPSvtaClienteCiudad)) ? true : false);
            A174SPSvtaClienteDireccion = cgiGet( edtSPSvtaClienteDireccion_Internalname);
            n174SPSvtaClienteDireccion = false;
            AssignAttri("", false, "A174SPSvtaClienteDireccion", A174SPSvtaClienteDireccion);
            n174SPSvtaClienteDireccion = (String.IsNullOrEmpty(StringUtil.RTrim( A174SPSvtaClienteDireccion)) ? true : false);
            A175SPSvtaClienteFonoComercial = cgiGet( edtSPSvtaClienteFonoComercial_Internalname);
            n175SPSvtaClienteFonoComercial = false;
            AssignAttri("", false, "A175SPSvtaClienteFonoComercial", A175SPSvtaClienteFonoComercial);
            n175SPSvtaClienteFonoComercial = (String.IsNullOrEmpty(StringUtil.RTrim( A175SPSvtaClienteFonoComercial)) ? true : false);
            A176SPSvtaClienteFonoParticular = cgiGet( edtSPSvtaClienteFonoParticular_Internalname);
            n176SPSvtaClienteFonoParticular = false;
            AssignAttri("", false, "A176SPSvtaClienteFonoParticular", A176SPSvtaClienteFonoParticular);
            n176SPSvtaClienteFonoParticular = (String.IsNullOrEmpty(StringUtil.RTrim( A176SPSvtaClienteFonoParticular)) ? true : false);
            A177SPSvtaClienteFonoCelular = cgiGet( edtSPSvtaClienteFonoCelular_Internalname);
            n177SPSvtaClienteFonoCelular = false;
            AssignAttri("", false, "A177SPSvtaClienteFonoCelular", A177SPSvtaClienteFonoCelular);
            n177SPSvtaClienteFonoCelular = (String.IsNullOrEmpty(StringUtil.RTrim( A177SPSvtaClienteFonoCelular)) ? true : false);
            // Contact surname, name and phone fields follow the same free-text pattern.
            A178SPSvtaContactoPaterno = cgiGet( edtSPSvtaContactoPaterno_Internalname);
            n178SPSvtaContactoPaterno = false;
            AssignAttri("", false, "A178SPSvtaContactoPaterno", A178SPSvtaContactoPaterno);
            n178SPSvtaContactoPaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A178SPSvtaContactoPaterno)) ? true : false);
            A179SPSvtaContactoMaterno = cgiGet( edtSPSvtaContactoMaterno_Internalname);
            n179SPSvtaContactoMaterno = false;
            AssignAttri("", false, "A179SPSvtaContactoMaterno", A179SPSvtaContactoMaterno);
            n179SPSvtaContactoMaterno = (String.IsNullOrEmpty(StringUtil.RTrim( A179SPSvtaContactoMaterno)) ? true : false);
            A180SPSvtaContactoNombres = cgiGet( edtSPSvtaContactoNombres_Internalname);
            n180SPSvtaContactoNombres = false;
            AssignAttri("", false, "A180SPSvtaContactoNombres", A180SPSvtaContactoNombres);
            n180SPSvtaContactoNombres = (String.IsNullOrEmpty(StringUtil.RTrim( A180SPSvtaContactoNombres)) ? true : false);
            A181SPSvtaContactoFono = cgiGet( edtSPSvtaContactoFono_Internalname);
            n181SPSvtaContactoFono = false;
            AssignAttri("", false, "A181SPSvtaContactoFono", A181SPSvtaContactoFono);
            n181SPSvtaContactoFono = (String.IsNullOrEmpty(StringUtil.RTrim( A181SPSvtaContactoFono)) ? true : false);
            // Load date is validated like the other dates, with "Fecha Carga" as the label.
            if ( context.localUtil.VCDate( cgiGet( edtSPSvtaCargaFecha_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Carga"}), 1, "SPSVTACARGAFECHA");
               AnyError = 1;
               GX_FocusControl = edtSPSvtaCargaFecha_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A1174SPSvtaCargaFecha = DateTime.MinValue;
               n1174SPSvtaCargaFecha = false;
               AssignAttri("", false, "A1174SPSvtaCargaFecha", context.localUtil.Format(A1174SPSvtaCargaFecha, "99/99/9999"));
            }
            else
            {
               // A valid load date is converted and echoed the same way as the other dates.
               A1174SPSvtaCargaFecha = context.localUtil.CToD( cgiGet( edtSPSvtaCargaFecha_Internalname), 2);
               n1174SPSvtaCargaFecha = false;
               AssignAttri("", false, "A1174SPSvtaCargaFecha", context.localUtil.Format(A1174SPSvtaCargaFecha, "99/99/9999"));
            }
            n1174SPSvtaCargaFecha = ((DateTime.MinValue==A1174SPSvtaCargaFecha) ? true : false);
            // Load time is kept as text rather than a time value, so any string is accepted and
            // only emptiness sets its null flag.
            A1175SPSvtaCargaHora = cgiGet( edtSPSvtaCargaHora_Internalname);
            n1175SPSvtaCargaHora = false;
            AssignAttri("", false, "A1175SPSvtaCargaHora", A1175SPSvtaCargaHora);
            n1175SPSvtaCargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1175SPSvtaCargaHora)) ? true : false);
            // The homologated flag is one digit, 0 to 9; "10" or "-1" is rejected and reset to 0.
            if ( ( ( context.localUtil.CToN( cgiGet( edtSPSvtaHomologado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSPSvtaHomologado_Internalname), ",", ".") > Convert.ToDecimal( 9 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SPSVTAHOMOLOGADO");
               AnyError = 1;
               GX_FocusControl = edtSPSvtaHomologado_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A1176SPSvtaHomologado = 0;
               n1176SPSvtaHomologado = false;
               AssignAttri("", false, "A1176SPSvtaHomologado", StringUtil.Str( (decimal)(A1176SPSvtaHomologado), 1, 0));
            }
            else
            {
               // A valid flag value is echoed with Str at length 1 instead of the ten-digit format
               // used for the long fields.
               A1176SPSvtaHomologado = (short)(context.localUtil.CToN( cgiGet( edtSPSvtaHomologado_Internalname), ",", "."));
               n1176SPSvtaHomologado = false;
               AssignAttri("", false, "A1176SPSvtaHomologado", StringUtil.Str( (decimal)(A1176SPSvtaHomologado), 1, 0));
            }
            // 0 is treated as null here too, so a flag value of 0 and a missing value are stored
            // the same way.
            n1176SPSvtaHomologado = ((0==A1176SPSvtaHomologado) ? true : false);
            // The key for the hash check comes from decrypting the GX_SESSION_ID cookie with the
            // server key, so the posted hash is tied to that cookie's value.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // forbiddenHiddens collects name and value pairs whose serialized string is hashed;
            // the fixed salt and the upper-formatted mode are its only entries, so a posted mode
            // different from the one the hash was built for fails the check.
            forbiddenHiddens = new PrireNor();
            forbiddenHiddens.Add("hshsalt", "hshJsonSparePartsSales");
            forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
            // The expected hash arrives in the hidden field hsh.
            hsh = cgiGet( "hsh");
            // The check runs when all four key attributes equal their hidden Z values, or whenever
            // the mode is INS; in another mode with any changed key it is skipped. Example: mode
            // "DLT" with unchanged keys and an hsh built for "UPD" fails and yields 403.
            if ( ( ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) == 0 ) && ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) == 0 ) && ( A11SPSvtaSucursalId == Z11SPSvtaSucursalId ) && ( StringUtil.StrCmp(A10SPSRecordId, Z10SPSRecordId) == 0 ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
            {
               // The checked values are logged as JSON, the response gets status 403 with a short
               // HTML body, GxWebError and AnyError are set, and the return means
               // standaloneNotModal does not run for this request.
               GXUtil.WriteLogError("jsonsparepartssales:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1 ;
               context.HttpContext.Response.StatusDescription = ((int)(403)).ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + ((int)(403)).ToString());
               AnyError = 1 ;
               return  ;
            }
            // Reached only after every posted value is parsed and the hash check has passed or
            // been skipped.
            standaloneNotModal( ) ;
         }
         else
         {
            // On a fresh open it runs first, before any mode-dependent loading.
            standaloneNotModal( ) ;
            // The viewer parameter opens the row read-only in DSP mode, taking the four keys from
            // URL parameters.
            if ( ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 ) )
            {
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               A1tbCountry = GetPar( "tbCountry");
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A2VELRANEXGrupoID = GetPar( "VELRANEXGrupoID");
               AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
               // The branch id from the URL is parsed with Val using '.' as separator and cast to
               // long, dropping any fraction.
               A11SPSvtaSucursalId = (long)(NumberUtil.Val( GetPar( "SPSvtaSucursalId"), "."));
               AssignAttri("", false, "A11SPSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A11SPSvtaSucursalId), 10, 0));
               A10SPSRecordId = GetPar( "SPSRecordId");
               AssignAttri("", false, "A10SPSRecordId", A10SPSRecordId);
               // getEqualNoModal looks the row up with the keys just read; the country handling
               // runs after it.
               getEqualNoModal( ) ;
               // A non-empty AV7tbCountry always replaces the country from the URL; otherwise "CL"
               // is filled only when inserting, the country is empty and Gx_BScreen is 0.
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry))) )
               {
                  A1tbCountry = AV7tbCountry;
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
               }
               else
               {
                  if ( ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry))) ) && ( Gx_BScreen == 0 ) )
                  {
                     A1tbCountry = "CL";
                     AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  }
               }
               // The mode is set to DSP again after the country handling, and the standard buttons
               // are disabled before standaloneModal runs.
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               disable_std_buttons( ) ;
               standaloneModal( ) ;
            }
            else
            {
               // In display mode the mode is switched to UPD while the country handling runs and
               // then restored from sMode23, so the rest of the request sees the display mode
               // again.
               if ( IsDsp( ) )
               {
                  sMode23 = Gx_mode;
                  Gx_mode = "UPD";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry))) )
                  {
                     A1tbCountry = AV7tbCountry;
                     AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  }
                  else
                  {
                     if ( ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry))) ) && ( Gx_BScreen == 0 ) )
                     {
                        A1tbCountry = "CL";
                        AssignAttri("", false, "A1tbCountry", A1tbCountry);
                     }
                  }
                  Gx_mode = sMode23;
                  AssignAttri("", false, "Gx_mode", Gx_mode);
               }
               // Runs on every non-viewer fresh open, after the country handling.
               standaloneModal( ) ;
               // Every mode except insert needs the existing row; getByPrimaryKey sets RcdFound23
               // to 1 when one is found.
               if ( ! IsIns( ) )
               {
                  getByPrimaryKey( ) ;
                  if ( RcdFound23 == 1 )
                  {
                     // In delete mode the found row is confirmed immediately through CONFIRM_050.
                     if ( IsDlt( ) )
                     {
                        /* Confirm record. */
                        CONFIRM_050( ) ;
                        if ( AnyError == 0 )
                        {
                           // With no error after confirmation, focus moves to the enter button.
                           GX_FocusControl = bttBtntrn_enter_Internalname;
                           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                        }
                     }
                  }
                  else
                  {
                     // A missing row outside insert mode reports GXM_noinsert against the country
                     // field and moves focus to its input.
                     GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
      }
   }
}
}
