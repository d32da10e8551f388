/*
 * Sets up the starting display state of a cross-inventory Work With web page built on GXDataArea.
 * It configures the theme, a grid of 12 listed columns plus a Display column, three rows of
 * dynamic filters, per-column dropdown options, a pagination bar, a collapsible header panel and
 * the form. initialize_properties writes each of these settings into the private fields declared
 * after it, and those fields are the state it shares with the rest of the class. For
 * single-page-app requests it switches JavaScript output off while it works and back on before
 * returning. SupportAjaxEvent reports Ajax support to the base class, and the
 * IRequiresSessionState marker gives the page read and write access to the ASP.NET session.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public partial class cro_inventarioww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Assigns start values in a fixed order: the theme first, then the defaults from
		/// init_default_properties, then the explicit values below. Any field that
		/// init_default_properties also sets ends up with the value written here. The six
		/// GXCombobox fields and Form are dereferenced without checks, so they must already be
		/// constructed before this runs, or a NullReferenceException follows.
		/// </summary>
		public override void initialize_properties( )
		{
         // The theme is set before the SPA check, so it applies to full page loads and
         // single-page-app requests alike.
         context.SetDefaultTheme("WorkWithPlusTheme");
         // Keep this condition identical to the one before enableJsOutput at the end, because the
         // two calls form a pair. A return added between them would leave JavaScript output
         // switched off for the rest of an SPA request.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
			// Runs before the explicit assignments below, so anything it sets on the same fields
			// is overwritten here.
			init_default_properties( ) ;
         // Row collapsing and row selection are both off, and the grid header text starts empty.
         subGrid_Allowcollapsing = 0;
         subGrid_Allowselection = 0;
         subGrid_Header = "";
         // Every grid column's Jsonclick string is reset to empty. This includes the columns from
         // TipoREP through SCProvPpal, which have no Visible field and no entry in
         // Ddo_grid_Columnids. Only the 12 listed columns plus Display get a visibility value
         // further down.
         edtCROINV_SCProvPpal_Jsonclick = "";
         edtCROINV_UnidadMedida_Jsonclick = "";
         edtCROINV_GrupoDscto_Jsonclick = "";
         edtCROINV_PV_Jsonclick = "";
         edtCROINV_UltimoVV_Jsonclick = "";
         edtCROINV_ProvPpalActual_Jsonclick = "";
         edtCROINV_PromPC_Jsonclick = "";
         edtCROINV_UltimoPC_Jsonclick = "";
         edtCROINV_MayorPC_Jsonclick = "";
         edtCROINV_MenorPC_Jsonclick = "";
         edtCROINV_SubBodega_Jsonclick = "";
         edtCROINV_NListaConteo_Jsonclick = "";
         edtCROINV_Descripcion_Jsonclick = "";
         edtCROINV_NRep_Jsonclick = "";
         edtCROINV_CodigoMarca_Jsonclick = "";
         edtCROINV_ModificaStockReal_Jsonclick = "";
         edtCROINV_SaltarStockReal_Jsonclick = "";
         edtCROINV_StockRealAnt_Jsonclick = "";
         edtCROINV_StockReal_Jsonclick = "";
         edtCROINV_StockObj_Jsonclick = "";
         edtCROINV_NrepInt_Jsonclick = "";
         edtCROINV_TipoProd_Jsonclick = "";
         edtCROINV_GrupoMarca_Jsonclick = "";
         edtCROINV_NsubBodega_Jsonclick = "";
         edtCROINV_Lagerort2_Jsonclick = "";
         edtCROINV_SitioBodega_Jsonclick = "";
         edtCROINV_TipoREP_Jsonclick = "";
         edtCROINV_CargaHora_Jsonclick = "";
         edtCROINV_CargaFecha_Jsonclick = "";
         edtCROINV_FechaRecepSocio_Jsonclick = "";
         edtCROINV_CargaUsuario_Jsonclick = "";
         edtCROINV_Homologado_Jsonclick = "";
         edtCROINV_Empresa_Jsonclick = "";
         edtCROINV_NC_Jsonclick = "";
         edtCROINV_NINV_Jsonclick = "";
         edtCROINV_Modulo_Jsonclick = "";
         edtCROINV_Mandante_Jsonclick = "";
         edtCROINV_VELRANEX_Jsonclick = "";
         edttbCountry_Jsonclick = "";
         // Display starts with an empty link and Enabled 0, unlike the filter inputs below, which
         // all start at Enabled 1.
         edtavDisplay_Jsonclick = "";
         edtavDisplay_Link = "";
         edtavDisplay_Enabled = 0;
         // subGrid_Class holds three space-separated CSS class names that are applied to the grid
         // together.
         subGrid_Class = "GridWithPaginationBar GridNoBorder WorkWith";
         subGrid_Backcolorstyle = 0;
         // Dynamic filter row 1 has inputs for tbCountry, VELRANEX, Mandante, Modulo, NINV, NC,
         // Empresa, Homologado, CargaUsuario and CargaHora, plus one range text box for each date
         // field, CargaFecha and FechaRecepSocio. Rows 2 and 3 repeat the same set with suffixes 2
         // and 3. A new filterable field therefore needs its Jsonclick, Enabled and Visible fields
         // declared and set for all three rows.
         edtavCroinv_fecharecepsocio_rangetext1_Jsonclick = "";
         edtavCroinv_fecharecepsocio_rangetext1_Enabled = 1;
         edtavCroinv_cargafecha_rangetext1_Jsonclick = "";
         edtavCroinv_cargafecha_rangetext1_Enabled = 1;
         // Only rows 1 and 2 carry add and remove image flags; row 3 declares no such fields at
         // all.
         imgRemovedynamicfilters1_Visible = 1;
         imgAdddynamicfilters1_Visible = 1;
         edtavCroinv_cargahora1_Jsonclick = "";
         edtavCroinv_cargahora1_Enabled = 1;
         edtavCroinv_cargausuario1_Jsonclick = "";
         edtavCroinv_cargausuario1_Enabled = 1;
         edtavCroinv_homologado1_Jsonclick = "";
         edtavCroinv_homologado1_Enabled = 1;
         edtavCroinv_empresa1_Jsonclick = "";
         edtavCroinv_empresa1_Enabled = 1;
         edtavCroinv_nc1_Jsonclick = "";
         edtavCroinv_nc1_Enabled = 1;
         edtavCroinv_ninv1_Jsonclick = "";
         edtavCroinv_ninv1_Enabled = 1;
         edtavCroinv_modulo1_Jsonclick = "";
         edtavCroinv_modulo1_Enabled = 1;
         edtavCroinv_mandante1_Jsonclick = "";
         edtavCroinv_mandante1_Enabled = 1;
         edtavCroinv_velranex1_Jsonclick = "";
         edtavCroinv_velranex1_Enabled = 1;
         edtavTbcountry1_Jsonclick = "";
         edtavTbcountry1_Enabled = 1;
         // The operator is a GXCombobox object, so its Enabled flag is set through the object
         // rather than through a separate int field as for the text inputs.
         cmbavDynamicfiltersoperator1_Jsonclick = "";
         cmbavDynamicfiltersoperator1.Enabled = 1;
         edtavCroinv_fecharecepsocio_rangetext2_Jsonclick = "";
         edtavCroinv_fecharecepsocio_rangetext2_Enabled = 1;
         edtavCroinv_cargafecha_rangetext2_Jsonclick = "";
         edtavCroinv_cargafecha_rangetext2_Enabled = 1;
         imgRemovedynamicfilters2_Visible = 1;
         imgAdddynamicfilters2_Visible = 1;
         edtavCroinv_cargahora2_Jsonclick = "";
         edtavCroinv_cargahora2_Enabled = 1;
         edtavCroinv_cargausuario2_Jsonclick = "";
         edtavCroinv_cargausuario2_Enabled = 1;
         edtavCroinv_homologado2_Jsonclick = "";
         edtavCroinv_homologado2_Enabled = 1;
         edtavCroinv_empresa2_Jsonclick = "";
         edtavCroinv_empresa2_Enabled = 1;
         edtavCroinv_nc2_Jsonclick = "";
         edtavCroinv_nc2_Enabled = 1;
         edtavCroinv_ninv2_Jsonclick = "";
         edtavCroinv_ninv2_Enabled = 1;
         edtavCroinv_modulo2_Jsonclick = "";
         edtavCroinv_modulo2_Enabled = 1;
         edtavCroinv_mandante2_Jsonclick = "";
         edtavCroinv_mandante2_Enabled = 1;
         edtavCroinv_velranex2_Jsonclick = "";
         edtavCroinv_velranex2_Enabled = 1;
         edtavTbcountry2_Jsonclick = "";
         edtavTbcountry2_Enabled = 1;
         cmbavDynamicfiltersoperator2_Jsonclick = "";
         cmbavDynamicfiltersoperator2.Enabled = 1;
         // The row 3 block mirrors rows 1 and 2, except that it has no add or remove image
         // settings.
         edtavCroinv_fecharecepsocio_rangetext3_Jsonclick = "";
         edtavCroinv_fecharecepsocio_rangetext3_Enabled = 1;
         edtavCroinv_cargafecha_rangetext3_Jsonclick = "";
         edtavCroinv_cargafecha_rangetext3_Enabled = 1;
         edtavCroinv_cargahora3_Jsonclick = "";
         edtavCroinv_cargahora3_Enabled = 1;
         edtavCroinv_cargausuario3_Jsonclick = "";
         edtavCroinv_cargausuario3_Enabled = 1;
         edtavCroinv_homologado3_Jsonclick = "";
         edtavCroinv_homologado3_Enabled = 1;
         edtavCroinv_empresa3_Jsonclick = "";
         edtavCroinv_empresa3_Enabled = 1;
         edtavCroinv_nc3_Jsonclick = "";
         edtavCroinv_nc3_Enabled = 1;
         edtavCroinv_ninv3_Jsonclick = "";
         edtavCroinv_ninv3_Enabled = 1;
         edtavCroinv_modulo3_Jsonclick = "";
         edtavCroinv_modulo3_Enabled = 1;
         edtavCroinv_mandante3_Jsonclick = "";
         edtavCroinv_mandante3_Enabled = 1;
         edtavCroinv_velranex3_Jsonclick = "";
         edtavCroinv_velranex3_Enabled = 1;
         edtavTbcountry3_Jsonclick = "";
         edtavTbcountry3_Enabled = 1;
         cmbavDynamicfiltersoperator3_Jsonclick = "";
         cmbavDynamicfiltersoperator3.Enabled = 1;
         // Selectors are enabled in the order 3, 2, 1; each line touches a separate combobox, so
         // the order does not matter.
         cmbavDynamicfiltersselector3_Jsonclick = "";
         cmbavDynamicfiltersselector3.Enabled = 1;
         cmbavDynamicfiltersselector2_Jsonclick = "";
         cmbavDynamicfiltersselector2.Enabled = 1;
         cmbavDynamicfiltersselector1_Jsonclick = "";
         cmbavDynamicfiltersselector1.Enabled = 1;
         // The visibility block again runs row 3 first. Both date range cells use the
         // MergeDataCell class, and every input, operator combobox and merged date table starts
         // visible (1), so all field inputs of a row begin shown.
         cellCroinv_cargafecha_range_cell3_Class = "MergeDataCell";
         cellCroinv_fecharecepsocio_range_cell3_Class = "MergeDataCell";
         cmbavDynamicfiltersoperator3.Visible = 1;
         edtavCroinv_cargahora3_Visible = 1;
         tblTablemergeddynamicfilterscroinv_cargafecha3_Visible = 1;
         tblTablemergeddynamicfilterscroinv_fecharecepsocio3_Visible = 1;
         edtavCroinv_cargausuario3_Visible = 1;
         edtavCroinv_homologado3_Visible = 1;
         edtavCroinv_empresa3_Visible = 1;
         edtavCroinv_nc3_Visible = 1;
         edtavCroinv_ninv3_Visible = 1;
         edtavCroinv_modulo3_Visible = 1;
         edtavCroinv_mandante3_Visible = 1;
         edtavCroinv_velranex3_Visible = 1;
         edtavTbcountry3_Visible = 1;
         cellCroinv_cargafecha_range_cell2_Class = "MergeDataCell";
         cellCroinv_fecharecepsocio_range_cell2_Class = "MergeDataCell";
         cmbavDynamicfiltersoperator2.Visible = 1;
         edtavCroinv_cargahora2_Visible = 1;
         tblTablemergeddynamicfilterscroinv_cargafecha2_Visible = 1;
         tblTablemergeddynamicfilterscroinv_fecharecepsocio2_Visible = 1;
         edtavCroinv_cargausuario2_Visible = 1;
         edtavCroinv_homologado2_Visible = 1;
         edtavCroinv_empresa2_Visible = 1;
         edtavCroinv_nc2_Visible = 1;
         edtavCroinv_ninv2_Visible = 1;
         edtavCroinv_modulo2_Visible = 1;
         edtavCroinv_mandante2_Visible = 1;
         edtavCroinv_velranex2_Visible = 1;
         edtavTbcountry2_Visible = 1;
         cellCroinv_cargafecha_range_cell1_Class = "MergeDataCell";
         cellCroinv_fecharecepsocio_range_cell1_Class = "MergeDataCell";
         cmbavDynamicfiltersoperator1.Visible = 1;
         edtavCroinv_cargahora1_Visible = 1;
         tblTablemergeddynamicfilterscroinv_cargafecha1_Visible = 1;
         tblTablemergeddynamicfilterscroinv_fecharecepsocio1_Visible = 1;
         edtavCroinv_cargausuario1_Visible = 1;
         edtavCroinv_homologado1_Visible = 1;
         edtavCroinv_empresa1_Visible = 1;
         edtavCroinv_nc1_Visible = 1;
         edtavCroinv_ninv1_Visible = 1;
         edtavCroinv_modulo1_Visible = 1;
         edtavCroinv_mandante1_Visible = 1;
         edtavCroinv_velranex1_Visible = 1;
         edtavTbcountry1_Visible = 1;
         // The grid columns, Display included, use -1 here rather than the 1 given to filter
         // controls. The 12 data columns match the 12 entries of Ddo_grid_Columnids, so a column
         // added there needs its own Visible field set here too.
         edtavDisplay_Visible = -1;
         edtCROINV_CargaHora_Visible = -1;
         edtCROINV_CargaFecha_Visible = -1;
         edtCROINV_FechaRecepSocio_Visible = -1;
         edtCROINV_CargaUsuario_Visible = -1;
         edtCROINV_Homologado_Visible = -1;
         edtCROINV_Empresa_Visible = -1;
         edtCROINV_NC_Visible = -1;
         edtCROINV_NINV_Visible = -1;
         edtCROINV_Modulo_Visible = -1;
         edtCROINV_Mandante_Visible = -1;
         edtCROINV_VELRANEX_Visible = -1;
         edttbCountry_Visible = -1;
         // subGrid_Sortable is 0 even though Ddo_grid_Includesortasc below is T; the two are
         // separate settings.
         subGrid_Sortable = 0;
         edtavDdo_croinv_cargafechaauxdatetext_Jsonclick = "";
         lblJsdynamicfilters_Caption = "JSDynamicFilters";
         // The insert button starts visible.
         bttBtninsert_Visible = 1;
         // Column selection and title settings are both switched on for the grid empowerer. The
         // selector dropdown itself is configured by the Ddo_gridcolumnsselector fields that
         // follow.
         Grid_empowerer_Hascolumnsselector = true;
         Grid_empowerer_Hastitlesettings = true;
         Ddo_gridcolumnsselector_Titlecontrolidtoreplace = "";
         Ddo_gridcolumnsselector_Dropdownoptionstype = "GridColumnsSelector";
         Ddo_gridcolumnsselector_Cls = "ColumnsSelector hidden-xs";
         Ddo_gridcolumnsselector_Tooltip = "WWP_EditColumnsTooltip";
         Ddo_gridcolumnsselector_Caption = "Selecciona columnas";
         // The pipe-separated Ddo_grid strings below each have 12 positions in the order of
         // Ddo_grid_Columnids, so position 2 is VELRANEX and position 11 is CargaFecha. Format has
         // a value only at positions 2 to 5 (6.0) and 8 (1.0), which are the same positions that
         // Filtertype marks Numeric. Editing one list without the others shifts every later column
         // out of step.
         Ddo_grid_Format = "|6.0|6.0|6.0|6.0|||1.0||||";
         // Names the data-list source procedure. Only positions whose Datalisttype is Dynamic use
         // a data list.
         Ddo_grid_Datalistproc = "CRO_InventarioWWGetFilterData";
         // Dynamic appears at positions 1, 7, 9 and 12 (tbCountry, Empresa, CargaUsuario and
         // CargaHora). Includedatalist has T at exactly those four positions, and all four are
         // Character filters in Filtertype.
         Ddo_grid_Datalisttype = "Dynamic||||||Dynamic||Dynamic|||Dynamic";
         Ddo_grid_Includedatalist = "T||||||T||T|||T";
         // Range filtering is "T" for the Numeric columns VELRANEX, Mandante, Modulo, NINV and
         // Homologado, and "P" only for position 11, CROINV_CargaFecha, the single Date-typed
         // filter.
         Ddo_grid_Filterisrange = "|T|T|T|T|||T|||P|";
         // Positions 6 (NC) and 10 (FechaRecepSocio) are empty here and in Includefilter, so those
         // two columns have no dropdown filter. The other ten columns each have both a type and a
         // T.
         Ddo_grid_Filtertype = "Character|Numeric|Numeric|Numeric|Numeric||Character|Numeric|Character||Date|Character";
         Ddo_grid_Includefilter = "T|T|T|T|T||T|T|T||T|T";
         // Fixable and Includesortasc are single values rather than per-column lists.
         Ddo_grid_Fixable = "T";
         Ddo_grid_Includesortasc = "T";
         // The sort values are a permutation of 1 to 12, but not in column order. NC at position 6
         // carries 1, while tbCountry through NINV at positions 1 to 5 carry 2 to 6, and positions
         // 7 to 12 keep their own numbers. For example, CROINV_Modulo at position 4 carries 5.
         Ddo_grid_Columnssortvalues = "2|3|4|5|6|1|7|8|9|10|11|12";
         // Each entry is index:control name. The index matches the position in the other Ddo_grid
         // lists, and the name matches a grid column field declared below. tbCountry comes first
         // even though it has no CROINV prefix.
         Ddo_grid_Columnids = "1:tbCountry|2:CROINV_VELRANEX|3:CROINV_Mandante|4:CROINV_Modulo|5:CROINV_NINV|6:CROINV_NC|7:CROINV_Empresa|8:CROINV_Homologado|9:CROINV_CargaUsuario|10:CROINV_FechaRecepSocio|11:CROINV_CargaFecha|12:CROINV_CargaHora";
         // The internal grid name and the Titlecontrolidtoreplace values for the columns selector,
         // import and export dropdowns all start empty.
         Ddo_grid_Gridinternalname = "";
         // The import and export dropdowns share the ColumnsSelector class and differ only in
         // their Font Awesome icon, upload versus download.
         Ddo_agimport_Titlecontrolidtoreplace = "";
         Ddo_agimport_Cls = "ColumnsSelector";
         Ddo_agimport_Icon = "fas fa-upload";
         Ddo_agimport_Icontype = "FontIcon";
         Ddo_agexport_Titlecontrolidtoreplace = "";
         Ddo_agexport_Cls = "ColumnsSelector";
         Ddo_agexport_Icon = "fas fa-download";
         Ddo_agexport_Icontype = "FontIcon";
         // Caption is literal Spanish text containing the angle-bracket tokens <CURRENT_PAGE> and
         // <TOTAL_PAGES>. The other pagination captions hold WWP_-prefixed names.
         Gridpaginationbar_Rowsperpagecaption = "WWP_PagingRowsPerPage";
         Gridpaginationbar_Emptygridcaption = "WWP_PagingEmptyGridCaption";
         Gridpaginationbar_Caption = "Página <CURRENT_PAGE> de <TOTAL_PAGES>";
         Gridpaginationbar_Next = "WWP_PagingNextCaption";
         Gridpaginationbar_Previous = "WWP_PagingPreviousCaption";
         // Options are value:label pairs for 5, 10, 20 and 50 rows, and the selected value of 10
         // is one of them.
         Gridpaginationbar_Rowsperpageoptions = "5:WWP_Rows5,10:WWP_Rows10,20:WWP_Rows20,50:WWP_Rows50";
         Gridpaginationbar_Rowsperpageselectedvalue = 10;
         Gridpaginationbar_Rowsperpageselector = true;
         Gridpaginationbar_Emptygridclass = "PaginationBarEmptyGrid";
         Gridpaginationbar_Pagingcaptionposition = "Left";
         Gridpaginationbar_Pagingbuttonsposition = "Right";
         // Up to 5 page buttons are shown; next and previous are on, while first and last are off.
         Gridpaginationbar_Pagestoshow = 5;
         Gridpaginationbar_Showlast = false;
         Gridpaginationbar_Shownext = true;
         Gridpaginationbar_Showprevious = true;
         Gridpaginationbar_Showfirst = false;
         Gridpaginationbar_Class = "PaginationBar";
         // The header panel is titled Opciones. It is collapsible but starts expanded, shows no
         // collapse icon, and has auto height with a fixed 100% width.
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
         // The manage-filters dropdown uses a filter icon from the same Font Awesome set as import
         // and export.
         Ddo_managefilters_Cls = "ManageFilters";
         Ddo_managefilters_Tooltip = "WWP_ManageFiltersTooltip";
         Ddo_managefilters_Icon = "fas fa-filter";
         Ddo_managefilters_Icontype = "FontIcon";
         // The form starts with empty header HTML and background, a text colour of 0, and a
         // background colour of 0xFFFFFF (16777215 as an int).
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Cross Inventario";
         // The grid row count starts at 0 here, independently of the 10 chosen in
         // Gridpaginationbar_Rowsperpageselectedvalue.
         subGrid_Rows = 0;
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Returns true unconditionally, with no check on the request.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Grid-level flags are stored as short, while the row count and pagination numbers below are
      /// int.
      /// </summary>
      private short subGrid_Backcolorstyle ;
      private short subGrid_Sortable ;
      private short subGrid_Allowselection ;
      private short subGrid_Allowcollapsing ;
      private int subGrid_Rows ;
      private int Gridpaginationbar_Rowsperpageselectedvalue ;
      private int Gridpaginationbar_Pagestoshow ;
      /// <summary>
      /// Visible and Enabled values are int flags. initialize_properties sets filter controls to 1,
      /// grid columns to -1, and edtavDisplay_Enabled to 0.
      /// </summary>
      private int bttBtninsert_Visible ;
      private int edtavDisplay_Enabled ;
      private int edttbCountry_Visible ;
      private int edtCROINV_VELRANEX_Visible ;
      private int edtCROINV_Mandante_Visible ;
      private int edtCROINV_Modulo_Visible ;
      private int edtCROINV_NINV_Visible ;
      private int edtCROINV_NC_Visible ;
      private int edtCROINV_Empresa_Visible ;
      private int edtCROINV_Homologado_Visible ;
      private int edtCROINV_CargaUsuario_Visible ;
      private int edtCROINV_FechaRecepSocio_Visible ;
      private int edtCROINV_CargaFecha_Visible ;
      private int edtCROINV_CargaHora_Visible ;
      /// <summary>
      /// Add and remove image flags exist for filter rows 1 and 2 only.
      /// </summary>
      private int imgAdddynamicfilters1_Visible ;
      private int imgRemovedynamicfilters1_Visible ;
      private int imgAdddynamicfilters2_Visible ;
      private int imgRemovedynamicfilters2_Visible ;
      private int edtavDisplay_Visible ;
      /// <summary>
      /// Each filter row has 12 Visible flags. The two date fields are shown or hidden through
      /// their merged table field, not through the range text box.
      /// </summary>
      private int edtavTbcountry1_Visible ;
      private int edtavCroinv_velranex1_Visible ;
      private int edtavCroinv_mandante1_Visible ;
      private int edtavCroinv_modulo1_Visible ;
      private int edtavCroinv_ninv1_Visible ;
      private int edtavCroinv_nc1_Visible ;
      private int edtavCroinv_empresa1_Visible ;
      private int edtavCroinv_homologado1_Visible ;
      private int edtavCroinv_cargausuario1_Visible ;
      private int tblTablemergeddynamicfilterscroinv_fecharecepsocio1_Visible ;
      private int tblTablemergeddynamicfilterscroinv_cargafecha1_Visible ;
      private int edtavCroinv_cargahora1_Visible ;
      private int edtavTbcountry2_Visible ;
      private int edtavCroinv_velranex2_Visible ;
      private int edtavCroinv_mandante2_Visible ;
      private int edtavCroinv_modulo2_Visible ;
      private int edtavCroinv_ninv2_Visible ;
      private int edtavCroinv_nc2_Visible ;
      private int edtavCroinv_empresa2_Visible ;
      private int edtavCroinv_homologado2_Visible ;
      private int edtavCroinv_cargausuario2_Visible ;
      private int tblTablemergeddynamicfilterscroinv_fecharecepsocio2_Visible ;
      private int tblTablemergeddynamicfilterscroinv_cargafecha2_Visible ;
      private int edtavCroinv_cargahora2_Visible ;
      private int edtavTbcountry3_Visible ;
      private int edtavCroinv_velranex3_Visible ;
      private int edtavCroinv_mandante3_Visible ;
      private int edtavCroinv_modulo3_Visible ;
      private int edtavCroinv_ninv3_Visible ;
      private int edtavCroinv_nc3_Visible ;
      private int edtavCroinv_empresa3_Visible ;
      private int edtavCroinv_homologado3_Visible ;
      private int edtavCroinv_cargausuario3_Visible ;
      private int tblTablemergeddynamicfilterscroinv_fecharecepsocio3_Visible ;
      private int tblTablemergeddynamicfilterscroinv_cargafecha3_Visible ;
      private int edtavCroinv_cargahora3_Visible ;
      /// <summary>
      /// Each filter row has 12 Enabled flags, row 3 listed first: one per input, plus one per date
      /// range text box.
      /// </summary>
      private int edtavTbcountry3_Enabled ;
      private int edtavCroinv_velranex3_Enabled ;
      private int edtavCroinv_mandante3_Enabled ;
      private int edtavCroinv_modulo3_Enabled ;
      private int edtavCroinv_ninv3_Enabled ;
      private int edtavCroinv_nc3_Enabled ;
      private int edtavCroinv_empresa3_Enabled ;
      private int edtavCroinv_homologado3_Enabled ;
      private int edtavCroinv_cargausuario3_Enabled ;
      private int edtavCroinv_cargahora3_Enabled ;
      private int edtavCroinv_cargafecha_rangetext3_Enabled ;
      private int edtavCroinv_fecharecepsocio_rangetext3_Enabled ;
      private int edtavTbcountry2_Enabled ;
      private int edtavCroinv_velranex2_Enabled ;
      private int edtavCroinv_mandante2_Enabled ;
      private int edtavCroinv_modulo2_Enabled ;
      private int edtavCroinv_ninv2_Enabled ;
      private int edtavCroinv_nc2_Enabled ;
      private int edtavCroinv_empresa2_Enabled ;
      private int edtavCroinv_homologado2_Enabled ;
      private int edtavCroinv_cargausuario2_Enabled ;
      private int edtavCroinv_cargahora2_Enabled ;
      private int edtavCroinv_cargafecha_rangetext2_Enabled ;
      private int edtavCroinv_fecharecepsocio_rangetext2_Enabled ;
      private int edtavTbcountry1_Enabled ;
      private int edtavCroinv_velranex1_Enabled ;
      private int edtavCroinv_mandante1_Enabled ;
      private int edtavCroinv_modulo1_Enabled ;
      private int edtavCroinv_ninv1_Enabled ;
      private int edtavCroinv_nc1_Enabled ;
      private int edtavCroinv_empresa1_Enabled ;
      private int edtavCroinv_homologado1_Enabled ;
      private int edtavCroinv_cargausuario1_Enabled ;
      private int edtavCroinv_cargahora1_Enabled ;
      private int edtavCroinv_cargafecha_rangetext1_Enabled ;
      private int edtavCroinv_fecharecepsocio_rangetext1_Enabled ;
      /// <summary>
      /// Each string field from here through Ddo_gridcolumnsselector_Titlecontrolidtoreplace is
      /// assigned in initialize_properties, several of them to an empty string.
      /// </summary>
      private string Ddo_managefilters_Icontype ;
      private string Ddo_managefilters_Icon ;
      private string Ddo_managefilters_Tooltip ;
      private string Ddo_managefilters_Cls ;
      private string Dvpanel_tableheader_Width ;
      private string Dvpanel_tableheader_Cls ;
      private string Dvpanel_tableheader_Title ;
      private string Dvpanel_tableheader_Iconposition ;
      private string Gridpaginationbar_Class ;
      private string Gridpaginationbar_Pagingbuttonsposition ;
      private string Gridpaginationbar_Pagingcaptionposition ;
      private string Gridpaginationbar_Emptygridclass ;
      private string Gridpaginationbar_Rowsperpageoptions ;
      private string Gridpaginationbar_Previous ;
      private string Gridpaginationbar_Next ;
      private string Gridpaginationbar_Caption ;
      private string Gridpaginationbar_Emptygridcaption ;
      private string Gridpaginationbar_Rowsperpagecaption ;
      private string Ddo_agexport_Icontype ;
      private string Ddo_agexport_Icon ;
      private string Ddo_agexport_Cls ;
      private string Ddo_agexport_Titlecontrolidtoreplace ;
      private string Ddo_agimport_Icontype ;
      private string Ddo_agimport_Icon ;
      private string Ddo_agimport_Cls ;
      private string Ddo_agimport_Titlecontrolidtoreplace ;
      /// <summary>
      /// These hold the pipe-separated per-column lists, except Includesortasc and Fixable, which
      /// hold one value each.
      /// </summary>
      private string Ddo_grid_Gridinternalname ;
      private string Ddo_grid_Columnids ;
      private string Ddo_grid_Columnssortvalues ;
      private string Ddo_grid_Includesortasc ;
      private string Ddo_grid_Fixable ;
      private string Ddo_grid_Includefilter ;
      private string Ddo_grid_Filtertype ;
      private string Ddo_grid_Filterisrange ;
      private string Ddo_grid_Includedatalist ;
      private string Ddo_grid_Datalisttype ;
      private string Ddo_grid_Datalistproc ;
      private string Ddo_grid_Format ;
      private string Ddo_gridcolumnsselector_Caption ;
      private string Ddo_gridcolumnsselector_Tooltip ;
      private string Ddo_gridcolumnsselector_Cls ;
      private string Ddo_gridcolumnsselector_Dropdownoptionstype ;
      private string Ddo_gridcolumnsselector_Titlecontrolidtoreplace ;
      private string lblJsdynamicfilters_Caption ;
      private string edtavDdo_croinv_cargafechaauxdatetext_Jsonclick ;
      private string edtavDisplay_Link ;
      /// <summary>
      /// CSS class names for the table cells holding each row's two date ranges, all set to
      /// MergeDataCell.
      /// </summary>
      private string cellCroinv_fecharecepsocio_range_cell1_Class ;
      private string cellCroinv_cargafecha_range_cell1_Class ;
      private string cellCroinv_fecharecepsocio_range_cell2_Class ;
      private string cellCroinv_cargafecha_range_cell2_Class ;
      private string cellCroinv_fecharecepsocio_range_cell3_Class ;
      private string cellCroinv_cargafecha_range_cell3_Class ;
      /// <summary>
      /// Jsonclick strings, all set to empty in initialize_properties: one per filter combobox,
      /// filter input and grid column.
      /// </summary>
      private string cmbavDynamicfiltersselector1_Jsonclick ;
      private string cmbavDynamicfiltersselector2_Jsonclick ;
      private string cmbavDynamicfiltersselector3_Jsonclick ;
      private string cmbavDynamicfiltersoperator3_Jsonclick ;
      private string edtavTbcountry3_Jsonclick ;
      private string edtavCroinv_velranex3_Jsonclick ;
      private string edtavCroinv_mandante3_Jsonclick ;
      private string edtavCroinv_modulo3_Jsonclick ;
      private string edtavCroinv_ninv3_Jsonclick ;
      private string edtavCroinv_nc3_Jsonclick ;
      private string edtavCroinv_empresa3_Jsonclick ;
      private string edtavCroinv_homologado3_Jsonclick ;
      private string edtavCroinv_cargausuario3_Jsonclick ;
      private string edtavCroinv_cargahora3_Jsonclick ;
      private string edtavCroinv_cargafecha_rangetext3_Jsonclick ;
      private string edtavCroinv_fecharecepsocio_rangetext3_Jsonclick ;
      private string cmbavDynamicfiltersoperator2_Jsonclick ;
      private string edtavTbcountry2_Jsonclick ;
      private string edtavCroinv_velranex2_Jsonclick ;
      private string edtavCroinv_mandante2_Jsonclick ;
      private string edtavCroinv_modulo2_Jsonclick ;
      private string edtavCroinv_ninv2_Jsonclick ;
      private string edtavCroinv_nc2_Jsonclick ;
      private string edtavCroinv_empresa2_Jsonclick ;
      private string edtavCroinv_homologado2_Jsonclick ;
      private string edtavCroinv_cargausuario2_Jsonclick ;
      private string edtavCroinv_cargahora2_Jsonclick ;
      private string edtavCroinv_cargafecha_rangetext2_Jsonclick ;
      private string edtavCroinv_fecharecepsocio_rangetext2_Jsonclick ;
      private string cmbavDynamicfiltersoperator1_Jsonclick ;
      private string edtavTbcountry1_Jsonclick ;
      private string edtavCroinv_velranex1_Jsonclick ;
      private string edtavCroinv_mandante1_Jsonclick ;
      private string edtavCroinv_modulo1_Jsonclick ;
      private string edtavCroinv_ninv1_Jsonclick ;
      private string edtavCroinv_nc1_Jsonclick ;
      private string edtavCroinv_empresa1_Jsonclick ;
      private string edtavCroinv_homologado1_Jsonclick ;
      private string edtavCroinv_cargausuario1_Jsonclick ;
      private string edtavCroinv_cargahora1_Jsonclick ;
      private string edtavCroinv_cargafecha_rangetext1_Jsonclick ;
      private string edtavCroinv_fecharecepsocio_rangetext1_Jsonclick ;
      private string subGrid_Class ;
      private string edtavDisplay_Jsonclick ;
      private string edttbCountry_Jsonclick ;
      private string edtCROINV_VELRANEX_Jsonclick ;
      private string edtCROINV_Mandante_Jsonclick ;
      private string edtCROINV_Modulo_Jsonclick ;
      private string edtCROINV_NINV_Jsonclick ;
      private string edtCROINV_NC_Jsonclick ;
      private string edtCROINV_Empresa_Jsonclick ;
      private string edtCROINV_Homologado_Jsonclick ;
      private string edtCROINV_CargaUsuario_Jsonclick ;
      private string edtCROINV_FechaRecepSocio_Jsonclick ;
      private string edtCROINV_CargaFecha_Jsonclick ;
      private string edtCROINV_CargaHora_Jsonclick ;
      /// <summary>
      /// Jsonclick fields for grid columns that have no matching Visible field and no entry in
      /// Ddo_grid_Columnids.
      /// </summary>
      private string edtCROINV_TipoREP_Jsonclick ;
      private string edtCROINV_SitioBodega_Jsonclick ;
      private string edtCROINV_Lagerort2_Jsonclick ;
      private string edtCROINV_NsubBodega_Jsonclick ;
      private string edtCROINV_GrupoMarca_Jsonclick ;
      private string edtCROINV_TipoProd_Jsonclick ;
      private string edtCROINV_NrepInt_Jsonclick ;
      private string edtCROINV_StockObj_Jsonclick ;
      private string edtCROINV_StockReal_Jsonclick ;
      private string edtCROINV_StockRealAnt_Jsonclick ;
      private string edtCROINV_SaltarStockReal_Jsonclick ;
      private string edtCROINV_ModificaStockReal_Jsonclick ;
      private string edtCROINV_CodigoMarca_Jsonclick ;
      private string edtCROINV_NRep_Jsonclick ;
      private string edtCROINV_Descripcion_Jsonclick ;
      private string edtCROINV_NListaConteo_Jsonclick ;
      private string edtCROINV_SubBodega_Jsonclick ;
      private string edtCROINV_MenorPC_Jsonclick ;
      private string edtCROINV_MayorPC_Jsonclick ;
      private string edtCROINV_UltimoPC_Jsonclick ;
      private string edtCROINV_PromPC_Jsonclick ;
      private string edtCROINV_ProvPpalActual_Jsonclick ;
      private string edtCROINV_UltimoVV_Jsonclick ;
      private string edtCROINV_PV_Jsonclick ;
      private string edtCROINV_GrupoDscto_Jsonclick ;
      private string edtCROINV_UnidadMedida_Jsonclick ;
      private string edtCROINV_SCProvPpal_Jsonclick ;
      private string subGrid_Header ;
      /// <summary>
      /// Header panel and pagination switches. initialize_properties sets Autowidth,
      /// Showcollapseicon, Collapsed, Autoscroll, Showfirst and Showlast to false, and the rest,
      /// including both Grid_empowerer flags, to true.
      /// </summary>
      private bool Dvpanel_tableheader_Autowidth ;
      private bool Dvpanel_tableheader_Autoheight ;
      private bool Dvpanel_tableheader_Collapsible ;
      private bool Dvpanel_tableheader_Collapsed ;
      private bool Dvpanel_tableheader_Showcollapseicon ;
      private bool Dvpanel_tableheader_Autoscroll ;
      private bool Gridpaginationbar_Showfirst ;
      private bool Gridpaginationbar_Showprevious ;
      private bool Gridpaginationbar_Shownext ;
      private bool Gridpaginationbar_Showlast ;
      private bool Gridpaginationbar_Rowsperpageselector ;
      private bool Grid_empowerer_Hastitlesettings ;
      private bool Grid_empowerer_Hascolumnsselector ;
      /// <summary>
      /// The selector and operator comboboxes for the three filter rows are objects rather than
      /// flags. initialize_properties writes their Enabled, and the operators' Visible, properties
      /// without a null check, so each must exist before it runs.
      /// </summary>
      private GXCombobox cmbavDynamicfiltersselector1 ;
      private GXCombobox cmbavDynamicfiltersoperator1 ;
      private GXCombobox cmbavDynamicfiltersselector2 ;
      private GXCombobox cmbavDynamicfiltersoperator2 ;
      private GXCombobox cmbavDynamicfiltersselector3 ;
      private GXCombobox cmbavDynamicfiltersoperator3 ;
      /// <summary>
      /// Form is likewise dereferenced in initialize_properties for its header HTML, background,
      /// colours and caption.
      /// </summary>
      private GXWebForm Form ;
   }

}
