/*
 * Declares the instance state of a GeneXus web component that shows rows in a paged grid, narrowed
 * by up to three dynamic filter rows and a sort order, and driven by several user controls. The
 * class is partial, derives from GXWebComponent and implements IRequiresSessionState, the ASP.NET
 * marker interface that gives the request handler read and write access to session state. The
 * fields fall into groups: render-phase counters and flags, filter and ordering values, paging
 * counters, control names with their visibility, enabled and click-script settings, one scalar per
 * column of the current row, most with a bool flag beside it, and parallel arrays that receive
 * query results. Every field is private and non-static, so all these values belong to one
 * component object and are shared by any method that runs on it.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Security;
using System.Security.Principal;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class melnetor : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Request and render bookkeeping held as short values rather than bool, so tests against
		/// them compare numbers; nGotPars, GxWebError and nDynComponent are used under these names
		/// as they stand.
		/// </summary>
		private short nGotPars ;
		private short GxWebError ;
		private short nDynComponent ;
		/// <summary>
		/// Operator choice for each dynamic filter row, one short per row; the suffixes 1 to 3
		/// match those on the selector strings, the long filter values, the enabled and visible
		/// ints and the combo box fields declared below.
		/// </summary>
		private short AV19DynamicFiltersOperator1 ;
		private short AV23DynamicFiltersOperator2 ;
		private short AV27DynamicFiltersOperator3 ;
		/// <summary>
		/// Step counter for the manage-filters feature, kept as a short; it sits beside
		/// AV33ManageFiltersXml and AV32ManageFiltersData, which hold that feature's text and
		/// option list.
		/// </summary>
		private short AV34ManageFiltersExecutionStep ;
		/// <summary>
		/// Sort column code; it goes with AV17OrderedDsc below, so a sort is described by two
		/// fields, a short code plus a direction flag, and both must be saved and restored
		/// together.
		/// </summary>
		private short AV16OrderedBy ;
		/// <summary>
		/// Phase markers for the render cycle (initialized, wbEnd, wbStart, nDraw, nDoneStart,
		/// nDonePA) and a cookie helper, all shorts; their meaning comes only from the code that
		/// sets and tests them.
		/// </summary>
		private short initialized ;
		private short wbEnd ;
		private short wbStart ;
		private short nDraw ;
		private short nDoneStart ;
		private short nDonePA ;
		private short gxcookieaux ;
		/// <summary>
		/// When true the grid is ordered descending on the column coded in AV16OrderedBy.
		/// </summary>
		private bool AV17OrderedDsc ;
		/// <summary>
		/// Flags for managing the dynamic filter rows: whether the first row is skipped, whether a
		/// row is being removed, and whether rows 2 and 3 are switched on. Row 1 has no enabled
		/// flag among these fields.
		/// </summary>
		private bool AV30DynamicFiltersIgnoreFirst ;
		private bool AV29DynamicFiltersRemoving ;
		private bool AV21DynamicFiltersEnabled2 ;
		private bool AV25DynamicFiltersEnabled3 ;
		/// <summary>
		/// End-of-data marker for the grid, declared as a short even though it sits among the bool
		/// fields.
		/// </summary>
		private short GRID_nEOF ;
		/// <summary>
		/// Text form of the saved filter set used by the manage-filters feature; it is a plain
		/// string, so any structure inside it is not checked by its type.
		/// </summary>
		private string AV33ManageFiltersXml ;
		/// <summary>
		/// Selector text for each dynamic filter row, one string per row, matching AV19/AV23/AV27
		/// operators and AV20/AV24/AV28 values by suffix.
		/// </summary>
		private string AV18DynamicFiltersSelector1 ;
		private string AV22DynamicFiltersSelector2 ;
		private string AV26DynamicFiltersSelector3 ;
		/// <summary>
		/// Prefix strings used when this component builds names for its controls; a web component
		/// can be placed more than once on a page, so prefixed names keep instances apart.
		/// </summary>
		private string sPrefix ;
		private string sCompPrefix ;
		private string sSFPrefix ;
		/// <summary>
		/// Program name held as a string field so it can be read wherever the class needs its own
		/// name.
		/// </summary>
		private string AV49Pgmname ;
		/// <summary>
		/// Text summary of the filters applied to the grid.
		/// </summary>
		private string AV40GridAppliedFilters ;
		/// <summary>
		/// Grid appearance settings start here; back color style is a short code, while the color
		/// values further down are ints.
		/// </summary>
		private short subGrid_Backcolorstyle ;
		/// <summary>
		/// Settings for the manage-filters drop-down user control (icon type, icon, tooltip, CSS
		/// class); they are plain fields that mirror properties of ucDdo_managefilters declared at
		/// the end of the class.
		/// </summary>
		private string Ddo_managefilters_Icontype ;
		private string Ddo_managefilters_Icon ;
		private string Ddo_managefilters_Tooltip ;
		private string Ddo_managefilters_Cls ;
		/// <summary>
		/// Settings for the header panel user control ucDvpanel_tableheader: sizing, collapse
		/// behaviour, width, class, title, scrolling and icon position, stored as bools and
		/// strings.
		/// </summary>
		private bool Dvpanel_tableheader_Autowidth ;
		private bool Dvpanel_tableheader_Autoheight ;
		private bool Dvpanel_tableheader_Collapsible ;
		private bool Dvpanel_tableheader_Collapsed ;
		private bool Dvpanel_tableheader_Showcollapseicon ;
		private string Dvpanel_tableheader_Width ;
		private string Dvpanel_tableheader_Cls ;
		private string Dvpanel_tableheader_Title ;
		private bool Dvpanel_tableheader_Autoscroll ;
		private string Dvpanel_tableheader_Iconposition ;
		/// <summary>
		/// Settings and state for the pagination bar user control ucGridpaginationbar; the
		/// rows-per-page choice is an int, while the selected page arrives as a string and has to
		/// be parsed before it can be compared with the long page counters.
		/// </summary>
		private int Gridpaginationbar_Rowsperpageselectedvalue ;
		private string Gridpaginationbar_Selectedpage ;
		private bool Gridpaginationbar_Showfirst ;
		private bool Gridpaginationbar_Showprevious ;
		private bool Gridpaginationbar_Shownext ;
		private bool Gridpaginationbar_Showlast ;
		private string Gridpaginationbar_Class ;
		private string Gridpaginationbar_Pagingbuttonsposition ;
		private string Gridpaginationbar_Pagingcaptionposition ;
		private string Gridpaginationbar_Emptygridclass ;
		private bool Gridpaginationbar_Rowsperpageselector ;
		private string Gridpaginationbar_Rowsperpageoptions ;
		private string Gridpaginationbar_Previous ;
		private string Gridpaginationbar_Next ;
		private string Gridpaginationbar_Caption ;
		private string Gridpaginationbar_Emptygridcaption ;
		private string Gridpaginationbar_Rowsperpagecaption ;
		/// <summary>
		/// Event key and selected value reported back by the grid drop-down control ucDdo_grid,
		/// both kept as strings.
		/// </summary>
		private string Ddo_grid_Activeeventkey ;
		private string Ddo_grid_Selectedvalue_get ;
		/// <summary>
		/// Row count for grid 101 as an int; the same number appears in the grid's internal naming,
		/// so it ties this counter to that subfile.
		/// </summary>
		private int nRC_GXsfl_101 ;
		private short subGrid_Titlebackstyle ;
		/// <summary>
		/// Number of page buttons the pagination bar shows at once.
		/// </summary>
		private int Gridpaginationbar_Pagestoshow ;
		/// <summary>
		/// Event key reported back by the manage-filters control.
		/// </summary>
		private string Ddo_managefilters_Activeeventkey ;
		/// <summary>
		/// Current-row values for tbCountry and VELRANEXGrupoID. Together with A8VSRecordId and
		/// A9VSvtaSucursalId these are the row fields that have no n-prefixed bool flag beside
		/// them.
		/// </summary>
		private string A1tbCountry ;
		private string A2VELRANEXGrupoID ;
		/// <summary>
		/// Configuration for the grid drop-down control: caption, target grid name, column ids,
		/// sort values, whether ascending sort is offered and the current sort status, all held as
		/// strings, including the yes/no style setting.
		/// </summary>
		private string Ddo_grid_Caption ;
		private string Ddo_grid_Gridinternalname ;
		private string Ddo_grid_Columnids ;
		private string Ddo_grid_Columnssortvalues ;
		private string Ddo_grid_Includesortasc ;
		private string Ddo_grid_Sortedstatus ;
		/// <summary>
		/// Settings for the grid helper user control ucGrid_empowerer: which grid it attaches to
		/// and whether it applies title settings.
		/// </summary>
		private string Grid_empowerer_Gridinternalname ;
		private bool Grid_empowerer_Hastitlesettings ;
		/// <summary>
		/// Names and enabled state of the per-row Update and Delete columns; enabled is stored as
		/// an int, not a bool, like the other enabled and visible fields in this class.
		/// </summary>
		private string edtavUpdate_Internalname ;
		private string edtavDelete_Internalname ;
		private int edtavUpdate_Enabled ;
		private int edtavDelete_Enabled ;
		/// <summary>
		/// Request and form plumbing: first web parameter and its backup copy, dynamic URL, form
		/// processing mode, body style, form key and the control that should receive focus, all
		/// strings.
		/// </summary>
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GXKey ;
		private string GX_FocusControl ;
		/// <summary>
		/// Internal names of the layout containers, used when the page writes its markup and when
		/// scripts look up elements by name.
		/// </summary>
		private string divLayoutmaintable_Internalname ;
		private string divTablegridheader_Internalname ;
		private string ClassString ;
		private string StyleString ;
		private string Dvpanel_tableheader_Internalname ;
		private string divTableheader_Internalname ;
		private string divTableheadercontent_Internalname ;
		private string divTableactions_Internalname ;
		/// <summary>
		/// Scratch strings for tag and style text built during rendering.
		/// </summary>
		private string TempTags ;
		/// <summary>
		/// Visibility of the Insert button, an int like the other visibility fields.
		/// </summary>
		private int bttBtninsert_Visible ;
		private string bttBtninsert_Internalname ;
		private string bttBtninsert_Jsonclick ;
		private string divTablerightheader_Internalname ;
		private string Ddo_managefilters_Caption ;
		private string Ddo_managefilters_Internalname ;
		private string divGridtablewithpaginationbar_Internalname ;
		private string sStyleString ;
		/// <summary>
		/// Grid display settings: internal name, CSS classes, colors as ints and yes/no options
		/// such as sortable, selection, hovering and collapsing held as short codes.
		/// </summary>
		private string subGrid_Internalname ;
		private string subGrid_Class ;
		private string subGrid_Linesclass ;
		private int subGrid_Titlebackcolor ;
		private int subGrid_Allbackcolor ;
		private int edtavUpdate_Visible ;
		private int edtavDelete_Visible ;
		private short subGrid_Sortable ;
		/// <summary>
		/// Current-row value for VSvtaHomologado, declared as a short, with n1168VSvtaHomologado as
		/// its flag; it sits among the grid settings but belongs to the row group.
		/// </summary>
		private short A1168VSvtaHomologado ;
		private int subGrid_Selectedindex ;
		private int subGrid_Selectioncolor ;
		private short subGrid_Allowselection ;
		private int subGrid_Hoveringcolor ;
		private short subGrid_Allowhovering ;
		private short subGrid_Allowcollapsing ;
		private short subGrid_Collapsed ;
		private string subGrid_Header ;
		/// <summary>
		/// Cell text and link target for the Update and Delete columns of the current row; a link
		/// value is kept apart from the cell value, so the two can be set independently.
		/// </summary>
		private string AV41Update ;
		private string edtavUpdate_Link ;
		private string AV43Delete ;
		private string edtavDelete_Link ;
		/// <summary>
		/// Current-row values for VSRecordId and VSvtaCargaHora, both strings, plus the link target
		/// for the VSvtaEmpresaId column.
		/// </summary>
		private string A8VSRecordId ;
		private string edtVSvtaEmpresaId_Link ;
		private string A1161VSvtaCargaHora ;
		private string Gridpaginationbar_Internalname ;
		private string divHtml_bottomauxiliarcontrols_Internalname ;
		/// <summary>
		/// Name, caption and click script of a label tied to the dynamic filters, declared next to
		/// the bottom auxiliary container name.
		/// </summary>
		private string lblJsdynamicfilters_Internalname ;
		private string lblJsdynamicfilters_Caption ;
		private string lblJsdynamicfilters_Jsonclick ;
		private string Ddo_grid_Internalname ;
		/// <summary>
		/// Name, click script and visibility for the tbCountry and VELRANEXGrupoID columns, held
		/// apart from the main column name and click-script blocks below.
		/// </summary>
		private string edttbCountry_Internalname ;
		private string edttbCountry_Jsonclick ;
		private int edttbCountry_Visible ;
		private string edtVELRANEXGrupoID_Internalname ;
		private string edtVELRANEXGrupoID_Jsonclick ;
		private int edtVELRANEXGrupoID_Visible ;
		private string Grid_empowerer_Internalname ;
		/// <summary>
		/// Last-page marker and the paging window as ints, while GRID_nFirstRecordOnPage and the
		/// other GRID counters below are longs, so values moving between the two groups change
		/// type.
		/// </summary>
		private int subGrid_Islastpage ;
		private int GXPagingFrom2 ;
		private int GXPagingTo2 ;
		/// <summary>
		/// Switch for JavaScript output during rendering.
		/// </summary>
		private bool toggleJsOutput ;
		/// <summary>
		/// Page number requested by the user as an int; AV38GridCurrentPage and AV39GridPageCount
		/// below are longs, so comparisons between them widen this value.
		/// </summary>
		private int AV37PageToGo ;
		/// <summary>
		/// Event text read from the request, with a second string for the extended form.
		/// </summary>
		private string sXEvt ;
		private string sEvt ;
		/// <summary>
		/// Load, refresh and error flags for the current request.
		/// </summary>
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		/// <summary>
		/// Visibility of the add and remove icons for filter rows 1 and 2; row 3 has only a remove
		/// icon, and that icon has no visibility field here, just a name and click script further
		/// down.
		/// </summary>
		private int imgAdddynamicfilters1_Visible ;
		private int imgRemovedynamicfilters1_Visible ;
		private int imgAdddynamicfilters2_Visible ;
		private int imgRemovedynamicfilters2_Visible ;
		private string sImgUrl ;
		/// <summary>
		/// Visibility and enabled state of the VSvtaEmpresaId filter input on each of the three
		/// filter rows.
		/// </summary>
		private int edtavVsvtaempresaid1_Visible ;
		private int edtavVsvtaempresaid2_Visible ;
		private int edtavVsvtaempresaid3_Visible ;
		private int edtavVsvtaempresaid3_Enabled ;
		private int edtavVsvtaempresaid2_Enabled ;
		private int edtavVsvtaempresaid1_Enabled ;
		/// <summary>
		/// Component parameters tbCountry and VELRANEXGrupoID held as strings.
		/// </summary>
		private string AV8tbCountry ;
		private string AV9VELRANEXGrupoID ;
		/// <summary>
		/// Filter values typed for VSvtaEmpresaId on rows 1 to 3, held as longs, matching the long
		/// type of the A99VSvtaEmpresaId column they are compared with.
		/// </summary>
		private long AV20VSvtaEmpresaId1 ;
		private long AV24VSvtaEmpresaId2 ;
		private long AV28VSvtaEmpresaId3 ;
		/// <summary>
		/// Grid id, row id and event type split out of an incoming event, plus an index counter.
		/// </summary>
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private int idxLst ;
		/// <summary>
		/// For each of the two string parameters there is a control-name string and a second copy
		/// with the wcpO prefix, giving two extra values per parameter that must be updated
		/// together with AV8tbCountry and AV9VELRANEXGrupoID.
		/// </summary>
		private string sCtrlAV8tbCountry ;
		private string sCtrlAV9VELRANEXGrupoID ;
		private string wcpOAV8tbCountry ;
		private string wcpOAV9VELRANEXGrupoID ;
		/// <summary>
		/// Paging counters as longs: first record on the page, current record and total record
		/// count; the total is what H007I3_AGRID_nRecordCount below receives.
		/// </summary>
		private long GRID_nFirstRecordOnPage ;
		private long GRID_nCurrentRecord ;
		private long GRID_nRecordCount ;
		/// <summary>
		/// Current page and page count shown by the pagination bar.
		/// </summary>
		private long AV38GridCurrentPage ;
		private long AV39GridPageCount ;
		/// <summary>
		/// Session object; the class implements IRequiresSessionState, so ASP.NET provides session
		/// state on these requests.
		/// </summary>
		private GeneXus.Http.IGxSession AV31Session ;
		private string ROClassString ;
		/// <summary>
		/// Click-script string for each grid column, from VSvtaSucursalId to VSvtaHomologado; the
		/// internal name block that follows lists the same columns in the same order, so a new
		/// column needs an entry in both.
		/// </summary>
		private string edtavUpdate_Jsonclick ;
		private string edtavDelete_Jsonclick ;
		private string edtVSvtaSucursalId_Jsonclick ;
		private string edtVSRecordId_Jsonclick ;
		private string edtVSvtaEmpresaId_Jsonclick ;
		private string edtVSvtaEmpresa_Jsonclick ;
		private string edtVSvtaSucursal_Jsonclick ;
		private string edtVSvtaSucursalComuna_Jsonclick ;
		private string edtVSvtaVendedorId_Jsonclick ;
		private string edtVSvtaVendedorPaterno_Jsonclick ;
		private string edtVSvtaVendedorMaterno_Jsonclick ;
		private string edtVSvtaVendedorNombres_Jsonclick ;
		private string edtVSvtaNuevoUsado_Jsonclick ;
		private string edtVSvtaPatente_Jsonclick ;
		private string edtVSvtaVin_Jsonclick ;
		private string edtVSvtaMarcaId_Jsonclick ;
		private string edtVSvtaMarca_Jsonclick ;
		private string edtVSvtaModelo_Jsonclick ;
		private string edtVSvtaVersion_Jsonclick ;
		private string edtVSvtaColor_Jsonclick ;
		private string edtVSvtaBonos_Jsonclick ;
		private string edtVSvtaPrecioVenta_Jsonclick ;
		private string edtVSvtaGastos_Jsonclick ;
		private string edtVSvtaFechaEntrega_Jsonclick ;
		private string edtVSvtaFechaDocumento_Jsonclick ;
		private string edtVSvtaVentaCreditoSw_Jsonclick ;
		private string edtVSvtaSeguroSw_Jsonclick ;
		private string edtVSvtaPartePagoMarca_Jsonclick ;
		private string edtVSvtaPartePagoModelo_Jsonclick ;
		private string edtVSvtaPartePagoAgno_Jsonclick ;
		private string edtVSvtaPartePagoPatente_Jsonclick ;
		private string edtVSvtaPartePagoValorToma_Jsonclick ;
		private string edtVSvtaCodigoUnidad_Jsonclick ;
		private string edtVSvtaClienteRut_Jsonclick ;
		private string edtVSvtaClienteRutDigVer_Jsonclick ;
		private string edtVSvtaClienteCodigo_Extranjero_Jsonclick ;
		private string edtVSvtaClienteRazonSocial_Jsonclick ;
		private string edtVSvtaClientePaterno_Jsonclick ;
		private string edtVSvtaClienteMaterno_Jsonclick ;
		private string edtVSvtaClienteNombres_Jsonclick ;
		private string edtVSvtaClienteSexo_Jsonclick ;
		private string edtVSvtaClienteGiro_Jsonclick ;
		private string edtVSvtaClienteMail_Jsonclick ;
		private string edtVSvtaClienteFechaNacimiento_Jsonclick ;
		private string edtVSvtaClienteComunaId_Jsonclick ;
		private string edtVSvtaClienteComuna_Jsonclick ;
		private string edtVSvtaClienteCiudadId_Jsonclick ;
		private string edtVSvtaClienteCiudad_Jsonclick ;
		private string edtVSvtaClienteDireccion_Jsonclick ;
		private string edtVSvtaClienteFonoComercial_Jsonclick ;
		private string edtVSvtaClienteFonoParticular_Jsonclick ;
		private string edtVSvtaClienteFonoCelular_Jsonclick ;
		private string edtVSvtaContactoPaterno_Jsonclick ;
		private string edtVSvtaContactoMaterno_Jsonclick ;
		private string edtVSvtaContactoNombres_Jsonclick ;
		private string edtVSvtaContactoFono_Jsonclick ;
		private string edtVSvtaNotaVenta_Jsonclick ;
		private string edtVSvtaProcesoFechaEnvio_Jsonclick ;
		private string edtVSvtaReservaTipoDocumento_Jsonclick ;
		private string edtVSvtaReservaNumeroDocumento_Jsonclick ;
		private string edtVSvtaReversaFechaDocumento_Jsonclick ;
		private string edtVSvtaCargaFecha_Jsonclick ;
		private string edtVSvtaCargaHora_Jsonclick ;
		private string edtVSvtaHomologado_Jsonclick ;
		/// <summary>
		/// Internal name for each grid column, in the same order as the click-script block above.
		/// </summary>
		private string edtVSvtaSucursalId_Internalname ;
		private string edtVSRecordId_Internalname ;
		private string edtVSvtaEmpresaId_Internalname ;
		private string edtVSvtaEmpresa_Internalname ;
		private string edtVSvtaSucursal_Internalname ;
		private string edtVSvtaSucursalComuna_Internalname ;
		private string edtVSvtaVendedorId_Internalname ;
		private string edtVSvtaVendedorPaterno_Internalname ;
		private string edtVSvtaVendedorMaterno_Internalname ;
		private string edtVSvtaVendedorNombres_Internalname ;
		private string edtVSvtaNuevoUsado_Internalname ;
		private string edtVSvtaPatente_Internalname ;
		private string edtVSvtaVin_Internalname ;
		private string edtVSvtaMarcaId_Internalname ;
		private string edtVSvtaMarca_Internalname ;
		private string edtVSvtaModelo_Internalname ;
		private string edtVSvtaVersion_Internalname ;
		private string edtVSvtaColor_Internalname ;
		private string edtVSvtaBonos_Internalname ;
		private string edtVSvtaPrecioVenta_Internalname ;
		private string edtVSvtaGastos_Internalname ;
		private string edtVSvtaFechaEntrega_Internalname ;
		private string edtVSvtaFechaDocumento_Internalname ;
		private string edtVSvtaVentaCreditoSw_Internalname ;
		private string edtVSvtaSeguroSw_Internalname ;
		private string edtVSvtaPartePagoMarca_Internalname ;
		private string edtVSvtaPartePagoModelo_Internalname ;
		private string edtVSvtaPartePagoAgno_Internalname ;
		private string edtVSvtaPartePagoPatente_Internalname ;
		private string edtVSvtaPartePagoValorToma_Internalname ;
		private string edtVSvtaCodigoUnidad_Internalname ;
		private string edtVSvtaClienteRut_Internalname ;
		private string edtVSvtaClienteRutDigVer_Internalname ;
		private string edtVSvtaClienteCodigo_Extranjero_Internalname ;
		private string edtVSvtaClienteRazonSocial_Internalname ;
		private string edtVSvtaClientePaterno_Internalname ;
		private string edtVSvtaClienteMaterno_Internalname ;
		private string edtVSvtaClienteNombres_Internalname ;
		private string edtVSvtaClienteSexo_Internalname ;
		private string edtVSvtaClienteGiro_Internalname ;
		private string edtVSvtaClienteMail_Internalname ;
		private string edtVSvtaClienteFechaNacimiento_Internalname ;
		private string edtVSvtaClienteComunaId_Internalname ;
		private string edtVSvtaClienteComuna_Internalname ;
		private string edtVSvtaClienteCiudadId_Internalname ;
		private string edtVSvtaClienteCiudad_Internalname ;
		private string edtVSvtaClienteDireccion_Internalname ;
		private string edtVSvtaClienteFonoComercial_Internalname ;
		private string edtVSvtaClienteFonoParticular_Internalname ;
		private string edtVSvtaClienteFonoCelular_Internalname ;
		private string edtVSvtaContactoPaterno_Internalname ;
		private string edtVSvtaContactoMaterno_Internalname ;
		private string edtVSvtaContactoNombres_Internalname ;
		private string edtVSvtaContactoFono_Internalname ;
		private string edtVSvtaNotaVenta_Internalname ;
		private string edtVSvtaProcesoFechaEnvio_Internalname ;
		private string edtVSvtaReservaTipoDocumento_Internalname ;
		private string edtVSvtaReservaNumeroDocumento_Internalname ;
		private string edtVSvtaReversaFechaDocumento_Internalname ;
		private string edtVSvtaCargaFecha_Internalname ;
		private string edtVSvtaCargaHora_Internalname ;
		private string edtVSvtaHomologado_Internalname ;
		/// <summary>
		/// Date columns of the current row, held as DateTime, each with an n-prefixed flag further
		/// down.
		/// </summary>
		private DateTime A117VSvtaFechaEntrega ;
		private DateTime A118VSvtaFechaDocumento ;
		private DateTime A137VSvtaClienteFechaNacimiento ;
		private DateTime A151VSvtaProcesoFechaEnvio ;
		private DateTime A154VSvtaReversaFechaDocumento ;
		private DateTime A1160VSvtaCargaFecha ;
		/// <summary>
		/// Wrapping marker for the component's output, a short.
		/// </summary>
		private short nGXWrapped ;
		/// <summary>
		/// Internal names of the selector combo, filter input and operator combo for each of the
		/// three filter rows.
		/// </summary>
		private string cmbavDynamicfiltersselector1_Internalname ;
		private string edtavVsvtaempresaid1_Internalname ;
		private string cmbavDynamicfiltersoperator1_Internalname ;
		private string cmbavDynamicfiltersselector2_Internalname ;
		private string edtavVsvtaempresaid2_Internalname ;
		private string cmbavDynamicfiltersoperator2_Internalname ;
		private string cmbavDynamicfiltersselector3_Internalname ;
		private string edtavVsvtaempresaid3_Internalname ;
		private string cmbavDynamicfiltersoperator3_Internalname ;
		/// <summary>
		/// Marks that the entry point has already run, so a second call can be detected.
		/// </summary>
		private bool entryPointCalled ;
		/// <summary>
		/// Buffer for a command string.
		/// </summary>
		private string scmdbuf ;
		/// <summary>
		/// Grid back color, back style and row count; subGrid_Rows is an int while the record
		/// counters above are longs.
		/// </summary>
		private int subGrid_Backcolor ;
		private short subGrid_Backstyle ;
		private int subGrid_Rows ;
		/// <summary>
		/// Numeric columns of the current row, held as longs; VSvtaSucursalId has no null flag,
		/// while every other field in this block has an n-prefixed flag of the same number.
		/// </summary>
		private long A9VSvtaSucursalId ;
		private long A99VSvtaEmpresaId ;
		private long A103VSvtaVendedorId ;
		private long A114VSvtaBonos ;
		private long A115VSvtaPrecioVenta ;
		private long A116VSvtaGastos ;
		private long A119VSvtaVentaCreditoSw ;
		private long A120VSvtaSeguroSw ;
		private long A123VSvtaPartePagoAgno ;
		private long A125VSvtaPartePagoValorToma ;
		private long A127VSvtaClienteRut ;
		private long A138VSvtaClienteComunaId ;
		private long A140VSvtaClienteCiudadId ;
		private long A150VSvtaNotaVenta ;
		private long A153VSvtaReservaNumeroDocumento ;
		/// <summary>
		/// Hash text, a plain string field.
		/// </summary>
		private string hsh ;
		/// <summary>
		/// Names and click scripts for the add and remove icons of the filter rows; row 3 has a
		/// remove icon but no add icon.
		/// </summary>
		private string imgAdddynamicfilters1_Jsonclick ;
		private string divTabledynamicfilters_Internalname ;
		private string imgAdddynamicfilters1_Internalname ;
		private string imgRemovedynamicfilters1_Jsonclick ;
		private string imgRemovedynamicfilters1_Internalname ;
		private string imgAdddynamicfilters2_Jsonclick ;
		private string imgAdddynamicfilters2_Internalname ;
		private string imgRemovedynamicfilters2_Jsonclick ;
		private string imgRemovedynamicfilters2_Internalname ;
		private string imgRemovedynamicfilters3_Jsonclick ;
		private string imgRemovedynamicfilters3_Internalname ;
		/// <summary>
		/// Temporary string slot with the GXt_ prefix, like the other GXt_ helper fields below.
		/// </summary>
		private string GXt_char3 ;
		/// <summary>
		/// Internal names for the filter table, each filter row container and the prefix and middle
		/// labels around each selector, with the click scripts that go with them.
		/// </summary>
		private string tblTablefilters_Internalname ;
		private string divTabledynamicfiltersrow1_Internalname ;
		private string lblDynamicfiltersprefix1_Internalname ;
		private string lblDynamicfiltersprefix1_Jsonclick ;
		private string cmbavDynamicfiltersselector1_Jsonclick ;
		private string lblDynamicfiltersmiddle1_Internalname ;
		private string lblDynamicfiltersmiddle1_Jsonclick ;
		private string divTabledynamicfiltersrow2_Internalname ;
		private string lblDynamicfiltersprefix2_Internalname ;
		private string lblDynamicfiltersprefix2_Jsonclick ;
		private string cmbavDynamicfiltersselector2_Jsonclick ;
		private string lblDynamicfiltersmiddle2_Internalname ;
		private string lblDynamicfiltersmiddle2_Jsonclick ;
		private string divTabledynamicfiltersrow3_Internalname ;
		private string lblDynamicfiltersprefix3_Internalname ;
		private string lblDynamicfiltersprefix3_Jsonclick ;
		private string cmbavDynamicfiltersselector3_Jsonclick ;
		private string lblDynamicfiltersmiddle3_Internalname ;
		private string lblDynamicfiltersmiddle3_Jsonclick ;
		/// <summary>
		/// Internal names and click scripts for the merged tables that hold each row's operator
		/// combo, value input and add/remove cells; row 3 has no add-filter cell name.
		/// </summary>
		private string tblTablemergeddynamicfilters3_Internalname ;
		private string cmbavDynamicfiltersoperator3_Jsonclick ;
		private string cellFilter_vsvtaempresaid3_cell_Internalname ;
		private string edtavVsvtaempresaid3_Jsonclick ;
		private string cellDynamicfilters_removefilter3_cell_Internalname ;
		private string tblTablemergeddynamicfilters2_Internalname ;
		private string cmbavDynamicfiltersoperator2_Jsonclick ;
		private string cellFilter_vsvtaempresaid2_cell_Internalname ;
		private string edtavVsvtaempresaid2_Jsonclick ;
		private string cellDynamicfilters_addfilter2_cell_Internalname ;
		private string cellDynamicfilters_removefilter2_cell_Internalname ;
		private string tblTablemergeddynamicfilters1_Internalname ;
		private string cmbavDynamicfiltersoperator1_Jsonclick ;
		private string cellFilter_vsvtaempresaid1_cell_Internalname ;
		private string edtavVsvtaempresaid1_Jsonclick ;
		private string cellDynamicfilters_addfilter1_cell_Internalname ;
		private string cellDynamicfilters_removefilter1_cell_Internalname ;
		/// <summary>
		/// Grid container, one row and one column object used to build the grid output.
		/// </summary>
		private GeneXus.WebControls.GXWebGrid GridContainer ;
		private GeneXus.WebControls.GXWebRow GridRow ;
		private GeneXus.WebControls.GXWebColumn GridColumn ;
		/// <summary>
		/// Authorization results for updating, deleting, the VSvtaEmpresaId column and inserting,
		/// each a bool.
		/// </summary>
		private bool AV42IsAuthorized_Update ;
		private bool AV44IsAuthorized_Delete ;
		private bool AV45IsAuthorized_VSvtaEmpresaId ;
		private bool AV46IsAuthorized_Insert ;
		/// <summary>
		/// Bool flags keyed by the same number as a current-row value field; each flag must be kept
		/// in step with its value field, since nothing in the types ties the two together.
		/// </summary>
		private bool n99VSvtaEmpresaId ;
		private bool n100VSvtaEmpresa ;
		private bool n101VSvtaSucursal ;
		private bool n102VSvtaSucursalComuna ;
		private bool n103VSvtaVendedorId ;
		private bool n104VSvtaVendedorPaterno ;
		private bool n105VSvtaVendedorMaterno ;
		private bool n106VSvtaVendedorNombres ;
		private bool n107VSvtaNuevoUsado ;
		private bool n108VSvtaPatente ;
		private bool n109VSvtaVin ;
		private bool n320VSvtaMarcaId ;
		private bool n110VSvtaMarca ;
		private bool n111VSvtaModelo ;
		private bool n112VSvtaVersion ;
		private bool n113VSvtaColor ;
		private bool n114VSvtaBonos ;
		private bool n115VSvtaPrecioVenta ;
		private bool n116VSvtaGastos ;
		private bool n117VSvtaFechaEntrega ;
		private bool n118VSvtaFechaDocumento ;
		private bool n119VSvtaVentaCreditoSw ;
		private bool n120VSvtaSeguroSw ;
		private bool n121VSvtaPartePagoMarca ;
		private bool n122VSvtaPartePagoModelo ;
		private bool n123VSvtaPartePagoAgno ;
		private bool n124VSvtaPartePagoPatente ;
		private bool n125VSvtaPartePagoValorToma ;
		private bool n126VSvtaCodigoUnidad ;
		private bool n127VSvtaClienteRut ;
		private bool n128VSvtaClienteRutDigVer ;
		private bool n129VSvtaClienteCodigo_Extranjero ;
		private bool n130VSvtaClienteRazonSocial ;
		private bool n131VSvtaClientePaterno ;
		private bool n132VSvtaClienteMaterno ;
		private bool n133VSvtaClienteNombres ;
		private bool n134VSvtaClienteSexo ;
		private bool n135VSvtaClienteGiro ;
		private bool n136VSvtaClienteMail ;
		private bool n137VSvtaClienteFechaNacimiento ;
		private bool n138VSvtaClienteComunaId ;
		private bool n139VSvtaClienteComuna ;
		private bool n140VSvtaClienteCiudadId ;
		private bool n141VSvtaClienteCiudad ;
		private bool n142VSvtaClienteDireccion ;
		private bool n143VSvtaClienteFonoComercial ;
		private bool n144VSvtaClienteFonoParticular ;
		private bool n145VSvtaClienteFonoCelular ;
		private bool n146VSvtaContactoPaterno ;
		private bool n147VSvtaContactoMaterno ;
		private bool n148VSvtaContactoNombres ;
		private bool n149VSvtaContactoFono ;
		private bool n150VSvtaNotaVenta ;
		private bool n151VSvtaProcesoFechaEnvio ;
		private bool n152VSvtaReservaTipoDocumento ;
		private bool n153VSvtaReservaNumeroDocumento ;
		private bool n154VSvtaReversaFechaDocumento ;
		private bool n1160VSvtaCargaFecha ;
		private bool n1161VSvtaCargaHora ;
		private bool n1168VSvtaHomologado ;
		/// <summary>
		/// String columns of the current row; each has an n-prefixed flag of the same number above.
		/// </summary>
		private string A100VSvtaEmpresa ;
		private string A101VSvtaSucursal ;
		private string A102VSvtaSucursalComuna ;
		private string A104VSvtaVendedorPaterno ;
		private string A105VSvtaVendedorMaterno ;
		private string A106VSvtaVendedorNombres ;
		private string A107VSvtaNuevoUsado ;
		private string A108VSvtaPatente ;
		private string A109VSvtaVin ;
		private string A320VSvtaMarcaId ;
		private string A110VSvtaMarca ;
		private string A111VSvtaModelo ;
		private string A112VSvtaVersion ;
		private string A113VSvtaColor ;
		private string A121VSvtaPartePagoMarca ;
		private string A122VSvtaPartePagoModelo ;
		private string A124VSvtaPartePagoPatente ;
		private string A126VSvtaCodigoUnidad ;
		private string A128VSvtaClienteRutDigVer ;
		private string A129VSvtaClienteCodigo_Extranjero ;
		private string A130VSvtaClienteRazonSocial ;
		private string A131VSvtaClientePaterno ;
		private string A132VSvtaClienteMaterno ;
		private string A133VSvtaClienteNombres ;
		private string A134VSvtaClienteSexo ;
		private string A135VSvtaClienteGiro ;
		private string A136VSvtaClienteMail ;
		private string A139VSvtaClienteComuna ;
		private string A141VSvtaClienteCiudad ;
		private string A142VSvtaClienteDireccion ;
		private string A143VSvtaClienteFonoComercial ;
		private string A144VSvtaClienteFonoParticular ;
		private string A145VSvtaClienteFonoCelular ;
		private string A146VSvtaContactoPaterno ;
		private string A147VSvtaContactoMaterno ;
		private string A148VSvtaContactoNombres ;
		private string A149VSvtaContactoFono ;
		private string A152VSvtaReservaTipoDocumento ;
		/// <summary>
		/// Control flags for refreshing dynamic controls, leaving a subroutine early and recording
		/// that a refresh fired, plus a temporary bool.
		/// </summary>
		private bool gxdyncontrolsrefreshing ;
		private bool returnInSub ;
		private bool gx_refresh_fired ;
		private bool GXt_boolean1 ;
		/// <summary>
		/// Two data stores, dsGAM and dsDefault, both IGxDataStore.
		/// </summary>
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Combo box objects for the selector and operator of each filter row; the string and short
		/// fields above hold their chosen values.
		/// </summary>
		private GXCombobox cmbavDynamicfiltersselector1 ;
		private GXCombobox cmbavDynamicfiltersoperator1 ;
		private GXCombobox cmbavDynamicfiltersselector2 ;
		private GXCombobox cmbavDynamicfiltersoperator2 ;
		private GXCombobox cmbavDynamicfiltersselector3 ;
		private GXCombobox cmbavDynamicfiltersoperator3 ;
		/// <summary>
		/// Data provider that the query result arrays below are bound to.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Column buffers for the H007I2 query result. Each value array except tbCountry,
		/// VELRANEXGrupoID, VSRecordId and VSvtaSucursalId has a bool array of the same number
		/// beside it, and each array corresponds by name to a scalar row field above.
		/// </summary>
		private string[] H007I2_A1tbCountry ;
		private string[] H007I2_A2VELRANEXGrupoID ;
		private short[] H007I2_A1168VSvtaHomologado ;
		private bool[] H007I2_n1168VSvtaHomologado ;
		private string[] H007I2_A1161VSvtaCargaHora ;
		private bool[] H007I2_n1161VSvtaCargaHora ;
		private DateTime[] H007I2_A1160VSvtaCargaFecha ;
		private bool[] H007I2_n1160VSvtaCargaFecha ;
		private DateTime[] H007I2_A154VSvtaReversaFechaDocumento ;
		private bool[] H007I2_n154VSvtaReversaFechaDocumento ;
		private long[] H007I2_A153VSvtaReservaNumeroDocumento ;
		private bool[] H007I2_n153VSvtaReservaNumeroDocumento ;
		private string[] H007I2_A152VSvtaReservaTipoDocumento ;
		private bool[] H007I2_n152VSvtaReservaTipoDocumento ;
		private DateTime[] H007I2_A151VSvtaProcesoFechaEnvio ;
		private bool[] H007I2_n151VSvtaProcesoFechaEnvio ;
		private long[] H007I2_A150VSvtaNotaVenta ;
		private bool[] H007I2_n150VSvtaNotaVenta ;
		private string[] H007I2_A149VSvtaContactoFono ;
		private bool[] H007I2_n149VSvtaContactoFono ;
		private string[] H007I2_A148VSvtaContactoNombres ;
		private bool[] H007I2_n148VSvtaContactoNombres ;
		private string[] H007I2_A147VSvtaContactoMaterno ;
		private bool[] H007I2_n147VSvtaContactoMaterno ;
		private string[] H007I2_A146VSvtaContactoPaterno ;
		private bool[] H007I2_n146VSvtaContactoPaterno ;
		private string[] H007I2_A145VSvtaClienteFonoCelular ;
		private bool[] H007I2_n145VSvtaClienteFonoCelular ;
		private string[] H007I2_A144VSvtaClienteFonoParticular ;
		private bool[] H007I2_n144VSvtaClienteFonoParticular ;
		private string[] H007I2_A143VSvtaClienteFonoComercial ;
		private bool[] H007I2_n143VSvtaClienteFonoComercial ;
		private string[] H007I2_A142VSvtaClienteDireccion ;
		private bool[] H007I2_n142VSvtaClienteDireccion ;
		private string[] H007I2_A141VSvtaClienteCiudad ;
		private bool[] H007I2_n141VSvtaClienteCiudad ;
		private long[] H007I2_A140VSvtaClienteCiudadId ;
		private bool[] H007I2_n140VSvtaClienteCiudadId ;
		private string[] H007I2_A139VSvtaClienteComuna ;
		private bool[] H007I2_n139VSvtaClienteComuna ;
		private long[] H007I2_A138VSvtaClienteComunaId ;
		private bool[] H007I2_n138VSvtaClienteComunaId ;
		private DateTime[] H007I2_A137VSvtaClienteFechaNacimiento ;
		private bool[] H007I2_n137VSvtaClienteFechaNacimiento ;
		private string[] H007I2_A136VSvtaClienteMail ;
		private bool[] H007I2_n136VSvtaClienteMail ;
		private string[] H007I2_A135VSvtaClienteGiro ;
		private bool[] H007I2_n135VSvtaClienteGiro ;
		private string[] H007I2_A134VSvtaClienteSexo ;
		private bool[] H007I2_n134VSvtaClienteSexo ;
		private string[] H007I2_A133VSvtaClienteNombres ;
		private bool[] H007I2_n133VSvtaClienteNombres ;
		private string[] H007I2_A132VSvtaClienteMaterno ;
		private bool[] H007I2_n132VSvtaClienteMaterno ;
		private string[] H007I2_A131VSvtaClientePaterno ;
		private bool[] H007I2_n131VSvtaClientePaterno ;
		private string[] H007I2_A130VSvtaClienteRazonSocial ;
		private bool[] H007I2_n130VSvtaClienteRazonSocial ;
		private string[] H007I2_A129VSvtaClienteCodigo_Extranjero ;
		private bool[] H007I2_n129VSvtaClienteCodigo_Extranjero ;
		private string[] H007I2_A128VSvtaClienteRutDigVer ;
		private bool[] H007I2_n128VSvtaClienteRutDigVer ;
		private long[] H007I2_A127VSvtaClienteRut ;
		private bool[] H007I2_n127VSvtaClienteRut ;
		private string[] H007I2_A126VSvtaCodigoUnidad ;
		private bool[] H007I2_n126VSvtaCodigoUnidad ;
		private long[] H007I2_A125VSvtaPartePagoValorToma ;
		private bool[] H007I2_n125VSvtaPartePagoValorToma ;
		private string[] H007I2_A124VSvtaPartePagoPatente ;
		private bool[] H007I2_n124VSvtaPartePagoPatente ;
		private long[] H007I2_A123VSvtaPartePagoAgno ;
		private bool[] H007I2_n123VSvtaPartePagoAgno ;
		private string[] H007I2_A122VSvtaPartePagoModelo ;
		private bool[] H007I2_n122VSvtaPartePagoModelo ;
		private string[] H007I2_A121VSvtaPartePagoMarca ;
		private bool[] H007I2_n121VSvtaPartePagoMarca ;
		private long[] H007I2_A120VSvtaSeguroSw ;
		private bool[] H007I2_n120VSvtaSeguroSw ;
		private long[] H007I2_A119VSvtaVentaCreditoSw ;
		private bool[] H007I2_n119VSvtaVentaCreditoSw ;
		private DateTime[] H007I2_A118VSvtaFechaDocumento ;
		private bool[] H007I2_n118VSvtaFechaDocumento ;
		private DateTime[] H007I2_A117VSvtaFechaEntrega ;
		private bool[] H007I2_n117VSvtaFechaEntrega ;
		private long[] H007I2_A116VSvtaGastos ;
		private bool[] H007I2_n116VSvtaGastos ;
		private long[] H007I2_A115VSvtaPrecioVenta ;
		private bool[] H007I2_n115VSvtaPrecioVenta ;
		private long[] H007I2_A114VSvtaBonos ;
		private bool[] H007I2_n114VSvtaBonos ;
		private string[] H007I2_A113VSvtaColor ;
		private bool[] H007I2_n113VSvtaColor ;
		private string[] H007I2_A112VSvtaVersion ;
		private bool[] H007I2_n112VSvtaVersion ;
		private string[] H007I2_A111VSvtaModelo ;
		private bool[] H007I2_n111VSvtaModelo ;
		private string[] H007I2_A110VSvtaMarca ;
		private bool[] H007I2_n110VSvtaMarca ;
		private string[] H007I2_A320VSvtaMarcaId ;
		private bool[] H007I2_n320VSvtaMarcaId ;
		private string[] H007I2_A109VSvtaVin ;
		private bool[] H007I2_n109VSvtaVin ;
		private string[] H007I2_A108VSvtaPatente ;
		private bool[] H007I2_n108VSvtaPatente ;
		private string[] H007I2_A107VSvtaNuevoUsado ;
		private bool[] H007I2_n107VSvtaNuevoUsado ;
		private string[] H007I2_A106VSvtaVendedorNombres ;
		private bool[] H007I2_n106VSvtaVendedorNombres ;
		private string[] H007I2_A105VSvtaVendedorMaterno ;
		private bool[] H007I2_n105VSvtaVendedorMaterno ;
		private string[] H007I2_A104VSvtaVendedorPaterno ;
		private bool[] H007I2_n104VSvtaVendedorPaterno ;
		private long[] H007I2_A103VSvtaVendedorId ;
		private bool[] H007I2_n103VSvtaVendedorId ;
		private string[] H007I2_A102VSvtaSucursalComuna ;
		private bool[] H007I2_n102VSvtaSucursalComuna ;
		private string[] H007I2_A101VSvtaSucursal ;
		private bool[] H007I2_n101VSvtaSucursal ;
		private string[] H007I2_A100VSvtaEmpresa ;
		private bool[] H007I2_n100VSvtaEmpresa ;
		private long[] H007I2_A99VSvtaEmpresaId ;
		private bool[] H007I2_n99VSvtaEmpresaId ;
		private string[] H007I2_A8VSRecordId ;
		private long[] H007I2_A9VSvtaSucursalId ;
		/// <summary>
		/// Result buffer for the H007I3 query, holding the grid record count as a long.
		/// </summary>
		private long[] H007I3_AGRID_nRecordCount ;
		/// <summary>
		/// Helper object of type PrireNor stored in forbiddenHiddens.
		/// </summary>
		private GeneXus.Utils.PrireNor forbiddenHiddens ;
		/// <summary>
		/// Two message lists, BackMsgLst and LclMsgLst, so messages can be held in one list while
		/// the other is in use.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		/// <summary>
		/// Wrapper for the current HTTP request.
		/// </summary>
		private GxHttpRequest AV10HTTPRequest ;
		/// <summary>
		/// Web form object for the component's page output.
		/// </summary>
		private GXWebForm Form ;
		/// <summary>
		/// User control objects for the header panel, manage-filters drop-down, pagination bar,
		/// grid drop-down and grid helper; their settings are the plain fields declared earlier
		/// with matching name prefixes.
		/// </summary>
		private GXUserControl ucDvpanel_tableheader ;
		private GXUserControl ucDdo_managefilters ;
		private GXUserControl ucGridpaginationbar ;
		private GXUserControl ucDdo_grid ;
		private GXUserControl ucGrid_empowerer ;
		/// <summary>
		/// Option list for the manage-filters drop-down, plus a temporary collection of the same
		/// item type.
		/// </summary>
		private GXBaseCollection<wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item> AV32ManageFiltersData ;
		private GXBaseCollection<wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item> GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4 ;
		/// <summary>
		/// Temporary object of the drop-down title settings icons type; AV35DDO_TitleSettingsIcons
		/// below has the same type.
		/// </summary>
		private wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons2 ;
		/// <summary>
		/// WWP context, transaction context and one transaction context attribute.
		/// </summary>
		private wwpbaseobjects.SdtWWPContext AV6WWPContext ;
		private wwpbaseobjects.SdtWWPTransactionContext AV11TrnContext ;
		private wwpbaseobjects.SdtWWPTransactionContext_Attribute AV12TrnContextAtt ;
		/// <summary>
		/// Grid state object and one dynamic filter entry of that state, used to hold filter rows
		/// as structured values rather than the separate per-row fields above.
		/// </summary>
		private wwpbaseobjects.SdtWWPGridState AV13GridState ;
		private wwpbaseobjects.SdtWWPGridState_DynamicFilter AV15GridStateDynamicFilter ;
		/// <summary>
		/// Icon settings for the drop-down titles.
		/// </summary>
		private wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons AV35DDO_TitleSettingsIcons ;
	}

}
