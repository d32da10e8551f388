/*
 * Gives each control of a GXDataArea web panel a fixed string name. The controls are a header with
 * action buttons and a manage-filters dropdown, three rows of dynamic filters, a paginated grid
 * with its column controls, and hidden helper controls for date-range pickers. Each control has a
 * private string field, and init_default_properties fills all of them in one pass, ending by
 * naming the Form object. Until that method runs the fields hold null, so any code that reads an
 * _Internalname field relies on it having been called first.
 */
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Utils;
using System.Drawing.Drawing2D;
using System.Web;
using System.Web.UI;
namespace GeneXus.Programs
{
	/// <summary>
	/// Besides deriving from GXDataArea, the class implements the ASP.NET marker interface
	/// IRequiresSessionState, so the runtime gives requests handled by it read and write access to
	/// session state. The members declared here are string name holders plus the Form reference.
	/// </summary>
	public class jsonsparepartssalesdetailww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Outermost layout container. In the name assignments it is named "LAYOUTMAINTABLE", the
		/// second-to-last assignment, just before the Form line.
		/// </summary>
		private string divLayoutmaintable_Internalname;

		private string divTablemain_Internalname;

		/// <summary>
		/// Panel control wrapping the header block. It sits above divTableheader,
		/// divTableheadercontent and divTablerightheader in the naming scheme.
		/// </summary>
		private string Dvpanel_tableheader_Internalname;

		private string divTableheader_Internalname;

		private string divTableheadercontent_Internalname;

		private string divTableactions_Internalname;

		/// <summary>
		/// The two header buttons, export and edit-columns, share the btn prefix: the fields start
		/// with bttBtn and their names start with "BTN".
		/// </summary>
		private string bttBtnagexport_Internalname;

		private string bttBtneditcolumns_Internalname;

		private string divTablerightheader_Internalname;

		/// <summary>
		/// Dropdown used for managing saved filters. It lives in the header area next to the action
		/// buttons.
		/// </summary>
		private string Ddo_managefilters_Internalname;

		private string divGridtablewithpaginationbar_Internalname;

		/// <summary>
		/// Name of the grid itself. It is assigned last, after the Form name, as plain "GRID", and
		/// the grid-level helpers such as DDO_GRID and GRID_EMPOWERER reuse it as part of their own
		/// names.
		/// </summary>
		private string subGrid_Internalname;

		/// <summary>
		/// Pagination bar that sits inside divGridtablewithpaginationbar together with the grid.
		/// </summary>
		private string Gridpaginationbar_Internalname;

		private string divHtml_bottomauxiliarcontrols_Internalname;

		/// <summary>
		/// Export dropdown, a separate control from the export button bttBtnagexport. Its name
		/// carries the DDO_ prefix used by the dropdown controls.
		/// </summary>
		private string Ddo_agexport_Internalname;

		/// <summary>
		/// Nine date range pickers, one for each of the three date fields in each of the three
		/// dynamic filter rows. The trailing digit gives the row, so a picker ending in 2 belongs
		/// to row 2.
		/// </summary>
		private string Spsdvtafechafacturacion_rangepicker1_Internalname;

		private string Spsdvtaprocesofechaenvio_rangepicker1_Internalname;

		private string Spsdcargafecha_rangepicker1_Internalname;

		private string Spsdvtafechafacturacion_rangepicker2_Internalname;

		private string Spsdvtaprocesofechaenvio_rangepicker2_Internalname;

		private string Spsdcargafecha_rangepicker2_Internalname;

		private string Spsdvtafechafacturacion_rangepicker3_Internalname;

		private string Spsdvtaprocesofechaenvio_rangepicker3_Internalname;

		private string Spsdcargafecha_rangepicker3_Internalname;

		/// <summary>
		/// Label named "JSDYNAMICFILTERS", placed among the bottom auxiliary controls rather than
		/// in the filter table.
		/// </summary>
		private string lblJsdynamicfilters_Internalname;

		/// <summary>
		/// Column dropdown for the grid plus a separate columns-selector dropdown, which goes with
		/// the edit-columns button.
		/// </summary>
		private string Ddo_grid_Internalname;

		private string Ddo_gridcolumnsselector_Internalname;

		/// <summary>
		/// Helper control attached to the grid, named "GRID_EMPOWERER" after the grid.
		/// </summary>
		private string Grid_empowerer_Internalname;

		/// <summary>
		/// Each of the three date columns gets a hidden group of three controls for its
		/// column-filter dropdown: a container div, a text field and a range picker. All three
		/// names are built from the same column name.
		/// </summary>
		private string divDdo_spsdvtafechafacturacionauxdates_Internalname;

		private string edtavDdo_spsdvtafechafacturacionauxdatetext_Internalname;

		private string Tfspsdvtafechafacturacion_rangepicker_Internalname;

		private string divDdo_spsdvtaprocesofechaenvioauxdates_Internalname;

		private string edtavDdo_spsdvtaprocesofechaenvioauxdatetext_Internalname;

		private string Tfspsdvtaprocesofechaenvio_rangepicker_Internalname;

		private string divDdo_spsdcargafechaauxdates_Internalname;

		private string edtavDdo_spsdcargafechaauxdatetext_Internalname;

		private string Tfspsdcargafecha_rangepicker_Internalname;

