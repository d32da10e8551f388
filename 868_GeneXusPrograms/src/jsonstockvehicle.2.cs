/*
 * Runs the server-side start of a web form that edits one vehicle stock row, identified by four
 * key fields: tbCountry, VELRANEXGrupoID, SVvehiSucursalId and SVRecordId. On a POST it reads back
 * the saved copy of every column from hidden "Z" fields. It then reads and range-checks each
 * visible input into the matching "A" field and sets a null flag for it, and verifies a posted
 * hash before going on. On any other request it either opens the row read-only from URL parameters
 * or, outside insert mode, looks the row up by key and reports a missing one. Errors are gathered
 * in GX_msglist and signalled through AnyError, wbErr and GX_FocusControl, which later steps read.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web;
using System.Web.SessionState;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Resources;
using GeneXus.Mail;
using GeneXus.Management;
using GeneXus.Storage;
namespace GeneXus.Programs
{
   public partial class jsonstockvehicle : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Fills the fields that the rest of the form reads, so it has to run before the form is
      /// processed or rendered. Once AnyError is non-zero after the startup event and the defaults,
      /// none of the reading, checking or loading below runs.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart is 0 only while e11032 runs and is set to 1 right after it returns, so
         // code that reads the flag can tell whether this startup step has finished.
         context.wbGlbDoneStart = 0;
         e11032( ) ;
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // An error raised by e11032 or by assign_properties_default skips both the POST branch
         // and the load branch.
         if ( AnyError == 0 )
         {
            /* Read saved values. */
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               // The Z fields hold the values the row had when the page was sent, read back from
               // hidden inputs of the same names. The four key copies are compared with the edited
               // keys in the hash check at the end of this branch.
               Z1tbCountry = cgiGet( "Z1tbCountry");
               Z2VELRANEXGrupoID = cgiGet( "Z2VELRANEXGrupoID");
               // Numeric hidden values are parsed with CToN, passing "," and "." as its separator
               // arguments, and then cast to long or short. A C# cast from decimal drops any
               // fraction, so a parsed 12.7 becomes 12.
               Z7SVvehiSucursalId = (long)(context.localUtil.CToN( cgiGet( "Z7SVvehiSucursalId"), ",", "."));
               Z6SVRecordId = cgiGet( "Z6SVRecordId");
               Z27SVvehiEmpresaId = (long)(context.localUtil.CToN( cgiGet( "Z27SVvehiEmpresaId"), ",", "."));
               // Each n flag marks its column as null: numbers count as null at 0, strings when
               // empty after right-trim, booleans when false and dates at DateTime.MinValue. Here
               // the flags test the A fields as they stand before the inputs below are read; each
               // one is set again right after its input is read.
               n27SVvehiEmpresaId = ((0==A27SVvehiEmpresaId) ? true : false);
               Z26SVvehiEmpresa = cgiGet( "Z26SVvehiEmpresa");
               n26SVvehiEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A26SVvehiEmpresa)) ? true : false);
               Z35SVvehiSucursal = cgiGet( "Z35SVvehiSucursal");
               n35SVvehiSucursal = (String.IsNullOrEmpty(StringUtil.RTrim( A35SVvehiSucursal)) ? true : false);
               Z36SVvehiSucursalComuna = cgiGet( "Z36SVvehiSucursalComuna");
               n36SVvehiSucursalComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A36SVvehiSucursalComuna)) ? true : false);
               Z24SVvehiCondicionId = (long)(context.localUtil.CToN( cgiGet( "Z24SVvehiCondicionId"), ",", "."));
               n24SVvehiCondicionId = ((0==A24SVvehiCondicionId) ? true : false);
               Z23SVvehiCondicion = cgiGet( "Z23SVvehiCondicion");
               n23SVvehiCondicion = (String.IsNullOrEmpty(StringUtil.RTrim( A23SVvehiCondicion)) ? true : false);
               Z31SVvehiNuevo_Usado = StringUtil.StrToBool( cgiGet( "Z31SVvehiNuevo_Usado"));
               n31SVvehiNuevo_Usado = ((false==A31SVvehiNuevo_Usado) ? true : false);
               Z33SVvehiNumero_VIN = cgiGet( "Z33SVvehiNumero_VIN");
               n33SVvehiNumero_VIN = (String.IsNullOrEmpty(StringUtil.RTrim( A33SVvehiNumero_VIN)) ? true : false);
               Z32SVvehiNumero_Motor = cgiGet( "Z32SVvehiNumero_Motor");
               n32SVvehiNumero_Motor = (String.IsNullOrEmpty(StringUtil.RTrim( A32SVvehiNumero_Motor)) ? true : false);
               Z34SVvehiPlaca_Patente = cgiGet( "Z34SVvehiPlaca_Patente");
               n34SVvehiPlaca_Patente = (String.IsNullOrEmpty(StringUtil.RTrim( A34SVvehiPlaca_Patente)) ? true : false);
               Z21SVvehiCodigo_Interno = cgiGet( "Z21SVvehiCodigo_Interno");
               n21SVvehiCodigo_Interno = (String.IsNullOrEmpty(StringUtil.RTrim( A21SVvehiCodigo_Interno)) ? true : false);
               Z22SVvehiColor = cgiGet( "Z22SVvehiColor");
               n22SVvehiColor = (String.IsNullOrEmpty(StringUtil.RTrim( A22SVvehiColor)) ? true : false);
               Z29SVvehiMarca = cgiGet( "Z29SVvehiMarca");
               n29SVvehiMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A29SVvehiMarca)) ? true : false);
               Z30SVvehiModelo = cgiGet( "Z30SVvehiModelo");
               n30SVvehiModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A30SVvehiModelo)) ? true : false);
               Z37SVvehiVersion = cgiGet( "Z37SVvehiVersion");
               n37SVvehiVersion = (String.IsNullOrEmpty(StringUtil.RTrim( A37SVvehiVersion)) ? true : false);
               // The year copy is cast to short, matching the four-digit range that the visible
               // year input is held to below.
               Z20SVvehiAgno = (short)(context.localUtil.CToN( cgiGet( "Z20SVvehiAgno"), ",", "."));
               n20SVvehiAgno = ((0==A20SVvehiAgno) ? true : false);
               Z25SVvehiCosto_Compra = (long)(context.localUtil.CToN( cgiGet( "Z25SVvehiCosto_Compra"), ",", "."));
               n25SVvehiCosto_Compra = ((0==A25SVvehiCosto_Compra) ? true : false);
               Z28SVvehiEstado = cgiGet( "Z28SVvehiEstado");
               n28SVvehiEstado = (String.IsNullOrEmpty(StringUtil.RTrim( A28SVvehiEstado)) ? true : false);
               Z38SVvehiDocumento_Compra = cgiGet( "Z38SVvehiDocumento_Compra");
               n38SVvehiDocumento_Compra = (String.IsNullOrEmpty(StringUtil.RTrim( A38SVvehiDocumento_Compra)) ? true : false);
               Z43SVvehiNumero_Documento = (long)(context.localUtil.CToN( cgiGet( "Z43SVvehiNumero_Documento"), ",", "."));
               n43SVvehiNumero_Documento = ((0==A43SVvehiNumero_Documento) ? true : false);
               // Saved date copies are parsed with CToD using format argument 0, while the visible
               // date inputs below are checked and parsed with argument 2.
               Z39SVvehiFecha_Documento = context.localUtil.CToD( cgiGet( "Z39SVvehiFecha_Documento"), 0);
               n39SVvehiFecha_Documento = ((DateTime.MinValue==A39SVvehiFecha_Documento) ? true : false);
               Z40SVvehiFecha_Ingreso = context.localUtil.CToD( cgiGet( "Z40SVvehiFecha_Ingreso"), 0);
               n40SVvehiFecha_Ingreso = ((DateTime.MinValue==A40SVvehiFecha_Ingreso) ? true : false);
               Z41SVvehiFechaProceso = context.localUtil.CToD( cgiGet( "Z41SVvehiFechaProceso"), 0);
               n41SVvehiFechaProceso = ((DateTime.MinValue==A41SVvehiFechaProceso) ? true : false);
               Z42SVvehiGastos = (long)(context.localUtil.CToN( cgiGet( "Z42SVvehiGastos"), ",", "."));
               n42SVvehiGastos = ((0==A42SVvehiGastos) ? true : false);
               Z44SVvehiNumero_Serie = cgiGet( "Z44SVvehiNumero_Serie");
               n44SVvehiNumero_Serie = (String.IsNullOrEmpty(StringUtil.RTrim( A44SVvehiNumero_Serie)) ? true : false);
               Z1164SVVehCargaFecha = context.localUtil.CToD( cgiGet( "Z1164SVVehCargaFecha"), 0);
               n1164SVVehCargaFecha = ((DateTime.MinValue==A1164SVVehCargaFecha) ? true : false);
               Z1165SVvehCargaHora = cgiGet( "Z1165SVvehCargaHora");
               n1165SVvehCargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1165SVvehCargaHora)) ? true : false);
               Z1170SvvehHomologado = (short)(context.localUtil.CToN( cgiGet( "Z1170SvvehHomologado"), ",", "."));
               n1170SvvehHomologado = ((0==A1170SvvehHomologado) ? true : false);
               // IsConfirmed and IsModified come back from hidden fields as shorts.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // The mode read here is the one posted with the page. It becomes part of the string
               // checked against the posted hash below, so a mode that differs from the hashed one
               // makes the check fail.
               Gx_mode = cgiGet( "Mode");
               // The v-prefixed hidden fields carry the form's parameter values across the
               // postback. AV7tbCountry can override the country in the load path, and Gx_BScreen
               // must be 0 there for the country to default to "CL".
               AV7tbCountry = cgiGet( "vTBCOUNTRY");
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               AV8VELRANEXGrupoID = cgiGet( "vCCSGRUPOID");
               AV9SVvehiSucursalId = (long)(context.localUtil.CToN( cgiGet( "vSVVEHISUCURSALID"), ",", "."));
               AV10SVRecordId = cgiGet( "vSVRECORDID");
               // The panel's display settings are read back so that it keeps its class, size,
               // title, collapse and visibility settings across the postback. Booleans go through
               // StrToBool and the control type through CToN.
               Dvpanel_tableattributes_Objectcall = cgiGet( "DVPANEL_TABLEATTRIBUTES_Objectcall");
               Dvpanel_tableattributes_Class = cgiGet( "DVPANEL_TABLEATTRIBUTES_Class");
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
               Dvpanel_tableattributes_Gxcontroltype = (int)(context.localUtil.CToN( cgiGet( "DVPANEL_TABLEATTRIBUTES_Gxcontroltype"), ",", "."));
               /* Read variables values. */
               A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
               // Each assignment to a form field is followed by AssignAttri with the field's name
               // and its text form, numbers trimmed by LTrimStr and dates formatted, so the value
               // shown on the page stays in step with the field.
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               // The group ID and, below, the record ID are taken exactly as posted, with no range
               // check or change of case.
               A2VELRANEXGrupoID = cgiGet( edtVELRANEXGrupoID_Internalname);
               AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
               // The branch ID must lie in 0 to 9999999999, up to ten digits. The input is parsed
               // twice for this test and once more in the else branch.
               if ( ( context.localUtil.CToN( cgiGet( edtSVvehiSucursalId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSVvehiSucursalId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  // A bad number puts the GXM_badnum message on the SVVEHISUCURSALID control,
                  // raises AnyError and wbErr, and moves focus to the field. The remaining fields
                  // are still read, so every input error is gathered in one pass.
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SVVEHISUCURSALID");
                  AnyError = 1;
                  GX_FocusControl = edtSVvehiSucursalId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  // The value falls back to 0 so later steps still have a number. Example: an
                  // input of "-3" fails the lower bound, so A7SVvehiSucursalId becomes 0 and is
                  // shown as "0".
                  A7SVvehiSucursalId = 0;
                  AssignAttri("", false, "A7SVvehiSucursalId", StringUtil.LTrimStr( (decimal)(A7SVvehiSucursalId), 10, 0));
               }
               else
               {
                  A7SVvehiSucursalId = (long)(context.localUtil.CToN( cgiGet( edtSVvehiSucursalId_Internalname), ",", "."));
                  AssignAttri("", false, "A7SVvehiSucursalId", StringUtil.LTrimStr( (decimal)(A7SVvehiSucursalId), 10, 0));
               }
               A6SVRecordId = cgiGet( edtSVRecordId_Internalname);
               AssignAttri("", false, "A6SVRecordId", A6SVRecordId);
               // The company ID follows the same rules: a range of 0 to 9999999999, GXM_badnum on
               // failure and a reset to 0.
               if ( ( context.localUtil.CToN( cgiGet( edtSVvehiEmpresaId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSVvehiEmpresaId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SVVEHIEMPRESAID");
                  AnyError = 1;
                  GX_FocusControl = edtSVvehiEmpresaId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A27SVvehiEmpresaId = 0;
                  // The null flag is cleared in both branches and then recomputed from the value
                  // just after the if. A rejected input therefore ends up null, because it has
                  // been reset to 0.
                  n27SVvehiEmpresaId = false;
                  AssignAttri("", false, "A27SVvehiEmpresaId", StringUtil.LTrimStr( (decimal)(A27SVvehiEmpresaId), 10, 0));
               }
               else
               {
                  A27SVvehiEmpresaId = (long)(context.localUtil.CToN( cgiGet( edtSVvehiEmpresaId_Internalname), ",", "."));
                  n27SVvehiEmpresaId = false;
                  AssignAttri("", false, "A27SVvehiEmpresaId", StringUtil.LTrimStr( (decimal)(A27SVvehiEmpresaId), 10, 0));
               }
               // Example: an input of "0", or one rejected above, leaves A27SVvehiEmpresaId at 0,
               // so the flag becomes true; an input of "15" gives false.
               n27SVvehiEmpresaId = ((0==A27SVvehiEmpresaId) ? true : false);
               // For text columns the flag is cleared, the value is passed to AssignAttri, and the
               // flag is then set from the right-trimmed text. An input made only of spaces
               // therefore counts as null.
               A26SVvehiEmpresa = cgiGet( edtSVvehiEmpresa_Internalname);
               n26SVvehiEmpresa = false;
               AssignAttri("", false, "A26SVvehiEmpresa", A26SVvehiEmpresa);
               n26SVvehiEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A26SVvehiEmpresa)) ? true : false);
               A35SVvehiSucursal = cgiGet( edtSVvehiSucursal_Internalname);
               n35SVvehiSucursal = false;
               AssignAttri("", false, "A35SVvehiSucursal", A35SVvehiSucursal);
               n35SVvehiSucursal = (String.IsNullOrEmpty(StringUtil.RTrim( A35SVvehiSucursal)) ? true : false);
               A36SVvehiSucursalComuna = cgiGet( edtSVvehiSucursalComuna_Internalname);
               n36SVvehiSucursalComuna = false;
               AssignAttri("", false, "A36SVvehiSucursalComuna", A36SVvehiSucursalComuna);
               n36SVvehiSucursalComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A36SVvehiSucursalComuna)) ? true : false);
               // The condition ID uses the same 0 to 9999999999 range, error handling and reset to
               // 0 as the other ten-digit IDs.
               if ( ( context.localUtil.CToN( cgiGet( edtSVvehiCondicionId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSVvehiCondicionId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SVVEHICONDICIONID");
                  AnyError = 1;
                  GX_FocusControl = edtSVvehiCondicionId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A24SVvehiCondicionId = 0;
                  n24SVvehiCondicionId = false;
                  AssignAttri("", false, "A24SVvehiCondicionId", StringUtil.LTrimStr( (decimal)(A24SVvehiCondicionId), 10, 0));
               }
               else
               {
                  A24SVvehiCondicionId = (long)(context.localUtil.CToN( cgiGet( edtSVvehiCondicionId_Internalname), ",", "."));
                  n24SVvehiCondicionId = false;
                  AssignAttri("", false, "A24SVvehiCondicionId", StringUtil.LTrimStr( (decimal)(A24SVvehiCondicionId), 10, 0));
               }
               n24SVvehiCondicionId = ((0==A24SVvehiCondicionId) ? true : false);
               A23SVvehiCondicion = cgiGet( edtSVvehiCondicion_Internalname);
               n23SVvehiCondicion = false;
               AssignAttri("", false, "A23SVvehiCondicion", A23SVvehiCondicion);
               n23SVvehiCondicion = (String.IsNullOrEmpty(StringUtil.RTrim( A23SVvehiCondicion)) ? true : false);
               // The checkbox value is parsed with StrToBool. Because false counts as null for
               // this column, an unticked box always sets n31SVvehiNuevo_Usado to true.
               A31SVvehiNuevo_Usado = StringUtil.StrToBool( cgiGet( chkSVvehiNuevo_Usado_Internalname));
               n31SVvehiNuevo_Usado = false;
               AssignAttri("", false, "A31SVvehiNuevo_Usado", A31SVvehiNuevo_Usado);
               n31SVvehiNuevo_Usado = ((false==A31SVvehiNuevo_Usado) ? true : false);
               A33SVvehiNumero_VIN = cgiGet( edtSVvehiNumero_VIN_Internalname);
               n33SVvehiNumero_VIN = false;
               AssignAttri("", false, "A33SVvehiNumero_VIN", A33SVvehiNumero_VIN);
               n33SVvehiNumero_VIN = (String.IsNullOrEmpty(StringUtil.RTrim( A33SVvehiNumero_VIN)) ? true : false);
               A32SVvehiNumero_Motor = cgiGet( edtSVvehiNumero_Motor_Internalname);
               n32SVvehiNumero_Motor = false;
               AssignAttri("", false, "A32SVvehiNumero_Motor", A32SVvehiNumero_Motor);
               n32SVvehiNumero_Motor = (String.IsNullOrEmpty(StringUtil.RTrim( A32SVvehiNumero_Motor)) ? true : false);
               A34SVvehiPlaca_Patente = cgiGet( edtSVvehiPlaca_Patente_Internalname);
               n34SVvehiPlaca_Patente = false;
               AssignAttri("", false, "A34SVvehiPlaca_Patente", A34SVvehiPlaca_Patente);
               n34SVvehiPlaca_Patente = (String.IsNullOrEmpty(StringUtil.RTrim( A34SVvehiPlaca_Patente)) ? true : false);
               A21SVvehiCodigo_Interno = cgiGet( edtSVvehiCodigo_Interno_Internalname);
               n21SVvehiCodigo_Interno = false;
               AssignAttri("", false, "A21SVvehiCodigo_Interno", A21SVvehiCodigo_Interno);
               n21SVvehiCodigo_Interno = (String.IsNullOrEmpty(StringUtil.RTrim( A21SVvehiCodigo_Interno)) ? true : false);
               A22SVvehiColor = cgiGet( edtSVvehiColor_Internalname);
               n22SVvehiColor = false;
               AssignAttri("", false, "A22SVvehiColor", A22SVvehiColor);
               n22SVvehiColor = (String.IsNullOrEmpty(StringUtil.RTrim( A22SVvehiColor)) ? true : false);
               A29SVvehiMarca = cgiGet( edtSVvehiMarca_Internalname);
               n29SVvehiMarca = false;
               AssignAttri("", false, "A29SVvehiMarca", A29SVvehiMarca);
               n29SVvehiMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A29SVvehiMarca)) ? true : false);
               A30SVvehiModelo = cgiGet( edtSVvehiModelo_Internalname);
               n30SVvehiModelo = false;
               AssignAttri("", false, "A30SVvehiModelo", A30SVvehiModelo);
               n30SVvehiModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A30SVvehiModelo)) ? true : false);
               A37SVvehiVersion = cgiGet( edtSVvehiVersion_Internalname);
               n37SVvehiVersion = false;
               AssignAttri("", false, "A37SVvehiVersion", A37SVvehiVersion);
               n37SVvehiVersion = (String.IsNullOrEmpty(StringUtil.RTrim( A37SVvehiVersion)) ? true : false);
               // The year must lie in 0 to 9999 and is shown with up to four digits. Example: 2023
               // passes; 10000 fails and becomes 0, and 0 then sets the null flag.
               if ( ( context.localUtil.CToN( cgiGet( edtSVvehiAgno_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSVvehiAgno_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SVVEHIAGNO");
                  AnyError = 1;
                  GX_FocusControl = edtSVvehiAgno_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A20SVvehiAgno = 0;
                  n20SVvehiAgno = false;
                  AssignAttri("", false, "A20SVvehiAgno", StringUtil.LTrimStr( (decimal)(A20SVvehiAgno), 4, 0));
               }
               else
               {
                  A20SVvehiAgno = (short)(context.localUtil.CToN( cgiGet( edtSVvehiAgno_Internalname), ",", "."));
                  n20SVvehiAgno = false;
                  AssignAttri("", false, "A20SVvehiAgno", StringUtil.LTrimStr( (decimal)(A20SVvehiAgno), 4, 0));
               }
               n20SVvehiAgno = ((0==A20SVvehiAgno) ? true : false);
               // A25SVvehiCosto_Compra uses the ten-digit range. A value of 0, whether typed or
               // reset after an error, is flagged as null rather than kept as a real zero.
               if ( ( context.localUtil.CToN( cgiGet( edtSVvehiCosto_Compra_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSVvehiCosto_Compra_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SVVEHICOSTO_COMPRA");
                  AnyError = 1;
                  GX_FocusControl = edtSVvehiCosto_Compra_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A25SVvehiCosto_Compra = 0;
                  n25SVvehiCosto_Compra = false;
                  AssignAttri("", false, "A25SVvehiCosto_Compra", StringUtil.LTrimStr( (decimal)(A25SVvehiCosto_Compra), 10, 0));
               }
               else
               {
                  A25SVvehiCosto_Compra = (long)(context.localUtil.CToN( cgiGet( edtSVvehiCosto_Compra_Internalname), ",", "."));
                  n25SVvehiCosto_Compra = false;
                  AssignAttri("", false, "A25SVvehiCosto_Compra", StringUtil.LTrimStr( (decimal)(A25SVvehiCosto_Compra), 10, 0));
               }
               n25SVvehiCosto_Compra = ((0==A25SVvehiCosto_Compra) ? true : false);
               // The combo's CurrentValue is set from the same posted value as A28SVvehiEstado, so
               // the list keeps the posted choice when it is shown again.
               cmbSVvehiEstado.CurrentValue = cgiGet( cmbSVvehiEstado_Internalname);
               A28SVvehiEstado = cgiGet( cmbSVvehiEstado_Internalname);
               n28SVvehiEstado = false;
               AssignAttri("", false, "A28SVvehiEstado", A28SVvehiEstado);
               n28SVvehiEstado = (String.IsNullOrEmpty(StringUtil.RTrim( A28SVvehiEstado)) ? true : false);
               A38SVvehiDocumento_Compra = cgiGet( edtSVvehiDocumento_Compra_Internalname);
               n38SVvehiDocumento_Compra = false;
               AssignAttri("", false, "A38SVvehiDocumento_Compra", A38SVvehiDocumento_Compra);
               n38SVvehiDocumento_Compra = (String.IsNullOrEmpty(StringUtil.RTrim( A38SVvehiDocumento_Compra)) ? true : false);
               // A43SVvehiNumero_Documento follows the same ten-digit range and reset rules as the
               // IDs above.
               if ( ( context.localUtil.CToN( cgiGet( edtSVvehiNumero_Documento_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSVvehiNumero_Documento_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SVVEHINUMERO_DOCUMENTO");
                  AnyError = 1;
                  GX_FocusControl = edtSVvehiNumero_Documento_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A43SVvehiNumero_Documento = 0;
                  n43SVvehiNumero_Documento = false;
                  AssignAttri("", false, "A43SVvehiNumero_Documento", StringUtil.LTrimStr( (decimal)(A43SVvehiNumero_Documento), 10, 0));
               }
               else
               {
                  A43SVvehiNumero_Documento = (long)(context.localUtil.CToN( cgiGet( edtSVvehiNumero_Documento_Internalname), ",", "."));
                  n43SVvehiNumero_Documento = false;
                  AssignAttri("", false, "A43SVvehiNumero_Documento", StringUtil.LTrimStr( (decimal)(A43SVvehiNumero_Documento), 10, 0));
               }
               n43SVvehiNumero_Documento = ((0==A43SVvehiNumero_Documento) ? true : false);
               // Dates are checked with VCDate using format argument 2. A result of 0 means the
               // text did not parse; that case raises GXM_faildate with the field's label and sets
               // the date to DateTime.MinValue.
               if ( context.localUtil.VCDate( cgiGet( edtSVvehiFecha_Documento_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Documento"}), 1, "SVVEHIFECHA_DOCUMENTO");
                  AnyError = 1;
                  GX_FocusControl = edtSVvehiFecha_Documento_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A39SVvehiFecha_Documento = DateTime.MinValue;
                  n39SVvehiFecha_Documento = false;
                  AssignAttri("", false, "A39SVvehiFecha_Documento", context.localUtil.Format(A39SVvehiFecha_Documento, "99/99/9999"));
               }
               else
               {
                  // A valid date is converted with CToD using the same format argument, 2, and
                  // shown with the "99/99/9999" picture.
                  A39SVvehiFecha_Documento = context.localUtil.CToD( cgiGet( edtSVvehiFecha_Documento_Internalname), 2);
                  n39SVvehiFecha_Documento = false;
                  AssignAttri("", false, "A39SVvehiFecha_Documento", context.localUtil.Format(A39SVvehiFecha_Documento, "99/99/9999"));
               }
               // An empty or rejected date ends at DateTime.MinValue, so its null flag becomes
               // true.
               n39SVvehiFecha_Documento = ((DateTime.MinValue==A39SVvehiFecha_Documento) ? true : false);
               // A40SVvehiFecha_Ingreso is checked, reset and flagged exactly like the document
               // date, with its own label in the error message.
               if ( context.localUtil.VCDate( cgiGet( edtSVvehiFecha_Ingreso_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Ingreso"}), 1, "SVVEHIFECHA_INGRESO");
                  AnyError = 1;
                  GX_FocusControl = edtSVvehiFecha_Ingreso_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A40SVvehiFecha_Ingreso = DateTime.MinValue;
                  n40SVvehiFecha_Ingreso = false;
                  AssignAttri("", false, "A40SVvehiFecha_Ingreso", context.localUtil.Format(A40SVvehiFecha_Ingreso, "99/99/9999"));
               }
               else
               {
                  A40SVvehiFecha_Ingreso = context.localUtil.CToD( cgiGet( edtSVvehiFecha_Ingreso_Internalname), 2);
                  n40SVvehiFecha_Ingreso = false;
                  AssignAttri("", false, "A40SVvehiFecha_Ingreso", context.localUtil.Format(A40SVvehiFecha_Ingreso, "99/99/9999"));
               }
               n40SVvehiFecha_Ingreso = ((DateTime.MinValue==A40SVvehiFecha_Ingreso) ? true : false);
               // A41SVvehiFechaProceso follows the same date rules, labelled "Fecha Proceso" in
               // the error message.
               if ( context.localUtil.VCDate( cgiGet( edtSVvehiFechaProceso_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Proceso"}), 1, "SVVEHIFECHAPROCESO");
                  AnyError = 1;
                  GX_FocusControl = edtSVvehiFechaProceso_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A41SVvehiFechaProceso = DateTime.MinValue;
                  n41SVvehiFechaProceso = false;
                  AssignAttri("", false, "A41SVvehiFechaProceso", context.localUtil.Format(A41SVvehiFechaProceso, "99/99/9999"));
               }
               else
               {
                  A41SVvehiFechaProceso = context.localUtil.CToD( cgiGet( edtSVvehiFechaProceso_Internalname), 2);
                  n41SVvehiFechaProceso = false;
                  AssignAttri("", false, "A41SVvehiFechaProceso", context.localUtil.Format(A41SVvehiFechaProceso, "99/99/9999"));
               }
               n41SVvehiFechaProceso = ((DateTime.MinValue==A41SVvehiFechaProceso) ? true : false);
               // A42SVvehiGastos uses the ten-digit range; 0 counts as null.
               if ( ( context.localUtil.CToN( cgiGet( edtSVvehiGastos_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSVvehiGastos_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SVVEHIGASTOS");
                  AnyError = 1;
                  GX_FocusControl = edtSVvehiGastos_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A42SVvehiGastos = 0;
                  n42SVvehiGastos = false;
                  AssignAttri("", false, "A42SVvehiGastos", StringUtil.LTrimStr( (decimal)(A42SVvehiGastos), 10, 0));
               }
               else
               {
                  A42SVvehiGastos = (long)(context.localUtil.CToN( cgiGet( edtSVvehiGastos_Internalname), ",", "."));
                  n42SVvehiGastos = false;
                  AssignAttri("", false, "A42SVvehiGastos", StringUtil.LTrimStr( (decimal)(A42SVvehiGastos), 10, 0));
               }
               n42SVvehiGastos = ((0==A42SVvehiGastos) ? true : false);
               // The serial number is free text, and only the rule that empty means null applies
               // to it.
               A44SVvehiNumero_Serie = cgiGet( edtSVvehiNumero_Serie_Internalname);
               n44SVvehiNumero_Serie = false;
               AssignAttri("", false, "A44SVvehiNumero_Serie", A44SVvehiNumero_Serie);
               n44SVvehiNumero_Serie = (String.IsNullOrEmpty(StringUtil.RTrim( A44SVvehiNumero_Serie)) ? true : false);
               // A1164SVVehCargaFecha uses the same VCDate and CToD steps with format argument 2,
               // labelled "Carga Fecha".
               if ( context.localUtil.VCDate( cgiGet( edtSVVehCargaFecha_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Carga Fecha"}), 1, "SVVEHCARGAFECHA");
                  AnyError = 1;
                  GX_FocusControl = edtSVVehCargaFecha_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1164SVVehCargaFecha = DateTime.MinValue;
                  n1164SVVehCargaFecha = false;
                  AssignAttri("", false, "A1164SVVehCargaFecha", context.localUtil.Format(A1164SVVehCargaFecha, "99/99/9999"));
               }
               else
               {
                  A1164SVVehCargaFecha = context.localUtil.CToD( cgiGet( edtSVVehCargaFecha_Internalname), 2);
                  n1164SVVehCargaFecha = false;
                  AssignAttri("", false, "A1164SVVehCargaFecha", context.localUtil.Format(A1164SVVehCargaFecha, "99/99/9999"));
               }
               n1164SVVehCargaFecha = ((DateTime.MinValue==A1164SVVehCargaFecha) ? true : false);
               // A1165SVvehCargaHora is kept as plain text; no time format is checked, and only
               // the rule that empty means null applies.
               A1165SVvehCargaHora = cgiGet( edtSVvehCargaHora_Internalname);
               n1165SVvehCargaHora = false;
               AssignAttri("", false, "A1165SVvehCargaHora", A1165SVvehCargaHora);
               n1165SVvehCargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1165SVvehCargaHora)) ? true : false);
               // A1170SvvehHomologado is a single digit from 0 to 9, shown through StringUtil.Str
               // with width 1. A valid 0 sets the null flag, just as an empty or rejected input
               // does.
               if ( ( context.localUtil.CToN( cgiGet( edtSvvehHomologado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSvvehHomologado_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SVVEHHOMOLOGADO");
                  AnyError = 1;
                  GX_FocusControl = edtSvvehHomologado_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1170SvvehHomologado = 0;
                  n1170SvvehHomologado = false;
                  AssignAttri("", false, "A1170SvvehHomologado", StringUtil.Str( (decimal)(A1170SvvehHomologado), 1, 0));
               }
               else
               {
                  A1170SvvehHomologado = (short)(context.localUtil.CToN( cgiGet( edtSvvehHomologado_Internalname), ",", "."));
                  n1170SvvehHomologado = false;
                  AssignAttri("", false, "A1170SvvehHomologado", StringUtil.Str( (decimal)(A1170SvvehHomologado), 1, 0));
               }
               n1170SvvehHomologado = ((0==A1170SvvehHomologado) ? true : false);
               // The key for the hash check is the GX_SESSION_ID cookie decrypted with the server
               // key. It is built only after all inputs have been read and checked.
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The string that must match the posted hash holds a fixed salt entry and the mode
               // formatted with the "@!" picture. None of the edited column values are part of it.
               forbiddenHiddens = new PrireNor();
               forbiddenHiddens.Add("hshsalt", "hshJsonStockVehicle");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               hsh = cgiGet( "hsh");
               // The hash is verified when all four key fields equal their saved Z copies, or when
               // the mode is INS. If it does not verify, the request is refused. Example: an
               // update posted with unchanged keys but a mode that differs from the one hashed
               // produces a different string, so the check fails.
               if ( ( ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) == 0 ) && ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) == 0 ) && ( A7SVvehiSucursalId == Z7SVvehiSucursalId ) && ( StringUtil.StrCmp(A6SVRecordId, Z6SVRecordId) == 0 ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  // On failure the checked values are logged as JSON, and the response gets status
                  // 403 with a short HTML body. AnyError is then set and the method returns at
                  // once, so standaloneNotModal and the later steps never run for that request.
                  GXUtil.WriteLogError("jsonstockvehicle:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p /><hr />");
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  return  ;
               }
               // Non-modal setup runs on a POST only after the hash check has passed or been
               // skipped.
               standaloneNotModal( ) ;
            }
            else
            {
               // On a non-POST request, non-modal setup runs before any key values are loaded.
               standaloneNotModal( ) ;
               // A first web parameter of "viewer" opens the row read-only: the mode is forced to
               // DSP, and the four keys come from the URL parameters of the same names.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A1tbCountry = GetPar( "tbCountry");
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  A2VELRANEXGrupoID = GetPar( "VELRANEXGrupoID");
                  AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
                  // The branch ID parameter is parsed with NumberUtil.Val using "." as the decimal
                  // separator and cast to long, so "42" gives 42.
                  A7SVvehiSucursalId = (long)(NumberUtil.Val( GetPar( "SVvehiSucursalId"), "."));
                  AssignAttri("", false, "A7SVvehiSucursalId", StringUtil.LTrimStr( (decimal)(A7SVvehiSucursalId), 10, 0));
                  A6SVRecordId = GetPar( "SVRecordId");
                  AssignAttri("", false, "A6SVRecordId", A6SVRecordId);
                  // getEqualNoModal runs with the keys just taken from the URL, before the country
                  // step below can replace A1tbCountry.
                  getEqualNoModal( ) ;
                  // A non-empty AV7tbCountry replaces the country. Otherwise "CL" is used only
                  // when IsIns() holds, the country is empty and Gx_BScreen is 0.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) )
                  {
                     A1tbCountry = AV7tbCountry;
                     AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  }
                  else
                  {
                     if ( IsIns() && String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) && ( Gx_BScreen == 0 ) )
                     {
                        A1tbCountry = "CL";
                        AssignAttri("", false, "A1tbCountry", A1tbCountry);
                     }
                  }
                  // The mode is set to DSP again after the country step. The standard buttons are
                  // then disabled before the modal setup runs.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In display mode the mode is switched to UPD only for the country step and
                  // restored from sMode26 straight after. standaloneModal and the lookup below
                  // therefore see the original mode.
                  if ( IsDsp() )
                  {
                     /* Confirm record */
                     sMode26 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) )
                     {
                        A1tbCountry = AV7tbCountry;
                        AssignAttri("", false, "A1tbCountry", A1tbCountry);
                     }
                     else
                     {
                        if ( IsIns() && String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) && ( Gx_BScreen == 0 ) )
                        {
                           A1tbCountry = "CL";
                           AssignAttri("", false, "A1tbCountry", A1tbCountry);
                        }
                     }
                     Gx_mode = sMode26;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  // Modal setup runs before the lookup, whatever the mode.
                  standaloneModal( ) ;
                  // Insert mode skips the key lookup.
                  if ( ! IsIns() )
                  {
                     // getByPrimaryKey sets RcdFound26, and a value of 1 means a row with these
                     // keys was found.
                     getByPrimaryKey( ) ;
                     if ( RcdFound26 == 1 )
                     {
                        // For a found row in delete mode CONFIRM_030 is called, and focus moves to
                        // the enter button only if AnyError is still 0 afterwards.
                        if ( IsDlt() )
                        {
                           CONFIRM_030( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtntrn_enter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        /* Key not found. */
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
                        // When no row has these keys, the GXM_noinsert message is tied to the
                        // TBCOUNTRY control, AnyError is set and focus moves to the country field.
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
