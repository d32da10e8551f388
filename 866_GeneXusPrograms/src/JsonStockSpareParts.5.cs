/*
 * Part of a web form that edits one spare-parts stock record, whose key is country, group id,
 * branch id and record id. The init methods reset every attribute to an empty value, set its null
 * flag and push the formatted value to the browser through AssignAttri. The setup methods give
 * each control its HTML id and default properties and register stylesheets and scripts.
 * InitializeDynEvents declares the ajax events and their inputs, and Valid_Ccsgrupoid checks that
 * the country and group pair exists. cleanup closes the cursors the lookups use and, for the main
 * object, the connections.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web;
   using GeneXus.Data;
   using GeneXus.Http;
   using GeneXus.Procedure;
   using GeneXus.Metadata;
   using GeneXus.Utils;
   using System.Linq;
   using GeneXus.XChart;
   using GeneXus.XMap;
   public partial class jsonstockspareparts : GXDataArea ,System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Clears every non-key attribute. For each one it sets an empty value (DateTime.MinValue, 0
      /// or ""), clears the null flag, sends the formatted value to the client and then recomputes
      /// the flag from the value. Every flag except n1019SSP_Homologado therefore ends as true.
      /// </summary>
      protected void InitializeNonKey0625( )
      {
         A182SSPvtaProcesoFechaEnvio = DateTime.MinValue;
         n182SSPvtaProcesoFechaEnvio = false;
         // Dates here use the two-digit-year picture "99/99/99". Only A1166SSPCargaFecha further
         // down uses "99/99/9999".
         AssignAttri("", false, "A182SSPvtaProcesoFechaEnvio", context.localUtil.Format(A182SSPvtaProcesoFechaEnvio, "99/99/99"));
         // Worked case: the value was just set to DateTime.MinValue, so the comparison is true and
         // n182 becomes true, although it was set false two lines above. The flag follows the
         // value, not the earlier assignment.
         n182SSPvtaProcesoFechaEnvio = ((DateTime.MinValue==A182SSPvtaProcesoFechaEnvio) ? true : false);
         A183SSPEmpresaId = 0;
         n183SSPEmpresaId = false;
         // LTrimStr with length 10 and no decimals turns the zero id into the text "0" before it
         // is sent.
         AssignAttri("", false, "A183SSPEmpresaId", StringUtil.LTrimStr( (decimal)(A183SSPEmpresaId), 10, 0));
         n183SSPEmpresaId = ((0==A183SSPEmpresaId) ? true : false);
         A184SSPNombre_Empresa = "";
         n184SSPNombre_Empresa = false;
         AssignAttri("", false, "A184SSPNombre_Empresa", A184SSPNombre_Empresa);
         // RTrim runs before IsNullOrEmpty, so a value of only blanks counts as empty and would
         // also set the null flag.
         n184SSPNombre_Empresa = (String.IsNullOrEmpty(StringUtil.RTrim( A184SSPNombre_Empresa)) ? true : false);
         A185SSPSucursal = "";
         n185SSPSucursal = false;
         AssignAttri("", false, "A185SSPSucursal", A185SSPSucursal);
         n185SSPSucursal = (String.IsNullOrEmpty(StringUtil.RTrim( A185SSPSucursal)) ? true : false);
         A186SSPSucursalComunaId = 0;
         n186SSPSucursalComunaId = false;
         AssignAttri("", false, "A186SSPSucursalComunaId", StringUtil.LTrimStr( (decimal)(A186SSPSucursalComunaId), 10, 0));
         n186SSPSucursalComunaId = ((0==A186SSPSucursalComunaId) ? true : false);
         A187SSPSucursalComuna = "";
         n187SSPSucursalComuna = false;
         AssignAttri("", false, "A187SSPSucursalComuna", A187SSPSucursalComuna);
         n187SSPSucursalComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A187SSPSucursalComuna)) ? true : false);
         A188SSPBodegaId = 0;
         n188SSPBodegaId = false;
         AssignAttri("", false, "A188SSPBodegaId", StringUtil.LTrimStr( (decimal)(A188SSPBodegaId), 10, 0));
         n188SSPBodegaId = ((0==A188SSPBodegaId) ? true : false);
         A189SSPBodega = "";
         n189SSPBodega = false;
         AssignAttri("", false, "A189SSPBodega", A189SSPBodega);
         n189SSPBodega = (String.IsNullOrEmpty(StringUtil.RTrim( A189SSPBodega)) ? true : false);
         A190SSPUbicacionId = 0;
         n190SSPUbicacionId = false;
         AssignAttri("", false, "A190SSPUbicacionId", StringUtil.LTrimStr( (decimal)(A190SSPUbicacionId), 10, 0));
         n190SSPUbicacionId = ((0==A190SSPUbicacionId) ? true : false);
         A191SSPUbicacion = "";
         n191SSPUbicacion = false;
         AssignAttri("", false, "A191SSPUbicacion", A191SSPUbicacion);
         n191SSPUbicacion = (String.IsNullOrEmpty(StringUtil.RTrim( A191SSPUbicacion)) ? true : false);
         A192SSPCodigo_Repuesto = "";
         n192SSPCodigo_Repuesto = false;
         AssignAttri("", false, "A192SSPCodigo_Repuesto", A192SSPCodigo_Repuesto);
         n192SSPCodigo_Repuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A192SSPCodigo_Repuesto)) ? true : false);
         A193SSPDescripcion_Repuesto = "";
         n193SSPDescripcion_Repuesto = false;
         AssignAttri("", false, "A193SSPDescripcion_Repuesto", A193SSPDescripcion_Repuesto);
         n193SSPDescripcion_Repuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A193SSPDescripcion_Repuesto)) ? true : false);
         A194SSPCantidad_Repuesto = 0;
         n194SSPCantidad_Repuesto = false;
         AssignAttri("", false, "A194SSPCantidad_Repuesto", StringUtil.LTrimStr( (decimal)(A194SSPCantidad_Repuesto), 10, 0));
         n194SSPCantidad_Repuesto = ((0==A194SSPCantidad_Repuesto) ? true : false);
         A195SSPGrupo_Repuesto = "";
         n195SSPGrupo_Repuesto = false;
         AssignAttri("", false, "A195SSPGrupo_Repuesto", A195SSPGrupo_Repuesto);
         n195SSPGrupo_Repuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A195SSPGrupo_Repuesto)) ? true : false);
         A196SSPMarca_Repuesto = "";
         n196SSPMarca_Repuesto = false;
         AssignAttri("", false, "A196SSPMarca_Repuesto", A196SSPMarca_Repuesto);
         n196SSPMarca_Repuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A196SSPMarca_Repuesto)) ? true : false);
         A197SSPCUP = 0;
         n197SSPCUP = false;
         AssignAttri("", false, "A197SSPCUP", StringUtil.LTrimStr( (decimal)(A197SSPCUP), 10, 0));
         n197SSPCUP = ((0==A197SSPCUP) ? true : false);
         A198SSPPrecio_Venta = 0;
         n198SSPPrecio_Venta = false;
         AssignAttri("", false, "A198SSPPrecio_Venta", StringUtil.LTrimStr( (decimal)(A198SSPPrecio_Venta), 10, 0));
         n198SSPPrecio_Venta = ((0==A198SSPPrecio_Venta) ? true : false);
         A199SSPFecha_Ultima_Compra = DateTime.MinValue;
         n199SSPFecha_Ultima_Compra = false;
         AssignAttri("", false, "A199SSPFecha_Ultima_Compra", context.localUtil.Format(A199SSPFecha_Ultima_Compra, "99/99/99"));
         n199SSPFecha_Ultima_Compra = ((DateTime.MinValue==A199SSPFecha_Ultima_Compra) ? true : false);
         A200SSPFecha_Ultima_Venta = DateTime.MinValue;
         n200SSPFecha_Ultima_Venta = false;
         AssignAttri("", false, "A200SSPFecha_Ultima_Venta", context.localUtil.Format(A200SSPFecha_Ultima_Venta, "99/99/99"));
         n200SSPFecha_Ultima_Venta = ((DateTime.MinValue==A200SSPFecha_Ultima_Venta) ? true : false);
         A1166SSPCargaFecha = DateTime.MinValue;
         n1166SSPCargaFecha = false;
         AssignAttri("", false, "A1166SSPCargaFecha", context.localUtil.Format(A1166SSPCargaFecha, "99/99/9999"));
         n1166SSPCargaFecha = ((DateTime.MinValue==A1166SSPCargaFecha) ? true : false);
         A1167SSPCargaHora = "";
         n1167SSPCargaHora = false;
         AssignAttri("", false, "A1167SSPCargaHora", A1167SSPCargaHora);
         n1167SSPCargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1167SSPCargaHora)) ? true : false);
         // Unlike the other attributes, there is no recompute step after this one, so
         // n1019SSP_Homologado stays false even at 0. Str with width 1 sends a single character.
         A1019SSP_Homologado = 0;
         n1019SSP_Homologado = false;
         AssignAttri("", false, "A1019SSP_Homologado", StringUtil.Str( (decimal)(A1019SSP_Homologado), 1, 0));
         // The Z-prefixed copies get the same empty values, but there is no AssignAttri for them,
         // so nothing is sent to the client.
         Z182SSPvtaProcesoFechaEnvio = DateTime.MinValue;
         Z183SSPEmpresaId = 0;
         Z184SSPNombre_Empresa = "";
         Z185SSPSucursal = "";
         Z186SSPSucursalComunaId = 0;
         Z187SSPSucursalComuna = "";
         Z188SSPBodegaId = 0;
         Z189SSPBodega = "";
         Z190SSPUbicacionId = 0;
         Z191SSPUbicacion = "";
         Z192SSPCodigo_Repuesto = "";
         Z193SSPDescripcion_Repuesto = "";
         Z194SSPCantidad_Repuesto = 0;
         Z195SSPGrupo_Repuesto = "";
         Z196SSPMarca_Repuesto = "";
         Z197SSPCUP = 0;
         Z198SSPPrecio_Venta = 0;
         Z199SSPFecha_Ultima_Compra = DateTime.MinValue;
         Z200SSPFecha_Ultima_Venta = DateTime.MinValue;
         Z1019SSP_Homologado = 0;
         Z1166SSPCargaFecha = DateTime.MinValue;
         Z1167SSPCargaHora = "";
      }

      /// <summary>
      /// Resets the four key attributes and then calls InitializeNonKey0625 for the rest. The key
      /// fields are set first, but both groups are overwritten, so neither step depends on the
      /// other's values.
      /// </summary>
      protected void InitAll0625( )
      {
         // The country key does not start empty. It defaults to "CL", and that value is what
         // Valid_Ccsgrupoid passes to statement 12 unless the user changes it.
         A1tbCountry = "CL";
         AssignAttri("", false, "A1tbCountry", A1tbCountry);
         A2VELRANEXGrupoID = "";
         AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
         A13SSPSucursalId = 0;
         AssignAttri("", false, "A13SSPSucursalId", StringUtil.LTrimStr( (decimal)(A13SSPSucursalId), 10, 0));
         // The record id is a string key, so it is reset to "" rather than 0.
         A12SSPRecordId = "";
         AssignAttri("", false, "A12SSPRecordId", A12SSPRecordId);
         InitializeNonKey0625( ) ;
      }

      /// <summary>
      /// Only A1019SSP_Homologado gets special handling here. The value held in i1019SSP_Homologado
      /// replaces the 0 that InitializeNonKey0625 left, its null flag is cleared, and it is sent to
      /// the client with the same width-1 format.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A1019SSP_Homologado = i1019SSP_Homologado;
         n1019SSP_Homologado = false;
         AssignAttri("", false, "A1019SSP_Homologado", StringUtil.Str( (decimal)(A1019SSP_Homologado), 1, 0));
      }

      /// <summary>
      /// Registers the calendar and theme stylesheets and every script listed on the form. For SPA
      /// requests, output is switched on while the script references are written. It is switched
      /// back off only if it was off on entry, so the caller's output state is restored.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         // The theme stylesheet name is the current theme plus ".css". The cache-invalidation
         // token is appended as a query string so browsers reload it when the token changes.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         // Form.Jscriptsrc is read 1-based: with three entries the loop reads items 1, 2 and 3 and
         // stops when idxLst reaches 4.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each form script gets the same fixed query-string token as this form's own script in
            // include_jscripts, not GetCacheInvalidationToken.
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2025122218132893", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// Adds the message script with the cache token, the form's own script with the fixed token,
      /// and three shared layout and panel scripts with no query string.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("jsonstockspareparts.js", "?2025122218132893", false, true);
         context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
         context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
         context.AddJavascriptSource("DVelop/Bootstrap/Panel/BootstrapPanelRender.js", "", false, true);
      }

      /// <summary>
      /// Maps each control field to the uppercase HTML id used on the page. These ids are the fld
      /// names in InitializeDynEvents and the control name Valid_Ccsgrupoid attaches its error to,
      /// so changing one here breaks those references.
      /// </summary>
      protected void init_default_properties( )
      {
         edttbCountry_Internalname = "TBCOUNTRY";
         // The id is "CCSGRUPOID" and does not follow the field's own name. The VALID_CCSGRUPOID
         // event and the error message target this exact id.
         edtVELRANEXGrupoID_Internalname = "CCSGRUPOID";
         edtSSPSucursalId_Internalname = "SSPSUCURSALID";
         edtSSPRecordId_Internalname = "SSPRECORDID";
         edtSSPvtaProcesoFechaEnvio_Internalname = "SSPVTAPROCESOFECHAENVIO";
         edtSSPEmpresaId_Internalname = "SSPEMPRESAID";
         edtSSPNombre_Empresa_Internalname = "SSPNOMBRE_EMPRESA";
         edtSSPSucursal_Internalname = "SSPSUCURSAL";
         edtSSPSucursalComunaId_Internalname = "SSPSUCURSALCOMUNAID";
         edtSSPSucursalComuna_Internalname = "SSPSUCURSALCOMUNA";
         edtSSPBodegaId_Internalname = "SSPBODEGAID";
         edtSSPBodega_Internalname = "SSPBODEGA";
         edtSSPUbicacionId_Internalname = "SSPUBICACIONID";
         edtSSPUbicacion_Internalname = "SSPUBICACION";
         edtSSPCodigo_Repuesto_Internalname = "SSPCODIGO_REPUESTO";
         edtSSPDescripcion_Repuesto_Internalname = "SSPDESCRIPCION_REPUESTO";
         edtSSPCantidad_Repuesto_Internalname = "SSPCANTIDAD_REPUESTO";
         edtSSPGrupo_Repuesto_Internalname = "SSPGRUPO_REPUESTO";
         edtSSPMarca_Repuesto_Internalname = "SSPMARCA_REPUESTO";
         edtSSPCUP_Internalname = "SSPCUP";
         edtSSPPrecio_Venta_Internalname = "SSPPRECIO_VENTA";
         edtSSPFecha_Ultima_Compra_Internalname = "SSPFECHA_ULTIMA_COMPRA";
         edtSSPFecha_Ultima_Venta_Internalname = "SSPFECHA_ULTIMA_VENTA";
         edtSSP_Homologado_Internalname = "SSP_HOMOLOGADO";
         edtSSPCargaFecha_Internalname = "SSPCARGAFECHA";
         edtSSPCargaHora_Internalname = "SSPCARGAHORA";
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
      /// Sets the theme and then calls init_default_properties first, so the internal names exist
      /// before anything else uses them. For SPA requests, JavaScript output is off during this
      /// setup and switched back on at the end.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("WorkWithPlusTheme");
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Json Stock Spare Parts";
         // The delete button is visible but disabled (0), while enter is enabled and visible.
         // Every edit field below is enabled with an empty Jsonclick.
         bttBtntrn_delete_Enabled = 0;
         bttBtntrn_delete_Visible = 1;
         bttBtntrn_cancel_Visible = 1;
         bttBtntrn_enter_Enabled = 1;
         bttBtntrn_enter_Visible = 1;
         edtSSPCargaHora_Jsonclick = "";
         edtSSPCargaHora_Enabled = 1;
         edtSSPCargaFecha_Jsonclick = "";
         edtSSPCargaFecha_Enabled = 1;
         edtSSP_Homologado_Jsonclick = "";
         edtSSP_Homologado_Enabled = 1;
         edtSSPFecha_Ultima_Venta_Jsonclick = "";
         edtSSPFecha_Ultima_Venta_Enabled = 1;
         edtSSPFecha_Ultima_Compra_Jsonclick = "";
         edtSSPFecha_Ultima_Compra_Enabled = 1;
         edtSSPPrecio_Venta_Jsonclick = "";
         edtSSPPrecio_Venta_Enabled = 1;
         edtSSPCUP_Jsonclick = "";
         edtSSPCUP_Enabled = 1;
         edtSSPMarca_Repuesto_Jsonclick = "";
         edtSSPMarca_Repuesto_Enabled = 1;
         edtSSPGrupo_Repuesto_Jsonclick = "";
         edtSSPGrupo_Repuesto_Enabled = 1;
         edtSSPCantidad_Repuesto_Jsonclick = "";
         edtSSPCantidad_Repuesto_Enabled = 1;
         edtSSPDescripcion_Repuesto_Jsonclick = "";
         edtSSPDescripcion_Repuesto_Enabled = 1;
         edtSSPCodigo_Repuesto_Jsonclick = "";
         edtSSPCodigo_Repuesto_Enabled = 1;
         edtSSPUbicacion_Jsonclick = "";
         edtSSPUbicacion_Enabled = 1;
         edtSSPUbicacionId_Jsonclick = "";
         edtSSPUbicacionId_Enabled = 1;
         edtSSPBodega_Jsonclick = "";
         edtSSPBodega_Enabled = 1;
         edtSSPBodegaId_Jsonclick = "";
         edtSSPBodegaId_Enabled = 1;
         edtSSPSucursalComuna_Jsonclick = "";
         edtSSPSucursalComuna_Enabled = 1;
         edtSSPSucursalComunaId_Jsonclick = "";
         edtSSPSucursalComunaId_Enabled = 1;
         edtSSPSucursal_Jsonclick = "";
         edtSSPSucursal_Enabled = 1;
         edtSSPNombre_Empresa_Jsonclick = "";
         edtSSPNombre_Empresa_Enabled = 1;
         edtSSPEmpresaId_Jsonclick = "";
         edtSSPEmpresaId_Enabled = 1;
         edtSSPvtaProcesoFechaEnvio_Jsonclick = "";
         edtSSPvtaProcesoFechaEnvio_Enabled = 1;
         edtSSPRecordId_Jsonclick = "";
         edtSSPRecordId_Enabled = 1;
         edtSSPSucursalId_Jsonclick = "";
         edtSSPSucursalId_Enabled = 1;
         edtVELRANEXGrupoID_Jsonclick = "";
         edtVELRANEXGrupoID_Enabled = 1;
         edttbCountry_Jsonclick = "";
         edttbCountry_Enabled = 1;
         // Convert.ToBoolean maps 0 to false and any nonzero value to true. Of these panel flags,
         // only Autoheight (-1) ends up true.
         Dvpanel_tableattributes_Autoscroll = Convert.ToBoolean(0);
         Dvpanel_tableattributes_Iconposition = "Right";
         Dvpanel_tableattributes_Showcollapseicon = Convert.ToBoolean(0);
         Dvpanel_tableattributes_Collapsed = Convert.ToBoolean(0);
         Dvpanel_tableattributes_Collapsible = Convert.ToBoolean(0);
         Dvpanel_tableattributes_Title = "Información General";
         Dvpanel_tableattributes_Cls = "PanelWithBorder Panel_BaseColor";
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
      /// Has an empty body, yet Valid_Ccsgrupoid still calls it after its lookup.
      /// </summary>
      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }


      protected void init_web_controls( )
      {
         /* End function init_web_controls */
      }

      /// <summary>
      /// Each of the four mode tests compares Gx_mode to one exact code ("INS", "DLT", "UPD",
      /// "DSP"). An empty or any other value makes all four return false.
      /// </summary>
      protected bool IsIns( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
      }

      /// <summary>
      /// Runs statement 12 with the country and group id from the form. Status 101 is reported as a
      /// ForeignKeyNotFound error on CCSGRUPOID and sets AnyError to 1. The cursor is closed
      /// whether or not the row was found.
      /// </summary>
      public void Valid_Ccsgrupoid( )
      {
         pr_default.execute(12, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
         if ( (pr_default.getStatus(12) == 101) )
         {
            GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
            AnyError = 1;
            // Focus is moved to the country control, not the group control the error is attached
            // to.
            GX_FocusControl = edttbCountry_Internalname;
         }
         // Cursor 12 is closed here right after use, and CloseOpenCursors closes it again at
         // cleanup.
         pr_default.close(12);
         dynload_actions( ) ;
      }

      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Each event is registered with two calls. The first string opens the object with its
      /// handler and iparms, and the second appends ",oparms:[]}" to close it. Together, for
      /// example, ENTER becomes a handler entry followed by an empty output list. Every event here
      /// has empty oparms.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // ENTER posts the whole form and sends the mode and the four key variables. Each has
         // hsh:true, so their values are sent together with a hash.
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!',hsh:true},{av:'AV8VELRANEXGrupoID',fld:'vCCSGRUPOID',pic:'',hsh:true},{av:'AV9SSPSucursalId',fld:'vSSPSUCURSALID',pic:'ZZZZZZZZZ9',hsh:true},{av:'AV10SSPRecordId',fld:'vSSPRECORDID',pic:'',hsh:true}]");
         setEventMetadata("ENTER",",oparms:[]}");
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV14TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!',hsh:true},{av:'AV8VELRANEXGrupoID',fld:'vCCSGRUPOID',pic:'',hsh:true},{av:'AV9SSPSucursalId',fld:'vSSPSUCURSALID',pic:'ZZZZZZZZZ9',hsh:true},{av:'AV10SSPRecordId',fld:'vSSPRECORDID',pic:'',hsh:true}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         setEventMetadata("AFTER TRN","{handler:'E12062',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV14TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true}]");
         setEventMetadata("AFTER TRN",",oparms:[]}");
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
         // This is the only validation event with inputs: TBCOUNTRY and CCSGRUPOID, the two values
         // Valid_Ccsgrupoid passes to statement 12.
         setEventMetadata("VALID_CCSGRUPOID","{handler:'Valid_Ccsgrupoid',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A2VELRANEXGrupoID',fld:'CCSGRUPOID',pic:''}]");
         setEventMetadata("VALID_CCSGRUPOID",",oparms:[]}");
         // The branch, record and date validations declare no input fields, so their handlers
         // receive no form values through this metadata.
         setEventMetadata("VALID_SSPSUCURSALID","{handler:'Valid_Sspsucursalid',iparms:[]");
         setEventMetadata("VALID_SSPSUCURSALID",",oparms:[]}");
         setEventMetadata("VALID_SSPRECORDID","{handler:'Valid_Ssprecordid',iparms:[]");
         setEventMetadata("VALID_SSPRECORDID",",oparms:[]}");
         setEventMetadata("VALID_SSPVTAPROCESOFECHAENVIO","{handler:'Valid_Sspvtaprocesofechaenvio',iparms:[]");
         setEventMetadata("VALID_SSPVTAPROCESOFECHAENVIO",",oparms:[]}");
         setEventMetadata("VALID_SSPFECHA_ULTIMA_COMPRA","{handler:'Valid_Sspfecha_ultima_compra',iparms:[]");
         setEventMetadata("VALID_SSPFECHA_ULTIMA_COMPRA",",oparms:[]}");
         setEventMetadata("VALID_SSPFECHA_ULTIMA_VENTA","{handler:'Valid_Sspfecha_ultima_venta',iparms:[]");
         setEventMetadata("VALID_SSPFECHA_ULTIMA_VENTA",",oparms:[]}");
         setEventMetadata("VALID_SSPCARGAFECHA","{handler:'Valid_Sspcargafecha',iparms:[]");
         setEventMetadata("VALID_SSPCARGAFECHA",",oparms:[]}");
      }

      /// <summary>
      /// Flushes pending output before closing the cursors. Connections are closed only when this
      /// object is the main one, so a caller that is still running keeps its connections.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes cursor 1 and cursor 12. Cursor 12 is the one Valid_Ccsgrupoid opens.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(12);
      }

   }
}
