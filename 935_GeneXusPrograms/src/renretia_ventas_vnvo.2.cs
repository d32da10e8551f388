/*
 * Restores the state of a single-record form, keyed by four fields, at the start of a server
 * request and decides how the request goes on. The E110F2 start event and the default property
 * setup run first, and the rest runs only if neither left AnyError set. On a POST the method reads
 * back the saved Z values, the mode, the variables and the panel properties. It then reads and
 * range-checks each editable field into its A attribute and its n null flag, and answers 403 when
 * a key field has changed outside insert mode and the posted hash does not verify. On any other
 * request it loads the record, either as a read-only view keyed by request parameters or by
 * primary key for the current mode.
 */
using GeneXus.Configuration;
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Security;
using GeneXus.Encryption;
using GeneXus.Http;
using System.Web.UI.WebControls;
namespace GeneXus.Programs {
   public partial class renretia_ventas_vnvo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Works only through instance fields (the A, Z and n attribute sets, Gx_mode, AnyError,
      /// GX_FocusControl), so its result is the state those fields hold when it returns or bails
      /// out early.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart reads 0 only while E110F2 runs and is set to 1 straight after the call.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: E110F2 */
         E110F2 ();
         context.wbGlbDoneStart = 1;
         // Default properties are assigned after the start event and before any posted value is
         // read.
         assign_properties_default( ) ;
         // When the start event or the default setup has raised an error, nothing below runs and
         // the fields keep what those steps left in them.
         if ( AnyError == 0 )
         {
            /* Read saved values. */
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               // Z-prefixed values are the attribute values posted back from the previous
               // response. The hash check further down compares the four key ones (tbCountry,
               // VELRANEXGrupoID, VV_CodigoDealer, VV_VIN) with the freshly read A values.
               Z1tbCountry = cgiGet( "Z1tbCountry");
               Z2VELRANEXGrupoID = cgiGet( "Z2VELRANEXGrupoID");
               Z325VV_CodigoDealer = cgiGet( "Z325VV_CodigoDealer");
               Z371VV_VIN = cgiGet( "Z371VV_VIN");
               Z344VV_NombreEmpresa = cgiGet( "Z344VV_NombreEmpresa");
               // An n flag marks its attribute as null. For strings it is true when the value is
               // empty after trailing blanks are trimmed, so "   " counts as null. In this block
               // each flag is computed from the current A value, not from the Z value read just
               // before it.
               n344VV_NombreEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A344VV_NombreEmpresa)) ? true : false);
               Z326VV_NombreVELRANEX = cgiGet( "Z326VV_NombreVELRANEX");
               n326VV_NombreVELRANEX = (String.IsNullOrEmpty(StringUtil.RTrim( A326VV_NombreVELRANEX)) ? true : false);
               Z400VV_Condicion = cgiGet( "Z400VV_Condicion");
               n400VV_Condicion = (String.IsNullOrEmpty(StringUtil.RTrim( A400VV_Condicion)) ? true : false);
               Z372VV_Patente = cgiGet( "Z372VV_Patente");
               n372VV_Patente = (String.IsNullOrEmpty(StringUtil.RTrim( A372VV_Patente)) ? true : false);
               Z364VV_CodigoMarca = cgiGet( "Z364VV_CodigoMarca");
               n364VV_CodigoMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A364VV_CodigoMarca)) ? true : false);
               Z363VV_NombreMarca = cgiGet( "Z363VV_NombreMarca");
               n363VV_NombreMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A363VV_NombreMarca)) ? true : false);
               Z365VV_CodigoModelo = cgiGet( "Z365VV_CodigoModelo");
               n365VV_CodigoModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A365VV_CodigoModelo)) ? true : false);
               Z366VV_NombreModelo = cgiGet( "Z366VV_NombreModelo");
               n366VV_NombreModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A366VV_NombreModelo)) ? true : false);
               Z368VV_Version = cgiGet( "Z368VV_Version");
               n368VV_Version = (String.IsNullOrEmpty(StringUtil.RTrim( A368VV_Version)) ? true : false);
               Z369VV_NombreColor = cgiGet( "Z369VV_NombreColor");
               n369VV_NombreColor = (String.IsNullOrEmpty(StringUtil.RTrim( A369VV_NombreColor)) ? true : false);
               // Numeric and date null flags test for the type's zero value: 0 for decimals and
               // integers, DateTime.MinValue for dates.
               Z410VV_ValorVenta = context.localUtil.CToN( cgiGet( "Z410VV_ValorVenta"), ",", ".");
               n410VV_ValorVenta = (Convert.ToDecimal(0)==A410VV_ValorVenta ? true : false);
               Z411VV_FechaVenta = context.localUtil.CToD( cgiGet( "Z411VV_FechaVenta"), 0);
               n411VV_FechaVenta = (DateTime.MinValue==A411VV_FechaVenta ? true : false);
               // The parsed decimal is cast to long, and the Postal, Comuna and Homologado values
               // below are cast to int or short. The casts truncate any fraction.
               Z412VV_CodigoCotizacion = (long)(context.localUtil.CToN( cgiGet( "Z412VV_CodigoCotizacion"), ",", "."));
               n412VV_CodigoCotizacion = ((0==A412VV_CodigoCotizacion) ? true : false);
               Z341VV_NombreCliente = cgiGet( "Z341VV_NombreCliente");
               n341VV_NombreCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A341VV_NombreCliente)) ? true : false);
               Z342VV_PrimerApellido = cgiGet( "Z342VV_PrimerApellido");
               n342VV_PrimerApellido = (String.IsNullOrEmpty(StringUtil.RTrim( A342VV_PrimerApellido)) ? true : false);
               Z343VV_SegundoApellido = cgiGet( "Z343VV_SegundoApellido");
               n343VV_SegundoApellido = (String.IsNullOrEmpty(StringUtil.RTrim( A343VV_SegundoApellido)) ? true : false);
               Z414VV_NombreCEmpresa = cgiGet( "Z414VV_NombreCEmpresa");
               n414VV_NombreCEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A414VV_NombreCEmpresa)) ? true : false);
               Z345VV_DireccionCompleta = cgiGet( "Z345VV_DireccionCompleta");
               n345VV_DireccionCompleta = (String.IsNullOrEmpty(StringUtil.RTrim( A345VV_DireccionCompleta)) ? true : false);
               Z393VV_CodigoPostal = (int)(context.localUtil.CToN( cgiGet( "Z393VV_CodigoPostal"), ",", "."));
               n393VV_CodigoPostal = ((0==A393VV_CodigoPostal) ? true : false);
               Z347VV_Comuna = (int)(context.localUtil.CToN( cgiGet( "Z347VV_Comuna"), ",", "."));
               n347VV_Comuna = ((0==A347VV_Comuna) ? true : false);
               Z348VV_Localidad = cgiGet( "Z348VV_Localidad");
               n348VV_Localidad = (String.IsNullOrEmpty(StringUtil.RTrim( A348VV_Localidad)) ? true : false);
               Z349VV_Provincia = cgiGet( "Z349VV_Provincia");
               n349VV_Provincia = (String.IsNullOrEmpty(StringUtil.RTrim( A349VV_Provincia)) ? true : false);
               Z350VV_Pais = cgiGet( "Z350VV_Pais");
               n350VV_Pais = (String.IsNullOrEmpty(StringUtil.RTrim( A350VV_Pais)) ? true : false);
               Z351VV_TelefonoFijoCliente = cgiGet( "Z351VV_TelefonoFijoCliente");
               n351VV_TelefonoFijoCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A351VV_TelefonoFijoCliente)) ? true : false);
               Z352VV_TelefonoMovilCliente = cgiGet( "Z352VV_TelefonoMovilCliente");
               n352VV_TelefonoMovilCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A352VV_TelefonoMovilCliente)) ? true : false);
               Z353VV_EmailCliente = cgiGet( "Z353VV_EmailCliente");
               n353VV_EmailCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A353VV_EmailCliente)) ? true : false);
               Z354VV_RutCliente = cgiGet( "Z354VV_RutCliente");
               n354VV_RutCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A354VV_RutCliente)) ? true : false);
               Z355VV_AutorizacionTDP = cgiGet( "Z355VV_AutorizacionTDP");
               n355VV_AutorizacionTDP = (String.IsNullOrEmpty(StringUtil.RTrim( A355VV_AutorizacionTDP)) ? true : false);
               Z415VV_DocumentoVenta = cgiGet( "Z415VV_DocumentoVenta");
               n415VV_DocumentoVenta = (String.IsNullOrEmpty(StringUtil.RTrim( A415VV_DocumentoVenta)) ? true : false);
               Z1181VV_CargaFecha = context.localUtil.CToD( cgiGet( "Z1181VV_CargaFecha"), 0);
               n1181VV_CargaFecha = (DateTime.MinValue==A1181VV_CargaFecha ? true : false);
               Z1182VV_CargaHora = cgiGet( "Z1182VV_CargaHora");
               n1182VV_CargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1182VV_CargaHora)) ? true : false);
               Z1183VV_Homologado = (short)(context.localUtil.CToN( cgiGet( "Z1183VV_Homologado"), ",", "."));
               n1183VV_Homologado = ((0==A1183VV_Homologado) ? true : false);
               // IsConfirmed, IsModified and the mode string (such as "INS", "UPD" or "DSP") come
               // back from the page, so the confirmation state and the current mode carry across
               // the round trip.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               Gx_mode = cgiGet( "Mode");
               // The v-prefixed values fill variables. A non-empty AV7tbCountry later overrides
               // the country key, and Gx_BScreen takes part in the condition for the "CL" default.
               AV7tbCountry = cgiGet( "vTBCOUNTRY");
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               AV8VELRANEXGrupoID = cgiGet( "vCCSGRUPOID");
               AV9VV_CodigoDealer = cgiGet( "vVV_CODIGODEALER");
               AV10VV_VIN = cgiGet( "vVV_VIN");
               // Restores each property of the DVPANEL_TABLEATTRIBUTES panel control from its
               // posted value. Flag properties go through StrToBool, and Gxcontroltype is parsed
               // as a number and cast to int.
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
               A325VV_CodigoDealer = cgiGet( edtVV_CodigoDealer_Internalname);
               AssignAttri("", false, "A325VV_CodigoDealer", A325VV_CodigoDealer);
               A344VV_NombreEmpresa = StringUtil.Upper( cgiGet( edtVV_NombreEmpresa_Internalname));
               // Every nullable text field follows the same steps: clear the null flag, publish
               // the value with AssignAttri, then recompute the flag from the value. An empty or
               // blank entry ends up null, and any other text ends up non-null.
               n344VV_NombreEmpresa = false;
               AssignAttri("", false, "A344VV_NombreEmpresa", A344VV_NombreEmpresa);
               n344VV_NombreEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A344VV_NombreEmpresa)) ? true : false);
               A326VV_NombreVELRANEX = StringUtil.Upper( cgiGet( edtVV_NombreVELRANEX_Internalname));
               n326VV_NombreVELRANEX = false;
               AssignAttri("", false, "A326VV_NombreVELRANEX", A326VV_NombreVELRANEX);
               n326VV_NombreVELRANEX = (String.IsNullOrEmpty(StringUtil.RTrim( A326VV_NombreVELRANEX)) ? true : false);
               A400VV_Condicion = cgiGet( edtVV_Condicion_Internalname);
               n400VV_Condicion = false;
               AssignAttri("", false, "A400VV_Condicion", A400VV_Condicion);
               n400VV_Condicion = (String.IsNullOrEmpty(StringUtil.RTrim( A400VV_Condicion)) ? true : false);
               A371VV_VIN = cgiGet( edtVV_VIN_Internalname);
               AssignAttri("", false, "A371VV_VIN", A371VV_VIN);
               A372VV_Patente = cgiGet( edtVV_Patente_Internalname);
               n372VV_Patente = false;
               AssignAttri("", false, "A372VV_Patente", A372VV_Patente);
               n372VV_Patente = (String.IsNullOrEmpty(StringUtil.RTrim( A372VV_Patente)) ? true : false);
               A364VV_CodigoMarca = cgiGet( edtVV_CodigoMarca_Internalname);
               n364VV_CodigoMarca = false;
               AssignAttri("", false, "A364VV_CodigoMarca", A364VV_CodigoMarca);
               n364VV_CodigoMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A364VV_CodigoMarca)) ? true : false);
               A363VV_NombreMarca = cgiGet( edtVV_NombreMarca_Internalname);
               n363VV_NombreMarca = false;
               AssignAttri("", false, "A363VV_NombreMarca", A363VV_NombreMarca);
               n363VV_NombreMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A363VV_NombreMarca)) ? true : false);
               A365VV_CodigoModelo = cgiGet( edtVV_CodigoModelo_Internalname);
               n365VV_CodigoModelo = false;
               AssignAttri("", false, "A365VV_CodigoModelo", A365VV_CodigoModelo);
               n365VV_CodigoModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A365VV_CodigoModelo)) ? true : false);
               A366VV_NombreModelo = StringUtil.Upper( cgiGet( edtVV_NombreModelo_Internalname));
               n366VV_NombreModelo = false;
               AssignAttri("", false, "A366VV_NombreModelo", A366VV_NombreModelo);
               n366VV_NombreModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A366VV_NombreModelo)) ? true : false);
               A368VV_Version = StringUtil.Upper( cgiGet( edtVV_Version_Internalname));
               n368VV_Version = false;
               AssignAttri("", false, "A368VV_Version", A368VV_Version);
               n368VV_Version = (String.IsNullOrEmpty(StringUtil.RTrim( A368VV_Version)) ? true : false);
               A369VV_NombreColor = StringUtil.Upper( cgiGet( edtVV_NombreColor_Internalname));
               n369VV_NombreColor = false;
               AssignAttri("", false, "A369VV_NombreColor", A369VV_NombreColor);
               n369VV_NombreColor = (String.IsNullOrEmpty(StringUtil.RTrim( A369VV_NombreColor)) ? true : false);
               // Amounts outside 0 to 999999999.99 are rejected. For example, -5 or 1000000000
               // adds a GXM_badnum message on VV_VALORVENTA, sets AnyError and wbErr, moves focus
               // to the field and stores 0. The input text is parsed once for each bound.
               if ( ( context.localUtil.CToN( cgiGet( edtVV_ValorVenta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtVV_ValorVenta_Internalname), ",", ".") > Convert.ToDecimal( 999999999.99m ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VV_VALORVENTA");
                  AnyError = 1;
                  GX_FocusControl = edtVV_ValorVenta_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  // After a rejection the amount is 0, so the recompute after the if/else marks it
                  // null even though the flag is cleared here.
                  A410VV_ValorVenta = 0;
                  n410VV_ValorVenta = false;
                  AssignAttri("", false, "A410VV_ValorVenta", StringUtil.LTrimStr( A410VV_ValorVenta, 12, 2));
               }
               else
               {
                  // The posted text is parsed a third time here, and the value stored is the one
                  // that passed both bound checks.
                  A410VV_ValorVenta = context.localUtil.CToN( cgiGet( edtVV_ValorVenta_Internalname), ",", ".");
                  n410VV_ValorVenta = false;
                  AssignAttri("", false, "A410VV_ValorVenta", StringUtil.LTrimStr( A410VV_ValorVenta, 12, 2));
               }
               // The amount is null whenever it ends up 0, whether the user entered 0 or a failed
               // check reset it.
               n410VV_ValorVenta = (Convert.ToDecimal(0)==A410VV_ValorVenta ? true : false);
               // A VCDate result of 0 means the text was not accepted as a date. The GXM_faildate
               // message receives the label "Fecha Venta", and the date is reset to
               // DateTime.MinValue, which the recompute below treats as null.
               if ( context.localUtil.VCDate( cgiGet( edtVV_FechaVenta_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Venta"}), 1, "VV_FECHAVENTA");
                  AnyError = 1;
                  GX_FocusControl = edtVV_FechaVenta_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A411VV_FechaVenta = DateTime.MinValue;
                  n411VV_FechaVenta = false;
                  // The sale date is shown with the pattern "99/99/99", while the load date
                  // further down uses "99/99/9999".
                  AssignAttri("", false, "A411VV_FechaVenta", context.localUtil.Format(A411VV_FechaVenta, "99/99/99"));
               }
               else
               {
                  // The same format argument, 2, is passed to CToD here as to the VCDate check
                  // above, so the parse runs under the format the check used.
                  A411VV_FechaVenta = context.localUtil.CToD( cgiGet( edtVV_FechaVenta_Internalname), 2);
                  n411VV_FechaVenta = false;
                  AssignAttri("", false, "A411VV_FechaVenta", context.localUtil.Format(A411VV_FechaVenta, "99/99/99"));
               }
               n411VV_FechaVenta = (DateTime.MinValue==A411VV_FechaVenta ? true : false);
               // Accepts 0 to 9999999999, the largest ten-digit value, which matches the width of
               // 10 used when the value is shown. The checked decimal is then truncated to long,
               // so an entry such as 12.7 is stored as 12.
               if ( ( context.localUtil.CToN( cgiGet( edtVV_CodigoCotizacion_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtVV_CodigoCotizacion_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VV_CODIGOCOTIZACION");
                  AnyError = 1;
                  GX_FocusControl = edtVV_CodigoCotizacion_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A412VV_CodigoCotizacion = 0;
                  n412VV_CodigoCotizacion = false;
                  AssignAttri("", false, "A412VV_CodigoCotizacion", StringUtil.LTrimStr( (decimal)(A412VV_CodigoCotizacion), 10, 0));
               }
               else
               {
                  A412VV_CodigoCotizacion = (long)(context.localUtil.CToN( cgiGet( edtVV_CodigoCotizacion_Internalname), ",", "."));
                  n412VV_CodigoCotizacion = false;
                  AssignAttri("", false, "A412VV_CodigoCotizacion", StringUtil.LTrimStr( (decimal)(A412VV_CodigoCotizacion), 10, 0));
               }
               n412VV_CodigoCotizacion = ((0==A412VV_CodigoCotizacion) ? true : false);
               A341VV_NombreCliente = cgiGet( edtVV_NombreCliente_Internalname);
               n341VV_NombreCliente = false;
               AssignAttri("", false, "A341VV_NombreCliente", A341VV_NombreCliente);
               n341VV_NombreCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A341VV_NombreCliente)) ? true : false);
               A342VV_PrimerApellido = cgiGet( edtVV_PrimerApellido_Internalname);
               n342VV_PrimerApellido = false;
               AssignAttri("", false, "A342VV_PrimerApellido", A342VV_PrimerApellido);
               n342VV_PrimerApellido = (String.IsNullOrEmpty(StringUtil.RTrim( A342VV_PrimerApellido)) ? true : false);
               A343VV_SegundoApellido = cgiGet( edtVV_SegundoApellido_Internalname);
               n343VV_SegundoApellido = false;
               AssignAttri("", false, "A343VV_SegundoApellido", A343VV_SegundoApellido);
               n343VV_SegundoApellido = (String.IsNullOrEmpty(StringUtil.RTrim( A343VV_SegundoApellido)) ? true : false);
               A414VV_NombreCEmpresa = cgiGet( edtVV_NombreCEmpresa_Internalname);
               n414VV_NombreCEmpresa = false;
               AssignAttri("", false, "A414VV_NombreCEmpresa", A414VV_NombreCEmpresa);
               n414VV_NombreCEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A414VV_NombreCEmpresa)) ? true : false);
               A345VV_DireccionCompleta = cgiGet( edtVV_DireccionCompleta_Internalname);
               n345VV_DireccionCompleta = false;
               AssignAttri("", false, "A345VV_DireccionCompleta", A345VV_DireccionCompleta);
               n345VV_DireccionCompleta = (String.IsNullOrEmpty(StringUtil.RTrim( A345VV_DireccionCompleta)) ? true : false);
               // The postal code is limited to 0 to 9999999 (seven digits, shown with width 7).
               // Because the check runs before the int cast, the cast cannot overflow.
               if ( ( context.localUtil.CToN( cgiGet( edtVV_CodigoPostal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtVV_CodigoPostal_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VV_CODIGOPOSTAL");
                  AnyError = 1;
                  GX_FocusControl = edtVV_CodigoPostal_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A393VV_CodigoPostal = 0;
                  n393VV_CodigoPostal = false;
                  AssignAttri("", false, "A393VV_CodigoPostal", StringUtil.LTrimStr( (decimal)(A393VV_CodigoPostal), 7, 0));
               }
               else
               {
                  A393VV_CodigoPostal = (int)(context.localUtil.CToN( cgiGet( edtVV_CodigoPostal_Internalname), ",", "."));
                  n393VV_CodigoPostal = false;
                  AssignAttri("", false, "A393VV_CodigoPostal", StringUtil.LTrimStr( (decimal)(A393VV_CodigoPostal), 7, 0));
               }
               n393VV_CodigoPostal = ((0==A393VV_CodigoPostal) ? true : false);
               // Comuna accepts 0 to 99999 and is shown with width 5. As with the other numeric
               // fields, a rejected entry is stored as 0 and so ends up null.
               if ( ( context.localUtil.CToN( cgiGet( edtVV_Comuna_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtVV_Comuna_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VV_COMUNA");
                  AnyError = 1;
                  GX_FocusControl = edtVV_Comuna_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A347VV_Comuna = 0;
                  n347VV_Comuna = false;
                  AssignAttri("", false, "A347VV_Comuna", StringUtil.LTrimStr( (decimal)(A347VV_Comuna), 5, 0));
               }
               else
               {
                  A347VV_Comuna = (int)(context.localUtil.CToN( cgiGet( edtVV_Comuna_Internalname), ",", "."));
                  n347VV_Comuna = false;
                  AssignAttri("", false, "A347VV_Comuna", StringUtil.LTrimStr( (decimal)(A347VV_Comuna), 5, 0));
               }
               n347VV_Comuna = ((0==A347VV_Comuna) ? true : false);
               A348VV_Localidad = cgiGet( edtVV_Localidad_Internalname);
               n348VV_Localidad = false;
               AssignAttri("", false, "A348VV_Localidad", A348VV_Localidad);
               n348VV_Localidad = (String.IsNullOrEmpty(StringUtil.RTrim( A348VV_Localidad)) ? true : false);
               A349VV_Provincia = cgiGet( edtVV_Provincia_Internalname);
               n349VV_Provincia = false;
               AssignAttri("", false, "A349VV_Provincia", A349VV_Provincia);
               n349VV_Provincia = (String.IsNullOrEmpty(StringUtil.RTrim( A349VV_Provincia)) ? true : false);
               A350VV_Pais = cgiGet( edtVV_Pais_Internalname);
               n350VV_Pais = false;
               AssignAttri("", false, "A350VV_Pais", A350VV_Pais);
               n350VV_Pais = (String.IsNullOrEmpty(StringUtil.RTrim( A350VV_Pais)) ? true : false);
               A351VV_TelefonoFijoCliente = cgiGet( edtVV_TelefonoFijoCliente_Internalname);
               n351VV_TelefonoFijoCliente = false;
               AssignAttri("", false, "A351VV_TelefonoFijoCliente", A351VV_TelefonoFijoCliente);
               n351VV_TelefonoFijoCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A351VV_TelefonoFijoCliente)) ? true : false);
               A352VV_TelefonoMovilCliente = cgiGet( edtVV_TelefonoMovilCliente_Internalname);
               n352VV_TelefonoMovilCliente = false;
               AssignAttri("", false, "A352VV_TelefonoMovilCliente", A352VV_TelefonoMovilCliente);
               n352VV_TelefonoMovilCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A352VV_TelefonoMovilCliente)) ? true : false);
               A353VV_EmailCliente = cgiGet( edtVV_EmailCliente_Internalname);
               n353VV_EmailCliente = false;
               AssignAttri("", false, "A353VV_EmailCliente", A353VV_EmailCliente);
               n353VV_EmailCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A353VV_EmailCliente)) ? true : false);
               A354VV_RutCliente = cgiGet( edtVV_RutCliente_Internalname);
               n354VV_RutCliente = false;
               AssignAttri("", false, "A354VV_RutCliente", A354VV_RutCliente);
               n354VV_RutCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A354VV_RutCliente)) ? true : false);
               A355VV_AutorizacionTDP = cgiGet( edtVV_AutorizacionTDP_Internalname);
               n355VV_AutorizacionTDP = false;
               AssignAttri("", false, "A355VV_AutorizacionTDP", A355VV_AutorizacionTDP);
               n355VV_AutorizacionTDP = (String.IsNullOrEmpty(StringUtil.RTrim( A355VV_AutorizacionTDP)) ? true : false);
               A415VV_DocumentoVenta = cgiGet( edtVV_DocumentoVenta_Internalname);
               n415VV_DocumentoVenta = false;
               AssignAttri("", false, "A415VV_DocumentoVenta", A415VV_DocumentoVenta);
               n415VV_DocumentoVenta = (String.IsNullOrEmpty(StringUtil.RTrim( A415VV_DocumentoVenta)) ? true : false);
               // The same date check applies to the load date. The message carries the label
               // "Carga Fecha", and the date is shown with a four-digit year.
               if ( context.localUtil.VCDate( cgiGet( edtVV_CargaFecha_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Carga Fecha"}), 1, "VV_CARGAFECHA");
                  AnyError = 1;
                  GX_FocusControl = edtVV_CargaFecha_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1181VV_CargaFecha = DateTime.MinValue;
                  n1181VV_CargaFecha = false;
                  AssignAttri("", false, "A1181VV_CargaFecha", context.localUtil.Format(A1181VV_CargaFecha, "99/99/9999"));
               }
               else
               {
                  A1181VV_CargaFecha = context.localUtil.CToD( cgiGet( edtVV_CargaFecha_Internalname), 2);
                  n1181VV_CargaFecha = false;
                  AssignAttri("", false, "A1181VV_CargaFecha", context.localUtil.Format(A1181VV_CargaFecha, "99/99/9999"));
               }
               n1181VV_CargaFecha = (DateTime.MinValue==A1181VV_CargaFecha ? true : false);
               A1182VV_CargaHora = cgiGet( edtVV_CargaHora_Internalname);
               n1182VV_CargaHora = false;
               AssignAttri("", false, "A1182VV_CargaHora", A1182VV_CargaHora);
               n1182VV_CargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1182VV_CargaHora)) ? true : false);
               // Homologado accepts a single digit from 0 to 9, shown with Str at width 1. A value
               // of 0, including one reset by a rejection, leaves the field marked null.
               if ( ( context.localUtil.CToN( cgiGet( edtVV_Homologado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtVV_Homologado_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "VV_HOMOLOGADO");
                  AnyError = 1;
                  GX_FocusControl = edtVV_Homologado_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1183VV_Homologado = 0;
                  n1183VV_Homologado = false;
                  AssignAttri("", false, "A1183VV_Homologado", StringUtil.Str( (decimal)(A1183VV_Homologado), 1, 0));
               }
               else
               {
                  A1183VV_Homologado = (short)(context.localUtil.CToN( cgiGet( edtVV_Homologado_Internalname), ",", "."));
                  n1183VV_Homologado = false;
                  AssignAttri("", false, "A1183VV_Homologado", StringUtil.Str( (decimal)(A1183VV_Homologado), 1, 0));
               }
               n1183VV_Homologado = ((0==A1183VV_Homologado) ? true : false);
               /* Read hidden variables. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The hash input holds a fixed salt entry plus the mode, formatted with the "@!"
               // picture and trimmed. A post that carries a different mode therefore produces a
               // different string from the one the page was hashed with.
               forbiddenHiddens = new PrireNor();
               forbiddenHiddens.Add("hshsalt", "hshRENRETIA_VENTAS_VNVO");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               hsh = cgiGet( "hsh");
               // The request is refused only when all three conditions hold: at least one of the
               // four key attributes differs from its saved Z value, the mode is not "INS", and
               // the hash does not verify. For example, an update post with an edited VV_VIN and a
               // failing hash is rejected, while the same edit in insert mode passes this check.
               if ( ( (StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0) || (StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0) || (StringUtil.StrCmp(A325VV_CodigoDealer, Z325VV_CodigoDealer) != 0) || (StringUtil.StrCmp(A371VV_VIN, Z371VV_VIN) != 0) ) && ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) && !GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  // Logs the JSON form of the hash input, sets GxWebError and AnyError, and writes
                  // status 403 with a short HTML body. It then returns before standaloneNotModal
                  // runs.
                  GXUtil.WriteLogError("renretia_ventas_vnvo:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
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
               // Reached on a POST only when the key check passed.
               standaloneNotModal( ) ;
            }
            else
            {
               // On a non-POST request, standaloneNotModal runs before any key value is set.
               standaloneNotModal( ) ;
               // When the first web parameter is "viewer", the form opens in display mode with its
               // four keys taken from the request parameters.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A1tbCountry = GetPar( "tbCountry");
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  A2VELRANEXGrupoID = GetPar( "VELRANEXGrupoID");
                  AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
                  A325VV_CodigoDealer = GetPar( "VV_CodigoDealer");
                  AssignAttri("", false, "A325VV_CodigoDealer", A325VV_CodigoDealer);
                  A371VV_VIN = GetPar( "VV_VIN");
                  AssignAttri("", false, "A371VV_VIN", A371VV_VIN);
                  // getEqualNoModal runs with the keys set just above, and the country override
                  // below is applied after it.
                  getEqualNoModal( ) ;
                  // A non-empty AV7tbCountry replaces the country key. Otherwise "CL" is filled in
                  // only when IsIns() holds, the key is still empty and Gx_BScreen is 0.
                  if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) ) )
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
                  // Mode is set to "DSP" again after the country step. The standard buttons are
                  // then disabled, and standaloneModal runs last.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In display mode the country default is applied with the mode switched to "UPD"
                  // for the duration of the step. The original mode is saved in sMode48 and
                  // restored afterwards, so the page stays in display mode.
                  if ( IsDsp( ) )
                  {
                     sMode48 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) ) )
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
                     Gx_mode = sMode48;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  // standaloneModal runs in every mode of this branch, after the country step and
                  // before the record lookup.
                  standaloneModal( ) ;
                  // For every mode other than insert, the record is fetched by primary key, and
                  // RcdFound48 equal to 1 means it was found.
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound48 == 1 )
                     {
                        // In delete mode CONFIRM_0F0 runs, and focus moves to the enter button
                        // only if that call left AnyError at 0.
                        if ( IsDlt( ) )
                        {
                           CONFIRM_0F0( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtntrn_enter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // When no record matches the keys, the GXM_noinsert message is attached to
                        // TBCOUNTRY, AnyError is set and focus goes to the country field.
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
