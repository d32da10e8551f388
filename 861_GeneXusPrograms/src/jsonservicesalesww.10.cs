/*
 * Sets up the initial display state of a web list page that shows records in a grid, with three
 * rows of dynamic filters, a column drop-down, a columns selector, an export menu, a filters
 * manager, a collapsible options panel and a pagination bar. initialize_properties assigns every
 * control property a starting value, and the base page reads these fields when it renders the
 * page. On single-page-app requests, JavaScript output is switched off for the duration of the
 * assignments and switched back on at the end. SupportAjaxEvent tells the base page that this page
 * accepts Ajax events.
 */
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Files.DirectoryService;
using GeneXus.Mail;
using GeneXus.Media;
using GeneXus.Procedure;
using GeneXus.Images;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.HttpHandlerFactory;
using WorkWithPlusUtilities;
using GeneXus.Web.GxChart;
namespace GeneXus.Programs {
   public partial class jsonservicesalesww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs after init_default_properties, so any field it assigns here overrides the value that
      /// call gave it. The statements are independent assignments, and their order only matters for
      /// that pair of calls and the enable/disable bracket around them.
      /// </summary>
      public override void initialize_properties( )
      {
         // Sets the theme before any control property is assigned, so the CSS class names used
         // below ("WorkWith", "PaginationBar", "PanelWithBorder Panel_BaseColor") are looked up in
         // that theme.
         context.SetDefaultTheme("WorkWithPlusTheme");
         // This check is paired with the one at the end of the method. Output is disabled here and
         // re-enabled there under the same condition. If either check is removed or changed,
         // JavaScript output stays disabled, or gets enabled without first being disabled.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Called before the explicit assignments that follow. A default it sets for any of the
         // same fields is replaced by the value given below.
         init_default_properties( ) ;
         // Grid rows cannot be collapsed or selected. The header text and every column's
         // _Jsonclick handler string start out empty.
         subGrid_Allowcollapsing = 0;
         subGrid_Allowselection = 0;
         subGrid_Header = "";
         edtSSotMontoSeguro_Jsonclick = "";
         edtSSotMontoInsumos_Jsonclick = "";
         edtSSotMontoDeducible_Jsonclick = "";
         edtSSTipoFacturacion_Jsonclick = "";
         edtSSSeccionBase_Jsonclick = "";
         edtSSotNumeroDocumento_Jsonclick = "";
         edtSSotTipoDocumento_Jsonclick = "";
         edtSSotReversaNumeroDocumento_Jsonclick = "";
         edtSSotReversaTipoDocumento_Jsonclick = "";
         edtSSotContactoFono_Jsonclick = "";
         edtSSotContactoNombres_Jsonclick = "";
         edtSSotContactoMaterno_Jsonclick = "";
         edtSSotContactoPaterno_Jsonclick = "";
         edtSSotClienteFonoCelular_Jsonclick = "";
         edtSSotClienteFonoParticular_Jsonclick = "";
         edtSSotClienteFonoComercial_Jsonclick = "";
         edtSSotClienteDireccion_Jsonclick = "";
         edtSSotClienteCiudad_Jsonclick = "";
         edtSSotClienteCiudadId_Jsonclick = "";
         edtSSotClienteComuna_Jsonclick = "";
         edtSSotClienteComunaId_Jsonclick = "";
         edtSSotClienteMail_Jsonclick = "";
         edtSSotClienteGiro_Jsonclick = "";
         edtSSotClienteSexo_Jsonclick = "";
         edtSSotClienteCodigo_Extranjero_Jsonclick = "";
         edtSSotClienteNombres_Jsonclick = "";
         edtSSotClienteMaterno_Jsonclick = "";
         edtSSotClientePaterno_Jsonclick = "";
         edtSSotClienteRazonSocial_Jsonclick = "";
         edtSSotClienteRutDigVer_Jsonclick = "";
         edtSSotClienteRut_Jsonclick = "";
         edtSSotHorasVendidas_Jsonclick = "";
         edtSSotMontoTotal_Jsonclick = "";
         edtSSotMontoOtros_Jsonclick = "";
         edtSSotMontoDescuentos_Jsonclick = "";
         edtSSotMontoMateriales_Jsonclick = "";
         edtSSotMontoTrabajosTerceros_Jsonclick = "";
         edtSSotMontoLubricantes_Jsonclick = "";
         edtSSotMontoRepuestos_Jsonclick = "";
         edtSSotMontoManoObraDyp_Jsonclick = "";
         edtSSotMontoManoObra_Jsonclick = "";
         edtSSotTipoCargo_Jsonclick = "";
         edtSSotVehiculoKilometrajeActual_Jsonclick = "";
         edtSSotVehiculoPatente_Jsonclick = "";
         edtSSotNumero_Motor_Jsonclick = "";
         edtSSotNumero_Vin_Jsonclick = "";
         edtSSotRecepcionistaNombres_Jsonclick = "";
         edtSSotRecepcionistaMaterno_Jsonclick = "";
         edtSSotRecepcionistaPaterno_Jsonclick = "";
         edtSSotRecepcionista_Jsonclick = "";
         edtSSotAG3o_Jsonclick = "";
         edtSSotColor_Jsonclick = "";
         edtSSotVersion_Jsonclick = "";
         edtSSotModelo_Jsonclick = "";
         edtSSotMarca_Jsonclick = "";
         edtSSotSucursalComuna_Jsonclick = "";
         edtSSotSucursal_Jsonclick = "";
         edtSSotEmpresa_Jsonclick = "";
         edtSSotCargaHora_Jsonclick = "";
         edtSSotCargaFecha_Jsonclick = "";
         edtSSotReversaFechaDocumento_Jsonclick = "";
         edtSSotClienteFechaNacimiento_Jsonclick = "";
         edtSSotFechaDocumento_Jsonclick = "";
         edtSSotFechaIngresoTaller_Jsonclick = "";
         edtSSotProcesoFechaEnvio_Jsonclick = "";
         edtSSot_Homologado_Jsonclick = "";
         edtSSotNumero_Jsonclick = "";
         edtSSotRecordId_Jsonclick = "";
         edtSSotSucursalId_Jsonclick = "";
         edtSSotEmpresaId_Jsonclick = "";
         edtVELRANEXGrupoID_Jsonclick = "";
         edttbCountry_Jsonclick = "";
         edtavDisplay_Jsonclick = "";
         edtavDisplay_Link = "";
         // The Display column is read-only, since its _Enabled is 0. All the filter inputs below
         // get 1.
         edtavDisplay_Enabled = 0;
         // Several CSS classes separated by spaces. The grid's look comes from this theme class
         // list, not from the background color style set next.
         subGrid_Class = "GridWithPaginationBar GridNoBorder WorkWith";
         subGrid_Backcolorstyle = 0;
         // Each of the three dynamic filter rows has the same set of controls: four date-range
         // text boxes, an add and a remove image, one input per filterable attribute, and an
         // operator combo. Rows 1, 2 and 3 are given identical starting values, so a change to one
         // row usually has to be made to all three.
         edtavSsotprocesofechaenvio_rangetext1_Jsonclick = "";
         edtavSsotprocesofechaenvio_rangetext1_Enabled = 1;
         edtavSsotfechaingresotaller_rangetext1_Jsonclick = "";
         edtavSsotfechaingresotaller_rangetext1_Enabled = 1;
         edtavSsotfechadocumento_rangetext1_Jsonclick = "";
         edtavSsotfechadocumento_rangetext1_Enabled = 1;
         edtavSsotcargafecha_rangetext1_Jsonclick = "";
         edtavSsotcargafecha_rangetext1_Enabled = 1;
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
         edtavSsotempresaid1_Jsonclick = "";
         edtavSsotempresaid1_Enabled = 1;
         edtavCcsgrupoid1_Jsonclick = "";
         edtavCcsgrupoid1_Enabled = 1;
         edtavTbcountry1_Jsonclick = "";
         edtavTbcountry1_Enabled = 1;
         cmbavDynamicfiltersoperator1_Jsonclick = "";
         cmbavDynamicfiltersoperator1.Enabled = 1;
         edtavSsotprocesofechaenvio_rangetext2_Jsonclick = "";
         edtavSsotprocesofechaenvio_rangetext2_Enabled = 1;
         edtavSsotfechaingresotaller_rangetext2_Jsonclick = "";
         edtavSsotfechaingresotaller_rangetext2_Enabled = 1;
         edtavSsotfechadocumento_rangetext2_Jsonclick = "";
         edtavSsotfechadocumento_rangetext2_Enabled = 1;
         edtavSsotcargafecha_rangetext2_Jsonclick = "";
         edtavSsotcargafecha_rangetext2_Enabled = 1;
         // Both the add and remove images of row 2 start visible. Row 3 has neither field, so it
         // can be removed but has no add image of its own.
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
         edtavSsotempresaid2_Jsonclick = "";
         edtavSsotempresaid2_Enabled = 1;
         edtavCcsgrupoid2_Jsonclick = "";
         edtavCcsgrupoid2_Enabled = 1;
         edtavTbcountry2_Jsonclick = "";
         edtavTbcountry2_Enabled = 1;
         cmbavDynamicfiltersoperator2_Jsonclick = "";
         cmbavDynamicfiltersoperator2.Enabled = 1;
         edtavSsotprocesofechaenvio_rangetext3_Jsonclick = "";
         edtavSsotprocesofechaenvio_rangetext3_Enabled = 1;
         edtavSsotfechaingresotaller_rangetext3_Jsonclick = "";
         edtavSsotfechaingresotaller_rangetext3_Enabled = 1;
         edtavSsotfechadocumento_rangetext3_Jsonclick = "";
         edtavSsotfechadocumento_rangetext3_Enabled = 1;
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
         edtavSsotempresaid3_Jsonclick = "";
         edtavSsotempresaid3_Enabled = 1;
         edtavCcsgrupoid3_Jsonclick = "";
         edtavCcsgrupoid3_Enabled = 1;
         edtavTbcountry3_Jsonclick = "";
         edtavTbcountry3_Enabled = 1;
         cmbavDynamicfiltersoperator3_Jsonclick = "";
         cmbavDynamicfiltersoperator3.Enabled = 1;
         // The selector combos are enabled in the order 3, 2, 1. Each assignment is independent,
         // so this order has no effect.
         cmbavDynamicfiltersselector3_Jsonclick = "";
         cmbavDynamicfiltersselector3.Enabled = 1;
         cmbavDynamicfiltersselector2_Jsonclick = "";
         cmbavDynamicfiltersselector2.Enabled = 1;
         cmbavDynamicfiltersselector1_Jsonclick = "";
         cmbavDynamicfiltersselector1.Enabled = 1;
         // Every date-range cell in each filter row gets the "MergeDataCell" class, and all of
         // that row's inputs and merged date tables start visible (1). The same block is repeated
         // for rows 2 and 1.
         cellSsotcargafecha_range_cell3_Class = "MergeDataCell";
         cellSsotfechadocumento_range_cell3_Class = "MergeDataCell";
         cellSsotfechaingresotaller_range_cell3_Class = "MergeDataCell";
         cellSsotprocesofechaenvio_range_cell3_Class = "MergeDataCell";
         cmbavDynamicfiltersoperator3.Visible = 1;
         edtavSsotcargahora3_Visible = 1;
         tblTablemergeddynamicfiltersssotcargafecha3_Visible = 1;
         tblTablemergeddynamicfiltersssotfechadocumento3_Visible = 1;
         tblTablemergeddynamicfiltersssotfechaingresotaller3_Visible = 1;
         tblTablemergeddynamicfiltersssotprocesofechaenvio3_Visible = 1;
         edtavSsot_homologado3_Visible = 1;
         edtavSsotnumero3_Visible = 1;
         edtavSsotrecordid3_Visible = 1;
         edtavSsotsucursalid3_Visible = 1;
         edtavSsotempresaid3_Visible = 1;
         edtavCcsgrupoid3_Visible = 1;
         edtavTbcountry3_Visible = 1;
         cellSsotcargafecha_range_cell2_Class = "MergeDataCell";
         cellSsotfechadocumento_range_cell2_Class = "MergeDataCell";
         cellSsotfechaingresotaller_range_cell2_Class = "MergeDataCell";
         cellSsotprocesofechaenvio_range_cell2_Class = "MergeDataCell";
         cmbavDynamicfiltersoperator2.Visible = 1;
         edtavSsotcargahora2_Visible = 1;
         tblTablemergeddynamicfiltersssotcargafecha2_Visible = 1;
         tblTablemergeddynamicfiltersssotfechadocumento2_Visible = 1;
         tblTablemergeddynamicfiltersssotfechaingresotaller2_Visible = 1;
         tblTablemergeddynamicfiltersssotprocesofechaenvio2_Visible = 1;
         edtavSsot_homologado2_Visible = 1;
         edtavSsotnumero2_Visible = 1;
         edtavSsotrecordid2_Visible = 1;
         edtavSsotsucursalid2_Visible = 1;
         edtavSsotempresaid2_Visible = 1;
         edtavCcsgrupoid2_Visible = 1;
         edtavTbcountry2_Visible = 1;
         cellSsotcargafecha_range_cell1_Class = "MergeDataCell";
         cellSsotfechadocumento_range_cell1_Class = "MergeDataCell";
         cellSsotfechaingresotaller_range_cell1_Class = "MergeDataCell";
         cellSsotprocesofechaenvio_range_cell1_Class = "MergeDataCell";
         cmbavDynamicfiltersoperator1.Visible = 1;
         edtavSsotcargahora1_Visible = 1;
         tblTablemergeddynamicfiltersssotcargafecha1_Visible = 1;
         tblTablemergeddynamicfiltersssotfechadocumento1_Visible = 1;
         tblTablemergeddynamicfiltersssotfechaingresotaller1_Visible = 1;
         tblTablemergeddynamicfiltersssotprocesofechaenvio1_Visible = 1;
         edtavSsot_homologado1_Visible = 1;
         edtavSsotnumero1_Visible = 1;
         edtavSsotrecordid1_Visible = 1;
         edtavSsotsucursalid1_Visible = 1;
         edtavSsotempresaid1_Visible = 1;
         edtavCcsgrupoid1_Visible = 1;
         edtavTbcountry1_Visible = 1;
         // The grid data columns start with visibility -1. This is a different value from the 1
         // given to the filter inputs above.
         edtavDisplay_Visible = -1;
         edtSSotCargaHora_Visible = -1;
         edtSSotCargaFecha_Visible = -1;
         edtSSotReversaFechaDocumento_Visible = -1;
         edtSSotClienteFechaNacimiento_Visible = -1;
         edtSSotFechaDocumento_Visible = -1;
         edtSSotFechaIngresoTaller_Visible = -1;
         edtSSotProcesoFechaEnvio_Visible = -1;
         edtSSot_Homologado_Visible = -1;
         edtSSotNumero_Visible = -1;
         edtSSotRecordId_Visible = -1;
         edtSSotSucursalId_Visible = -1;
         edtSSotEmpresaId_Visible = -1;
         edtVELRANEXGrupoID_Visible = -1;
         edttbCountry_Visible = -1;
         // The grid itself is not sortable (0). Ascending sort is instead offered through the
         // column drop-down, via Ddo_grid_Includesortasc.
         subGrid_Sortable = 0;
         edtavDdo_ssotcargafechaauxdatetext_Jsonclick = "";
         edtavDdo_ssotreversafechadocumentoauxdatetext_Jsonclick = "";
         edtavDdo_ssotclientefechanacimientoauxdatetext_Jsonclick = "";
         edtavDdo_ssotfechadocumentoauxdatetext_Jsonclick = "";
         edtavDdo_ssotfechaingresotallerauxdatetext_Jsonclick = "";
         edtavDdo_ssotprocesofechaenvioauxdatetext_Jsonclick = "";
         lblJsdynamicfilters_Caption = "JSDynamicFilters";
         // Convert.ToBoolean(-1) is true and Convert.ToBoolean(0) is false. The same pattern sets
         // the other boolean flags below.
         Grid_empowerer_Hascolumnsselector = System.Convert.ToBoolean(-1);
         Grid_empowerer_Hastitlesettings = System.Convert.ToBoolean(-1);
         Ddo_gridcolumnsselector_Titlecontrolidtoreplace = "";
         Ddo_gridcolumnsselector_Dropdownoptionstype = "GridColumnsSelector";
         Ddo_gridcolumnsselector_Cls = "ColumnsSelector hidden-xs";
         Ddo_gridcolumnsselector_Tooltip = "WWP_EditColumnsTooltip";
         Ddo_gridcolumnsselector_Caption = "Selecciona columnas";
         // The Ddo_grid_* strings are lists separated by "|", with one entry per column in the
         // order of Ddo_grid_Columnids. Each has 14 entries, and an empty entry means the column
         // has no value for that setting. For example, splitting this string gives "10.0" at
         // positions 3 and 4 (SSotEmpresaId, SSotSucursalId) and "1.0" at position 7
         // (SSot_Homologado). All other positions are empty.
         Ddo_grid_Format = "||10.0|10.0|||1.0|||||||";
         Ddo_grid_Datalistproc = "JsonServiceSalesWWGetFilterData";
         // "Dynamic" appears at positions 1, 2, 5, 6 and 14. These are exactly the columns typed
         // Character in Ddo_grid_Filtertype. The data for those lists comes from the procedure
         // named in Ddo_grid_Datalistproc.
         Ddo_grid_Datalisttype = "Dynamic|Dynamic|||Dynamic|Dynamic||||||||Dynamic";
         Ddo_grid_Includedatalist = "T|T|||T|T||||||||T";
         // Positions 3, 4 and 7 (the Numeric columns) are "T". Positions 8 through 13 (the six
         // Date columns) are "P". Positions 1, 2, 5, 6 and 14 are empty. Adding or reordering a
         // column means updating this list and the other Ddo_grid_* lists at the same position, or
         // their entries will shift onto the wrong column.
         Ddo_grid_Filterisrange = "||T|T|||T|P|P|P|P|P|P|";
         Ddo_grid_Filtertype = "Character|Character|Numeric|Numeric|Character|Character|Numeric|Date|Date|Date|Date|Date|Date|Character";
         // A single value with no "|" is given for these flags instead of a list of 14 entries.
         Ddo_grid_Includefilter = "T";
         Ddo_grid_Fixable = "T";
         Ddo_grid_Includesortasc = "T";
         // Gives each column position its sort value. Position 6 (SSotNumero) maps to 1, and
         // positions 1 through 5 map to 2 through 6. Positions 7 through 14 map to their own
         // numbers.
         Ddo_grid_Columnssortvalues = "2|3|4|5|6|1|7|8|9|10|11|12|13|14";
         // Each entry has the form "position:attribute". The 14 entries fix the column order that
         // every Ddo_grid_* list above follows.
         Ddo_grid_Columnids = "1:tbCountry|2:VELRANEXGrupoID|3:SSotEmpresaId|4:SSotSucursalId|5:SSotRecordId|6:SSotNumero|7:SSot_Homologado|8:SSotProcesoFechaEnvio|9:SSotFechaIngresoTaller|10:SSotFechaDocumento|11:SSotClienteFechaNacimiento|12:SSotReversaFechaDocumento|13:SSotCargaFecha|14:SSotCargaHora";
         Ddo_grid_Gridinternalname = "";
         Ddo_agexport_Titlecontrolidtoreplace = "";
         Ddo_agexport_Cls = "ColumnsSelector";
         Ddo_agexport_Icon = "fas fa-download";
         Ddo_agexport_Icontype = "FontIcon";
         Gridpaginationbar_Rowsperpagecaption = "WWP_PagingRowsPerPage";
         Gridpaginationbar_Emptygridcaption = "WWP_PagingEmptyGridCaption";
         // The <CURRENT_PAGE> and <TOTAL_PAGES> placeholders are literal tokens inside the
         // caption. Captions starting with "WWP_" are passed as key strings, not as display text.
         Gridpaginationbar_Caption = "Página <CURRENT_PAGE> de <TOTAL_PAGES>";
         Gridpaginationbar_Next = "WWP_PagingNextCaption";
         Gridpaginationbar_Previous = "WWP_PagingPreviousCaption";
         // Entries are separated by commas, and each entry is "rows:caption". The selected value
         // of 10 on the next line matches the second entry. A value outside this list would not
         // match any option.
         Gridpaginationbar_Rowsperpageoptions = "5:WWP_Rows5,10:WWP_Rows10,20:WWP_Rows20,50:WWP_Rows50";
         Gridpaginationbar_Rowsperpageselectedvalue = 10;
         Gridpaginationbar_Rowsperpageselector = System.Convert.ToBoolean(-1);
         Gridpaginationbar_Emptygridclass = "PaginationBarEmptyGrid";
         Gridpaginationbar_Pagingcaptionposition = "Left";
         Gridpaginationbar_Pagingbuttonsposition = "Right";
         // Up to 5 page buttons are shown. Next and Previous are enabled, while First and Last are
         // disabled (Convert.ToBoolean(0) is false).
         Gridpaginationbar_Pagestoshow = 5;
         Gridpaginationbar_Showlast = System.Convert.ToBoolean(0);
         Gridpaginationbar_Shownext = System.Convert.ToBoolean(-1);
         Gridpaginationbar_Showprevious = System.Convert.ToBoolean(-1);
         Gridpaginationbar_Showfirst = System.Convert.ToBoolean(0);
         Gridpaginationbar_Class = "PaginationBar";
         // The options panel is collapsible but starts expanded, and has no collapse icon. Its
         // height adjusts automatically, while its width is fixed at "100%".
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
         Ddo_managefilters_Cls = "ManageFilters";
         Ddo_managefilters_Tooltip = "WWP_ManageFiltersTooltip";
         Ddo_managefilters_Icon = "fas fa-filter";
         Ddo_managefilters_Icontype = "FontIcon";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is 16777215, which is white in RGB. The text color 0 is black.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = " Json Service Sales";
         // subGrid_Rows starts at 0, while the pagination bar separately records 10 as its
         // selected rows-per-page value.
         subGrid_Rows = 0;
         // Set after all control properties have been assigned, and before JavaScript output is
         // re-enabled.
         context.GX_msglist.DisplayMode = 1;
         // Must mirror the check at the start of the method, so that output disabled there is
         // turned back on only for the same kind of request.
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Returns true on every call, with no condition, so this page always reports that it accepts
      /// Ajax events.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true;
      }

   }

}
