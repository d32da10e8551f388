/*
 * Sets the starting state of a web page captioned "VELRANEX Homologaciones". The page has a paged
 * grid of twelve data columns plus display, update and delete columns, three rows of dynamic
 * filters, a column chooser, an export menu and a filter manager. init_default_properties gives
 * every control field the name it is rendered under. initialize_properties calls it first and then
 * sets enabled and visible flags, CSS classes, column metadata for the grid's dropdown and the
 * pagination bar. For single-page-app requests, JavaScript output is switched off during that
 * setup and switched back on at the end. SupportAjaxEvent tells the base page that AJAX events are
 * accepted.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Http.Client;
namespace GeneXus.Programs
{
   public partial class seldelixww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Assigns the name each control field is emitted under. Those strings identify the controls
      /// in the page, so renaming one here breaks any lookup that uses the old string.
      /// initialize_properties calls this before it sets any other property.
      /// </summary>
      protected void init_default_properties( )
      {
         // Toolbar actions: insert, export and edit-columns buttons inside the TABLEACTIONS
         // container.
         bttBtninsert_Internalname = "BTNINSERT";
         bttBtnagexport_Internalname = "BTNAGEXPORT";
         bttBtneditcolumns_Internalname = "BTNEDITCOLUMNS";
         divTableactions_Internalname = "TABLEACTIONS";
         // Filter-manager dropdown; its CSS class, tooltip and icon are set in
         // initialize_properties.
         Ddo_managefilters_Internalname = "DDO_MANAGEFILTERS";
         lblDynamicfiltersprefix1_Internalname = "DYNAMICFILTERSPREFIX1";
         // Start of dynamic filter row 1. The trailing digit ties each selector, operator, value
         // box and cell to its row, and rows 2 and 3 repeat the same set of controls with digits 2
         // and 3.
         cmbavDynamicfiltersselector1_Internalname = "vDYNAMICFILTERSSELECTOR1";
         lblDynamicfiltersmiddle1_Internalname = "DYNAMICFILTERSMIDDLE1";
         // The operator combo sits between the prefix and middle labels and the value boxes that
         // follow.
         cmbavDynamicfiltersoperator1_Internalname = "vDYNAMICFILTERSOPERATOR1";
         // Each filterable field gets a value box (v...1) and a wrapping cell (FILTER_..._CELL).
         // The visible flags set later act on the box, while the cell is what the layout holds.
         edtavCcsgrupoid1_Internalname = "vCCSGRUPOID1";
         cellFilter_ccsgrupoid1_cell_Internalname = "FILTER_CCSGRUPOID1_CELL";
         edtavCcsgrupodescripcion1_Internalname = "vCCSGRUPODESCRIPCION1";
         cellFilter_ccsgrupodescripcion1_cell_Internalname = "FILTER_CCSGRUPODESCRIPCION1_CELL";
         edtavVelranex_empresa1_Internalname = "vVELRANEX_EMPRESA1";
         cellFilter_velranex_empresa1_cell_Internalname = "FILTER_VELRANEX_EMPRESA1_CELL";
         edtavVelranex_empresanombre1_Internalname = "vVELRANEX_EMPRESANOMBRE1";
         cellFilter_velranex_empresanombre1_cell_Internalname = "FILTER_VELRANEX_EMPRESANOMBRE1_CELL";
         edtavVelranex_sucursal1_Internalname = "vVELRANEX_SUCURSAL1";
         cellFilter_velranex_sucursal1_cell_Internalname = "FILTER_VELRANEX_SUCURSAL1_CELL";
         edtavVelranex_sucursalnombre1_Internalname = "vVELRANEX_SUCURSALNOMBRE1";
         cellFilter_velranex_sucursalnombre1_cell_Internalname = "FILTER_VELRANEX_SUCURSALNOMBRE1_CELL";
         edtavCcscodigo1_Internalname = "vCCSCODIGO1";
         cellFilter_ccscodigo1_cell_Internalname = "FILTER_CCSCODIGO1_CELL";
         edtavCcssucursal1_Internalname = "vCCSSUCURSAL1";
         cellFilter_ccssucursal1_cell_Internalname = "FILTER_CCSSUCURSAL1_CELL";
         // The date filter in a row is a text box for the range inside its own merged table. Its
         // picker control is named separately as CCSHOMOFECHA_RANGEPICKER1 further down.
         edtavCcshomofecha_rangetext1_Internalname = "vCCSHOMOFECHA_RANGETEXT1";
         cellCcshomofecha_range_cell1_Internalname = "CCSHOMOFECHA_RANGE_CELL1";
         tblTablemergeddynamicfiltersccshomofecha1_Internalname = "TABLEMERGEDDYNAMICFILTERSCCSHOMOFECHA1";
         cellFilter_ccshomofecha1_cell_Internalname = "FILTER_CCSHOMOFECHA1_CELL";
         edtavCcshomohora1_Internalname = "vCCSHOMOHORA1";
         cellFilter_ccshomohora1_cell_Internalname = "FILTER_CCSHOMOHORA1_CELL";
         edtavCcshomousuario1_Internalname = "vCCSHOMOUSUARIO1";
         cellFilter_ccshomousuario1_cell_Internalname = "FILTER_CCSHOMOUSUARIO1_CELL";
         // Rows 1 and 2 each get an add image and a remove image. Row 3 only gets a remove image,
         // so the layout offers at most three filter rows.
         imgAdddynamicfilters1_Internalname = "ADDDYNAMICFILTERS1";
         cellDynamicfilters_addfilter1_cell_Internalname = "DYNAMICFILTERS_ADDFILTER1_CELL";
         imgRemovedynamicfilters1_Internalname = "REMOVEDYNAMICFILTERS1";
         cellDynamicfilters_removefilter1_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER1_CELL";
         tblTablemergeddynamicfilters1_Internalname = "TABLEMERGEDDYNAMICFILTERS1";
         divTabledynamicfiltersrow1_Internalname = "TABLEDYNAMICFILTERSROW1";
         // Filter row 2: the same controls as row 1, with suffix 2.
         lblDynamicfiltersprefix2_Internalname = "DYNAMICFILTERSPREFIX2";
         cmbavDynamicfiltersselector2_Internalname = "vDYNAMICFILTERSSELECTOR2";
         lblDynamicfiltersmiddle2_Internalname = "DYNAMICFILTERSMIDDLE2";
         cmbavDynamicfiltersoperator2_Internalname = "vDYNAMICFILTERSOPERATOR2";
         edtavCcsgrupoid2_Internalname = "vCCSGRUPOID2";
         cellFilter_ccsgrupoid2_cell_Internalname = "FILTER_CCSGRUPOID2_CELL";
         edtavCcsgrupodescripcion2_Internalname = "vCCSGRUPODESCRIPCION2";
         cellFilter_ccsgrupodescripcion2_cell_Internalname = "FILTER_CCSGRUPODESCRIPCION2_CELL";
         edtavVelranex_empresa2_Internalname = "vVELRANEX_EMPRESA2";
         cellFilter_velranex_empresa2_cell_Internalname = "FILTER_VELRANEX_EMPRESA2_CELL";
         edtavVelranex_empresanombre2_Internalname = "vVELRANEX_EMPRESANOMBRE2";
         cellFilter_velranex_empresanombre2_cell_Internalname = "FILTER_VELRANEX_EMPRESANOMBRE2_CELL";
         edtavVelranex_sucursal2_Internalname = "vVELRANEX_SUCURSAL2";
         cellFilter_velranex_sucursal2_cell_Internalname = "FILTER_VELRANEX_SUCURSAL2_CELL";
         edtavVelranex_sucursalnombre2_Internalname = "vVELRANEX_SUCURSALNOMBRE2";
         cellFilter_velranex_sucursalnombre2_cell_Internalname = "FILTER_VELRANEX_SUCURSALNOMBRE2_CELL";
         edtavCcscodigo2_Internalname = "vCCSCODIGO2";
         cellFilter_ccscodigo2_cell_Internalname = "FILTER_CCSCODIGO2_CELL";
         edtavCcssucursal2_Internalname = "vCCSSUCURSAL2";
         cellFilter_ccssucursal2_cell_Internalname = "FILTER_CCSSUCURSAL2_CELL";
         edtavCcshomofecha_rangetext2_Internalname = "vCCSHOMOFECHA_RANGETEXT2";
         cellCcshomofecha_range_cell2_Internalname = "CCSHOMOFECHA_RANGE_CELL2";
         tblTablemergeddynamicfiltersccshomofecha2_Internalname = "TABLEMERGEDDYNAMICFILTERSCCSHOMOFECHA2";
         cellFilter_ccshomofecha2_cell_Internalname = "FILTER_CCSHOMOFECHA2_CELL";
         edtavCcshomohora2_Internalname = "vCCSHOMOHORA2";
         cellFilter_ccshomohora2_cell_Internalname = "FILTER_CCSHOMOHORA2_CELL";
         edtavCcshomousuario2_Internalname = "vCCSHOMOUSUARIO2";
         cellFilter_ccshomousuario2_cell_Internalname = "FILTER_CCSHOMOUSUARIO2_CELL";
         imgAdddynamicfilters2_Internalname = "ADDDYNAMICFILTERS2";
         cellDynamicfilters_addfilter2_cell_Internalname = "DYNAMICFILTERS_ADDFILTER2_CELL";
         imgRemovedynamicfilters2_Internalname = "REMOVEDYNAMICFILTERS2";
         cellDynamicfilters_removefilter2_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER2_CELL";
         tblTablemergeddynamicfilters2_Internalname = "TABLEMERGEDDYNAMICFILTERS2";
         divTabledynamicfiltersrow2_Internalname = "TABLEDYNAMICFILTERSROW2";
         // Filter row 3: the same controls as row 1, with suffix 3, except for the add image.
         lblDynamicfiltersprefix3_Internalname = "DYNAMICFILTERSPREFIX3";
         cmbavDynamicfiltersselector3_Internalname = "vDYNAMICFILTERSSELECTOR3";
         lblDynamicfiltersmiddle3_Internalname = "DYNAMICFILTERSMIDDLE3";
         cmbavDynamicfiltersoperator3_Internalname = "vDYNAMICFILTERSOPERATOR3";
         edtavCcsgrupoid3_Internalname = "vCCSGRUPOID3";
         cellFilter_ccsgrupoid3_cell_Internalname = "FILTER_CCSGRUPOID3_CELL";
         edtavCcsgrupodescripcion3_Internalname = "vCCSGRUPODESCRIPCION3";
         cellFilter_ccsgrupodescripcion3_cell_Internalname = "FILTER_CCSGRUPODESCRIPCION3_CELL";
         edtavVelranex_empresa3_Internalname = "vVELRANEX_EMPRESA3";
         cellFilter_velranex_empresa3_cell_Internalname = "FILTER_VELRANEX_EMPRESA3_CELL";
         edtavVelranex_empresanombre3_Internalname = "vVELRANEX_EMPRESANOMBRE3";
         cellFilter_velranex_empresanombre3_cell_Internalname = "FILTER_VELRANEX_EMPRESANOMBRE3_CELL";
         edtavVelranex_sucursal3_Internalname = "vVELRANEX_SUCURSAL3";
         cellFilter_velranex_sucursal3_cell_Internalname = "FILTER_VELRANEX_SUCURSAL3_CELL";
         edtavVelranex_sucursalnombre3_Internalname = "vVELRANEX_SUCURSALNOMBRE3";
         cellFilter_velranex_sucursalnombre3_cell_Internalname = "FILTER_VELRANEX_SUCURSALNOMBRE3_CELL";
         edtavCcscodigo3_Internalname = "vCCSCODIGO3";
         cellFilter_ccscodigo3_cell_Internalname = "FILTER_CCSCODIGO3_CELL";
         edtavCcssucursal3_Internalname = "vCCSSUCURSAL3";
         cellFilter_ccssucursal3_cell_Internalname = "FILTER_CCSSUCURSAL3_CELL";
         edtavCcshomofecha_rangetext3_Internalname = "vCCSHOMOFECHA_RANGETEXT3";
         cellCcshomofecha_range_cell3_Internalname = "CCSHOMOFECHA_RANGE_CELL3";
         tblTablemergeddynamicfiltersccshomofecha3_Internalname = "TABLEMERGEDDYNAMICFILTERSCCSHOMOFECHA3";
         cellFilter_ccshomofecha3_cell_Internalname = "FILTER_CCSHOMOFECHA3_CELL";
         edtavCcshomohora3_Internalname = "vCCSHOMOHORA3";
         cellFilter_ccshomohora3_cell_Internalname = "FILTER_CCSHOMOHORA3_CELL";
         edtavCcshomousuario3_Internalname = "vCCSHOMOUSUARIO3";
         cellFilter_ccshomousuario3_cell_Internalname = "FILTER_CCSHOMOUSUARIO3_CELL";
         // Only the remove control exists for row 3, so no fourth row can be requested from this
         // row.
         imgRemovedynamicfilters3_Internalname = "REMOVEDYNAMICFILTERS3";
         cellDynamicfilters_removefilter3_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER3_CELL";
         tblTablemergeddynamicfilters3_Internalname = "TABLEMERGEDDYNAMICFILTERS3";
         divTabledynamicfiltersrow3_Internalname = "TABLEDYNAMICFILTERSROW3";
         // Containers that hold the three filter rows and the header panel around them.
         divTabledynamicfilters_Internalname = "TABLEDYNAMICFILTERS";
         tblTablefilters_Internalname = "TABLEFILTERS";
         divTablerightheader_Internalname = "TABLERIGHTHEADER";
         divTableheadercontent_Internalname = "TABLEHEADERCONTENT";
         divTableheader_Internalname = "TABLEHEADER";
         Dvpanel_tableheader_Internalname = "DVPANEL_TABLEHEADER";
         // The display, update and delete action columns are variables (vDISPLAY, vUPDATE,
         // vDELETE), not record fields.
         edtavDisplay_Internalname = "vDISPLAY";
         edtavUpdate_Internalname = "vUPDATE";
         edtavDelete_Internalname = "vDELETE";
         // Grid data columns. The field names use VELRANEX, but several rendered names keep the
         // CCS prefix. For example, edtVELRANEXGrupoID is emitted as "CCSGRUPOID", so anything
         // that looks these controls up must use the right-hand string.
         edttbCountry_Internalname = "TBCOUNTRY";
         edtVELRANEXGrupoID_Internalname = "CCSGRUPOID";
         edtVELRANEXGrupoDescripcion_Internalname = "CCSGRUPODESCRIPCION";
         edtVELRANEX_Empresa_Internalname = "VELRANEX_EMPRESA";
         edtVELRANEX_EmpresaNombre_Internalname = "VELRANEX_EMPRESANOMBRE";
         edtVELRANEX_Sucursal_Internalname = "VELRANEX_SUCURSAL";
         edtVELRANEX_SucursalNombre_Internalname = "VELRANEX_SUCURSALNOMBRE";
         edtVELRANEXCodigo_Internalname = "CCSCODIGO";
         edtVELRANEXSucursal_Internalname = "CCSSUCURSAL";
         edtVELRANEXHomoFecha_Internalname = "CCSHOMOFECHA";
         edtVELRANEXHomoHora_Internalname = "CCSHOMOHORA";
         edtVELRANEXHomoUsuario_Internalname = "CCSHOMOUSUARIO";
         // The pagination bar and its wrapping table are named separately from the grid (GRID, set
         // last).
         Gridpaginationbar_Internalname = "GRIDPAGINATIONBAR";
         divGridtablewithpaginationbar_Internalname = "GRIDTABLEWITHPAGINATIONBAR";
         divTablemain_Internalname = "TABLEMAIN";
         Ddo_agexport_Internalname = "DDO_AGEXPORT";
         // One range-picker control per filter row. The suffix matches the rangetext box of the
         // same row.
         Ccshomofecha_rangepicker1_Internalname = "CCSHOMOFECHA_RANGEPICKER1";
         Ccshomofecha_rangepicker2_Internalname = "CCSHOMOFECHA_RANGEPICKER2";
         Ccshomofecha_rangepicker3_Internalname = "CCSHOMOFECHA_RANGEPICKER3";
         lblJsdynamicfilters_Internalname = "JSDYNAMICFILTERS";
         // Grid-column dropdown, column selector and grid empowerer. Their options are configured
         // in initialize_properties through the Ddo_grid_*, Ddo_gridcolumnsselector_* and
         // Grid_empowerer_* fields.
         Ddo_grid_Internalname = "DDO_GRID";
         Ddo_gridcolumnsselector_Internalname = "DDO_GRIDCOLUMNSSELECTOR";
         Grid_empowerer_Internalname = "GRID_EMPOWERER";
         // Auxiliary controls for the date-range filter of the grid's HomoFecha column, grouped in
         // the DDO_CCSHOMOFECHAAUXDATES container.
         edtavDdo_ccshomofechaauxdatetext_Internalname = "vDDO_CCSHOMOFECHAAUXDATETEXT";
         Tfccshomofecha_rangepicker_Internalname = "TFCCSHOMOFECHA_RANGEPICKER";
         divDdo_ccshomofechaauxdates_Internalname = "DDO_CCSHOMOFECHAAUXDATES";
         divHtml_bottomauxiliarcontrols_Internalname = "HTML_BOTTOMAUXILIARCONTROLS";
         divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
         // The form and the grid get plain names. The grid name "GRID" is also the prefix shared
         // by the grid-related controls above.
         Form.Internalname = "FORM";
         subGrid_Internalname = "GRID";
      }

      /// <summary>
      /// Builds the complete starting state of the controls. Internal names are assigned first,
      /// then per-control properties, then column metadata and the pagination bar. The whole
      /// sequence is bracketed by disabling and re-enabling JavaScript output on single-page-app
      /// requests.
      /// </summary>
      public override void initialize_properties( )
      {
         // The theme is set before anything else, ahead of the property assignments below.
         context.SetDefaultTheme("WorkWithPlusTheme");
         // On a single-page-app request, JavaScript output is suppressed while the defaults are
         // applied. The matching enableJsOutput at the end must stay paired with this call.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Must run before the lines below, so that every control already has its internal name
         // when its other properties are set.
         init_default_properties( );
         // No collapsing, selection or header text for the grid.
         subGrid_Allowcollapsing = 0;
         subGrid_Allowselection = 0;
         subGrid_Header = "";
         // Every grid column starts with an empty click script.
         edtVELRANEXHomoUsuario_Jsonclick = "";
         edtVELRANEXHomoHora_Jsonclick = "";
         edtVELRANEXHomoFecha_Jsonclick = "";
         edtVELRANEXSucursal_Jsonclick = "";
         edtVELRANEXCodigo_Jsonclick = "";
         edtVELRANEX_SucursalNombre_Jsonclick = "";
         edtVELRANEX_Sucursal_Jsonclick = "";
         edtVELRANEX_EmpresaNombre_Jsonclick = "";
         edtVELRANEX_Empresa_Jsonclick = "";
         edtVELRANEXGrupoDescripcion_Jsonclick = "";
         edtVELRANEXGrupoID_Jsonclick = "";
         edttbCountry_Jsonclick = "";
         edtavDelete_Jsonclick = "";
         edtavDelete_Link = "";
         // The three action columns start with editing disabled and empty link text, so they are
         // not input fields in the grid.
         edtavDelete_Enabled = 0;
         edtavUpdate_Jsonclick = "";
         edtavUpdate_Link = "";
         edtavUpdate_Enabled = 0;
         edtavDisplay_Jsonclick = "";
         edtavDisplay_Link = "";
         edtavDisplay_Enabled = 0;
         // Grid CSS classes: with pagination bar, no border, work-with styling.
         subGrid_Class = "GridWithPaginationBar GridNoBorder WorkWith";
         subGrid_Backcolorstyle = 0;
         edtavCcshomofecha_rangetext1_Jsonclick = "";
         // All value boxes in filter row 1 start enabled with empty click scripts. Rows 2 and 3
         // below follow the same pattern.
         edtavCcshomofecha_rangetext1_Enabled = 1;
         // Row 1 shows both its add and remove images.
         imgRemovedynamicfilters1_Visible = 1;
         imgAdddynamicfilters1_Visible = 1;
         edtavCcshomousuario1_Jsonclick = "";
         edtavCcshomousuario1_Enabled = 1;
         edtavCcshomohora1_Jsonclick = "";
         edtavCcshomohora1_Enabled = 1;
         edtavCcssucursal1_Jsonclick = "";
         edtavCcssucursal1_Enabled = 1;
         edtavCcscodigo1_Jsonclick = "";
         edtavCcscodigo1_Enabled = 1;
         edtavVelranex_sucursalnombre1_Jsonclick = "";
         edtavVelranex_sucursalnombre1_Enabled = 1;
         edtavVelranex_sucursal1_Jsonclick = "";
         edtavVelranex_sucursal1_Enabled = 1;
         edtavVelranex_empresanombre1_Jsonclick = "";
         edtavVelranex_empresanombre1_Enabled = 1;
         edtavVelranex_empresa1_Jsonclick = "";
         edtavVelranex_empresa1_Enabled = 1;
         edtavCcsgrupodescripcion1_Jsonclick = "";
         edtavCcsgrupodescripcion1_Enabled = 1;
         edtavCcsgrupoid1_Jsonclick = "";
         edtavCcsgrupoid1_Enabled = 1;
         // The operator combo is enabled through its own Enabled property, not through a separate
         // field.
         cmbavDynamicfiltersoperator1_Jsonclick = "";
         cmbavDynamicfiltersoperator1.Enabled = 1;
         edtavCcshomofecha_rangetext2_Jsonclick = "";
         edtavCcshomofecha_rangetext2_Enabled = 1;
         imgRemovedynamicfilters2_Visible = 1;
         imgAdddynamicfilters2_Visible = 1;
         edtavCcshomousuario2_Jsonclick = "";
         edtavCcshomousuario2_Enabled = 1;
         edtavCcshomohora2_Jsonclick = "";
         edtavCcshomohora2_Enabled = 1;
         edtavCcssucursal2_Jsonclick = "";
         edtavCcssucursal2_Enabled = 1;
         edtavCcscodigo2_Jsonclick = "";
         edtavCcscodigo2_Enabled = 1;
         edtavVelranex_sucursalnombre2_Jsonclick = "";
         edtavVelranex_sucursalnombre2_Enabled = 1;
         edtavVelranex_sucursal2_Jsonclick = "";
         edtavVelranex_sucursal2_Enabled = 1;
         edtavVelranex_empresanombre2_Jsonclick = "";
         edtavVelranex_empresanombre2_Enabled = 1;
         edtavVelranex_empresa2_Jsonclick = "";
         edtavVelranex_empresa2_Enabled = 1;
         edtavCcsgrupodescripcion2_Jsonclick = "";
         edtavCcsgrupodescripcion2_Enabled = 1;
         edtavCcsgrupoid2_Jsonclick = "";
         edtavCcsgrupoid2_Enabled = 1;
         cmbavDynamicfiltersoperator2_Jsonclick = "";
         cmbavDynamicfiltersoperator2.Enabled = 1;
         edtavCcshomofecha_rangetext3_Jsonclick = "";
         edtavCcshomofecha_rangetext3_Enabled = 1;
         edtavCcshomousuario3_Jsonclick = "";
         edtavCcshomousuario3_Enabled = 1;
         edtavCcshomohora3_Jsonclick = "";
         edtavCcshomohora3_Enabled = 1;
         edtavCcssucursal3_Jsonclick = "";
         edtavCcssucursal3_Enabled = 1;
         edtavCcscodigo3_Jsonclick = "";
         edtavCcscodigo3_Enabled = 1;
         edtavVelranex_sucursalnombre3_Jsonclick = "";
         edtavVelranex_sucursalnombre3_Enabled = 1;
         edtavVelranex_sucursal3_Jsonclick = "";
         edtavVelranex_sucursal3_Enabled = 1;
         edtavVelranex_empresanombre3_Jsonclick = "";
         edtavVelranex_empresanombre3_Enabled = 1;
         edtavVelranex_empresa3_Jsonclick = "";
         edtavVelranex_empresa3_Enabled = 1;
         edtavCcsgrupodescripcion3_Jsonclick = "";
         edtavCcsgrupodescripcion3_Enabled = 1;
         edtavCcsgrupoid3_Jsonclick = "";
         edtavCcsgrupoid3_Enabled = 1;
         cmbavDynamicfiltersoperator3_Jsonclick = "";
         cmbavDynamicfiltersoperator3.Enabled = 1;
         // The three selector combos are enabled last, listed from row 3 down to row 1.
         cmbavDynamicfiltersselector3_Jsonclick = "";
         cmbavDynamicfiltersselector3.Enabled = 1;
         cmbavDynamicfiltersselector2_Jsonclick = "";
         cmbavDynamicfiltersselector2.Enabled = 1;
         cmbavDynamicfiltersselector1_Jsonclick = "";
         cmbavDynamicfiltersselector1.Enabled = 1;
         // Each row's date cell gets the MergeDataCell class, and every filter box and operator in
         // the row starts visible. Rows 3, 2 and 1 are handled in that order.
         cellCcshomofecha_range_cell3_Class = "MergeDataCell";
         cmbavDynamicfiltersoperator3.Visible = 1;
         edtavCcshomousuario3_Visible = 1;
         edtavCcshomohora3_Visible = 1;
         tblTablemergeddynamicfiltersccshomofecha3_Visible = 1;
         edtavCcssucursal3_Visible = 1;
         edtavCcscodigo3_Visible = 1;
         edtavVelranex_sucursalnombre3_Visible = 1;
         edtavVelranex_sucursal3_Visible = 1;
         edtavVelranex_empresanombre3_Visible = 1;
         edtavVelranex_empresa3_Visible = 1;
         edtavCcsgrupodescripcion3_Visible = 1;
         edtavCcsgrupoid3_Visible = 1;
         cellCcshomofecha_range_cell2_Class = "MergeDataCell";
         cmbavDynamicfiltersoperator2.Visible = 1;
         edtavCcshomousuario2_Visible = 1;
         edtavCcshomohora2_Visible = 1;
         tblTablemergeddynamicfiltersccshomofecha2_Visible = 1;
         edtavCcssucursal2_Visible = 1;
         edtavCcscodigo2_Visible = 1;
         edtavVelranex_sucursalnombre2_Visible = 1;
         edtavVelranex_sucursal2_Visible = 1;
         edtavVelranex_empresanombre2_Visible = 1;
         edtavVelranex_empresa2_Visible = 1;
         edtavCcsgrupodescripcion2_Visible = 1;
         edtavCcsgrupoid2_Visible = 1;
         cellCcshomofecha_range_cell1_Class = "MergeDataCell";
         cmbavDynamicfiltersoperator1.Visible = 1;
         edtavCcshomousuario1_Visible = 1;
         edtavCcshomohora1_Visible = 1;
         tblTablemergeddynamicfiltersccshomofecha1_Visible = 1;
         edtavCcssucursal1_Visible = 1;
         edtavCcscodigo1_Visible = 1;
         edtavVelranex_sucursalnombre1_Visible = 1;
         edtavVelranex_sucursal1_Visible = 1;
         edtavVelranex_empresanombre1_Visible = 1;
         edtavVelranex_empresa1_Visible = 1;
         edtavCcsgrupodescripcion1_Visible = 1;
         edtavCcsgrupoid1_Visible = 1;
         // The action columns and all twelve data columns start with a visible value of -1, which
         // differs from the 1 used for the filter controls.
         edtavDelete_Visible = -1;
         edtavUpdate_Visible = -1;
         edtavDisplay_Visible = -1;
         edtVELRANEXHomoUsuario_Visible = -1;
         edtVELRANEXHomoHora_Visible = -1;
         edtVELRANEXHomoFecha_Visible = -1;
         edtVELRANEXSucursal_Visible = -1;
         edtVELRANEXCodigo_Visible = -1;
         edtVELRANEX_SucursalNombre_Visible = -1;
         edtVELRANEX_Sucursal_Visible = -1;
         edtVELRANEX_EmpresaNombre_Visible = -1;
         edtVELRANEX_Empresa_Visible = -1;
         edtVELRANEXGrupoDescripcion_Visible = -1;
         edtVELRANEXGrupoID_Visible = -1;
         edttbCountry_Visible = -1;
         // Sorting on the grid itself is off. Sort options are offered through the column dropdown
         // instead (Ddo_grid_Includesortasc and Columnssortvalues).
         subGrid_Sortable = 0;
         edtavDdo_ccshomofechaauxdatetext_Jsonclick = "";
         // Caption of the label named JSDYNAMICFILTERS.
         lblJsdynamicfilters_Caption = "JSDynamicFilters";
         bttBtninsert_Visible = 1;
         // StringUtil.StrToBool turns the text "true" into a bool. This enables the column
         // selector and title settings on the grid empowerer, which work with the edit-columns
         // button and the DDO_GRIDCOLUMNSSELECTOR dropdown.
         Grid_empowerer_Hascolumnsselector = StringUtil.StrToBool( "true");
         Grid_empowerer_Hastitlesettings = StringUtil.StrToBool( "true");
         // Column-selector dropdown settings: dropdown type, CSS classes (hidden-xs), tooltip key
         // and the caption shown to the user.
         Ddo_gridcolumnsselector_Titlecontrolidtoreplace = "";
         Ddo_gridcolumnsselector_Dropdownoptionstype = "GridColumnsSelector";
         Ddo_gridcolumnsselector_Cls = "ColumnsSelector hidden-xs";
         Ddo_gridcolumnsselector_Tooltip = "WWP_EditColumnsTooltip";
         Ddo_gridcolumnsselector_Caption = "Selecciona columnas";
         // Format, Filterisrange, Filtertype, Datalisttype and Includedatalist are pipe-separated
         // lists with exactly one slot per entry in Ddo_grid_Columnids, in the same order. All
         // twelve must stay aligned. Adding, removing or reordering a grid column means editing
         // every one of these lists, or each setting lands on the wrong column. Here slot 4
         // (VELRANEX_Empresa), 6 (VELRANEX_Sucursal), 8 (VELRANEXCodigo) and 9 (VELRANEXSucursal) get "6.0", match
         // "Numeric" in Filtertype and "T" in Filterisrange.
         Ddo_grid_Format = "|||6.0||6.0||6.0|6.0|||";
         // Character columns marked Dynamic in Datalisttype get their value lists through this
         // procedure name.
         Ddo_grid_Datalistproc = "SeldeLixWWGetFilterData";
         // Following the slot rules above, the Character columns (slots 1, 2, 3, 5, 7, 11 and 12)
         // are marked Dynamic. The Numeric and Date slots are left empty.
         Ddo_grid_Datalisttype = "Dynamic|Dynamic|Dynamic||Dynamic||Dynamic||||Dynamic|Dynamic";
         // Mirrors Datalisttype slot by slot: "T" exactly where a dynamic list is configured,
         // empty for the Numeric and Date columns.
         Ddo_grid_Includedatalist = "T|T|T||T||T||||T|T";
         // Slots are counted after splitting on "|", so "|||T||T||T|T|P||" gives twelve values.
         // Empty slots mean no range filter. "P" sits in slot 10, the same slot that Filtertype
         // marks as "Date" for VELRANEXHomoFecha, which is also the one column with a range picker
         // (Tfccshomofecha_rangepicker).
         Ddo_grid_Filterisrange = "|||T||T||T|T|P||";
         // Twelve filter types. Numeric slots 4, 6, 8 and 9 line up with the "6.0" formats, and
         // slot 10 is the Date column.
         Ddo_grid_Filtertype = "Character|Character|Character|Numeric|Character|Numeric|Character|Numeric|Numeric|Date|Character|Character";
         // These single flags apply to every column: filtering, fixing and ascending sort are all
         // offered.
         Ddo_grid_Includefilter = "T";
         Ddo_grid_Fixable = "T";
         Ddo_grid_Includesortasc = "T";
         // Twelve sort values, one per column, each one less than the column's prefix number in
         // Columnids. For example, 3:tbCountry gets 2 and 14:VELRANEXHomoUsuario gets 13.
         Ddo_grid_Columnssortvalues = "2|3|4|5|6|7|8|9|10|11|12|13";
         // Each entry is "prefix:field". The prefixes run from 3 to 14 in grid order, and this
         // list sets the order that all the other pipe-separated Ddo_grid lists must follow.
         Ddo_grid_Columnids = "3:tbCountry|4:VELRANEXGrupoID|5:VELRANEXGrupoDescripcion|6:VELRANEX_Empresa|7:VELRANEX_EmpresaNombre|8:VELRANEX_Sucursal|9:VELRANEX_SucursalNombre|10:VELRANEXCodigo|11:VELRANEXSucursal|12:VELRANEXHomoFecha|13:VELRANEXHomoHora|14:VELRANEXHomoUsuario";
         Ddo_grid_Gridinternalname = "";
         // Export dropdown shown as a download font icon with the ColumnsSelector class.
         Ddo_agexport_Titlecontrolidtoreplace = "";
         Ddo_agexport_Cls = "ColumnsSelector";
         Ddo_agexport_Icon = "fas fa-download";
         Ddo_agexport_Icontype = "FontIcon";
         // Pagination bar captions. The WWP_ strings are key-like texts used as they are.
         Gridpaginationbar_Rowsperpagecaption = "WWP_PagingRowsPerPage";
         Gridpaginationbar_Emptygridcaption = "WWP_PagingEmptyGridCaption";
         // The angle-bracket tokens in the caption are placeholders for the current and total page
         // counts.
         Gridpaginationbar_Caption = "Página <CURRENT_PAGE> de <TOTAL_PAGES>";
         Gridpaginationbar_Next = "WWP_PagingNextCaption";
         Gridpaginationbar_Previous = "WWP_PagingPreviousCaption";
         // Offers 5, 10, 20 or 50 rows per page. The default selection of 10 below is one of these
         // values.
         Gridpaginationbar_Rowsperpageoptions = "5:WWP_Rows5,10:WWP_Rows10,20:WWP_Rows20,50:WWP_Rows50";
         Gridpaginationbar_Rowsperpageselectedvalue = 10;
         Gridpaginationbar_Rowsperpageselector = StringUtil.StrToBool( "true");
         Gridpaginationbar_Emptygridclass = "PaginationBarEmptyGrid";
         Gridpaginationbar_Pagingcaptionposition = "Left";
         Gridpaginationbar_Pagingbuttonsposition = "Right";
         // Shows up to five page buttons, with next and previous but no first or last button.
         Gridpaginationbar_Pagestoshow = 5;
         Gridpaginationbar_Showlast = StringUtil.StrToBool( "false");
         Gridpaginationbar_Shownext = StringUtil.StrToBool( "true");
         Gridpaginationbar_Showprevious = StringUtil.StrToBool( "true");
         Gridpaginationbar_Showfirst = StringUtil.StrToBool( "false");
         Gridpaginationbar_Class = "PaginationBar";
         // The header panel titled "Opciones" can be collapsed, but no collapse icon is shown, and
         // it starts expanded at full width with automatic height.
         Dvpanel_tableheader_Autoscroll = StringUtil.StrToBool( "false");
         Dvpanel_tableheader_Iconposition = "Right";
         Dvpanel_tableheader_Showcollapseicon = StringUtil.StrToBool( "false");
         Dvpanel_tableheader_Collapsed = StringUtil.StrToBool( "false");
         Dvpanel_tableheader_Collapsible = StringUtil.StrToBool( "true");
         Dvpanel_tableheader_Title = "Opciones";
         Dvpanel_tableheader_Cls = "PanelWithBorder Panel_BaseColor";
         Dvpanel_tableheader_Autoheight = StringUtil.StrToBool( "true");
         Dvpanel_tableheader_Autowidth = StringUtil.StrToBool( "false");
         Dvpanel_tableheader_Width = "100%";
         // Filter-manager dropdown shown as a filter font icon.
         Ddo_managefilters_Cls = "ManageFilters";
         Ddo_managefilters_Tooltip = "WWP_ManageFiltersTooltip";
         Ddo_managefilters_Icon = "fas fa-filter";
         Ddo_managefilters_Icontype = "FontIcon";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF as an RGB value is white, so the form background is white with text color 0.
         Form.Backcolor = (int)(0xFFFFFF);
         // Window caption of the page.
         Form.Caption = "VELRANEX Homologaciones";
         subGrid_Rows = 0;
         context.GX_msglist.DisplayMode = 1;
         // Closes the bracket opened at the top: JavaScript output is turned back on only when it
         // was turned off for a single-page-app request.
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Reports to the base page that this page accepts AJAX events. It returns true
      /// unconditionally.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }
   }

}
