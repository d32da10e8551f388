/*
 * Sets the starting state of a paged, filterable web grid page for sales-detail records before any
 * request data is applied. The class is partial, and it implements the ASP.NET session-state
 * marker interface so the page gets read/write session access. initialize_properties assigns
 * defaults in one pass: the theme, per-control click scripts and enabled/visible flags for three
 * dynamic filter rows, the grid columns, the column dropdown menus, the pagination bar, the header
 * panel and the form. SupportAjaxEvent tells the base data area that this page accepts Ajax
 * events.
 */
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class jsonservicesalesdetailww : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs as one ordered block: theme first, then the base defaults, then this page's
      /// overrides. SPA requests have JavaScript output switched off only for the duration of the
      /// assignments.
      /// </summary>
      public override void initialize_properties( )
      {
         // The theme is set before init_default_properties runs, so the base defaults are applied
         // with this theme already in place.
         context.SetDefaultTheme("WorkWithPlusTheme");
         // The same isSpaRequest test is repeated at the end to turn output back on. If an early
         // return were added between the two checks, JavaScript output would stay disabled for the
         // rest of the SPA request.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Called before the explicit assignments below. Any field that it also sets ends up with
         // the value assigned here, because the later assignment wins.
         init_default_properties( ) ;
         // Collapsing and selection are switched off and the header text is left empty. Grid rows
         // therefore render without those behaviours unless later code changes these fields.
         subGrid_Allowcollapsing = 0;
         subGrid_Allowselection = 0;
         subGrid_Header = "";
         // Each grid column's Jsonclick starts empty, so no click script is attached to a column
         // until event code sets one.
         edtSSDTipoServicio_Jsonclick = "";
         edtSSDServicioReferencia_Jsonclick = "";
         edtSSDotMecanicoNombres_Jsonclick = "";
         edtSSDotMecanicoMaterno_Jsonclick = "";
         edtSSDotMecanicoPaterno_Jsonclick = "";
         edtSSDotMecanicoId_Jsonclick = "";
         edtSSDVenta_Neta_Jsonclick = "";
         edtSSDProveedor_Jsonclick = "";
         edtSSDDescuento_Jsonclick = "";
         edtSSDPrecio_unitario_Jsonclick = "";
         edtSSDTipo_de_producto_Jsonclick = "";
         edtSSDCantidad_Jsonclick = "";
         edtSSDDescripcion_Producto_Jsonclick = "";
         edtSSDCodigo_Producto_Jsonclick = "";
         edtSSDVersion_Jsonclick = "";
         edtSSDModelo_Jsonclick = "";
         edtSSDMarca_Jsonclick = "";
         edtSSDvtaTipoDocumento_Jsonclick = "";
         edtSSDotSucursal_Jsonclick = "";
         edtSSDotEmpresa_Jsonclick = "";
         edtSSDRecordParentId_Jsonclick = "";
         edtSSDotCargaHora_Jsonclick = "";
         edtSSDotCargaFecha_Jsonclick = "";
         edtSSDotFechaFacturacion_Jsonclick = "";
         edtSSDotProcesoFechaEnvio_Jsonclick = "";
         edtSSDot_Homologado_Jsonclick = "";
         edtSSDvtaNumeroDocumento_Jsonclick = "";
         edtSSDotNumero_Jsonclick = "";
         edtSSotRecordId_Jsonclick = "";
         edtSSotSucursalId_Jsonclick = "";
         edtSSDotEmpresaId_Jsonclick = "";
         edtVELRANEXGrupoID_Jsonclick = "";
         edttbCountry_Jsonclick = "";
         edtavDisplay_Jsonclick = "";
         edtavDisplay_Link = "";
         // The Display column is the only grid column given an explicit Enabled value here, and
         // its link starts empty.
         edtavDisplay_Enabled = 0;
         subGrid_Class = "GridWithPaginationBar GridNoBorder WorkWith";
         subGrid_Backcolorstyle = 0;
         // Filter row 1 has range text fields for three date attributes and single value fields
         // for the other filterable attributes, all enabled. Rows 2 and 3 repeat this pattern with
         // suffixes 2 and 3.
         edtavSsdotprocesofechaenvio_rangetext1_Jsonclick = "";
         edtavSsdotprocesofechaenvio_rangetext1_Enabled = 1;
         edtavSsdotfechafacturacion_rangetext1_Jsonclick = "";
         edtavSsdotfechafacturacion_rangetext1_Enabled = 1;
         edtavSsotcargafecha_rangetext1_Jsonclick = "";
         edtavSsotcargafecha_rangetext1_Enabled = 1;
         // Only rows 1 and 2 get add/remove filter images here; row 3 has no image flags, so it is
         // the last row that can be added.
         imgRemovedynamicfilters1_Visible = 1;
         imgAdddynamicfilters1_Visible = 1;
         edtavSsotcargahora1_Jsonclick = "";
         edtavSsotcargahora1_Enabled = 1;
         edtavSsot_homologado1_Jsonclick = "";
         edtavSsot_homologado1_Enabled = 1;
         edtavSsotnumero1_Jsonclick = "";
         edtavSsotnumero1_Enabled = 1;
         edtavSsotrecordid1_Jsonclick = "";
         edtavSsotrecordid1_Enabled = 1;
         edtavSsotsucursalid1_Jsonclick = "";
         edtavSsotsucursalid1_Enabled = 1;
         edtavSsdotempresaid1_Jsonclick = "";
         edtavSsdotempresaid1_Enabled = 1;
         edtavCcsgrupoid1_Jsonclick = "";
         edtavCcsgrupoid1_Enabled = 1;
         edtavTbcountry1_Jsonclick = "";
         edtavTbcountry1_Enabled = 1;
         // The operator and selector dropdowns are combo objects, so their Enabled and Visible are
         // properties on the object rather than separate int fields like the edit controls.
         cmbavDynamicfiltersoperator1_Jsonclick = "";
         cmbavDynamicfiltersoperator1.Enabled = 1;
         edtavSsdotprocesofechaenvio_rangetext2_Jsonclick = "";
         edtavSsdotprocesofechaenvio_rangetext2_Enabled = 1;
         edtavSsdotfechafacturacion_rangetext2_Jsonclick = "";
         edtavSsdotfechafacturacion_rangetext2_Enabled = 1;
         edtavSsotcargafecha_rangetext2_Jsonclick = "";
         edtavSsotcargafecha_rangetext2_Enabled = 1;
         imgRemovedynamicfilters2_Visible = 1;
         imgAdddynamicfilters2_Visible = 1;
         edtavSsotcargahora2_Jsonclick = "";
         edtavSsotcargahora2_Enabled = 1;
         edtavSsot_homologado2_Jsonclick = "";
         edtavSsot_homologado2_Enabled = 1;
         edtavSsotnumero2_Jsonclick = "";
         edtavSsotnumero2_Enabled = 1;
         edtavSsotrecordid2_Jsonclick = "";
         edtavSsotrecordid2_Enabled = 1;
         edtavSsotsucursalid2_Jsonclick = "";
         edtavSsotsucursalid2_Enabled = 1;
         edtavSsdotempresaid2_Jsonclick = "";
         edtavSsdotempresaid2_Enabled = 1;
         edtavCcsgrupoid2_Jsonclick = "";
         edtavCcsgrupoid2_Enabled = 1;
         edtavTbcountry2_Jsonclick = "";
         edtavTbcountry2_Enabled = 1;
         cmbavDynamicfiltersoperator2_Jsonclick = "";
         cmbavDynamicfiltersoperator2.Enabled = 1;
         edtavSsdotprocesofechaenvio_rangetext3_Jsonclick = "";
         edtavSsdotprocesofechaenvio_rangetext3_Enabled = 1;
         edtavSsdotfechafacturacion_rangetext3_Jsonclick = "";
         edtavSsdotfechafacturacion_rangetext3_Enabled = 1;
         edtavSsotcargafecha_rangetext3_Jsonclick = "";
         edtavSsotcargafecha_rangetext3_Enabled = 1;
         edtavSsotcargahora3_Jsonclick = "";
         edtavSsotcargahora3_Enabled = 1;
         edtavSsot_homologado3_Jsonclick = "";
         edtavSsot_homologado3_Enabled = 1;
         edtavSsotnumero3_Jsonclick = "";
         edtavSsotnumero3_Enabled = 1;
         edtavSsotrecordid3_Jsonclick = "";
         edtavSsotrecordid3_Enabled = 1;
         edtavSsotsucursalid3_Jsonclick = "";
         edtavSsotsucursalid3_Enabled = 1;
         edtavSsdotempresaid3_Jsonclick = "";
         edtavSsdotempresaid3_Enabled = 1;
         edtavCcsgrupoid3_Jsonclick = "";
         edtavCcsgrupoid3_Enabled = 1;
         edtavTbcountry3_Jsonclick = "";
         edtavTbcountry3_Enabled = 1;
         cmbavDynamicfiltersoperator3_Jsonclick = "";
         cmbavDynamicfiltersoperator3.Enabled = 1;
         // The selector combos for rows 3, 2 and 1 are enabled last, after the value controls of
         // every row.
         cmbavDynamicfiltersselector3_Jsonclick = "";
         cmbavDynamicfiltersselector3.Enabled = 1;
         cmbavDynamicfiltersselector2_Jsonclick = "";
         cmbavDynamicfiltersselector2.Enabled = 1;
         cmbavDynamicfiltersselector1_Jsonclick = "";
         cmbavDynamicfiltersselector1.Enabled = 1;
         // For each row, the three date-range cells share the MergeDataCell class, and every value
         // control and merged range table starts visible (1). Later logic can then hide the
         // controls that do not match the chosen selector.
         cellSsotcargafecha_range_cell3_Class = "MergeDataCell";
         cellSsdotfechafacturacion_range_cell3_Class = "MergeDataCell";
         cellSsdotprocesofechaenvio_range_cell3_Class = "MergeDataCell";
         cmbavDynamicfiltersoperator3.Visible = 1;
         edtavSsotcargahora3_Visible = 1;
         tblTablemergeddynamicfiltersssotcargafecha3_Visible = 1;
         tblTablemergeddynamicfiltersssdotfechafacturacion3_Visible = 1;
         tblTablemergeddynamicfiltersssdotprocesofechaenvio3_Visible = 1;
         edtavSsot_homologado3_Visible = 1;
         edtavSsotnumero3_Visible = 1;
         edtavSsotrecordid3_Visible = 1;
         edtavSsotsucursalid3_Visible = 1;
         edtavSsdotempresaid3_Visible = 1;
         edtavCcsgrupoid3_Visible = 1;
         edtavTbcountry3_Visible = 1;
         cellSsotcargafecha_range_cell2_Class = "MergeDataCell";
         cellSsdotfechafacturacion_range_cell2_Class = "MergeDataCell";
         cellSsdotprocesofechaenvio_range_cell2_Class = "MergeDataCell";
         cmbavDynamicfiltersoperator2.Visible = 1;
         edtavSsotcargahora2_Visible = 1;
         tblTablemergeddynamicfiltersssotcargafecha2_Visible = 1;
         tblTablemergeddynamicfiltersssdotfechafacturacion2_Visible = 1;
         tblTablemergeddynamicfiltersssdotprocesofechaenvio2_Visible = 1;
         edtavSsot_homologado2_Visible = 1;
         edtavSsotnumero2_Visible = 1;
         edtavSsotrecordid2_Visible = 1;
         edtavSsotsucursalid2_Visible = 1;
         edtavSsdotempresaid2_Visible = 1;
         edtavCcsgrupoid2_Visible = 1;
         edtavTbcountry2_Visible = 1;
         cellSsotcargafecha_range_cell1_Class = "MergeDataCell";
         cellSsdotfechafacturacion_range_cell1_Class = "MergeDataCell";
         cellSsdotprocesofechaenvio_range_cell1_Class = "MergeDataCell";
         cmbavDynamicfiltersoperator1.Visible = 1;
         edtavSsotcargahora1_Visible = 1;
         tblTablemergeddynamicfiltersssotcargafecha1_Visible = 1;
         tblTablemergeddynamicfiltersssdotfechafacturacion1_Visible = 1;
         tblTablemergeddynamicfiltersssdotprocesofechaenvio1_Visible = 1;
         edtavSsot_homologado1_Visible = 1;
         edtavSsotnumero1_Visible = 1;
         edtavSsotrecordid1_Visible = 1;
         edtavSsotsucursalid1_Visible = 1;
         edtavSsdotempresaid1_Visible = 1;
         edtavCcsgrupoid1_Visible = 1;
         edtavTbcountry1_Visible = 1;
         // Grid column visibility flags start at -1, unlike the filter controls, which use 1. Code
         // that reads these flags must handle both values.
         edtavDisplay_Visible = -1;
         edtSSDotCargaHora_Visible = -1;
         edtSSDotCargaFecha_Visible = -1;
         edtSSDotFechaFacturacion_Visible = -1;
         edtSSDotProcesoFechaEnvio_Visible = -1;
         edtSSDot_Homologado_Visible = -1;
         edtSSDvtaNumeroDocumento_Visible = -1;
         edtSSDotNumero_Visible = -1;
         edtSSotRecordId_Visible = -1;
         edtSSotSucursalId_Visible = -1;
         edtSSDotEmpresaId_Visible = -1;
         edtVELRANEXGrupoID_Visible = -1;
         edttbCountry_Visible = -1;
         // Sorting is off at the grid level. Per-column sorting is configured through the Ddo_grid
         // settings further down.
         subGrid_Sortable = 0;
         edtavDdo_ssdotcargafechaauxdatetext_Jsonclick = "";
         edtavDdo_ssdotfechafacturacionauxdatetext_Jsonclick = "";
         edtavDdo_ssdotprocesofechaenvioauxdatetext_Jsonclick = "";
         lblJsdynamicfilters_Caption = "JSDynamicFilters";
         // Turns on both the columns selector and title settings for the grid empowerer. These
         // match the Ddo_gridcolumnsselector properties that follow.
         Grid_empowerer_Hascolumnsselector = true;
         Grid_empowerer_Hastitlesettings = true;
         Ddo_gridcolumnsselector_Titlecontrolidtoreplace = "";
         Ddo_gridcolumnsselector_Dropdownoptionstype = "GridColumnsSelector";
         Ddo_gridcolumnsselector_Cls = "ColumnsSelector hidden-xs";
         Ddo_gridcolumnsselector_Tooltip = "WWP_EditColumnsTooltip";
         Ddo_gridcolumnsselector_Caption = "Selecciona columnas";
         // The Ddo_grid strings are pipe-separated with one slot per entry of Ddo_grid_Columnids,
         // which lists 12 columns. Format has a value only in slots 3, 4, 7 and 8, the Numeric
         // columns. Example: slot 8 (SSDot_Homologado) gets "1.0", while slot 3 (SSDotEmpresaId)
         // gets "10.0".
         Ddo_grid_Format = "||10.0|10.0|||10.0|1.0||||";
         // Procedure that supplies the dynamic value lists. It serves only the slots marked
         // Dynamic below.
         Ddo_grid_Datalistproc = "JsonServiceSalesDetailWWGetFilterData";
         // Dynamic appears in slots 1, 2, 5, 6 and 12, which are exactly the Character columns in
         // Ddo_grid_Filtertype and the slots marked T in Includedatalist. A new Character column
         // needs matching entries in all three strings.
         Ddo_grid_Datalisttype = "Dynamic|Dynamic|||Dynamic|Dynamic||||||Dynamic";
         Ddo_grid_Includedatalist = "T|T|||T|T||||||T";
         // Splitting on the pipe gives 12 slots: T at 3, 4, 7 and 8 (the Numeric columns) and P at
         // 9, 10 and 11 (the Date columns). Text columns get no range filter.
         Ddo_grid_Filterisrange = "||T|T|||T|T|P|P|P|";
         // Each entry must stay aligned by position with Columnids. Inserting a column in one
         // string and not the others shifts every later filter type onto the wrong column.
         Ddo_grid_Filtertype = "Character|Character|Numeric|Numeric|Character|Character|Numeric|Numeric|Date|Date|Date|Character";
         Ddo_grid_Includefilter = "T";
         Ddo_grid_Fixable = "T";
         Ddo_grid_Includesortasc = "T";
         // Sort values run from 2 to 13 for columns 1 to 12, so column n sends n+1. Example:
         // SSDotCargaHora, column 12, sorts with value 13.
         Ddo_grid_Columnssortvalues = "2|3|4|5|6|7|8|9|10|11|12|13";
         // Each entry is "position:name". Its order sets the slot order for all the pipe-separated
         // Ddo_grid strings above.
         Ddo_grid_Columnids = "1:tbCountry|2:VELRANEXGrupoID|3:SSDotEmpresaId|4:SSotSucursalId|5:SSotRecordId|6:SSDotNumero|7:SSDvtaNumeroDocumento|8:SSDot_Homologado|9:SSDotProcesoFechaEnvio|10:SSDotFechaFacturacion|11:SSDotCargaFecha|12:SSDotCargaHora";
         Ddo_grid_Gridinternalname = "";
         Ddo_agexport_Titlecontrolidtoreplace = "";
         Ddo_agexport_Cls = "ColumnsSelector";
         Ddo_agexport_Icon = "fas fa-download";
         Ddo_agexport_Icontype = "FontIcon";
         // Several captions are WWP_ message keys rather than literal text, while the page caption
         // is a literal template.
         Gridpaginationbar_Rowsperpagecaption = "WWP_PagingRowsPerPage";
         Gridpaginationbar_Emptygridcaption = "WWP_PagingEmptyGridCaption";
         // CURRENT_PAGE and TOTAL_PAGES are placeholders inside the caption text.
         Gridpaginationbar_Caption = "Página <CURRENT_PAGE> de <TOTAL_PAGES>";
         Gridpaginationbar_Next = "WWP_PagingNextCaption";
         Gridpaginationbar_Previous = "WWP_PagingPreviousCaption";
         // Offers 5, 10, 20 or 50 rows per page with 10 preselected. The selected value should be
         // one of the listed options.
         Gridpaginationbar_Rowsperpageoptions = "5:WWP_Rows5,10:WWP_Rows10,20:WWP_Rows20,50:WWP_Rows50";
         Gridpaginationbar_Rowsperpageselectedvalue = 10;
         Gridpaginationbar_Rowsperpageselector = true;
         Gridpaginationbar_Emptygridclass = "PaginationBarEmptyGrid";
         Gridpaginationbar_Pagingcaptionposition = "Left";
         Gridpaginationbar_Pagingbuttonsposition = "Right";
         // Up to 5 page buttons are shown. Next and previous are enabled, while first and last are
         // hidden.
         Gridpaginationbar_Pagestoshow = 5;
         Gridpaginationbar_Showlast = false;
         Gridpaginationbar_Shownext = true;
         Gridpaginationbar_Showprevious = true;
         Gridpaginationbar_Showfirst = false;
         Gridpaginationbar_Class = "PaginationBar";
         // The options panel is collapsible but starts expanded, and it has no collapse icon. It
         // spans the full width and sizes its height automatically.
         Dvpanel_tableheader_Autoscroll = false;
         Dvpanel_tableheader_Iconposition = "Right";
         Dvpanel_tableheader_Showcollapseicon = false;
         Dvpanel_tableheader_Collapsed = false;
         Dvpanel_tableheader_Collapsible = true;
         Dvpanel_tableheader_Title = "Opciones";
         Dvpanel_tableheader_Cls = "PanelWithBorder Panel_BaseColor";
         Dvpanel_tableheader_Autoheight = true;
         Dvpanel_tableheader_Autowidth = false;
         Dvpanel_tableheader_Width = "100%";
         Ddo_managefilters_Cls = "ManageFilters";
         Ddo_managefilters_Tooltip = "WWP_ManageFiltersTooltip";
         Ddo_managefilters_Icon = "fas fa-filter";
         Ddo_managefilters_Icontype = "FontIcon";
         // Form defaults: no raw header HTML or background, text colour 0, background colour
         // 0xFFFFFF and the page caption.
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = " Json Service Sales Detail";
         // subGrid_Rows is reset to 0 here, separately from the rows-per-page value of 10 selected
         // on the pagination bar.
         subGrid_Rows = 0;
         context.GX_msglist.DisplayMode = 1;
         // Matches the check at the start of the method, so output is re-enabled only when it was
         // disabled.
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }
      /// <summary>
      /// Always returns true, so the base class treats this page as accepting Ajax events on every
      /// request.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }
   }
}
