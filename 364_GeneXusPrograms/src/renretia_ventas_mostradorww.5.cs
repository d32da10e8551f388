/*
 * Assigns the fixed client identifier strings for a list page's controls. These cover the action
 * buttons, three rows of dynamic filters, the grid's columns, pagination, and the auxiliary
 * drop-down and date-picker controls. The one method, init_default_properties, stores each string
 * in a field of the partial class renretia_ventas_mostradorww. Variables get names starting with a
 * lowercase "v", while grid columns get the bare upper-case name, so the prefix tells the two
 * kinds apart.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Win;
using GeneXus.WebControls;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web;
namespace GeneXus.Programs {
   public partial class renretia_ventas_mostradorww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Consists only of straight assignments with no branches, loops or inputs, so every call
      /// stores the same strings into the same fields.
      /// </summary>
      protected void init_default_properties( )
      {
         // The insert, export and edit-columns buttons carry bare upper-case names with no "v"
         // prefix, and the next line names the table that holds them.
         bttBtninsert_Internalname = "BTNINSERT";
         bttBtnagexport_Internalname = "BTNAGEXPORT";
         bttBtneditcolumns_Internalname = "BTNEDITCOLUMNS";
         divTableactions_Internalname = "TABLEACTIONS";
         // Manage-filters drop-down control, named apart from the dynamic filter rows that follow.
         Ddo_managefilters_Internalname = "DDO_MANAGEFILTERS";
         // Starts the first dynamic filter row. Rows 2 and 3 repeat this layout with the digit
         // changed: a prefix label, a selector combo, a middle label and an operator combo, then
         // one value field per filterable column.
         lblDynamicfiltersprefix1_Internalname = "DYNAMICFILTERSPREFIX1";
         cmbavDynamicfiltersselector1_Internalname = "vDYNAMICFILTERSSELECTOR1";
         lblDynamicfiltersmiddle1_Internalname = "DYNAMICFILTERSMIDDLE1";
         cmbavDynamicfiltersoperator1_Internalname = "vDYNAMICFILTERSOPERATOR1";
         // Each value field is paired with a wrapper cell, as in vTBCOUNTRY1 with
         // FILTER_TBCOUNTRY1_CELL. The cell name puts the upper-cased column name between FILTER_
         // and a row digit placed just before _CELL.
         edtavTbcountry1_Internalname = "vTBCOUNTRY1";
         cellFilter_tbcountry1_cell_Internalname = "FILTER_TBCOUNTRY1_CELL";
         edtavCcsgrupoid1_Internalname = "vCCSGRUPOID1";
         cellFilter_ccsgrupoid1_cell_Internalname = "FILTER_CCSGRUPOID1_CELL";
         edtavVm_codigodealer1_Internalname = "vVM_CODIGODEALER1";
         cellFilter_vm_codigodealer1_cell_Internalname = "FILTER_VM_CODIGODEALER1_CELL";
         edtavVm_codigoalmacen1_Internalname = "vVM_CODIGOALMACEN1";
         cellFilter_vm_codigoalmacen1_cell_Internalname = "FILTER_VM_CODIGOALMACEN1_CELL";
         edtavVm_nombreempresa1_Internalname = "vVM_NOMBREEMPRESA1";
         cellFilter_vm_nombreempresa1_cell_Internalname = "FILTER_VM_NOMBREEMPRESA1_CELL";
         edtavVm_serienumero1_Internalname = "vVM_SERIENUMERO1";
         cellFilter_vm_serienumero1_cell_Internalname = "FILTER_VM_SERIENUMERO1_CELL";
         edtavVm_rutcliente1_Internalname = "vVM_RUTCLIENTE1";
         cellFilter_vm_rutcliente1_cell_Internalname = "FILTER_VM_RUTCLIENTE1_CELL";
         edtavVm_codigorepuesto1_Internalname = "vVM_CODIGOREPUESTO1";
         cellFilter_vm_codigorepuesto1_cell_Internalname = "FILTER_VM_CODIGOREPUESTO1_CELL";
         edtavVm_autorizaciontdp1_Internalname = "vVM_AUTORIZACIONTDP1";
         cellFilter_vm_autorizaciontdp1_cell_Internalname = "FILTER_VM_AUTORIZACIONTDP1_CELL";
         edtavVm_homologado1_Internalname = "vVM_HOMOLOGADO1";
         cellFilter_vm_homologado1_cell_Internalname = "FILTER_VM_HOMOLOGADO1_CELL";
         // The load-date filter gets a range text field, a range cell and a nested merged table,
         // all under FILTER_VM_CARGAFECHA1_CELL, instead of a single value field. Its range picker
         // is named later with the pickers for the other rows.
         edtavVm_cargafecha_rangetext1_Internalname = "vVM_CARGAFECHA_RANGETEXT1";
         // Here the row digit comes after CELL, as in VM_CARGAFECHA_RANGE_CELL1, unlike the
         // FILTER_..._CELL names, where it comes before _CELL.
         cellVm_cargafecha_range_cell1_Internalname = "VM_CARGAFECHA_RANGE_CELL1";
         tblTablemergeddynamicfiltersvm_cargafecha1_Internalname = "TABLEMERGEDDYNAMICFILTERSVM_CARGAFECHA1";
         cellFilter_vm_cargafecha1_cell_Internalname = "FILTER_VM_CARGAFECHA1_CELL";
         edtavVm_cargahora1_Internalname = "vVM_CARGAHORA1";
         cellFilter_vm_cargahora1_cell_Internalname = "FILTER_VM_CARGAHORA1_CELL";
         // Add and remove images for row 1, each wrapped in its own named cell.
         imgAdddynamicfilters1_Internalname = "ADDDYNAMICFILTERS1";
         cellDynamicfilters_addfilter1_cell_Internalname = "DYNAMICFILTERS_ADDFILTER1_CELL";
         imgRemovedynamicfilters1_Internalname = "REMOVEDYNAMICFILTERS1";
         cellDynamicfilters_removefilter1_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER1_CELL";
         // The merged table groups row 1's controls and the row div wraps it. Row 2 repeats the
         // same sequence starting on the next line.
         tblTablemergeddynamicfilters1_Internalname = "TABLEMERGEDDYNAMICFILTERS1";
         divTabledynamicfiltersrow1_Internalname = "TABLEDYNAMICFILTERSROW1";
         lblDynamicfiltersprefix2_Internalname = "DYNAMICFILTERSPREFIX2";
         cmbavDynamicfiltersselector2_Internalname = "vDYNAMICFILTERSSELECTOR2";
         lblDynamicfiltersmiddle2_Internalname = "DYNAMICFILTERSMIDDLE2";
         cmbavDynamicfiltersoperator2_Internalname = "vDYNAMICFILTERSOPERATOR2";
         edtavTbcountry2_Internalname = "vTBCOUNTRY2";
         cellFilter_tbcountry2_cell_Internalname = "FILTER_TBCOUNTRY2_CELL";
         edtavCcsgrupoid2_Internalname = "vCCSGRUPOID2";
         cellFilter_ccsgrupoid2_cell_Internalname = "FILTER_CCSGRUPOID2_CELL";
         edtavVm_codigodealer2_Internalname = "vVM_CODIGODEALER2";
         cellFilter_vm_codigodealer2_cell_Internalname = "FILTER_VM_CODIGODEALER2_CELL";
         edtavVm_codigoalmacen2_Internalname = "vVM_CODIGOALMACEN2";
         cellFilter_vm_codigoalmacen2_cell_Internalname = "FILTER_VM_CODIGOALMACEN2_CELL";
         edtavVm_nombreempresa2_Internalname = "vVM_NOMBREEMPRESA2";
         cellFilter_vm_nombreempresa2_cell_Internalname = "FILTER_VM_NOMBREEMPRESA2_CELL";
         edtavVm_serienumero2_Internalname = "vVM_SERIENUMERO2";
         cellFilter_vm_serienumero2_cell_Internalname = "FILTER_VM_SERIENUMERO2_CELL";
         edtavVm_rutcliente2_Internalname = "vVM_RUTCLIENTE2";
         cellFilter_vm_rutcliente2_cell_Internalname = "FILTER_VM_RUTCLIENTE2_CELL";
         edtavVm_codigorepuesto2_Internalname = "vVM_CODIGOREPUESTO2";
         cellFilter_vm_codigorepuesto2_cell_Internalname = "FILTER_VM_CODIGOREPUESTO2_CELL";
         edtavVm_autorizaciontdp2_Internalname = "vVM_AUTORIZACIONTDP2";
         cellFilter_vm_autorizaciontdp2_cell_Internalname = "FILTER_VM_AUTORIZACIONTDP2_CELL";
         edtavVm_homologado2_Internalname = "vVM_HOMOLOGADO2";
         cellFilter_vm_homologado2_cell_Internalname = "FILTER_VM_HOMOLOGADO2_CELL";
         edtavVm_cargafecha_rangetext2_Internalname = "vVM_CARGAFECHA_RANGETEXT2";
         cellVm_cargafecha_range_cell2_Internalname = "VM_CARGAFECHA_RANGE_CELL2";
         tblTablemergeddynamicfiltersvm_cargafecha2_Internalname = "TABLEMERGEDDYNAMICFILTERSVM_CARGAFECHA2";
         cellFilter_vm_cargafecha2_cell_Internalname = "FILTER_VM_CARGAFECHA2_CELL";
         edtavVm_cargahora2_Internalname = "vVM_CARGAHORA2";
         cellFilter_vm_cargahora2_cell_Internalname = "FILTER_VM_CARGAHORA2_CELL";
         imgAdddynamicfilters2_Internalname = "ADDDYNAMICFILTERS2";
         cellDynamicfilters_addfilter2_cell_Internalname = "DYNAMICFILTERS_ADDFILTER2_CELL";
         imgRemovedynamicfilters2_Internalname = "REMOVEDYNAMICFILTERS2";
         cellDynamicfilters_removefilter2_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER2_CELL";
         tblTablemergeddynamicfilters2_Internalname = "TABLEMERGEDDYNAMICFILTERS2";
         divTabledynamicfiltersrow2_Internalname = "TABLEDYNAMICFILTERSROW2";
         // Row 3 follows the same selector, operator and value-field layout as rows 1 and 2.
         lblDynamicfiltersprefix3_Internalname = "DYNAMICFILTERSPREFIX3";
         cmbavDynamicfiltersselector3_Internalname = "vDYNAMICFILTERSSELECTOR3";
         lblDynamicfiltersmiddle3_Internalname = "DYNAMICFILTERSMIDDLE3";
         cmbavDynamicfiltersoperator3_Internalname = "vDYNAMICFILTERSOPERATOR3";
         edtavTbcountry3_Internalname = "vTBCOUNTRY3";
         cellFilter_tbcountry3_cell_Internalname = "FILTER_TBCOUNTRY3_CELL";
         edtavCcsgrupoid3_Internalname = "vCCSGRUPOID3";
         cellFilter_ccsgrupoid3_cell_Internalname = "FILTER_CCSGRUPOID3_CELL";
         edtavVm_codigodealer3_Internalname = "vVM_CODIGODEALER3";
         cellFilter_vm_codigodealer3_cell_Internalname = "FILTER_VM_CODIGODEALER3_CELL";
         edtavVm_codigoalmacen3_Internalname = "vVM_CODIGOALMACEN3";
         cellFilter_vm_codigoalmacen3_cell_Internalname = "FILTER_VM_CODIGOALMACEN3_CELL";
         edtavVm_nombreempresa3_Internalname = "vVM_NOMBREEMPRESA3";
         cellFilter_vm_nombreempresa3_cell_Internalname = "FILTER_VM_NOMBREEMPRESA3_CELL";
         edtavVm_serienumero3_Internalname = "vVM_SERIENUMERO3";
         cellFilter_vm_serienumero3_cell_Internalname = "FILTER_VM_SERIENUMERO3_CELL";
         edtavVm_rutcliente3_Internalname = "vVM_RUTCLIENTE3";
         cellFilter_vm_rutcliente3_cell_Internalname = "FILTER_VM_RUTCLIENTE3_CELL";
         edtavVm_codigorepuesto3_Internalname = "vVM_CODIGOREPUESTO3";
         cellFilter_vm_codigorepuesto3_cell_Internalname = "FILTER_VM_CODIGOREPUESTO3_CELL";
         edtavVm_autorizaciontdp3_Internalname = "vVM_AUTORIZACIONTDP3";
         cellFilter_vm_autorizaciontdp3_cell_Internalname = "FILTER_VM_AUTORIZACIONTDP3_CELL";
         edtavVm_homologado3_Internalname = "vVM_HOMOLOGADO3";
         cellFilter_vm_homologado3_cell_Internalname = "FILTER_VM_HOMOLOGADO3_CELL";
         edtavVm_cargafecha_rangetext3_Internalname = "vVM_CARGAFECHA_RANGETEXT3";
         cellVm_cargafecha_range_cell3_Internalname = "VM_CARGAFECHA_RANGE_CELL3";
         tblTablemergeddynamicfiltersvm_cargafecha3_Internalname = "TABLEMERGEDDYNAMICFILTERSVM_CARGAFECHA3";
         cellFilter_vm_cargafecha3_cell_Internalname = "FILTER_VM_CARGAFECHA3_CELL";
         edtavVm_cargahora3_Internalname = "vVM_CARGAHORA3";
         cellFilter_vm_cargahora3_cell_Internalname = "FILTER_VM_CARGAHORA3_CELL";
         // Row 3 gets only a remove image and its cell; no add-filter image name is assigned for
         // this row, unlike rows 1 and 2.
         imgRemovedynamicfilters3_Internalname = "REMOVEDYNAMICFILTERS3";
         cellDynamicfilters_removefilter3_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER3_CELL";
         tblTablemergeddynamicfilters3_Internalname = "TABLEMERGEDDYNAMICFILTERS3";
         divTabledynamicfiltersrow3_Internalname = "TABLEDYNAMICFILTERSROW3";
         // Containers that enclose the three filter rows and the page header, ending with the
         // header's panel.
         divTabledynamicfilters_Internalname = "TABLEDYNAMICFILTERS";
         tblTablefilters_Internalname = "TABLEFILTERS";
         divTablerightheader_Internalname = "TABLERIGHTHEADER";
         divTableheadercontent_Internalname = "TABLEHEADERCONTENT";
         divTableheader_Internalname = "TABLEHEADER";
         Dvpanel_tableheader_Internalname = "DVPANEL_TABLEHEADER";
         // Grid columns start here. vDISPLAY is a variable column, while every column after it
         // gets a bare attribute-style name.
         edtavDisplay_Internalname = "vDISPLAY";
         edttbCountry_Internalname = "TBCOUNTRY";
         // The field name and the string differ here. The column's client name is CCSGRUPOID,
         // which is the filter field name vCCSGRUPOID1 with the "v" prefix and row digit removed.
         edtVELRANEXGrupoID_Internalname = "CCSGRUPOID";
         edtVM_CodigoDealer_Internalname = "VM_CODIGODEALER";
         edtVM_CodigoAlmacen_Internalname = "VM_CODIGOALMACEN";
         edtVM_NombreEmpresa_Internalname = "VM_NOMBREEMPRESA";
         edtVM_SerieNumero_Internalname = "VM_SERIENUMERO";
         edtVM_RutCliente_Internalname = "VM_RUTCLIENTE";
         edtVM_Codigorepuesto_Internalname = "VM_CODIGOREPUESTO";
         edtVM_AutorizacionTDP_Internalname = "VM_AUTORIZACIONTDP";
         edtVM_Homologado_Internalname = "VM_HOMOLOGADO";
         edtVM_CargaFecha_Internalname = "VM_CARGAFECHA";
         edtVM_CargaHora_Internalname = "VM_CARGAHORA";
         // This method names no filter field for VM_NOMBREALMACEN through VM_PRECIOUNITARIO, while
         // each of the twelve columns above has one per filter row.
         edtVM_NombreAlmacen_Internalname = "VM_NOMBREALMACEN";
         edtVM_ImporteTotal_Internalname = "VM_IMPORTETOTAL";
         edtVM_NombreCliente_Internalname = "VM_NOMBRECLIENTE";
         edtVM_PrimerApellido_Internalname = "VM_PRIMERAPELLIDO";
         edtVM_SegundoApellido_Internalname = "VM_SEGUNDOAPELLIDO";
         edtVM_DireccionCompleta_Internalname = "VM_DIRECCIONCOMPLETA";
         edtVM_CP_Internalname = "VM_CP";
         edtVM_Comuna_Internalname = "VM_COMUNA";
         edtVM_Localidad_Internalname = "VM_LOCALIDAD";
         edtVM_Provincia_Internalname = "VM_PROVINCIA";
         edtVM_Pais_Internalname = "VM_PAIS";
         edtVM_TelefonoFijoCliente_Internalname = "VM_TELEFONOFIJOCLIENTE";
         edtVM_TelefonoMovilCliente_Internalname = "VM_TELEFONOMOVILCLIENTE";
         edtVM_EmailCliente_Internalname = "VM_EMAILCLIENTE";
         edtVM_NombreRepuesto_Internalname = "VM_NOMBREREPUESTO";
         edtVM_FamiliaRepuesto_Internalname = "VM_FAMILIAREPUESTO";
         edtVM_Cantidad_Internalname = "VM_CANTIDAD";
         edtVM_PrecioUnitario_Internalname = "VM_PRECIOUNITARIO";
         // Pagination bar, then the table holding the grid together with that bar, then the main
         // table.
         Gridpaginationbar_Internalname = "GRIDPAGINATIONBAR";
         divGridtablewithpaginationbar_Internalname = "GRIDTABLEWITHPAGINATIONBAR";
         divTablemain_Internalname = "TABLEMAIN";
         // Export drop-down control, separate from the BTNAGEXPORT button named among the actions.
         Ddo_agexport_Internalname = "DDO_AGEXPORT";
         // Range pickers for the load-date filter in rows 1 to 3, one per VM_CARGAFECHA_RANGETEXT
         // field, with the same digit.
         Vm_cargafecha_rangepicker1_Internalname = "VM_CARGAFECHA_RANGEPICKER1";
         Vm_cargafecha_rangepicker2_Internalname = "VM_CARGAFECHA_RANGEPICKER2";
         Vm_cargafecha_rangepicker3_Internalname = "VM_CARGAFECHA_RANGEPICKER3";
         // Label named JSDYNAMICFILTERS, followed by the grid's drop-down, its column selector and
         // GRID_EMPOWERER.
         lblJsdynamicfilters_Internalname = "JSDYNAMICFILTERS";
         Ddo_grid_Internalname = "DDO_GRID";
         Ddo_gridcolumnsselector_Internalname = "DDO_GRIDCOLUMNSSELECTOR";
         Grid_empowerer_Internalname = "GRID_EMPOWERER";
         // Auxiliary load-date controls used by the grid column drop-down: a date text variable, a
         // TF-prefixed range picker and the div that contains both.
         edtavDdo_vm_cargafechaauxdatetext_Internalname = "vDDO_VM_CARGAFECHAAUXDATETEXT";
         Tfvm_cargafecha_rangepicker_Internalname = "TFVM_CARGAFECHA_RANGEPICKER";
         divDdo_vm_cargafechaauxdates_Internalname = "DDO_VM_CARGAFECHAAUXDATES";
         // Outermost containers: the bottom auxiliary controls area and the layout table.
         divHtml_bottomauxiliarcontrols_Internalname = "HTML_BOTTOMAUXILIARCONTROLS";
         divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
         // Form's name is set through its Internalname property instead of a separate string field
         // like the others.
         Form.Internalname = "FORM";
         // The grid itself is named GRID, while its columns, pagination bar and DDO_GRID drop-down
         // keep the separate names assigned above.
         subGrid_Internalname = "GRID";
      }
   }
}