		/// <summary>
		/// Name of the first grid-row control, "vDISPLAY". It is set just before the column
		/// attributes and carries the v prefix of the edtav fields.
		/// </summary>
		private string edtavDisplay_Internalname;

		/// <summary>
		/// Grid column controls, 21 in all from TBCOUNTRY to SPSDFOLIO_RESCATE. Their names are
		/// bare upper-case words without the v prefix, so they differ from the filter inputs of the
		/// same fields (TBCOUNTRY against vTBCOUNTRY1).
		/// </summary>
		private string edttbCountry_Internalname;

		/// <summary>
		/// Go by the assigned value, not the field name: this field is set to "CCSGRUPOID", the
		/// same stem as the filter inputs vCCSGRUPOID1 to vCCSGRUPOID3.
		/// </summary>
		private string edtVELRANEXGrupoID_Internalname;

		private string edtSPSDRecordId_Internalname;

		private string edtSPSRecordId_Internalname;

		private string edtSPSvtaSucursalId_Internalname;

		private string edtSPSDvtaTipoDocumento_Internalname;

		private string edtSPSDCodigo_Repuesto_Internalname;

		private string edtSPSDDescripcion_Repuesto_Internalname;

		private string edtSPSDHomologado_Internalname;

		private string edtSPSDvtaFechaFacturacion_Internalname;

		private string edtSPSDvtaProcesoFechaEnvio_Internalname;

		private string edtSPSDCargaFecha_Internalname;

		private string edtSPSDCargaHora_Internalname;

		private string edtSPSDvtaNumeroDocumento_Internalname;

		private string edtSPSDCantidad_Repuesto_Internalname;

		private string edtSPSDFamilia_Repuesto_Internalname;

		private string edtSPSDPrecio_Unitario_Internalname;

		private string edtSPSDDescuento_Item_Internalname;

		private string edtSPSDCUP_Internalname;

		private string edtSPSDTipo_Rescate_Internalname;

		private string edtSPSDFolio_Rescate_Internalname;

		/// <summary>
		/// Per-row selector and operator combo boxes for the three dynamic filter rows. Their names
		/// start with "vDYNAMICFILTERS" and end in the row digit.
		/// </summary>
		private string cmbavDynamicfiltersselector1_Internalname;

		private string cmbavDynamicfiltersoperator1_Internalname;

		private string cmbavDynamicfiltersselector2_Internalname;

		private string cmbavDynamicfiltersoperator2_Internalname;

		private string cmbavDynamicfiltersselector3_Internalname;

		private string cmbavDynamicfiltersoperator3_Internalname;

		/// <summary>
		/// Filter value inputs, 13 per row across three rows. Row n uses the same stems with digit
		/// n appended, so adding a field to one row means adding it to all three and to
		/// init_default_properties.
		/// </summary>
		private string edtavTbcountry1_Internalname;

		private string edtavCcsgrupoid1_Internalname;

		private string edtavSpsdrecordid1_Internalname;

		private string edtavSpsrecordid1_Internalname;

		private string edtavSpsvtasucursalid1_Internalname;

		private string edtavSpsdvtatipodocumento1_Internalname;

		private string edtavSpsdcodigo_repuesto1_Internalname;

		private string edtavSpsddescripcion_repuesto1_Internalname;

		private string edtavSpsdhomologado1_Internalname;

		/// <summary>
		/// The three date fields have a range-text input in each row instead of a single-value
		/// input. Each is named "_RANGETEXT" plus the row digit, and each pairs with a range picker
		/// of the same stem.
		/// </summary>
		private string edtavSpsdvtafechafacturacion_rangetext1_Internalname;

		private string edtavSpsdvtaprocesofechaenvio_rangetext1_Internalname;

		private string edtavSpsdcargafecha_rangetext1_Internalname;

		private string edtavSpsdcargahora1_Internalname;

		private string edtavTbcountry2_Internalname;

		private string edtavCcsgrupoid2_Internalname;

		private string edtavSpsdrecordid2_Internalname;

		private string edtavSpsrecordid2_Internalname;

		private string edtavSpsvtasucursalid2_Internalname;

		private string edtavSpsdvtatipodocumento2_Internalname;

		private string edtavSpsdcodigo_repuesto2_Internalname;

		private string edtavSpsddescripcion_repuesto2_Internalname;

		private string edtavSpsdhomologado2_Internalname;

		private string edtavSpsdvtafechafacturacion_rangetext2_Internalname;

		private string edtavSpsdvtaprocesofechaenvio_rangetext2_Internalname;

		private string edtavSpsdcargafecha_rangetext2_Internalname;

		private string edtavSpsdcargahora2_Internalname;

		private string edtavTbcountry3_Internalname;

		private string edtavCcsgrupoid3_Internalname;

		private string edtavSpsdrecordid3_Internalname;

		private string edtavSpsrecordid3_Internalname;

		private string edtavSpsvtasucursalid3_Internalname;

		private string edtavSpsdvtatipodocumento3_Internalname;

		private string edtavSpsdcodigo_repuesto3_Internalname;

		private string edtavSpsddescripcion_repuesto3_Internalname;

		private string edtavSpsdhomologado3_Internalname;

		private string edtavSpsdvtafechafacturacion_rangetext3_Internalname;

