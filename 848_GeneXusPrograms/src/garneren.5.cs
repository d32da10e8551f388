/*
 * Builds the server-side state of a transaction page over one record at startup. The record's key
 * is country, group ID, code, agent, document type, number and RUT, and the rest are optional
 * customer, vehicle, work-order, tax-document and billing fields. standaloneStartupServer runs the
 * Start event first. On a POST it then rebuilds the record from the request: Z-prefixed hidden
 * fields hold the values loaded when the form was rendered, and A-prefixed fields take the edited
 * control values after range and date checks. Each n-prefixed flag marks an optional field as null
 * when it is blank or zero. A POST must also pass a hash check over the mode. Other requests
 * either open the record read-only in viewer mode or load it by primary key. Problems are recorded
 * in GX_msglist and AnyError, and later steps read both.
 */
using System;
using GeneXus.Core;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Mail;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http.Client;
using GeneXus.Control;
using GeneXus.WebServices;
using GeneXus.WebUtils;
using System.Web.SessionState;
using System.Diagnostics.CodeAnalysis;
namespace GeneXus.Programs {
   public partial class garneren : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs in a fixed order: the Start event (E110G2), then assign_properties_default, then
      /// either parsing of the posted form or the initial load for a GET. Every branch after
      /// assign_properties_default is gated on AnyError being 0. An error set during the Start
      /// event or the default pass therefore leaves the A, Z and mode fields exactly as those steps
      /// left them.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         /* Before start, stand alone rules. */
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: e110G2 */
         E110G2 ();
         // wbGlbDoneStart is 0 while E110G2 runs and becomes 1 only after it returns, so code that
         // reads the flag can tell whether the Start event has finished.
         context.wbGlbDoneStart = 1;
         /* After Start, stand alone rules. */
         /* Load saved values. */
         assign_properties_default( ) ;
         // With a nonzero AnyError nothing below runs: no form fields are read, no hash is
         // checked, and no record is loaded.
         if ( AnyError == 0 )
         {
            // A POST carries the whole form back, so every hidden and visible field is re-read.
            // Any other request method goes to the initial-load branch at the end of the method.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               // The Z fields are the record values as they were when the page was rendered, taken
               // from hidden inputs. The seven key Z values are compared with the edited key
               // values before the hash check decides whether to run.
               Z1tbCountry = cgiGet( "Z1tbCountry");
               Z2VELRANEXGrupoID = cgiGet( "Z2VELRANEXGrupoID");
               // Numeric hidden values are parsed by CToN with the "," and "." separator
               // arguments, then cast. A decimal-to-int cast in C# truncates toward zero, so a
               // parsed 12.9 becomes 12.
               Z3VELRANEXCodigo = (int)(context.localUtil.CToN( cgiGet( "Z3VELRANEXCodigo"), ",", "."));
               Z968INT_Agente = (int)(context.localUtil.CToN( cgiGet( "Z968INT_Agente"), ",", "."));
               Z544INT_TipoDocto = cgiGet( "Z544INT_TipoDocto");
               Z416INT_Numero = cgiGet( "Z416INT_Numero");
               Z545INT_Rut = cgiGet( "Z545INT_Rut");
               Z960INT_VELRANEXNombre = cgiGet( "Z960INT_VELRANEXNombre");
               // This null flag is computed from A960INT_VELRANEXNombre as it stands before the
               // visible control is read further down, and it is recomputed after that read. The
               // rule is that a value is null when it is empty after RTrim. For example "   "
               // trims to "" and sets the flag to true.
               n960INT_VELRANEXNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A960INT_VELRANEXNombre)) ? true : false);
               Z962INT_VELRANEXEmpresa = cgiGet( "Z962INT_VELRANEXEmpresa");
               n962INT_VELRANEXEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A962INT_VELRANEXEmpresa)) ? true : false);
               Z417INT_Nombres = cgiGet( "Z417INT_Nombres");
               n417INT_Nombres = (String.IsNullOrEmpty(StringUtil.RTrim( A417INT_Nombres)) ? true : false);
               Z546INT_ClienteNORA = cgiGet( "Z546INT_ClienteNORA");
               n546INT_ClienteNORA = (String.IsNullOrEmpty(StringUtil.RTrim( A546INT_ClienteNORA)) ? true : false);
               Z418INT_Apellidos = cgiGet( "Z418INT_Apellidos");
               n418INT_Apellidos = (String.IsNullOrEmpty(StringUtil.RTrim( A418INT_Apellidos)) ? true : false);
               Z419INT_NombreEmpresa = cgiGet( "Z419INT_NombreEmpresa");
               n419INT_NombreEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A419INT_NombreEmpresa)) ? true : false);
               Z577INT_Giro = cgiGet( "Z577INT_Giro");
               n577INT_Giro = (String.IsNullOrEmpty(StringUtil.RTrim( A577INT_Giro)) ? true : false);
               Z420INT_Correo = cgiGet( "Z420INT_Correo");
               n420INT_Correo = (String.IsNullOrEmpty(StringUtil.RTrim( A420INT_Correo)) ? true : false);
               Z421INT_TelefonoFijo = cgiGet( "Z421INT_TelefonoFijo");
               n421INT_TelefonoFijo = (String.IsNullOrEmpty(StringUtil.RTrim( A421INT_TelefonoFijo)) ? true : false);
               Z422INT_TelefonoCelular = cgiGet( "Z422INT_TelefonoCelular");
               n422INT_TelefonoCelular = (String.IsNullOrEmpty(StringUtil.RTrim( A422INT_TelefonoCelular)) ? true : false);
               Z423INT_DireccionCompleta = cgiGet( "Z423INT_DireccionCompleta");
               n423INT_DireccionCompleta = (String.IsNullOrEmpty(StringUtil.RTrim( A423INT_DireccionCompleta)) ? true : false);
               Z817INT_Tratamiento = cgiGet( "Z817INT_Tratamiento");
               n817INT_Tratamiento = (String.IsNullOrEmpty(StringUtil.RTrim( A817INT_Tratamiento)) ? true : false);
               Z424INT_Comuna = cgiGet( "Z424INT_Comuna");
               n424INT_Comuna = (String.IsNullOrEmpty(StringUtil.RTrim( A424INT_Comuna)) ? true : false);
               Z425INT_Ciudad = cgiGet( "Z425INT_Ciudad");
               n425INT_Ciudad = (String.IsNullOrEmpty(StringUtil.RTrim( A425INT_Ciudad)) ? true : false);
               Z426INT_VIN = cgiGet( "Z426INT_VIN");
               n426INT_VIN = (String.IsNullOrEmpty(StringUtil.RTrim( A426INT_VIN)) ? true : false);
               Z1201INT_TGT_Marca = cgiGet( "Z1201INT_TGT_Marca");
               n1201INT_TGT_Marca = (String.IsNullOrEmpty(StringUtil.RTrim( A1201INT_TGT_Marca)) ? true : false);
               Z1202INT_TGT_Modelo = cgiGet( "Z1202INT_TGT_Modelo");
               n1202INT_TGT_Modelo = (String.IsNullOrEmpty(StringUtil.RTrim( A1202INT_TGT_Modelo)) ? true : false);
               // Hidden date values are read with CToD and format argument 0, while the visible
               // date controls use argument 2. The empty date is DateTime.MinValue, so the null
               // flag is true exactly when the A date equals MinValue.
               Z1203INT_TGT_AaK = context.localUtil.CToD( cgiGet( "Z1203INT_TGT_AaK"), 0);
               n1203INT_TGT_AaK = ((DateTime.MinValue==A1203INT_TGT_AaK) ? true : false);
               Z1204INT_TGT_Version = cgiGet( "Z1204INT_TGT_Version");
               n1204INT_TGT_Version = (String.IsNullOrEmpty(StringUtil.RTrim( A1204INT_TGT_Version)) ? true : false);
               Z1205INT_TGT_Color = cgiGet( "Z1205INT_TGT_Color");
               n1205INT_TGT_Color = (String.IsNullOrEmpty(StringUtil.RTrim( A1205INT_TGT_Color)) ? true : false);
               Z1206INT_TGT_Motor = cgiGet( "Z1206INT_TGT_Motor");
               n1206INT_TGT_Motor = (String.IsNullOrEmpty(StringUtil.RTrim( A1206INT_TGT_Motor)) ? true : false);
               Z1207INT_TGT_VFABFAB = cgiGet( "Z1207INT_TGT_VFABFAB");
               n1207INT_TGT_VFABFAB = (String.IsNullOrEmpty(StringUtil.RTrim( A1207INT_TGT_VFABFAB)) ? true : false);
               Z1208INT_TGT_Comision = cgiGet( "Z1208INT_TGT_Comision");
               n1208INT_TGT_Comision = (String.IsNullOrEmpty(StringUtil.RTrim( A1208INT_TGT_Comision)) ? true : false);
               Z1209INT_TGT_ModeloDesc = cgiGet( "Z1209INT_TGT_ModeloDesc");
               n1209INT_TGT_ModeloDesc = (String.IsNullOrEmpty(StringUtil.RTrim( A1209INT_TGT_ModeloDesc)) ? true : false);
               Z1210INT_TGT_Grupo = cgiGet( "Z1210INT_TGT_Grupo");
               n1210INT_TGT_Grupo = (String.IsNullOrEmpty(StringUtil.RTrim( A1210INT_TGT_Grupo)) ? true : false);
               Z1211INT_TGT_ColorExt = cgiGet( "Z1211INT_TGT_ColorExt");
               n1211INT_TGT_ColorExt = (String.IsNullOrEmpty(StringUtil.RTrim( A1211INT_TGT_ColorExt)) ? true : false);
               Z427INT_Patente = cgiGet( "Z427INT_Patente");
               n427INT_Patente = (String.IsNullOrEmpty(StringUtil.RTrim( A427INT_Patente)) ? true : false);
               // Optional numbers treat zero as null: the flag is true whenever the A value is 0.
               // A stored 0 and a missing value therefore look the same to the flag.
               Z428INT_Kilometraje = (int)(context.localUtil.CToN( cgiGet( "Z428INT_Kilometraje"), ",", "."));
               n428INT_Kilometraje = ((0==A428INT_Kilometraje) ? true : false);
               Z429INT_CodigoMarca = cgiGet( "Z429INT_CodigoMarca");
               n429INT_CodigoMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A429INT_CodigoMarca)) ? true : false);
               Z430INT_AnoAaK = (short)(context.localUtil.CToN( cgiGet( "Z430INT_AnoAaK"), ",", "."));
               n430INT_AnoAaK = ((0==A430INT_AnoAaK) ? true : false);
               Z431INT_CodigoModelo = cgiGet( "Z431INT_CodigoModelo");
               n431INT_CodigoModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A431INT_CodigoModelo)) ? true : false);
               Z432INT_Version = cgiGet( "Z432INT_Version");
               n432INT_Version = (String.IsNullOrEmpty(StringUtil.RTrim( A432INT_Version)) ? true : false);
               Z433INT_FechaCreacion = context.localUtil.CToD( cgiGet( "Z433INT_FechaCreacion"), 0);
               n433INT_FechaCreacion = ((DateTime.MinValue==A433INT_FechaCreacion) ? true : false);
               // Decimal amounts are kept as decimal with no cast, so fractional cents survive.
               // The null test compares against decimal zero, so 0.00 counts as null.
               Z442INT_TotalInsumosPanol = context.localUtil.CToN( cgiGet( "Z442INT_TotalInsumosPanol"), ",", ".");
               n442INT_TotalInsumosPanol = ((Convert.ToDecimal(0)==A442INT_TotalInsumosPanol) ? true : false);
               Z547INT_SIICodigo = (short)(context.localUtil.CToN( cgiGet( "Z547INT_SIICodigo"), ",", "."));
               n547INT_SIICodigo = ((0==A547INT_SIICodigo) ? true : false);
               // The folio is parsed into a long, which leaves room for the 12-digit range
               // enforced on the visible control.
               Z548INT_SIIFolio = (long)(context.localUtil.CToN( cgiGet( "Z548INT_SIIFolio"), ",", "."));
               n548INT_SIIFolio = ((0==A548INT_SIIFolio) ? true : false);
               Z961INT_SIIFecha = context.localUtil.CToD( cgiGet( "Z961INT_SIIFecha"), 0);
               n961INT_SIIFecha = ((DateTime.MinValue==A961INT_SIIFecha) ? true : false);
               Z444INT_OT_Tipo = cgiGet( "Z444INT_OT_Tipo");
               n444INT_OT_Tipo = (String.IsNullOrEmpty(StringUtil.RTrim( A444INT_OT_Tipo)) ? true : false);
               Z581INT_OT_TipoHomologado = cgiGet( "Z581INT_OT_TipoHomologado");
               n581INT_OT_TipoHomologado = (String.IsNullOrEmpty(StringUtil.RTrim( A581INT_OT_TipoHomologado)) ? true : false);
               Z435INT_OT_NombreAsesor = cgiGet( "Z435INT_OT_NombreAsesor");
               n435INT_OT_NombreAsesor = (String.IsNullOrEmpty(StringUtil.RTrim( A435INT_OT_NombreAsesor)) ? true : false);
               Z436INT_OT_NombreTecnico = cgiGet( "Z436INT_OT_NombreTecnico");
               n436INT_OT_NombreTecnico = (String.IsNullOrEmpty(StringUtil.RTrim( A436INT_OT_NombreTecnico)) ? true : false);
               Z437INT_OT_FechaCierre = context.localUtil.CToD( cgiGet( "Z437INT_OT_FechaCierre"), 0);
               n437INT_OT_FechaCierre = ((DateTime.MinValue==A437INT_OT_FechaCierre) ? true : false);
               Z945INT_TotalMO = context.localUtil.CToN( cgiGet( "Z945INT_TotalMO"), ",", ".");
               n945INT_TotalMO = ((Convert.ToDecimal(0)==A945INT_TotalMO) ? true : false);
               Z946INT_TotalRepuesto = context.localUtil.CToN( cgiGet( "Z946INT_TotalRepuesto"), ",", ".");
               n946INT_TotalRepuesto = ((Convert.ToDecimal(0)==A946INT_TotalRepuesto) ? true : false);
               Z947INT_TotalLubricante = context.localUtil.CToN( cgiGet( "Z947INT_TotalLubricante"), ",", ".");
               n947INT_TotalLubricante = ((Convert.ToDecimal(0)==A947INT_TotalLubricante) ? true : false);
               Z948INT_TotalAdicional = context.localUtil.CToN( cgiGet( "Z948INT_TotalAdicional"), ",", ".");
               n948INT_TotalAdicional = ((Convert.ToDecimal(0)==A948INT_TotalAdicional) ? true : false);
               Z949INT_TotalDescuento = context.localUtil.CToN( cgiGet( "Z949INT_TotalDescuento"), ",", ".");
               n949INT_TotalDescuento = ((Convert.ToDecimal(0)==A949INT_TotalDescuento) ? true : false);
               Z964INT_TotalNeto = context.localUtil.CToN( cgiGet( "Z964INT_TotalNeto"), ",", ".");
               n964INT_TotalNeto = ((Convert.ToDecimal(0)==A964INT_TotalNeto) ? true : false);
               Z965INT_TotalBruto = context.localUtil.CToN( cgiGet( "Z965INT_TotalBruto"), ",", ".");
               n965INT_TotalBruto = ((Convert.ToDecimal(0)==A965INT_TotalBruto) ? true : false);
               // This value is read back as a short and is null when 0, the same rule the combo
               // value follows further down.
               Z967INT_POSTCarAdvisor = (short)(context.localUtil.CToN( cgiGet( "Z967INT_POSTCarAdvisor"), ",", "."));
               n967INT_POSTCarAdvisor = ((0==A967INT_POSTCarAdvisor) ? true : false);
               Z993INT_UploadFecha = context.localUtil.CToD( cgiGet( "Z993INT_UploadFecha"), 0);
               n993INT_UploadFecha = ((DateTime.MinValue==A993INT_UploadFecha) ? true : false);
               Z994INT_UploadHora = cgiGet( "Z994INT_UploadHora");
               n994INT_UploadHora = (String.IsNullOrEmpty(StringUtil.RTrim( A994INT_UploadHora)) ? true : false);
               Z1197INT_SeccionBase = cgiGet( "Z1197INT_SeccionBase");
               n1197INT_SeccionBase = (String.IsNullOrEmpty(StringUtil.RTrim( A1197INT_SeccionBase)) ? true : false);
               Z1198INT_TipoFacturacion = cgiGet( "Z1198INT_TipoFacturacion");
               n1198INT_TipoFacturacion = (String.IsNullOrEmpty(StringUtil.RTrim( A1198INT_TipoFacturacion)) ? true : false);
               // The destination foreign key is a short. Its null flag depends only on whether
               // A989OTDestinosID is 0.
               Z989OTDestinosID = (short)(context.localUtil.CToN( cgiGet( "Z989OTDestinosID"), ",", "."));
               n989OTDestinosID = ((0==A989OTDestinosID) ? true : false);
               // IsConfirmed and IsModified return from hidden fields as short values, so their
               // state carries over from the previous round trip.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // Gx_mode is restored from the hidden "Mode" field. It is later fed into the hash
               // values and compared with "INS" to decide whether the hash check runs.
               Gx_mode = cgiGet( "Mode");
               // Six row-count values, one per numbered nRC_GXsfl_ suffix, are parsed as int from
               // their hidden fields.
               nRC_GXsfl_292 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_292"), ",", "."));
               nRC_GXsfl_301 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_301"), ",", "."));
               nRC_GXsfl_311 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_311"), ",", "."));
               nRC_GXsfl_320 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_320"), ",", "."));
               nRC_GXsfl_329 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_329"), ",", "."));
               nRC_GXsfl_339 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_339"), ",", "."));
               // N989OTDestinosID is read from its own hidden field, separate from the Z and A
               // copies. The null flag is recomputed here from the A value with the same zero
               // rule.
               N989OTDestinosID = (short)(context.localUtil.CToN( cgiGet( "N989OTDestinosID"), ",", "."));
               n989OTDestinosID = ((0==A989OTDestinosID) ? true : false);
               // The AV variables restore page parameters from hidden inputs. A non-blank
               // AV7tbCountry later overrides the country key when the page loads without a POST,
               // and Gx_BScreen is one of the conditions for defaulting the country.
               AV7tbCountry = cgiGet( "vTBCOUNTRY");
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               // The group ID and code parameters come from hidden fields named vCCSGRUPOID and
               // vCCSCODIGO, whose names differ from the variable names.
               AV8VELRANEXGrupoID = cgiGet( "vCCSGRUPOID");
               AV9VELRANEXCodigo = (int)(context.localUtil.CToN( cgiGet( "vCCSCODIGO"), ",", "."));
               AV29INT_Agente = (int)(context.localUtil.CToN( cgiGet( "vINT_AGENTE"), ",", "."));
               AV10INT_TipoDocto = cgiGet( "vINT_TIPODOCTO");
               AV11INT_Numero = cgiGet( "vINT_NUMERO");
               AV12INT_Rut = cgiGet( "vINT_RUT");
               AV28Insert_OTDestinosID = (short)(context.localUtil.CToN( cgiGet( "vINSERT_OTDESTINOSID"), ",", "."));
               AV30Pgmname = cgiGet( "vPGMNAME");
               // The panel's properties are round-tripped through hidden fields. Flags go through
               // StrToBool, text stays as posted, and Gxcontroltype is parsed as an int, so the
               // posted panel state is available to the rest of the request.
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
               // From here on the A fields take the values of the visible controls, found by their
               // *_Internalname. Each new value is passed to AssignAttri under its attribute name.
               A1tbCountry = cgiGet( edttbCountry_Internalname);
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A2VELRANEXGrupoID = cgiGet( edtVELRANEXGrupoID_Internalname);
               AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
               // The range check runs on the parsed decimal before any cast, with an accepted
               // range of 0 to 999999. For example "1000000" and "999999.5" both fail because they
               // exceed 999999, while "-1" fails the lower bound.
               if ( ( ( context.localUtil.CToN( cgiGet( edtVELRANEXCodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtVELRANEXCodigo_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
               {
                  // A failure adds the GXM_badnum message tagged CCSCODIGO, sets AnyError and
                  // wbErr, and moves focus to the offending control. Parsing still continues
                  // through the remaining fields, so several errors can be collected in one post.
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CCSCODIGO");
                  AnyError = 1;
                  GX_FocusControl = edtVELRANEXCodigo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  // A rejected value is replaced by 0 and still published, so the control shows 0
                  // instead of the bad input. LTrimStr formats it with length 6 and no decimals.
                  A3VELRANEXCodigo = 0;
                  AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
               }
               else
               {
                  // An accepted value is parsed a second time and cast to int. A value such as
                  // 123.7 passes the range check and is stored as 123.
                  A3VELRANEXCodigo = (int)(context.localUtil.CToN( cgiGet( edtVELRANEXCodigo_Internalname), ",", "."));
                  AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
               }
               // The agent key uses the same 0 to 999999 rule and reports failure under
               // INT_AGENTE.
               if ( ( ( context.localUtil.CToN( cgiGet( edtINT_Agente_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtINT_Agente_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "INT_AGENTE");
                  AnyError = 1;
                  GX_FocusControl = edtINT_Agente_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  // The agent key falls back to 0 on failure. The later comparison with
                  // Z968INT_Agente then uses 0.
                  A968INT_Agente = 0;
                  AssignAttri("", false, "A968INT_Agente", StringUtil.LTrimStr( (decimal)(A968INT_Agente), 6, 0));
               }
               else
               {
                  A968INT_Agente = (int)(context.localUtil.CToN( cgiGet( edtINT_Agente_Internalname), ",", "."));
                  AssignAttri("", false, "A968INT_Agente", StringUtil.LTrimStr( (decimal)(A968INT_Agente), 6, 0));
               }
               // The string key fields are copied as posted, with no trimming or upper-casing. The
               // exact-text comparison against their Z copies therefore treats trailing spaces or
               // a case change as a key change.
               A544INT_TipoDocto = cgiGet( edtINT_TipoDocto_Internalname);
               AssignAttri("", false, "A544INT_TipoDocto", A544INT_TipoDocto);
               A416INT_Numero = cgiGet( edtINT_Numero_Internalname);
               AssignAttri("", false, "A416INT_Numero", A416INT_Numero);
               A545INT_Rut = cgiGet( edtINT_Rut_Internalname);
               AssignAttri("", false, "A545INT_Rut", A545INT_Rut);
               // Each optional text field follows the same steps: clear the null flag, publish the
               // value, then set the flag from whether the RTrim'd text is empty. The net effect
               // is that blank or spaces-only input is stored as null and anything else is not.
               A960INT_VELRANEXNombre = cgiGet( edtINT_VELRANEXNombre_Internalname);
               n960INT_VELRANEXNombre = false;
               AssignAttri("", false, "A960INT_VELRANEXNombre", A960INT_VELRANEXNombre);
               n960INT_VELRANEXNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A960INT_VELRANEXNombre)) ? true : false);
               A962INT_VELRANEXEmpresa = cgiGet( edtINT_VELRANEXEmpresa_Internalname);
               n962INT_VELRANEXEmpresa = false;
               AssignAttri("", false, "A962INT_VELRANEXEmpresa", A962INT_VELRANEXEmpresa);
               n962INT_VELRANEXEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A962INT_VELRANEXEmpresa)) ? true : false);
               A417INT_Nombres = cgiGet( edtINT_Nombres_Internalname);
               n417INT_Nombres = false;
               AssignAttri("", false, "A417INT_Nombres", A417INT_Nombres);
               n417INT_Nombres = (String.IsNullOrEmpty(StringUtil.RTrim( A417INT_Nombres)) ? true : false);
               A546INT_ClienteNORA = cgiGet( edtINT_ClienteNORA_Internalname);
               n546INT_ClienteNORA = false;
               AssignAttri("", false, "A546INT_ClienteNORA", A546INT_ClienteNORA);
               n546INT_ClienteNORA = (String.IsNullOrEmpty(StringUtil.RTrim( A546INT_ClienteNORA)) ? true : false);
               A418INT_Apellidos = cgiGet( edtINT_Apellidos_Internalname);
               n418INT_Apellidos = false;
               AssignAttri("", false, "A418INT_Apellidos", A418INT_Apellidos);
               n418INT_Apellidos = (String.IsNullOrEmpty(StringUtil.RTrim( A418INT_Apellidos)) ? true : false);
               // The company name is upper-cased as it is read, so "abc" is stored and published
               // as "ABC".
               A419INT_NombreEmpresa = StringUtil.Upper( cgiGet( edtINT_NombreEmpresa_Internalname));
               n419INT_NombreEmpresa = false;
               AssignAttri("", false, "A419INT_NombreEmpresa", A419INT_NombreEmpresa);
               n419INT_NombreEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A419INT_NombreEmpresa)) ? true : false);
               A577INT_Giro = cgiGet( edtINT_Giro_Internalname);
               n577INT_Giro = false;
               AssignAttri("", false, "A577INT_Giro", A577INT_Giro);
               n577INT_Giro = (String.IsNullOrEmpty(StringUtil.RTrim( A577INT_Giro)) ? true : false);
               A420INT_Correo = cgiGet( edtINT_Correo_Internalname);
               n420INT_Correo = false;
               AssignAttri("", false, "A420INT_Correo", A420INT_Correo);
               n420INT_Correo = (String.IsNullOrEmpty(StringUtil.RTrim( A420INT_Correo)) ? true : false);
               A421INT_TelefonoFijo = cgiGet( edtINT_TelefonoFijo_Internalname);
               n421INT_TelefonoFijo = false;
               AssignAttri("", false, "A421INT_TelefonoFijo", A421INT_TelefonoFijo);
               n421INT_TelefonoFijo = (String.IsNullOrEmpty(StringUtil.RTrim( A421INT_TelefonoFijo)) ? true : false);
               A422INT_TelefonoCelular = cgiGet( edtINT_TelefonoCelular_Internalname);
               n422INT_TelefonoCelular = false;
               AssignAttri("", false, "A422INT_TelefonoCelular", A422INT_TelefonoCelular);
               n422INT_TelefonoCelular = (String.IsNullOrEmpty(StringUtil.RTrim( A422INT_TelefonoCelular)) ? true : false);
               A423INT_DireccionCompleta = cgiGet( edtINT_DireccionCompleta_Internalname);
               n423INT_DireccionCompleta = false;
               AssignAttri("", false, "A423INT_DireccionCompleta", A423INT_DireccionCompleta);
               n423INT_DireccionCompleta = (String.IsNullOrEmpty(StringUtil.RTrim( A423INT_DireccionCompleta)) ? true : false);
               A817INT_Tratamiento = cgiGet( edtINT_Tratamiento_Internalname);
               n817INT_Tratamiento = false;
               AssignAttri("", false, "A817INT_Tratamiento", A817INT_Tratamiento);
               n817INT_Tratamiento = (String.IsNullOrEmpty(StringUtil.RTrim( A817INT_Tratamiento)) ? true : false);
               A424INT_Comuna = cgiGet( edtINT_Comuna_Internalname);
               n424INT_Comuna = false;
               AssignAttri("", false, "A424INT_Comuna", A424INT_Comuna);
               n424INT_Comuna = (String.IsNullOrEmpty(StringUtil.RTrim( A424INT_Comuna)) ? true : false);
               A425INT_Ciudad = cgiGet( edtINT_Ciudad_Internalname);
               n425INT_Ciudad = false;
               AssignAttri("", false, "A425INT_Ciudad", A425INT_Ciudad);
               n425INT_Ciudad = (String.IsNullOrEmpty(StringUtil.RTrim( A425INT_Ciudad)) ? true : false);
               A426INT_VIN = cgiGet( edtINT_VIN_Internalname);
               n426INT_VIN = false;
               AssignAttri("", false, "A426INT_VIN", A426INT_VIN);
               n426INT_VIN = (String.IsNullOrEmpty(StringUtil.RTrim( A426INT_VIN)) ? true : false);
               A427INT_Patente = cgiGet( edtINT_Patente_Internalname);
               n427INT_Patente = false;
               AssignAttri("", false, "A427INT_Patente", A427INT_Patente);
               n427INT_Patente = (String.IsNullOrEmpty(StringUtil.RTrim( A427INT_Patente)) ? true : false);
               // Mileage must lie between 0 and 999999. On failure the value becomes 0 and the
               // flag is cleared, but the recomputation below sets it back to null because the
               // value is 0. For example, an input of -5 ends up stored as null.
               if ( ( ( context.localUtil.CToN( cgiGet( edtINT_Kilometraje_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtINT_Kilometraje_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "INT_KILOMETRAJE");
                  AnyError = 1;
                  GX_FocusControl = edtINT_Kilometraje_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A428INT_Kilometraje = 0;
                  n428INT_Kilometraje = false;
                  AssignAttri("", false, "A428INT_Kilometraje", StringUtil.LTrimStr( (decimal)(A428INT_Kilometraje), 6, 0));
               }
               else
               {
                  A428INT_Kilometraje = (int)(context.localUtil.CToN( cgiGet( edtINT_Kilometraje_Internalname), ",", "."));
                  n428INT_Kilometraje = false;
                  AssignAttri("", false, "A428INT_Kilometraje", StringUtil.LTrimStr( (decimal)(A428INT_Kilometraje), 6, 0));
               }
               // The final null decision ignores which branch ran: 0 always means null, so a typed
               // 0 is stored the same way as an empty field.
               n428INT_Kilometraje = ((0==A428INT_Kilometraje) ? true : false);
               A429INT_CodigoMarca = cgiGet( edtINT_CodigoMarca_Internalname);
               n429INT_CodigoMarca = false;
               AssignAttri("", false, "A429INT_CodigoMarca", A429INT_CodigoMarca);
               n429INT_CodigoMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A429INT_CodigoMarca)) ? true : false);
               // The allowed range here is 0 to 9999 and the value is held as a short. A
               // five-digit input such as 10000 is rejected and replaced by 0, which is then null.
               if ( ( ( context.localUtil.CToN( cgiGet( edtINT_AnoAaK_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtINT_AnoAaK_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "INT_ANOAAK");
                  AnyError = 1;
                  GX_FocusControl = edtINT_AnoAaK_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A430INT_AnoAaK = 0;
                  n430INT_AnoAaK = false;
                  AssignAttri("", false, "A430INT_AnoAaK", StringUtil.LTrimStr( (decimal)(A430INT_AnoAaK), 4, 0));
               }
               else
               {
                  A430INT_AnoAaK = (short)(context.localUtil.CToN( cgiGet( edtINT_AnoAaK_Internalname), ",", "."));
                  n430INT_AnoAaK = false;
                  AssignAttri("", false, "A430INT_AnoAaK", StringUtil.LTrimStr( (decimal)(A430INT_AnoAaK), 4, 0));
               }
               n430INT_AnoAaK = ((0==A430INT_AnoAaK) ? true : false);
               A431INT_CodigoModelo = cgiGet( edtINT_CodigoModelo_Internalname);
               n431INT_CodigoModelo = false;
               AssignAttri("", false, "A431INT_CodigoModelo", A431INT_CodigoModelo);
               n431INT_CodigoModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A431INT_CodigoModelo)) ? true : false);
               // The version text is upper-cased on read, like the company name.
               A432INT_Version = StringUtil.Upper( cgiGet( edtINT_Version_Internalname));
               n432INT_Version = false;
               AssignAttri("", false, "A432INT_Version", A432INT_Version);
               n432INT_Version = (String.IsNullOrEmpty(StringUtil.RTrim( A432INT_Version)) ? true : false);
               // VCDate with format argument 2 returns 0 when the text is not accepted as a date.
               // The error path inserts the field label into the GXM_faildate message and stores
               // DateTime.MinValue, which the recomputation below turns into null.
               if ( context.localUtil.VCDate( cgiGet( edtINT_FechaCreacion_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Creación"}), 1, "INT_FECHACREACION");
                  AnyError = 1;
                  GX_FocusControl = edtINT_FechaCreacion_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A433INT_FechaCreacion = DateTime.MinValue;
                  n433INT_FechaCreacion = false;
                  // This field and the TGT AaK date are published with the two-digit-year picture
                  // "99/99/99", while the other dates use "99/99/9999".
                  AssignAttri("", false, "A433INT_FechaCreacion", context.localUtil.Format(A433INT_FechaCreacion, "99/99/99"));
               }
               else
               {
                  // A valid date is converted with CToD using the same format argument 2 that the
                  // validation used, so the text accepted is the text converted.
                  A433INT_FechaCreacion = context.localUtil.CToD( cgiGet( edtINT_FechaCreacion_Internalname), 2);
                  n433INT_FechaCreacion = false;
                  AssignAttri("", false, "A433INT_FechaCreacion", context.localUtil.Format(A433INT_FechaCreacion, "99/99/99"));
               }
               n433INT_FechaCreacion = ((DateTime.MinValue==A433INT_FechaCreacion) ? true : false);
               // The TGT text fields are read in the order of the form, not in the order of their
               // attribute numbers. Each one gets the blank-means-null rule.
               A1208INT_TGT_Comision = cgiGet( edtINT_TGT_Comision_Internalname);
               n1208INT_TGT_Comision = false;
               AssignAttri("", false, "A1208INT_TGT_Comision", A1208INT_TGT_Comision);
               n1208INT_TGT_Comision = (String.IsNullOrEmpty(StringUtil.RTrim( A1208INT_TGT_Comision)) ? true : false);
               A1201INT_TGT_Marca = cgiGet( edtINT_TGT_Marca_Internalname);
               n1201INT_TGT_Marca = false;
               AssignAttri("", false, "A1201INT_TGT_Marca", A1201INT_TGT_Marca);
               n1201INT_TGT_Marca = (String.IsNullOrEmpty(StringUtil.RTrim( A1201INT_TGT_Marca)) ? true : false);
               A1207INT_TGT_VFABFAB = cgiGet( edtINT_TGT_VFABFAB_Internalname);
               n1207INT_TGT_VFABFAB = false;
               AssignAttri("", false, "A1207INT_TGT_VFABFAB", A1207INT_TGT_VFABFAB);
               n1207INT_TGT_VFABFAB = (String.IsNullOrEmpty(StringUtil.RTrim( A1207INT_TGT_VFABFAB)) ? true : false);
               // The TGT AaK date uses the same validation, MinValue fallback and two-digit-year
               // picture as the creation date.
               if ( context.localUtil.VCDate( cgiGet( edtINT_TGT_AaK_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"TGT AaK"}), 1, "INT_TGT_AAK");
                  AnyError = 1;
                  GX_FocusControl = edtINT_TGT_AaK_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1203INT_TGT_AaK = DateTime.MinValue;
                  n1203INT_TGT_AaK = false;
                  AssignAttri("", false, "A1203INT_TGT_AaK", context.localUtil.Format(A1203INT_TGT_AaK, "99/99/99"));
               }
               else
               {
                  A1203INT_TGT_AaK = context.localUtil.CToD( cgiGet( edtINT_TGT_AaK_Internalname), 2);
                  n1203INT_TGT_AaK = false;
                  AssignAttri("", false, "A1203INT_TGT_AaK", context.localUtil.Format(A1203INT_TGT_AaK, "99/99/99"));
               }
               n1203INT_TGT_AaK = ((DateTime.MinValue==A1203INT_TGT_AaK) ? true : false);
               A1211INT_TGT_ColorExt = cgiGet( edtINT_TGT_ColorExt_Internalname);
               n1211INT_TGT_ColorExt = false;
               AssignAttri("", false, "A1211INT_TGT_ColorExt", A1211INT_TGT_ColorExt);
               n1211INT_TGT_ColorExt = (String.IsNullOrEmpty(StringUtil.RTrim( A1211INT_TGT_ColorExt)) ? true : false);
               // Color, motor and version under TGT are upper-cased on read. Marca, Modelo, Grupo,
               // ColorExt and ModeloDesc keep the case they were typed in.
               A1205INT_TGT_Color = StringUtil.Upper( cgiGet( edtINT_TGT_Color_Internalname));
               n1205INT_TGT_Color = false;
               AssignAttri("", false, "A1205INT_TGT_Color", A1205INT_TGT_Color);
               n1205INT_TGT_Color = (String.IsNullOrEmpty(StringUtil.RTrim( A1205INT_TGT_Color)) ? true : false);
               A1210INT_TGT_Grupo = cgiGet( edtINT_TGT_Grupo_Internalname);
               n1210INT_TGT_Grupo = false;
               AssignAttri("", false, "A1210INT_TGT_Grupo", A1210INT_TGT_Grupo);
               n1210INT_TGT_Grupo = (String.IsNullOrEmpty(StringUtil.RTrim( A1210INT_TGT_Grupo)) ? true : false);
               A1202INT_TGT_Modelo = cgiGet( edtINT_TGT_Modelo_Internalname);
               n1202INT_TGT_Modelo = false;
               AssignAttri("", false, "A1202INT_TGT_Modelo", A1202INT_TGT_Modelo);
               n1202INT_TGT_Modelo = (String.IsNullOrEmpty(StringUtil.RTrim( A1202INT_TGT_Modelo)) ? true : false);
               A1209INT_TGT_ModeloDesc = cgiGet( edtINT_TGT_ModeloDesc_Internalname);
               n1209INT_TGT_ModeloDesc = false;
               AssignAttri("", false, "A1209INT_TGT_ModeloDesc", A1209INT_TGT_ModeloDesc);
               n1209INT_TGT_ModeloDesc = (String.IsNullOrEmpty(StringUtil.RTrim( A1209INT_TGT_ModeloDesc)) ? true : false);
               A1206INT_TGT_Motor = StringUtil.Upper( cgiGet( edtINT_TGT_Motor_Internalname));
               n1206INT_TGT_Motor = false;
               AssignAttri("", false, "A1206INT_TGT_Motor", A1206INT_TGT_Motor);
               n1206INT_TGT_Motor = (String.IsNullOrEmpty(StringUtil.RTrim( A1206INT_TGT_Motor)) ? true : false);
               A1204INT_TGT_Version = StringUtil.Upper( cgiGet( edtINT_TGT_Version_Internalname));
               n1204INT_TGT_Version = false;
               AssignAttri("", false, "A1204INT_TGT_Version", A1204INT_TGT_Version);
               n1204INT_TGT_Version = (String.IsNullOrEmpty(StringUtil.RTrim( A1204INT_TGT_Version)) ? true : false);
               // Monetary totals must lie between 0 and 999999999.99 and are kept as decimal with
               // no cast. They are published with LTrimStr length 12 and 2 decimals. For example
               // 999999999.99 is accepted, while 1000000000 is rejected and becomes 0, which is
               // then null.
               if ( ( ( context.localUtil.CToN( cgiGet( edtINT_TotalInsumosPanol_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtINT_TotalInsumosPanol_Internalname), ",", ".") > 999999999.99m ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "INT_TOTALINSUMOSPANOL");
                  AnyError = 1;
                  GX_FocusControl = edtINT_TotalInsumosPanol_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A442INT_TotalInsumosPanol = 0;
                  n442INT_TotalInsumosPanol = false;
                  AssignAttri("", false, "A442INT_TotalInsumosPanol", StringUtil.LTrimStr( A442INT_TotalInsumosPanol, 12, 2));
               }
               else
               {
                  A442INT_TotalInsumosPanol = context.localUtil.CToN( cgiGet( edtINT_TotalInsumosPanol_Internalname), ",", ".");
                  n442INT_TotalInsumosPanol = false;
                  AssignAttri("", false, "A442INT_TotalInsumosPanol", StringUtil.LTrimStr( A442INT_TotalInsumosPanol, 12, 2));
               }
               // A total of exactly 0 is stored as null under the zero rule, whether it was typed
               // or set by the error path.
               n442INT_TotalInsumosPanol = ((Convert.ToDecimal(0)==A442INT_TotalInsumosPanol) ? true : false);
               // The code field is limited to 0 to 9999 and held as a short. Failure is reported
               // under INT_SIICODIGO.
               if ( ( ( context.localUtil.CToN( cgiGet( edtINT_SIICodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtINT_SIICodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "INT_SIICODIGO");
                  AnyError = 1;
                  GX_FocusControl = edtINT_SIICodigo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A547INT_SIICodigo = 0;
                  n547INT_SIICodigo = false;
                  AssignAttri("", false, "A547INT_SIICodigo", StringUtil.LTrimStr( (decimal)(A547INT_SIICodigo), 4, 0));
               }
               else
               {
                  A547INT_SIICodigo = (short)(context.localUtil.CToN( cgiGet( edtINT_SIICodigo_Internalname), ",", "."));
                  n547INT_SIICodigo = false;
                  AssignAttri("", false, "A547INT_SIICodigo", StringUtil.LTrimStr( (decimal)(A547INT_SIICodigo), 4, 0));
               }
               n547INT_SIICodigo = ((0==A547INT_SIICodigo) ? true : false);
               // The folio allows up to 999999999999, twelve digits, which fits easily in the long
               // it is cast to. It is published with length 12 and no decimals.
               if ( ( ( context.localUtil.CToN( cgiGet( edtINT_SIIFolio_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtINT_SIIFolio_Internalname), ",", ".") > Convert.ToDecimal( 999999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "INT_SIIFOLIO");
                  AnyError = 1;
                  GX_FocusControl = edtINT_SIIFolio_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A548INT_SIIFolio = 0;
                  n548INT_SIIFolio = false;
                  AssignAttri("", false, "A548INT_SIIFolio", StringUtil.LTrimStr( (decimal)(A548INT_SIIFolio), 12, 0));
               }
               else
               {
                  A548INT_SIIFolio = (long)(context.localUtil.CToN( cgiGet( edtINT_SIIFolio_Internalname), ",", "."));
                  n548INT_SIIFolio = false;
                  AssignAttri("", false, "A548INT_SIIFolio", StringUtil.LTrimStr( (decimal)(A548INT_SIIFolio), 12, 0));
               }
               n548INT_SIIFolio = ((0==A548INT_SIIFolio) ? true : false);
               // This date uses the four-digit-year picture "99/99/9999" when published and falls
               // back to MinValue, and therefore null, on invalid input.
               if ( context.localUtil.VCDate( cgiGet( edtINT_SIIFecha_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"INT SII Fecha"}), 1, "INT_SIIFECHA");
                  AnyError = 1;
                  GX_FocusControl = edtINT_SIIFecha_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A961INT_SIIFecha = DateTime.MinValue;
                  n961INT_SIIFecha = false;
                  AssignAttri("", false, "A961INT_SIIFecha", context.localUtil.Format(A961INT_SIIFecha, "99/99/9999"));
               }
               else
               {
                  A961INT_SIIFecha = context.localUtil.CToD( cgiGet( edtINT_SIIFecha_Internalname), 2);
                  n961INT_SIIFecha = false;
                  AssignAttri("", false, "A961INT_SIIFecha", context.localUtil.Format(A961INT_SIIFecha, "99/99/9999"));
               }
               n961INT_SIIFecha = ((DateTime.MinValue==A961INT_SIIFecha) ? true : false);
               // The combo's Name and CurrentValue are set from the posted value before the
               // attribute is assigned from that same text, so the control and the attribute
               // agree.
               cmbINT_OT_Tipo.Name = cmbINT_OT_Tipo_Internalname;
               cmbINT_OT_Tipo.CurrentValue = cgiGet( cmbINT_OT_Tipo_Internalname);
               A444INT_OT_Tipo = cgiGet( cmbINT_OT_Tipo_Internalname);
               n444INT_OT_Tipo = false;
               AssignAttri("", false, "A444INT_OT_Tipo", A444INT_OT_Tipo);
               n444INT_OT_Tipo = (String.IsNullOrEmpty(StringUtil.RTrim( A444INT_OT_Tipo)) ? true : false);
               // The dynamic combo's selection is parsed with NumberUtil.Val using "." as the
               // decimal separator and cast to short. Unlike the edit fields there is no range
               // check here. A selected value of 0 marks the foreign key null.
               dynOTDestinosID.Name = dynOTDestinosID_Internalname;
               dynOTDestinosID.CurrentValue = cgiGet( dynOTDestinosID_Internalname);
               A989OTDestinosID = (short)(NumberUtil.Val( cgiGet( dynOTDestinosID_Internalname), "."));
               n989OTDestinosID = false;
               AssignAttri("", false, "A989OTDestinosID", StringUtil.LTrimStr( (decimal)(A989OTDestinosID), 4, 0));
               n989OTDestinosID = ((0==A989OTDestinosID) ? true : false);
               // The homologated type, advisor name and technician name are plain optional texts
               // with the blank-means-null rule.
               A581INT_OT_TipoHomologado = cgiGet( edtINT_OT_TipoHomologado_Internalname);
               n581INT_OT_TipoHomologado = false;
               AssignAttri("", false, "A581INT_OT_TipoHomologado", A581INT_OT_TipoHomologado);
               n581INT_OT_TipoHomologado = (String.IsNullOrEmpty(StringUtil.RTrim( A581INT_OT_TipoHomologado)) ? true : false);
               A435INT_OT_NombreAsesor = cgiGet( edtINT_OT_NombreAsesor_Internalname);
               n435INT_OT_NombreAsesor = false;
               AssignAttri("", false, "A435INT_OT_NombreAsesor", A435INT_OT_NombreAsesor);
               n435INT_OT_NombreAsesor = (String.IsNullOrEmpty(StringUtil.RTrim( A435INT_OT_NombreAsesor)) ? true : false);
               A436INT_OT_NombreTecnico = cgiGet( edtINT_OT_NombreTecnico_Internalname);
               n436INT_OT_NombreTecnico = false;
               AssignAttri("", false, "A436INT_OT_NombreTecnico", A436INT_OT_NombreTecnico);
               n436INT_OT_NombreTecnico = (String.IsNullOrEmpty(StringUtil.RTrim( A436INT_OT_NombreTecnico)) ? true : false);
               // The closing date gets the same validation as the other visible dates, with its
               // label inserted into the GXM_faildate message.
               if ( context.localUtil.VCDate( cgiGet( edtINT_OT_FechaCierre_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Cierre"}), 1, "INT_OT_FECHACIERRE");
                  AnyError = 1;
                  GX_FocusControl = edtINT_OT_FechaCierre_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A437INT_OT_FechaCierre = DateTime.MinValue;
                  n437INT_OT_FechaCierre = false;
                  AssignAttri("", false, "A437INT_OT_FechaCierre", context.localUtil.Format(A437INT_OT_FechaCierre, "99/99/9999"));
               }
               else
               {
                  A437INT_OT_FechaCierre = context.localUtil.CToD( cgiGet( edtINT_OT_FechaCierre_Internalname), 2);
                  n437INT_OT_FechaCierre = false;
                  AssignAttri("", false, "A437INT_OT_FechaCierre", context.localUtil.Format(A437INT_OT_FechaCierre, "99/99/9999"));
               }
               n437INT_OT_FechaCierre = ((DateTime.MinValue==A437INT_OT_FechaCierre) ? true : false);
               // Labour, parts, lubricant, additional, discount, net and gross totals all share
               // the 0 to 999999999.99 rule. Each one reports failure under its own control name.
               if ( ( ( context.localUtil.CToN( cgiGet( edtINT_TotalMO_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtINT_TotalMO_Internalname), ",", ".") > 999999999.99m ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "INT_TOTALMO");
                  AnyError = 1;
                  GX_FocusControl = edtINT_TotalMO_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A945INT_TotalMO = 0;
                  n945INT_TotalMO = false;
                  AssignAttri("", false, "A945INT_TotalMO", StringUtil.LTrimStr( A945INT_TotalMO, 12, 2));
               }
               else
               {
                  A945INT_TotalMO = context.localUtil.CToN( cgiGet( edtINT_TotalMO_Internalname), ",", ".");
                  n945INT_TotalMO = false;
                  AssignAttri("", false, "A945INT_TotalMO", StringUtil.LTrimStr( A945INT_TotalMO, 12, 2));
               }
               n945INT_TotalMO = ((Convert.ToDecimal(0)==A945INT_TotalMO) ? true : false);
               // Same range and zero-means-null handling as the labour total, reported under
               // INT_TOTALREPUESTO.
               if ( ( ( context.localUtil.CToN( cgiGet( edtINT_TotalRepuesto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtINT_TotalRepuesto_Internalname), ",", ".") > 999999999.99m ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "INT_TOTALREPUESTO");
                  AnyError = 1;
                  GX_FocusControl = edtINT_TotalRepuesto_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A946INT_TotalRepuesto = 0;
                  n946INT_TotalRepuesto = false;
                  AssignAttri("", false, "A946INT_TotalRepuesto", StringUtil.LTrimStr( A946INT_TotalRepuesto, 12, 2));
               }
               else
               {
                  A946INT_TotalRepuesto = context.localUtil.CToN( cgiGet( edtINT_TotalRepuesto_Internalname), ",", ".");
                  n946INT_TotalRepuesto = false;
                  AssignAttri("", false, "A946INT_TotalRepuesto", StringUtil.LTrimStr( A946INT_TotalRepuesto, 12, 2));
               }
               n946INT_TotalRepuesto = ((Convert.ToDecimal(0)==A946INT_TotalRepuesto) ? true : false);
               // Same rule for the lubricant total, so a negative entry is rejected rather than
               // subtracted.
               if ( ( ( context.localUtil.CToN( cgiGet( edtINT_TotalLubricante_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtINT_TotalLubricante_Internalname), ",", ".") > 999999999.99m ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "INT_TOTALLUBRICANTE");
                  AnyError = 1;
                  GX_FocusControl = edtINT_TotalLubricante_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A947INT_TotalLubricante = 0;
                  n947INT_TotalLubricante = false;
                  AssignAttri("", false, "A947INT_TotalLubricante", StringUtil.LTrimStr( A947INT_TotalLubricante, 12, 2));
               }
               else
               {
                  A947INT_TotalLubricante = context.localUtil.CToN( cgiGet( edtINT_TotalLubricante_Internalname), ",", ".");
                  n947INT_TotalLubricante = false;
                  AssignAttri("", false, "A947INT_TotalLubricante", StringUtil.LTrimStr( A947INT_TotalLubricante, 12, 2));
               }
               n947INT_TotalLubricante = ((Convert.ToDecimal(0)==A947INT_TotalLubricante) ? true : false);
               if ( ( ( context.localUtil.CToN( cgiGet( edtINT_TotalAdicional_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtINT_TotalAdicional_Internalname), ",", ".") > 999999999.99m ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "INT_TOTALADICIONAL");
                  AnyError = 1;
                  GX_FocusControl = edtINT_TotalAdicional_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A948INT_TotalAdicional = 0;
                  n948INT_TotalAdicional = false;
                  AssignAttri("", false, "A948INT_TotalAdicional", StringUtil.LTrimStr( A948INT_TotalAdicional, 12, 2));
               }
               else
               {
                  A948INT_TotalAdicional = context.localUtil.CToN( cgiGet( edtINT_TotalAdicional_Internalname), ",", ".");
                  n948INT_TotalAdicional = false;
                  AssignAttri("", false, "A948INT_TotalAdicional", StringUtil.LTrimStr( A948INT_TotalAdicional, 12, 2));
               }
               n948INT_TotalAdicional = ((Convert.ToDecimal(0)==A948INT_TotalAdicional) ? true : false);
               // The discount total is also limited to non-negative values. A negative figure
               // cannot be entered here.
               if ( ( ( context.localUtil.CToN( cgiGet( edtINT_TotalDescuento_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtINT_TotalDescuento_Internalname), ",", ".") > 999999999.99m ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "INT_TOTALDESCUENTO");
                  AnyError = 1;
                  GX_FocusControl = edtINT_TotalDescuento_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A949INT_TotalDescuento = 0;
                  n949INT_TotalDescuento = false;
                  AssignAttri("", false, "A949INT_TotalDescuento", StringUtil.LTrimStr( A949INT_TotalDescuento, 12, 2));
               }
               else
               {
                  A949INT_TotalDescuento = context.localUtil.CToN( cgiGet( edtINT_TotalDescuento_Internalname), ",", ".");
                  n949INT_TotalDescuento = false;
                  AssignAttri("", false, "A949INT_TotalDescuento", StringUtil.LTrimStr( A949INT_TotalDescuento, 12, 2));
               }
               n949INT_TotalDescuento = ((Convert.ToDecimal(0)==A949INT_TotalDescuento) ? true : false);
               // The net and gross totals are read as posted. Nothing in this method derives them
               // from the other totals.
               if ( ( ( context.localUtil.CToN( cgiGet( edtINT_TotalNeto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtINT_TotalNeto_Internalname), ",", ".") > 999999999.99m ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "INT_TOTALNETO");
                  AnyError = 1;
                  GX_FocusControl = edtINT_TotalNeto_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A964INT_TotalNeto = 0;
                  n964INT_TotalNeto = false;
                  AssignAttri("", false, "A964INT_TotalNeto", StringUtil.LTrimStr( A964INT_TotalNeto, 12, 2));
               }
               else
               {
                  A964INT_TotalNeto = context.localUtil.CToN( cgiGet( edtINT_TotalNeto_Internalname), ",", ".");
                  n964INT_TotalNeto = false;
                  AssignAttri("", false, "A964INT_TotalNeto", StringUtil.LTrimStr( A964INT_TotalNeto, 12, 2));
               }
               n964INT_TotalNeto = ((Convert.ToDecimal(0)==A964INT_TotalNeto) ? true : false);
               if ( ( ( context.localUtil.CToN( cgiGet( edtINT_TotalBruto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtINT_TotalBruto_Internalname), ",", ".") > 999999999.99m ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "INT_TOTALBRUTO");
                  AnyError = 1;
                  GX_FocusControl = edtINT_TotalBruto_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A965INT_TotalBruto = 0;
                  n965INT_TotalBruto = false;
                  AssignAttri("", false, "A965INT_TotalBruto", StringUtil.LTrimStr( A965INT_TotalBruto, 12, 2));
               }
               else
               {
                  A965INT_TotalBruto = context.localUtil.CToN( cgiGet( edtINT_TotalBruto_Internalname), ",", ".");
                  n965INT_TotalBruto = false;
                  AssignAttri("", false, "A965INT_TotalBruto", StringUtil.LTrimStr( A965INT_TotalBruto, 12, 2));
               }
               n965INT_TotalBruto = ((Convert.ToDecimal(0)==A965INT_TotalBruto) ? true : false);
               // The second combo is parsed with Val and cast to short, then published with Str
               // using width 1 and no decimals, so it is shown as a single digit. A value of 0 is
               // null.
               cmbINT_POSTCarAdvisor.Name = cmbINT_POSTCarAdvisor_Internalname;
               cmbINT_POSTCarAdvisor.CurrentValue = cgiGet( cmbINT_POSTCarAdvisor_Internalname);
               A967INT_POSTCarAdvisor = (short)(NumberUtil.Val( cgiGet( cmbINT_POSTCarAdvisor_Internalname), "."));
               n967INT_POSTCarAdvisor = false;
               AssignAttri("", false, "A967INT_POSTCarAdvisor", StringUtil.Str( (decimal)(A967INT_POSTCarAdvisor), 1, 0));
               n967INT_POSTCarAdvisor = ((0==A967INT_POSTCarAdvisor) ? true : false);
               // The upload date uses the four-digit-year picture and the MinValue fallback.
               if ( context.localUtil.VCDate( cgiGet( edtINT_UploadFecha_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Carga"}), 1, "INT_UPLOADFECHA");
                  AnyError = 1;
                  GX_FocusControl = edtINT_UploadFecha_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A993INT_UploadFecha = DateTime.MinValue;
                  n993INT_UploadFecha = false;
                  AssignAttri("", false, "A993INT_UploadFecha", context.localUtil.Format(A993INT_UploadFecha, "99/99/9999"));
               }
               else
               {
                  A993INT_UploadFecha = context.localUtil.CToD( cgiGet( edtINT_UploadFecha_Internalname), 2);
                  n993INT_UploadFecha = false;
                  AssignAttri("", false, "A993INT_UploadFecha", context.localUtil.Format(A993INT_UploadFecha, "99/99/9999"));
               }
               n993INT_UploadFecha = ((DateTime.MinValue==A993INT_UploadFecha) ? true : false);
               // The upload time is kept as plain text. No time validation is done here, and only
               // blank input makes it null.
               A994INT_UploadHora = cgiGet( edtINT_UploadHora_Internalname);
               n994INT_UploadHora = false;
               AssignAttri("", false, "A994INT_UploadHora", A994INT_UploadHora);
               n994INT_UploadHora = (String.IsNullOrEmpty(StringUtil.RTrim( A994INT_UploadHora)) ? true : false);
               // Section and billing type are the last edited fields. Once they are read, every A
               // field matches the posted form.
               A1197INT_SeccionBase = cgiGet( edtINT_SeccionBase_Internalname);
               n1197INT_SeccionBase = false;
               AssignAttri("", false, "A1197INT_SeccionBase", A1197INT_SeccionBase);
               n1197INT_SeccionBase = (String.IsNullOrEmpty(StringUtil.RTrim( A1197INT_SeccionBase)) ? true : false);
               A1198INT_TipoFacturacion = cgiGet( edtINT_TipoFacturacion_Internalname);
               n1198INT_TipoFacturacion = false;
               AssignAttri("", false, "A1198INT_TipoFacturacion", A1198INT_TipoFacturacion);
               n1198INT_TipoFacturacion = (String.IsNullOrEmpty(StringUtil.RTrim( A1198INT_TipoFacturacion)) ? true : false);
               // GXKey is derived by decrypting the GX_SESSION_ID cookie with the server key. The
               // same key verifies the posted hash, so the hash is tied to the session that
               // rendered the form.
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ) );
               // The collection holds exactly what the hash covers: a fixed salt entry and the
               // mode formatted with the "@!" picture. No field values are included, so only the
               // mode is protected by this check.
               forbiddenHiddens = new PrireNor();
               forbiddenHiddens.Add("hshsalt", "hshGARNEREN");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               hsh = cgiGet( "hsh");
               // The check runs when all seven key fields equal their Z copies, or when the mode
               // is "INS". For example, an UPD post with an unchanged key is checked. An UPD post
               // in which only INT_Numero differs from Z416INT_Numero skips the check at this
               // point.
               if ( ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) == 0 ) && ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) == 0 ) && ( A3VELRANEXCodigo == Z3VELRANEXCodigo ) && ( A968INT_Agente == Z968INT_Agente ) && ( StringUtil.StrCmp(A544INT_TipoDocto, Z544INT_TipoDocto) == 0 ) && ( StringUtil.StrCmp(A416INT_Numero, Z416INT_Numero) == 0 ) && ( StringUtil.StrCmp(A545INT_Rut, Z545INT_Rut) == 0 ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
               {
                  // CheckEncryptedHash compares the text of the collected values with the posted
                  // hsh under GXKey. A mismatch ends the request with 403.
                  if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
                  {
                     // On a mismatch the values compared are logged as JSON and GxWebError is set.
                     // The response gets status 403 and a minimal HTML body, AnyError is set, and
                     // the method returns before standaloneNotModal, so no further processing of
                     // this post takes place.
                     GXUtil.WriteLogError("garneren:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                     GxWebError = 1;
                     context.HttpContext.Response.StatusDescription = 403.ToString();
                     context.HttpContext.Response.StatusCode = 403;
                     context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                     context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                     context.WriteHtmlText( "<p /><hr />") ;
                     GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                     AnyError = 1;
                     return  ;
                  }
               }
               // Reached when the hash matched or the check did not apply. Only then do the
               // non-modal rules run for a POST.
               standaloneNotModal( ) ;
            }
            else
            {
               // On a non-POST request the non-modal rules run first, before the mode and key are
               // settled.
               standaloneNotModal( ) ;
               // A first parameter of "viewer" opens the record read-only. Any other value goes
               // through the normal mode handling.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  // Display mode is set before the key is read. The seven key values come from
                  // request parameters through GetPar, and the numeric keys are parsed with Val
                  // and cast to int with no range check.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A1tbCountry = GetPar( "tbCountry");
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  A2VELRANEXGrupoID = GetPar( "VELRANEXGrupoID");
                  AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
                  A3VELRANEXCodigo = (int)(NumberUtil.Val( GetPar( "VELRANEXCodigo"), "."));
                  AssignAttri("", false, "A3VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A3VELRANEXCodigo), 6, 0));
                  A968INT_Agente = (int)(NumberUtil.Val( GetPar( "INT_Agente"), "."));
                  AssignAttri("", false, "A968INT_Agente", StringUtil.LTrimStr( (decimal)(A968INT_Agente), 6, 0));
                  A544INT_TipoDocto = GetPar( "INT_TipoDocto");
                  AssignAttri("", false, "A544INT_TipoDocto", A544INT_TipoDocto);
                  A416INT_Numero = GetPar( "INT_Numero");
                  AssignAttri("", false, "A416INT_Numero", A416INT_Numero);
                  A545INT_Rut = GetPar( "INT_Rut");
                  AssignAttri("", false, "A545INT_Rut", A545INT_Rut);
                  // getEqualNoModal is called only after all seven key attributes hold the
                  // requested values.
                  getEqualNoModal( ) ;
                  // A non-blank AV7tbCountry overrides the country key. Otherwise "CL" is filled
                  // in only when IsIns() is true, the country is blank and Gx_BScreen is 0.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) )
                  {
                     A1tbCountry = AV7tbCountry;
                     AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  }
                  else
                  {
                     if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) && ( Gx_BScreen == 0 ) )
                     {
                        A1tbCountry = "CL";
                        AssignAttri("", false, "A1tbCountry", A1tbCountry);
                     }
                  }
                  // The mode is set to "DSP" again after the default logic. Buttons are then
                  // disabled and the modal rules run, so the viewer stays read-only.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In display mode outside the viewer, the mode is saved in sMode103 and switched
                  // to "UPD" while the country default is applied. It is restored right after.
                  // Dropping the restore would leave a display request in update mode.
                  if ( IsDsp( ) )
                  {
                     sMode103 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) )
                     {
                        A1tbCountry = AV7tbCountry;
                        AssignAttri("", false, "A1tbCountry", A1tbCountry);
                     }
                     else
                     {
                        if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) && ( Gx_BScreen == 0 ) )
                        {
                           A1tbCountry = "CL";
                           AssignAttri("", false, "A1tbCountry", A1tbCountry);
                        }
                     }
                     Gx_mode = sMode103;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  // The modal rules run for every non-viewer request once any country default is
                  // in place.
                  standaloneModal( ) ;
                  // In insert mode there is nothing to load. In every other mode getByPrimaryKey
                  // runs and RcdFound103 tells whether a record exists.
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound103 == 1 )
                     {
                        // In delete mode with a found record, CONFIRM_0G0 runs. If it raises no
                        // error, focus is placed on the enter button.
                        if ( IsDlt( ) )
                        {
                           CONFIRM_0G0( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtntrn_enter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // When no record matches the key, the GXM_noinsert message is tagged
                        // TBCOUNTRY, AnyError is set and focus goes to the country control, the
                        // first key field.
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
