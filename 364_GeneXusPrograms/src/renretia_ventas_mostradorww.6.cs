/*
 * Sets the starting property values of a list page before it renders: its data grid, three rows of
 * dynamic filters, per-column dropdown options, column selector, export menu, pagination bar,
 * collapsible header panel and form. initialize_properties applies the theme and calls
 * init_default_properties. It then overwrites a long series of control fields with fixed values,
 * all bracketed by a matching pair of JavaScript output calls on single-page-app requests. Because
 * these assignments run after init_default_properties, any value that method gives the same fields
 * is replaced here. SupportAjaxEvent returns true without condition, so the page always reports
 * that it handles Ajax events.
 */
namespace GeneXus.Programs
{
   public partial class renretia_ventas_mostradorww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Assigns every default in one straight pass with no branching except the two
      /// single-page-app checks, so calling it again resets all these fields to the same values.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("WorkWithPlusTheme");
         // JavaScript output is switched off only for single-page-app requests and switched back
         // on under the same check at the end, so both calls always pair up and no assignment in
         // between runs with output enabled on such a request.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Runs before the explicit assignments below, so the values set in this method win over
         // whatever it sets for the same fields.
         init_default_properties( ) ;
         // The grid starts with row selection and collapsing off (0) and an empty header string.
         subGrid_Allowcollapsing = 0;
         subGrid_Allowselection = 0;
         subGrid_Header = "";
         // The grid's column edit controls all get an empty Jsonclick string.
         edtVM_PrecioUnitario_Jsonclick = "";
         edtVM_Cantidad_Jsonclick = "";
         edtVM_FamiliaRepuesto_Jsonclick = "";
         edtVM_NombreRepuesto_Jsonclick = "";
         edtVM_EmailCliente_Jsonclick = "";
         edtVM_TelefonoMovilCliente_Jsonclick = "";
         edtVM_TelefonoFijoCliente_Jsonclick = "";
         edtVM_Pais_Jsonclick = "";
         edtVM_Provincia_Jsonclick = "";
         edtVM_Localidad_Jsonclick = "";
         edtVM_Comuna_Jsonclick = "";
         edtVM_CP_Jsonclick = "";
         edtVM_DireccionCompleta_Jsonclick = "";
         edtVM_SegundoApellido_Jsonclick = "";
         edtVM_PrimerApellido_Jsonclick = "";
         edtVM_NombreCliente_Jsonclick = "";
         edtVM_ImporteTotal_Jsonclick = "";
         edtVM_NombreAlmacen_Jsonclick = "";
         edtVM_CargaHora_Jsonclick = "";
         edtVM_CargaFecha_Jsonclick = "";
         edtVM_Homologado_Jsonclick = "";
         edtVM_AutorizacionTDP_Jsonclick = "";
         edtVM_Codigorepuesto_Jsonclick = "";
         edtVM_RutCliente_Jsonclick = "";
         edtVM_SerieNumero_Jsonclick = "";
         edtVM_NombreEmpresa_Jsonclick = "";
         edtVM_CodigoAlmacen_Jsonclick = "";
         edtVM_CodigoDealer_Jsonclick = "";
         edtVELRANEXGrupoID_Jsonclick = "";
         edttbCountry_Jsonclick = "";
         edtavDisplay_Jsonclick = "";
         // The display column has no link and is disabled (0), unlike the filter inputs below,
         // which start enabled (1).
         edtavDisplay_Link = "";
         edtavDisplay_Enabled = 0;
         subGrid_Class = "GridWithPaginationBar GridNoBorder WorkWith";
         subGrid_Backcolorstyle = 0;
         // Filter row 1: each candidate input gets an empty Jsonclick and Enabled = 1, and its add
         // and remove images are visible. Row 2 repeats the pattern; row 3 sets no add or remove
         // image visibility here.
         edtavVm_cargafecha_rangetext1_Jsonclick = "";
         edtavVm_cargafecha_rangetext1_Enabled = 1;
         imgRemovedynamicfilters1_Visible = 1;
         imgAdddynamicfilters1_Visible = 1;
         edtavVm_cargahora1_Jsonclick = "";
         edtavVm_cargahora1_Enabled = 1;
         edtavVm_homologado1_Jsonclick = "";
         edtavVm_homologado1_Enabled = 1;
         edtavVm_autorizaciontdp1_Jsonclick = "";
         edtavVm_autorizaciontdp1_Enabled = 1;
         edtavVm_codigorepuesto1_Jsonclick = "";
         edtavVm_codigorepuesto1_Enabled = 1;
         edtavVm_rutcliente1_Jsonclick = "";
         edtavVm_rutcliente1_Enabled = 1;
         edtavVm_serienumero1_Jsonclick = "";
         edtavVm_serienumero1_Enabled = 1;
         edtavVm_nombreempresa1_Jsonclick = "";
         edtavVm_nombreempresa1_Enabled = 1;
         edtavVm_codigoalmacen1_Jsonclick = "";
         edtavVm_codigoalmacen1_Enabled = 1;
         edtavVm_codigodealer1_Jsonclick = "";
         edtavVm_codigodealer1_Enabled = 1;
         edtavCcsgrupoid1_Jsonclick = "";
         edtavCcsgrupoid1_Enabled = 1;
         edtavTbcountry1_Jsonclick = "";
         edtavTbcountry1_Enabled = 1;
         // Operator combo boxes are enabled through their Enabled property rather than through a
         // separate integer field like the text inputs.
         cmbavDynamicfiltersoperator1_Jsonclick = "";
         cmbavDynamicfiltersoperator1.Enabled = 1;
         edtavVm_cargafecha_rangetext2_Jsonclick = "";
         edtavVm_cargafecha_rangetext2_Enabled = 1;
         imgRemovedynamicfilters2_Visible = 1;
         imgAdddynamicfilters2_Visible = 1;
         edtavVm_cargahora2_Jsonclick = "";
         edtavVm_cargahora2_Enabled = 1;
         edtavVm_homologado2_Jsonclick = "";
         edtavVm_homologado2_Enabled = 1;
         edtavVm_autorizaciontdp2_Jsonclick = "";
         edtavVm_autorizaciontdp2_Enabled = 1;
         edtavVm_codigorepuesto2_Jsonclick = "";
         edtavVm_codigorepuesto2_Enabled = 1;
         edtavVm_rutcliente2_Jsonclick = "";
         edtavVm_rutcliente2_Enabled = 1;
         edtavVm_serienumero2_Jsonclick = "";
         edtavVm_serienumero2_Enabled = 1;
         edtavVm_nombreempresa2_Jsonclick = "";
         edtavVm_nombreempresa2_Enabled = 1;
         edtavVm_codigoalmacen2_Jsonclick = "";
         edtavVm_codigoalmacen2_Enabled = 1;
         edtavVm_codigodealer2_Jsonclick = "";
         edtavVm_codigodealer2_Enabled = 1;
         edtavCcsgrupoid2_Jsonclick = "";
         edtavCcsgrupoid2_Enabled = 1;
         edtavTbcountry2_Jsonclick = "";
         edtavTbcountry2_Enabled = 1;
         cmbavDynamicfiltersoperator2_Jsonclick = "";
         cmbavDynamicfiltersoperator2.Enabled = 1;
         edtavVm_cargafecha_rangetext3_Jsonclick = "";
         edtavVm_cargafecha_rangetext3_Enabled = 1;
         edtavVm_cargahora3_Jsonclick = "";
         edtavVm_cargahora3_Enabled = 1;
         edtavVm_homologado3_Jsonclick = "";
         edtavVm_homologado3_Enabled = 1;
         edtavVm_autorizaciontdp3_Jsonclick = "";
         edtavVm_autorizaciontdp3_Enabled = 1;
         edtavVm_codigorepuesto3_Jsonclick = "";
         edtavVm_codigorepuesto3_Enabled = 1;
         edtavVm_rutcliente3_Jsonclick = "";
         edtavVm_rutcliente3_Enabled = 1;
         edtavVm_serienumero3_Jsonclick = "";
         edtavVm_serienumero3_Enabled = 1;
         edtavVm_nombreempresa3_Jsonclick = "";
         edtavVm_nombreempresa3_Enabled = 1;
         edtavVm_codigoalmacen3_Jsonclick = "";
         edtavVm_codigoalmacen3_Enabled = 1;
         edtavVm_codigodealer3_Jsonclick = "";
         edtavVm_codigodealer3_Enabled = 1;
         edtavCcsgrupoid3_Jsonclick = "";
         edtavCcsgrupoid3_Enabled = 1;
         edtavTbcountry3_Jsonclick = "";
         edtavTbcountry3_Enabled = 1;
         cmbavDynamicfiltersoperator3_Jsonclick = "";
         cmbavDynamicfiltersoperator3.Enabled = 1;
         // The three filter selector combos are enabled, in order from row 3 down to row 1.
         cmbavDynamicfiltersselector3_Jsonclick = "";
         cmbavDynamicfiltersselector3.Enabled = 1;
         cmbavDynamicfiltersselector2_Jsonclick = "";
         cmbavDynamicfiltersselector2.Enabled = 1;
         cmbavDynamicfiltersselector1_Jsonclick = "";
         cmbavDynamicfiltersselector1.Enabled = 1;
         // Within each filter row, the operator combo, every candidate input and the merged
         // date-range table all start visible (1), and the date range cell uses the MergeDataCell
         // class; rows 3, 2 and 1 are set in that order.
         cellVm_cargafecha_range_cell3_Class = "MergeDataCell";
         cmbavDynamicfiltersoperator3.Visible = 1;
         edtavVm_cargahora3_Visible = 1;
         tblTablemergeddynamicfiltersvm_cargafecha3_Visible = 1;
         edtavVm_homologado3_Visible = 1;
         edtavVm_autorizaciontdp3_Visible = 1;
         edtavVm_codigorepuesto3_Visible = 1;
         edtavVm_rutcliente3_Visible = 1;
         edtavVm_serienumero3_Visible = 1;
         edtavVm_nombreempresa3_Visible = 1;
         edtavVm_codigoalmacen3_Visible = 1;
         edtavVm_codigodealer3_Visible = 1;
         edtavCcsgrupoid3_Visible = 1;
         edtavTbcountry3_Visible = 1;
         cellVm_cargafecha_range_cell2_Class = "MergeDataCell";
         cmbavDynamicfiltersoperator2.Visible = 1;
         edtavVm_cargahora2_Visible = 1;
         tblTablemergeddynamicfiltersvm_cargafecha2_Visible = 1;
         edtavVm_homologado2_Visible = 1;
         edtavVm_autorizaciontdp2_Visible = 1;
         edtavVm_codigorepuesto2_Visible = 1;
         edtavVm_rutcliente2_Visible = 1;
         edtavVm_serienumero2_Visible = 1;
         edtavVm_nombreempresa2_Visible = 1;
         edtavVm_codigoalmacen2_Visible = 1;
         edtavVm_codigodealer2_Visible = 1;
         edtavCcsgrupoid2_Visible = 1;
         edtavTbcountry2_Visible = 1;
         cellVm_cargafecha_range_cell1_Class = "MergeDataCell";
         cmbavDynamicfiltersoperator1.Visible = 1;
         edtavVm_cargahora1_Visible = 1;
         tblTablemergeddynamicfiltersvm_cargafecha1_Visible = 1;
         edtavVm_homologado1_Visible = 1;
         edtavVm_autorizaciontdp1_Visible = 1;
         edtavVm_codigorepuesto1_Visible = 1;
         edtavVm_rutcliente1_Visible = 1;
         edtavVm_serienumero1_Visible = 1;
         edtavVm_nombreempresa1_Visible = 1;
         edtavVm_codigoalmacen1_Visible = 1;
         edtavVm_codigodealer1_Visible = 1;
         edtavCcsgrupoid1_Visible = 1;
         edtavTbcountry1_Visible = 1;
         // The display column and the twelve data columns get visibility -1, a different value
         // from the 1 given to the filter controls.
         edtavDisplay_Visible = -1;
         edtVM_CargaHora_Visible = -1;
         edtVM_CargaFecha_Visible = -1;
         edtVM_Homologado_Visible = -1;
         edtVM_AutorizacionTDP_Visible = -1;
         edtVM_Codigorepuesto_Visible = -1;
         edtVM_RutCliente_Visible = -1;
         edtVM_SerieNumero_Visible = -1;
         edtVM_NombreEmpresa_Visible = -1;
         edtVM_CodigoAlmacen_Visible = -1;
         edtVM_CodigoDealer_Visible = -1;
         edtVELRANEXGrupoID_Visible = -1;
         edttbCountry_Visible = -1;
         // The grid itself is not sortable (0); ascending sort is offered per column through
         // Ddo_grid_Includesortasc instead.
         subGrid_Sortable = 0;
         edtavDdo_vm_cargafechaauxdatetext_Jsonclick = "";
         lblJsdynamicfilters_Caption = "JSDynamicFilters";
         bttBtninsert_Visible = 1;
         // Enables the columns selector and title settings on the grid helper; the columns
         // selector dropdown below is hidden on extra-small screens through its hidden-xs class.
         Grid_empowerer_Hascolumnsselector = true;
         Grid_empowerer_Hastitlesettings = true;
         Ddo_gridcolumnsselector_Titlecontrolidtoreplace = "";
         Ddo_gridcolumnsselector_Dropdownoptionstype = "GridColumnsSelector";
         Ddo_gridcolumnsselector_Cls = "ColumnsSelector hidden-xs";
         Ddo_gridcolumnsselector_Tooltip = "WWP_EditColumnsTooltip";
         Ddo_gridcolumnsselector_Caption = "Selecciona columnas";
         // The Ddo_grid strings are pipe-separated with one slot per column, in the order of
         // Ddo_grid_Columnids (12 slots). For example, slot 10 (VM_Homologado) gets Format 1.0,
         // Filtertype Numeric, Filterisrange T, and empty Datalisttype and Includedatalist. Slot
         // 11 (VM_CargaFecha) gets Filtertype Date and Filterisrange P. The other ten columns get
         // Character filters with a Dynamic data list.
         Ddo_grid_Format = "|||||||||1.0||";
         Ddo_grid_Datalistproc = "MelleRa";
         Ddo_grid_Datalisttype = "Dynamic|Dynamic|Dynamic|Dynamic|Dynamic|Dynamic|Dynamic|Dynamic|Dynamic|||Dynamic";
         Ddo_grid_Includedatalist = "T|T|T|T|T|T|T|T|T|||T";
         Ddo_grid_Filterisrange = "|||||||||T|P|";
         Ddo_grid_Filtertype = "Character|Character|Character|Character|Character|Character|Character|Character|Character|Numeric|Date|Character";
         // Single values such as T apply to the filter, fix and ascending-sort options of the
         // column dropdowns with no per-column slots.
         Ddo_grid_Includefilter = "T";
         Ddo_grid_Fixable = "T";
         Ddo_grid_Includesortasc = "T";
         // Sort values map position to sort code, so tbCountry sorts as 2, VELRANEXGrupoID as 3
         // and VM_CodigoDealer as 1; from slot 4 on, the code equals the column number.
         Ddo_grid_Columnssortvalues = "2|3|1|4|5|6|7|8|9|10|11|12";
         // Each entry pairs a column number with a control name; this order defines the slot
         // positions of the other Ddo_grid strings.
         Ddo_grid_Columnids = "1:tbCountry|2:VELRANEXGrupoID|3:VM_CodigoDealer|4:VM_CodigoAlmacen|5:VM_NombreEmpresa|6:VM_SerieNumero|7:VM_RutCliente|8:VM_Codigorepuesto|9:VM_AutorizacionTDP|10:VM_Homologado|11:VM_CargaFecha|12:VM_CargaHora";
         Ddo_grid_Gridinternalname = "";
         // The export menu uses a font icon with the ColumnsSelector class and no title control
         // replacement.
         Ddo_agexport_Titlecontrolidtoreplace = "";
         Ddo_agexport_Cls = "ColumnsSelector";
         Ddo_agexport_Icon = "fas fa-download";
         Ddo_agexport_Icontype = "FontIcon";
         Gridpaginationbar_Rowsperpagecaption = "WWP_PagingRowsPerPage";
         Gridpaginationbar_Emptygridcaption = "WWP_PagingEmptyGridCaption";
         // The caption carries placeholder tokens for the current and total page rather than fixed
         // numbers.
         Gridpaginationbar_Caption = "Página <CURRENT_PAGE> de <TOTAL_PAGES>";
         Gridpaginationbar_Next = "WWP_PagingNextCaption";
         Gridpaginationbar_Previous = "WWP_PagingPreviousCaption";
         // Offers 5, 10, 20 or 50 rows per page as value:caption pairs; 10 is preselected and
         // matches one of the offered values.
         Gridpaginationbar_Rowsperpageoptions = "5:WWP_Rows5,10:WWP_Rows10,20:WWP_Rows20,50:WWP_Rows50";
         Gridpaginationbar_Rowsperpageselectedvalue = 10;
         Gridpaginationbar_Rowsperpageselector = true;
         Gridpaginationbar_Emptygridclass = "PaginationBarEmptyGrid";
         Gridpaginationbar_Pagingcaptionposition = "Left";
         Gridpaginationbar_Pagingbuttonsposition = "Right";
         // Shows up to 5 page buttons with next and previous buttons but no first or last buttons;
         // the caption sits on the left and the buttons on the right.
         Gridpaginationbar_Pagestoshow = 5;
         Gridpaginationbar_Showlast = false;
         Gridpaginationbar_Shownext = true;
         Gridpaginationbar_Showprevious = true;
         Gridpaginationbar_Showfirst = false;
         Gridpaginationbar_Class = "PaginationBar";
         // The header panel is collapsible but starts expanded, shows no collapse icon, and takes
         // full width with automatic height.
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
         // The manage-filters dropdown uses a font icon with the ManageFilters class.
         Ddo_managefilters_Cls = "ManageFilters";
         Ddo_managefilters_Tooltip = "WWP_ManageFiltersTooltip";
         Ddo_managefilters_Icon = "fas fa-filter";
         Ddo_managefilters_Icontype = "FontIcon";
         Form.Headerrawhtml = "";
         Form.Background = "";
         // Colors are integer RGB values: 0 is black text and 16777215 (0xFFFFFF) is a white
         // background.
         Form.Textcolor = (int)(0);
         Form.Backcolor = (int)(16777215);
         Form.Caption = " Cyvinex Ventas Mostrador";
         // The grid row count is set to 0 here, separately from the pagination bar's preselected
         // value of 10.
         subGrid_Rows = 0;
         context.GX_msglist.DisplayMode = 1;
         // Restores JavaScript output under the same condition that disabled it above.
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Always returns true, with no dependence on request or page state.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

   }

}