		private string edtavSpsdvtaprocesofechaenvio_rangetext3_Internalname;

		private string edtavSpsdcargafecha_rangetext3_Internalname;

		private string edtavSpsdcargahora3_Internalname;

		/// <summary>
		/// Container for all three dynamic filter rows, named "TABLEDYNAMICFILTERS".
		/// </summary>
		private string divTabledynamicfilters_Internalname;

		/// <summary>
		/// Add and remove images for the filter rows. Rows 1 and 2 have both, row 3 has only a
		/// remove image, so the add controls stop at row 2.
		/// </summary>
		private string imgAdddynamicfilters1_Internalname;

		private string imgRemovedynamicfilters1_Internalname;

		private string imgAdddynamicfilters2_Internalname;

		private string imgRemovedynamicfilters2_Internalname;

		private string imgRemovedynamicfilters3_Internalname;

		/// <summary>
		/// Each date field in each row has its own merged table, which holds the range text and its
		/// range cell.
		/// </summary>
		private string tblTablemergeddynamicfiltersspsdvtafechafacturacion1_Internalname;

		private string tblTablemergeddynamicfiltersspsdvtaprocesofechaenvio1_Internalname;

		private string tblTablemergeddynamicfiltersspsdcargafecha1_Internalname;

		/// <summary>
		/// Cells that hold the range inputs, one per date field per row. Each is named
		/// "_RANGE_CELL" plus the row digit.
		/// </summary>
		private string cellSpsdvtafechafacturacion_range_cell1_Internalname;

		private string cellSpsdvtaprocesofechaenvio_range_cell1_Internalname;

		private string cellSpsdcargafecha_range_cell1_Internalname;

		private string tblTablemergeddynamicfiltersspsdvtafechafacturacion2_Internalname;

		private string tblTablemergeddynamicfiltersspsdvtaprocesofechaenvio2_Internalname;

		private string tblTablemergeddynamicfiltersspsdcargafecha2_Internalname;

		private string cellSpsdvtafechafacturacion_range_cell2_Internalname;

		private string cellSpsdvtaprocesofechaenvio_range_cell2_Internalname;

		private string cellSpsdcargafecha_range_cell2_Internalname;

		private string tblTablemergeddynamicfiltersspsdvtafechafacturacion3_Internalname;

		private string tblTablemergeddynamicfiltersspsdvtaprocesofechaenvio3_Internalname;

		private string tblTablemergeddynamicfiltersspsdcargafecha3_Internalname;

		private string cellSpsdvtafechafacturacion_range_cell3_Internalname;

		private string cellSpsdvtaprocesofechaenvio_range_cell3_Internalname;

		private string cellSpsdcargafecha_range_cell3_Internalname;

		/// <summary>
		/// Filters table inside the header content.
		/// </summary>
		private string tblTablefilters_Internalname;

		/// <summary>
		/// Row containers and their prefix and middle labels for each of the three filter rows.
		/// Each row pairs a prefix label, a selector, a middle label and an operator.
		/// </summary>
		private string divTabledynamicfiltersrow1_Internalname;

		private string lblDynamicfiltersprefix1_Internalname;

		private string lblDynamicfiltersmiddle1_Internalname;

		private string divTabledynamicfiltersrow2_Internalname;

		private string lblDynamicfiltersprefix2_Internalname;

		private string lblDynamicfiltersmiddle2_Internalname;

		private string divTabledynamicfiltersrow3_Internalname;

		private string lblDynamicfiltersprefix3_Internalname;

		private string lblDynamicfiltersmiddle3_Internalname;

		/// <summary>
		/// Merged table for each filter row. It holds the cells for the filter value inputs and the
		/// add or remove buttons of that row.
		/// </summary>
		private string tblTablemergeddynamicfilters3_Internalname;

		/// <summary>
		/// Value cells for row 3, one "FILTER_..._CELL" per filter field. Row 3 ends with a remove
		/// cell and no add cell.
		/// </summary>
		private string cellFilter_tbcountry3_cell_Internalname;

		private string cellFilter_ccsgrupoid3_cell_Internalname;

		private string cellFilter_spsdrecordid3_cell_Internalname;

		private string cellFilter_spsrecordid3_cell_Internalname;

		private string cellFilter_spsvtasucursalid3_cell_Internalname;

		private string cellFilter_spsdvtatipodocumento3_cell_Internalname;

		private string cellFilter_spsdcodigo_repuesto3_cell_Internalname;

		private string cellFilter_spsddescripcion_repuesto3_cell_Internalname;

		private string cellFilter_spsdhomologado3_cell_Internalname;

		private string cellFilter_spsdvtafechafacturacion3_cell_Internalname;

		private string cellFilter_spsdvtaprocesofechaenvio3_cell_Internalname;

		private string cellFilter_spsdcargafecha3_cell_Internalname;

		private string cellFilter_spsdcargahora3_cell_Internalname;

		/// <summary>
		/// Remove-filter cell for row 3, the last row. No add-filter cell follows it.
		/// </summary>
		private string cellDynamicfilters_removefilter3_cell_Internalname;

		private string tblTablemergeddynamicfilters2_Internalname;

		private string cellFilter_tbcountry2_cell_Internalname;

