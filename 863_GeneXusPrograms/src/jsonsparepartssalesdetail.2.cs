/*
 * Reads one spare-parts sales detail record from a request and prepares it for the form, keyed by
 * country, group id, record id, branch id and detail record id. On a POST with no earlier error,
 * it restores the old key values and mode from hidden fields, parses and range-checks each
 * editable field, and sets a matching null flag for each optional column. It then refuses the
 * request with 403 unless the keys are unchanged, the mode is insert, or a hash over the mode
 * verifies. On any other request it either opens the record read-only for the "viewer" parameter
 * or, outside insert mode, loads it by primary key. In both paths it fills in the country default.
 */
using GeneXus;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class jsonsparepartssalesdetail : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void standaloneStartupServer( )
      {
         // The flag is held at 0 while the Start event E11072 runs and set to 1 once it has
         // returned, so other code can tell whether start-up is still in progress.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: E11072 */
         E11072 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // Only a POST with no error so far is parsed as a submitted form; any other request, or a
         // POST after an error, goes to the load-or-display branch below.
         if ( ( AnyError == 0 ) && ( StringUtil.StrCmp( context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // The Z-prefixed fields hold the values the record had when the page was rendered,
            // read back from hidden fields; the five key values among them are compared with the
            // posted keys in the security check further down.
            Z1tbCountry = cgiGet( "Z1tbCountry");
            Z2VELRANEXGrupoID = cgiGet( "Z2VELRANEXGrupoID");
            Z10SPSRecordId = cgiGet( "Z10SPSRecordId");
            // Numeric hidden fields pass through CToN with the same two separator arguments used
            // for every number here, and the cast to long drops any fractional part.
            Z11SPSvtaSucursalId = (long)(context.localUtil.CToN( cgiGet( "Z11SPSvtaSucursalId"), ",", "."));
            Z15SPSDRecordId = cgiGet( "Z15SPSDRecordId");
            Z201SPSDvtaProcesoFechaEnvio = context.localUtil.CToD( cgiGet( "Z201SPSDvtaProcesoFechaEnvio"), 0);
            // Each n-prefixed flag marks its column as null: a date equal to DateTime.MinValue, a
            // string that is empty after RTrim, or a number equal to zero.
            n201SPSDvtaProcesoFechaEnvio = ((DateTime.MinValue==A201SPSDvtaProcesoFechaEnvio) ? true : false);
            Z202SPSDvtaTipoDocumento = cgiGet( "Z202SPSDvtaTipoDocumento");
            n202SPSDvtaTipoDocumento = (String.IsNullOrEmpty(StringUtil.RTrim( A202SPSDvtaTipoDocumento)) ? true : false);
            Z203SPSDvtaNumeroDocumento = (long)(context.localUtil.CToN( cgiGet( "Z203SPSDvtaNumeroDocumento"), ",", "."));
            n203SPSDvtaNumeroDocumento = ((0==A203SPSDvtaNumeroDocumento) ? true : false);
            Z204SPSDvtaFechaFacturacion = context.localUtil.CToD( cgiGet( "Z204SPSDvtaFechaFacturacion"), 0);
            n204SPSDvtaFechaFacturacion = ((DateTime.MinValue==A204SPSDvtaFechaFacturacion) ? true : false);
            Z205SPSDCodigo_Repuesto = cgiGet( "Z205SPSDCodigo_Repuesto");
            n205SPSDCodigo_Repuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A205SPSDCodigo_Repuesto)) ? true : false);
            Z206SPSDDescripcion_Repuesto = cgiGet( "Z206SPSDDescripcion_Repuesto");
            n206SPSDDescripcion_Repuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A206SPSDDescripcion_Repuesto)) ? true : false);
            Z207SPSDCantidad_Repuesto = (long)(context.localUtil.CToN( cgiGet( "Z207SPSDCantidad_Repuesto"), ",", "."));
            n207SPSDCantidad_Repuesto = ((0==A207SPSDCantidad_Repuesto) ? true : false);
            Z208SPSDFamilia_Repuesto = cgiGet( "Z208SPSDFamilia_Repuesto");
            n208SPSDFamilia_Repuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A208SPSDFamilia_Repuesto)) ? true : false);
            Z209SPSDPrecio_Unitario = (long)(context.localUtil.CToN( cgiGet( "Z209SPSDPrecio_Unitario"), ",", "."));
            n209SPSDPrecio_Unitario = ((0==A209SPSDPrecio_Unitario) ? true : false);
            Z210SPSDDescuento_Item = (long)(context.localUtil.CToN( cgiGet( "Z210SPSDDescuento_Item"), ",", "."));
            n210SPSDDescuento_Item = ((0==A210SPSDDescuento_Item) ? true : false);
            Z211SPSDCUP = (long)(context.localUtil.CToN( cgiGet( "Z211SPSDCUP"), ",", "."));
            n211SPSDCUP = ((0==A211SPSDCUP) ? true : false);
            Z212SPSDTipo_Rescate = cgiGet( "Z212SPSDTipo_Rescate");
            n212SPSDTipo_Rescate = (String.IsNullOrEmpty(StringUtil.RTrim( A212SPSDTipo_Rescate)) ? true : false);
            Z213SPSDFolio_Rescate = (long)(context.localUtil.CToN( cgiGet( "Z213SPSDFolio_Rescate"), ",", "."));
            n213SPSDFolio_Rescate = ((0==A213SPSDFolio_Rescate) ? true : false);
            Z1171SPSDCargaFecha = context.localUtil.CToD( cgiGet( "Z1171SPSDCargaFecha"), 0);
            n1171SPSDCargaFecha = ((DateTime.MinValue==A1171SPSDCargaFecha) ? true : false);
            Z1172SPSDCargaHora = cgiGet( "Z1172SPSDCargaHora");
            n1172SPSDCargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1172SPSDCargaHora)) ? true : false);
            Z1173SPSDHomologado = (short)(context.localUtil.CToN( cgiGet( "Z1173SPSDHomologado"), ",", "."));
            n1173SPSDHomologado = (bool)((0==A1173SPSDHomologado) ? true : false);
            // IsConfirmed and IsModified are round-tripped so the confirm and change-tracking
            // state survives the postback.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            // The posted mode feeds both the insert exemption and the hash input in the security
            // check, so it must be read before that check runs.
            Gx_mode = cgiGet( "Mode");
            // The AV-prefixed values are the page parameters carried as hidden fields;
            // AV7tbCountry later overrides the country, and Gx_BScreen controls when the country
            // default applies.
            AV7tbCountry = cgiGet( "vTBCOUNTRY");
            Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
            AV8VELRANEXGrupoID = cgiGet( "vCCSGRUPOID");
            AV9SPSRecordId = cgiGet( "vSPSRECORDID");
            AV10SPSvtaSucursalId = (long)(context.localUtil.CToN( cgiGet( "vSPSVTASUCURSALID"), ",", "."));
            AV11SPSDRecordId = cgiGet( "vSPSDRECORDID");
            // The panel control's properties are read back from the form so that it renders again
            // with the same title, size, collapse state and visibility.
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
            // The country is upper-cased on input, so a posted "cl" is stored and compared as
            // "CL".
            A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = cgiGet( edtVELRANEXGrupoID_Internalname);
            AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A10SPSRecordId = cgiGet( edtSPSRecordId_Internalname);
            AssignAttri("", false, "A10SPSRecordId", A10SPSRecordId);
            // The integer fields accept 0 through 9999999999 inclusive. For example, "-5" or
            // "10000000000" fails, while "12345" is parsed into the attribute. A failure queues
            // GXM_badnum, sets AnyError, moves focus to the field and zeroes the value, but the
            // remaining fields are still parsed so that every error is reported together.
            if ( ( ( context.localUtil.CToN( cgiGet( edtSPSvtaSucursalId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSPSvtaSucursalId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SPSVTASUCURSALID");
               AnyError = 1;
               GX_FocusControl = edtSPSvtaSucursalId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A11SPSvtaSucursalId = 0;
               // LTrimStr formats the value with up to 10 digits and no decimals before it is
               // pushed to the client.
               AssignAttri("", false, "A11SPSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A11SPSvtaSucursalId), 10, 0));
            }
            else
            {
               A11SPSvtaSucursalId = (long)(context.localUtil.CToN( cgiGet( edtSPSvtaSucursalId_Internalname), ",", "."));
               AssignAttri("", false, "A11SPSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A11SPSvtaSucursalId), 10, 0));
            }
            A15SPSDRecordId = cgiGet( edtSPSDRecordId_Internalname);
            AssignAttri("", false, "A15SPSDRecordId", A15SPSDRecordId);
            // VCDate returns 0 when the text is not a valid date. In that case the field is
            // cleared to DateTime.MinValue and GXM_faildate names the field by its label. The same
            // argument 2 is passed to VCDate and CToD so that validation and parsing agree.
            if ( context.localUtil.VCDate( cgiGet( edtSPSDvtaProcesoFechaEnvio_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Proceso Fecha Envio"}), 1, "SPSDVTAPROCESOFECHAENVIO");
               AnyError = 1;
               GX_FocusControl = edtSPSDvtaProcesoFechaEnvio_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A201SPSDvtaProcesoFechaEnvio = DateTime.MinValue;
               n201SPSDvtaProcesoFechaEnvio = false;
               // This date is echoed back in the two-digit-year mask 99/99/99; the load date
               // further down uses 99/99/9999.
               AssignAttri("", false, "A201SPSDvtaProcesoFechaEnvio", context.localUtil.Format(A201SPSDvtaProcesoFechaEnvio, "99/99/99"));
            }
            else
            {
               A201SPSDvtaProcesoFechaEnvio = context.localUtil.CToD( cgiGet( edtSPSDvtaProcesoFechaEnvio_Internalname), 2);
               n201SPSDvtaProcesoFechaEnvio = false;
               AssignAttri("", false, "A201SPSDvtaProcesoFechaEnvio", context.localUtil.Format(A201SPSDvtaProcesoFechaEnvio, "99/99/99"));
            }
            // The flag was set to false in both branches above and is recomputed here, so a blank
            // or rejected date (MinValue) is stored as null rather than as a real date.
            n201SPSDvtaProcesoFechaEnvio = ((DateTime.MinValue==A201SPSDvtaProcesoFechaEnvio) ? true : false);
            A202SPSDvtaTipoDocumento = cgiGet( edtSPSDvtaTipoDocumento_Internalname);
            // Clearing the flag and then recomputing it means a blank string or one of only spaces
            // is treated as null. For example, "   " trims to "" and sets the flag to true.
            n202SPSDvtaTipoDocumento = false;
            AssignAttri("", false, "A202SPSDvtaTipoDocumento", A202SPSDvtaTipoDocumento);
            n202SPSDvtaTipoDocumento = (String.IsNullOrEmpty(StringUtil.RTrim( A202SPSDvtaTipoDocumento)) ? true : false);
            if ( ( ( context.localUtil.CToN( cgiGet( edtSPSDvtaNumeroDocumento_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSPSDvtaNumeroDocumento_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SPSDVTANUMERODOCUMENTO");
               AnyError = 1;
               GX_FocusControl = edtSPSDvtaNumeroDocumento_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A203SPSDvtaNumeroDocumento = 0;
               n203SPSDvtaNumeroDocumento = false;
               AssignAttri("", false, "A203SPSDvtaNumeroDocumento", StringUtil.LTrimStr( (decimal)(A203SPSDvtaNumeroDocumento), 10, 0));
            }
            else
            {
               A203SPSDvtaNumeroDocumento = (long)(context.localUtil.CToN( cgiGet( edtSPSDvtaNumeroDocumento_Internalname), ",", "."));
               n203SPSDvtaNumeroDocumento = false;
               AssignAttri("", false, "A203SPSDvtaNumeroDocumento", StringUtil.LTrimStr( (decimal)(A203SPSDvtaNumeroDocumento), 10, 0));
            }
            // For numeric columns, zero means null. A posted "0", or a value zeroed after failing
            // the range check, leaves the column empty instead of storing 0.
            n203SPSDvtaNumeroDocumento = ((0==A203SPSDvtaNumeroDocumento) ? true : false);
            if ( context.localUtil.VCDate( cgiGet( edtSPSDvtaFechaFacturacion_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Facturación"}), 1, "SPSDVTAFECHAFACTURACION");
               AnyError = 1;
               GX_FocusControl = edtSPSDvtaFechaFacturacion_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A204SPSDvtaFechaFacturacion = DateTime.MinValue;
               n204SPSDvtaFechaFacturacion = false;
               AssignAttri("", false, "A204SPSDvtaFechaFacturacion", context.localUtil.Format(A204SPSDvtaFechaFacturacion, "99/99/99"));
            }
            else
            {
               A204SPSDvtaFechaFacturacion = context.localUtil.CToD( cgiGet( edtSPSDvtaFechaFacturacion_Internalname), 2);
               n204SPSDvtaFechaFacturacion = false;
               AssignAttri("", false, "A204SPSDvtaFechaFacturacion", context.localUtil.Format(A204SPSDvtaFechaFacturacion, "99/99/99"));
            }
            n204SPSDvtaFechaFacturacion = ((DateTime.MinValue==A204SPSDvtaFechaFacturacion) ? true : false);
            A205SPSDCodigo_Repuesto = cgiGet( edtSPSDCodigo_Repuesto_Internalname);
            n205SPSDCodigo_Repuesto = false;
            AssignAttri("", false, "A205SPSDCodigo_Repuesto", A205SPSDCodigo_Repuesto);
            n205SPSDCodigo_Repuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A205SPSDCodigo_Repuesto)) ? true : false);
            A206SPSDDescripcion_Repuesto = cgiGet( edtSPSDDescripcion_Repuesto_Internalname);
            n206SPSDDescripcion_Repuesto = false;
            AssignAttri("", false, "A206SPSDDescripcion_Repuesto", A206SPSDDescripcion_Repuesto);
            n206SPSDDescripcion_Repuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A206SPSDDescripcion_Repuesto)) ? true : false);
            // Quantity, unit price, discount, CUP and folio each follow the same 0 to 9999999999
            // check, error handling and zero-means-null rule as the branch id.
            if ( ( ( context.localUtil.CToN( cgiGet( edtSPSDCantidad_Repuesto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSPSDCantidad_Repuesto_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SPSDCANTIDAD_REPUESTO");
               AnyError = 1;
               GX_FocusControl = edtSPSDCantidad_Repuesto_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A207SPSDCantidad_Repuesto = 0;
               n207SPSDCantidad_Repuesto = false;
               AssignAttri("", false, "A207SPSDCantidad_Repuesto", StringUtil.LTrimStr( (decimal)(A207SPSDCantidad_Repuesto), 10, 0));
            }
            else
            {
               A207SPSDCantidad_Repuesto = (long)(context.localUtil.CToN( cgiGet( edtSPSDCantidad_Repuesto_Internalname), ",", "."));
               n207SPSDCantidad_Repuesto = false;
               AssignAttri("", false, "A207SPSDCantidad_Repuesto", StringUtil.LTrimStr( (decimal)(A207SPSDCantidad_Repuesto), 10, 0));
            }
            n207SPSDCantidad_Repuesto = ((0==A207SPSDCantidad_Repuesto) ? true : false);
            A208SPSDFamilia_Repuesto = cgiGet( edtSPSDFamilia_Repuesto_Internalname);
            n208SPSDFamilia_Repuesto = false;
            AssignAttri("", false, "A208SPSDFamilia_Repuesto", A208SPSDFamilia_Repuesto);
            n208SPSDFamilia_Repuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A208SPSDFamilia_Repuesto)) ? true : false);
            if ( ( ( context.localUtil.CToN( cgiGet( edtSPSDPrecio_Unitario_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSPSDPrecio_Unitario_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SPSDPRECIO_UNITARIO");
               AnyError = 1;
               GX_FocusControl = edtSPSDPrecio_Unitario_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A209SPSDPrecio_Unitario = 0;
               n209SPSDPrecio_Unitario = false;
               AssignAttri("", false, "A209SPSDPrecio_Unitario", StringUtil.LTrimStr( (decimal)(A209SPSDPrecio_Unitario), 10, 0));
            }
            else
            {
               A209SPSDPrecio_Unitario = (long)(context.localUtil.CToN( cgiGet( edtSPSDPrecio_Unitario_Internalname), ",", "."));
               n209SPSDPrecio_Unitario = false;
               AssignAttri("", false, "A209SPSDPrecio_Unitario", StringUtil.LTrimStr( (decimal)(A209SPSDPrecio_Unitario), 10, 0));
            }
            n209SPSDPrecio_Unitario = ((0==A209SPSDPrecio_Unitario) ? true : false);
            if ( ( ( context.localUtil.CToN( cgiGet( edtSPSDDescuento_Item_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSPSDDescuento_Item_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SPSDDESCUENTO_ITEM");
               AnyError = 1;
               GX_FocusControl = edtSPSDDescuento_Item_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A210SPSDDescuento_Item = 0;
               n210SPSDDescuento_Item = false;
               AssignAttri("", false, "A210SPSDDescuento_Item", StringUtil.LTrimStr( (decimal)(A210SPSDDescuento_Item), 10, 0));
            }
            else
            {
               A210SPSDDescuento_Item = (long)(context.localUtil.CToN( cgiGet( edtSPSDDescuento_Item_Internalname), ",", "."));
               n210SPSDDescuento_Item = false;
               AssignAttri("", false, "A210SPSDDescuento_Item", StringUtil.LTrimStr( (decimal)(A210SPSDDescuento_Item), 10, 0));
            }
            n210SPSDDescuento_Item = ((0==A210SPSDDescuento_Item) ? true : false);
            if ( ( ( context.localUtil.CToN( cgiGet( edtSPSDCUP_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSPSDCUP_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SPSDCUP");
               AnyError = 1;
               GX_FocusControl = edtSPSDCUP_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A211SPSDCUP = 0;
               n211SPSDCUP = false;
               AssignAttri("", false, "A211SPSDCUP", StringUtil.LTrimStr( (decimal)(A211SPSDCUP), 10, 0));
            }
            else
            {
               A211SPSDCUP = (long)(context.localUtil.CToN( cgiGet( edtSPSDCUP_Internalname), ",", "."));
               n211SPSDCUP = false;
               AssignAttri("", false, "A211SPSDCUP", StringUtil.LTrimStr( (decimal)(A211SPSDCUP), 10, 0));
            }
            n211SPSDCUP = ((0==A211SPSDCUP) ? true : false);
            A212SPSDTipo_Rescate = cgiGet( edtSPSDTipo_Rescate_Internalname);
            n212SPSDTipo_Rescate = false;
            AssignAttri("", false, "A212SPSDTipo_Rescate", A212SPSDTipo_Rescate);
            n212SPSDTipo_Rescate = (String.IsNullOrEmpty(StringUtil.RTrim( A212SPSDTipo_Rescate)) ? true : false);
            // The folio is the last of the range-checked 10-digit fields; its error is reported
            // against SPSDFOLIO_RESCATE.
            if ( ( ( context.localUtil.CToN( cgiGet( edtSPSDFolio_Rescate_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSPSDFolio_Rescate_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SPSDFOLIO_RESCATE");
               AnyError = 1;
               GX_FocusControl = edtSPSDFolio_Rescate_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A213SPSDFolio_Rescate = 0;
               n213SPSDFolio_Rescate = false;
               AssignAttri("", false, "A213SPSDFolio_Rescate", StringUtil.LTrimStr( (decimal)(A213SPSDFolio_Rescate), 10, 0));
            }
            else
            {
               A213SPSDFolio_Rescate = (long)(context.localUtil.CToN( cgiGet( edtSPSDFolio_Rescate_Internalname), ",", "."));
               n213SPSDFolio_Rescate = false;
               AssignAttri("", false, "A213SPSDFolio_Rescate", StringUtil.LTrimStr( (decimal)(A213SPSDFolio_Rescate), 10, 0));
            }
            n213SPSDFolio_Rescate = ((0==A213SPSDFolio_Rescate) ? true : false);
            // The load date is validated like the other dates but is formatted with a four-digit
            // year, 99/99/9999.
            if ( context.localUtil.VCDate( cgiGet( edtSPSDCargaFecha_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Carga Fecha"}), 1, "SPSDCARGAFECHA");
               AnyError = 1;
               GX_FocusControl = edtSPSDCargaFecha_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A1171SPSDCargaFecha = DateTime.MinValue;
               n1171SPSDCargaFecha = false;
               AssignAttri("", false, "A1171SPSDCargaFecha", context.localUtil.Format(A1171SPSDCargaFecha, "99/99/9999"));
            }
            else
            {
               A1171SPSDCargaFecha = context.localUtil.CToD( cgiGet( edtSPSDCargaFecha_Internalname), 2);
               n1171SPSDCargaFecha = false;
               AssignAttri("", false, "A1171SPSDCargaFecha", context.localUtil.Format(A1171SPSDCargaFecha, "99/99/9999"));
            }
            n1171SPSDCargaFecha = ((DateTime.MinValue==A1171SPSDCargaFecha) ? true : false);
            // The load time is kept as plain text, with no format check; only emptiness affects
            // its null flag.
            A1172SPSDCargaHora = cgiGet( edtSPSDCargaHora_Internalname);
            n1172SPSDCargaHora = false;
            AssignAttri("", false, "A1172SPSDCargaHora", A1172SPSDCargaHora);
            n1172SPSDCargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1172SPSDCargaHora)) ? true : false);
            // This field allows a single digit, 0 through 9, so "10" is rejected. Str with length
            // 1 and no decimals formats the echoed value.
            if ( ( ( context.localUtil.CToN( cgiGet( edtSPSDHomologado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSPSDHomologado_Internalname), ",", ".") > Convert.ToDecimal( 9 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SPSDHOMOLOGADO");
               AnyError = 1;
               GX_FocusControl = edtSPSDHomologado_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A1173SPSDHomologado = 0;
               n1173SPSDHomologado = false;
               AssignAttri("", false, "A1173SPSDHomologado", StringUtil.Str( (decimal)(A1173SPSDHomologado), 1, 0));
            }
            else
            {
               A1173SPSDHomologado = (short)(context.localUtil.CToN( cgiGet( edtSPSDHomologado_Internalname), ",", "."));
               n1173SPSDHomologado = false;
               AssignAttri("", false, "A1173SPSDHomologado", StringUtil.Str( (decimal)(A1173SPSDHomologado), 1, 0));
            }
            n1173SPSDHomologado = (bool)((0==A1173SPSDHomologado) ? true : false);
            /* Read hidden variables. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The hash input is a fixed salt entry plus the mode, upper-cased by the "@!" format,
            // so a client that changes the hidden mode field no longer matches the posted hash.
            forbiddenHiddens = new PrireNor();
            forbiddenHiddens.Add("hshsalt", "hshJsonSparePartsSalesDetail");
            forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
            hsh = cgiGet( "hsh");
            // Because && binds tighter than ||, the request passes if all five keys equal their
            // old Z values, or the mode is INS, or the hash over the protected values verifies.
            // For example, an update that changes SPSDRecordId passes only when the hash still
            // matches.
            if ( ! ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) == 0 ) && ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(A10SPSRecordId, Z10SPSRecordId) == 0 ) && ( A11SPSvtaSucursalId == Z11SPSvtaSucursalId ) && ( StringUtil.StrCmp(A15SPSDRecordId, Z15SPSDRecordId) == 0 ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) || GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
            {
               // The log entry carries the protected values as JSON, so a failed check can be
               // traced to the field involved.
               GXUtil.WriteLogError("jsonsparepartssalesdetail:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1;
               // The response gets status 403 and a minimal HTML body. AnyError is set and the
               // method returns before standaloneNotModal, so none of the parsed values go any
               // further.
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code "+403.ToString());
               AnyError = 1;
               return  ;
            }
            // The standalone rules that do not depend on mode run only after the submitted form
            // has passed every check above.
            standaloneNotModal( ) ;
         }
         else
         {
            // On the non-POST path, the standalone rules that do not depend on mode run before the
            // key and mode handling below.
            standaloneNotModal( ) ;
            // With "viewer" as the first web parameter, the record is opened read-only: the five
            // keys come from URL parameters instead of form fields.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               A1tbCountry = GetPar( "tbCountry");
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A2VELRANEXGrupoID = GetPar( "VELRANEXGrupoID");
               AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
               A10SPSRecordId = GetPar( "SPSRecordId");
               AssignAttri("", false, "A10SPSRecordId", A10SPSRecordId);
               // The branch id is converted from its URL text with NumberUtil.Val using "." as the
               // separator and then cast to long.
               A11SPSvtaSucursalId = (long)(NumberUtil.Val( GetPar( "SPSvtaSucursalId"), "."));
               AssignAttri("", false, "A11SPSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A11SPSvtaSucursalId), 10, 0));
               A15SPSDRecordId = GetPar( "SPSDRecordId");
               AssignAttri("", false, "A15SPSDRecordId", A15SPSDRecordId);
               // getEqualNoModal is called once all five key attributes are set.
               getEqualNoModal( ) ;
               // A non-blank country parameter takes priority. Otherwise the country falls back to
               // "CL" when IsIns() reports insert mode and the country is blank, or when
               // Gx_BScreen is nonzero.
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) ) )
               {
                  A1tbCountry = AV7tbCountry;
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
               }
               else
               {
                  if ( ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) ) || ( Gx_BScreen != 0 ) )
                  {
                     A1tbCountry = "CL";
                     AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  }
               }
               // The mode is set to DSP again after the defaults, and the standard buttons are
               // disabled so the viewer cannot submit changes.
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               disable_std_buttons( ) ;
               standaloneModal( ) ;
            }
            else
            {
               // Outside display mode, the country default is applied with the mode set to UPD for
               // the duration, and the saved mode in sMode50 is then restored, so only the country
               // can change here.
               if ( ! IsDsp( ) )
               {
                  sMode50 = Gx_mode;
                  Gx_mode = "UPD";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) ) )
                  {
                     A1tbCountry = AV7tbCountry;
                     AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  }
                  else
                  {
                     if ( ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) ) || ( Gx_BScreen != 0 ) )
                     {
                        A1tbCountry = "CL";
                        AssignAttri("", false, "A1tbCountry", A1tbCountry);
                     }
                  }
                  Gx_mode = sMode50;
                  AssignAttri("", false, "Gx_mode", Gx_mode);
               }
               // The mode-dependent standalone rules run after the country default and before the
               // record is read.
               standaloneModal( ) ;
               // Any mode other than insert needs an existing row, so it is looked up by primary
               // key; RcdFound50 equal to 1 means it was found.
               if ( ! IsIns( ) )
               {
                  getByPrimaryKey( ) ;
                  if ( RcdFound50 == 1 )
                  {
                     // In delete mode, the found record goes through CONFIRM_070. Only if that
                     // raises no error does focus move to the Enter button, ready for the user to
                     // confirm the delete.
                     if ( IsDlt( ) )
                     {
                        /* Confirm record */
                        CONFIRM_070( ) ;
                        if ( AnyError == 0 )
                        {
                           GX_FocusControl = bttBtntrn_enter_Internalname;
                           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                        }
                     }
                  }
                  else
                  {
                     // When no row matches the key outside insert mode, GXM_noinsert is reported
                     // against the country field, AnyError is set and focus moves to the country
                     // input.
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
