/*
 * Runs the server-side start of a request for a vehicle inventory record form. It first runs the
 * Start event. On a POST it rebuilds the form state from posted values; on any other request it
 * loads the record named by URL parameters or by the current mode. On a POST, saved copies of
 * every field are read from hidden inputs, and each edited field is parsed, range-checked and
 * mirrored to the client with AssignAttri. A hash over the mode is then checked before
 * standaloneNotModal runs. Errors pile up in AnyError, the message list and GX_FocusControl
 * without stopping the method, except the failed hash check, which sends a 403 response and
 * returns at once.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Storage.FileIO;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class renretia_inventario_vehiculos : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry step for a request. It runs the Start event, applies default properties, and then
      /// either restores posted form state or prepares a fresh load. The fields it sets (key
      /// values, Gx_mode, AnyError, focus) are what the later modal and non-modal standalone steps
      /// and the record lookup read.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart is 0 while the Start event runs and becomes 1 once it has finished, so
         // the context can tell whether Start is still in progress.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E110D2 ();
         context.wbGlbDoneStart = 1;
         // Defaults are applied after Start, so Start cannot override them, but before any posted
         // or URL value is read, so those values win.
         assign_properties_default( ) ;
         // If Start or the defaults already raised an error, nothing is read or loaded, and the
         // form keeps whatever state Start left.
         if ( AnyError == 0 )
         {
            // A POST is a round trip of a form already rendered, so its state comes from the
            // posted fields. Any other method is a first load that takes its key from URL
            // parameters or from the current mode.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z1tbCountry = cgiGet( "Z1tbCountry");
               // The Z values are the field values as they were when the page was rendered, sent
               // back in hidden inputs. The four key copies (country, group id, dealer code, VIN)
               // are compared with the edited key values in the hash check further down.
               Z2VELRANEXGrupoID = cgiGet( "Z2VELRANEXGrupoID");
               Z505IV_CodigoDealer = cgiGet( "Z505IV_CodigoDealer");
               Z509IV_VIN = cgiGet( "Z509IV_VIN");
               Z506IV_NombreEmpresa = cgiGet( "Z506IV_NombreEmpresa");
               // Each null flag is set here from the current A value, which the edited-field read
               // below has not yet replaced. Every flag is set again after its A value is read, so
               // that later value is the one that holds.
               n506IV_NombreEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A506IV_NombreEmpresa)) ? true : false);
               Z507IV_NombreVELRANEX = cgiGet( "Z507IV_NombreVELRANEX");
               n507IV_NombreVELRANEX = (String.IsNullOrEmpty(StringUtil.RTrim( A507IV_NombreVELRANEX)) ? true : false);
               Z508IV_Condicion = cgiGet( "Z508IV_Condicion");
               n508IV_Condicion = (String.IsNullOrEmpty(StringUtil.RTrim( A508IV_Condicion)) ? true : false);
               Z510IV_Patente = cgiGet( "Z510IV_Patente");
               n510IV_Patente = (String.IsNullOrEmpty(StringUtil.RTrim( A510IV_Patente)) ? true : false);
               Z511IV_CodigoMarca = cgiGet( "Z511IV_CodigoMarca");
               n511IV_CodigoMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A511IV_CodigoMarca)) ? true : false);
               Z512IV_NombreMarca = cgiGet( "Z512IV_NombreMarca");
               n512IV_NombreMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A512IV_NombreMarca)) ? true : false);
               Z513IV_CodigoModelo = cgiGet( "Z513IV_CodigoModelo");
               n513IV_CodigoModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A513IV_CodigoModelo)) ? true : false);
               Z514IV_NombreModelo = cgiGet( "Z514IV_NombreModelo");
               n514IV_NombreModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A514IV_NombreModelo)) ? true : false);
               Z515IV_Version = cgiGet( "Z515IV_Version");
               n515IV_Version = (String.IsNullOrEmpty(StringUtil.RTrim( A515IV_Version)) ? true : false);
               // Numeric saved copies are parsed with CToN using the "," and "." separators and
               // cast to the field's integer type. Dates go through CToD with format 0.
               Z401IV_CodigoUnidad = (int)(context.localUtil.CToN( cgiGet( "Z401IV_CodigoUnidad"), ",", "."));
               n401IV_CodigoUnidad = ((0==A401IV_CodigoUnidad) ? true : false);
               Z516IV_NombreColor = cgiGet( "Z516IV_NombreColor");
               n516IV_NombreColor = (String.IsNullOrEmpty(StringUtil.RTrim( A516IV_NombreColor)) ? true : false);
               Z402IV_CostoCompra = context.localUtil.CToN( cgiGet( "Z402IV_CostoCompra"), ",", ".");
               n402IV_CostoCompra = ((Convert.ToDecimal(0)==A402IV_CostoCompra) ? true : false);
               Z403IV_Gastos = context.localUtil.CToN( cgiGet( "Z403IV_Gastos"), ",", ".");
               n403IV_Gastos = ((Convert.ToDecimal(0)==A403IV_Gastos) ? true : false);
               Z404IV_Bonos = context.localUtil.CToN( cgiGet( "Z404IV_Bonos"), ",", ".");
               n404IV_Bonos = ((Convert.ToDecimal(0)==A404IV_Bonos) ? true : false);
               Z405IV_ANO = (short)(context.localUtil.CToN( cgiGet( "Z405IV_ANO"), ",", "."));
               n405IV_ANO = ((0==A405IV_ANO) ? true : false);
               Z406IV_DocumentoCompra = cgiGet( "Z406IV_DocumentoCompra");
               n406IV_DocumentoCompra = (String.IsNullOrEmpty(StringUtil.RTrim( A406IV_DocumentoCompra)) ? true : false);
               Z407IV_FechaCompra = context.localUtil.CToD( cgiGet( "Z407IV_FechaCompra"), 0);
               n407IV_FechaCompra = ((DateTime.MinValue==A407IV_FechaCompra) ? true : false);
               Z541IV_FechaIngreso = context.localUtil.CToD( cgiGet( "Z541IV_FechaIngreso"), 0);
               n541IV_FechaIngreso = ((DateTime.MinValue==A541IV_FechaIngreso) ? true : false);
               Z1189IV_CargaFecha = context.localUtil.CToD( cgiGet( "Z1189IV_CargaFecha"), 0);
               n1189IV_CargaFecha = ((DateTime.MinValue==A1189IV_CargaFecha) ? true : false);
               Z1190IV_CargaHora = cgiGet( "Z1190IV_CargaHora");
               n1190IV_CargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1190IV_CargaHora)) ? true : false);
               Z1191IV_Homologado = (short)(context.localUtil.CToN( cgiGet( "Z1191IV_Homologado"), ",", "."));
               n1191IV_Homologado = ((0==A1191IV_Homologado) ? true : false);
               // IsConfirmed, IsModified and the mode string come back from hidden fields, so the
               // server keeps the confirmation step and the insert, update, delete or display mode
               // across round trips.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               Gx_mode = cgiGet( "Mode");
               // The hidden "v" fields hold the form's parameters. AV7tbCountry is used below as
               // the preferred default country, and the other three carry the passed group id,
               // dealer code and VIN. vCCSGRUPOID is read into AV8VELRANEXGrupoID under that name.
               AV7tbCountry = cgiGet( "vTBCOUNTRY");
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               AV8VELRANEXGrupoID = cgiGet( "vCCSGRUPOID");
               AV9IV_CodigoDealer = cgiGet( "vIV_CODIGODEALER");
               AV10IV_VIN = cgiGet( "vIV_VIN");
               // The panel's client-side properties are posted back as text. Flag properties are
               // turned into booleans with StrToBool, and Gxcontroltype is parsed as a number.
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
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A2VELRANEXGrupoID = cgiGet( edtVELRANEXGrupoID_Internalname);
               AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
               A505IV_CodigoDealer = cgiGet( edtIV_CodigoDealer_Internalname);
               AssignAttri("", false, "A505IV_CodigoDealer", A505IV_CodigoDealer);
               A509IV_VIN = cgiGet( edtIV_VIN_Internalname);
               AssignAttri("", false, "A509IV_VIN", A509IV_VIN);
               A506IV_NombreEmpresa = StringUtil.Upper( cgiGet( edtIV_NombreEmpresa_Internalname));
               // Each optional text field follows the same steps: the null flag is cleared, the
               // value is pushed to the client, and the flag is then set again from the value. A
               // blank or all-space entry therefore ends flagged as null, and any other text ends
               // flagged as set.
               n506IV_NombreEmpresa = false;
               AssignAttri("", false, "A506IV_NombreEmpresa", A506IV_NombreEmpresa);
               n506IV_NombreEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A506IV_NombreEmpresa)) ? true : false);
               A507IV_NombreVELRANEX = StringUtil.Upper( cgiGet( edtIV_NombreVELRANEX_Internalname));
               n507IV_NombreVELRANEX = false;
               AssignAttri("", false, "A507IV_NombreVELRANEX", A507IV_NombreVELRANEX);
               n507IV_NombreVELRANEX = (String.IsNullOrEmpty(StringUtil.RTrim( A507IV_NombreVELRANEX)) ? true : false);
               // Condition, plate and the brand and model codes are stored as typed. The name,
               // version and color fields around them are upper-cased.
               A508IV_Condicion = cgiGet( edtIV_Condicion_Internalname);
               n508IV_Condicion = false;
               AssignAttri("", false, "A508IV_Condicion", A508IV_Condicion);
               n508IV_Condicion = (String.IsNullOrEmpty(StringUtil.RTrim( A508IV_Condicion)) ? true : false);
               A510IV_Patente = cgiGet( edtIV_Patente_Internalname);
               n510IV_Patente = false;
               AssignAttri("", false, "A510IV_Patente", A510IV_Patente);
               n510IV_Patente = (String.IsNullOrEmpty(StringUtil.RTrim( A510IV_Patente)) ? true : false);
               A511IV_CodigoMarca = cgiGet( edtIV_CodigoMarca_Internalname);
               n511IV_CodigoMarca = false;
               AssignAttri("", false, "A511IV_CodigoMarca", A511IV_CodigoMarca);
               n511IV_CodigoMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A511IV_CodigoMarca)) ? true : false);
               A512IV_NombreMarca = cgiGet( edtIV_NombreMarca_Internalname);
               n512IV_NombreMarca = false;
               AssignAttri("", false, "A512IV_NombreMarca", A512IV_NombreMarca);
               n512IV_NombreMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A512IV_NombreMarca)) ? true : false);
               A513IV_CodigoModelo = cgiGet( edtIV_CodigoModelo_Internalname);
               n513IV_CodigoModelo = false;
               AssignAttri("", false, "A513IV_CodigoModelo", A513IV_CodigoModelo);
               n513IV_CodigoModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A513IV_CodigoModelo)) ? true : false);
               A514IV_NombreModelo = StringUtil.Upper( cgiGet( edtIV_NombreModelo_Internalname));
               n514IV_NombreModelo = false;
               AssignAttri("", false, "A514IV_NombreModelo", A514IV_NombreModelo);
               n514IV_NombreModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A514IV_NombreModelo)) ? true : false);
               A515IV_Version = StringUtil.Upper( cgiGet( edtIV_Version_Internalname));
               n515IV_Version = false;
               AssignAttri("", false, "A515IV_Version", A515IV_Version);
               n515IV_Version = (String.IsNullOrEmpty(StringUtil.RTrim( A515IV_Version)) ? true : false);
               // The unit code must parse to between 0 and 99999. If it does not, an error message
               // is tied to IV_CODIGOUNIDAD, focus moves to that field, and the value is reset to
               // 0. For example, "123456" fails, A401IV_CodigoUnidad becomes 0, and the flag step
               // below then marks it null.
               if ( ( ( context.localUtil.CToN( cgiGet( edtIV_CodigoUnidad_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtIV_CodigoUnidad_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IV_CODIGOUNIDAD");
                  AnyError = 1;
                  GX_FocusControl = edtIV_CodigoUnidad_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A401IV_CodigoUnidad = 0;
                  n401IV_CodigoUnidad = false;
                  AssignAttri("", false, "A401IV_CodigoUnidad", StringUtil.LTrimStr( (decimal)(A401IV_CodigoUnidad), 5, 0));
               }
               else
               {
                  A401IV_CodigoUnidad = (int)(context.localUtil.CToN( cgiGet( edtIV_CodigoUnidad_Internalname), ",", "."));
                  n401IV_CodigoUnidad = false;
                  AssignAttri("", false, "A401IV_CodigoUnidad", StringUtil.LTrimStr( (decimal)(A401IV_CodigoUnidad), 5, 0));
               }
               // A zero unit code counts as null. This covers both an entered 0 and the 0 stored
               // after a failed range check.
               n401IV_CodigoUnidad = ((0==A401IV_CodigoUnidad) ? true : false);
               A516IV_NombreColor = StringUtil.Upper( cgiGet( edtIV_NombreColor_Internalname));
               n516IV_NombreColor = false;
               AssignAttri("", false, "A516IV_NombreColor", A516IV_NombreColor);
               n516IV_NombreColor = (String.IsNullOrEmpty(StringUtil.RTrim( A516IV_NombreColor)) ? true : false);
               // Cost, expenses and bonuses each accept 0 to 999999999.99 and are echoed with
               // LTrimStr at width 12 with 2 decimals. A value out of range is stored as 0 and, by
               // the flag step after it, is treated as null.
               if ( ( ( context.localUtil.CToN( cgiGet( edtIV_CostoCompra_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtIV_CostoCompra_Internalname), ",", ".") > 999999999.99m ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IV_COSTOCOMPRA");
                  AnyError = 1;
                  GX_FocusControl = edtIV_CostoCompra_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A402IV_CostoCompra = 0;
                  n402IV_CostoCompra = false;
                  AssignAttri("", false, "A402IV_CostoCompra", StringUtil.LTrimStr( A402IV_CostoCompra, 12, 2));
               }
               else
               {
                  A402IV_CostoCompra = context.localUtil.CToN( cgiGet( edtIV_CostoCompra_Internalname), ",", ".");
                  n402IV_CostoCompra = false;
                  AssignAttri("", false, "A402IV_CostoCompra", StringUtil.LTrimStr( A402IV_CostoCompra, 12, 2));
               }
               n402IV_CostoCompra = ((Convert.ToDecimal(0)==A402IV_CostoCompra) ? true : false);
               if ( ( ( context.localUtil.CToN( cgiGet( edtIV_Gastos_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtIV_Gastos_Internalname), ",", ".") > 999999999.99m ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IV_GASTOS");
                  AnyError = 1;
                  GX_FocusControl = edtIV_Gastos_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A403IV_Gastos = 0;
                  n403IV_Gastos = false;
                  AssignAttri("", false, "A403IV_Gastos", StringUtil.LTrimStr( A403IV_Gastos, 12, 2));
               }
               else
               {
                  A403IV_Gastos = context.localUtil.CToN( cgiGet( edtIV_Gastos_Internalname), ",", ".");
                  n403IV_Gastos = false;
                  AssignAttri("", false, "A403IV_Gastos", StringUtil.LTrimStr( A403IV_Gastos, 12, 2));
               }
               n403IV_Gastos = ((Convert.ToDecimal(0)==A403IV_Gastos) ? true : false);
               if ( ( ( context.localUtil.CToN( cgiGet( edtIV_Bonos_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtIV_Bonos_Internalname), ",", ".") > 999999999.99m ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IV_BONOS");
                  AnyError = 1;
                  GX_FocusControl = edtIV_Bonos_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A404IV_Bonos = 0;
                  n404IV_Bonos = false;
                  AssignAttri("", false, "A404IV_Bonos", StringUtil.LTrimStr( A404IV_Bonos, 12, 2));
               }
               else
               {
                  A404IV_Bonos = context.localUtil.CToN( cgiGet( edtIV_Bonos_Internalname), ",", ".");
                  n404IV_Bonos = false;
                  AssignAttri("", false, "A404IV_Bonos", StringUtil.LTrimStr( A404IV_Bonos, 12, 2));
               }
               n404IV_Bonos = ((Convert.ToDecimal(0)==A404IV_Bonos) ? true : false);
               // The year must be between 0 and 9999 and is echoed at width 4 with no decimals. As
               // with the other numbers, 0 is treated as null.
               if ( ( ( context.localUtil.CToN( cgiGet( edtIV_ANO_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtIV_ANO_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IV_ANO");
                  AnyError = 1;
                  GX_FocusControl = edtIV_ANO_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A405IV_ANO = 0;
                  n405IV_ANO = false;
                  AssignAttri("", false, "A405IV_ANO", StringUtil.LTrimStr( (decimal)(A405IV_ANO), 4, 0));
               }
               else
               {
                  A405IV_ANO = (short)(context.localUtil.CToN( cgiGet( edtIV_ANO_Internalname), ",", "."));
                  n405IV_ANO = false;
                  AssignAttri("", false, "A405IV_ANO", StringUtil.LTrimStr( (decimal)(A405IV_ANO), 4, 0));
               }
               n405IV_ANO = ((0==A405IV_ANO) ? true : false);
               A406IV_DocumentoCompra = cgiGet( edtIV_DocumentoCompra_Internalname);
               n406IV_DocumentoCompra = false;
               AssignAttri("", false, "A406IV_DocumentoCompra", A406IV_DocumentoCompra);
               n406IV_DocumentoCompra = (String.IsNullOrEmpty(StringUtil.RTrim( A406IV_DocumentoCompra)) ? true : false);
               // VCDate returns 0 when the posted text is not a valid date. In that case the label
               // given to GXM_faildate names the field in the message, and the date is reset to
               // DateTime.MinValue, which the flag step after it treats as null.
               if ( context.localUtil.VCDate( cgiGet( edtIV_FechaCompra_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha De Compra"}), 1, "IV_FECHACOMPRA");
                  AnyError = 1;
                  GX_FocusControl = edtIV_FechaCompra_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A407IV_FechaCompra = DateTime.MinValue;
                  n407IV_FechaCompra = false;
                  // The purchase date and the entry date are echoed with the picture "99/99/99".
                  // The load date below uses "99/99/9999".
                  AssignAttri("", false, "A407IV_FechaCompra", context.localUtil.Format(A407IV_FechaCompra, "99/99/99"));
               }
               else
               {
                  A407IV_FechaCompra = context.localUtil.CToD( cgiGet( edtIV_FechaCompra_Internalname), 2);
                  n407IV_FechaCompra = false;
                  AssignAttri("", false, "A407IV_FechaCompra", context.localUtil.Format(A407IV_FechaCompra, "99/99/99"));
               }
               n407IV_FechaCompra = ((DateTime.MinValue==A407IV_FechaCompra) ? true : false);
               if ( context.localUtil.VCDate( cgiGet( edtIV_FechaIngreso_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha De Ingreso"}), 1, "IV_FECHAINGRESO");
                  AnyError = 1;
                  GX_FocusControl = edtIV_FechaIngreso_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A541IV_FechaIngreso = DateTime.MinValue;
                  n541IV_FechaIngreso = false;
                  AssignAttri("", false, "A541IV_FechaIngreso", context.localUtil.Format(A541IV_FechaIngreso, "99/99/99"));
               }
               else
               {
                  A541IV_FechaIngreso = context.localUtil.CToD( cgiGet( edtIV_FechaIngreso_Internalname), 2);
                  n541IV_FechaIngreso = false;
                  AssignAttri("", false, "A541IV_FechaIngreso", context.localUtil.Format(A541IV_FechaIngreso, "99/99/99"));
               }
               n541IV_FechaIngreso = ((DateTime.MinValue==A541IV_FechaIngreso) ? true : false);
               if ( context.localUtil.VCDate( cgiGet( edtIV_CargaFecha_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Carga Fecha"}), 1, "IV_CARGAFECHA");
                  AnyError = 1;
                  GX_FocusControl = edtIV_CargaFecha_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1189IV_CargaFecha = DateTime.MinValue;
                  n1189IV_CargaFecha = false;
                  AssignAttri("", false, "A1189IV_CargaFecha", context.localUtil.Format(A1189IV_CargaFecha, "99/99/9999"));
               }
               else
               {
                  A1189IV_CargaFecha = context.localUtil.CToD( cgiGet( edtIV_CargaFecha_Internalname), 2);
                  n1189IV_CargaFecha = false;
                  AssignAttri("", false, "A1189IV_CargaFecha", context.localUtil.Format(A1189IV_CargaFecha, "99/99/9999"));
               }
               n1189IV_CargaFecha = ((DateTime.MinValue==A1189IV_CargaFecha) ? true : false);
               A1190IV_CargaHora = cgiGet( edtIV_CargaHora_Internalname);
               n1190IV_CargaHora = false;
               AssignAttri("", false, "A1190IV_CargaHora", A1190IV_CargaHora);
               n1190IV_CargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1190IV_CargaHora)) ? true : false);
               // The homologated field accepts a single digit from 0 to 9 and is echoed with Str
               // at width 1. Zero counts as null.
               if ( ( ( context.localUtil.CToN( cgiGet( edtIV_Homologado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtIV_Homologado_Internalname), ",", ".") > Convert.ToDecimal( 9 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IV_HOMOLOGADO");
                  AnyError = 1;
                  GX_FocusControl = edtIV_Homologado_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1191IV_Homologado = 0;
                  n1191IV_Homologado = false;
                  AssignAttri("", false, "A1191IV_Homologado", StringUtil.Str( (decimal)(A1191IV_Homologado), 1, 0));
               }
               else
               {
                  A1191IV_Homologado = (short)(context.localUtil.CToN( cgiGet( edtIV_Homologado_Internalname), ",", "."));
                  n1191IV_Homologado = false;
                  AssignAttri("", false, "A1191IV_Homologado", StringUtil.Str( (decimal)(A1191IV_Homologado), 1, 0));
               }
               n1191IV_Homologado = ((0==A1191IV_Homologado) ? true : false);
               /* Read subfile selected row values. */
               /* Read hidden variables. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               forbiddenHiddens = new PrireNor();
               // The hashed values are a fixed salt and the mode, upper-cased with the "@!"
               // picture. The check therefore detects a posted Mode that differs from the one the
               // page was rendered with.
               forbiddenHiddens.Add("hshsalt", "hshRENRETIA_INVENTARIO_VEHICULOS");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               hsh = cgiGet( "hsh");
               // The hash is verified when all four keys still match their saved copies or when
               // the mode is INS. If any key has changed in another mode, this check is skipped. A
               // failed check logs the hashed values and answers 403.
               if ( ( ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) == 0 ) && ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(A505IV_CodigoDealer, Z505IV_CodigoDealer) == 0 ) && ( StringUtil.StrCmp(A509IV_VIN, Z509IV_VIN) == 0 ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  GXUtil.WriteLogError("renretia_inventario_vehiculos:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  // Returning here skips standaloneNotModal and leaves AnyError set, so no further
                  // processing runs on this request.
                  return  ;
               }
               // standaloneNotModal runs on a POST only after the hash check has passed.
               standaloneNotModal( ) ;
            }
            else
            {
               // On a first load, standaloneNotModal runs before the key values are taken from the
               // URL or the record is looked up.
               standaloneNotModal( ) ;
               // The "viewer" first parameter opens the record read-only. The mode is forced to
               // DSP and the four key values come from the named URL parameters.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A1tbCountry = GetPar( "tbCountry");
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  A2VELRANEXGrupoID = GetPar( "VELRANEXGrupoID");
                  AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
                  A505IV_CodigoDealer = GetPar( "IV_CodigoDealer");
                  AssignAttri("", false, "A505IV_CodigoDealer", A505IV_CodigoDealer);
                  A509IV_VIN = GetPar( "IV_VIN");
                  AssignAttri("", false, "A509IV_VIN", A509IV_VIN);
                  // The record is fetched by its key before the default country is applied, so a
                  // passed country in AV7tbCountry takes the place of the loaded country.
                  getEqualNoModal( ) ;
                  // A non-blank passed country always wins. Otherwise "CL" is used only in insert
                  // mode when no country is set and Gx_BScreen is 0.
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
                  // The mode is set to DSP again after the defaults, and the standard buttons are
                  // disabled, before the modal setup runs.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In display mode the mode is switched to UPD while the country default is
                  // applied and is then restored from sMode44. The default logic therefore runs as
                  // it would outside display mode, and the mode the form shows is unchanged.
                  if ( IsDsp( ) )
                  {
                     sMode44 = Gx_mode;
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
                     Gx_mode = sMode44;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  standaloneModal( ) ;
                  // In every mode except insert, the record matching the current key is loaded,
                  // and RcdFound44 reports whether it exists.
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound44 == 1 )
                     {
                        // For a delete, the record is confirmed at once. If that succeeds, focus
                        // moves to the enter button so the user only has to submit the deletion.
                        if ( IsDlt( ) )
                        {
                           /* Confirm record */
                           CONFIRM_0D0( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtntrn_enter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // A key with no matching record in update, delete or display mode is
                        // reported with GXM_noinsert on the country field. AnyError is set and
                        // focus moves to the country field.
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
