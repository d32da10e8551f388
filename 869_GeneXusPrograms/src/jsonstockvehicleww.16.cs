/*
 * Sets the starting state of a stock vehicle work-with page. This state covers a data grid and
 * three dynamic filter rows, each with a selector, an operator and per-field inputs. It also
 * covers column dropdowns, a columns selector, an export menu, a manage-filters menu, a
 * collapsible header panel and a pagination bar. initialize_properties does the whole setup in one
 * pass by assigning fields held elsewhere in the partial class, and the only thing it reads is
 * whether the request is a SPA request. SupportAjaxEvent tells the GXDataArea base that this page
 * accepts Ajax events.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Web.SessionState;
using System.Web;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;

namespace GeneXus.Programs
{
   public partial class jsonstockvehicleww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Runs as a straight sequence of assignments with no branching except the SPA check at each
      /// end. Every value written here is a starting value that later page events may overwrite, so
      /// changing one changes only what the page shows before those events run.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("WorkWithPlusTheme");
         // For SPA requests, JavaScript output is switched off here and switched back on as the
         // last step of the method, so every assignment in between runs with it off. Any new early
         // return inside this method must also restore it, or later output for the request stays
         // disabled.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Called before the explicit assignments that follow, so for any field that both set, the
         // value assigned below is the one that remains.
         init_default_properties( ) ;
         // Turns off collapsing and selection for the grid and clears its header text.
         subGrid_Allowcollapsing = 0;
         subGrid_Allowselection = 0;
         subGrid_Header = "";
         // Clears the Jsonclick handler of each grid column control, including the combo and the
         // checkbox caption. The per-column visibility flags for the grid are set further down.
         edtSVvehiNumero_Serie_Jsonclick = "";
         edtSVvehiGastos_Jsonclick = "";
         edtSVvehiNumero_Documento_Jsonclick = "";
         cmbSVvehiEstado_Jsonclick = "";
         edtSVvehiCosto_Compra_Jsonclick = "";
         edtSVvehiAgno_Jsonclick = "";
         edtSVvehiVersion_Jsonclick = "";
         edtSVvehiModelo_Jsonclick = "";
         edtSVvehiMarca_Jsonclick = "";
         edtSVvehiColor_Jsonclick = "";
         edtSVvehiPlaca_Patente_Jsonclick = "";
         edtSVvehiNumero_Motor_Jsonclick = "";
         chkSVvehiNuevo_Usado.Caption = "";
         edtSVvehiCondicion_Jsonclick = "";
         edtSVvehiSucursalComuna_Jsonclick = "";
         edtSVvehiEmpresa_Jsonclick = "";
         edtSVvehCargaHora_Jsonclick = "";
         edtSVVehCargaFecha_Jsonclick = "";
         edtSVvehiFechaProceso_Jsonclick = "";
         edtSVvehiFecha_Ingreso_Jsonclick = "";
         edtSVvehiFecha_Documento_Jsonclick = "";
         edtSVvehiDocumento_Compra_Jsonclick = "";
         edtSvvehHomologado_Jsonclick = "";
         edtSVvehiCodigo_Interno_Jsonclick = "";
         edtSVvehiNumero_VIN_Jsonclick = "";
         edtSVvehiCondicionId_Jsonclick = "";
         edtSVvehiEmpresaId_Jsonclick = "";
         edtSVRecordId_Jsonclick = "";
         edtSVvehiSucursal_Jsonclick = "";
         edtSVvehiSucursalId_Jsonclick = "";
         edtVELRANEXGrupoID_Jsonclick = "";
         edttbCountry_Jsonclick = "";
         // The display column starts disabled and with no link; its visibility is set with the
         // other grid columns below.
         edtavDisplay_Jsonclick = "";
         edtavDisplay_Link = "";
         edtavDisplay_Enabled = 0;
         // The grid's space-separated CSS classes; the pagination bar configured below is styled
         // separately through Gridpaginationbar_Class.
         subGrid_Class = "GridWithPaginationBar GridNoBorder WorkWith";
         subGrid_Backcolorstyle = 0;
         // Filter row 1. Each input gets an empty Jsonclick and Enabled = 1. The four range-text
         // inputs belong to the four date fields, which later have merged-table containers instead
         // of a single input.
         edtavSvvehifecha_documento_rangetext1_Jsonclick = "";
         edtavSvvehifecha_documento_rangetext1_Enabled = 1;
         edtavSvvehifecha_ingreso_rangetext1_Jsonclick = "";
         edtavSvvehifecha_ingreso_rangetext1_Enabled = 1;
         edtavSvvehifechaproceso_rangetext1_Jsonclick = "";
         edtavSvvehifechaproceso_rangetext1_Enabled = 1;
         edtavSvvehcargafecha_rangetext1_Jsonclick = "";
         edtavSvvehcargafecha_rangetext1_Enabled = 1;
         // The add and remove images exist only for rows 1 and 2; row 3 has no counterpart
         // assigned in this method.
         imgRemovedynamicfilters1_Visible = 1;
         imgAdddynamicfilters1_Visible = 1;
         edtavSvvehcargahora1_Jsonclick = "";
         edtavSvvehcargahora1_Enabled = 1;
         edtavSvvehidocumento_compra1_Jsonclick = "";
         edtavSvvehidocumento_compra1_Enabled = 1;
         edtavSvvehhomologado1_Jsonclick = "";
         edtavSvvehhomologado1_Enabled = 1;
         edtavSvvehicodigo_interno1_Jsonclick = "";
         edtavSvvehicodigo_interno1_Enabled = 1;
         edtavSvvehinumero_vin1_Jsonclick = "";
         edtavSvvehinumero_vin1_Enabled = 1;
         edtavSvvehicondicionid1_Jsonclick = "";
         edtavSvvehicondicionid1_Enabled = 1;
         edtavSvvehiempresaid1_Jsonclick = "";
         edtavSvvehiempresaid1_Enabled = 1;
         edtavSvrecordid1_Jsonclick = "";
         edtavSvrecordid1_Enabled = 1;
         edtavSvvehisucursal1_Jsonclick = "";
         edtavSvvehisucursal1_Enabled = 1;
         edtavSvvehisucursalid1_Jsonclick = "";
         edtavSvvehisucursalid1_Enabled = 1;
         edtavCcsgrupoid1_Jsonclick = "";
         edtavCcsgrupoid1_Enabled = 1;
         edtavTbcountry1_Jsonclick = "";
         edtavTbcountry1_Enabled = 1;
         cmbavDynamicfiltersoperator1_Jsonclick = "";
         cmbavDynamicfiltersoperator1.Enabled = 1;
         // Filter row 2 repeats row 1's pattern field for field, with the suffix 2.
         edtavSvvehifecha_documento_rangetext2_Jsonclick = "";
         edtavSvvehifecha_documento_rangetext2_Enabled = 1;
         edtavSvvehifecha_ingreso_rangetext2_Jsonclick = "";
         edtavSvvehifecha_ingreso_rangetext2_Enabled = 1;
         edtavSvvehifechaproceso_rangetext2_Jsonclick = "";
         edtavSvvehifechaproceso_rangetext2_Enabled = 1;
         edtavSvvehcargafecha_rangetext2_Jsonclick = "";
         edtavSvvehcargafecha_rangetext2_Enabled = 1;
         imgRemovedynamicfilters2_Visible = 1;
         imgAdddynamicfilters2_Visible = 1;
         edtavSvvehcargahora2_Jsonclick = "";
         edtavSvvehcargahora2_Enabled = 1;
         edtavSvvehidocumento_compra2_Jsonclick = "";
         edtavSvvehidocumento_compra2_Enabled = 1;
         edtavSvvehhomologado2_Jsonclick = "";
         edtavSvvehhomologado2_Enabled = 1;
         edtavSvvehicodigo_interno2_Jsonclick = "";
         edtavSvvehicodigo_interno2_Enabled = 1;
         edtavSvvehinumero_vin2_Jsonclick = "";
         edtavSvvehinumero_vin2_Enabled = 1;
         edtavSvvehicondicionid2_Jsonclick = "";
         edtavSvvehicondicionid2_Enabled = 1;
         edtavSvvehiempresaid2_Jsonclick = "";
         edtavSvvehiempresaid2_Enabled = 1;
         edtavSvrecordid2_Jsonclick = "";
         edtavSvrecordid2_Enabled = 1;
         edtavSvvehisucursal2_Jsonclick = "";
         edtavSvvehisucursal2_Enabled = 1;
         edtavSvvehisucursalid2_Jsonclick = "";
         edtavSvvehisucursalid2_Enabled = 1;
         edtavCcsgrupoid2_Jsonclick = "";
         edtavCcsgrupoid2_Enabled = 1;
         edtavTbcountry2_Jsonclick = "";
         edtavTbcountry2_Enabled = 1;
         cmbavDynamicfiltersoperator2_Jsonclick = "";
         cmbavDynamicfiltersoperator2.Enabled = 1;
         // Filter row 3 repeats the same pattern with the suffix 3.
         edtavSvvehifecha_documento_rangetext3_Jsonclick = "";
         edtavSvvehifecha_documento_rangetext3_Enabled = 1;
         edtavSvvehifecha_ingreso_rangetext3_Jsonclick = "";
         edtavSvvehifecha_ingreso_rangetext3_Enabled = 1;
         edtavSvvehifechaproceso_rangetext3_Jsonclick = "";
         edtavSvvehifechaproceso_rangetext3_Enabled = 1;
         edtavSvvehcargafecha_rangetext3_Jsonclick = "";
         edtavSvvehcargafecha_rangetext3_Enabled = 1;
         edtavSvvehcargahora3_Jsonclick = "";
         edtavSvvehcargahora3_Enabled = 1;
         edtavSvvehidocumento_compra3_Jsonclick = "";
         edtavSvvehidocumento_compra3_Enabled = 1;
         edtavSvvehhomologado3_Jsonclick = "";
         edtavSvvehhomologado3_Enabled = 1;
         edtavSvvehicodigo_interno3_Jsonclick = "";
         edtavSvvehicodigo_interno3_Enabled = 1;
         edtavSvvehinumero_vin3_Jsonclick = "";
         edtavSvvehinumero_vin3_Enabled = 1;
         edtavSvvehicondicionid3_Jsonclick = "";
         edtavSvvehicondicionid3_Enabled = 1;
         edtavSvvehiempresaid3_Jsonclick = "";
         edtavSvvehiempresaid3_Enabled = 1;
         edtavSvrecordid3_Jsonclick = "";
         edtavSvrecordid3_Enabled = 1;
         edtavSvvehisucursal3_Jsonclick = "";
         edtavSvvehisucursal3_Enabled = 1;
         edtavSvvehisucursalid3_Jsonclick = "";
         edtavSvvehisucursalid3_Enabled = 1;
         edtavCcsgrupoid3_Jsonclick = "";
         edtavCcsgrupoid3_Enabled = 1;
         edtavTbcountry3_Jsonclick = "";
         edtavTbcountry3_Enabled = 1;
         cmbavDynamicfiltersoperator3_Jsonclick = "";
         cmbavDynamicfiltersoperator3.Enabled = 1;
         // Enables the field selector combo of each row, in order 3, 2, 1. The order does not
         // matter because the assignments are independent.
         cmbavDynamicfiltersselector3_Jsonclick = "";
         cmbavDynamicfiltersselector3.Enabled = 1;
         cmbavDynamicfiltersselector2_Jsonclick = "";
         cmbavDynamicfiltersselector2.Enabled = 1;
         cmbavDynamicfiltersselector1_Jsonclick = "";
         cmbavDynamicfiltersselector1.Enabled = 1;
         // Row 3 visibility setup. Each date field's range cell gets the MergeDataCell class, and
         // the operator combo, every plain input and every merged date table start visible. Rows 2
         // and 1 below repeat the block.
         cellSvvehcargafecha_range_cell3_Class = "MergeDataCell";
         cellSvvehifechaproceso_range_cell3_Class = "MergeDataCell";
         cellSvvehifecha_ingreso_range_cell3_Class = "MergeDataCell";
         cellSvvehifecha_documento_range_cell3_Class = "MergeDataCell";
         cmbavDynamicfiltersoperator3.Visible = 1;
         edtavSvvehcargahora3_Visible = 1;
         tblTablemergeddynamicfilterssvvehcargafecha3_Visible = 1;
         tblTablemergeddynamicfilterssvvehifechaproceso3_Visible = 1;
         tblTablemergeddynamicfilterssvvehifecha_ingreso3_Visible = 1;
         tblTablemergeddynamicfilterssvvehifecha_documento3_Visible = 1;
         edtavSvvehidocumento_compra3_Visible = 1;
         edtavSvvehhomologado3_Visible = 1;
         edtavSvvehicodigo_interno3_Visible = 1;
         edtavSvvehinumero_vin3_Visible = 1;
         edtavSvvehicondicionid3_Visible = 1;
         edtavSvvehiempresaid3_Visible = 1;
         edtavSvrecordid3_Visible = 1;
         edtavSvvehisucursal3_Visible = 1;
         edtavSvvehisucursalid3_Visible = 1;
         edtavCcsgrupoid3_Visible = 1;
         edtavTbcountry3_Visible = 1;
         cellSvvehcargafecha_range_cell2_Class = "MergeDataCell";
         cellSvvehifechaproceso_range_cell2_Class = "MergeDataCell";
         cellSvvehifecha_ingreso_range_cell2_Class = "MergeDataCell";
         cellSvvehifecha_documento_range_cell2_Class = "MergeDataCell";
         cmbavDynamicfiltersoperator2.Visible = 1;
         edtavSvvehcargahora2_Visible = 1;
         tblTablemergeddynamicfilterssvvehcargafecha2_Visible = 1;
         tblTablemergeddynamicfilterssvvehifechaproceso2_Visible = 1;
         tblTablemergeddynamicfilterssvvehifecha_ingreso2_Visible = 1;
         tblTablemergeddynamicfilterssvvehifecha_documento2_Visible = 1;
         edtavSvvehidocumento_compra2_Visible = 1;
         edtavSvvehhomologado2_Visible = 1;
         edtavSvvehicodigo_interno2_Visible = 1;
         edtavSvvehinumero_vin2_Visible = 1;
         edtavSvvehicondicionid2_Visible = 1;
         edtavSvvehiempresaid2_Visible = 1;
         edtavSvrecordid2_Visible = 1;
         edtavSvvehisucursal2_Visible = 1;
         edtavSvvehisucursalid2_Visible = 1;
         edtavCcsgrupoid2_Visible = 1;
         edtavTbcountry2_Visible = 1;
         cellSvvehcargafecha_range_cell1_Class = "MergeDataCell";
         cellSvvehifechaproceso_range_cell1_Class = "MergeDataCell";
         cellSvvehifecha_ingreso_range_cell1_Class = "MergeDataCell";
         cellSvvehifecha_documento_range_cell1_Class = "MergeDataCell";
         cmbavDynamicfiltersoperator1.Visible = 1;
         edtavSvvehcargahora1_Visible = 1;
         tblTablemergeddynamicfilterssvvehcargafecha1_Visible = 1;
         tblTablemergeddynamicfilterssvvehifechaproceso1_Visible = 1;
         tblTablemergeddynamicfilterssvvehifecha_ingreso1_Visible = 1;
         tblTablemergeddynamicfilterssvvehifecha_documento1_Visible = 1;
         edtavSvvehidocumento_compra1_Visible = 1;
         edtavSvvehhomologado1_Visible = 1;
         edtavSvvehicodigo_interno1_Visible = 1;
         edtavSvvehinumero_vin1_Visible = 1;
         edtavSvvehicondicionid1_Visible = 1;
         edtavSvvehiempresaid1_Visible = 1;
         edtavSvrecordid1_Visible = 1;
         edtavSvvehisucursal1_Visible = 1;
         edtavSvvehisucursalid1_Visible = 1;
         edtavCcsgrupoid1_Visible = 1;
         edtavTbcountry1_Visible = 1;
         // Grid column visibility uses -1, while the filter inputs above use 1; both are non-zero.
         // Elsewhere in this method -1 is the value passed to Convert.ToBoolean for true.
         edtavDisplay_Visible = -1;
         edtSVvehCargaHora_Visible = -1;
         edtSVVehCargaFecha_Visible = -1;
         edtSVvehiFechaProceso_Visible = -1;
         edtSVvehiFecha_Ingreso_Visible = -1;
         edtSVvehiFecha_Documento_Visible = -1;
         edtSVvehiDocumento_Compra_Visible = -1;
         edtSvvehHomologado_Visible = -1;
         edtSVvehiCodigo_Interno_Visible = -1;
         edtSVvehiNumero_VIN_Visible = -1;
         edtSVvehiCondicionId_Visible = -1;
         edtSVvehiEmpresaId_Visible = -1;
         edtSVRecordId_Visible = -1;
         edtSVvehiSucursal_Visible = -1;
         edtSVvehiSucursalId_Visible = -1;
         edtVELRANEXGrupoID_Visible = -1;
         edttbCountry_Visible = -1;
         // Turns off grid-level sorting. Ddo_grid_Includesortasc below enables ascending sort
         // through the column dropdowns.
         subGrid_Sortable = 0;
         // Auxiliary date text inputs for the four date columns' dropdown filters:
         // SVVehCargaFecha, SVvehiFechaProceso, SVvehiFecha_Ingreso and SVvehiFecha_Documento.
         // These are columns 15, 14, 13 and 12 in Ddo_grid_Columnids, and each of them has the
         // Date filter type.
         edtavDdo_svvehcargafechaauxdatetext_Jsonclick = "";
         edtavDdo_svvehifechaprocesoauxdatetext_Jsonclick = "";
         edtavDdo_svvehifecha_ingresoauxdatetext_Jsonclick = "";
         edtavDdo_svvehifecha_documentoauxdatetext_Jsonclick = "";
         lblJsdynamicfilters_Caption = "JSDynamicFilters";
         // Convert.ToBoolean maps any non-zero number to true and 0 to false. Here -1 turns on
         // both the columns selector and title settings of the grid empowerer.
         Grid_empowerer_Hascolumnsselector = Convert.ToBoolean(-1);
         Grid_empowerer_Hastitlesettings = Convert.ToBoolean(-1);
         Ddo_gridcolumnsselector_Titlecontrolidtoreplace = "";
         Ddo_gridcolumnsselector_Dropdownoptionstype = "GridColumnsSelector";
         Ddo_gridcolumnsselector_Cls = "ColumnsSelector hidden-xs";
         Ddo_gridcolumnsselector_Tooltip = "WWP_EditColumnsTooltip";
         Ddo_gridcolumnsselector_Caption = "Selecciona columnas";
         // The Ddo_grid_* lists are pipe-separated with one slot per column, in the order of
         // Ddo_grid_Columnids, and each has 16 slots. For example, slot 3 (SVvehiSucursalId) is
         // "10.0" in Format, Numeric in Filtertype and T in Filterisrange. Slot 10
         // (SvvehHomologado) is "1.0" / Numeric / T. Slots holding a format are exactly the
         // Numeric ones, so a column added or moved needs the same slot changed in every list.
         Ddo_grid_Format = "||10.0|||10.0|10.0|||1.0||||||";
         // Only Character columns (slots 1, 2, 4, 5, 8, 9, 11, 16) carry Dynamic in Datalisttype
         // and T in Includedatalist. These are the slots that pair with the procedure named here.
         Ddo_grid_Datalistproc = "JsonStockVehicleWWGetFilterData";
         Ddo_grid_Datalisttype = "Dynamic|Dynamic||Dynamic|Dynamic|||Dynamic|Dynamic||Dynamic|||||Dynamic";
         Ddo_grid_Includedatalist = "T|T||T|T|||T|T||T|||||T";
         // Numeric slots (3, 6, 7, 10) are marked T, and the four Date slots (12 to 15) are marked
         // P. Character slots are left empty.
         Ddo_grid_Filterisrange = "||T|||T|T|||T||P|P|P|P|";
         Ddo_grid_Filtertype = "Character|Character|Numeric|Character|Character|Numeric|Numeric|Character|Character|Numeric|Character|Date|Date|Date|Date|Character";
         // Unlike the lists above, Includefilter, Fixable and Includesortasc each hold a single
         // value with no pipe separators.
         Ddo_grid_Includefilter = "T";
         Ddo_grid_Fixable = "T";
         Ddo_grid_Includesortasc = "T";
         // Assigns each column, in Columnids order, the sort value given in its slot. Column 1
         // (tbCountry) gets 2, column 6 (SVvehiEmpresaId) gets 1, and every other column gets its
         // own position number.
         Ddo_grid_Columnssortvalues = "2|3|4|5|6|1|7|8|9|10|11|12|13|14|15|16";
         Ddo_grid_Columnids = "1:tbCountry|2:VELRANEXGrupoID|3:SVvehiSucursalId|4:SVvehiSucursal|5:SVRecordId|6:SVvehiEmpresaId|7:SVvehiCondicionId|8:SVvehiNumero_VIN|9:SVvehiCodigo_Interno|10:SvvehHomologado|11:SVvehiDocumento_Compra|12:SVvehiFecha_Documento|13:SVvehiFecha_Ingreso|14:SVvehiFechaProceso|15:SVVehCargaFecha|16:SVvehCargaHora";
         Ddo_grid_Gridinternalname = "";
         // Export dropdown, shown as a font icon and sharing the ColumnsSelector class with the
         // columns selector.
         Ddo_agexport_Titlecontrolidtoreplace = "";
         Ddo_agexport_Cls = "ColumnsSelector";
         Ddo_agexport_Icon = "fas fa-download";
         Ddo_agexport_Icontype = "FontIcon";
         // Pagination captions are WWP_ keys, except Caption. Caption is literal text with
         // <CURRENT_PAGE> and <TOTAL_PAGES> placeholders.
         Gridpaginationbar_Rowsperpagecaption = "WWP_PagingRowsPerPage";
         Gridpaginationbar_Emptygridcaption = "WWP_PagingEmptyGridCaption";
         Gridpaginationbar_Caption = "Página <CURRENT_PAGE> de <TOTAL_PAGES>";
         Gridpaginationbar_Next = "WWP_PagingNextCaption";
         Gridpaginationbar_Previous = "WWP_PagingPreviousCaption";
         // Options are comma-separated value:key pairs. The selected value 10 must be one of the
         // values listed here (5, 10, 20, 50).
         Gridpaginationbar_Rowsperpageoptions = "5:WWP_Rows5,10:WWP_Rows10,20:WWP_Rows20,50:WWP_Rows50";
         Gridpaginationbar_Rowsperpageselectedvalue = 10;
         Gridpaginationbar_Rowsperpageselector = Convert.ToBoolean(-1);
         Gridpaginationbar_Emptygridclass = "PaginationBarEmptyGrid";
         Gridpaginationbar_Pagingcaptionposition = "Left";
         Gridpaginationbar_Pagingbuttonsposition = "Right";
         // Page number buttons, with at most 5 shown. Next and previous are on, and first and last
         // are off.
         Gridpaginationbar_Pagestoshow = 5;
         Gridpaginationbar_Showlast = Convert.ToBoolean(0);
         Gridpaginationbar_Shownext = Convert.ToBoolean(-1);
         Gridpaginationbar_Showprevious = Convert.ToBoolean(-1);
         Gridpaginationbar_Showfirst = Convert.ToBoolean(0);
         Gridpaginationbar_Class = "PaginationBar";
         // The header panel can be collapsed, starts expanded and shows no collapse icon. It spans
         // full width, with its height taken from content.
         Dvpanel_tableheader_Autoscroll = Convert.ToBoolean(0);
         Dvpanel_tableheader_Iconposition = "Right";
         Dvpanel_tableheader_Showcollapseicon = Convert.ToBoolean(0);
         Dvpanel_tableheader_Collapsed = Convert.ToBoolean(0);
         Dvpanel_tableheader_Collapsible = Convert.ToBoolean(-1);
         Dvpanel_tableheader_Title = "Opciones";
         Dvpanel_tableheader_Cls = "PanelWithBorder Panel_BaseColor";
         Dvpanel_tableheader_Autoheight = Convert.ToBoolean(-1);
         Dvpanel_tableheader_Autowidth = Convert.ToBoolean(0);
         Dvpanel_tableheader_Width = "100%";
         Ddo_managefilters_Cls = "ManageFilters";
         Ddo_managefilters_Tooltip = "WWP_ManageFiltersTooltip";
         Ddo_managefilters_Icon = "fas fa-filter";
         Ddo_managefilters_Icontype = "FontIcon";
         // Form colours: 0xFFFFFF is white as an RGB integer, and the text colour is 0.
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = " Json Stock Vehicle";
         // Set after the pagination bar values, so this 0 is not derived from the selected 10 rows
         // per page.
         subGrid_Rows = 0;
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Returns true unconditionally.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }
   }
}
