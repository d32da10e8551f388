/*
 * Prepares the form state at the start of each request for a record keyed by tbCountry,
 * VELRANEXGrupoID, OV_CodigoDealer and OV_CodigoCotizacion. On a POST it first reads the values
 * the page was rendered with from hidden Z fields. It then reads and range-checks every edited
 * field into its A attribute, keeps a null flag for each, and checks a hash before a changed key
 * is let through. On other requests it either loads the record read-only for the viewer or sets
 * defaults and reads the existing row by its key for update or delete. Problems are queued in
 * GX_msglist, AnyError is set to 1, and GX_FocusControl names the field to fix.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Properties;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class renretia_cotizacion_vehiculo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the start event E110E2 with wbGlbDoneStart at 0, then sets the flag to 1 and applies
      /// the default properties. All reading and loading after that happens only if AnyError is
      /// still 0. The request method then chooses between reading posted values and loading by
      /// parameters or key.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 0;
         /* Execute user event: E110E2 */
         E110E2 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         if ( AnyError == 0 )
         {
            // Only a POST carries the hidden fields and the edited values. Every other request
            // method goes to the branch below that loads by request parameters or by primary key.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               // Z fields hold the values the page was rendered with. The four key parts read here
               // are compared with the edited key in the hash check further down.
               Z1tbCountry = cgiGet( "Z1tbCountry");
               Z2VELRANEXGrupoID = cgiGet( "Z2VELRANEXGrupoID");
               Z471OV_CodigoDealer = cgiGet( "Z471OV_CodigoDealer");
               Z486OV_CodigoCotizacion = (long)(context.localUtil.CToN( cgiGet( "Z486OV_CodigoCotizacion"), ",", "."));
               Z473OV_NombreEmpresa = cgiGet( "Z473OV_NombreEmpresa");
               // The null flags in this block are taken from the current A value, not from the Z
               // value just read. Each flag is set again once its A field has been read from the
               // form below.
               n473OV_NombreEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A473OV_NombreEmpresa)) ? true : false);
               Z474OV_NombreVELRANEX = cgiGet( "Z474OV_NombreVELRANEX");
               n474OV_NombreVELRANEX = (String.IsNullOrEmpty(StringUtil.RTrim( A474OV_NombreVELRANEX)) ? true : false);
               Z475OV_Condicion = cgiGet( "Z475OV_Condicion");
               n475OV_Condicion = (String.IsNullOrEmpty(StringUtil.RTrim( A475OV_Condicion)) ? true : false);
               Z476OV_Patente = cgiGet( "Z476OV_Patente");
               n476OV_Patente = (String.IsNullOrEmpty(StringUtil.RTrim( A476OV_Patente)) ? true : false);
               Z477OV_VIN = cgiGet( "Z477OV_VIN");
               n477OV_VIN = (String.IsNullOrEmpty(StringUtil.RTrim( A477OV_VIN)) ? true : false);
               Z478OV_CodigoMarca = cgiGet( "Z478OV_CodigoMarca");
               n478OV_CodigoMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A478OV_CodigoMarca)) ? true : false);
               Z479OV_NombreMarca = cgiGet( "Z479OV_NombreMarca");
               n479OV_NombreMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A479OV_NombreMarca)) ? true : false);
               Z480OV_CodigoModelo = cgiGet( "Z480OV_CodigoModelo");
               n480OV_CodigoModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A480OV_CodigoModelo)) ? true : false);
               Z481OV_NombreModelo = cgiGet( "Z481OV_NombreModelo");
               n481OV_NombreModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A481OV_NombreModelo)) ? true : false);
               Z482OV_Version = cgiGet( "Z482OV_Version");
               n482OV_Version = (String.IsNullOrEmpty(StringUtil.RTrim( A482OV_Version)) ? true : false);
               Z409OV_CodigoColor = cgiGet( "Z409OV_CodigoColor");
               n409OV_CodigoColor = (String.IsNullOrEmpty(StringUtil.RTrim( A409OV_CodigoColor)) ? true : false);
               Z483OV_NombreColor = cgiGet( "Z483OV_NombreColor");
               n483OV_NombreColor = (String.IsNullOrEmpty(StringUtil.RTrim( A483OV_NombreColor)) ? true : false);
               // Numeric Z values are parsed with CToN using the same separator arguments as the
               // edited fields. A zero value counts as null for its flag.
               Z484OV_ValorVenta = context.localUtil.CToN( cgiGet( "Z484OV_ValorVenta"), ",", ".");
               n484OV_ValorVenta = ((Convert.ToDecimal(0)==A484OV_ValorVenta) ? true : false);
               // Z dates are parsed with CToD using 0 as the second argument, while the edited
               // dates below use 2. An unset date is DateTime.MinValue, and the flag treats that
               // as null.
               Z485OV_FechaVenta = context.localUtil.CToD( cgiGet( "Z485OV_FechaVenta"), 0);
               n485OV_FechaVenta = ((DateTime.MinValue==A485OV_FechaVenta) ? true : false);
               Z487OV_NombreCliente = cgiGet( "Z487OV_NombreCliente");
               n487OV_NombreCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A487OV_NombreCliente)) ? true : false);
               Z488OV_PrimerApellido = cgiGet( "Z488OV_PrimerApellido");
               n488OV_PrimerApellido = (String.IsNullOrEmpty(StringUtil.RTrim( A488OV_PrimerApellido)) ? true : false);
               Z489OV_SegundoApellido = cgiGet( "Z489OV_SegundoApellido");
               n489OV_SegundoApellido = (String.IsNullOrEmpty(StringUtil.RTrim( A489OV_SegundoApellido)) ? true : false);
               Z413OV_NombreCompleto = cgiGet( "Z413OV_NombreCompleto");
               n413OV_NombreCompleto = (String.IsNullOrEmpty(StringUtil.RTrim( A413OV_NombreCompleto)) ? true : false);
               Z490OV_DireccionCompleta = cgiGet( "Z490OV_DireccionCompleta");
               n490OV_DireccionCompleta = (String.IsNullOrEmpty(StringUtil.RTrim( A490OV_DireccionCompleta)) ? true : false);
               Z491OV_CodigoPostal = (int)(context.localUtil.CToN( cgiGet( "Z491OV_CodigoPostal"), ",", "."));
               n491OV_CodigoPostal = ((0==A491OV_CodigoPostal) ? true : false);
               Z492OV_Comuna = (int)(context.localUtil.CToN( cgiGet( "Z492OV_Comuna"), ",", "."));
               n492OV_Comuna = ((0==A492OV_Comuna) ? true : false);
               Z493OV_Localidad = cgiGet( "Z493OV_Localidad");
               n493OV_Localidad = (String.IsNullOrEmpty(StringUtil.RTrim( A493OV_Localidad)) ? true : false);
               Z494OV_Provincia = cgiGet( "Z494OV_Provincia");
               n494OV_Provincia = (String.IsNullOrEmpty(StringUtil.RTrim( A494OV_Provincia)) ? true : false);
               Z495OV_Pais = cgiGet( "Z495OV_Pais");
               n495OV_Pais = (String.IsNullOrEmpty(StringUtil.RTrim( A495OV_Pais)) ? true : false);
               Z496OV_TelefonoFijoCliente = cgiGet( "Z496OV_TelefonoFijoCliente");
               n496OV_TelefonoFijoCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A496OV_TelefonoFijoCliente)) ? true : false);
               Z497OV_TelefonoMovilCliente = cgiGet( "Z497OV_TelefonoMovilCliente");
               n497OV_TelefonoMovilCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A497OV_TelefonoMovilCliente)) ? true : false);
               Z498OV_EmailCliente = cgiGet( "Z498OV_EmailCliente");
               n498OV_EmailCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A498OV_EmailCliente)) ? true : false);
               Z499OV_RutCliente = cgiGet( "Z499OV_RutCliente");
               n499OV_RutCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A499OV_RutCliente)) ? true : false);
               Z500OV_AutorizacionTDP = cgiGet( "Z500OV_AutorizacionTDP");
               n500OV_AutorizacionTDP = (String.IsNullOrEmpty(StringUtil.RTrim( A500OV_AutorizacionTDP)) ? true : false);
               Z1194OV_CargaFecha = context.localUtil.CToD( cgiGet( "Z1194OV_CargaFecha"), 0);
               n1194OV_CargaFecha = ((DateTime.MinValue==A1194OV_CargaFecha) ? true : false);
               Z1195OV_CargaHora = cgiGet( "Z1195OV_CargaHora");
               n1195OV_CargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1195OV_CargaHora)) ? true : false);
               Z1196OV_Homologado = (short)(context.localUtil.CToN( cgiGet( "Z1196OV_Homologado"), ",", "."));
               n1196OV_Homologado = ((0==A1196OV_Homologado) ? true : false);
               // IsConfirmed and IsModified come back from the page as numbers and are cast to
               // short.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // Gx_mode is read from the posted "Mode" field. It is one of the two values hashed
               // in the check below.
               Gx_mode = cgiGet( "Mode");
               AV7tbCountry = cgiGet( "vTBCOUNTRY");
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               // The hidden field names do not match the variable names here: vCCSGRUPOID fills
               // AV8VELRANEXGrupoID.
               AV8VELRANEXGrupoID = cgiGet( "vCCSGRUPOID");
               AV9OV_CodigoDealer = cgiGet( "vOV_CODIGODEALER");
               AV10OV_CodigoCotizacion = (long)(context.localUtil.CToN( cgiGet( "vOV_CODIGOCOTIZACION"), ",", "."));
               // The panel's display settings come back as hidden fields and are restored. Flags
               // go through StrToBool and the control type goes through CToN.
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
               // Country, company name, VELRANEX name, model name, version and color name are stored
               // upper-cased. Other text fields keep the case they were typed in.
               A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
               // Every assignment below is followed by an AssignAttri call with the attribute name
               // and its value. Numbers and dates are passed in their formatted text form, as the
               // later calls show.
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               // Key parts other than the country are taken exactly as posted, with no
               // upper-casing or trimming.
               A2VELRANEXGrupoID = cgiGet( edtVELRANEXGrupoID_Internalname);
               AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
               A471OV_CodigoDealer = cgiGet( edtOV_CodigoDealer_Internalname);
               AssignAttri("", false, "A471OV_CodigoDealer", A471OV_CodigoDealer);
               // The cotización code must parse to a value from 0 to 9999999999. Outside that
               // range, GXM_badnum is queued for OV_CODIGOCOTIZACION, focus moves to the field,
               // wbErr is set and the value becomes 0. For example, "-3" fails and leaves 0.
               if ( ( context.localUtil.CToN( cgiGet( edtOV_CodigoCotizacion_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtOV_CodigoCotizacion_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OV_CODIGOCOTIZACION");
                  AnyError = 1;
                  GX_FocusControl = edtOV_CodigoCotizacion_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A486OV_CodigoCotizacion = 0;
                  AssignAttri("", false, "A486OV_CodigoCotizacion", StringUtil.LTrimStr( (decimal)(A486OV_CodigoCotizacion), 10, 0));
               }
               else
               {
                  // The cast to long truncates any fraction toward zero. A valid entry is then
                  // sent back padded to 10 digits and left-trimmed.
                  A486OV_CodigoCotizacion = (long)(context.localUtil.CToN( cgiGet( edtOV_CodigoCotizacion_Internalname), ",", "."));
                  AssignAttri("", false, "A486OV_CodigoCotizacion", StringUtil.LTrimStr( (decimal)(A486OV_CodigoCotizacion), 10, 0));
               }
               // Each text field follows the same steps: set its null flag false, send the value,
               // then mark it null when nothing but trailing spaces remains. For example, "ABC  "
               // stays non-null, while "   " becomes null.
               A473OV_NombreEmpresa = StringUtil.Upper( cgiGet( edtOV_NombreEmpresa_Internalname));
               n473OV_NombreEmpresa = false;
               AssignAttri("", false, "A473OV_NombreEmpresa", A473OV_NombreEmpresa);
               n473OV_NombreEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A473OV_NombreEmpresa)) ? true : false);
               A474OV_NombreVELRANEX = StringUtil.Upper( cgiGet( edtOV_NombreVELRANEX_Internalname));
               n474OV_NombreVELRANEX = false;
               AssignAttri("", false, "A474OV_NombreVELRANEX", A474OV_NombreVELRANEX);
               n474OV_NombreVELRANEX = (String.IsNullOrEmpty(StringUtil.RTrim( A474OV_NombreVELRANEX)) ? true : false);
               // Condición, patente, VIN, brand code and brand name are kept in the case they were
               // posted in.
               A475OV_Condicion = cgiGet( edtOV_Condicion_Internalname);
               n475OV_Condicion = false;
               AssignAttri("", false, "A475OV_Condicion", A475OV_Condicion);
               n475OV_Condicion = (String.IsNullOrEmpty(StringUtil.RTrim( A475OV_Condicion)) ? true : false);
               A476OV_Patente = cgiGet( edtOV_Patente_Internalname);
               n476OV_Patente = false;
               AssignAttri("", false, "A476OV_Patente", A476OV_Patente);
               n476OV_Patente = (String.IsNullOrEmpty(StringUtil.RTrim( A476OV_Patente)) ? true : false);
               A477OV_VIN = cgiGet( edtOV_VIN_Internalname);
               n477OV_VIN = false;
               AssignAttri("", false, "A477OV_VIN", A477OV_VIN);
               n477OV_VIN = (String.IsNullOrEmpty(StringUtil.RTrim( A477OV_VIN)) ? true : false);
               A478OV_CodigoMarca = cgiGet( edtOV_CodigoMarca_Internalname);
               n478OV_CodigoMarca = false;
               AssignAttri("", false, "A478OV_CodigoMarca", A478OV_CodigoMarca);
               n478OV_CodigoMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A478OV_CodigoMarca)) ? true : false);
               A479OV_NombreMarca = cgiGet( edtOV_NombreMarca_Internalname);
               n479OV_NombreMarca = false;
               AssignAttri("", false, "A479OV_NombreMarca", A479OV_NombreMarca);
               n479OV_NombreMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A479OV_NombreMarca)) ? true : false);
               A480OV_CodigoModelo = cgiGet( edtOV_CodigoModelo_Internalname);
               n480OV_CodigoModelo = false;
               AssignAttri("", false, "A480OV_CodigoModelo", A480OV_CodigoModelo);
               n480OV_CodigoModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A480OV_CodigoModelo)) ? true : false);
               A481OV_NombreModelo = StringUtil.Upper( cgiGet( edtOV_NombreModelo_Internalname));
               n481OV_NombreModelo = false;
               AssignAttri("", false, "A481OV_NombreModelo", A481OV_NombreModelo);
               n481OV_NombreModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A481OV_NombreModelo)) ? true : false);
               A482OV_Version = StringUtil.Upper( cgiGet( edtOV_Version_Internalname));
               n482OV_Version = false;
               AssignAttri("", false, "A482OV_Version", A482OV_Version);
               n482OV_Version = (String.IsNullOrEmpty(StringUtil.RTrim( A482OV_Version)) ? true : false);
               A409OV_CodigoColor = cgiGet( edtOV_CodigoColor_Internalname);
               n409OV_CodigoColor = false;
               AssignAttri("", false, "A409OV_CodigoColor", A409OV_CodigoColor);
               n409OV_CodigoColor = (String.IsNullOrEmpty(StringUtil.RTrim( A409OV_CodigoColor)) ? true : false);
               A483OV_NombreColor = StringUtil.Upper( cgiGet( edtOV_NombreColor_Internalname));
               n483OV_NombreColor = false;
               AssignAttri("", false, "A483OV_NombreColor", A483OV_NombreColor);
               n483OV_NombreColor = (String.IsNullOrEmpty(StringUtil.RTrim( A483OV_NombreColor)) ? true : false);
               // The sale value must be within 0 to 999999999.99, which matches the 12-wide,
               // 2-decimal formatting used when it is sent back. A rejected value is reset to 0.
               if ( ( context.localUtil.CToN( cgiGet( edtOV_ValorVenta_Internalname), ",", ".") < Convert.ToDecimal( 0.00 )) || ( context.localUtil.CToN( cgiGet( edtOV_ValorVenta_Internalname), ",", ".") > 999999999.99m ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OV_VALORVENTA");
                  AnyError = 1;
                  GX_FocusControl = edtOV_ValorVenta_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A484OV_ValorVenta = 0;
                  n484OV_ValorVenta = false;
                  AssignAttri("", false, "A484OV_ValorVenta", StringUtil.LTrimStr( A484OV_ValorVenta, 12, 2));
               }
               else
               {
                  A484OV_ValorVenta = context.localUtil.CToN( cgiGet( edtOV_ValorVenta_Internalname), ",", ".");
                  n484OV_ValorVenta = false;
                  AssignAttri("", false, "A484OV_ValorVenta", StringUtil.LTrimStr( A484OV_ValorVenta, 12, 2));
               }
               // Zero counts as null for the sale value. Both a rejected entry and a typed 0
               // therefore end with n484OV_ValorVenta true.
               n484OV_ValorVenta = ((Convert.ToDecimal(0)==A484OV_ValorVenta) ? true : false);
               // If VCDate with argument 2 returns 0, the text is not an acceptable date. The
               // message then names the field "Fecha De Venta" and the value becomes
               // DateTime.MinValue.
               if ( context.localUtil.VCDate( cgiGet( edtOV_FechaVenta_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha De Venta"}), 1, "OV_FECHAVENTA");
                  AnyError = 1;
                  GX_FocusControl = edtOV_FechaVenta_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A485OV_FechaVenta = DateTime.MinValue;
                  n485OV_FechaVenta = false;
                  AssignAttri("", false, "A485OV_FechaVenta", context.localUtil.Format(A485OV_FechaVenta, "99/99/99"));
               }
               else
               {
                  A485OV_FechaVenta = context.localUtil.CToD( cgiGet( edtOV_FechaVenta_Internalname), 2);
                  n485OV_FechaVenta = false;
                  // The sale date is sent back in the 99/99/99 picture, while the load date
                  // further down uses 99/99/9999.
                  AssignAttri("", false, "A485OV_FechaVenta", context.localUtil.Format(A485OV_FechaVenta, "99/99/99"));
               }
               // DateTime.MinValue means null, so a date that fails the check ends with its flag
               // true.
               n485OV_FechaVenta = ((DateTime.MinValue==A485OV_FechaVenta) ? true : false);
               // The client's name, surnames, full name and address are taken as posted. Only
               // their null flags are derived.
               A487OV_NombreCliente = cgiGet( edtOV_NombreCliente_Internalname);
               n487OV_NombreCliente = false;
               AssignAttri("", false, "A487OV_NombreCliente", A487OV_NombreCliente);
               n487OV_NombreCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A487OV_NombreCliente)) ? true : false);
               A488OV_PrimerApellido = cgiGet( edtOV_PrimerApellido_Internalname);
               n488OV_PrimerApellido = false;
               AssignAttri("", false, "A488OV_PrimerApellido", A488OV_PrimerApellido);
               n488OV_PrimerApellido = (String.IsNullOrEmpty(StringUtil.RTrim( A488OV_PrimerApellido)) ? true : false);
               A489OV_SegundoApellido = cgiGet( edtOV_SegundoApellido_Internalname);
               n489OV_SegundoApellido = false;
               AssignAttri("", false, "A489OV_SegundoApellido", A489OV_SegundoApellido);
               n489OV_SegundoApellido = (String.IsNullOrEmpty(StringUtil.RTrim( A489OV_SegundoApellido)) ? true : false);
               A413OV_NombreCompleto = cgiGet( edtOV_NombreCompleto_Internalname);
               n413OV_NombreCompleto = false;
               AssignAttri("", false, "A413OV_NombreCompleto", A413OV_NombreCompleto);
               n413OV_NombreCompleto = (String.IsNullOrEmpty(StringUtil.RTrim( A413OV_NombreCompleto)) ? true : false);
               A490OV_DireccionCompleta = cgiGet( edtOV_DireccionCompleta_Internalname);
               n490OV_DireccionCompleta = false;
               AssignAttri("", false, "A490OV_DireccionCompleta", A490OV_DireccionCompleta);
               n490OV_DireccionCompleta = (String.IsNullOrEmpty(StringUtil.RTrim( A490OV_DireccionCompleta)) ? true : false);
               // The postal code must lie between 0 and 9999999, which is seven digits and matches
               // the LTrimStr width of 7. Any fraction is dropped by the int cast.
               if ( ( context.localUtil.CToN( cgiGet( edtOV_CodigoPostal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtOV_CodigoPostal_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OV_CODIGOPOSTAL");
                  AnyError = 1;
                  GX_FocusControl = edtOV_CodigoPostal_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A491OV_CodigoPostal = 0;
                  n491OV_CodigoPostal = false;
                  AssignAttri("", false, "A491OV_CodigoPostal", StringUtil.LTrimStr( (decimal)(A491OV_CodigoPostal), 7, 0));
               }
               else
               {
                  A491OV_CodigoPostal = (int)(context.localUtil.CToN( cgiGet( edtOV_CodigoPostal_Internalname), ",", "."));
                  n491OV_CodigoPostal = false;
                  AssignAttri("", false, "A491OV_CodigoPostal", StringUtil.LTrimStr( (decimal)(A491OV_CodigoPostal), 7, 0));
               }
               n491OV_CodigoPostal = ((0==A491OV_CodigoPostal) ? true : false);
               // Comuna must lie between 0 and 99999. As with the postal code, a stored 0 is
               // flagged null.
               if ( ( context.localUtil.CToN( cgiGet( edtOV_Comuna_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtOV_Comuna_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OV_COMUNA");
                  AnyError = 1;
                  GX_FocusControl = edtOV_Comuna_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A492OV_Comuna = 0;
                  n492OV_Comuna = false;
                  AssignAttri("", false, "A492OV_Comuna", StringUtil.LTrimStr( (decimal)(A492OV_Comuna), 5, 0));
               }
               else
               {
                  A492OV_Comuna = (int)(context.localUtil.CToN( cgiGet( edtOV_Comuna_Internalname), ",", "."));
                  n492OV_Comuna = false;
                  AssignAttri("", false, "A492OV_Comuna", StringUtil.LTrimStr( (decimal)(A492OV_Comuna), 5, 0));
               }
               n492OV_Comuna = ((0==A492OV_Comuna) ? true : false);
               // Localidad, provincia, país, the two phone numbers, email, RUT and AutorizacionTDP
               // are plain text fields handled the same way.
               A493OV_Localidad = cgiGet( edtOV_Localidad_Internalname);
               n493OV_Localidad = false;
               AssignAttri("", false, "A493OV_Localidad", A493OV_Localidad);
               n493OV_Localidad = (String.IsNullOrEmpty(StringUtil.RTrim( A493OV_Localidad)) ? true : false);
               A494OV_Provincia = cgiGet( edtOV_Provincia_Internalname);
               n494OV_Provincia = false;
               AssignAttri("", false, "A494OV_Provincia", A494OV_Provincia);
               n494OV_Provincia = (String.IsNullOrEmpty(StringUtil.RTrim( A494OV_Provincia)) ? true : false);
               A495OV_Pais = cgiGet( edtOV_Pais_Internalname);
               n495OV_Pais = false;
               AssignAttri("", false, "A495OV_Pais", A495OV_Pais);
               n495OV_Pais = (String.IsNullOrEmpty(StringUtil.RTrim( A495OV_Pais)) ? true : false);
               A496OV_TelefonoFijoCliente = cgiGet( edtOV_TelefonoFijoCliente_Internalname);
               n496OV_TelefonoFijoCliente = false;
               AssignAttri("", false, "A496OV_TelefonoFijoCliente", A496OV_TelefonoFijoCliente);
               n496OV_TelefonoFijoCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A496OV_TelefonoFijoCliente)) ? true : false);
               A497OV_TelefonoMovilCliente = cgiGet( edtOV_TelefonoMovilCliente_Internalname);
               n497OV_TelefonoMovilCliente = false;
               AssignAttri("", false, "A497OV_TelefonoMovilCliente", A497OV_TelefonoMovilCliente);
               n497OV_TelefonoMovilCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A497OV_TelefonoMovilCliente)) ? true : false);
               A498OV_EmailCliente = cgiGet( edtOV_EmailCliente_Internalname);
               n498OV_EmailCliente = false;
               AssignAttri("", false, "A498OV_EmailCliente", A498OV_EmailCliente);
               n498OV_EmailCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A498OV_EmailCliente)) ? true : false);
               A499OV_RutCliente = cgiGet( edtOV_RutCliente_Internalname);
               n499OV_RutCliente = false;
               AssignAttri("", false, "A499OV_RutCliente", A499OV_RutCliente);
               n499OV_RutCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A499OV_RutCliente)) ? true : false);
               A500OV_AutorizacionTDP = cgiGet( edtOV_AutorizacionTDP_Internalname);
               n500OV_AutorizacionTDP = false;
               AssignAttri("", false, "A500OV_AutorizacionTDP", A500OV_AutorizacionTDP);
               n500OV_AutorizacionTDP = (String.IsNullOrEmpty(StringUtil.RTrim( A500OV_AutorizacionTDP)) ? true : false);
               // The load date is checked like the sale date, but the message names the field
               // "Carga Fecha" and the value is sent back with a four-digit year.
               if ( context.localUtil.VCDate( cgiGet( edtOV_CargaFecha_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Carga Fecha"}), 1, "OV_CARGAFECHA");
                  AnyError = 1;
                  GX_FocusControl = edtOV_CargaFecha_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1194OV_CargaFecha = DateTime.MinValue;
                  n1194OV_CargaFecha = false;
                  AssignAttri("", false, "A1194OV_CargaFecha", context.localUtil.Format(A1194OV_CargaFecha, "99/99/9999"));
               }
               else
               {
                  A1194OV_CargaFecha = context.localUtil.CToD( cgiGet( edtOV_CargaFecha_Internalname), 2);
                  n1194OV_CargaFecha = false;
                  AssignAttri("", false, "A1194OV_CargaFecha", context.localUtil.Format(A1194OV_CargaFecha, "99/99/9999"));
               }
               n1194OV_CargaFecha = ((DateTime.MinValue==A1194OV_CargaFecha) ? true : false);
               // The load time is kept as text and is not validated as a time.
               A1195OV_CargaHora = cgiGet( edtOV_CargaHora_Internalname);
               n1195OV_CargaHora = false;
               AssignAttri("", false, "A1195OV_CargaHora", A1195OV_CargaHora);
               n1195OV_CargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1195OV_CargaHora)) ? true : false);
               // Homologado must be a single digit from 0 to 9. A value of 10 fails with
               // GXM_badnum and becomes 0, and 0 is flagged null in either case.
               if ( ( context.localUtil.CToN( cgiGet( edtOV_Homologado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtOV_Homologado_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "OV_HOMOLOGADO");
                  AnyError = 1;
                  GX_FocusControl = edtOV_Homologado_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1196OV_Homologado = 0;
                  n1196OV_Homologado = false;
                  AssignAttri("", false, "A1196OV_Homologado", StringUtil.Str( (decimal)(A1196OV_Homologado), 1, 0));
               }
               else
               {
                  A1196OV_Homologado = (short)(context.localUtil.CToN( cgiGet( edtOV_Homologado_Internalname), ",", "."));
                  n1196OV_Homologado = false;
                  AssignAttri("", false, "A1196OV_Homologado", StringUtil.Str( (decimal)(A1196OV_Homologado), 1, 0));
               }
               n1196OV_Homologado = ((0==A1196OV_Homologado) ? true : false);
               /* Read saved values. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The hashed string is built from a fixed salt plus the mode, formatted with the
               // "@!" picture and right-trimmed. These two entries, in this order, must give the
               // same string the posted hsh was computed from.
               forbiddenHiddens = new PrireNor();
               forbiddenHiddens.Add("hshsalt", "hshRENRETIA_COTIZACION_VEHICULO");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               hsh = cgiGet( "hsh");
               // The hash is checked only when the posted key differs from its Z values and the
               // mode is not INS; an unchanged key or an insert skips the check. For example,
               // changing OV_CodigoDealer in UPD mode with a hsh that does not match ends in a 403
               // response.
               if ( ( ! ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) == 0 ) && ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) == 0 ) && ( StringUtil.StrCmp(A471OV_CodigoDealer, Z471OV_CodigoDealer) == 0 ) && ( A486OV_CodigoCotizacion == Z486OV_CodigoCotizacion ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  // On failure the request is logged together with the hashed values and answered
                  // with status 403 and a short HTML body. AnyError is set, and the return skips
                  // standaloneNotModal.
                  GXUtil.WriteLogError("renretia_cotizacion_vehiculo:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString() ;
                  context.HttpContext.Response.StatusCode = 403 ;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  return  ;
               }
               // standaloneNotModal runs only after every posted value has been read and checked.
               standaloneNotModal( ) ;
            }
            else
            {
               // On non-POST requests, standaloneNotModal runs first, before the key is taken from
               // parameters or the record is read.
               standaloneNotModal( ) ;
               // The viewer path shows the record read-only. Mode is forced to DSP, the four key
               // parts come from request parameters, and getEqualNoModal loads the record for that
               // key.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A1tbCountry = GetPar( "tbCountry");
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  A2VELRANEXGrupoID = GetPar( "VELRANEXGrupoID");
                  AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
                  A471OV_CodigoDealer = GetPar( "OV_CodigoDealer");
                  AssignAttri("", false, "A471OV_CodigoDealer", A471OV_CodigoDealer);
                  // The cotización parameter is parsed by NumberUtil.Val with "." as the separator
                  // argument and then cast to long.
                  A486OV_CodigoCotizacion = (long)(NumberUtil.Val( GetPar( "OV_CodigoCotizacion"), "."));
                  AssignAttri("", false, "A486OV_CodigoCotizacion", StringUtil.LTrimStr( (decimal)(A486OV_CodigoCotizacion), 10, 0));
                  getEqualNoModal( ) ;
                  // A non-empty AV7tbCountry replaces the country. Otherwise "CL" is used only
                  // when inserting with an empty country and Gx_BScreen at 0.
                  if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry))) )
                  {
                     A1tbCountry = AV7tbCountry;
                     AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  }
                  else
                  {
                     if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry))) && ( Gx_BScreen == 0 ) )
                     {
                        A1tbCountry = "CL";
                        AssignAttri("", false, "A1tbCountry", A1tbCountry);
                     }
                  }
                  // Mode is set back to DSP after the country step. The standard buttons are then
                  // disabled before standaloneModal runs.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In display mode, the mode is switched to UPD for the country step and then
                  // restored from sMode58. The caller's mode is therefore unchanged when
                  // standaloneModal runs.
                  if ( IsDsp( ) )
                  {
                     sMode58 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry))) )
                     {
                        A1tbCountry = AV7tbCountry;
                        AssignAttri("", false, "A1tbCountry", A1tbCountry);
                     }
                     else
                     {
                        if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry))) && ( Gx_BScreen == 0 ) )
                        {
                           A1tbCountry = "CL";
                           AssignAttri("", false, "A1tbCountry", A1tbCountry);
                        }
                     }
                     Gx_mode = sMode58;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  standaloneModal( ) ;
                  // Every mode except insert needs an existing row. After getByPrimaryKey,
                  // RcdFound58 equal to 1 is taken to mean the row exists.
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound58 == 1 )
                     {
                        // For a delete, CONFIRM_0E0 runs at once. Focus moves to the enter button
                        // only if that raised no error.
                        if ( IsDlt( ) )
                        {
                           CONFIRM_0E0( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtntrn_enter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // When no row matches the key, GXM_noinsert is queued against TBCOUNTRY
                        // and focus moves to the country field.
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
