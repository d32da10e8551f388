/*
 * Gives each control on a filterable vehicle-stock grid page its fixed upper-case name by
 * assigning constant strings to the page's "_Internalname" fields and to Form.Internalname. The
 * class is partial and implements IRequiresSessionState. The method sets names for the action
 * buttons, three numbered rows of dynamic filters, the header panels, the grid columns, the
 * pagination bar, the date range pickers and the auxiliary controls. No assignment reads another
 * field, so the values do not depend on the order of the assignments. Each value is a literal, so
 * repeat calls set the same names.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using System.Web.SessionState;

namespace GeneXus.Programs{
	public partial class jsonstockvehicleww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
	   /// <summary>
	   /// Sets the name of every control that the page refers to by name. Code that reads one of
	   /// these fields before this method runs sees whatever value the field held before, because
	   /// the field has not yet been given its literal. Adding a control means adding its
	   /// assignment here, and its string must not match a string already in this list.
	   /// </summary>
	   protected void init_default_properties( )
	   {
		   // Toolbar action names come first: the export button, the edit-columns button, their
		   // container, and the manage-filters dropdown.
		   bttBtnagexport_Internalname = "BTNAGEXPORT" ;
		   bttBtneditcolumns_Internalname = "BTNEDITCOLUMNS" ;
		   divTableactions_Internalname = "TABLEACTIONS" ;
		   Ddo_managefilters_Internalname = "DDO_MANAGEFILTERS" ;
		   // Dynamic filter row 1 starts here. Each row has a prefix label, a selector combo, a
		   // middle label, an operator combo, and one editor per filterable attribute, and each
		   // editor has its own cell. The row number is appended to every string, so row 1's
		   // country editor is "vTBCOUNTRY1" and its cell is "FILTER_TBCOUNTRY1_CELL".
		   lblDynamicfiltersprefix1_Internalname = "DYNAMICFILTERSPREFIX1" ;
		   cmbavDynamicfiltersselector1_Internalname = "vDYNAMICFILTERSSELECTOR1" ;
		   lblDynamicfiltersmiddle1_Internalname = "DYNAMICFILTERSMIDDLE1" ;
		   cmbavDynamicfiltersoperator1_Internalname = "vDYNAMICFILTERSOPERATOR1" ;
		   // Editor fields whose names start with "edtav" or "cmbav" get strings that start with
		   // "v". Cell fields get strings of the form "FILTER_<ATTRIBUTE><row>_CELL". Keep both
		   // patterns when adding a filterable attribute to a row.
		   edtavTbcountry1_Internalname = "vTBCOUNTRY1" ;
		   cellFilter_tbcountry1_cell_Internalname = "FILTER_TBCOUNTRY1_CELL" ;
		   edtavCcsgrupoid1_Internalname = "vCCSGRUPOID1" ;
		   cellFilter_ccsgrupoid1_cell_Internalname = "FILTER_CCSGRUPOID1_CELL" ;
		   edtavSvvehisucursalid1_Internalname = "vSVVEHISUCURSALID1" ;
		   cellFilter_svvehisucursalid1_cell_Internalname = "FILTER_SVVEHISUCURSALID1_CELL" ;
		   edtavSvvehisucursal1_Internalname = "vSVVEHISUCURSAL1" ;
		   cellFilter_svvehisucursal1_cell_Internalname = "FILTER_SVVEHISUCURSAL1_CELL" ;
		   edtavSvrecordid1_Internalname = "vSVRECORDID1" ;
		   cellFilter_svrecordid1_cell_Internalname = "FILTER_SVRECORDID1_CELL" ;
		   edtavSvvehiempresaid1_Internalname = "vSVVEHIEMPRESAID1" ;
		   cellFilter_svvehiempresaid1_cell_Internalname = "FILTER_SVVEHIEMPRESAID1_CELL" ;
		   edtavSvvehicondicionid1_Internalname = "vSVVEHICONDICIONID1" ;
		   cellFilter_svvehicondicionid1_cell_Internalname = "FILTER_SVVEHICONDICIONID1_CELL" ;
		   edtavSvvehinumero_vin1_Internalname = "vSVVEHINUMERO_VIN1" ;
		   cellFilter_svvehinumero_vin1_cell_Internalname = "FILTER_SVVEHINUMERO_VIN1_CELL" ;
		   edtavSvvehicodigo_interno1_Internalname = "vSVVEHICODIGO_INTERNO1" ;
		   cellFilter_svvehicodigo_interno1_cell_Internalname = "FILTER_SVVEHICODIGO_INTERNO1_CELL" ;
		   edtavSvvehhomologado1_Internalname = "vSVVEHHOMOLOGADO1" ;
		   cellFilter_svvehhomologado1_cell_Internalname = "FILTER_SVVEHHOMOLOGADO1_CELL" ;
		   edtavSvvehidocumento_compra1_Internalname = "vSVVEHIDOCUMENTO_COMPRA1" ;
		   cellFilter_svvehidocumento_compra1_cell_Internalname = "FILTER_SVVEHIDOCUMENTO_COMPRA1_CELL" ;
		   // Each of the four date attributes in a row uses three names: a range text editor
		   // ("..._RANGETEXT1"), a range cell ("..._RANGE_CELL1"), and a merged table
		   // ("TABLEMERGEDDYNAMICFILTERS...1"), along with the usual "FILTER_..._CELL". The range
		   // picker that goes with each one is named further down in this method.
		   edtavSvvehifecha_documento_rangetext1_Internalname = "vSVVEHIFECHA_DOCUMENTO_RANGETEXT1" ;
		   cellSvvehifecha_documento_range_cell1_Internalname = "SVVEHIFECHA_DOCUMENTO_RANGE_CELL1" ;
		   tblTablemergeddynamicfilterssvvehifecha_documento1_Internalname = "TABLEMERGEDDYNAMICFILTERSSVVEHIFECHA_DOCUMENTO1" ;
		   cellFilter_svvehifecha_documento1_cell_Internalname = "FILTER_SVVEHIFECHA_DOCUMENTO1_CELL" ;
		   edtavSvvehifecha_ingreso_rangetext1_Internalname = "vSVVEHIFECHA_INGRESO_RANGETEXT1" ;
		   cellSvvehifecha_ingreso_range_cell1_Internalname = "SVVEHIFECHA_INGRESO_RANGE_CELL1" ;
		   tblTablemergeddynamicfilterssvvehifecha_ingreso1_Internalname = "TABLEMERGEDDYNAMICFILTERSSVVEHIFECHA_INGRESO1" ;
		   cellFilter_svvehifecha_ingreso1_cell_Internalname = "FILTER_SVVEHIFECHA_INGRESO1_CELL" ;
		   edtavSvvehifechaproceso_rangetext1_Internalname = "vSVVEHIFECHAPROCESO_RANGETEXT1" ;
		   cellSvvehifechaproceso_range_cell1_Internalname = "SVVEHIFECHAPROCESO_RANGE_CELL1" ;
		   tblTablemergeddynamicfilterssvvehifechaproceso1_Internalname = "TABLEMERGEDDYNAMICFILTERSSVVEHIFECHAPROCESO1" ;
		   cellFilter_svvehifechaproceso1_cell_Internalname = "FILTER_SVVEHIFECHAPROCESO1_CELL" ;
		   edtavSvvehcargafecha_rangetext1_Internalname = "vSVVEHCARGAFECHA_RANGETEXT1" ;
		   cellSvvehcargafecha_range_cell1_Internalname = "SVVEHCARGAFECHA_RANGE_CELL1" ;
		   tblTablemergeddynamicfilterssvvehcargafecha1_Internalname = "TABLEMERGEDDYNAMICFILTERSSVVEHCARGAFECHA1" ;
		   cellFilter_svvehcargafecha1_cell_Internalname = "FILTER_SVVEHCARGAFECHA1_CELL" ;
		   // The load-hour editor is a plain editor, not a range, so it gets only the editor name
		   // and its cell name and no merged table.
		   edtavSvvehcargahora1_Internalname = "vSVVEHCARGAHORA1" ;
		   cellFilter_svvehcargahora1_cell_Internalname = "FILTER_SVVEHCARGAHORA1_CELL" ;
		   // Row 1 is the only row with both an add image and a remove image, each in its own
		   // cell. It is then wrapped by "TABLEMERGEDDYNAMICFILTERS1" and
		   // "TABLEDYNAMICFILTERSROW1".
		   imgAdddynamicfilters1_Internalname = "ADDDYNAMICFILTERS1" ;
		   cellDynamicfilters_addfilter1_cell_Internalname = "DYNAMICFILTERS_ADDFILTER1_CELL" ;
		   imgRemovedynamicfilters1_Internalname = "REMOVEDYNAMICFILTERS1" ;
		   cellDynamicfilters_removefilter1_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER1_CELL" ;
		   tblTablemergeddynamicfilters1_Internalname = "TABLEMERGEDDYNAMICFILTERS1" ;
		   divTabledynamicfiltersrow1_Internalname = "TABLEDYNAMICFILTERSROW1" ;
		   // Row 2 uses the same set of names as row 1, with "2" in place of "1" in every string.
		   // A change made to one row's names is not carried over to the other rows, so make the
		   // same change in each row.
		   lblDynamicfiltersprefix2_Internalname = "DYNAMICFILTERSPREFIX2" ;
		   cmbavDynamicfiltersselector2_Internalname = "vDYNAMICFILTERSSELECTOR2" ;
		   lblDynamicfiltersmiddle2_Internalname = "DYNAMICFILTERSMIDDLE2" ;
		   cmbavDynamicfiltersoperator2_Internalname = "vDYNAMICFILTERSOPERATOR2" ;
		   edtavTbcountry2_Internalname = "vTBCOUNTRY2" ;
		   cellFilter_tbcountry2_cell_Internalname = "FILTER_TBCOUNTRY2_CELL" ;
		   edtavCcsgrupoid2_Internalname = "vCCSGRUPOID2" ;
		   cellFilter_ccsgrupoid2_cell_Internalname = "FILTER_CCSGRUPOID2_CELL" ;
		   edtavSvvehisucursalid2_Internalname = "vSVVEHISUCURSALID2" ;
		   cellFilter_svvehisucursalid2_cell_Internalname = "FILTER_SVVEHISUCURSALID2_CELL" ;
		   edtavSvvehisucursal2_Internalname = "vSVVEHISUCURSAL2" ;
		   cellFilter_svvehisucursal2_cell_Internalname = "FILTER_SVVEHISUCURSAL2_CELL" ;
		   edtavSvrecordid2_Internalname = "vSVRECORDID2" ;
		   cellFilter_svrecordid2_cell_Internalname = "FILTER_SVRECORDID2_CELL" ;
		   edtavSvvehiempresaid2_Internalname = "vSVVEHIEMPRESAID2" ;
		   cellFilter_svvehiempresaid2_cell_Internalname = "FILTER_SVVEHIEMPRESAID2_CELL" ;
		   edtavSvvehicondicionid2_Internalname = "vSVVEHICONDICIONID2" ;
		   cellFilter_svvehicondicionid2_cell_Internalname = "FILTER_SVVEHICONDICIONID2_CELL" ;
		   edtavSvvehinumero_vin2_Internalname = "vSVVEHINUMERO_VIN2" ;
		   cellFilter_svvehinumero_vin2_cell_Internalname = "FILTER_SVVEHINUMERO_VIN2_CELL" ;
		   edtavSvvehicodigo_interno2_Internalname = "vSVVEHICODIGO_INTERNO2" ;
		   cellFilter_svvehicodigo_interno2_cell_Internalname = "FILTER_SVVEHICODIGO_INTERNO2_CELL" ;
		   edtavSvvehhomologado2_Internalname = "vSVVEHHOMOLOGADO2" ;
		   cellFilter_svvehhomologado2_cell_Internalname = "FILTER_SVVEHHOMOLOGADO2_CELL" ;
		   edtavSvvehidocumento_compra2_Internalname = "vSVVEHIDOCUMENTO_COMPRA2" ;
		   cellFilter_svvehidocumento_compra2_cell_Internalname = "FILTER_SVVEHIDOCUMENTO_COMPRA2_CELL" ;
		   edtavSvvehifecha_documento_rangetext2_Internalname = "vSVVEHIFECHA_DOCUMENTO_RANGETEXT2" ;
		   cellSvvehifecha_documento_range_cell2_Internalname = "SVVEHIFECHA_DOCUMENTO_RANGE_CELL2" ;
		   tblTablemergeddynamicfilterssvvehifecha_documento2_Internalname = "TABLEMERGEDDYNAMICFILTERSSVVEHIFECHA_DOCUMENTO2" ;
		   cellFilter_svvehifecha_documento2_cell_Internalname = "FILTER_SVVEHIFECHA_DOCUMENTO2_CELL" ;
		   edtavSvvehifecha_ingreso_rangetext2_Internalname = "vSVVEHIFECHA_INGRESO_RANGETEXT2" ;
		   cellSvvehifecha_ingreso_range_cell2_Internalname = "SVVEHIFECHA_INGRESO_RANGE_CELL2" ;
		   tblTablemergeddynamicfilterssvvehifecha_ingreso2_Internalname = "TABLEMERGEDDYNAMICFILTERSSVVEHIFECHA_INGRESO2" ;
		   cellFilter_svvehifecha_ingreso2_cell_Internalname = "FILTER_SVVEHIFECHA_INGRESO2_CELL" ;
		   edtavSvvehifechaproceso_rangetext2_Internalname = "vSVVEHIFECHAPROCESO_RANGETEXT2" ;
		   cellSvvehifechaproceso_range_cell2_Internalname = "SVVEHIFECHAPROCESO_RANGE_CELL2" ;
		   tblTablemergeddynamicfilterssvvehifechaproceso2_Internalname = "TABLEMERGEDDYNAMICFILTERSSVVEHIFECHAPROCESO2" ;
		   cellFilter_svvehifechaproceso2_cell_Internalname = "FILTER_SVVEHIFECHAPROCESO2_CELL" ;
		   edtavSvvehcargafecha_rangetext2_Internalname = "vSVVEHCARGAFECHA_RANGETEXT2" ;
		   cellSvvehcargafecha_range_cell2_Internalname = "SVVEHCARGAFECHA_RANGE_CELL2" ;
		   tblTablemergeddynamicfilterssvvehcargafecha2_Internalname = "TABLEMERGEDDYNAMICFILTERSSVVEHCARGAFECHA2" ;
		   cellFilter_svvehcargafecha2_cell_Internalname = "FILTER_SVVEHCARGAFECHA2_CELL" ;
		   edtavSvvehcargahora2_Internalname = "vSVVEHCARGAHORA2" ;
		   cellFilter_svvehcargahora2_cell_Internalname = "FILTER_SVVEHCARGAHORA2_CELL" ;
		   // Row 2 also gets both add and remove names: "ADDDYNAMICFILTERS2" and
		   // "REMOVEDYNAMICFILTERS2", each with its own cell.
		   imgAdddynamicfilters2_Internalname = "ADDDYNAMICFILTERS2" ;
		   cellDynamicfilters_addfilter2_cell_Internalname = "DYNAMICFILTERS_ADDFILTER2_CELL" ;
		   imgRemovedynamicfilters2_Internalname = "REMOVEDYNAMICFILTERS2" ;
		   cellDynamicfilters_removefilter2_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER2_CELL" ;
		   tblTablemergeddynamicfilters2_Internalname = "TABLEMERGEDDYNAMICFILTERS2" ;
		   divTabledynamicfiltersrow2_Internalname = "TABLEDYNAMICFILTERSROW2" ;
		   // Row 3 repeats the same editor, cell and merged-table names with the suffix "3".
		   lblDynamicfiltersprefix3_Internalname = "DYNAMICFILTERSPREFIX3" ;
		   cmbavDynamicfiltersselector3_Internalname = "vDYNAMICFILTERSSELECTOR3" ;
		   lblDynamicfiltersmiddle3_Internalname = "DYNAMICFILTERSMIDDLE3" ;
		   cmbavDynamicfiltersoperator3_Internalname = "vDYNAMICFILTERSOPERATOR3" ;
		   edtavTbcountry3_Internalname = "vTBCOUNTRY3" ;
		   cellFilter_tbcountry3_cell_Internalname = "FILTER_TBCOUNTRY3_CELL" ;
		   edtavCcsgrupoid3_Internalname = "vCCSGRUPOID3" ;
		   cellFilter_ccsgrupoid3_cell_Internalname = "FILTER_CCSGRUPOID3_CELL" ;
		   edtavSvvehisucursalid3_Internalname = "vSVVEHISUCURSALID3" ;
		   cellFilter_svvehisucursalid3_cell_Internalname = "FILTER_SVVEHISUCURSALID3_CELL" ;
		   edtavSvvehisucursal3_Internalname = "vSVVEHISUCURSAL3" ;
		   cellFilter_svvehisucursal3_cell_Internalname = "FILTER_SVVEHISUCURSAL3_CELL" ;
		   edtavSvrecordid3_Internalname = "vSVRECORDID3" ;
		   cellFilter_svrecordid3_cell_Internalname = "FILTER_SVRECORDID3_CELL" ;
		   edtavSvvehiempresaid3_Internalname = "vSVVEHIEMPRESAID3" ;
		   cellFilter_svvehiempresaid3_cell_Internalname = "FILTER_SVVEHIEMPRESAID3_CELL" ;
		   edtavSvvehicondicionid3_Internalname = "vSVVEHICONDICIONID3" ;
		   cellFilter_svvehicondicionid3_cell_Internalname = "FILTER_SVVEHICONDICIONID3_CELL" ;
		   edtavSvvehinumero_vin3_Internalname = "vSVVEHINUMERO_VIN3" ;
		   cellFilter_svvehinumero_vin3_cell_Internalname = "FILTER_SVVEHINUMERO_VIN3_CELL" ;
		   edtavSvvehicodigo_interno3_Internalname = "vSVVEHICODIGO_INTERNO3" ;
		   cellFilter_svvehicodigo_interno3_cell_Internalname = "FILTER_SVVEHICODIGO_INTERNO3_CELL" ;
		   edtavSvvehhomologado3_Internalname = "vSVVEHHOMOLOGADO3" ;
		   cellFilter_svvehhomologado3_cell_Internalname = "FILTER_SVVEHHOMOLOGADO3_CELL" ;
		   edtavSvvehidocumento_compra3_Internalname = "vSVVEHIDOCUMENTO_COMPRA3" ;
		   cellFilter_svvehidocumento_compra3_cell_Internalname = "FILTER_SVVEHIDOCUMENTO_COMPRA3_CELL" ;
		   edtavSvvehifecha_documento_rangetext3_Internalname = "vSVVEHIFECHA_DOCUMENTO_RANGETEXT3" ;
		   cellSvvehifecha_documento_range_cell3_Internalname = "SVVEHIFECHA_DOCUMENTO_RANGE_CELL3" ;
		   tblTablemergeddynamicfilterssvvehifecha_documento3_Internalname = "TABLEMERGEDDYNAMICFILTERSSVVEHIFECHA_DOCUMENTO3" ;
		   cellFilter_svvehifecha_documento3_cell_Internalname = "FILTER_SVVEHIFECHA_DOCUMENTO3_CELL" ;
		   edtavSvvehifecha_ingreso_rangetext3_Internalname = "vSVVEHIFECHA_INGRESO_RANGETEXT3" ;
		   cellSvvehifecha_ingreso_range_cell3_Internalname = "SVVEHIFECHA_INGRESO_RANGE_CELL3" ;
		   tblTablemergeddynamicfilterssvvehifecha_ingreso3_Internalname = "TABLEMERGEDDYNAMICFILTERSSVVEHIFECHA_INGRESO3" ;
		   cellFilter_svvehifecha_ingreso3_cell_Internalname = "FILTER_SVVEHIFECHA_INGRESO3_CELL" ;
		   edtavSvvehifechaproceso_rangetext3_Internalname = "vSVVEHIFECHAPROCESO_RANGETEXT3" ;
		   cellSvvehifechaproceso_range_cell3_Internalname = "SVVEHIFECHAPROCESO_RANGE_CELL3" ;
		   tblTablemergeddynamicfilterssvvehifechaproceso3_Internalname = "TABLEMERGEDDYNAMICFILTERSSVVEHIFECHAPROCESO3" ;
		   cellFilter_svvehifechaproceso3_cell_Internalname = "FILTER_SVVEHIFECHAPROCESO3_CELL" ;
		   edtavSvvehcargafecha_rangetext3_Internalname = "vSVVEHCARGAFECHA_RANGETEXT3" ;
		   cellSvvehcargafecha_range_cell3_Internalname = "SVVEHCARGAFECHA_RANGE_CELL3" ;
		   tblTablemergeddynamicfilterssvvehcargafecha3_Internalname = "TABLEMERGEDDYNAMICFILTERSSVVEHCARGAFECHA3" ;
		   cellFilter_svvehcargafecha3_cell_Internalname = "FILTER_SVVEHCARGAFECHA3_CELL" ;
		   edtavSvvehcargahora3_Internalname = "vSVVEHCARGAHORA3" ;
		   cellFilter_svvehcargahora3_cell_Internalname = "FILTER_SVVEHCARGAHORA3_CELL" ;
		   // Row 3 gets only the remove image and its cell. There is no "ADDDYNAMICFILTERS3"
		   // assignment anywhere in this method.
		   imgRemovedynamicfilters3_Internalname = "REMOVEDYNAMICFILTERS3" ;
		   cellDynamicfilters_removefilter3_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER3_CELL" ;
		   tblTablemergeddynamicfilters3_Internalname = "TABLEMERGEDDYNAMICFILTERS3" ;
		   divTabledynamicfiltersrow3_Internalname = "TABLEDYNAMICFILTERSROW3" ;
		   // These are the outer containers, from the inside out: all dynamic filter rows, the
		   // filters table, the right header, the header content, the header, and the
		   // "DVPANEL_TABLEHEADER" panel.
		   divTabledynamicfilters_Internalname = "TABLEDYNAMICFILTERS" ;
		   tblTablefilters_Internalname = "TABLEFILTERS" ;
		   divTablerightheader_Internalname = "TABLERIGHTHEADER" ;
		   divTableheadercontent_Internalname = "TABLEHEADERCONTENT" ;
		   divTableheader_Internalname = "TABLEHEADER" ;
		   Dvpanel_tableheader_Internalname = "DVPANEL_TABLEHEADER" ;
		   // Grid column names start here. "vDISPLAY" has the "v" prefix, but the attribute
		   // columns that follow use the bare attribute name with no prefix and no row number, for
		   // example "TBCOUNTRY" and "SVVEHISUCURSALID".
		   edtavDisplay_Internalname = "vDISPLAY" ;
		   edttbCountry_Internalname = "TBCOUNTRY" ;
		   // The field name here and the string it gets differ. The string is "CCSGRUPOID", which
		   // matches the "vCCSGRUPOID1" to "vCCSGRUPOID3" filter editors above. Go by the string
		   // when looking for this column by name.
		   edtVELRANEXGrupoID_Internalname = "CCSGRUPOID" ;
		   edtSVvehiSucursalId_Internalname = "SVVEHISUCURSALID" ;
		   edtSVvehiSucursal_Internalname = "SVVEHISUCURSAL" ;
		   edtSVRecordId_Internalname = "SVRECORDID" ;
		   edtSVvehiEmpresaId_Internalname = "SVVEHIEMPRESAID" ;
		   edtSVvehiCondicionId_Internalname = "SVVEHICONDICIONID" ;
		   edtSVvehiNumero_VIN_Internalname = "SVVEHINUMERO_VIN" ;
		   edtSVvehiCodigo_Interno_Internalname = "SVVEHICODIGO_INTERNO" ;
		   edtSvvehHomologado_Internalname = "SVVEHHOMOLOGADO" ;
		   edtSVvehiDocumento_Compra_Internalname = "SVVEHIDOCUMENTO_COMPRA" ;
		   edtSVvehiFecha_Documento_Internalname = "SVVEHIFECHA_DOCUMENTO" ;
		   edtSVvehiFecha_Ingreso_Internalname = "SVVEHIFECHA_INGRESO" ;
		   edtSVvehiFechaProceso_Internalname = "SVVEHIFECHAPROCESO" ;
		   edtSVVehCargaFecha_Internalname = "SVVEHCARGAFECHA" ;
		   edtSVvehCargaHora_Internalname = "SVVEHCARGAHORA" ;
		   // These columns, from "SVVEHIEMPRESA" to "SVVEHINUMERO_SERIE", have no matching editor
		   // in any dynamic filter row.
		   edtSVvehiEmpresa_Internalname = "SVVEHIEMPRESA" ;
		   edtSVvehiSucursalComuna_Internalname = "SVVEHISUCURSALCOMUNA" ;
		   edtSVvehiCondicion_Internalname = "SVVEHICONDICION" ;
		   // The field prefix changes here to "chk", and at "SVVEHIESTADO" to "cmb". The string
		   // stays the bare attribute name either way.
		   chkSVvehiNuevo_Usado_Internalname = "SVVEHINUEVO_USADO" ;
		   edtSVvehiNumero_Motor_Internalname = "SVVEHINUMERO_MOTOR" ;
		   edtSVvehiPlaca_Patente_Internalname = "SVVEHIPLACA_PATENTE" ;
		   edtSVvehiColor_Internalname = "SVVEHICOLOR" ;
		   edtSVvehiMarca_Internalname = "SVVEHIMARCA" ;
		   edtSVvehiModelo_Internalname = "SVVEHIMODELO" ;
		   edtSVvehiVersion_Internalname = "SVVEHIVERSION" ;
		   edtSVvehiAgno_Internalname = "SVVEHIAGNO" ;
		   edtSVvehiCosto_Compra_Internalname = "SVVEHICOSTO_COMPRA" ;
		   cmbSVvehiEstado_Internalname = "SVVEHIESTADO" ;
		   edtSVvehiNumero_Documento_Internalname = "SVVEHINUMERO_DOCUMENTO" ;
		   edtSVvehiGastos_Internalname = "SVVEHIGASTOS" ;
		   edtSVvehiNumero_Serie_Internalname = "SVVEHINUMERO_SERIE" ;
		   // These are the pagination bar, its table that also holds the grid, and the outermost
		   // main table.
		   Gridpaginationbar_Internalname = "GRIDPAGINATIONBAR" ;
		   divGridtablewithpaginationbar_Internalname = "GRIDTABLEWITHPAGINATIONBAR" ;
		   divTablemain_Internalname = "TABLEMAIN" ;
		   // The export dropdown's name is separate from the "BTNAGEXPORT" button named at the top
		   // of this method.
		   Ddo_agexport_Internalname = "DDO_AGEXPORT" ;
		   // There are twelve range picker names, one for each pair of date attribute and filter
		   // row (four dates times three rows). Each uses the form "<DATE>_RANGEPICKER<row>", so
		   // "SVVEHIFECHA_DOCUMENTO_RANGEPICKER1" goes with "vSVVEHIFECHA_DOCUMENTO_RANGETEXT1"
		   // above.
		   Svvehifecha_documento_rangepicker1_Internalname = "SVVEHIFECHA_DOCUMENTO_RANGEPICKER1" ;
		   Svvehifecha_ingreso_rangepicker1_Internalname = "SVVEHIFECHA_INGRESO_RANGEPICKER1" ;
		   Svvehifechaproceso_rangepicker1_Internalname = "SVVEHIFECHAPROCESO_RANGEPICKER1" ;
		   Svvehcargafecha_rangepicker1_Internalname = "SVVEHCARGAFECHA_RANGEPICKER1" ;
		   Svvehifecha_documento_rangepicker2_Internalname = "SVVEHIFECHA_DOCUMENTO_RANGEPICKER2" ;
		   Svvehifecha_ingreso_rangepicker2_Internalname = "SVVEHIFECHA_INGRESO_RANGEPICKER2" ;
		   Svvehifechaproceso_rangepicker2_Internalname = "SVVEHIFECHAPROCESO_RANGEPICKER2" ;
		   Svvehcargafecha_rangepicker2_Internalname = "SVVEHCARGAFECHA_RANGEPICKER2" ;
		   Svvehifecha_documento_rangepicker3_Internalname = "SVVEHIFECHA_DOCUMENTO_RANGEPICKER3" ;
		   Svvehifecha_ingreso_rangepicker3_Internalname = "SVVEHIFECHA_INGRESO_RANGEPICKER3" ;
		   Svvehifechaproceso_rangepicker3_Internalname = "SVVEHIFECHAPROCESO_RANGEPICKER3" ;
		   Svvehcargafecha_rangepicker3_Internalname = "SVVEHCARGAFECHA_RANGEPICKER3" ;
		   // These are the dynamic-filters script label, the grid dropdown, the columns-selector
		   // dropdown, and the grid empowerer, each with its own name.
		   lblJsdynamicfilters_Internalname = "JSDYNAMICFILTERS" ;
		   Ddo_grid_Internalname = "DDO_GRID" ;
		   Ddo_gridcolumnsselector_Internalname = "DDO_GRIDCOLUMNSSELECTOR" ;
		   Grid_empowerer_Internalname = "GRID_EMPOWERER" ;
		   // Each of the four date columns gets three auxiliary names: a date text editor
		   // ("vDDO_<DATE>AUXDATETEXT"), a "TF<DATE>_RANGEPICKER" picker, and a
		   // "DDO_<DATE>AUXDATES" container. These carry no row number, unlike the filter-row
		   // pickers.
		   edtavDdo_svvehifecha_documentoauxdatetext_Internalname = "vDDO_SVVEHIFECHA_DOCUMENTOAUXDATETEXT" ;
		   Tfsvvehifecha_documento_rangepicker_Internalname = "TFSVVEHIFECHA_DOCUMENTO_RANGEPICKER" ;
		   divDdo_svvehifecha_documentoauxdates_Internalname = "DDO_SVVEHIFECHA_DOCUMENTOAUXDATES" ;
		   edtavDdo_svvehifecha_ingresoauxdatetext_Internalname = "vDDO_SVVEHIFECHA_INGRESOAUXDATETEXT" ;
		   Tfsvvehifecha_ingreso_rangepicker_Internalname = "TFSVVEHIFECHA_INGRESO_RANGEPICKER" ;
		   divDdo_svvehifecha_ingresoauxdates_Internalname = "DDO_SVVEHIFECHA_INGRESOAUXDATES" ;
		   edtavDdo_svvehifechaprocesoauxdatetext_Internalname = "vDDO_SVVEHIFECHAPROCESOAUXDATETEXT" ;
		   Tfsvvehifechaproceso_rangepicker_Internalname = "TFSVVEHIFECHAPROCESO_RANGEPICKER" ;
		   divDdo_svvehifechaprocesoauxdates_Internalname = "DDO_SVVEHIFECHAPROCESOAUXDATES" ;
		   edtavDdo_svvehcargafechaauxdatetext_Internalname = "vDDO_SVVEHCARGAFECHAAUXDATETEXT" ;
		   Tfsvvehcargafecha_rangepicker_Internalname = "TFSVVEHCARGAFECHA_RANGEPICKER" ;
		   divDdo_svvehcargafechaauxdates_Internalname = "DDO_SVVEHCARGAFECHAAUXDATES" ;
		   // These are the bottom auxiliary-controls container and the layout table.
		   divHtml_bottomauxiliarcontrols_Internalname = "HTML_BOTTOMAUXILIARCONTROLS" ;
		   divLayoutmaintable_Internalname = "LAYOUTMAINTABLE" ;
		   // Form is set through its Internalname property instead of through a field of this
		   // class, and gets the name "FORM".
		   Form.Internalname = "FORM" ;
		   // The grid's name is "GRID", the same string that begins "GRIDPAGINATIONBAR" and
		   // "GRIDTABLEWITHPAGINATIONBAR" above.
		   subGrid_Internalname = "GRID" ;
	   }
	}
}
