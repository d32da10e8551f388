/*
 * Sets the fixed client-side names of every control on a spare-parts sales work-with page: action
 * buttons, three rows of dynamic filters, the grid columns, and the helper controls for date-range
 * filtering. Each field is set to an upper-case string constant, with no branching and no input.
 * Filter editors carry a v prefix and a row-number suffix (vTBCOUNTRY1), while grid columns use
 * the bare name (TBCOUNTRY). Any code that reads these fields should run after this method,
 * because until then they hold their previous values.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Cryptography;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Management;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Minimal;
using GeneXus.Search;
using GeneXus.Resources;
using GeneXus.Reorg;
using GeneXus.Xml;
namespace GeneXus.Programs
{
	public partial class jsonsparepartssalesww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Pure assignment of name strings, so calling it again resets the same values; the names
		/// must stay unique, since two fields sharing one string would refer to the same client
		/// control.
		/// </summary>
		protected void init_default_properties( )
		{
			// Top action area: export and edit-columns buttons, the table that holds them, and the
			// manage-filters dropdown.
			bttBtnagexport_Internalname = "BTNAGEXPORT";
			bttBtneditcolumns_Internalname = "BTNEDITCOLUMNS";
			divTableactions_Internalname = "TABLEACTIONS";
			Ddo_managefilters_Internalname = "DDO_MANAGEFILTERS";
			// Dynamic filter row 1 starts with prefix label, selector combo, middle label and
			// operator combo; the selector's value decides which of the field editors below
			// applies to the row.
			lblDynamicfiltersprefix1_Internalname = "DYNAMICFILTERSPREFIX1";
			cmbavDynamicfiltersselector1_Internalname = "vDYNAMICFILTERSSELECTOR1";
			lblDynamicfiltersmiddle1_Internalname = "DYNAMICFILTERSMIDDLE1";
			cmbavDynamicfiltersoperator1_Internalname = "vDYNAMICFILTERSOPERATOR1";
			// Each plain filter field comes as a pair: the editor (vTBCOUNTRY1) and the table cell
			// that wraps it (FILTER_TBCOUNTRY1_CELL), so the whole cell can be handled as one
			// unit.
			edtavTbcountry1_Internalname = "vTBCOUNTRY1";
			cellFilter_tbcountry1_cell_Internalname = "FILTER_TBCOUNTRY1_CELL";
			edtavCcsgrupoid1_Internalname = "vCCSGRUPOID1";
			cellFilter_ccsgrupoid1_cell_Internalname = "FILTER_CCSGRUPOID1_CELL";
			edtavSpsrecordid1_Internalname = "vSPSRECORDID1";
			cellFilter_spsrecordid1_cell_Internalname = "FILTER_SPSRECORDID1_CELL";
			edtavSpsvtasucursalid1_Internalname = "vSPSVTASUCURSALID1";
			cellFilter_spsvtasucursalid1_cell_Internalname = "FILTER_SPSVTASUCURSALID1_CELL";
			edtavSpsvtahomologado1_Internalname = "vSPSVTAHOMOLOGADO1";
			cellFilter_spsvtahomologado1_cell_Internalname = "FILTER_SPSVTAHOMOLOGADO1_CELL";
			// Date filters use a group of four names instead of a pair: range text editor, range
			// cell, merged table holding them, and outer filter cell. The matching range picker
			// (SPSVTAPROCESOFECHAENVIO_RANGEPICKER1) is named further down.
			edtavSpsvtaprocesofechaenvio_rangetext1_Internalname = "vSPSVTAPROCESOFECHAENVIO_RANGETEXT1";
			cellSpsvtaprocesofechaenvio_range_cell1_Internalname = "SPSVTAPROCESOFECHAENVIO_RANGE_CELL1";
			tblTablemergeddynamicfiltersspsvtaprocesofechaenvio1_Internalname = "TABLEMERGEDDYNAMICFILTERSSPSVTAPROCESOFECHAENVIO1";
			cellFilter_spsvtaprocesofechaenvio1_cell_Internalname = "FILTER_SPSVTAPROCESOFECHAENVIO1_CELL";
			edtavSpsvtafechafacturacion_rangetext1_Internalname = "vSPSVTAFECHAFACTURACION_RANGETEXT1";
			cellSpsvtafechafacturacion_range_cell1_Internalname = "SPSVTAFECHAFACTURACION_RANGE_CELL1";
			tblTablemergeddynamicfiltersspsvtafechafacturacion1_Internalname = "TABLEMERGEDDYNAMICFILTERSSPSVTAFECHAFACTURACION1";
			cellFilter_spsvtafechafacturacion1_cell_Internalname = "FILTER_SPSVTAFECHAFACTURACION1_CELL";
			edtavSpsvtaclientefechanacimiento_rangetext1_Internalname = "vSPSVTACLIENTEFECHANACIMIENTO_RANGETEXT1";
			cellSpsvtaclientefechanacimiento_range_cell1_Internalname = "SPSVTACLIENTEFECHANACIMIENTO_RANGE_CELL1";
			tblTablemergeddynamicfiltersspsvtaclientefechanacimiento1_Internalname = "TABLEMERGEDDYNAMICFILTERSSPSVTACLIENTEFECHANACIMIENTO1";
			cellFilter_spsvtaclientefechanacimiento1_cell_Internalname = "FILTER_SPSVTACLIENTEFECHANACIMIENTO1_CELL";
			edtavSpsvtacargafecha_rangetext1_Internalname = "vSPSVTACARGAFECHA_RANGETEXT1";
			cellSpsvtacargafecha_range_cell1_Internalname = "SPSVTACARGAFECHA_RANGE_CELL1";
			tblTablemergeddynamicfiltersspsvtacargafecha1_Internalname = "TABLEMERGEDDYNAMICFILTERSSPSVTACARGAFECHA1";
			cellFilter_spsvtacargafecha1_cell_Internalname = "FILTER_SPSVTACARGAFECHA1_CELL";
			// The load-hour filter uses the simple editor-plus-cell pair, not the four-name date
			// range group.
			edtavSpsvtacargahora1_Internalname = "vSPSVTACARGAHORA1";
			cellFilter_spsvtacargahora1_cell_Internalname = "FILTER_SPSVTACARGAHORA1_CELL";
			// Add and remove images for row 1, each in its own cell.
			imgAdddynamicfilters1_Internalname = "ADDDYNAMICFILTERS1";
			cellDynamicfilters_addfilter1_cell_Internalname = "DYNAMICFILTERS_ADDFILTER1_CELL";
			imgRemovedynamicfilters1_Internalname = "REMOVEDYNAMICFILTERS1";
			cellDynamicfilters_removefilter1_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER1_CELL";
			// The merged table and row div close row 1; row-level names end in the row number, so
			// TABLEDYNAMICFILTERSROW1 contains everything suffixed 1 above.
			tblTablemergeddynamicfilters1_Internalname = "TABLEMERGEDDYNAMICFILTERS1";
			divTabledynamicfiltersrow1_Internalname = "TABLEDYNAMICFILTERSROW1";
			// Row 2 repeats row 1's layout name for name, with suffix 2; a field renamed in one
			// row must be renamed in all three to keep them parallel.
			lblDynamicfiltersprefix2_Internalname = "DYNAMICFILTERSPREFIX2";
			cmbavDynamicfiltersselector2_Internalname = "vDYNAMICFILTERSSELECTOR2";
			lblDynamicfiltersmiddle2_Internalname = "DYNAMICFILTERSMIDDLE2";
			cmbavDynamicfiltersoperator2_Internalname = "vDYNAMICFILTERSOPERATOR2";
			edtavTbcountry2_Internalname = "vTBCOUNTRY2";
			cellFilter_tbcountry2_cell_Internalname = "FILTER_TBCOUNTRY2_CELL";
			edtavCcsgrupoid2_Internalname = "vCCSGRUPOID2";
			cellFilter_ccsgrupoid2_cell_Internalname = "FILTER_CCSGRUPOID2_CELL";
			edtavSpsrecordid2_Internalname = "vSPSRECORDID2";
			cellFilter_spsrecordid2_cell_Internalname = "FILTER_SPSRECORDID2_CELL";
			edtavSpsvtasucursalid2_Internalname = "vSPSVTASUCURSALID2";
			cellFilter_spsvtasucursalid2_cell_Internalname = "FILTER_SPSVTASUCURSALID2_CELL";
			edtavSpsvtahomologado2_Internalname = "vSPSVTAHOMOLOGADO2";
			cellFilter_spsvtahomologado2_cell_Internalname = "FILTER_SPSVTAHOMOLOGADO2_CELL";
			edtavSpsvtaprocesofechaenvio_rangetext2_Internalname = "vSPSVTAPROCESOFECHAENVIO_RANGETEXT2";
			cellSpsvtaprocesofechaenvio_range_cell2_Internalname = "SPSVTAPROCESOFECHAENVIO_RANGE_CELL2";
			tblTablemergeddynamicfiltersspsvtaprocesofechaenvio2_Internalname = "TABLEMERGEDDYNAMICFILTERSSPSVTAPROCESOFECHAENVIO2";
			cellFilter_spsvtaprocesofechaenvio2_cell_Internalname = "FILTER_SPSVTAPROCESOFECHAENVIO2_CELL";
			edtavSpsvtafechafacturacion_rangetext2_Internalname = "vSPSVTAFECHAFACTURACION_RANGETEXT2";
			cellSpsvtafechafacturacion_range_cell2_Internalname = "SPSVTAFECHAFACTURACION_RANGE_CELL2";
			tblTablemergeddynamicfiltersspsvtafechafacturacion2_Internalname = "TABLEMERGEDDYNAMICFILTERSSPSVTAFECHAFACTURACION2";
			cellFilter_spsvtafechafacturacion2_cell_Internalname = "FILTER_SPSVTAFECHAFACTURACION2_CELL";
			edtavSpsvtaclientefechanacimiento_rangetext2_Internalname = "vSPSVTACLIENTEFECHANACIMIENTO_RANGETEXT2";
			cellSpsvtaclientefechanacimiento_range_cell2_Internalname = "SPSVTACLIENTEFECHANACIMIENTO_RANGE_CELL2";
			tblTablemergeddynamicfiltersspsvtaclientefechanacimiento2_Internalname = "TABLEMERGEDDYNAMICFILTERSSPSVTACLIENTEFECHANACIMIENTO2";
			cellFilter_spsvtaclientefechanacimiento2_cell_Internalname = "FILTER_SPSVTACLIENTEFECHANACIMIENTO2_CELL";
			edtavSpsvtacargafecha_rangetext2_Internalname = "vSPSVTACARGAFECHA_RANGETEXT2";
			cellSpsvtacargafecha_range_cell2_Internalname = "SPSVTACARGAFECHA_RANGE_CELL2";
			tblTablemergeddynamicfiltersspsvtacargafecha2_Internalname = "TABLEMERGEDDYNAMICFILTERSSPSVTACARGAFECHA2";
			cellFilter_spsvtacargafecha2_cell_Internalname = "FILTER_SPSVTACARGAFECHA2_CELL";
			edtavSpsvtacargahora2_Internalname = "vSPSVTACARGAHORA2";
			cellFilter_spsvtacargahora2_cell_Internalname = "FILTER_SPSVTACARGAHORA2_CELL";
			imgAdddynamicfilters2_Internalname = "ADDDYNAMICFILTERS2";
			cellDynamicfilters_addfilter2_cell_Internalname = "DYNAMICFILTERS_ADDFILTER2_CELL";
			imgRemovedynamicfilters2_Internalname = "REMOVEDYNAMICFILTERS2";
			cellDynamicfilters_removefilter2_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER2_CELL";
			tblTablemergeddynamicfilters2_Internalname = "TABLEMERGEDDYNAMICFILTERS2";
			divTabledynamicfiltersrow2_Internalname = "TABLEDYNAMICFILTERSROW2";
			// Row 3 follows the same layout with suffix 3.
			lblDynamicfiltersprefix3_Internalname = "DYNAMICFILTERSPREFIX3";
			cmbavDynamicfiltersselector3_Internalname = "vDYNAMICFILTERSSELECTOR3";
			lblDynamicfiltersmiddle3_Internalname = "DYNAMICFILTERSMIDDLE3";
			cmbavDynamicfiltersoperator3_Internalname = "vDYNAMICFILTERSOPERATOR3";
			edtavTbcountry3_Internalname = "vTBCOUNTRY3";
			cellFilter_tbcountry3_cell_Internalname = "FILTER_TBCOUNTRY3_CELL";
			edtavCcsgrupoid3_Internalname = "vCCSGRUPOID3";
			cellFilter_ccsgrupoid3_cell_Internalname = "FILTER_CCSGRUPOID3_CELL";
			edtavSpsrecordid3_Internalname = "vSPSRECORDID3";
			cellFilter_spsrecordid3_cell_Internalname = "FILTER_SPSRECORDID3_CELL";
			edtavSpsvtasucursalid3_Internalname = "vSPSVTASUCURSALID3";
			cellFilter_spsvtasucursalid3_cell_Internalname = "FILTER_SPSVTASUCURSALID3_CELL";
			edtavSpsvtahomologado3_Internalname = "vSPSVTAHOMOLOGADO3";
			cellFilter_spsvtahomologado3_cell_Internalname = "FILTER_SPSVTAHOMOLOGADO3_CELL";
			edtavSpsvtaprocesofechaenvio_rangetext3_Internalname = "vSPSVTAPROCESOFECHAENVIO_RANGETEXT3";
			cellSpsvtaprocesofechaenvio_range_cell3_Internalname = "SPSVTAPROCESOFECHAENVIO_RANGE_CELL3";
			tblTablemergeddynamicfiltersspsvtaprocesofechaenvio3_Internalname = "TABLEMERGEDDYNAMICFILTERSSPSVTAPROCESOFECHAENVIO3";
			cellFilter_spsvtaprocesofechaenvio3_cell_Internalname = "FILTER_SPSVTAPROCESOFECHAENVIO3_CELL";
			edtavSpsvtafechafacturacion_rangetext3_Internalname = "vSPSVTAFECHAFACTURACION_RANGETEXT3";
			cellSpsvtafechafacturacion_range_cell3_Internalname = "SPSVTAFECHAFACTURACION_RANGE_CELL3";
			tblTablemergeddynamicfiltersspsvtafechafacturacion3_Internalname = "TABLEMERGEDDYNAMICFILTERSSPSVTAFECHAFACTURACION3";
			cellFilter_spsvtafechafacturacion3_cell_Internalname = "FILTER_SPSVTAFECHAFACTURACION3_CELL";
			edtavSpsvtaclientefechanacimiento_rangetext3_Internalname = "vSPSVTACLIENTEFECHANACIMIENTO_RANGETEXT3";
			cellSpsvtaclientefechanacimiento_range_cell3_Internalname = "SPSVTACLIENTEFECHANACIMIENTO_RANGE_CELL3";
			tblTablemergeddynamicfiltersspsvtaclientefechanacimiento3_Internalname = "TABLEMERGEDDYNAMICFILTERSSPSVTACLIENTEFECHANACIMIENTO3";
			cellFilter_spsvtaclientefechanacimiento3_cell_Internalname = "FILTER_SPSVTACLIENTEFECHANACIMIENTO3_CELL";
			edtavSpsvtacargafecha_rangetext3_Internalname = "vSPSVTACARGAFECHA_RANGETEXT3";
			cellSpsvtacargafecha_range_cell3_Internalname = "SPSVTACARGAFECHA_RANGE_CELL3";
			tblTablemergeddynamicfiltersspsvtacargafecha3_Internalname = "TABLEMERGEDDYNAMICFILTERSSPSVTACARGAFECHA3";
			cellFilter_spsvtacargafecha3_cell_Internalname = "FILTER_SPSVTACARGAFECHA3_CELL";
			edtavSpsvtacargahora3_Internalname = "vSPSVTACARGAHORA3";
			cellFilter_spsvtacargahora3_cell_Internalname = "FILTER_SPSVTACARGAHORA3_CELL";
			// Row 3 gets a remove image and cell but, unlike rows 1 and 2, no add image is named
			// for it.
			imgRemovedynamicfilters3_Internalname = "REMOVEDYNAMICFILTERS3";
			cellDynamicfilters_removefilter3_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER3_CELL";
			tblTablemergeddynamicfilters3_Internalname = "TABLEMERGEDDYNAMICFILTERS3";
			divTabledynamicfiltersrow3_Internalname = "TABLEDYNAMICFILTERSROW3";
			// Outer containers from the inside out: all dynamic filter rows, the filters table,
			// the right header, header content, header, and the collapsible panel around the
			// header.
			divTabledynamicfilters_Internalname = "TABLEDYNAMICFILTERS";
			tblTablefilters_Internalname = "TABLEFILTERS";
			divTablerightheader_Internalname = "TABLERIGHTHEADER";
			divTableheadercontent_Internalname = "TABLEHEADERCONTENT";
			divTableheader_Internalname = "TABLEHEADER";
			Dvpanel_tableheader_Internalname = "DVPANEL_TABLEHEADER";
			// Grid column names start here; vDISPLAY is the only column name with the v prefix,
			// the rest match the row data fields one to one.
			edtavDisplay_Internalname = "vDISPLAY";
			edttbCountry_Internalname = "TBCOUNTRY";
			// The field edtVELRANEXGrupoID_Internalname receives CCSGRUPOID, the same stem used by
			// the filter editors vCCSGRUPOID1 to vCCSGRUPOID3, so lookups go by this string, not
			// by the field name.
			edtVELRANEXGrupoID_Internalname = "CCSGRUPOID";
			edtSPSRecordId_Internalname = "SPSRECORDID";
			edtSPSvtaSucursalId_Internalname = "SPSVTASUCURSALID";
			edtSPSvtaHomologado_Internalname = "SPSVTAHOMOLOGADO";
			// The four date columns here (process send date, invoice date, customer birth date,
			// load date) are the same four that get range text editors in each filter row and
			// auxiliary date pickers below.
			edtSPSvtaProcesoFechaEnvio_Internalname = "SPSVTAPROCESOFECHAENVIO";
			edtSPSvtaFechaFacturacion_Internalname = "SPSVTAFECHAFACTURACION";
			edtSPSvtaClienteFechaNacimiento_Internalname = "SPSVTACLIENTEFECHANACIMIENTO";
			edtSPSvtaCargaFecha_Internalname = "SPSVTACARGAFECHA";
			edtSPSvtaCargaHora_Internalname = "SPSVTACARGAHORA";
			edtSPSvtaEmpresaId_Internalname = "SPSVTAEMPRESAID";
			edtSPSvtaEmpresa_Internalname = "SPSVTAEMPRESA";
			edtSPSvtaSucursal_Internalname = "SPSVTASUCURSAL";
			edtSPSvtaSucursalComuna_Internalname = "SPSVTASUCURSALCOMUNA";
			edtSPSvtaMontoTotal_Internalname = "SPSVTAMONTOTOTAL";
			edtSPSvtaTipoDocumento_Internalname = "SPSVTATIPODOCUMENTO";
			edtSPSvtaNumeroDocumento_Internalname = "SPSVTANUMERODOCUMENTO";
			edtSPSvtaClienteRut_Internalname = "SPSVTACLIENTERUT";
			edtSPSvtaClienteRutDigVer_Internalname = "SPSVTACLIENTERUTDIGVER";
			edtSPSvtaClienteRazonSocial_Internalname = "SPSVTACLIENTERAZONSOCIAL";
			edtSPSvtaClientePaterno_Internalname = "SPSVTACLIENTEPATERNO";
			edtSPSvtaClienteMaterno_Internalname = "SPSVTACLIENTEMATERNO";
			edtSPSvtaClienteNombres_Internalname = "SPSVTACLIENTENOMBRES";
			edtSPSvtaClienteSexo_Internalname = "SPSVTACLIENTESEXO";
			edtSPSvtaClienteMail_Internalname = "SPSVTACLIENTEMAIL";
			edtSPSvtaClienteComuna_Internalname = "SPSVTACLIENTECOMUNA";
			edtSPSvtaClienteCiudad_Internalname = "SPSVTACLIENTECIUDAD";
			edtSPSvtaClienteDireccion_Internalname = "SPSVTACLIENTEDIRECCION";
			edtSPSvtaClienteFonoComercial_Internalname = "SPSVTACLIENTEFONOCOMERCIAL";
			edtSPSvtaClienteFonoParticular_Internalname = "SPSVTACLIENTEFONOPARTICULAR";
			edtSPSvtaClienteFonoCelular_Internalname = "SPSVTACLIENTEFONOCELULAR";
			edtSPSvtaContactoPaterno_Internalname = "SPSVTACONTACTOPATERNO";
			edtSPSvtaContactoMaterno_Internalname = "SPSVTACONTACTOMATERNO";
			edtSPSvtaContactoNombres_Internalname = "SPSVTACONTACTONOMBRES";
			edtSPSvtaContactoFono_Internalname = "SPSVTACONTACTOFONO";
			// The pagination bar sits in its own table with the grid, inside the main table.
			Gridpaginationbar_Internalname = "GRIDPAGINATIONBAR";
			divGridtablewithpaginationbar_Internalname = "GRIDTABLEWITHPAGINATIONBAR";
			divTablemain_Internalname = "TABLEMAIN";
			// Export dropdown, separate from the export button named at the top.
			Ddo_agexport_Internalname = "DDO_AGEXPORT";
			// Twelve range pickers, one per date filter per row (four dates times three rows);
			// each suffix matches the range text editor with the same stem and row number.
			Spsvtaprocesofechaenvio_rangepicker1_Internalname = "SPSVTAPROCESOFECHAENVIO_RANGEPICKER1";
			Spsvtafechafacturacion_rangepicker1_Internalname = "SPSVTAFECHAFACTURACION_RANGEPICKER1";
			Spsvtaclientefechanacimiento_rangepicker1_Internalname = "SPSVTACLIENTEFECHANACIMIENTO_RANGEPICKER1";
			Spsvtacargafecha_rangepicker1_Internalname = "SPSVTACARGAFECHA_RANGEPICKER1";
			Spsvtaprocesofechaenvio_rangepicker2_Internalname = "SPSVTAPROCESOFECHAENVIO_RANGEPICKER2";
			Spsvtafechafacturacion_rangepicker2_Internalname = "SPSVTAFECHAFACTURACION_RANGEPICKER2";
			Spsvtaclientefechanacimiento_rangepicker2_Internalname = "SPSVTACLIENTEFECHANACIMIENTO_RANGEPICKER2";
			Spsvtacargafecha_rangepicker2_Internalname = "SPSVTACARGAFECHA_RANGEPICKER2";
			Spsvtaprocesofechaenvio_rangepicker3_Internalname = "SPSVTAPROCESOFECHAENVIO_RANGEPICKER3";
			Spsvtafechafacturacion_rangepicker3_Internalname = "SPSVTAFECHAFACTURACION_RANGEPICKER3";
			Spsvtaclientefechanacimiento_rangepicker3_Internalname = "SPSVTACLIENTEFECHANACIMIENTO_RANGEPICKER3";
			Spsvtacargafecha_rangepicker3_Internalname = "SPSVTACARGAFECHA_RANGEPICKER3";
			// The label for the dynamic filters script, followed by the grid's column dropdown,
			// its column selector, and the grid enhancement control.
			lblJsdynamicfilters_Internalname = "JSDYNAMICFILTERS";
			Ddo_grid_Internalname = "DDO_GRID";
			Ddo_gridcolumnsselector_Internalname = "DDO_GRIDCOLUMNSSELECTOR";
			Grid_empowerer_Internalname = "GRID_EMPOWERER";
			// For each of the four date columns there are three names: a hidden text editor
			// (vDDO_...AUXDATETEXT), a TF range picker, and the div that holds both. The grid
			// column dropdown uses them for date filtering, apart from the dynamic filter rows.
			edtavDdo_spsvtaprocesofechaenvioauxdatetext_Internalname = "vDDO_SPSVTAPROCESOFECHAENVIOAUXDATETEXT";
			Tfspsvtaprocesofechaenvio_rangepicker_Internalname = "TFSPSVTAPROCESOFECHAENVIO_RANGEPICKER";
			divDdo_spsvtaprocesofechaenvioauxdates_Internalname = "DDO_SPSVTAPROCESOFECHAENVIOAUXDATES";
			edtavDdo_spsvtafechafacturacionauxdatetext_Internalname = "vDDO_SPSVTAFECHAFACTURACIONAUXDATETEXT";
			Tfspsvtafechafacturacion_rangepicker_Internalname = "TFSPSVTAFECHAFACTURACION_RANGEPICKER";
			divDdo_spsvtafechafacturacionauxdates_Internalname = "DDO_SPSVTAFECHAFACTURACIONAUXDATES";
			edtavDdo_spsvtaclientefechanacimientoauxdatetext_Internalname = "vDDO_SPSVTACLIENTEFECHANACIMIENTOAUXDATETEXT";
			Tfspsvtaclientefechanacimiento_rangepicker_Internalname = "TFSPSVTACLIENTEFECHANACIMIENTO_RANGEPICKER";
			divDdo_spsvtaclientefechanacimientoauxdates_Internalname = "DDO_SPSVTACLIENTEFECHANACIMIENTOAUXDATES";
			edtavDdo_spsvtacargafechaauxdatetext_Internalname = "vDDO_SPSVTACARGAFECHAAUXDATETEXT";
			Tfspsvtacargafecha_rangepicker_Internalname = "TFSPSVTACARGAFECHA_RANGEPICKER";
			divDdo_spsvtacargafechaauxdates_Internalname = "DDO_SPSVTACARGAFECHAAUXDATES";
			// Containers for the bottom auxiliary controls and the outermost layout table.
			divHtml_bottomauxiliarcontrols_Internalname = "HTML_BOTTOMAUXILIARCONTROLS";
			divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
			// The form and the grid control are named last; GRID is the base name for the grid
			// itself, while its columns use the names assigned above.
			Form.Internalname = "FORM";
			subGrid_Internalname = "GRID";
		}
	}
}
