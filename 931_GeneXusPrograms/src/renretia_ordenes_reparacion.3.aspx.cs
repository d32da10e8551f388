/*
 * Sets up and serves a GeneXus transaction web form for repair orders ("Quiter Ordenes de
 * Reparación"), which has a header of order fields and three editable grids for positions, spare
 * parts and technicians. initialize_properties fills in the theme, captions, grid styles and
 * editable states before the page is rendered. The three gxnr…_newrow methods answer AJAX requests
 * for new grid rows. Each one forces insert mode, builds each requested row and returns the grid
 * container as JSON. Valid_Ccsgrupoid checks the country and group keys against a data cursor.
 * InitializeDynEvents declares which handlers the client may call, and cleanup releases cursors
 * and, for the main request, connections.
 */
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebServices;
using System;

namespace GeneXus.Programs {
using GeneXus.Html;
using GeneXus.Http.GXWebForm;
  public partial class renretia_ordenes_reparacion : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
  {
    public override void initialize_properties( )
    {
      // The theme is set first, so every property assigned below applies under the
      // WorkWithPlusTheme skin.
      context.SetDefaultTheme("WorkWithPlusTheme");
      // For single-page-app requests, JavaScript output is turned off here and turned back on at
      // the end of the method. This keeps the property setup from emitting script into a partial
      // response.
      if ( context.isSpaRequest( ) )
      {
         disableJsOutput();
      }
      // The explicit assignments below run after init_default_properties, so they win for any
      // property that call also sets.
      init_default_properties( ) ;
      // All three grids (technician, spare part, position) get the same setup: no collapsing, no
      // row selection and an empty header.
      subGridlevel_tecnico_Allowcollapsing = 0;
      subGridlevel_tecnico_Allowselection = 0;
      subGridlevel_tecnico_Header = "";
      subGridlevel_repuesto_Allowcollapsing = 0;
      subGridlevel_repuesto_Allowselection = 0;
      subGridlevel_repuesto_Header = "";
      subGridlevel_pos_Allowcollapsing = 0;
      subGridlevel_pos_Allowselection = 0;
      subGridlevel_pos_Header = "";
      Form.Headerrawhtml = "";
      Form.Background = "";
      // The colours are given as hex literals cast to int, so 0x000000 is stored as 0 and 0xFFFFFF
      // as 16777215.
      Form.Textcolor = (int)(0x000000);
      Form.Backcolor = (int)(0xFFFFFF);
      Form.Caption = "Quiter Ordenes de Reparación";
      // Every field control starts with an empty client click script and Enabled = 1, so all
      // fields are editable by default.
      edtORD_TecnicoNombre_Jsonclick = "";
      edtORD_TecnicoLinea_Jsonclick = "";
      subGridlevel_tecnico_Class = "GridNoBorder WorkWith";
      subGridlevel_tecnico_Backcolorstyle = 0;
      edtORD_RepuestoValor_Jsonclick = "";
      edtORD_RepuestoCantidad_Jsonclick = "";
      edtORD_RepuestoCodigo_Jsonclick = "";
      edtORD_RepuestoLinea_Jsonclick = "";
      subGridlevel_repuesto_Class = "GridNoBorder WorkWith";
      subGridlevel_repuesto_Backcolorstyle = 0;
      edtORD_PosValor_Jsonclick = "";
      edtORD_PosCantidad_Jsonclick = "";
      edtORD_PosDescripcion_Jsonclick = "";
      edtORD_PosCodigo_Jsonclick = "";
      edtORD_PosLinea_Jsonclick = "";
      subGridlevel_pos_Class = "GridNoBorder WorkWith";
      subGridlevel_pos_Backcolorstyle = 0;
      edtORD_TecnicoNombre_Enabled = 1;
      edtORD_TecnicoLinea_Enabled = 1;
      edtORD_RepuestoValor_Enabled = 1;
      edtORD_RepuestoCantidad_Enabled = 1;
      edtORD_RepuestoCodigo_Enabled = 1;
      edtORD_RepuestoLinea_Enabled = 1;
      edtORD_PosValor_Enabled = 1;
      edtORD_PosCantidad_Enabled = 1;
      edtORD_PosDescripcion_Enabled = 1;
      edtORD_PosCodigo_Enabled = 1;
      edtORD_PosLinea_Enabled = 1;
      // The delete button is visible but disabled by default, while the enter button is both
      // visible and enabled.
      bttBtntrn_delete_Enabled = 0;
      bttBtntrn_delete_Visible = 1;
      bttBtntrn_cancel_Visible = 1;
      bttBtntrn_enter_Enabled = 1;
      bttBtntrn_enter_Visible = 1;
      edtOR_CargaHora_Jsonclick = "";
      edtOR_CargaHora_Enabled = 1;
      edtOR_CargaFecha_Jsonclick = "";
      edtOR_CargaFecha_Enabled = 1;
      edtOR_Homologado_Jsonclick = "";
      edtOR_Homologado_Enabled = 1;
      edtOR_NombreTecnico_Enabled = 1;
      edtOR_NombreAsesor_Jsonclick = "";
      edtOR_NombreAsesor_Enabled = 1;
      edtOR_TotalInsumosPanol_Jsonclick = "";
      edtOR_TotalInsumosPanol_Enabled = 1;
      edtOR_ValorUnitarioRepuestos_Enabled = 1;
      edtOR_CantidadRepuestosUtilizados_Enabled = 1;
      edtOR_RepuestosUtilizados_Enabled = 1;
      edtOR_AutorizacionTDP_Jsonclick = "";
      edtOR_AutorizacionTDP_Enabled = 1;
      edtOR_RutCliente_Jsonclick = "";
      edtOR_RutCliente_Enabled = 1;
      edtOR_EmailCliente_Jsonclick = "";
      edtOR_EmailCliente_Enabled = 1;
      edtOR_TelefonoMovilCliente_Jsonclick = "";
      edtOR_TelefonoMovilCliente_Enabled = 1;
      edtOR_TelefonoFijoCliente_Jsonclick = "";
      edtOR_TelefonoFijoCliente_Enabled = 1;
      edtOR_Pais_Jsonclick = "";
      edtOR_Pais_Enabled = 1;
      edtOR_Provincia_Jsonclick = "";
      edtOR_Provincia_Enabled = 1;
      edtOR_Ciudad_Jsonclick = "";
      edtOR_Ciudad_Enabled = 1;
      edtOR_Localidad_Jsonclick = "";
      edtOR_Localidad_Enabled = 1;
      edtOR_Comuna_Jsonclick = "";
      edtOR_Comuna_Enabled = 1;
      edtOR_CodigoPostal_Jsonclick = "";
      edtOR_CodigoPostal_Enabled = 1;
      edtOR_DireccionCompleta_Enabled = 1;
      edtOR_NombreEmpresa_Jsonclick = "";
      edtOR_NombreEmpresa_Enabled = 1;
      edtOR_SegundoApellido_Jsonclick = "";
      edtOR_SegundoApellido_Enabled = 1;
      edtOR_PrimerApellido_Jsonclick = "";
      edtOR_PrimerApellido_Enabled = 1;
      edtOR_NombreCliente_Jsonclick = "";
      edtOR_NombreCliente_Enabled = 1;
      edtOR_FechaDocumentoVenta_Jsonclick = "";
      edtOR_FechaDocumentoVenta_Enabled = 1;
      edtOR_TipoDocumento_Jsonclick = "";
      edtOR_TipoDocumento_Enabled = 1;
      edtOR_NDocumentoVenta_Jsonclick = "";
      edtOR_NDocumentoVenta_Enabled = 1;
      edtOR_TotalHorasVendidas_Jsonclick = "";
      edtOR_TotalHorasVendidas_Enabled = 1;
      edtOR_MontoTotalDescuentos_Jsonclick = "";
      edtOR_MontoTotalDescuentos_Enabled = 1;
      edtOR_MontoTotalExternos_Jsonclick = "";
      edtOR_MontoTotalExternos_Enabled = 1;
      edtOR_ValorLubricante_Jsonclick = "";
      edtOR_ValorLubricante_Enabled = 1;
      edtOR_CantidadLubricante_Jsonclick = "";
      edtOR_CantidadLubricante_Enabled = 1;
      edtOR_CodigoLubricante_Jsonclick = "";
      edtOR_CodigoLubricante_Enabled = 1;
      edtOR_MontoTotal_Lubricante_Jsonclick = "";
      edtOR_MontoTotal_Lubricante_Enabled = 1;
      edtOR_MontoRepServ_Jsonclick = "";
      edtOR_MontoRepServ_Enabled = 1;
      edtOR_MontoTotal_MODyP_Jsonclick = "";
      edtOR_MontoTotal_MODyP_Enabled = 1;
      edtOR_ValorUnitPos_Enabled = 1;
      edtOR_CantidadPos_Enabled = 1;
      edtOR_Descripcion_Enabled = 1;
      edtOR_CodigoPos_Enabled = 1;
      edtOR_MontoTotal_MOM_Jsonclick = "";
      edtOR_MontoTotal_MOM_Enabled = 1;
      edtOR_TipoOT_Jsonclick = "";
      edtOR_TipoOT_Enabled = 1;
      edtOR_Kilometraje_Jsonclick = "";
      edtOR_Kilometraje_Enabled = 1;
      edtOR_Patente_Jsonclick = "";
      edtOR_Patente_Enabled = 1;
      edtOR_VIN_Jsonclick = "";
      edtOR_VIN_Enabled = 1;
      edtOR_FechaIngreso_Jsonclick = "";
      edtOR_FechaIngreso_Enabled = 1;
      edtOR_NombreColor_Jsonclick = "";
      edtOR_NombreColor_Enabled = 1;
      edtOR_Version_Jsonclick = "";
      edtOR_Version_Enabled = 1;
      edtOR_CodigoVersion_Jsonclick = "";
      edtOR_CodigoVersion_Enabled = 1;
      edtOR_NombreModelo_Jsonclick = "";
      edtOR_NombreModelo_Enabled = 1;
      edtOR_CodigoModelo_Jsonclick = "";
      edtOR_CodigoModelo_Enabled = 1;
      edtOR_NombreMarca_Jsonclick = "";
      edtOR_NombreMarca_Enabled = 1;
      edtOR_CodigoMarca_Jsonclick = "";
      edtOR_CodigoMarca_Enabled = 1;
      edtOR_NombreTaller_Jsonclick = "";
      edtOR_NombreTaller_Enabled = 1;
      edtOR_CodigoTaller_Jsonclick = "";
      edtOR_CodigoTaller_Enabled = 1;
      edtOR_NOrden_Jsonclick = "";
      edtOR_NOrden_Enabled = 1;
      edtOR_CodigoDealer_Jsonclick = "";
      edtOR_CodigoDealer_Enabled = 1;
      edtVELRANEXGrupoID_Jsonclick = "";
      edtVELRANEXGrupoID_Enabled = 1;
      edttbCountry_Jsonclick = "";
      edttbCountry_Enabled = 1;
      // Convert.ToBoolean turns 0 into false and any nonzero value into true. Among these panel
      // flags, only Autoheight (-1) is therefore on, and the panel is not collapsible.
      Dvpanel_tableattributes_Autoscroll =  Convert.ToBoolean( 0);
      Dvpanel_tableattributes_Iconposition = "Right";
      Dvpanel_tableattributes_Showcollapseicon =  Convert.ToBoolean( 0);
      Dvpanel_tableattributes_Collapsed =  Convert.ToBoolean( 0);
      Dvpanel_tableattributes_Collapsible =  Convert.ToBoolean( 0);
      Dvpanel_tableattributes_Title = "Información General";
      Dvpanel_tableattributes_Cls = "PanelWithBorder Panel_BaseColor";
      Dvpanel_tableattributes_Autoheight =  Convert.ToBoolean( -1);
      Dvpanel_tableattributes_Autowidth =  Convert.ToBoolean( 0);
      Dvpanel_tableattributes_Width = "100%";
      context.GX_msglist.DisplayMode = (short)(1);
      if ( context.isSpaRequest( ) )
      {
         enableJsOutput();
      }
    }