		private string cellFilter_ccsgrupoid2_cell_Internalname;

		private string cellFilter_spsdrecordid2_cell_Internalname;

		private string cellFilter_spsrecordid2_cell_Internalname;

		private string cellFilter_spsvtasucursalid2_cell_Internalname;

		private string cellFilter_spsdvtatipodocumento2_cell_Internalname;

		private string cellFilter_spsdcodigo_repuesto2_cell_Internalname;

		private string cellFilter_spsddescripcion_repuesto2_cell_Internalname;

		private string cellFilter_spsdhomologado2_cell_Internalname;

		private string cellFilter_spsdvtafechafacturacion2_cell_Internalname;

		private string cellFilter_spsdvtaprocesofechaenvio2_cell_Internalname;

		private string cellFilter_spsdcargafecha2_cell_Internalname;

		private string cellFilter_spsdcargahora2_cell_Internalname;

		/// <summary>
		/// Rows 2 and 1 each have both an add-filter cell and a remove-filter cell.
		/// </summary>
		private string cellDynamicfilters_addfilter2_cell_Internalname;

		private string cellDynamicfilters_removefilter2_cell_Internalname;

		private string tblTablemergeddynamicfilters1_Internalname;

		private string cellFilter_tbcountry1_cell_Internalname;

		private string cellFilter_ccsgrupoid1_cell_Internalname;

		private string cellFilter_spsdrecordid1_cell_Internalname;

		private string cellFilter_spsrecordid1_cell_Internalname;

		private string cellFilter_spsvtasucursalid1_cell_Internalname;

		private string cellFilter_spsdvtatipodocumento1_cell_Internalname;

		private string cellFilter_spsdcodigo_repuesto1_cell_Internalname;

		private string cellFilter_spsddescripcion_repuesto1_cell_Internalname;

		private string cellFilter_spsdhomologado1_cell_Internalname;

		private string cellFilter_spsdvtafechafacturacion1_cell_Internalname;

		private string cellFilter_spsdvtaprocesofechaenvio1_cell_Internalname;

		private string cellFilter_spsdcargafecha1_cell_Internalname;

		private string cellFilter_spsdcargahora1_cell_Internalname;

		private string cellDynamicfilters_addfilter1_cell_Internalname;

		private string cellDynamicfilters_removefilter1_cell_Internalname;

		/// <summary>
		/// Form object for the page. It is not a string: init_default_properties writes its
		/// Internalname property, so the object has to be in place before that call.
		/// </summary>
		private GXWebForm Form;

