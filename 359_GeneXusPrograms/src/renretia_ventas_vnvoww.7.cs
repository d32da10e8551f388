/*
 * Sets the starting values for a grid page that lists sales records with three rows of dynamic
 * filters. initialize_properties sets the theme and calls init_default_properties. It then
 * assigns, in order: the grid columns' editors, the editors and combos of the three filter rows,
 * their visibility, the grid columns' visibility, and the options for the column selector, the
 * column dropdowns, export, pagination, the header panel and the form. For SPA requests, JS output
 * is switched off before these assignments and back on after them. SupportAjaxEvent answers yes
 * for every request.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.XML;
using GeneXus.Resources;
namespace GeneXus.Programs
{
	public partial class renretia_ventas_vnvoww : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Only assigns fields and control properties; it reads no request data except the SPA
		/// check, so every call leaves the same values behind.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("WorkWithPlusTheme");
			// JS output is disabled only for SPA requests, and the same test at the end re-enables
			// it, so each disable has a matching enable.
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			// Runs after the theme is set and before every specific assignment below, so a field
			// this call also sets ends up with the value given further down.
			init_default_properties( );
			// Grid rows can't be collapsed or selected, and the grid header text starts empty.
			subGrid_Allowcollapsing = 0;
			subGrid_Allowselection = 0;
			subGrid_Header = "";
			// Each grid column editor starts with an empty Jsonclick string, one per column, from
			// the email column through to the country column.
			edtVV_EmailCliente_Jsonclick = "";
			edtVV_TelefonoMovilCliente_Jsonclick = "";
			edtVV_TelefonoFijoCliente_Jsonclick = "";
			edtVV_Pais_Jsonclick = "";
			edtVV_Provincia_Jsonclick = "";
			edtVV_Localidad_Jsonclick = "";
			edtVV_Comuna_Jsonclick = "";
			edtVV_CodigoPostal_Jsonclick = "";
			edtVV_DireccionCompleta_Jsonclick = "";
			edtVV_NombreCEmpresa_Jsonclick = "";
			edtVV_SegundoApellido_Jsonclick = "";
			edtVV_PrimerApellido_Jsonclick = "";
			edtVV_NombreCliente_Jsonclick = "";
			edtVV_ValorVenta_Jsonclick = "";
			edtVV_NombreColor_Jsonclick = "";
			edtVV_Version_Jsonclick = "";
			edtVV_NombreModelo_Jsonclick = "";
			edtVV_NombreMarca_Jsonclick = "";
			edtVV_Patente_Jsonclick = "";
			edtVV_Condicion_Jsonclick = "";
			edtVV_NombreVELRANEX_Jsonclick = "";
			edtVV_CargaHora_Jsonclick = "";
			edtVV_CargaFecha_Jsonclick = "";
			edtVV_FechaVenta_Jsonclick = "";
			edtVV_DocumentoVenta_Jsonclick = "";
			edtVV_Homologado_Jsonclick = "";
			edtVV_AutorizacionTDP_Jsonclick = "";
			edtVV_VIN_Jsonclick = "";
			edtVV_NombreEmpresa_Jsonclick = "";
			edtVV_RutCliente_Jsonclick = "";
			edtVV_CodigoCotizacion_Jsonclick = "";
			edtVV_CodigoModelo_Jsonclick = "";
			edtVV_CodigoMarca_Jsonclick = "";
			edtVV_CodigoDealer_Jsonclick = "";
			edtVELRANEXGrupoID_Jsonclick = "";
			edttbCountry_Jsonclick = "";
			edtavDisplay_Jsonclick = "";
			// The display column starts with no link and is disabled (0), unlike the filter
			// editors below, which start enabled (1).
			edtavDisplay_Link = "";
			edtavDisplay_Enabled = 0;
			subGrid_Class = "GridWithPaginationBar GridNoBorder WorkWith";
			subGrid_Backcolorstyle = 0;
			// Filter row 1 block: each editor gets an empty Jsonclick and Enabled = 1, and its add
			// and remove images are shown; rows 2 and 3 repeat this pattern with their own suffix.
			edtavVv_fechaventa_rangetext1_Jsonclick = "";
			edtavVv_fechaventa_rangetext1_Enabled = 1;
			edtavVv_cargafecha_rangetext1_Jsonclick = "";
			edtavVv_cargafecha_rangetext1_Enabled = 1;
			imgRemovedynamicfilters1_Visible = 1;
			imgAdddynamicfilters1_Visible = 1;
			edtavVv_cargahora1_Jsonclick = "";
			edtavVv_cargahora1_Enabled = 1;
			edtavVv_documentoventa1_Jsonclick = "";
			edtavVv_documentoventa1_Enabled = 1;
			edtavVv_homologado1_Jsonclick = "";
			edtavVv_homologado1_Enabled = 1;
			edtavVv_autorizaciontdp1_Jsonclick = "";
			edtavVv_autorizaciontdp1_Enabled = 1;
			edtavVv_vin1_Jsonclick = "";
			edtavVv_vin1_Enabled = 1;
			edtavVv_nombreempresa1_Jsonclick = "";
			edtavVv_nombreempresa1_Enabled = 1;
			edtavVv_rutcliente1_Jsonclick = "";
			edtavVv_rutcliente1_Enabled = 1;
			edtavVv_codigocotizacion1_Jsonclick = "";
			edtavVv_codigocotizacion1_Enabled = 1;
			edtavVv_codigomodelo1_Jsonclick = "";
			edtavVv_codigomodelo1_Enabled = 1;
			edtavVv_codigomarca1_Jsonclick = "";
			edtavVv_codigomarca1_Enabled = 1;
			edtavVv_codigodealer1_Jsonclick = "";
			edtavVv_codigodealer1_Enabled = 1;
			edtavCcsgrupoid1_Jsonclick = "";
			edtavCcsgrupoid1_Enabled = 1;
			edtavTbcountry1_Jsonclick = "";
			edtavTbcountry1_Enabled = 1;
			// The operator combo is set through its Enabled property, while the text editors use
			// plain _Enabled fields.
			cmbavDynamicfiltersoperator1_Jsonclick = "";
			cmbavDynamicfiltersoperator1.Enabled = 1;
			edtavVv_fechaventa_rangetext2_Jsonclick = "";
			edtavVv_fechaventa_rangetext2_Enabled = 1;
			edtavVv_cargafecha_rangetext2_Jsonclick = "";
			edtavVv_cargafecha_rangetext2_Enabled = 1;
			imgRemovedynamicfilters2_Visible = 1;
			imgAdddynamicfilters2_Visible = 1;
			edtavVv_cargahora2_Jsonclick = "";
			edtavVv_cargahora2_Enabled = 1;
			edtavVv_documentoventa2_Jsonclick = "";
			edtavVv_documentoventa2_Enabled = 1;
			edtavVv_homologado2_Jsonclick = "";
			edtavVv_homologado2_Enabled = 1;
			edtavVv_autorizaciontdp2_Jsonclick = "";
			edtavVv_autorizaciontdp2_Enabled = 1;
			edtavVv_vin2_Jsonclick = "";
			edtavVv_vin2_Enabled = 1;
			edtavVv_nombreempresa2_Jsonclick = "";
			edtavVv_nombreempresa2_Enabled = 1;
			edtavVv_rutcliente2_Jsonclick = "";
			edtavVv_rutcliente2_Enabled = 1;
			edtavVv_codigocotizacion2_Jsonclick = "";
			edtavVv_codigocotizacion2_Enabled = 1;
			edtavVv_codigomodelo2_Jsonclick = "";
			edtavVv_codigomodelo2_Enabled = 1;
			edtavVv_codigomarca2_Jsonclick = "";
			edtavVv_codigomarca2_Enabled = 1;
			edtavVv_codigodealer2_Jsonclick = "";
			edtavVv_codigodealer2_Enabled = 1;
			edtavCcsgrupoid2_Jsonclick = "";
			edtavCcsgrupoid2_Enabled = 1;
			edtavTbcountry2_Jsonclick = "";
			edtavTbcountry2_Enabled = 1;
			cmbavDynamicfiltersoperator2_Jsonclick = "";
			cmbavDynamicfiltersoperator2.Enabled = 1;
			// Row 3 repeats the editor settings but sets no add or remove image flags.
			edtavVv_fechaventa_rangetext3_Jsonclick = "";
			edtavVv_fechaventa_rangetext3_Enabled = 1;
			edtavVv_cargafecha_rangetext3_Jsonclick = "";
			edtavVv_cargafecha_rangetext3_Enabled = 1;
			edtavVv_cargahora3_Jsonclick = "";
			edtavVv_cargahora3_Enabled = 1;
			edtavVv_documentoventa3_Jsonclick = "";
			edtavVv_documentoventa3_Enabled = 1;
			edtavVv_homologado3_Jsonclick = "";
			edtavVv_homologado3_Enabled = 1;
			edtavVv_autorizaciontdp3_Jsonclick = "";
			edtavVv_autorizaciontdp3_Enabled = 1;
			edtavVv_vin3_Jsonclick = "";
			edtavVv_vin3_Enabled = 1;
			edtavVv_nombreempresa3_Jsonclick = "";
			edtavVv_nombreempresa3_Enabled = 1;
			edtavVv_rutcliente3_Jsonclick = "";
			edtavVv_rutcliente3_Enabled = 1;
			edtavVv_codigocotizacion3_Jsonclick = "";
			edtavVv_codigocotizacion3_Enabled = 1;
			edtavVv_codigomodelo3_Jsonclick = "";
			edtavVv_codigomodelo3_Enabled = 1;
			edtavVv_codigomarca3_Jsonclick = "";
			edtavVv_codigomarca3_Enabled = 1;
			edtavVv_codigodealer3_Jsonclick = "";
			edtavVv_codigodealer3_Enabled = 1;
			edtavCcsgrupoid3_Jsonclick = "";
			edtavCcsgrupoid3_Enabled = 1;
			edtavTbcountry3_Jsonclick = "";
			edtavTbcountry3_Enabled = 1;
			cmbavDynamicfiltersoperator3_Jsonclick = "";
			cmbavDynamicfiltersoperator3.Enabled = 1;
			// The selector combos are enabled from row 3 down to row 1; the order has no effect
			// because each line sets a separate control.
			cmbavDynamicfiltersselector3_Jsonclick = "";
			cmbavDynamicfiltersselector3.Enabled = 1;
			cmbavDynamicfiltersselector2_Jsonclick = "";
			cmbavDynamicfiltersselector2.Enabled = 1;
			cmbavDynamicfiltersselector1_Jsonclick = "";
			cmbavDynamicfiltersselector1.Enabled = 1;
			// Every filter control in each row starts visible, and both date-range cells use the
			// MergeDataCell class; this is the same for rows 3, 2 and 1.
			cellVv_cargafecha_range_cell3_Class = "MergeDataCell";
			cellVv_fechaventa_range_cell3_Class = "MergeDataCell";
			cmbavDynamicfiltersoperator3.Visible = 1;
			edtavVv_cargahora3_Visible = 1;
			tblTablemergeddynamicfiltersvv_cargafecha3_Visible = 1;
			tblTablemergeddynamicfiltersvv_fechaventa3_Visible = 1;
			edtavVv_documentoventa3_Visible = 1;
			edtavVv_homologado3_Visible = 1;
			edtavVv_autorizaciontdp3_Visible = 1;
			edtavVv_vin3_Visible = 1;
			edtavVv_nombreempresa3_Visible = 1;
			edtavVv_rutcliente3_Visible = 1;
			edtavVv_codigocotizacion3_Visible = 1;
			edtavVv_codigomodelo3_Visible = 1;
			edtavVv_codigomarca3_Visible = 1;
			edtavVv_codigodealer3_Visible = 1;
			edtavCcsgrupoid3_Visible = 1;
			edtavTbcountry3_Visible = 1;
			cellVv_cargafecha_range_cell2_Class = "MergeDataCell";
			cellVv_fechaventa_range_cell2_Class = "MergeDataCell";
			cmbavDynamicfiltersoperator2.Visible = 1;
			edtavVv_cargahora2_Visible = 1;
			tblTablemergeddynamicfiltersvv_cargafecha2_Visible = 1;
			tblTablemergeddynamicfiltersvv_fechaventa2_Visible = 1;
			edtavVv_documentoventa2_Visible = 1;
			edtavVv_homologado2_Visible = 1;
			edtavVv_autorizaciontdp2_Visible = 1;
			edtavVv_vin2_Visible = 1;
			edtavVv_nombreempresa2_Visible = 1;
			edtavVv_rutcliente2_Visible = 1;
			edtavVv_codigocotizacion2_Visible = 1;
			edtavVv_codigomodelo2_Visible = 1;
			edtavVv_codigomarca2_Visible = 1;
			edtavVv_codigodealer2_Visible = 1;
			edtavCcsgrupoid2_Visible = 1;
			edtavTbcountry2_Visible = 1;
			cellVv_cargafecha_range_cell1_Class = "MergeDataCell";
			cellVv_fechaventa_range_cell1_Class = "MergeDataCell";
			cmbavDynamicfiltersoperator1.Visible = 1;
			edtavVv_cargahora1_Visible = 1;
			tblTablemergeddynamicfiltersvv_cargafecha1_Visible = 1;
			tblTablemergeddynamicfiltersvv_fechaventa1_Visible = 1;
			edtavVv_documentoventa1_Visible = 1;
			edtavVv_homologado1_Visible = 1;
			edtavVv_autorizaciontdp1_Visible = 1;
			edtavVv_vin1_Visible = 1;
			edtavVv_nombreempresa1_Visible = 1;
			edtavVv_rutcliente1_Visible = 1;
			edtavVv_codigocotizacion1_Visible = 1;
			edtavVv_codigomodelo1_Visible = 1;
			edtavVv_codigomarca1_Visible = 1;
			edtavVv_codigodealer1_Visible = 1;
			edtavCcsgrupoid1_Visible = 1;
			edtavTbcountry1_Visible = 1;
			// Grid column visibility uses -1, the value this method also passes to
			// Convert.ToBoolean for true; the filter controls above use 1. Both are nonzero.
			edtavDisplay_Visible = -1;
			edtVV_CargaHora_Visible = -1;
			edtVV_CargaFecha_Visible = -1;
			edtVV_FechaVenta_Visible = -1;
			edtVV_DocumentoVenta_Visible = -1;
			edtVV_Homologado_Visible = -1;
			edtVV_AutorizacionTDP_Visible = -1;
			edtVV_VIN_Visible = -1;
			edtVV_NombreEmpresa_Visible = -1;
			edtVV_RutCliente_Visible = -1;
			edtVV_CodigoCotizacion_Visible = -1;
			edtVV_CodigoModelo_Visible = -1;
			edtVV_CodigoMarca_Visible = -1;
			edtVV_CodigoDealer_Visible = -1;
			edtVELRANEXGrupoID_Visible = -1;
			edttbCountry_Visible = -1;
			// Grid sorting starts off, and both auxiliary date-text editors start with empty
			// Jsonclick strings.
			subGrid_Sortable = 0;
			edtavDdo_vv_cargafechaauxdatetext_Jsonclick = "";
			edtavDdo_vv_fechaventaauxdatetext_Jsonclick = "";
			lblJsdynamicfilters_Caption = "JSDynamicFilters";
			// The insert button starts visible.
			bttBtninsert_Visible = 1;
			// Convert.ToBoolean(-1) yields true because any nonzero int converts to true, so the
			// empowerer gets both a columns selector and title settings.
			Grid_empowerer_Hascolumnsselector = System.Convert.ToBoolean(-1);
			Grid_empowerer_Hastitlesettings = System.Convert.ToBoolean(-1);
			Ddo_gridcolumnsselector_Titlecontrolidtoreplace = "";
			Ddo_gridcolumnsselector_Dropdownoptionstype = "GridColumnsSelector";
			Ddo_gridcolumnsselector_Cls = "ColumnsSelector hidden-xs";
			Ddo_gridcolumnsselector_Tooltip = "WWP_EditColumnsTooltip";
			Ddo_gridcolumnsselector_Caption = "Selecciona columnas";
			// Each pipe-separated Ddo_grid string has 15 slots, one per column in the order of
			// Ddo_grid_Columnids. Format has 14 pipes, so slot 6 (VV_CodigoCotizacion) gets "10.0"
			// and slot 11 (VV_Homologado) gets "1.0". These are the same two slots that are
			// Numeric in Filtertype and T in Filterisrange.
			Ddo_grid_Format = "|||||10.0|||||1.0||||";
			Ddo_grid_Datalistproc = "RENRETIA_VENTAS_VNVOWWGetFilterData";
			// Slots 6, 11, 13 and 14 are empty here and in Includedatalist. Slots 13 and 14
			// (VV_FechaVenta and VV_CargaFecha) are Date in Filtertype and P in Filterisrange, so
			// the two date columns and the two numeric columns get no data list.
			Ddo_grid_Datalisttype = "Dynamic|Dynamic|Dynamic|Dynamic|Dynamic||Dynamic|Dynamic|Dynamic|Dynamic||Dynamic|||Dynamic";
			Ddo_grid_Includedatalist = "T|T|T|T|T||T|T|T|T||T|||T";
			Ddo_grid_Filterisrange = "|||||T|||||T||P|P|";
			Ddo_grid_Filtertype = "Character|Character|Character|Character|Character|Numeric|Character|Character|Character|Character|Numeric|Character|Date|Date|Character";
			// Single values such as "T" are not pipe-separated, so they apply to every column
			// alike.
			Ddo_grid_Includefilter = "T";
			Ddo_grid_Fixable = "T";
			Ddo_grid_Includesortasc = "T";
			// The 15 sort values line up with the 15 column ids: slots 1 to 7 hold 2 to 8, slot 8
			// (VV_NombreEmpresa) holds 1, and slots 9 to 15 hold their own slot number.
			Ddo_grid_Columnssortvalues = "2|3|4|5|6|7|8|1|9|10|11|12|13|14|15";
			Ddo_grid_Columnids = "1:tbCountry|2:VELRANEXGrupoID|3:VV_CodigoDealer|4:VV_CodigoMarca|5:VV_CodigoModelo|6:VV_CodigoCotizacion|7:VV_RutCliente|8:VV_NombreEmpresa|9:VV_VIN|10:VV_AutorizacionTDP|11:VV_Homologado|12:VV_DocumentoVenta|13:VV_FechaVenta|14:VV_CargaFecha|15:VV_CargaHora";
			Ddo_grid_Gridinternalname = "";
			// The export dropdown uses the same ColumnsSelector class as the column selector but
			// shows a download font icon.
			Ddo_agexport_Titlecontrolidtoreplace = "";
			Ddo_agexport_Cls = "ColumnsSelector";
			Ddo_agexport_Icon = "fas fa-download";
			Ddo_agexport_Icontype = "FontIcon";
			Gridpaginationbar_Rowsperpagecaption = "WWP_PagingRowsPerPage";
			Gridpaginationbar_Emptygridcaption = "WWP_PagingEmptyGridCaption";
			// <CURRENT_PAGE> and <TOTAL_PAGES> are placeholders inside the caption text.
			Gridpaginationbar_Caption = "Página <CURRENT_PAGE> de <TOTAL_PAGES>";
			Gridpaginationbar_Next = "WWP_PagingNextCaption";
			Gridpaginationbar_Previous = "WWP_PagingPreviousCaption";
			// There are four rows-per-page options: 5, 10, 20 and 50. The selected value, 10, is
			// one of them.
			Gridpaginationbar_Rowsperpageoptions = "5:WWP_Rows5,10:WWP_Rows10,20:WWP_Rows20,50:WWP_Rows50";
			Gridpaginationbar_Rowsperpageselectedvalue = 10;
			Gridpaginationbar_Rowsperpageselector = System.Convert.ToBoolean(-1);
			Gridpaginationbar_Emptygridclass = "PaginationBarEmptyGrid";
			Gridpaginationbar_Pagingcaptionposition = "Left";
			Gridpaginationbar_Pagingbuttonsposition = "Right";
			// Up to 5 page buttons are shown; Next and Previous are on (-1 converts to true),
			// while First and Last are off (0 converts to false).
			Gridpaginationbar_Pagestoshow = 5;
			Gridpaginationbar_Showlast = System.Convert.ToBoolean(0);
			Gridpaginationbar_Shownext = System.Convert.ToBoolean(-1);
			Gridpaginationbar_Showprevious = System.Convert.ToBoolean(-1);
			Gridpaginationbar_Showfirst = System.Convert.ToBoolean(0);
			Gridpaginationbar_Class = "PaginationBar";
			// The header panel can collapse but starts expanded with no collapse icon, and spans
			// the full width with automatic height.
			Dvpanel_tableheader_Autoscroll = System.Convert.ToBoolean(0);
			Dvpanel_tableheader_Iconposition = "Right";
			Dvpanel_tableheader_Showcollapseicon = System.Convert.ToBoolean(0);
			Dvpanel_tableheader_Collapsed = System.Convert.ToBoolean(0);
			Dvpanel_tableheader_Collapsible = System.Convert.ToBoolean(-1);
			Dvpanel_tableheader_Title = "Opciones";
			Dvpanel_tableheader_Cls = "PanelWithBorder Panel_BaseColor";
			Dvpanel_tableheader_Autoheight = System.Convert.ToBoolean(-1);
			Dvpanel_tableheader_Autowidth = System.Convert.ToBoolean(0);
			Dvpanel_tableheader_Width = "100%";
			// The filter-management dropdown shows a filter font icon.
			Ddo_managefilters_Cls = "ManageFilters";
			Ddo_managefilters_Tooltip = "WWP_ManageFiltersTooltip";
			Ddo_managefilters_Icon = "fas fa-filter";
			Ddo_managefilters_Icontype = "FontIcon";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// 0xFFFFFF gives a white form background, and the text color is 0.
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = " Quiter Ventas VNVO";
			// subGrid_Rows starts at 0, while the pagination bar's selected page size is 10.
			subGrid_Rows = 0;
			context.GX_msglist.DisplayMode = 1;
			// Mirrors the check at the start, so JS output is on again once the assignments are
			// done.
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}

		/// <summary>
		/// Returns true unconditionally, with no check of the request or the page state.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true ;
		}

	}

}