    protected void dynload_actions( )
    {
    }

    /// <summary>
    /// Handles an AJAX request for new position-grid rows. It emits rows from the current index up
    /// to nRC_GXsfl_293 and then writes the grid container to the response.
    /// </summary>
    protected void gxnrGridlevel_pos_newrow( )
    {
      GxWebStd.set_html_headers( context, 0, "", "");
      // Insert mode is set and sent to the client before any row is built, so the standalone steps
      // and SendRow0C66 see "INS" when they run.
      Gx_mode = "INS";
      AssignAttri("", false, "Gx_mode", Gx_mode);
      // Control properties are refreshed before the loop and again after each increment. This
      // keeps the per-row control names in step with the current row index.
      SubsflControlProps_29366( ) ;
      // The bound is inclusive: with an index of 1 and nRC_GXsfl_293 = 3, three rows are sent. If
      // the index already exceeds the count, no row is sent, but the container is still returned.
      while ( nGXsfl_293_idx <= nRC_GXsfl_293 )
      {
         // The header-level standalone steps run before the grid-level ones (0C66), and both run
         // before SendRow0C66 writes the row.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
         standaloneNotModal0C66( ) ;
         standaloneModal0C66( ) ;
         init_web_controls( ) ;
         dynload_actions( ) ;
         SendRow0C66( ) ;
         nGXsfl_293_idx = (int)(nGXsfl_293_idx+1);
         // The row suffix is the index zero-padded to four characters. For example, 7 becomes "7"
         // and then "0007", and 12 becomes "0012".
         sGXsfl_293_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_293_idx), 4, 0), 4, "0");
         SubsflControlProps_29366( ) ;
      }
      // The container JSON is appended once, after every row has been sent.
      AddString( context.httpAjaxContext.getJSONContainerResponse( Gridlevel_posContainer)) ;
      /* End function gxnrGridlevel_pos_newrow */
    }

    /// <summary>
    /// Same pattern as the position grid, applied to the spare-part grid with the 304 index and
    /// count and the 0C67 row steps.
    /// </summary>
    protected void gxnrGridlevel_repuesto_newrow( )
    {
      GxWebStd.set_html_headers( context, 0, "", "");
      Gx_mode = "INS";
      AssignAttri("", false, "Gx_mode", Gx_mode);
      SubsflControlProps_30467( ) ;
      while ( nGXsfl_304_idx <= nRC_GXsfl_304 )
      {
         standaloneNotModal( ) ;
         standaloneModal( ) ;
         standaloneNotModal0C67( ) ;
         standaloneModal0C67( ) ;
         init_web_controls( ) ;
         dynload_actions( ) ;
         SendRow0C67( ) ;
         nGXsfl_304_idx = (int)(nGXsfl_304_idx+1);
         sGXsfl_304_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_304_idx), 4, 0), 4, "0");
         SubsflControlProps_30467( ) ;
      }
      AddString( context.httpAjaxContext.getJSONContainerResponse( Gridlevel_repuestoContainer)) ;
      /* End function gxnrGridlevel_repuesto_newrow */
    }

    /// <summary>
    /// Same pattern again for the technician grid, with the 314 index and count and the 0C68 row
    /// steps.
    /// </summary>
    protected void gxnrGridlevel_tecnico_newrow( )
    {
      GxWebStd.set_html_headers( context, 0, "", "");
      Gx_mode = "INS";
      AssignAttri("", false, "Gx_mode", Gx_mode);
      SubsflControlProps_31468( ) ;
      while ( nGXsfl_314_idx <= nRC_GXsfl_314 )
      {
         standaloneNotModal( ) ;
         standaloneModal( ) ;
         standaloneNotModal0C68( ) ;
         standaloneModal0C68( ) ;
         init_web_controls( ) ;
         dynload_actions( ) ;
         SendRow0C68( ) ;
         nGXsfl_314_idx = (int)(nGXsfl_314_idx+1);
         sGXsfl_314_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_314_idx), 4, 0), 4, "0");
         SubsflControlProps_31468( ) ;
      }
      AddString( context.httpAjaxContext.getJSONContainerResponse( Gridlevel_tecnicoContainer)) ;
      /* End function gxnrGridlevel_tecnico_newrow */
    }

    protected void init_web_controls( )
    {
      /* End function init_web_controls */
    }

    /// <summary>
    /// The four mode checks compare Gx_mode exactly against "INS", "DLT", "UPD" and "DSP". At most
    /// one of them is true at a time, and a mode of any other value makes all four false.
    /// </summary>
    protected bool IsIns( )
    {
      return ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ;
    }

    protected bool IsDlt( )
    {
      return ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) ;
    }

    protected bool IsUpd( )
    {
      return ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) ;
    }

    protected bool IsDsp( )
    {
      return ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) ;
    }

    /// <summary>
    /// Runs cursor 36 with the current country and group values. If the cursor reports status 101,
    /// it adds a ForeignKeyNotFound message tied to CCSGRUPOID, sets AnyError to 1 and moves focus
    /// to the country control.
    /// </summary>
    public void Valid_Ccsgrupoid( )
    {
      pr_default.execute(36, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
      if ( (pr_default.getStatus(36) == 101) )
      {
         GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
         AnyError = 1;
         GX_FocusControl = edttbCountry_Internalname;
      }
      // The cursor is closed on both the error path and the success path before the dynamic-load
      // step runs.
      pr_default.close(36);
      dynload_actions( ) ;
    }

    /// <summary>
    /// Returning true lets the framework route AJAX events such as the grid new-row and validation
    /// calls to this page.
    /// </summary>
    public override bool SupportAjaxEvent()
    {
      return true ;
    }

    /// <summary>
    /// Each event is registered with two setEventMetadata calls. The first names the handler and
    /// its input parameters, and the second closes the entry with an empty oparms list. Parameters
    /// marked hsh:true are the mode and key variables.
    /// </summary>
    public override void InitializeDynEvents( )
    {
      // ENTER posts the whole form (postForm:true) along with the mode and the four key variables:
      // country, group, dealer code and order number.
      setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!',hsh:true},{av:'AV8VELRANEXGrupoID',fld:'vCCSGRUPOID',pic:'',hsh:true},{av:'AV9OR_CodigoDealer',fld:'vOR_CODIGODEALER',pic:'',hsh:true},{av:'AV10OR_NOrden',fld:'vOR_NORDEN',pic:'ZZZZZZZ9',hsh:true}]");
      setEventMetadata("ENTER",",oparms:[]}");
      // REFRESH and AFTER TRN also receive the transaction context variable AV14TrnContext, which
      // ENTER does not.
      setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV14TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!',hsh:true},{av:'AV8VELRANEXGrupoID',fld:'vCCSGRUPOID',pic:'',hsh:true},{av:'AV9OR_CodigoDealer',fld:'vOR_CODIGODEALER',pic:'',hsh:true},{av:'AV10OR_NOrden',fld:'vOR_NORDEN',pic:'ZZZZZZZ9',hsh:true}]");
      setEventMetadata("REFRESH",",oparms:[]}");
      setEventMetadata("AFTER TRN","{handler:'E120C2',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV14TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true}]");
      setEventMetadata("AFTER TRN",",oparms:[]}");
      setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[]");
      setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
      // Only this validator declares inputs, and they are the same two attributes that
      // Valid_Ccsgrupoid passes to cursor 36.
      setEventMetadata("VALID_CCSGRUPOID","{handler:'Valid_Ccsgrupoid',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A2VELRANEXGrupoID',fld:'CCSGRUPOID',pic:''}]");
      setEventMetadata("VALID_CCSGRUPOID",",oparms:[]}");
      setEventMetadata("VALID_OR_CODIGODEALER","{handler:'Valid_Or_codigodealer',iparms:[]");
      setEventMetadata("VALID_OR_CODIGODEALER",",oparms:[]}");
      setEventMetadata("VALID_OR_NORDEN","{handler:'Valid_Or_norden',iparms:[]");
      setEventMetadata("VALID_OR_NORDEN",",oparms:[]}");
      setEventMetadata("VALID_OR_FECHAINGRESO","{handler:'Valid_Or_fechaingreso',iparms:[]");
      setEventMetadata("VALID_OR_FECHAINGRESO",",oparms:[]}");
      setEventMetadata("VALID_OR_FECHADOCUMENTOVENTA","{handler:'Valid_Or_fechadocumentoventa',iparms:[]");
      setEventMetadata("VALID_OR_FECHADOCUMENTOVENTA",",oparms:[]}");
      setEventMetadata("VALID_OR_EMAILCLIENTE","{handler:'Valid_Or_emailcliente',iparms:[]");
      setEventMetadata("VALID_OR_EMAILCLIENTE",",oparms:[]}");
      setEventMetadata("VALID_OR_CARGAFECHA","{handler:'Valid_Or_cargafecha',iparms:[]");
      setEventMetadata("VALID_OR_CARGAFECHA",",oparms:[]}");
      setEventMetadata("VALID_ORD_POSLINEA","{handler:'Valid_Ord_poslinea',iparms:[]");
      setEventMetadata("VALID_ORD_POSLINEA",",oparms:[]}");
      setEventMetadata("NULL","{handler:'Valid_Ord_posvalor',iparms:[]");
      setEventMetadata("NULL",",oparms:[]}");
      setEventMetadata("VALID_ORD_REPUESTOLINEA","{handler:'Valid_Ord_repuestolinea',iparms:[]");
      setEventMetadata("VALID_ORD_REPUESTOLINEA",",oparms:[]}");
      setEventMetadata("NULL","{handler:'Valid_Ord_repuestovalor',iparms:[]");
      setEventMetadata("NULL",",oparms:[]}");
      setEventMetadata("VALID_ORD_TECNICOLINEA","{handler:'Valid_Ord_tecnicolinea',iparms:[]");
      setEventMetadata("VALID_ORD_TECNICOLINEA",",oparms:[]}");
      setEventMetadata("NULL","{handler:'Valid_Ord_tecniconombre',iparms:[]");
      setEventMetadata("NULL",",oparms:[]}");
    }

    /// <summary>
    /// The buffer is flushed before the cursors are closed. Connections are closed only when this
    /// page is the main request, so a page embedded in another request leaves them open.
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
    /// Closes cursors 1, 3, 5, 7 and 36. Cursor 36 is also the one Valid_Ccsgrupoid opens and
    /// closes on its own.
    /// </summary>
    protected void CloseOpenCursors()
    {
      pr_default.close(1);
      pr_default.close(3);
      pr_default.close(5);
      pr_default.close(7);
      pr_default.close(36);
    }
  }

}