		/// <summary>
		/// Gives each control field its name in one linear pass, with no branching or input. The
		/// assignments do not depend on each other, so their order has no effect, except the Form
		/// line: it dereferences Form and throws NullReferenceException if Form is still null.
		/// Calling the method again only reassigns the same values.
		/// </summary>
		protected void init_default_properties()
		{
			// Header action controls come first: the export and edit-columns buttons, their
			// container, and the manage-filters dropdown.
			bttBtnagexport_Internalname = "BTNAGEXPORT";
			bttBtneditcolumns_Internalname = "BTNEDITCOLUMNS";
			divTableactions_Internalname = "TABLEACTIONS";
			Ddo_managefilters_Internalname = "DDO_MANAGEFILTERS";
			// Filter row 1. Each control's name comes next to the cell that holds it, for example
			// vTBCOUNTRY1 inside FILTER_TBCOUNTRY1_CELL.
			lblDynamicfiltersprefix1_Internalname = "DYNAMICFILTERSPREFIX1";
			cmbavDynamicfiltersselector1_Internalname = "vDYNAMICFILTERSSELECTOR1";
			lblDynamicfiltersmiddle1_Internalname = "DYNAMICFILTERSMIDDLE1";
			cmbavDynamicfiltersoperator1_Internalname = "vDYNAMICFILTERSOPERATOR1";
			edtavTbcountry1_Internalname = "vTBCOUNTRY1";
			cellFilter_tbcountry1_cell_Internalname = "FILTER_TBCOUNTRY1_CELL";
			edtavCcsgrupoid1_Internalname = "vCCSGRUPOID1";
			cellFilter_ccsgrupoid1_cell_Internalname = "FILTER_CCSGRUPOID1_CELL";
			edtavSpsdrecordid1_Internalname = "vSPSDRECORDID1";
			cellFilter_spsdrecordid1_cell_Internalname = "FILTER_SPSDRECORDID1_CELL";
			edtavSpsrecordid1_Internalname = "vSPSRECORDID1";
			cellFilter_spsrecordid1_cell_Internalname = "FILTER_SPSRECORDID1_CELL";
			edtavSpsvtasucursalid1_Internalname = "vSPSVTASUCURSALID1";
			cellFilter_spsvtasucursalid1_cell_Internalname = "FILTER_SPSVTASUCURSALID1_CELL";
			edtavSpsdvtatipodocumento1_Internalname = "vSPSDVTATIPODOCUMENTO1";
			cellFilter_spsdvtatipodocumento1_cell_Internalname = "FILTER_SPSDVTATIPODOCUMENTO1_CELL";
			edtavSpsdcodigo_repuesto1_Internalname = "vSPSDCODIGO_REPUESTO1";
			cellFilter_spsdcodigo_repuesto1_cell_Internalname = "FILTER_SPSDCODIGO_REPUESTO1_CELL";
			edtavSpsddescripcion_repuesto1_Internalname = "vSPSDDESCRIPCION_REPUESTO1";
			cellFilter_spsddescripcion_repuesto1_cell_Internalname = "FILTER_SPSDDESCRIPCION_REPUESTO1_CELL";
			edtavSpsdhomologado1_Internalname = "vSPSDHOMOLOGADO1";
			cellFilter_spsdhomologado1_cell_Internalname = "FILTER_SPSDHOMOLOGADO1_CELL";
			// A date field in a row uses four names: the range text input, its range cell, the
			// merged table wrapping them, and the outer FILTER_..._CELL. The same four appear for
			// the other date fields in every row.
			edtavSpsdvtafechafacturacion_rangetext1_Internalname = "vSPSDVTAFECHAFACTURACION_RANGETEXT1";
			cellSpsdvtafechafacturacion_range_cell1_Internalname = "SPSDVTAFECHAFACTURACION_RANGE_CELL1";
			tblTablemergeddynamicfiltersspsdvtafechafacturacion1_Internalname = "TABLEMERGEDDYNAMICFILTERSSPSDVTAFECHAFACTURACION1";
			cellFilter_spsdvtafechafacturacion1_cell_Internalname = "FILTER_SPSDVTAFECHAFACTURACION1_CELL";
			edtavSpsdvtaprocesofechaenvio_rangetext1_Internalname = "vSPSDVTAPROCESOFECHAENVIO_RANGETEXT1";
			cellSpsdvtaprocesofechaenvio_range_cell1_Internalname = "SPSDVTAPROCESOFECHAENVIO_RANGE_CELL1";
			tblTablemergeddynamicfiltersspsdvtaprocesofechaenvio1_Internalname = "TABLEMERGEDDYNAMICFILTERSSPSDVTAPROCESOFECHAENVIO1";
			cellFilter_spsdvtaprocesofechaenvio1_cell_Internalname = "FILTER_SPSDVTAPROCESOFECHAENVIO1_CELL";
			edtavSpsdcargafecha_rangetext1_Internalname = "vSPSDCARGAFECHA_RANGETEXT1";
			cellSpsdcargafecha_range_cell1_Internalname = "SPSDCARGAFECHA_RANGE_CELL1";
			tblTablemergeddynamicfiltersspsdcargafecha1_Internalname = "TABLEMERGEDDYNAMICFILTERSSPSDCARGAFECHA1";
			cellFilter_spsdcargafecha1_cell_Internalname = "FILTER_SPSDCARGAFECHA1_CELL";
			edtavSpsdcargahora1_Internalname = "vSPSDCARGAHORA1";
			cellFilter_spsdcargahora1_cell_Internalname = "FILTER_SPSDCARGAHORA1_CELL";
			// The add and remove images of row 1 and their cells. After them come the merged table
			// and the row container that enclose the row.
			imgAdddynamicfilters1_Internalname = "ADDDYNAMICFILTERS1";
			cellDynamicfilters_addfilter1_cell_Internalname = "DYNAMICFILTERS_ADDFILTER1_CELL";
			imgRemovedynamicfilters1_Internalname = "REMOVEDYNAMICFILTERS1";
			cellDynamicfilters_removefilter1_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER1_CELL";
			tblTablemergeddynamicfilters1_Internalname = "TABLEMERGEDDYNAMICFILTERS1";
			divTabledynamicfiltersrow1_Internalname = "TABLEDYNAMICFILTERSROW1";
			// Filter row 2 repeats row 1 with digit 2. It also ends with both an add and a remove
			// image.
			lblDynamicfiltersprefix2_Internalname = "DYNAMICFILTERSPREFIX2";
			cmbavDynamicfiltersselector2_Internalname = "vDYNAMICFILTERSSELECTOR2";
			lblDynamicfiltersmiddle2_Internalname = "DYNAMICFILTERSMIDDLE2";
			cmbavDynamicfiltersoperator2_Internalname = "vDYNAMICFILTERSOPERATOR2";
			edtavTbcountry2_Internalname = "vTBCOUNTRY2";
			cellFilter_tbcountry2_cell_Internalname = "FILTER_TBCOUNTRY2_CELL";
			edtavCcsgrupoid2_Internalname = "vCCSGRUPOID2";
			cellFilter_ccsgrupoid2_cell_Internalname = "FILTER_CCSGRUPOID2_CELL";
			edtavSpsdrecordid2_Internalname = "vSPSDRECORDID2";
			cellFilter_spsdrecordid2_cell_Internalname = "FILTER_SPSDRECORDID2_CELL";
			edtavSpsrecordid2_Internalname = "vSPSRECORDID2";
			cellFilter_spsrecordid2_cell_Internalname = "FILTER_SPSRECORDID2_CELL";
			edtavSpsvtasucursalid2_Internalname = "vSPSVTASUCURSALID2";
			cellFilter_spsvtasucursalid2_cell_Internalname = "FILTER_SPSVTASUCURSALID2_CELL";
			edtavSpsdvtatipodocumento2_Internalname = "vSPSDVTATIPODOCUMENTO2";
			cellFilter_spsdvtatipodocumento2_cell_Internalname = "FILTER_SPSDVTATIPODOCUMENTO2_CELL";
			edtavSpsdcodigo_repuesto2_Internalname = "vSPSDCODIGO_REPUESTO2";
			cellFilter_spsdcodigo_repuesto2_cell_Internalname = "FILTER_SPSDCODIGO_REPUESTO2_CELL";
			edtavSpsddescripcion_repuesto2_Internalname = "vSPSDDESCRIPCION_REPUESTO2";
			cellFilter_spsddescripcion_repuesto2_cell_Internalname = "FILTER_SPSDDESCRIPCION_REPUESTO2_CELL";
			edtavSpsdhomologado2_Internalname = "vSPSDHOMOLOGADO2";
			cellFilter_spsdhomologado2_cell_Internalname = "FILTER_SPSDHOMOLOGADO2_CELL";
			edtavSpsdvtafechafacturacion_rangetext2_Internalname = "vSPSDVTAFECHAFACTURACION_RANGETEXT2";
			cellSpsdvtafechafacturacion_range_cell2_Internalname = "SPSDVTAFECHAFACTURACION_RANGE_CELL2";
			tblTablemergeddynamicfiltersspsdvtafechafacturacion2_Internalname = "TABLEMERGEDDYNAMICFILTERSSPSDVTAFECHAFACTURACION2";
			cellFilter_spsdvtafechafacturacion2_cell_Internalname = "FILTER_SPSDVTAFECHAFACTURACION2_CELL";
			edtavSpsdvtaprocesofechaenvio_rangetext2_Internalname = "vSPSDVTAPROCESOFECHAENVIO_RANGETEXT2";
			cellSpsdvtaprocesofechaenvio_range_cell2_Internalname = "SPSDVTAPROCESOFECHAENVIO_RANGE_CELL2";
			tblTablemergeddynamicfiltersspsdvtaprocesofechaenvio2_Internalname = "TABLEMERGEDDYNAMICFILTERSSPSDVTAPROCESOFECHAENVIO2";
			cellFilter_spsdvtaprocesofechaenvio2_cell_Internalname = "FILTER_SPSDVTAPROCESOFECHAENVIO2_CELL";
			edtavSpsdcargafecha_rangetext2_Internalname = "vSPSDCARGAFECHA_RANGETEXT2";
			cellSpsdcargafecha_range_cell2_Internalname = "SPSDCARGAFECHA_RANGE_CELL2";
			tblTablemergeddynamicfiltersspsdcargafecha2_Internalname = "TABLEMERGEDDYNAMICFILTERSSPSDCARGAFECHA2";
			cellFilter_spsdcargafecha2_cell_Internalname = "FILTER_SPSDCARGAFECHA2_CELL";
			edtavSpsdcargahora2_Internalname = "vSPSDCARGAHORA2";
			cellFilter_spsdcargahora2_cell_Internalname = "FILTER_SPSDCARGAHORA2_CELL";
			imgAdddynamicfilters2_Internalname = "ADDDYNAMICFILTERS2";
			cellDynamicfilters_addfilter2_cell_Internalname = "DYNAMICFILTERS_ADDFILTER2_CELL";
			imgRemovedynamicfilters2_Internalname = "REMOVEDYNAMICFILTERS2";
			cellDynamicfilters_removefilter2_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER2_CELL";
			tblTablemergeddynamicfilters2_Internalname = "TABLEMERGEDDYNAMICFILTERS2";
			divTabledynamicfiltersrow2_Internalname = "TABLEDYNAMICFILTERSROW2";
			// Filter row 3 repeats the pattern with digit 3. Unlike the earlier rows, it has no
			// add image.
			lblDynamicfiltersprefix3_Internalname = "DYNAMICFILTERSPREFIX3";
			cmbavDynamicfiltersselector3_Internalname = "vDYNAMICFILTERSSELECTOR3";
			lblDynamicfiltersmiddle3_Internalname = "DYNAMICFILTERSMIDDLE3";
			cmbavDynamicfiltersoperator3_Internalname = "vDYNAMICFILTERSOPERATOR3";
			edtavTbcountry3_Internalname = "vTBCOUNTRY3";
			cellFilter_tbcountry3_cell_Internalname = "FILTER_TBCOUNTRY3_CELL";
			edtavCcsgrupoid3_Internalname = "vCCSGRUPOID3";
			cellFilter_ccsgrupoid3_cell_Internalname = "FILTER_CCSGRUPOID3_CELL";
			edtavSpsdrecordid3_Internalname = "vSPSDRECORDID3";
			cellFilter_spsdrecordid3_cell_Internalname = "FILTER_SPSDRECORDID3_CELL";
			edtavSpsrecordid3_Internalname = "vSPSRECORDID3";
			cellFilter_spsrecordid3_cell_Internalname = "FILTER_SPSRECORDID3_CELL";
			edtavSpsvtasucursalid3_Internalname = "vSPSVTASUCURSALID3";
			cellFilter_spsvtasucursalid3_cell_Internalname = "FILTER_SPSVTASUCURSALID3_CELL";
			edtavSpsdvtatipodocumento3_Internalname = "vSPSDVTATIPODOCUMENTO3";
			cellFilter_spsdvtatipodocumento3_cell_Internalname = "FILTER_SPSDVTATIPODOCUMENTO3_CELL";
			edtavSpsdcodigo_repuesto3_Internalname = "vSPSDCODIGO_REPUESTO3";
			cellFilter_spsdcodigo_repuesto3_cell_Internalname = "FILTER_SPSDCODIGO_REPUESTO3_CELL";
			edtavSpsddescripcion_repuesto3_Internalname = "vSPSDDESCRIPCION_REPUESTO3";
			cellFilter_spsddescripcion_repuesto3_cell_Internalname = "FILTER_SPSDDESCRIPCION_REPUESTO3_CELL";
			edtavSpsdhomologado3_Internalname = "vSPSDHOMOLOGADO3";
			cellFilter_spsdhomologado3_cell_Internalname = "FILTER_SPSDHOMOLOGADO3_CELL";
			edtavSpsdvtafechafacturacion_rangetext3_Internalname = "vSPSDVTAFECHAFACTURACION_RANGETEXT3";
			cellSpsdvtafechafacturacion_range_cell3_Internalname = "SPSDVTAFECHAFACTURACION_RANGE_CELL3";
			tblTablemergeddynamicfiltersspsdvtafechafacturacion3_Internalname = "TABLEMERGEDDYNAMICFILTERSSPSDVTAFECHAFACTURACION3";
			cellFilter_spsdvtafechafacturacion3_cell_Internalname = "FILTER_SPSDVTAFECHAFACTURACION3_CELL";
			edtavSpsdvtaprocesofechaenvio_rangetext3_Internalname = "vSPSDVTAPROCESOFECHAENVIO_RANGETEXT3";
			cellSpsdvtaprocesofechaenvio_range_cell3_Internalname = "SPSDVTAPROCESOFECHAENVIO_RANGE_CELL3";
			tblTablemergeddynamicfiltersspsdvtaprocesofechaenvio3_Internalname = "TABLEMERGEDDYNAMICFILTERSSPSDVTAPROCESOFECHAENVIO3";
			cellFilter_spsdvtaprocesofechaenvio3_cell_Internalname = "FILTER_SPSDVTAPROCESOFECHAENVIO3_CELL";
			edtavSpsdcargafecha_rangetext3_Internalname = "vSPSDCARGAFECHA_RANGETEXT3";
			cellSpsdcargafecha_range_cell3_Internalname = "SPSDCARGAFECHA_RANGE_CELL3";
			tblTablemergeddynamicfiltersspsdcargafecha3_Internalname = "TABLEMERGEDDYNAMICFILTERSSPSDCARGAFECHA3";
			cellFilter_spsdcargafecha3_cell_Internalname = "FILTER_SPSDCARGAFECHA3_CELL";
			edtavSpsdcargahora3_Internalname = "vSPSDCARGAHORA3";
			cellFilter_spsdcargahora3_cell_Internalname = "FILTER_SPSDCARGAHORA3_CELL";
			// Only a remove image and cell close row 3. The merged table and row container follow.
			imgRemovedynamicfilters3_Internalname = "REMOVEDYNAMICFILTERS3";
			cellDynamicfilters_removefilter3_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER3_CELL";
			tblTablemergeddynamicfilters3_Internalname = "TABLEMERGEDDYNAMICFILTERS3";
			divTabledynamicfiltersrow3_Internalname = "TABLEDYNAMICFILTERSROW3";
			// Outer containers are named from the inside out: the dynamic filters table, the
			// filters table, the right header, the header content, the header, and finally its
			// panel.
			divTabledynamicfilters_Internalname = "TABLEDYNAMICFILTERS";
			tblTablefilters_Internalname = "TABLEFILTERS";
			divTablerightheader_Internalname = "TABLERIGHTHEADER";
			divTableheadercontent_Internalname = "TABLEHEADERCONTENT";
			divTableheader_Internalname = "TABLEHEADER";
			Dvpanel_tableheader_Internalname = "DVPANEL_TABLEHEADER";
			// Grid row controls. vDISPLAY comes first, then the 21 column attributes, each named
			// as a bare upper-case word.
			edtavDisplay_Internalname = "vDISPLAY";
			edttbCountry_Internalname = "TBCOUNTRY";
			// This field is assigned "CCSGRUPOID", the same stem the filter inputs use. Keep it
			// that way if filter and column are meant to line up by name.
			edtVELRANEXGrupoID_Internalname = "CCSGRUPOID";
			edtSPSDRecordId_Internalname = "SPSDRECORDID";
			edtSPSRecordId_Internalname = "SPSRECORDID";
			edtSPSvtaSucursalId_Internalname = "SPSVTASUCURSALID";
			edtSPSDvtaTipoDocumento_Internalname = "SPSDVTATIPODOCUMENTO";
			edtSPSDCodigo_Repuesto_Internalname = "SPSDCODIGO_REPUESTO";
			edtSPSDDescripcion_Repuesto_Internalname = "SPSDDESCRIPCION_REPUESTO";
			edtSPSDHomologado_Internalname = "SPSDHOMOLOGADO";
			edtSPSDvtaFechaFacturacion_Internalname = "SPSDVTAFECHAFACTURACION";
			edtSPSDvtaProcesoFechaEnvio_Internalname = "SPSDVTAPROCESOFECHAENVIO";
			edtSPSDCargaFecha_Internalname = "SPSDCARGAFECHA";
			edtSPSDCargaHora_Internalname = "SPSDCARGAHORA";
			edtSPSDvtaNumeroDocumento_Internalname = "SPSDVTANUMERODOCUMENTO";
			edtSPSDCantidad_Repuesto_Internalname = "SPSDCANTIDAD_REPUESTO";
			edtSPSDFamilia_Repuesto_Internalname = "SPSDFAMILIA_REPUESTO";
			edtSPSDPrecio_Unitario_Internalname = "SPSDPRECIO_UNITARIO";
			edtSPSDDescuento_Item_Internalname = "SPSDDESCUENTO_ITEM";
			edtSPSDCUP_Internalname = "SPSDCUP";
			edtSPSDTipo_Rescate_Internalname = "SPSDTIPO_RESCATE";
			edtSPSDFolio_Rescate_Internalname = "SPSDFOLIO_RESCATE";
			// The pagination bar and its wrapper are named, followed by the main table that holds
			// header and grid.
			Gridpaginationbar_Internalname = "GRIDPAGINATIONBAR";
			divGridtablewithpaginationbar_Internalname = "GRIDTABLEWITHPAGINATIONBAR";
			divTablemain_Internalname = "TABLEMAIN";
			// Bottom auxiliary controls: the export dropdown, the nine per-row range pickers, the
			// dynamic-filters label, the grid dropdowns and the grid helper.
			Ddo_agexport_Internalname = "DDO_AGEXPORT";
			// Range pickers are named by date field and then by row. Each picker ending in digit n
			// matches the _RANGETEXTn input of the same field.
			Spsdvtafechafacturacion_rangepicker1_Internalname = "SPSDVTAFECHAFACTURACION_RANGEPICKER1";
			Spsdvtaprocesofechaenvio_rangepicker1_Internalname = "SPSDVTAPROCESOFECHAENVIO_RANGEPICKER1";
			Spsdcargafecha_rangepicker1_Internalname = "SPSDCARGAFECHA_RANGEPICKER1";
			Spsdvtafechafacturacion_rangepicker2_Internalname = "SPSDVTAFECHAFACTURACION_RANGEPICKER2";
			Spsdvtaprocesofechaenvio_rangepicker2_Internalname = "SPSDVTAPROCESOFECHAENVIO_RANGEPICKER2";
			Spsdcargafecha_rangepicker2_Internalname = "SPSDCARGAFECHA_RANGEPICKER2";
			Spsdvtafechafacturacion_rangepicker3_Internalname = "SPSDVTAFECHAFACTURACION_RANGEPICKER3";
			Spsdvtaprocesofechaenvio_rangepicker3_Internalname = "SPSDVTAPROCESOFECHAENVIO_RANGEPICKER3";
			Spsdcargafecha_rangepicker3_Internalname = "SPSDCARGAFECHA_RANGEPICKER3";
			lblJsdynamicfilters_Internalname = "JSDYNAMICFILTERS";
			Ddo_grid_Internalname = "DDO_GRID";
			Ddo_gridcolumnsselector_Internalname = "DDO_GRIDCOLUMNSSELECTOR";
			Grid_empowerer_Internalname = "GRID_EMPOWERER";
			// Each date column's dropdown helper group is named in this order: the aux date text,
			// the TF range picker, and the DDO_...AUXDATES container that wraps them.
			edtavDdo_spsdvtafechafacturacionauxdatetext_Internalname = "vDDO_SPSDVTAFECHAFACTURACIONAUXDATETEXT";
			Tfspsdvtafechafacturacion_rangepicker_Internalname = "TFSPSDVTAFECHAFACTURACION_RANGEPICKER";
			divDdo_spsdvtafechafacturacionauxdates_Internalname = "DDO_SPSDVTAFECHAFACTURACIONAUXDATES";
			edtavDdo_spsdvtaprocesofechaenvioauxdatetext_Internalname = "vDDO_SPSDVTAPROCESOFECHAENVIOAUXDATETEXT";
			Tfspsdvtaprocesofechaenvio_rangepicker_Internalname = "TFSPSDVTAPROCESOFECHAENVIO_RANGEPICKER";
			divDdo_spsdvtaprocesofechaenvioauxdates_Internalname = "DDO_SPSDVTAPROCESOFECHAENVIOAUXDATES";
			edtavDdo_spsdcargafechaauxdatetext_Internalname = "vDDO_SPSDCARGAFECHAAUXDATETEXT";
			Tfspsdcargafecha_rangepicker_Internalname = "TFSPSDCARGAFECHA_RANGEPICKER";
			divDdo_spsdcargafechaauxdates_Internalname = "DDO_SPSDCARGAFECHAAUXDATES";
			// These outermost wrappers are named last: the bottom auxiliary container and the
			// layout table.
			divHtml_bottomauxiliarcontrols_Internalname = "HTML_BOTTOMAUXILIARCONTROLS";
			divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
			// The only assignment through another object. Form has to be non-null here, otherwise
			// this line throws before the grid name below is set.
			Form.Internalname = "FORM";
			// The grid name is assigned last, after the Form line. If that line throws, the grid
			// name stays null.
			subGrid_Internalname = "GRID";
		}
	}
}
