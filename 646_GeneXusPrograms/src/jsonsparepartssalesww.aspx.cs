/*
 * Assigns the starting property values for a paginated grid page over spare-parts sales records:
 * its theme, three numbered dynamic-filter rows, the grid columns, a column-options dropdown, a
 * column selector, an export menu, a pagination bar, a collapsible options panel and the form
 * itself. All of this happens in one override, which runs the inherited `init_default_properties`
 * first and then overrides values member by member. On a single-page-app request the whole
 * sequence runs with JS output turned off, and output is turned back on at the end. A second
 * override reports that the page accepts AJAX events.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Http.Server;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;

namespace GeneXus.Programs
{
	public partial class jsonsparepartssalesww : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs as one fixed sequence. `init_default_properties` is called near the start, so every
		/// assignment after it takes precedence over any value it sets for the same member.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("WorkWithPlusTheme");
			// Paired with the check at the end. On a SPA request, JS output stays off while these
			// defaults are assigned and is re-enabled only after the last one, so both checks must
			// stay around the whole body.
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			init_default_properties( ) ;
			// Each grid cell and filter control starts with an empty Jsonclick string. The three
			// filter rows, suffixed 1, 2 and 3, repeat the same set of controls, so a change to
			// one row usually needs the matching change in the other two.
			subGrid_Allowcollapsing = 0;
			subGrid_Allowselection = 0;
			subGrid_Header = "";
			edtSPSvtaContactoFono_Jsonclick = "";
			edtSPSvtaContactoNombres_Jsonclick = "";
			edtSPSvtaContactoMaterno_Jsonclick = "";
			edtSPSvtaContactoPaterno_Jsonclick = "";
			edtSPSvtaClienteFonoCelular_Jsonclick = "";
			edtSPSvtaClienteFonoParticular_Jsonclick = "";
			edtSPSvtaClienteFonoComercial_Jsonclick = "";
			edtSPSvtaClienteDireccion_Jsonclick = "";
			edtSPSvtaClienteCiudad_Jsonclick = "";
			edtSPSvtaClienteComuna_Jsonclick = "";
			edtSPSvtaClienteMail_Jsonclick = "";
			edtSPSvtaClienteSexo_Jsonclick = "";
			edtSPSvtaClienteNombres_Jsonclick = "";
			edtSPSvtaClienteMaterno_Jsonclick = "";
			edtSPSvtaClientePaterno_Jsonclick = "";
			edtSPSvtaClienteRazonSocial_Jsonclick = "";
			edtSPSvtaClienteRutDigVer_Jsonclick = "";
			edtSPSvtaClienteRut_Jsonclick = "";
			edtSPSvtaNumeroDocumento_Jsonclick = "";
			edtSPSvtaTipoDocumento_Jsonclick = "";
			edtSPSvtaMontoTotal_Jsonclick = "";
			edtSPSvtaSucursalComuna_Jsonclick = "";
			edtSPSvtaSucursal_Jsonclick = "";
			edtSPSvtaEmpresa_Jsonclick = "";
			edtSPSvtaEmpresaId_Jsonclick = "";
			edtSPSvtaCargaHora_Jsonclick = "";
			edtSPSvtaCargaFecha_Jsonclick = "";
			edtSPSvtaClienteFechaNacimiento_Jsonclick = "";
			edtSPSvtaFechaFacturacion_Jsonclick = "";
			edtSPSvtaProcesoFechaEnvio_Jsonclick = "";
			edtSPSvtaHomologado_Jsonclick = "";
			edtSPSvtaSucursalId_Jsonclick = "";
			edtSPSRecordId_Jsonclick = "";
			edtVELRANEXGrupoID_Jsonclick = "";
			edttbCountry_Jsonclick = "";
			edtavDisplay_Jsonclick = "";
			edtavDisplay_Link = "";
			// The display column is the only grid column shown here with `Enabled` set to 0. Every
			// filter input below gets 1.
			edtavDisplay_Enabled = 0;
			subGrid_Class = "GridWithPaginationBar GridNoBorder WorkWith";
			subGrid_Backcolorstyle = 0;
			edtavSpsvtaprocesofechaenvio_rangetext1_Jsonclick = "";
			edtavSpsvtaprocesofechaenvio_rangetext1_Enabled = 1;
			edtavSpsvtafechafacturacion_rangetext1_Jsonclick = "";
			edtavSpsvtafechafacturacion_rangetext1_Enabled = 1;
			edtavSpsvtaclientefechanacimiento_rangetext1_Jsonclick = "";
			edtavSpsvtaclientefechanacimiento_rangetext1_Enabled = 1;
			edtavSpsvtacargafecha_rangetext1_Jsonclick = "";
			edtavSpsvtacargafecha_rangetext1_Enabled = 1;
			// Add and remove images are set visible for rows 1 and 2. Row 3 gets no such pair in
			// this method.
			imgRemovedynamicfilters1_Visible = 1;
			imgAdddynamicfilters1_Visible = 1;
			edtavSpsvtacargahora1_Jsonclick = "";
			edtavSpsvtacargahora1_Enabled = 1;
			edtavSpsvtahomologado1_Jsonclick = "";
			edtavSpsvtahomologado1_Enabled = 1;
			edtavSpsvtasucursalid1_Jsonclick = "";
			edtavSpsvtasucursalid1_Enabled = 1;
			edtavSpsrecordid1_Jsonclick = "";
			edtavSpsrecordid1_Enabled = 1;
			edtavCcsgrupoid1_Jsonclick = "";
			edtavCcsgrupoid1_Enabled = 1;
			edtavTbcountry1_Jsonclick = "";
			edtavTbcountry1_Enabled = 1;
			cmbavDynamicfiltersoperator1_Jsonclick = "";
			cmbavDynamicfiltersoperator1.Enabled = 1;
			edtavSpsvtaprocesofechaenvio_rangetext2_Jsonclick = "";
			edtavSpsvtaprocesofechaenvio_rangetext2_Enabled = 1;
			edtavSpsvtafechafacturacion_rangetext2_Jsonclick = "";
			edtavSpsvtafechafacturacion_rangetext2_Enabled = 1;
			edtavSpsvtaclientefechanacimiento_rangetext2_Jsonclick = "";
			edtavSpsvtaclientefechanacimiento_rangetext2_Enabled = 1;
			edtavSpsvtacargafecha_rangetext2_Jsonclick = "";
			edtavSpsvtacargafecha_rangetext2_Enabled = 1;
			imgRemovedynamicfilters2_Visible = 1;
			imgAdddynamicfilters2_Visible = 1;
			edtavSpsvtacargahora2_Jsonclick = "";
			edtavSpsvtacargahora2_Enabled = 1;
			edtavSpsvtahomologado2_Jsonclick = "";
			edtavSpsvtahomologado2_Enabled = 1;
			edtavSpsvtasucursalid2_Jsonclick = "";
			edtavSpsvtasucursalid2_Enabled = 1;
			edtavSpsrecordid2_Jsonclick = "";
			edtavSpsrecordid2_Enabled = 1;
			edtavCcsgrupoid2_Jsonclick = "";
			edtavCcsgrupoid2_Enabled = 1;
			edtavTbcountry2_Jsonclick = "";
			edtavTbcountry2_Enabled = 1;
			cmbavDynamicfiltersoperator2_Jsonclick = "";
			cmbavDynamicfiltersoperator2.Enabled = 1;
			edtavSpsvtaprocesofechaenvio_rangetext3_Jsonclick = "";
			edtavSpsvtaprocesofechaenvio_rangetext3_Enabled = 1;
			edtavSpsvtafechafacturacion_rangetext3_Jsonclick = "";
			edtavSpsvtafechafacturacion_rangetext3_Enabled = 1;
			edtavSpsvtaclientefechanacimiento_rangetext3_Jsonclick = "";
			edtavSpsvtaclientefechanacimiento_rangetext3_Enabled = 1;
			edtavSpsvtacargafecha_rangetext3_Jsonclick = "";
			edtavSpsvtacargafecha_rangetext3_Enabled = 1;
			edtavSpsvtacargahora3_Jsonclick = "";
			edtavSpsvtacargahora3_Enabled = 1;
			edtavSpsvtahomologado3_Jsonclick = "";
			edtavSpsvtahomologado3_Enabled = 1;
			edtavSpsvtasucursalid3_Jsonclick = "";
			edtavSpsvtasucursalid3_Enabled = 1;
			edtavSpsrecordid3_Jsonclick = "";
			edtavSpsrecordid3_Enabled = 1;
			edtavCcsgrupoid3_Jsonclick = "";
			edtavCcsgrupoid3_Enabled = 1;
			edtavTbcountry3_Jsonclick = "";
			edtavTbcountry3_Enabled = 1;
			cmbavDynamicfiltersoperator3_Jsonclick = "";
			cmbavDynamicfiltersoperator3.Enabled = 1;
			cmbavDynamicfiltersselector3_Jsonclick = "";
			cmbavDynamicfiltersselector3.Enabled = 1;
			cmbavDynamicfiltersselector2_Jsonclick = "";
			cmbavDynamicfiltersselector2.Enabled = 1;
			cmbavDynamicfiltersselector1_Jsonclick = "";
			cmbavDynamicfiltersselector1.Enabled = 1;
			// The row-3 date range cells get the `MergeDataCell` class, and every row-3 filter
			// control is made visible. Rows 2 and 1 then repeat the same pattern in reverse row
			// order.
			cellSpsvtacargafecha_range_cell3_Class = "MergeDataCell";
			cellSpsvtaclientefechanacimiento_range_cell3_Class = "MergeDataCell";
			cellSpsvtafechafacturacion_range_cell3_Class = "MergeDataCell";
			cellSpsvtaprocesofechaenvio_range_cell3_Class = "MergeDataCell";
			cmbavDynamicfiltersoperator3.Visible = 1;
			edtavSpsvtacargahora3_Visible = 1;
			tblTablemergeddynamicfiltersspsvtacargafecha3_Visible = 1;
			tblTablemergeddynamicfiltersspsvtaclientefechanacimiento3_Visible = 1;
			tblTablemergeddynamicfiltersspsvtafechafacturacion3_Visible = 1;
			tblTablemergeddynamicfiltersspsvtaprocesofechaenvio3_Visible = 1;
			edtavSpsvtahomologado3_Visible = 1;
			edtavSpsvtasucursalid3_Visible = 1;
			edtavSpsrecordid3_Visible = 1;
			edtavCcsgrupoid3_Visible = 1;
			edtavTbcountry3_Visible = 1;
			cellSpsvtacargafecha_range_cell2_Class = "MergeDataCell";
			cellSpsvtaclientefechanacimiento_range_cell2_Class = "MergeDataCell";
			cellSpsvtafechafacturacion_range_cell2_Class = "MergeDataCell";
			cellSpsvtaprocesofechaenvio_range_cell2_Class = "MergeDataCell";
			cmbavDynamicfiltersoperator2.Visible = 1;
			edtavSpsvtacargahora2_Visible = 1;
			tblTablemergeddynamicfiltersspsvtacargafecha2_Visible = 1;
			tblTablemergeddynamicfiltersspsvtaclientefechanacimiento2_Visible = 1;
			tblTablemergeddynamicfiltersspsvtafechafacturacion2_Visible = 1;
			tblTablemergeddynamicfiltersspsvtaprocesofechaenvio2_Visible = 1;
			edtavSpsvtahomologado2_Visible = 1;
			edtavSpsvtasucursalid2_Visible = 1;
			edtavSpsrecordid2_Visible = 1;
			edtavCcsgrupoid2_Visible = 1;
			edtavTbcountry2_Visible = 1;
			cellSpsvtacargafecha_range_cell1_Class = "MergeDataCell";
			cellSpsvtaclientefechanacimiento_range_cell1_Class = "MergeDataCell";
			cellSpsvtafechafacturacion_range_cell1_Class = "MergeDataCell";
			cellSpsvtaprocesofechaenvio_range_cell1_Class = "MergeDataCell";
			cmbavDynamicfiltersoperator1.Visible = 1;
			edtavSpsvtacargahora1_Visible = 1;
			tblTablemergeddynamicfiltersspsvtacargafecha1_Visible = 1;
			tblTablemergeddynamicfiltersspsvtaclientefechanacimiento1_Visible = 1;
			tblTablemergeddynamicfiltersspsvtafechafacturacion1_Visible = 1;
			tblTablemergeddynamicfiltersspsvtaprocesofechaenvio1_Visible = 1;
			edtavSpsvtahomologado1_Visible = 1;
			edtavSpsvtasucursalid1_Visible = 1;
			edtavSpsrecordid1_Visible = 1;
			edtavCcsgrupoid1_Visible = 1;
			edtavTbcountry1_Visible = 1;
			// The grid columns get -1 for visibility, while the filter controls above get 1. The
			// two values are distinct settings and should not be swapped.
			edtavDisplay_Visible = -1;
			edtSPSvtaCargaHora_Visible = -1;
			edtSPSvtaCargaFecha_Visible = -1;
			edtSPSvtaClienteFechaNacimiento_Visible = -1;
			edtSPSvtaFechaFacturacion_Visible = -1;
			edtSPSvtaProcesoFechaEnvio_Visible = -1;
			edtSPSvtaHomologado_Visible = -1;
			edtSPSvtaSucursalId_Visible = -1;
			edtSPSRecordId_Visible = -1;
			edtVELRANEXGrupoID_Visible = -1;
			edttbCountry_Visible = -1;
			subGrid_Sortable = 0;
			edtavDdo_spsvtacargafechaauxdatetext_Jsonclick = "";
			edtavDdo_spsvtaclientefechanacimientoauxdatetext_Jsonclick = "";
			edtavDdo_spsvtafechafacturacionauxdatetext_Jsonclick = "";
			edtavDdo_spsvtaprocesofechaenvioauxdatetext_Jsonclick = "";
			lblJsdynamicfilters_Caption = "JSDynamicFilters";
			Grid_empowerer_Hascolumnsselector = true;
			Grid_empowerer_Hastitlesettings = true;
			Ddo_gridcolumnsselector_Titlecontrolidtoreplace = "";
			Ddo_gridcolumnsselector_Dropdownoptionstype = "GridColumnsSelector";
			Ddo_gridcolumnsselector_Cls = "ColumnsSelector hidden-xs";
			Ddo_gridcolumnsselector_Tooltip = "WWP_EditColumnsTooltip";
			Ddo_gridcolumnsselector_Caption = "Selecciona columnas";
			// Each pipe-delimited `Ddo_grid` string holds ten slots, and slot i maps to column id
			// i in `Ddo_grid_Columnids` below. For example, slots 4 and 5 (`SPSvtaSucursalId`,
			// `SPSvtaHomologado`) are the only ones that receive a format (10.0 and 1.0), and they
			// match the two Numeric filter types.
			Ddo_grid_Format = "|||10.0|1.0|||||";
			// Names the procedure that supplies data-list values for the columns marked Dynamic.
			Ddo_grid_Datalistproc = "JsonSparePartsSalesWWGetFilterData";
			// Dynamic data lists are enabled on slots 1, 2, 3 and 10 (`tbCountry`,
			// `VELRANEXGrupoID`, `SPSRecordId`, `SPSvtaCargaHora`). `Ddo_grid_Includedatalist`
			// marks exactly the same slots with T.
			Ddo_grid_Datalisttype = "Dynamic|Dynamic|Dynamic|||||||Dynamic";
			Ddo_grid_Includedatalist = "T|T|T|||||||T";
			// Range flags per column: "T" on the two Numeric slots (SucursalId, Homologado) and
			// "P" on the four Date slots. The empty slots are the Character columns tbCountry,
			// VELRANEXGrupoID, SPSRecordId and SPSvtaCargaHora.
			Ddo_grid_Filterisrange = "|||T|T|P|P|P|P|";
			Ddo_grid_Filtertype = "Character|Character|Character|Numeric|Numeric|Date|Date|Date|Date|Character";
			Ddo_grid_Includefilter = "T";
			Ddo_grid_Fixable = "T";
			Ddo_grid_Includesortasc = "T";
			// Sort values do not follow column order. Slot 6 (`SPSvtaProcesoFechaEnvio`) carries
			// sort value 1, slots 1 to 5 carry 2 to 6, and slots 7 to 10 keep 7 to 10. Adding a
			// column means adding a slot at the same position in this string and in every other
			// ten-slot string.
			Ddo_grid_Columnssortvalues = "2|3|4|5|6|1|7|8|9|10";
			Ddo_grid_Columnids = "1:tbCountry|2:VELRANEXGrupoID|3:SPSRecordId|4:SPSvtaSucursalId|5:SPSvtaHomologado|6:SPSvtaProcesoFechaEnvio|7:SPSvtaFechaFacturacion|8:SPSvtaClienteFechaNacimiento|9:SPSvtaCargaFecha|10:SPSvtaCargaHora";
			Ddo_grid_Gridinternalname = "";
			Ddo_agexport_Titlecontrolidtoreplace = "";
			Ddo_agexport_Cls = "ColumnsSelector";
			Ddo_agexport_Icon = "fas fa-download";
			Ddo_agexport_Icontype = "FontIcon";
			Gridpaginationbar_Rowsperpagecaption = "WWP_PagingRowsPerPage";
			Gridpaginationbar_Emptygridcaption = "WWP_PagingEmptyGridCaption";
			// The `<CURRENT_PAGE>` and `<TOTAL_PAGES>` placeholders are left in the caption text
			// for the pagination bar to fill in.
			Gridpaginationbar_Caption = "Página <CURRENT_PAGE> de <TOTAL_PAGES>";
			Gridpaginationbar_Next = "WWP_PagingNextCaption";
			Gridpaginationbar_Previous = "WWP_PagingPreviousCaption";
			// Options are comma-separated "value:caption" pairs. The selected value of 10 below
			// matches the second option, so any change to the default should use one of the listed
			// values.
			Gridpaginationbar_Rowsperpageoptions = "5:WWP_Rows5,10:WWP_Rows10,20:WWP_Rows20,50:WWP_Rows50";
			Gridpaginationbar_Rowsperpageselectedvalue = 10;
			Gridpaginationbar_Rowsperpageselector = true;
			Gridpaginationbar_Emptygridclass = "PaginationBarEmptyGrid";
			Gridpaginationbar_Pagingcaptionposition = "Left";
			Gridpaginationbar_Pagingbuttonsposition = "Right";
			// Up to five page buttons are shown. Next and previous are enabled, but first and last
			// are not.
			Gridpaginationbar_Pagestoshow = 5;
			Gridpaginationbar_Showlast = false;
			Gridpaginationbar_Shownext = true;
			Gridpaginationbar_Showprevious = true;
			Gridpaginationbar_Showfirst = false;
			Gridpaginationbar_Class = "PaginationBar";
			Dvpanel_tableheader_Autoscroll = false;
			Dvpanel_tableheader_Iconposition = "Right";
			// The panel is collapsible but starts expanded, and its collapse icon is hidden.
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
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// The form background is white (RGB 0xFFFFFF) and the text color is 0, which is black
			// in the same encoding.
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = " Json Spare Parts Sales";
			// `subGrid_Rows` starts at 0, while the pagination bar's selected rows-per-page value
			// is 10.
			subGrid_Rows = 0;
			context.GX_msglist.DisplayMode = 1;
			// Re-enables the JS output that was disabled at the top for SPA requests. Without
			// this, output would stay off for the rest of the request.
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}
		/// <summary>
		/// Unconditionally returns true, so the page reports support for AJAX events whatever the
		/// request.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true;
		}
	}
}
