/*
 * Sets the starting state of a paged, filterable grid page: the theme, the enabled and visible
 * flags of three rows of dynamic filter inputs, the grid's column dropdown settings, the
 * pagination bar, the header panel and the form caption. `initialize_properties` runs
 * `init_default_properties` first and then overwrites fields with the values below. On SPA
 * requests it turns JavaScript output off for the whole body and back on at the end.
 * `SupportAjaxEvent` unconditionally reports that the page accepts Ajax events.
 */
using System.Web;
using System.Web.Security;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Security;
using Jalnora.Security;
using GeneXus.Services;
using GeneXus.Management;
using System.Web.Script.Serialization;
namespace GeneXus.Programs
{
	public partial class renretia_inventario_piezasww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Fills every display field in a fixed order. Later assignments win over earlier ones,
		/// including whatever `init_default_properties` set, so a value moved above that call would
		/// be overwritten.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("WorkWithPlusTheme");
			// Disabled here and re-enabled at the end of the method. The two checks must stay
			// paired; a return added in between would leave output off for the rest of the
			// request.
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			// Called before the explicit assignments so that each field set afterwards keeps the
			// value written here rather than the default.
			init_default_properties( ) ;
			subGrid_Allowcollapsing = 0;
			subGrid_Allowselection = 0;
			subGrid_Header = "";
			edtIP_PrecioVenta_Jsonclick = "";
			edtIP_Clasificacion_Jsonclick = "";
			edtIP_Cantidad_Jsonclick = "";
			edtIP_NombreBodega_Jsonclick = "";
			edtIP_CargaHora_Jsonclick = "";
			edtIP_CargaFecha_Jsonclick = "";
			edtIP_FechaUltimaVenta_Jsonclick = "";
			edtIP_FechaUltimaCompra_Jsonclick = "";
			edtIP_Homologado_Jsonclick = "";
			edtIP_NombreMarca_Jsonclick = "";
			edtIP_CodigoBodega_Jsonclick = "";
			edtIP_NombreVELRANEX_Jsonclick = "";
			edtIP_NombreArticulo_Jsonclick = "";
			edtIP_CodigoArticulo_Jsonclick = "";
			edtIP_CodigoDealer_Jsonclick = "";
			edtVELRANEXGrupoID_Jsonclick = "";
			edttbCountry_Jsonclick = "";
			edtavDisplay_Jsonclick = "";
			edtavDisplay_Link = "";
			// The display column starts with Enabled 0, while every filter input below starts with
			// Enabled 1.
			edtavDisplay_Enabled = 0;
			subGrid_Class = "GridWithPaginationBar GridNoBorder WorkWith";
			subGrid_Backcolorstyle = 0;
			// Filter row 1 starts here: three date range texts, ten value inputs and the operator
			// combo, all enabled with an empty Jsonclick. Rows 2 and 3 repeat the same set with
			// suffixes 2 and 3.
			edtavIp_fechaultimacompra_rangetext1_Jsonclick = "";
			edtavIp_fechaultimacompra_rangetext1_Enabled = 1;
			edtavIp_fechaultimaventa_rangetext1_Jsonclick = "";
			edtavIp_fechaultimaventa_rangetext1_Enabled = 1;
			edtavIp_cargafecha_rangetext1_Jsonclick = "";
			edtavIp_cargafecha_rangetext1_Enabled = 1;
			// Rows 1 and 2 show their add and remove filter images. Row 3 sets neither flag in
			// this method.
			imgRemovedynamicfilters1_Visible = 1;
			imgAdddynamicfilters1_Visible = 1;
			edtavIp_cargahora1_Jsonclick = "";
			edtavIp_cargahora1_Enabled = 1;
			edtavIp_homologado1_Jsonclick = "";
			edtavIp_homologado1_Enabled = 1;
			edtavIp_nombremarca1_Jsonclick = "";
			edtavIp_nombremarca1_Enabled = 1;
			edtavIp_codigobodega1_Jsonclick = "";
			edtavIp_codigobodega1_Enabled = 1;
			edtavIp_nombreccs1_Jsonclick = "";
			edtavIp_nombreccs1_Enabled = 1;
			edtavIp_nombrearticulo1_Jsonclick = "";
			edtavIp_nombrearticulo1_Enabled = 1;
			edtavIp_codigoarticulo1_Jsonclick = "";
			edtavIp_codigoarticulo1_Enabled = 1;
			edtavIp_codigodealer1_Jsonclick = "";
			edtavIp_codigodealer1_Enabled = 1;
			edtavCcsgrupoid1_Jsonclick = "";
			edtavCcsgrupoid1_Enabled = 1;
			edtavTbcountry1_Jsonclick = "";
			edtavTbcountry1_Enabled = 1;
			cmbavDynamicfiltersoperator1_Jsonclick = "";
			cmbavDynamicfiltersoperator1.Enabled = 1;
			edtavIp_fechaultimacompra_rangetext2_Jsonclick = "";
			edtavIp_fechaultimacompra_rangetext2_Enabled = 1;
			edtavIp_fechaultimaventa_rangetext2_Jsonclick = "";
			edtavIp_fechaultimaventa_rangetext2_Enabled = 1;
			edtavIp_cargafecha_rangetext2_Jsonclick = "";
			edtavIp_cargafecha_rangetext2_Enabled = 1;
			imgRemovedynamicfilters2_Visible = 1;
			imgAdddynamicfilters2_Visible = 1;
			edtavIp_cargahora2_Jsonclick = "";
			edtavIp_cargahora2_Enabled = 1;
			edtavIp_homologado2_Jsonclick = "";
			edtavIp_homologado2_Enabled = 1;
			edtavIp_nombremarca2_Jsonclick = "";
			edtavIp_nombremarca2_Enabled = 1;
			edtavIp_codigobodega2_Jsonclick = "";
			edtavIp_codigobodega2_Enabled = 1;
			edtavIp_nombreccs2_Jsonclick = "";
			edtavIp_nombreccs2_Enabled = 1;
			edtavIp_nombrearticulo2_Jsonclick = "";
			edtavIp_nombrearticulo2_Enabled = 1;
			edtavIp_codigoarticulo2_Jsonclick = "";
			edtavIp_codigoarticulo2_Enabled = 1;
			edtavIp_codigodealer2_Jsonclick = "";
			edtavIp_codigodealer2_Enabled = 1;
			edtavCcsgrupoid2_Jsonclick = "";
			edtavCcsgrupoid2_Enabled = 1;
			edtavTbcountry2_Jsonclick = "";
			edtavTbcountry2_Enabled = 1;
			cmbavDynamicfiltersoperator2_Jsonclick = "";
			cmbavDynamicfiltersoperator2.Enabled = 1;
			edtavIp_fechaultimacompra_rangetext3_Jsonclick = "";
			edtavIp_fechaultimacompra_rangetext3_Enabled = 1;
			edtavIp_fechaultimaventa_rangetext3_Jsonclick = "";
			edtavIp_fechaultimaventa_rangetext3_Enabled = 1;
			edtavIp_cargafecha_rangetext3_Jsonclick = "";
			edtavIp_cargafecha_rangetext3_Enabled = 1;
			edtavIp_cargahora3_Jsonclick = "";
			edtavIp_cargahora3_Enabled = 1;
			edtavIp_homologado3_Jsonclick = "";
			edtavIp_homologado3_Enabled = 1;
			edtavIp_nombremarca3_Jsonclick = "";
			edtavIp_nombremarca3_Enabled = 1;
			edtavIp_codigobodega3_Jsonclick = "";
			edtavIp_codigobodega3_Enabled = 1;
			edtavIp_nombreccs3_Jsonclick = "";
			edtavIp_nombreccs3_Enabled = 1;
			edtavIp_nombrearticulo3_Jsonclick = "";
			edtavIp_nombrearticulo3_Enabled = 1;
			edtavIp_codigoarticulo3_Jsonclick = "";
			edtavIp_codigoarticulo3_Enabled = 1;
			edtavIp_codigodealer3_Jsonclick = "";
			edtavIp_codigodealer3_Enabled = 1;
			edtavCcsgrupoid3_Jsonclick = "";
			edtavCcsgrupoid3_Enabled = 1;
			edtavTbcountry3_Jsonclick = "";
			edtavTbcountry3_Enabled = 1;
			cmbavDynamicfiltersoperator3_Jsonclick = "";
			cmbavDynamicfiltersoperator3.Enabled = 1;
			// The three filter selector combos are set from row 3 down to row 1. The order has no
			// effect because each line sets an independent field.
			cmbavDynamicfiltersselector3_Jsonclick = "";
			cmbavDynamicfiltersselector3.Enabled = 1;
			cmbavDynamicfiltersselector2_Jsonclick = "";
			cmbavDynamicfiltersselector2.Enabled = 1;
			cmbavDynamicfiltersselector1_Jsonclick = "";
			cmbavDynamicfiltersselector1.Enabled = 1;
			// For each row, taken 3, 2, 1, the three date range cells get the `MergeDataCell`
			// class. The operator combo, every value input and every range table are then made
			// visible, so this method hides no filter.
			cellIp_cargafecha_range_cell3_Class = "MergeDataCell";
			cellIp_fechaultimaventa_range_cell3_Class = "MergeDataCell";
			cellIp_fechaultimacompra_range_cell3_Class = "MergeDataCell";
			cmbavDynamicfiltersoperator3.Visible = 1;
			edtavIp_cargahora3_Visible = 1;
			tblTablemergeddynamicfiltersip_cargafecha3_Visible = 1;
			tblTablemergeddynamicfiltersip_fechaultimaventa3_Visible = 1;
			tblTablemergeddynamicfiltersip_fechaultimacompra3_Visible = 1;
			edtavIp_homologado3_Visible = 1;
			edtavIp_nombremarca3_Visible = 1;
			edtavIp_codigobodega3_Visible = 1;
			edtavIp_nombreccs3_Visible = 1;
			edtavIp_nombrearticulo3_Visible = 1;
			edtavIp_codigoarticulo3_Visible = 1;
			edtavIp_codigodealer3_Visible = 1;
			edtavCcsgrupoid3_Visible = 1;
			edtavTbcountry3_Visible = 1;
			cellIp_cargafecha_range_cell2_Class = "MergeDataCell";
			cellIp_fechaultimaventa_range_cell2_Class = "MergeDataCell";
			cellIp_fechaultimacompra_range_cell2_Class = "MergeDataCell";
			cmbavDynamicfiltersoperator2.Visible = 1;
			edtavIp_cargahora2_Visible = 1;
			tblTablemergeddynamicfiltersip_cargafecha2_Visible = 1;
			tblTablemergeddynamicfiltersip_fechaultimaventa2_Visible = 1;
			tblTablemergeddynamicfiltersip_fechaultimacompra2_Visible = 1;
			edtavIp_homologado2_Visible = 1;
			edtavIp_nombremarca2_Visible = 1;
			edtavIp_codigobodega2_Visible = 1;
			edtavIp_nombreccs2_Visible = 1;
			edtavIp_nombrearticulo2_Visible = 1;
			edtavIp_codigoarticulo2_Visible = 1;
			edtavIp_codigodealer2_Visible = 1;
			edtavCcsgrupoid2_Visible = 1;
			edtavTbcountry2_Visible = 1;
			cellIp_cargafecha_range_cell1_Class = "MergeDataCell";
			cellIp_fechaultimaventa_range_cell1_Class = "MergeDataCell";
			cellIp_fechaultimacompra_range_cell1_Class = "MergeDataCell";
			cmbavDynamicfiltersoperator1.Visible = 1;
			edtavIp_cargahora1_Visible = 1;
			tblTablemergeddynamicfiltersip_cargafecha1_Visible = 1;
			tblTablemergeddynamicfiltersip_fechaultimaventa1_Visible = 1;
			tblTablemergeddynamicfiltersip_fechaultimacompra1_Visible = 1;
			edtavIp_homologado1_Visible = 1;
			edtavIp_nombremarca1_Visible = 1;
			edtavIp_codigobodega1_Visible = 1;
			edtavIp_nombreccs1_Visible = 1;
			edtavIp_nombrearticulo1_Visible = 1;
			edtavIp_codigoarticulo1_Visible = 1;
			edtavIp_codigodealer1_Visible = 1;
			edtavCcsgrupoid1_Visible = 1;
			edtavTbcountry1_Visible = 1;
			// Grid column visibility uses -1, a different value from the 1 given to filter
			// controls above. A new column added to this list should follow the -1 pattern of its
			// neighbours.
			edtavDisplay_Visible = -1;
			edtIP_CargaHora_Visible = -1;
			edtIP_CargaFecha_Visible = -1;
			edtIP_FechaUltimaVenta_Visible = -1;
			edtIP_FechaUltimaCompra_Visible = -1;
			edtIP_Homologado_Visible = -1;
			edtIP_NombreMarca_Visible = -1;
			edtIP_CodigoBodega_Visible = -1;
			edtIP_NombreVELRANEX_Visible = -1;
			edtIP_NombreArticulo_Visible = -1;
			edtIP_CodigoArticulo_Visible = -1;
			edtIP_CodigoDealer_Visible = -1;
			edtVELRANEXGrupoID_Visible = -1;
			edttbCountry_Visible = -1;
			// The grid itself is marked non-sortable. Ascending sort is switched on separately
			// through `Ddo_grid_Includesortasc` below.
			subGrid_Sortable = 0;
			// Auxiliary date texts exist only for the three date columns, the same three that get
			// range filters in the row filters and in `Ddo_grid_Filterisrange`.
			edtavDdo_ip_cargafechaauxdatetext_Jsonclick = "";
			edtavDdo_ip_fechaultimaventaauxdatetext_Jsonclick = "";
			edtavDdo_ip_fechaultimacompraauxdatetext_Jsonclick = "";
			lblJsdynamicfilters_Caption = "JSDynamicFilters";
			bttBtninsert_Visible = 1;
			Grid_empowerer_Hascolumnsselector = StringUtil.StrToBool( "true");
			Grid_empowerer_Hastitlesettings = StringUtil.StrToBool( "true");
			Ddo_gridcolumnsselector_Titlecontrolidtoreplace = "";
			Ddo_gridcolumnsselector_Dropdownoptionstype = "GridColumnsSelector";
			Ddo_gridcolumnsselector_Cls = "ColumnsSelector hidden-xs";
			Ddo_gridcolumnsselector_Tooltip = "WWP_EditColumnsTooltip";
			Ddo_gridcolumnsselector_Caption = "Selecciona columnas";
			// Each `Ddo_grid` list is pipe-delimited with 13 slots, one per entry of
			// `Ddo_grid_Columnids` and in the same order. A column change must touch the same slot
			// in every list. For example, slot 9 (`IP_Homologado`) is the only one with a format,
			// "1.0", and a Numeric filter type.
			Ddo_grid_Format = "||||||||1.0||||";
			Ddo_grid_Datalistproc = "RENRETIA_INVENTARIO_PIEZASWWGetFilterData";
			// Slots 1–8 and 13 are Dynamic. Slots 9–12, which are the numeric column and the three
			// dates, have no data list, and `Includedatalist` leaves the same four slots empty.
			Ddo_grid_Datalisttype = "Dynamic|Dynamic|Dynamic|Dynamic|Dynamic|Dynamic|Dynamic|Dynamic|||||Dynamic";
			Ddo_grid_Includedatalist = "T|T|T|T|T|T|T|T|||||T";
			// Slot 9 gets "T" and slots 10–12, which are the date columns, get "P". The character
			// columns have no range entry. Counting pipes: eight empty slots, then T, P, P, P,
			// then a trailing empty slot 13.
			Ddo_grid_Filterisrange = "||||||||T|P|P|P|";
			Ddo_grid_Filtertype = "Character|Character|Character|Character|Character|Character|Character|Character|Numeric|Date|Date|Date|Character";
			Ddo_grid_Includefilter = "T";
			Ddo_grid_Fixable = "T";
			Ddo_grid_Includesortasc = "T";
			// Sort values are not in column order: column 1 (tbCountry) sorts with value 2 and
			// column 6 (IP_NombreVELRANEX) with value 1, so the sort codes do not simply equal the
			// column ids.
			Ddo_grid_Columnssortvalues = "2|3|4|5|6|1|7|8|9|10|11|12|13";
			// Gives each slot an id and column name. `Ddo_grid_Columnssortvalues` above is read
			// against these same positions.
			Ddo_grid_Columnids = "1:tbCountry|2:VELRANEXGrupoID|3:IP_CodigoDealer|4:IP_CodigoArticulo|5:IP_NombreArticulo|6:IP_NombreVELRANEX|7:IP_CodigoBodega|8:IP_NombreMarca|9:IP_Homologado|10:IP_FechaUltimaCompra|11:IP_FechaUltimaVenta|12:IP_CargaFecha|13:IP_CargaHora";
			Ddo_grid_Gridinternalname = "";
			Ddo_agexport_Titlecontrolidtoreplace = "";
			Ddo_agexport_Cls = "ColumnsSelector";
			Ddo_agexport_Icon = "fas fa-download";
			Ddo_agexport_Icontype = "FontIcon";
			Gridpaginationbar_Rowsperpagecaption = "WWP_PagingRowsPerPage";
			Gridpaginationbar_Emptygridcaption = "WWP_PagingEmptyGridCaption";
			// The angle-bracket tokens are placeholders inside the caption text and must be kept
			// spelled exactly as shown.
			Gridpaginationbar_Caption = "Página <CURRENT_PAGE> de <TOTAL_PAGES>";
			Gridpaginationbar_Next = "WWP_PagingNextCaption";
			Gridpaginationbar_Previous = "WWP_PagingPreviousCaption";
			// The options are comma-separated value:caption pairs. The selected value 10 below
			// matches the second pair. A default not present in this list would name no listed
			// option.
			Gridpaginationbar_Rowsperpageoptions = "5:WWP_Rows5,10:WWP_Rows10,20:WWP_Rows20,50:WWP_Rows50";
			Gridpaginationbar_Rowsperpageselectedvalue = 10;
			Gridpaginationbar_Rowsperpageselector = StringUtil.StrToBool( "true");
			Gridpaginationbar_Emptygridclass = "PaginationBarEmptyGrid";
			Gridpaginationbar_Pagingcaptionposition = "Left";
			Gridpaginationbar_Pagingbuttonsposition = "Right";
			// Up to five page buttons. Next and previous are shown, while first and last are
			// hidden.
			Gridpaginationbar_Pagestoshow = 5;
			Gridpaginationbar_Showlast = StringUtil.StrToBool( "false");
			Gridpaginationbar_Shownext = StringUtil.StrToBool( "true");
			Gridpaginationbar_Showprevious = StringUtil.StrToBool( "true");
			Gridpaginationbar_Showfirst = StringUtil.StrToBool( "false");
			Gridpaginationbar_Class = "PaginationBar";
			// The header panel can collapse, but it starts expanded and shows no collapse icon.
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
			Ddo_managefilters_Cls = "ManageFilters";
			Ddo_managefilters_Tooltip = "WWP_ManageFiltersTooltip";
			Ddo_managefilters_Icon = "fas fa-filter";
			Ddo_managefilters_Icontype = "FontIcon";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// The form background is 0xFFFFFF, plain white in RGB, with text color 0.
			Form.Backcolor = (int)(0xFFFFFF) ;
			Form.Caption = " Quiter Inventario de Piezas";
			subGrid_Rows = 0;
			context.GX_msglist.DisplayMode = 1;
			// Matches the disable at the start of the method, so JavaScript output resumes for the
			// rest of the SPA request.
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}

		/// <summary>
		/// Returns true regardless of request or state, so no condition here can turn Ajax event
		/// handling off.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true;
		}
	}
}
