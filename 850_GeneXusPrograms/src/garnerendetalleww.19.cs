/*
 * Assigns a fixed identifier string to each control field of a grid web panel. Covered are the
 * header action buttons, three numbered rows of dynamic filters, the grid columns, the pagination
 * bar, the date range pickers and the auxiliary column-filter date controls. Each assignment
 * stores a literal into one `_Internalname` field or property, and no other state is read or
 * written. Control names follow visible patterns: a row digit suffix, a leading "v" on
 * variable-bound inputs, and "_CELL" on the cell that wraps each filter input.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class garnerendetalleww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Takes no input and returns nothing. Each statement stores one constant string into one
      /// field, so no statement depends on another and their order has no effect on the result.
      /// Calling it again yields the same values, and fields not named here are left untouched.
      /// </summary>
      protected void init_default_properties( )
      {
         // Header action buttons and the div holding them. The export button's value shares the
         // "AGEXPORT" stem with the Ddo_agexport dropdown assigned near the end of this method.
         bttBtnagexport_Internalname = "BTNAGEXPORT";
         bttBtneditcolumns_Internalname = "BTNEDITCOLUMNS";
         divTableactions_Internalname = "TABLEACTIONS";
         // Dropdown for managing saved filters, assigned just before the first dynamic filter row
         // begins.
         Ddo_managefilters_Internalname = "DDO_MANAGEFILTERS";
         // Dynamic filter row 1 opens with a prefix label, a selector combo, a middle label and an
         // operator combo. Combo and edit values carry a leading "v", while label, cell, table and
         // div values do not. New controls should follow the same split.
         lblDynamicfiltersprefix1_Internalname = "DYNAMICFILTERSPREFIX1";
         cmbavDynamicfiltersselector1_Internalname = "vDYNAMICFILTERSSELECTOR1";
         lblDynamicfiltersmiddle1_Internalname = "DYNAMICFILTERSMIDDLE1";
         cmbavDynamicfiltersoperator1_Internalname = "vDYNAMICFILTERSOPERATOR1";
         // Each plain filterable attribute gets an edit field and the cell wrapping it. For
         // CCSGRUPOID in row 1, the edit is "vCCSGRUPOID1" and the cell is
         // "FILTER_CCSGRUPOID1_CELL". Every pair below keeps that shape: "v" + NAME + row digit
         // for the edit, and "FILTER_" + NAME + row digit + "_CELL" for the cell.
         edtavCcsgrupoid1_Internalname = "vCCSGRUPOID1";
         cellFilter_ccsgrupoid1_cell_Internalname = "FILTER_CCSGRUPOID1_CELL";
         edtavCcscodigo1_Internalname = "vCCSCODIGO1";
         cellFilter_ccscodigo1_cell_Internalname = "FILTER_CCSCODIGO1_CELL";
         edtavInt_agente1_Internalname = "vINT_AGENTE1";
         cellFilter_int_agente1_cell_Internalname = "FILTER_INT_AGENTE1_CELL";
         edtavInt_tipodocto1_Internalname = "vINT_TIPODOCTO1";
         cellFilter_int_tipodocto1_cell_Internalname = "FILTER_INT_TIPODOCTO1_CELL";
         edtavInt_numero1_Internalname = "vINT_NUMERO1";
         cellFilter_int_numero1_cell_Internalname = "FILTER_INT_NUMERO1_CELL";
         edtavInt_rut1_Internalname = "vINT_RUT1";
         cellFilter_int_rut1_cell_Internalname = "FILTER_INT_RUT1_CELL";
         edtavInt_ccsnombre1_Internalname = "vINT_CCSNOMBRE1";
         cellFilter_int_ccsnombre1_cell_Internalname = "FILTER_INT_CCSNOMBRE1_CELL";
         edtavInt_ccsempresa1_Internalname = "vINT_CCSEMPRESA1";
         cellFilter_int_ccsempresa1_cell_Internalname = "FILTER_INT_CCSEMPRESA1_CELL";
         edtavInt_nombres1_Internalname = "vINT_NOMBRES1";
         cellFilter_int_nombres1_cell_Internalname = "FILTER_INT_NOMBRES1_CELL";
         edtavInt_clientenora1_Internalname = "vINT_CLIENTENORA1";
         cellFilter_int_clientenora1_cell_Internalname = "FILTER_INT_CLIENTENORA1_CELL";
         edtavInt_apellidos1_Internalname = "vINT_APELLIDOS1";
         cellFilter_int_apellidos1_cell_Internalname = "FILTER_INT_APELLIDOS1_CELL";
         edtavInt_nombreempresa1_Internalname = "vINT_NOMBREEMPRESA1";
         cellFilter_int_nombreempresa1_cell_Internalname = "FILTER_INT_NOMBREEMPRESA1_CELL";
         // Attributes whose names start with INT_ALL_ follow the same edit-and-cell pattern as
         // those above.
         edtavInt_all_linea1_Internalname = "vINT_ALL_LINEA1";
         cellFilter_int_all_linea1_cell_Internalname = "FILTER_INT_ALL_LINEA1_CELL";
         edtavInt_all_codigo1_Internalname = "vINT_ALL_CODIGO1";
         cellFilter_int_all_codigo1_cell_Internalname = "FILTER_INT_ALL_CODIGO1_CELL";
         edtavInt_all_descripcion1_Internalname = "vINT_ALL_DESCRIPCION1";
         cellFilter_int_all_descripcion1_cell_Internalname = "FILTER_INT_ALL_DESCRIPCION1_CELL";
         edtavInt_all_cantidad1_Internalname = "vINT_ALL_CANTIDAD1";
         cellFilter_int_all_cantidad1_cell_Internalname = "FILTER_INT_ALL_CANTIDAD1_CELL";
         edtavInt_all_precio1_Internalname = "vINT_ALL_PRECIO1";
         cellFilter_int_all_precio1_cell_Internalname = "FILTER_INT_ALL_PRECIO1_CELL";
         edtavInt_all_descuento1_Internalname = "vINT_ALL_DESCUENTO1";
         cellFilter_int_all_descuento1_cell_Internalname = "FILTER_INT_ALL_DESCUENTO1_CELL";
         edtavInt_all_total1_Internalname = "vINT_ALL_TOTAL1";
         cellFilter_int_all_total1_cell_Internalname = "FILTER_INT_ALL_TOTAL1_CELL";
         edtavInt_all_tiporepuesto1_Internalname = "vINT_ALL_TIPOREPUESTO1";
         cellFilter_int_all_tiporepuesto1_cell_Internalname = "FILTER_INT_ALL_TIPOREPUESTO1_CELL";
         edtavInt_all_servicio1_Internalname = "vINT_ALL_SERVICIO1";
         cellFilter_int_all_servicio1_cell_Internalname = "FILTER_INT_ALL_SERVICIO1_CELL";
         edtavInt_all_asesor1_Internalname = "vINT_ALL_ASESOR1";
         cellFilter_int_all_asesor1_cell_Internalname = "FILTER_INT_ALL_ASESOR1_CELL";
         edtavInt_all_mecanico1_Internalname = "vINT_ALL_MECANICO1";
         cellFilter_int_all_mecanico1_cell_Internalname = "FILTER_INT_ALL_MECANICO1_CELL";
         // Date filters take four names instead of two: a range text edit, a range cell, a merged
         // table holding both, and the outer filter cell. The range picker for this filter is
         // assigned separately below as "INT_FECHACREACION_RANGEPICKER1".
         edtavInt_fechacreacion_rangetext1_Internalname = "vINT_FECHACREACION_RANGETEXT1";
         cellInt_fechacreacion_range_cell1_Internalname = "INT_FECHACREACION_RANGE_CELL1";
         tblTablemergeddynamicfiltersint_fechacreacion1_Internalname = "TABLEMERGEDDYNAMICFILTERSINT_FECHACREACION1";
         cellFilter_int_fechacreacion1_cell_Internalname = "FILTER_INT_FECHACREACION1_CELL";
         // Same four-name date pattern as the filter above, applied to OT_FECHACIERRE. UPLOADFECHA
         // repeats it again just below.
         edtavInt_ot_fechacierre_rangetext1_Internalname = "vINT_OT_FECHACIERRE_RANGETEXT1";
         cellInt_ot_fechacierre_range_cell1_Internalname = "INT_OT_FECHACIERRE_RANGE_CELL1";
         tblTablemergeddynamicfiltersint_ot_fechacierre1_Internalname = "TABLEMERGEDDYNAMICFILTERSINT_OT_FECHACIERRE1";
         cellFilter_int_ot_fechacierre1_cell_Internalname = "FILTER_INT_OT_FECHACIERRE1_CELL";
         edtavInt_uploadfecha_rangetext1_Internalname = "vINT_UPLOADFECHA_RANGETEXT1";
         cellInt_uploadfecha_range_cell1_Internalname = "INT_UPLOADFECHA_RANGE_CELL1";
         tblTablemergeddynamicfiltersint_uploadfecha1_Internalname = "TABLEMERGEDDYNAMICFILTERSINT_UPLOADFECHA1";
         cellFilter_int_uploadfecha1_cell_Internalname = "FILTER_INT_UPLOADFECHA1_CELL";
         // UPLOADHORA is a plain edit-and-cell pair with no range text, merged table or picker,
         // even though it sits beside the UPLOADFECHA date group.
         edtavInt_uploadhora1_Internalname = "vINT_UPLOADHORA1";
         cellFilter_int_uploadhora1_cell_Internalname = "FILTER_INT_UPLOADHORA1_CELL";
         // Row 1 ends with an add image, a remove image, each in its own cell, then the merged
         // table and the row div that enclose the whole row.
         imgAdddynamicfilters1_Internalname = "ADDDYNAMICFILTERS1";
         cellDynamicfilters_addfilter1_cell_Internalname = "DYNAMICFILTERS_ADDFILTER1_CELL";
         imgRemovedynamicfilters1_Internalname = "REMOVEDYNAMICFILTERS1";
         cellDynamicfilters_removefilter1_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER1_CELL";
         tblTablemergeddynamicfilters1_Internalname = "TABLEMERGEDDYNAMICFILTERS1";
         divTabledynamicfiltersrow1_Internalname = "TABLEDYNAMICFILTERSROW1";
         // Row 2 repeats row 1 control for control, with every value ending in "2" instead of "1".
         // A control added to one row needs a matching line in each row with its own digit, or the
         // rows no longer line up.
         lblDynamicfiltersprefix2_Internalname = "DYNAMICFILTERSPREFIX2";
         cmbavDynamicfiltersselector2_Internalname = "vDYNAMICFILTERSSELECTOR2";
         lblDynamicfiltersmiddle2_Internalname = "DYNAMICFILTERSMIDDLE2";
         cmbavDynamicfiltersoperator2_Internalname = "vDYNAMICFILTERSOPERATOR2";
         edtavCcsgrupoid2_Internalname = "vCCSGRUPOID2";
         cellFilter_ccsgrupoid2_cell_Internalname = "FILTER_CCSGRUPOID2_CELL";
         edtavCcscodigo2_Internalname = "vCCSCODIGO2";
         cellFilter_ccscodigo2_cell_Internalname = "FILTER_CCSCODIGO2_CELL";
         edtavInt_agente2_Internalname = "vINT_AGENTE2";
         cellFilter_int_agente2_cell_Internalname = "FILTER_INT_AGENTE2_CELL";
         edtavInt_tipodocto2_Internalname = "vINT_TIPODOCTO2";
         cellFilter_int_tipodocto2_cell_Internalname = "FILTER_INT_TIPODOCTO2_CELL";
         edtavInt_numero2_Internalname = "vINT_NUMERO2";
         cellFilter_int_numero2_cell_Internalname = "FILTER_INT_NUMERO2_CELL";
         edtavInt_rut2_Internalname = "vINT_RUT2";
         cellFilter_int_rut2_cell_Internalname = "FILTER_INT_RUT2_CELL";
         edtavInt_ccsnombre2_Internalname = "vINT_CCSNOMBRE2";
         cellFilter_int_ccsnombre2_cell_Internalname = "FILTER_INT_CCSNOMBRE2_CELL";
         edtavInt_ccsempresa2_Internalname = "vINT_CCSEMPRESA2";
         cellFilter_int_ccsempresa2_cell_Internalname = "FILTER_INT_CCSEMPRESA2_CELL";
         edtavInt_nombres2_Internalname = "vINT_NOMBRES2";
         cellFilter_int_nombres2_cell_Internalname = "FILTER_INT_NOMBRES2_CELL";
         edtavInt_clientenora2_Internalname = "vINT_CLIENTENORA2";
         cellFilter_int_clientenora2_cell_Internalname = "FILTER_INT_CLIENTENORA2_CELL";
         edtavInt_apellidos2_Internalname = "vINT_APELLIDOS2";
         cellFilter_int_apellidos2_cell_Internalname = "FILTER_INT_APELLIDOS2_CELL";
         edtavInt_nombreempresa2_Internalname = "vINT_NOMBREEMPRESA2";
         cellFilter_int_nombreempresa2_cell_Internalname = "FILTER_INT_NOMBREEMPRESA2_CELL";
         edtavInt_all_linea2_Internalname = "vINT_ALL_LINEA2";
         cellFilter_int_all_linea2_cell_Internalname = "FILTER_INT_ALL_LINEA2_CELL";
         edtavInt_all_codigo2_Internalname = "vINT_ALL_CODIGO2";
         cellFilter_int_all_codigo2_cell_Internalname = "FILTER_INT_ALL_CODIGO2_CELL";
         edtavInt_all_descripcion2_Internalname = "vINT_ALL_DESCRIPCION2";
         cellFilter_int_all_descripcion2_cell_Internalname = "FILTER_INT_ALL_DESCRIPCION2_CELL";
         edtavInt_all_cantidad2_Internalname = "vINT_ALL_CANTIDAD2";
         cellFilter_int_all_cantidad2_cell_Internalname = "FILTER_INT_ALL_CANTIDAD2_CELL";
         edtavInt_all_precio2_Internalname = "vINT_ALL_PRECIO2";
         cellFilter_int_all_precio2_cell_Internalname = "FILTER_INT_ALL_PRECIO2_CELL";
         edtavInt_all_descuento2_Internalname = "vINT_ALL_DESCUENTO2";
         cellFilter_int_all_descuento2_cell_Internalname = "FILTER_INT_ALL_DESCUENTO2_CELL";
         edtavInt_all_total2_Internalname = "vINT_ALL_TOTAL2";
         cellFilter_int_all_total2_cell_Internalname = "FILTER_INT_ALL_TOTAL2_CELL";
         edtavInt_all_tiporepuesto2_Internalname = "vINT_ALL_TIPOREPUESTO2";
         cellFilter_int_all_tiporepuesto2_cell_Internalname = "FILTER_INT_ALL_TIPOREPUESTO2_CELL";
         edtavInt_all_servicio2_Internalname = "vINT_ALL_SERVICIO2";
         cellFilter_int_all_servicio2_cell_Internalname = "FILTER_INT_ALL_SERVICIO2_CELL";
         edtavInt_all_asesor2_Internalname = "vINT_ALL_ASESOR2";
         cellFilter_int_all_asesor2_cell_Internalname = "FILTER_INT_ALL_ASESOR2_CELL";
         edtavInt_all_mecanico2_Internalname = "vINT_ALL_MECANICO2";
         cellFilter_int_all_mecanico2_cell_Internalname = "FILTER_INT_ALL_MECANICO2_CELL";
         edtavInt_fechacreacion_rangetext2_Internalname = "vINT_FECHACREACION_RANGETEXT2";
         cellInt_fechacreacion_range_cell2_Internalname = "INT_FECHACREACION_RANGE_CELL2";
         tblTablemergeddynamicfiltersint_fechacreacion2_Internalname = "TABLEMERGEDDYNAMICFILTERSINT_FECHACREACION2";
         cellFilter_int_fechacreacion2_cell_Internalname = "FILTER_INT_FECHACREACION2_CELL";
         edtavInt_ot_fechacierre_rangetext2_Internalname = "vINT_OT_FECHACIERRE_RANGETEXT2";
         cellInt_ot_fechacierre_range_cell2_Internalname = "INT_OT_FECHACIERRE_RANGE_CELL2";
         tblTablemergeddynamicfiltersint_ot_fechacierre2_Internalname = "TABLEMERGEDDYNAMICFILTERSINT_OT_FECHACIERRE2";
         cellFilter_int_ot_fechacierre2_cell_Internalname = "FILTER_INT_OT_FECHACIERRE2_CELL";
         edtavInt_uploadfecha_rangetext2_Internalname = "vINT_UPLOADFECHA_RANGETEXT2";
         cellInt_uploadfecha_range_cell2_Internalname = "INT_UPLOADFECHA_RANGE_CELL2";
         tblTablemergeddynamicfiltersint_uploadfecha2_Internalname = "TABLEMERGEDDYNAMICFILTERSINT_UPLOADFECHA2";
         cellFilter_int_uploadfecha2_cell_Internalname = "FILTER_INT_UPLOADFECHA2_CELL";
         edtavInt_uploadhora2_Internalname = "vINT_UPLOADHORA2";
         cellFilter_int_uploadhora2_cell_Internalname = "FILTER_INT_UPLOADHORA2_CELL";
         // Like row 1, row 2 assigns both an add image and a remove image.
         imgAdddynamicfilters2_Internalname = "ADDDYNAMICFILTERS2";
         cellDynamicfilters_addfilter2_cell_Internalname = "DYNAMICFILTERS_ADDFILTER2_CELL";
         imgRemovedynamicfilters2_Internalname = "REMOVEDYNAMICFILTERS2";
         cellDynamicfilters_removefilter2_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER2_CELL";
         tblTablemergeddynamicfilters2_Internalname = "TABLEMERGEDDYNAMICFILTERS2";
         divTabledynamicfiltersrow2_Internalname = "TABLEDYNAMICFILTERSROW2";
         // Row 3 repeats the same sequence with suffix "3", from the prefix label through the
         // upload hour filter.
         lblDynamicfiltersprefix3_Internalname = "DYNAMICFILTERSPREFIX3";
         cmbavDynamicfiltersselector3_Internalname = "vDYNAMICFILTERSSELECTOR3";
         lblDynamicfiltersmiddle3_Internalname = "DYNAMICFILTERSMIDDLE3";
         cmbavDynamicfiltersoperator3_Internalname = "vDYNAMICFILTERSOPERATOR3";
         edtavCcsgrupoid3_Internalname = "vCCSGRUPOID3";
         cellFilter_ccsgrupoid3_cell_Internalname = "FILTER_CCSGRUPOID3_CELL";
         edtavCcscodigo3_Internalname = "vCCSCODIGO3";
         cellFilter_ccscodigo3_cell_Internalname = "FILTER_CCSCODIGO3_CELL";
         edtavInt_agente3_Internalname = "vINT_AGENTE3";
         cellFilter_int_agente3_cell_Internalname = "FILTER_INT_AGENTE3_CELL";
         edtavInt_tipodocto3_Internalname = "vINT_TIPODOCTO3";
         cellFilter_int_tipodocto3_cell_Internalname = "FILTER_INT_TIPODOCTO3_CELL";
         edtavInt_numero3_Internalname = "vINT_NUMERO3";
         cellFilter_int_numero3_cell_Internalname = "FILTER_INT_NUMERO3_CELL";
         edtavInt_rut3_Internalname = "vINT_RUT3";
         cellFilter_int_rut3_cell_Internalname = "FILTER_INT_RUT3_CELL";
         edtavInt_ccsnombre3_Internalname = "vINT_CCSNOMBRE3";
         cellFilter_int_ccsnombre3_cell_Internalname = "FILTER_INT_CCSNOMBRE3_CELL";
         edtavInt_ccsempresa3_Internalname = "vINT_CCSEMPRESA3";
         cellFilter_int_ccsempresa3_cell_Internalname = "FILTER_INT_CCSEMPRESA3_CELL";
         edtavInt_nombres3_Internalname = "vINT_NOMBRES3";
         cellFilter_int_nombres3_cell_Internalname = "FILTER_INT_NOMBRES3_CELL";
         edtavInt_clientenora3_Internalname = "vINT_CLIENTENORA3";
         cellFilter_int_clientenora3_cell_Internalname = "FILTER_INT_CLIENTENORA3_CELL";
         edtavInt_apellidos3_Internalname = "vINT_APELLIDOS3";
         cellFilter_int_apellidos3_cell_Internalname = "FILTER_INT_APELLIDOS3_CELL";
         edtavInt_nombreempresa3_Internalname = "vINT_NOMBREEMPRESA3";
         cellFilter_int_nombreempresa3_cell_Internalname = "FILTER_INT_NOMBREEMPRESA3_CELL";
         edtavInt_all_linea3_Internalname = "vINT_ALL_LINEA3";
         cellFilter_int_all_linea3_cell_Internalname = "FILTER_INT_ALL_LINEA3_CELL";
         edtavInt_all_codigo3_Internalname = "vINT_ALL_CODIGO3";
         cellFilter_int_all_codigo3_cell_Internalname = "FILTER_INT_ALL_CODIGO3_CELL";
         edtavInt_all_descripcion3_Internalname = "vINT_ALL_DESCRIPCION3";
         cellFilter_int_all_descripcion3_cell_Internalname = "FILTER_INT_ALL_DESCRIPCION3_CELL";
         edtavInt_all_cantidad3_Internalname = "vINT_ALL_CANTIDAD3";
         cellFilter_int_all_cantidad3_cell_Internalname = "FILTER_INT_ALL_CANTIDAD3_CELL";
         edtavInt_all_precio3_Internalname = "vINT_ALL_PRECIO3";
         cellFilter_int_all_precio3_cell_Internalname = "FILTER_INT_ALL_PRECIO3_CELL";
         edtavInt_all_descuento3_Internalname = "vINT_ALL_DESCUENTO3";
         cellFilter_int_all_descuento3_cell_Internalname = "FILTER_INT_ALL_DESCUENTO3_CELL";
         edtavInt_all_total3_Internalname = "vINT_ALL_TOTAL3";
         cellFilter_int_all_total3_cell_Internalname = "FILTER_INT_ALL_TOTAL3_CELL";
         edtavInt_all_tiporepuesto3_Internalname = "vINT_ALL_TIPOREPUESTO3";
         cellFilter_int_all_tiporepuesto3_cell_Internalname = "FILTER_INT_ALL_TIPOREPUESTO3_CELL";
         edtavInt_all_servicio3_Internalname = "vINT_ALL_SERVICIO3";
         cellFilter_int_all_servicio3_cell_Internalname = "FILTER_INT_ALL_SERVICIO3_CELL";
         edtavInt_all_asesor3_Internalname = "vINT_ALL_ASESOR3";
         cellFilter_int_all_asesor3_cell_Internalname = "FILTER_INT_ALL_ASESOR3_CELL";
         edtavInt_all_mecanico3_Internalname = "vINT_ALL_MECANICO3";
         cellFilter_int_all_mecanico3_cell_Internalname = "FILTER_INT_ALL_MECANICO3_CELL";
         edtavInt_fechacreacion_rangetext3_Internalname = "vINT_FECHACREACION_RANGETEXT3";
         cellInt_fechacreacion_range_cell3_Internalname = "INT_FECHACREACION_RANGE_CELL3";
         tblTablemergeddynamicfiltersint_fechacreacion3_Internalname = "TABLEMERGEDDYNAMICFILTERSINT_FECHACREACION3";
         cellFilter_int_fechacreacion3_cell_Internalname = "FILTER_INT_FECHACREACION3_CELL";
         edtavInt_ot_fechacierre_rangetext3_Internalname = "vINT_OT_FECHACIERRE_RANGETEXT3";
         cellInt_ot_fechacierre_range_cell3_Internalname = "INT_OT_FECHACIERRE_RANGE_CELL3";
         tblTablemergeddynamicfiltersint_ot_fechacierre3_Internalname = "TABLEMERGEDDYNAMICFILTERSINT_OT_FECHACIERRE3";
         cellFilter_int_ot_fechacierre3_cell_Internalname = "FILTER_INT_OT_FECHACIERRE3_CELL";
         edtavInt_uploadfecha_rangetext3_Internalname = "vINT_UPLOADFECHA_RANGETEXT3";
         cellInt_uploadfecha_range_cell3_Internalname = "INT_UPLOADFECHA_RANGE_CELL3";
         tblTablemergeddynamicfiltersint_uploadfecha3_Internalname = "TABLEMERGEDDYNAMICFILTERSINT_UPLOADFECHA3";
         cellFilter_int_uploadfecha3_cell_Internalname = "FILTER_INT_UPLOADFECHA3_CELL";
         edtavInt_uploadhora3_Internalname = "vINT_UPLOADHORA3";
         cellFilter_int_uploadhora3_cell_Internalname = "FILTER_INT_UPLOADHORA3_CELL";
         // Row 3 assigns only the remove image and its cell. No ADDDYNAMICFILTERS3 field is set
         // here, so row 3 is the only row without an add control.
         imgRemovedynamicfilters3_Internalname = "REMOVEDYNAMICFILTERS3";
         cellDynamicfilters_removefilter3_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER3_CELL";
         tblTablemergeddynamicfilters3_Internalname = "TABLEMERGEDDYNAMICFILTERS3";
         divTabledynamicfiltersrow3_Internalname = "TABLEDYNAMICFILTERSROW3";
         // Outer containers wrapping the filter rows, nested outward: the dynamic filters div, the
         // filters table, the right header div, the header content, the header div and the header
         // panel.
         divTabledynamicfilters_Internalname = "TABLEDYNAMICFILTERS";
         tblTablefilters_Internalname = "TABLEFILTERS";
         divTablerightheader_Internalname = "TABLERIGHTHEADER";
         divTableheadercontent_Internalname = "TABLEHEADERCONTENT";
         divTableheader_Internalname = "TABLEHEADER";
         Dvpanel_tableheader_Internalname = "DVPANEL_TABLEHEADER";
         // Grid columns. vDISPLAY keeps the "v" of a variable, and the rest carry bare attribute
         // names. Each column value equals the matching filter edit value with the leading "v" and
         // the row digit removed: vINT_RUT1 becomes INT_RUT. Field names do not always match their
         // values; edtVELRANEXGrupoID holds "CCSGRUPOID" and edtINT_VELRANEXNombre holds
         // "INT_CCSNOMBRE". The stored string is what counts.
         edtavDisplay_Internalname = "vDISPLAY";
         edttbCountry_Internalname = "TBCOUNTRY";
         edtVELRANEXGrupoID_Internalname = "CCSGRUPOID";
         edtVELRANEXCodigo_Internalname = "CCSCODIGO";
         edtINT_Agente_Internalname = "INT_AGENTE";
         edtINT_TipoDocto_Internalname = "INT_TIPODOCTO";
         edtINT_Numero_Internalname = "INT_NUMERO";
         edtINT_Rut_Internalname = "INT_RUT";
         edtINT_VELRANEXNombre_Internalname = "INT_CCSNOMBRE";
         edtINT_VELRANEXEmpresa_Internalname = "INT_CCSEMPRESA";
         edtINT_Nombres_Internalname = "INT_NOMBRES";
         edtINT_ClienteNORA_Internalname = "INT_CLIENTENORA";
         edtINT_Apellidos_Internalname = "INT_APELLIDOS";
         edtINT_NombreEmpresa_Internalname = "INT_NOMBREEMPRESA";
         edtINT_ALL_Linea_Internalname = "INT_ALL_LINEA";
         edtINT_ALL_Codigo_Internalname = "INT_ALL_CODIGO";
         edtINT_ALL_Descripcion_Internalname = "INT_ALL_DESCRIPCION";
         edtINT_ALL_Cantidad_Internalname = "INT_ALL_CANTIDAD";
         edtINT_ALL_Precio_Internalname = "INT_ALL_PRECIO";
         edtINT_ALL_Descuento_Internalname = "INT_ALL_DESCUENTO";
         edtINT_ALL_Total_Internalname = "INT_ALL_TOTAL";
         edtINT_ALL_TipoRepuesto_Internalname = "INT_ALL_TIPOREPUESTO";
         edtINT_ALL_Servicio_Internalname = "INT_ALL_SERVICIO";
         edtINT_ALL_Asesor_Internalname = "INT_ALL_ASESOR";
         edtINT_ALL_Mecanico_Internalname = "INT_ALL_MECANICO";
         edtINT_FechaCreacion_Internalname = "INT_FECHACREACION";
         edtINT_OT_FechaCierre_Internalname = "INT_OT_FECHACIERRE";
         edtINT_UploadFecha_Internalname = "INT_UPLOADFECHA";
         edtINT_UploadHora_Internalname = "INT_UPLOADHORA";
         // Pagination bar, the div that pairs it with the grid, and the main table div enclosing
         // the page body.
         Gridpaginationbar_Internalname = "GRIDPAGINATIONBAR";
         divGridtablewithpaginationbar_Internalname = "GRIDTABLEWITHPAGINATIONBAR";
         divTablemain_Internalname = "TABLEMAIN";
         // Export dropdown, sharing the "AGEXPORT" stem with the export button set at the top of
         // the method.
         Ddo_agexport_Internalname = "DDO_AGEXPORT";
         // Nine range pickers, one for each date filter in each of the three rows. Each value is
         // the matching range text value with the leading "v" dropped and RANGETEXT changed to
         // RANGEPICKER. Example: "vINT_FECHACREACION_RANGETEXT1" pairs with
         // "INT_FECHACREACION_RANGEPICKER1". Rows 2 and 3 follow with digits 2 and 3.
         Int_fechacreacion_rangepicker1_Internalname = "INT_FECHACREACION_RANGEPICKER1";
         Int_ot_fechacierre_rangepicker1_Internalname = "INT_OT_FECHACIERRE_RANGEPICKER1";
         Int_uploadfecha_rangepicker1_Internalname = "INT_UPLOADFECHA_RANGEPICKER1";
         Int_fechacreacion_rangepicker2_Internalname = "INT_FECHACREACION_RANGEPICKER2";
         Int_ot_fechacierre_rangepicker2_Internalname = "INT_OT_FECHACIERRE_RANGEPICKER2";
         Int_uploadfecha_rangepicker2_Internalname = "INT_UPLOADFECHA_RANGEPICKER2";
         Int_fechacreacion_rangepicker3_Internalname = "INT_FECHACREACION_RANGEPICKER3";
         Int_ot_fechacierre_rangepicker3_Internalname = "INT_OT_FECHACIERRE_RANGEPICKER3";
         Int_uploadfecha_rangepicker3_Internalname = "INT_UPLOADFECHA_RANGEPICKER3";
         // Label named for the dynamic filters, assigned with the grid-level controls rather than
         // inside any numbered row.
         lblJsdynamicfilters_Internalname = "JSDYNAMICFILTERS";
         // Grid dropdown, grid column selector and grid empowerer, each named by a fixed string
         // with no row digit.
         Ddo_grid_Internalname = "DDO_GRID";
         Ddo_gridcolumnsselector_Internalname = "DDO_GRIDCOLUMNSSELECTOR";
         Grid_empowerer_Internalname = "GRID_EMPOWERER";
         // Each date column gets three helpers for filtering the grid column by date: an auxiliary
         // date text variable ("v" prefix), a "TF" range picker, and a div wrapping both. They
         // carry no row digit because they belong to the grid columns, not to the numbered filter
         // rows. The same three-part pattern repeats for OT_FECHACIERRE and UPLOADFECHA.
         edtavDdo_int_fechacreacionauxdatetext_Internalname = "vDDO_INT_FECHACREACIONAUXDATETEXT";
         Tfint_fechacreacion_rangepicker_Internalname = "TFINT_FECHACREACION_RANGEPICKER";
         divDdo_int_fechacreacionauxdates_Internalname = "DDO_INT_FECHACREACIONAUXDATES";
         edtavDdo_int_ot_fechacierreauxdatetext_Internalname = "vDDO_INT_OT_FECHACIERREAUXDATETEXT";
         Tfint_ot_fechacierre_rangepicker_Internalname = "TFINT_OT_FECHACIERRE_RANGEPICKER";
         divDdo_int_ot_fechacierreauxdates_Internalname = "DDO_INT_OT_FECHACIERREAUXDATES";
         edtavDdo_int_uploadfechaauxdatetext_Internalname = "vDDO_INT_UPLOADFECHAAUXDATETEXT";
         Tfint_uploadfecha_rangepicker_Internalname = "TFINT_UPLOADFECHA_RANGEPICKER";
         divDdo_int_uploadfechaauxdates_Internalname = "DDO_INT_UPLOADFECHAAUXDATES";
         // Bottom auxiliary controls div and the outermost layout table.
         divHtml_bottomauxiliarcontrols_Internalname = "HTML_BOTTOMAUXILIARCONTROLS";
         divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
         // The form's name is set through a property of the Form object, not a field of this
         // class, unlike every other assignment in the method.
         Form.Internalname = "FORM";
         // The grid itself is "GRID", the stem that the grid dropdown "DDO_GRID" and the column
         // selector "DDO_GRIDCOLUMNSSELECTOR" also share.
         subGrid_Internalname = "GRID";
      }
   }
}
