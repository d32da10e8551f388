/*
 * Sets the starting property values for a work-with page: a results grid of fifteen columns, three
 * rows of dynamic filters, per-column header dropdowns, a column selector, an export menu, a
 * pagination bar, a collapsible options panel and the form itself. The initialize_properties
 * override first calls init_default_properties and then assigns fields of the partial class. Other
 * code in the class reads those fields when it renders the page or handles requests. On
 * single-page-application requests, JavaScript output is turned off while the values are assigned
 * and turned back on at the end. SupportAjaxEvent returns true without conditions.
 */
using GeneXus.Application;
using GeneXus.Experimental;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Search;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class cyrelorww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each assignment here runs after init_default_properties, so for any field that both set,
      /// the value below is the one left in place.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("WorkWithPlusTheme");
         // The disable here and the enable at the end of the method test the same isSpaRequest
         // condition, which keeps them paired. An early return placed between them would leave
         // JavaScript output disabled for a single-page-application request.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         // The grid starts with row collapsing and row selection turned off and an empty header
         // string.
         subGrid_Allowcollapsing = 0;
         subGrid_Allowselection = 0;
         subGrid_Header = "";
         // Each of the three filter rows has its own Mi_Homologado checkbox, and each gets its own
         // caption. The grid's Mi_Homologado column checkbox gets an empty caption further down.
         chkavMi_homologado3.Caption = "Mi_Homologado3";
         chkavMi_homologado2.Caption = "Mi_Homologado2";
         chkavMi_homologado1.Caption = "Mi_Homologado1";
         // Every grid column starts with an empty Jsonclick string, which covers each field named
         // in Ddo_grid_Columnids plus the Display column.
         edtMi_TipoFacturacion_Jsonclick = "";
         edtMi_SeccionBase_Jsonclick = "";
         edtMi_Version_Jsonclick = "";
         edtMi_Modelo_Jsonclick = "";
         edtMi_Marca_Jsonclick = "";
         edtMi_Patente_Jsonclick = "";
         edtMi_Kilometraje_Jsonclick = "";
         edtMi_Servicio_Jsonclick = "";
         edtMi_CarAdvisor_Jsonclick = "";
         cmbMi_Estado_Jsonclick = "";
         edtMi_Asesor_Jsonclick = "";
         edtMi_Contacto_Jsonclick = "";
         edtMi_Bruto_Jsonclick = "";
         edtMi_Iva_Jsonclick = "";
         edtMi_Neto_Jsonclick = "";
         edtMi_Descuento_Jsonclick = "";
         edtMi_SIICodigo_Jsonclick = "";
         edtMi_Ciudad_Jsonclick = "";
         edtMi_Comuna_Jsonclick = "";
         edtMi_Tratamiento_Jsonclick = "";
         edtMi_Direccion_Jsonclick = "";
         edtMi_Celular_Jsonclick = "";
         edtMi_Fono_Jsonclick = "";
         edtMi_Giro_Jsonclick = "";
         edtMi_HDLNombre_Jsonclick = "";
         edtMi_Empresa_Jsonclick = "";
         edtMi_HoraCarga_Jsonclick = "";
         edtMi_FechaCarga_Jsonclick = "";
         edtMi_SIIFecha_Jsonclick = "";
         chkMi_Homologado.Caption = "";
         edtMi_Aak_Jsonclick = "";
         edtMi_Vin_Jsonclick = "";
         edtMi_Correo_Jsonclick = "";
         edtMi_Apellidos_Jsonclick = "";
         edtMi_Nombres_Jsonclick = "";
         edtMi_Rut_Jsonclick = "";
         edtMi_HDL_Jsonclick = "";
         edtMi_SIIFolio_Jsonclick = "";
         edtMi_Number_Jsonclick = "";
         edtMi_Type_Jsonclick = "";
         edttbCountry_Jsonclick = "";
         edtavDisplay_Jsonclick = "";
         edtavDisplay_Link = "";
         // The Display column is the only grid column given an Enabled value here, and it is 0, so
         // it starts disabled.
         edtavDisplay_Enabled = 0;
         subGrid_Class = "GridWithPaginationBar GridNoBorder WorkWith";
         subGrid_Backcolorstyle = 0;
         // The enablement block runs row 1, then row 2, then row 3, and the same editors are set
         // in each. Only rows 1 and 2 set visibility for their add and remove filter images. Row 3
         // has no such assignments.
         edtavMi_siifecha_rangetext1_Jsonclick = "";
         edtavMi_siifecha_rangetext1_Enabled = 1;
         edtavMi_fechacarga_rangetext1_Jsonclick = "";
         edtavMi_fechacarga_rangetext1_Enabled = 1;
         imgRemovedynamicfilters1_Visible = 1;
         imgAdddynamicfilters1_Visible = 1;
         edtavMi_horacarga1_Jsonclick = "";
         edtavMi_horacarga1_Enabled = 1;
         chkavMi_homologado1.Enabled = 1;
         edtavMi_aak1_Jsonclick = "";
         edtavMi_aak1_Enabled = 1;
         edtavMi_vin1_Jsonclick = "";
         edtavMi_vin1_Enabled = 1;
         edtavMi_correo1_Jsonclick = "";
         edtavMi_correo1_Enabled = 1;
         edtavMi_apellidos1_Jsonclick = "";
         edtavMi_apellidos1_Enabled = 1;
         edtavMi_nombres1_Jsonclick = "";
         edtavMi_nombres1_Enabled = 1;
         edtavMi_rut1_Jsonclick = "";
         edtavMi_rut1_Enabled = 1;
         edtavMi_hdl1_Jsonclick = "";
         edtavMi_hdl1_Enabled = 1;
         edtavMi_siifolio1_Jsonclick = "";
         edtavMi_siifolio1_Enabled = 1;
         edtavMi_number1_Jsonclick = "";
         edtavMi_number1_Enabled = 1;
         edtavMi_type1_Jsonclick = "";
         edtavMi_type1_Enabled = 1;
         edtavTbcountry1_Jsonclick = "";
         edtavTbcountry1_Enabled = 1;
         cmbavDynamicfiltersoperator1_Jsonclick = "";
         cmbavDynamicfiltersoperator1.Enabled = 1;
         edtavMi_siifecha_rangetext2_Jsonclick = "";
         edtavMi_siifecha_rangetext2_Enabled = 1;
         edtavMi_fechacarga_rangetext2_Jsonclick = "";
         edtavMi_fechacarga_rangetext2_Enabled = 1;
         imgRemovedynamicfilters2_Visible = 1;
         imgAdddynamicfilters2_Visible = 1;
         edtavMi_horacarga2_Jsonclick = "";
         edtavMi_horacarga2_Enabled = 1;
         chkavMi_homologado2.Enabled = 1;
         edtavMi_aak2_Jsonclick = "";
         edtavMi_aak2_Enabled = 1;
         edtavMi_vin2_Jsonclick = "";
         edtavMi_vin2_Enabled = 1;
         edtavMi_correo2_Jsonclick = "";
         edtavMi_correo2_Enabled = 1;
         edtavMi_apellidos2_Jsonclick = "";
         edtavMi_apellidos2_Enabled = 1;
         edtavMi_nombres2_Jsonclick = "";
         edtavMi_nombres2_Enabled = 1;
         edtavMi_rut2_Jsonclick = "";
         edtavMi_rut2_Enabled = 1;
         edtavMi_hdl2_Jsonclick = "";
         edtavMi_hdl2_Enabled = 1;
         edtavMi_siifolio2_Jsonclick = "";
         edtavMi_siifolio2_Enabled = 1;
         edtavMi_number2_Jsonclick = "";
         edtavMi_number2_Enabled = 1;
         edtavMi_type2_Jsonclick = "";
         edtavMi_type2_Enabled = 1;
         edtavTbcountry2_Jsonclick = "";
         edtavTbcountry2_Enabled = 1;
         cmbavDynamicfiltersoperator2_Jsonclick = "";
         cmbavDynamicfiltersoperator2.Enabled = 1;
         edtavMi_siifecha_rangetext3_Jsonclick = "";
         edtavMi_siifecha_rangetext3_Enabled = 1;
         edtavMi_fechacarga_rangetext3_Jsonclick = "";
         edtavMi_fechacarga_rangetext3_Enabled = 1;
         edtavMi_horacarga3_Jsonclick = "";
         edtavMi_horacarga3_Enabled = 1;
         chkavMi_homologado3.Enabled = 1;
         edtavMi_aak3_Jsonclick = "";
         edtavMi_aak3_Enabled = 1;
         edtavMi_vin3_Jsonclick = "";
         edtavMi_vin3_Enabled = 1;
         edtavMi_correo3_Jsonclick = "";
         edtavMi_correo3_Enabled = 1;
         edtavMi_apellidos3_Jsonclick = "";
         edtavMi_apellidos3_Enabled = 1;
         edtavMi_nombres3_Jsonclick = "";
         edtavMi_nombres3_Enabled = 1;
         edtavMi_rut3_Jsonclick = "";
         edtavMi_rut3_Enabled = 1;
         edtavMi_hdl3_Jsonclick = "";
         edtavMi_hdl3_Enabled = 1;
         edtavMi_siifolio3_Jsonclick = "";
         edtavMi_siifolio3_Enabled = 1;
         edtavMi_number3_Jsonclick = "";
         edtavMi_number3_Enabled = 1;
         edtavMi_type3_Jsonclick = "";
         edtavMi_type3_Enabled = 1;
         edtavTbcountry3_Jsonclick = "";
         edtavTbcountry3_Enabled = 1;
         cmbavDynamicfiltersoperator3_Jsonclick = "";
         cmbavDynamicfiltersoperator3.Enabled = 1;
         // The selector combos are enabled in reverse order, 3 down to 1, which has no effect on
         // the result because each assignment is independent.
         cmbavDynamicfiltersselector3_Jsonclick = "";
         cmbavDynamicfiltersselector3.Enabled = 1;
         cmbavDynamicfiltersselector2_Jsonclick = "";
         cmbavDynamicfiltersselector2.Enabled = 1;
         cmbavDynamicfiltersselector1_Jsonclick = "";
         cmbavDynamicfiltersselector1.Enabled = 1;
         // The visibility block repeats the pattern in row order 3, 2, 1. In each row, both
         // date-range cells get the MergeDataCell class, and every value editor, including the
         // operator combo, starts with Visible = 1.
         cellMi_fechacarga_range_cell3_Class = "MergeDataCell";
         cellMi_siifecha_range_cell3_Class = "MergeDataCell";
         cmbavDynamicfiltersoperator3.Visible = 1;
         edtavMi_horacarga3_Visible = 1;
         tblTablemergeddynamicfiltersmi_fechacarga3_Visible = 1;
         tblTablemergeddynamicfiltersmi_siifecha3_Visible = 1;
         chkavMi_homologado3.Visible = 1;
         edtavMi_aak3_Visible = 1;
         edtavMi_vin3_Visible = 1;
         edtavMi_correo3_Visible = 1;
         edtavMi_apellidos3_Visible = 1;
         edtavMi_nombres3_Visible = 1;
         edtavMi_rut3_Visible = 1;
         edtavMi_hdl3_Visible = 1;
         edtavMi_siifolio3_Visible = 1;
         edtavMi_number3_Visible = 1;
         edtavMi_type3_Visible = 1;
         edtavTbcountry3_Visible = 1;
         cellMi_fechacarga_range_cell2_Class = "MergeDataCell";
         cellMi_siifecha_range_cell2_Class = "MergeDataCell";
         cmbavDynamicfiltersoperator2.Visible = 1;
         edtavMi_horacarga2_Visible = 1;
         tblTablemergeddynamicfiltersmi_fechacarga2_Visible = 1;
         tblTablemergeddynamicfiltersmi_siifecha2_Visible = 1;
         chkavMi_homologado2.Visible = 1;
         edtavMi_aak2_Visible = 1;
         edtavMi_vin2_Visible = 1;
         edtavMi_correo2_Visible = 1;
         edtavMi_apellidos2_Visible = 1;
         edtavMi_nombres2_Visible = 1;
         edtavMi_rut2_Visible = 1;
         edtavMi_hdl2_Visible = 1;
         edtavMi_siifolio2_Visible = 1;
         edtavMi_number2_Visible = 1;
         edtavMi_type2_Visible = 1;
         edtavTbcountry2_Visible = 1;
         cellMi_fechacarga_range_cell1_Class = "MergeDataCell";
         cellMi_siifecha_range_cell1_Class = "MergeDataCell";
         cmbavDynamicfiltersoperator1.Visible = 1;
         edtavMi_horacarga1_Visible = 1;
         tblTablemergeddynamicfiltersmi_fechacarga1_Visible = 1;
         tblTablemergeddynamicfiltersmi_siifecha1_Visible = 1;
         chkavMi_homologado1.Visible = 1;
         edtavMi_aak1_Visible = 1;
         edtavMi_vin1_Visible = 1;
         edtavMi_correo1_Visible = 1;
         edtavMi_apellidos1_Visible = 1;
         edtavMi_nombres1_Visible = 1;
         edtavMi_rut1_Visible = 1;
         edtavMi_hdl1_Visible = 1;
         edtavMi_siifolio1_Visible = 1;
         edtavMi_number1_Visible = 1;
         edtavMi_type1_Visible = 1;
         edtavTbcountry1_Visible = 1;
         // Grid column visibility flags start at -1, not the 1 given to the filter controls above.
         // Keep the same value when adding a column.
         edtavDisplay_Visible = -1;
         edtMi_HoraCarga_Visible = -1;
         edtMi_FechaCarga_Visible = -1;
         edtMi_SIIFecha_Visible = -1;
         chkMi_Homologado.Visible = -1;
         edtMi_Aak_Visible = -1;
         edtMi_Vin_Visible = -1;
         edtMi_Correo_Visible = -1;
         edtMi_Apellidos_Visible = -1;
         edtMi_Nombres_Visible = -1;
         edtMi_Rut_Visible = -1;
         edtMi_HDL_Visible = -1;
         edtMi_SIIFolio_Visible = -1;
         edtMi_Number_Visible = -1;
         edtMi_Type_Visible = -1;
         edttbCountry_Visible = -1;
         // Grid-level sorting starts off. Ascending sort is turned on separately, through
         // Ddo_grid_Includesortasc.
         subGrid_Sortable = 0;
         edtavDdo_mi_fechacargaauxdatetext_Jsonclick = "";
         edtavDdo_mi_siifechaauxdatetext_Jsonclick = "";
         lblJsdynamicfilters_Caption = "JSDynamicFilters";
         Grid_empowerer_Hascolumnsselector = true;
         Grid_empowerer_Hastitlesettings = true;
         Ddo_gridcolumnsselector_Titlecontrolidtoreplace = "";
         Ddo_gridcolumnsselector_Dropdownoptionstype = "GridColumnsSelector";
         Ddo_gridcolumnsselector_Cls = "ColumnsSelector hidden-xs";
         Ddo_gridcolumnsselector_Tooltip = "WWP_EditColumnsTooltip";
         Ddo_gridcolumnsselector_Caption = "Selecciona columnas";
         // This list and the other pipe-separated Ddo_grid lists have 15 slots each, in the column
         // order of Ddo_grid_Columnids. In this one, only slot 11 (Mi_Aak) is filled, and that
         // slot also holds the Numeric filter type.
         Ddo_grid_Format = "||||||||||4.0||||";
         Ddo_grid_Datalistproc = "CyreLorWWGetFilterData";
         // Eleven pipes come before the first value, so it falls in slot 12 (Mi_Homologado).
         // There, code 1 maps to WWP_TSChecked and code 2 to WWP_TSUnChecked, which matches the
         // FixedValues data-list type in the same slot.
         Ddo_grid_Datalistfixedvalues = "|||||||||||1:WWP_TSChecked,2:WWP_TSUnChecked|||";
         // Slots 11, 13 and 14 are empty, so Mi_Aak, Mi_SIIFecha and Mi_FechaCarga have no
         // data-list type. The Dynamic slots get their values from CyreLorWWGetFilterData.
         Ddo_grid_Datalisttype = "Dynamic|Dynamic|Dynamic|Dynamic|Dynamic|Dynamic|Dynamic|Dynamic|Dynamic|Dynamic||FixedValues|||Dynamic";
         // The slots with no data list match the empty Datalisttype slots: 11, 13 and 14.
         Ddo_grid_Includedatalist = "T|T|T|T|T|T|T|T|T|T||T|||T";
         // Slot 11 (Mi_Aak) holds "T", and slots 13 and 14 (Mi_SIIFecha, Mi_FechaCarga) hold "P".
         // Every other slot is empty.
         Ddo_grid_Filterisrange = "||||||||||T||P|P|";
         // Slots 1 to 10 and 15 use Character, slot 11 uses Numeric, and slots 13 and 14 use Date.
         // Slot 12 (Mi_Homologado) is empty both here and in Includefilter, so it has no typed
         // filter and is filtered only through its fixed-values list.
         Ddo_grid_Filtertype = "Character|Character|Character|Character|Character|Character|Character|Character|Character|Character|Numeric||Date|Date|Character";
         Ddo_grid_Includefilter = "T|T|T|T|T|T|T|T|T|T|T||T|T|T";
         Ddo_grid_Fixable = "T";
         Ddo_grid_Includesortasc = "T";
         // Sort codes follow column position except for the first four columns. For example, slot
         // 1 (tbCountry) sends 2, slot 2 (Mi_Type) sends 3, slot 3 (Mi_Number) sends 4, and slot 4
         // (Mi_SIIFolio) sends 1. From slot 5 onward, the code equals the position.
         Ddo_grid_Columnssortvalues = "2|3|4|1|5|6|7|8|9|10|11|12|13|14|15";
         // These ids set the slot order for every pipe-separated Ddo_grid list above. A column
         // added or moved here needs a matching slot in each of those lists, or every later slot
         // will shift onto the wrong column.
         Ddo_grid_Columnids = "1:tbCountry|2:Mi_Type|3:Mi_Number|4:Mi_SIIFolio|5:Mi_HDL|6:Mi_Rut|7:Mi_Nombres|8:Mi_Apellidos|9:Mi_Correo|10:Mi_Vin|11:Mi_Aak|12:Mi_Homologado|13:Mi_SIIFecha|14:Mi_FechaCarga|15:Mi_HoraCarga";
         Ddo_grid_Gridinternalname = "";
         Ddo_agexport_Titlecontrolidtoreplace = "";
         Ddo_agexport_Cls = "ColumnsSelector";
         Ddo_agexport_Icon = "fas fa-download";
         Ddo_agexport_Icontype = "FontIcon";
         Gridpaginationbar_Rowsperpagecaption = "WWP_PagingRowsPerPage";
         Gridpaginationbar_Emptygridcaption = "WWP_PagingEmptyGridCaption";
         // The <CURRENT_PAGE> and <TOTAL_PAGES> tokens must stay spelled exactly as shown inside
         // the caption.
         Gridpaginationbar_Caption = "Página <CURRENT_PAGE> de <TOTAL_PAGES>";
         Gridpaginationbar_Next = "WWP_PagingNextCaption";
         Gridpaginationbar_Previous = "WWP_PagingPreviousCaption";
         // The options are value:caption pairs for 5, 10, 20 and 50 rows. The selected value of 10
         // on the next line is one of them.
         Gridpaginationbar_Rowsperpageoptions = "5:WWP_Rows5,10:WWP_Rows10,20:WWP_Rows20,50:WWP_Rows50";
         Gridpaginationbar_Rowsperpageselectedvalue = 10;
         Gridpaginationbar_Rowsperpageselector = true;
         Gridpaginationbar_Emptygridclass = "PaginationBarEmptyGrid";
         Gridpaginationbar_Pagingcaptionposition = "Left";
         Gridpaginationbar_Pagingbuttonsposition = "Right";
         // The bar shows up to 5 page buttons, with next and previous buttons but no first or last
         // buttons. The paging caption sits on the left and the buttons on the right.
         Gridpaginationbar_Pagestoshow = 5;
         Gridpaginationbar_Showlast = false;
         Gridpaginationbar_Shownext = true;
         Gridpaginationbar_Showprevious = true;
         Gridpaginationbar_Showfirst = false;
         Gridpaginationbar_Class = "PaginationBar";
         Dvpanel_tableheader_Autoscroll = false;
         Dvpanel_tableheader_Iconposition = "Right";
         Dvpanel_tableheader_Showcollapseicon = false;
         Dvpanel_tableheader_Collapsed = false;
         // The options panel can be collapsed, but it starts expanded and its collapse icon is
         // hidden. Its height is automatic, and its width is fixed at 100% because Autowidth is
         // false.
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
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // The form starts with a white background (0xFFFFFF), text color 0 and empty raw header
         // HTML.
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Cross Syvevel";
         // The grid row count is 0 here, while the pagination bar's selected rows-per-page value
         // above is 10.
         subGrid_Rows = 0;
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// This returns true unconditionally, so the page reports support for AJAX events on every
      /// request.
      /// </summary>
      public override bool SupportAjaxEvent()
      {
         return true ;
      }

   }

}
