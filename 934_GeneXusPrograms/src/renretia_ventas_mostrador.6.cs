/*
 * Code-behind for a web transaction page over one record identified by five key fields: country,
 * group ID, dealer code, warehouse code and serial number. The initialization methods reset the
 * key and non-key attributes and push each value to the client. The property setup methods assign
 * control names and default display settings before the page renders, and the style and script
 * methods register the page's CSS and JavaScript. AJAX events are declared to the framework as
 * metadata strings; the group-ID validator runs a database lookup. Cleanup closes the two cursors
 * used here and, for the main request only, the connections.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus.Web.Security;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
namespace GeneXus.Programs {
   public partial class renretia_ventas_mostrador : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public override string GetSelfLink( )
      {
         // Builds the page's own URL from the mode and the five key parameters, each
         // right-trimmed, URL-encoded and joined with commas after "?". For example, mode "UPD"
         // with country "CL" and the other keys "G1", "D1", "A1", "S1" gives
         // "renretia_ventas_mostrador.aspx?UPD,CL,G1,D1,A1,S1". Empty keys still leave their
         // commas in place, so positions stay fixed.
         return formatLink("renretia_ventas_mostrador.aspx")  + "?" + UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.RTrim(AV7tbCountry)) + "," + UrlEncode(StringUtil.RTrim(AV8VELRANEXGrupoID)) + "," + UrlEncode(StringUtil.RTrim(AV9VM_CodigoDealer)) + "," + UrlEncode(StringUtil.RTrim(AV10VM_CodigoAlmacen)) + "," + UrlEncode(StringUtil.RTrim(AV11VM_SerieNumero)) ;
      }

      public override string GetPgmname( )
      {
         // Upper-case program name returned to the framework; it differs from the mixed-case
         // description below.
         return "RENRETIA_VENTAS_MOSTRADOR" ;
      }

      public override string GetPgmdesc( )
      {
         // Description string; the same text is set as the form caption in initialize_properties.
         return "Quiter Ventas Mostrador" ;
      }

      /// <summary>
      /// Resets every non-key attribute to its empty value. Each field follows the same four steps:
      /// set the default, clear its null flag, send the value to the client with AssignAttri, then
      /// set the null flag again if the value is empty or zero. Since every default here is empty,
      /// zero or DateTime.MinValue, every n-flag ends up true. The matching Z-prefixed fields are
      /// cleared at the end without being sent to the client.
      /// </summary>
      protected void InitializeNonKey0B47( )
      {
         A338VM_NombreAlmacen = "";
         n338VM_NombreAlmacen = false;
         AssignAttri("", false, "A338VM_NombreAlmacen", A338VM_NombreAlmacen);
         // A value that right-trims to empty counts as null, so a name made only of spaces would
         // also set this flag.
         n338VM_NombreAlmacen = (String.IsNullOrEmpty(StringUtil.RTrim( A338VM_NombreAlmacen)) ? true : false);
         A339VM_ImporteTotal = 0;
         n339VM_ImporteTotal = false;
         // Decimal amounts are sent as text through LTrimStr with length 12 and 2 decimals; the
         // quantity below uses length 7 and 2 decimals.
         AssignAttri("", false, "A339VM_ImporteTotal", StringUtil.LTrimStr( A339VM_ImporteTotal, 12, 2));
         n339VM_ImporteTotal = ((0==A339VM_ImporteTotal) ? true : false);
         A457VM_NombreCliente = "";
         n457VM_NombreCliente = false;
         AssignAttri("", false, "A457VM_NombreCliente", A457VM_NombreCliente);
         n457VM_NombreCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A457VM_NombreCliente)) ? true : false);
         A458VM_PrimerApellido = "";
         n458VM_PrimerApellido = false;
         AssignAttri("", false, "A458VM_PrimerApellido", A458VM_PrimerApellido);
         n458VM_PrimerApellido = (String.IsNullOrEmpty(StringUtil.RTrim( A458VM_PrimerApellido)) ? true : false);
         A459VM_SegundoApellido = "";
         n459VM_SegundoApellido = false;
         AssignAttri("", false, "A459VM_SegundoApellido", A459VM_SegundoApellido);
         n459VM_SegundoApellido = (String.IsNullOrEmpty(StringUtil.RTrim( A459VM_SegundoApellido)) ? true : false);
         A460VM_NombreEmpresa = "";
         n460VM_NombreEmpresa = false;
         AssignAttri("", false, "A460VM_NombreEmpresa", A460VM_NombreEmpresa);
         n460VM_NombreEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A460VM_NombreEmpresa)) ? true : false);
         A461VM_DireccionCompleta = "";
         n461VM_DireccionCompleta = false;
         AssignAttri("", false, "A461VM_DireccionCompleta", A461VM_DireccionCompleta);
         n461VM_DireccionCompleta = (String.IsNullOrEmpty(StringUtil.RTrim( A461VM_DireccionCompleta)) ? true : false);
         A346VM_CP = 0;
         n346VM_CP = false;
         // Integer fields are cast to decimal for LTrimStr with length 5 and no decimals.
         AssignAttri("", false, "A346VM_CP", StringUtil.LTrimStr( (decimal)(A346VM_CP), 5, 0));
         n346VM_CP = ((0==A346VM_CP) ? true : false);
         A462VM_Comuna = 0;
         n462VM_Comuna = false;
         AssignAttri("", false, "A462VM_Comuna", StringUtil.LTrimStr( (decimal)(A462VM_Comuna), 5, 0));
         n462VM_Comuna = ((0==A462VM_Comuna) ? true : false);
         A463VM_Localidad = "";
         n463VM_Localidad = false;
         AssignAttri("", false, "A463VM_Localidad", A463VM_Localidad);
         n463VM_Localidad = (String.IsNullOrEmpty(StringUtil.RTrim( A463VM_Localidad)) ? true : false);
         A464VM_Provincia = "";
         n464VM_Provincia = false;
         AssignAttri("", false, "A464VM_Provincia", A464VM_Provincia);
         n464VM_Provincia = (String.IsNullOrEmpty(StringUtil.RTrim( A464VM_Provincia)) ? true : false);
         A465VM_Pais = "";
         n465VM_Pais = false;
         AssignAttri("", false, "A465VM_Pais", A465VM_Pais);
         n465VM_Pais = (String.IsNullOrEmpty(StringUtil.RTrim( A465VM_Pais)) ? true : false);
         A466VM_TelefonoFijoCliente = "";
         n466VM_TelefonoFijoCliente = false;
         AssignAttri("", false, "A466VM_TelefonoFijoCliente", A466VM_TelefonoFijoCliente);
         n466VM_TelefonoFijoCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A466VM_TelefonoFijoCliente)) ? true : false);
         A467VM_TelefonoMovilCliente = "";
         n467VM_TelefonoMovilCliente = false;
         AssignAttri("", false, "A467VM_TelefonoMovilCliente", A467VM_TelefonoMovilCliente);
         n467VM_TelefonoMovilCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A467VM_TelefonoMovilCliente)) ? true : false);
         A468VM_EmailCliente = "";
         n468VM_EmailCliente = false;
         AssignAttri("", false, "A468VM_EmailCliente", A468VM_EmailCliente);
         n468VM_EmailCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A468VM_EmailCliente)) ? true : false);
         A469VM_RutCliente = "";
         n469VM_RutCliente = false;
         AssignAttri("", false, "A469VM_RutCliente", A469VM_RutCliente);
         n469VM_RutCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A469VM_RutCliente)) ? true : false);
         A470VM_AutorizacionTDP = "";
         n470VM_AutorizacionTDP = false;
         AssignAttri("", false, "A470VM_AutorizacionTDP", A470VM_AutorizacionTDP);
         n470VM_AutorizacionTDP = (String.IsNullOrEmpty(StringUtil.RTrim( A470VM_AutorizacionTDP)) ? true : false);
         A356VM_Codigorepuesto = "";
         n356VM_Codigorepuesto = false;
         AssignAttri("", false, "A356VM_Codigorepuesto", A356VM_Codigorepuesto);
         n356VM_Codigorepuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A356VM_Codigorepuesto)) ? true : false);
         A357VM_NombreRepuesto = "";
         n357VM_NombreRepuesto = false;
         AssignAttri("", false, "A357VM_NombreRepuesto", A357VM_NombreRepuesto);
         n357VM_NombreRepuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A357VM_NombreRepuesto)) ? true : false);
         A358VM_FamiliaRepuesto = "";
         n358VM_FamiliaRepuesto = false;
         AssignAttri("", false, "A358VM_FamiliaRepuesto", A358VM_FamiliaRepuesto);
         n358VM_FamiliaRepuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A358VM_FamiliaRepuesto)) ? true : false);
         A331VM_Cantidad = 0;
         n331VM_Cantidad = false;
         AssignAttri("", false, "A331VM_Cantidad", StringUtil.LTrimStr( A331VM_Cantidad, 7, 2));
         n331VM_Cantidad = ((0==A331VM_Cantidad) ? true : false);
         A359VM_PrecioUnitario = 0;
         n359VM_PrecioUnitario = false;
         AssignAttri("", false, "A359VM_PrecioUnitario", StringUtil.LTrimStr( A359VM_PrecioUnitario, 12, 2));
         n359VM_PrecioUnitario = ((0==A359VM_PrecioUnitario) ? true : false);
         A1184VM_CargaFecha = DateTime.MinValue;
         n1184VM_CargaFecha = false;
         // The empty date is sent through the "99/99/9999" picture, and the null flag below is
         // decided by comparing with DateTime.MinValue.
         AssignAttri("", false, "A1184VM_CargaFecha", context.localUtil.Format(A1184VM_CargaFecha, "99/99/9999"));
         n1184VM_CargaFecha = ((DateTime.MinValue==A1184VM_CargaFecha) ? true : false);
         A1185VM_CargaHora = "";
         n1185VM_CargaHora = false;
         AssignAttri("", false, "A1185VM_CargaHora", A1185VM_CargaHora);
         n1185VM_CargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1185VM_CargaHora)) ? true : false);
         A1186VM_Homologado = 0;
         n1186VM_Homologado = false;
         // This field uses StringUtil.Str with length 1 instead of LTrimStr, so it is sent as a
         // single digit.
         AssignAttri("", false, "A1186VM_Homologado", StringUtil.Str( (decimal)(A1186VM_Homologado), 1, 0));
         n1186VM_Homologado = ((0==A1186VM_Homologado) ? true : false);
         // The Z-prefixed copies are reset to the same empty values as the attributes, but no null
         // flags are kept for them.
         Z338VM_NombreAlmacen = "";
         Z339VM_ImporteTotal = 0;
         Z457VM_NombreCliente = "";
         Z458VM_PrimerApellido = "";
         Z459VM_SegundoApellido = "";
         Z460VM_NombreEmpresa = "";
         Z461VM_DireccionCompleta = "";
         Z346VM_CP = 0;
         Z462VM_Comuna = 0;
         Z463VM_Localidad = "";
         Z464VM_Provincia = "";
         Z465VM_Pais = "";
         Z466VM_TelefonoFijoCliente = "";
         Z467VM_TelefonoMovilCliente = "";
         Z468VM_EmailCliente = "";
         Z469VM_RutCliente = "";
         Z470VM_AutorizacionTDP = "";
         Z356VM_Codigorepuesto = "";
         Z357VM_NombreRepuesto = "";
         Z358VM_FamiliaRepuesto = "";
         Z331VM_Cantidad = 0;
         Z359VM_PrecioUnitario = 0;
         Z1184VM_CargaFecha = DateTime.MinValue;
         Z1185VM_CargaHora = "";
         Z1186VM_Homologado = 0;
      }

      /// <summary>
      /// Full reset: the five key attributes first, then all non-key attributes through
      /// InitializeNonKey0B47. Call this rather than the non-key method alone when the key must be
      /// cleared too.
      /// </summary>
      protected void InitAll0B47( )
      {
         // Country is the only key with a non-empty default; the other four start empty.
         A1tbCountry = "CL";
         AssignAttri("", false, "A1tbCountry", A1tbCountry);
         A2VELRANEXGrupoID = "";
         AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
         A456VM_CodigoDealer = "";
         AssignAttri("", false, "A456VM_CodigoDealer", A456VM_CodigoDealer);
         A337VM_CodigoAlmacen = "";
         AssignAttri("", false, "A337VM_CodigoAlmacen", A337VM_CodigoAlmacen);
         A340VM_SerieNumero = "";
         AssignAttri("", false, "A340VM_SerieNumero", A340VM_SerieNumero);
         InitializeNonKey0B47( ) ;
      }

      /// <summary>
      /// Empty hook; modal insert needs no extra standalone logic on this page.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Registers the calendar stylesheet, the theme stylesheet and each script listed in
      /// Form.Jscriptsrc.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         // The theme file name comes from the context's current theme, and the cache-invalidation
         // token is added as a query string so browsers fetch it again when the token changes.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // Saves the output state because SPA requests need output enabled while sources are
         // registered; the saved state is restored after the loop.
         bool outputEnabledSave = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         // Form.Jscriptsrc is read as a 1-based collection, so the loop runs from 1 to Count
         // inclusive and does nothing when the list is empty.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each entry is right-trimmed before it is registered, and every entry gets the same
            // fixed version query string.
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202512221814062", true, true);
            idxLst = (int)(idxLst+1);
         }
         // Output is turned off again only if it was off before and this is an SPA request, which
         // undoes the enableOutput call above.
         if (!outputEnabledSave)
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// Scripts the page needs on the client: the message bundle with the cache token, the page's
      /// own script with a fixed version string, and three shared Bootstrap and WorkWithPlus
      /// scripts with no version suffix.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("renretia_ventas_mostrador.js", "?202512221814062", false, true);
         context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
         context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
         context.AddJavascriptSource("DVelop/Bootstrap/Panel/BootstrapPanelRender.js", "", false, true);
      }

      /// <summary>
      /// Gives every control its upper-case internal name. These names must match the fld values in
      /// InitializeDynEvents and the ID used for GX_FocusControl, so rename both together.
      /// </summary>
      protected void init_default_properties( )
      {
         edttbCountry_Internalname = "TBCOUNTRY";
         // The group ID field's control name is "CCSGRUPOID", not a name built from the attribute;
         // the VALID_CCSGRUPOID event and its error message point to this name.
         edtVELRANEXGrupoID_Internalname = "CCSGRUPOID";
         edtVM_CodigoDealer_Internalname = "VM_CODIGODEALER";
         edtVM_CodigoAlmacen_Internalname = "VM_CODIGOALMACEN";
         edtVM_NombreAlmacen_Internalname = "VM_NOMBREALMACEN";
         edtVM_ImporteTotal_Internalname = "VM_IMPORTETOTAL";
         edtVM_SerieNumero_Internalname = "VM_SERIENUMERO";
         edtVM_NombreCliente_Internalname = "VM_NOMBRECLIENTE";
         edtVM_PrimerApellido_Internalname = "VM_PRIMERAPELLIDO";
         edtVM_SegundoApellido_Internalname = "VM_SEGUNDOAPELLIDO";
         edtVM_NombreEmpresa_Internalname = "VM_NOMBREEMPRESA";
         edtVM_DireccionCompleta_Internalname = "VM_DIRECCIONCOMPLETA";
         edtVM_CP_Internalname = "VM_CP";
         edtVM_Comuna_Internalname = "VM_COMUNA";
         edtVM_Localidad_Internalname = "VM_LOCALIDAD";
         edtVM_Provincia_Internalname = "VM_PROVINCIA";
         edtVM_Pais_Internalname = "VM_PAIS";
         edtVM_TelefonoFijoCliente_Internalname = "VM_TELEFONOFIJOCLIENTE";
         edtVM_TelefonoMovilCliente_Internalname = "VM_TELEFONOMOVILCLIENTE";
         edtVM_EmailCliente_Internalname = "VM_EMAILCLIENTE";
         edtVM_RutCliente_Internalname = "VM_RUTCLIENTE";
         edtVM_AutorizacionTDP_Internalname = "VM_AUTORIZACIONTDP";
         edtVM_Codigorepuesto_Internalname = "VM_CODIGOREPUESTO";
         edtVM_NombreRepuesto_Internalname = "VM_NOMBREREPUESTO";
         edtVM_FamiliaRepuesto_Internalname = "VM_FAMILIAREPUESTO";
         edtVM_Cantidad_Internalname = "VM_CANTIDAD";
         edtVM_PrecioUnitario_Internalname = "VM_PRECIOUNITARIO";
         edtVM_CargaFecha_Internalname = "VM_CARGAFECHA";
         edtVM_CargaHora_Internalname = "VM_CARGAHORA";
         edtVM_Homologado_Internalname = "VM_HOMOLOGADO";
         divTableattributes_Internalname = "TABLEATTRIBUTES";
         Dvpanel_tableattributes_Internalname = "DVPANEL_TABLEATTRIBUTES";
         divTablecontent_Internalname = "TABLECONTENT";
         bttBtntrn_enter_Internalname = "BTNTRN_ENTER";
         bttBtntrn_cancel_Internalname = "BTNTRN_CANCEL";
         bttBtntrn_delete_Internalname = "BTNTRN_DELETE";
         divTablemain_Internalname = "TABLEMAIN";
         divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Sets the default theme, the control names, the form appearance and the enabled/visible
      /// state of each control and panel setting.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("WorkWithPlusTheme");
         // For SPA requests, JavaScript output stays off while properties are set and is turned
         // back on at the end of the method.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is white in RGB, written as an int for the Backcolor property.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Quiter Ventas Mostrador";
         // The delete button starts disabled but visible; the enter and cancel buttons start
         // visible, and enter starts enabled.
         bttBtntrn_delete_Enabled = 0;
         bttBtntrn_delete_Visible = 1;
         bttBtntrn_cancel_Visible = 1;
         bttBtntrn_enter_Enabled = 1;
         bttBtntrn_enter_Visible = 1;
         edtVM_Homologado_Jsonclick = "";
         edtVM_Homologado_Enabled = 1;
         edtVM_CargaHora_Jsonclick = "";
         edtVM_CargaHora_Enabled = 1;
         edtVM_CargaFecha_Jsonclick = "";
         edtVM_CargaFecha_Enabled = 1;
         edtVM_PrecioUnitario_Jsonclick = "";
         edtVM_PrecioUnitario_Enabled = 1;
         edtVM_Cantidad_Jsonclick = "";
         edtVM_Cantidad_Enabled = 1;
         edtVM_FamiliaRepuesto_Jsonclick = "";
         edtVM_FamiliaRepuesto_Enabled = 1;
         edtVM_NombreRepuesto_Jsonclick = "";
         edtVM_NombreRepuesto_Enabled = 1;
         edtVM_Codigorepuesto_Jsonclick = "";
         edtVM_Codigorepuesto_Enabled = 1;
         edtVM_AutorizacionTDP_Jsonclick = "";
         edtVM_AutorizacionTDP_Enabled = 1;
         edtVM_RutCliente_Jsonclick = "";
         edtVM_RutCliente_Enabled = 1;
         edtVM_EmailCliente_Jsonclick = "";
         edtVM_EmailCliente_Enabled = 1;
         edtVM_TelefonoMovilCliente_Jsonclick = "";
         edtVM_TelefonoMovilCliente_Enabled = 1;
         edtVM_TelefonoFijoCliente_Jsonclick = "";
         edtVM_TelefonoFijoCliente_Enabled = 1;
         edtVM_Pais_Jsonclick = "";
         edtVM_Pais_Enabled = 1;
         edtVM_Provincia_Jsonclick = "";
         edtVM_Provincia_Enabled = 1;
         edtVM_Localidad_Jsonclick = "";
         edtVM_Localidad_Enabled = 1;
         edtVM_Comuna_Jsonclick = "";
         edtVM_Comuna_Enabled = 1;
         edtVM_CP_Jsonclick = "";
         edtVM_CP_Enabled = 1;
         // The address field gets only an Enabled value here; no Jsonclick value is set for it,
         // unlike the other edit fields.
         edtVM_DireccionCompleta_Enabled = 1;
         edtVM_NombreEmpresa_Jsonclick = "";
         edtVM_NombreEmpresa_Enabled = 1;
         edtVM_SegundoApellido_Jsonclick = "";
         edtVM_SegundoApellido_Enabled = 1;
         edtVM_PrimerApellido_Jsonclick = "";
         edtVM_PrimerApellido_Enabled = 1;
         edtVM_NombreCliente_Jsonclick = "";
         edtVM_NombreCliente_Enabled = 1;
         edtVM_SerieNumero_Jsonclick = "";
         edtVM_SerieNumero_Enabled = 1;
         edtVM_ImporteTotal_Jsonclick = "";
         edtVM_ImporteTotal_Enabled = 1;
         edtVM_NombreAlmacen_Jsonclick = "";
         edtVM_NombreAlmacen_Enabled = 1;
         edtVM_CodigoAlmacen_Jsonclick = "";
         edtVM_CodigoAlmacen_Enabled = 1;
         edtVM_CodigoDealer_Jsonclick = "";
         edtVM_CodigoDealer_Enabled = 1;
         edtVELRANEXGrupoID_Jsonclick = "";
         edtVELRANEXGrupoID_Enabled = 1;
         edttbCountry_Jsonclick = "";
         edttbCountry_Enabled = 1;
         // Convert.ToBoolean(0) gives false, so the panel does not auto-scroll, show a collapse
         // icon, start collapsed or collapse at all.
         Dvpanel_tableattributes_Autoscroll = Convert.ToBoolean(0);
         Dvpanel_tableattributes_Iconposition = "Right";
         Dvpanel_tableattributes_Showcollapseicon = Convert.ToBoolean(0);
         Dvpanel_tableattributes_Collapsed = Convert.ToBoolean(0);
         Dvpanel_tableattributes_Collapsible = Convert.ToBoolean(0);
         Dvpanel_tableattributes_Title = "Información General";
         Dvpanel_tableattributes_Cls = "PanelWithBorder Panel_BaseColor";
         // Any non-zero number converts to true, so -1 turns on auto height while auto width stays
         // off and a fixed 100% width is used.
         Dvpanel_tableattributes_Autoheight = Convert.ToBoolean(-1);
         Dvpanel_tableattributes_Autowidth = Convert.ToBoolean(0);
         Dvpanel_tableattributes_Width = "100%";
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Empty hook, still called after group ID validation so dynamic control data can be reloaded
      /// there.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      protected void init_web_controls( )
      {
      }

      /// <summary>
      /// These four mode checks compare Gx_mode exactly with the four-letter codes; a mode that
      /// matches none of them makes all four return false.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
      }

      /// <summary>
      /// AJAX validator for the group ID: runs statement 12 with country and group ID and, if no
      /// row is found, reports an error.
      /// </summary>
      public void Valid_Ccsgrupoid( )
      {
         pr_default.execute(12, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
         // Status 101 from the data provider is taken to mean that no row matched the pair of
         // values.
         if ( (pr_default.getStatus(12) == 101) )
         {
            // The message is tied to the group ID control, while focus below goes to the country
            // field, since the lookup uses both values.
            GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
            // Marks the request as failed so later processing can see that this validation did not
            // pass.
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
         }
         // Cursor 12 is closed whether or not the row was found; CloseOpenCursors closes it again
         // during cleanup.
         pr_default.close(12);
         dynload_actions( ) ;
      }

      /// <summary>
      /// Tells the framework that this page handles AJAX events, which the metadata below depends
      /// on.
      /// </summary>
      public override bool SupportAjaxEvent()
      {
         return true ;
      }

      /// <summary>
      /// Declares each client event's handler and parameters. Every event is given in two calls:
      /// the first opens the descriptor with the handler and input list, the second closes it with
      /// an empty output list.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // ENTER posts the whole form and sends the mode and the five key variables. The hsh:true
         // flag is set on each of them.
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!',hsh:true},{av:'AV8VELRANEXGrupoID',fld:'vCCSGRUPOID',pic:'',hsh:true},{av:'AV9VM_CodigoDealer',fld:'vVM_CODIGODEALER',pic:'',hsh:true},{av:'AV10VM_CodigoAlmacen',fld:'vVM_CODIGOALMACEN',pic:'',hsh:true},{av:'AV11VM_SerieNumero',fld:'vVM_SERIENUMERO',pic:'',hsh:true}]");
         setEventMetadata("ENTER",",oparms:[]}");
         // REFRESH takes the same keys as ENTER plus the transaction context variable, but does
         // not post the form.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV15TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!',hsh:true},{av:'AV8VELRANEXGrupoID',fld:'vCCSGRUPOID',pic:'',hsh:true},{av:'AV9VM_CodigoDealer',fld:'vVM_CODIGODEALER',pic:'',hsh:true},{av:'AV10VM_CodigoAlmacen',fld:'vVM_CODIGOALMACEN',pic:'',hsh:true},{av:'AV11VM_SerieNumero',fld:'vVM_SERIENUMERO',pic:'',hsh:true}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         // The AFTER TRN event is handled by E120B2 and receives only the mode and the transaction
         // context.
         setEventMetadata("AFTER TRN","{handler:'E120B2',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV15TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true}]");
         setEventMetadata("AFTER TRN",",oparms:[]}");
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
         // Of the validation events, only the group ID one declares input parameters: the current
         // country and group ID, which Valid_Ccsgrupoid uses for its lookup.
         setEventMetadata("VALID_CCSGRUPOID","{handler:'Valid_Ccsgrupoid',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A2VELRANEXGrupoID',fld:'CCSGRUPOID',pic:''}]");
         setEventMetadata("VALID_CCSGRUPOID",",oparms:[]}");
         setEventMetadata("VALID_VM_CODIGODEALER","{handler:'Valid_Vm_codigodealer',iparms:[]");
         setEventMetadata("VALID_VM_CODIGODEALER",",oparms:[]}");
         setEventMetadata("VALID_VM_CODIGOALMACEN","{handler:'Valid_Vm_codigoalmacen',iparms:[]");
         setEventMetadata("VALID_VM_CODIGOALMACEN",",oparms:[]}");
         setEventMetadata("VALID_VM_SERIENUMERO","{handler:'Valid_Vm_serienumero',iparms:[]");
         setEventMetadata("VALID_VM_SERIENUMERO",",oparms:[]}");
         setEventMetadata("VALID_VM_EMAILCLIENTE","{handler:'Valid_Vm_emailcliente',iparms:[]");
         setEventMetadata("VALID_VM_EMAILCLIENTE",",oparms:[]}");
         setEventMetadata("VALID_VM_CARGAFECHA","{handler:'Valid_Vm_cargafecha',iparms:[]");
         setEventMetadata("VALID_VM_CARGAFECHA",",oparms:[]}");
      }

      /// <summary>
      /// Ends the request: flushes buffered output first, then closes the cursors, and closes
      /// connections only when this page is the main program and so owns them.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Closes cursor 1 and cursor 12, the lookup used by Valid_Ccsgrupoid.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(12);
      }
   }

}
