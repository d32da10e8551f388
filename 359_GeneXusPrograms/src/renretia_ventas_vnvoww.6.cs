/*
 * Assigns the fixed internal name string of every control on a sales list page, as one more part
 * of the partial class renretia_ventas_vnvoww. A single method, init_default_properties, stores
 * one string constant into one field per control and returns nothing. It covers the page actions,
 * three numbered rows of dynamic filters, the header panel, the grid columns, the pagination bar,
 * the range pickers and the auxiliary controls. No statement reads a field or depends on another,
 * so the method only needs to run before other members of the class read these fields.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Search;
using GeneXus.Data;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Utils;
using System.Web.UI.WebControls;
namespace GeneXus.Programs
{
    public partial class renretia_ventas_vnvoww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each assignment stores a literal string and reads nothing, so calling the method again
      /// gives the same values. The method has no branches and no input, and it cannot fail on
      /// empty or null data. The order of statements carries no dependency: any two could swap
      /// without changing the final state. Any member of the class that reads one of these fields
      /// sees the literal set here.
      /// </summary>
      protected void init_default_properties( )
      {
         // The page action controls come first. Their names carry no "v" prefix, unlike the
         // editable variable inputs further down.
         bttBtninsert_Internalname = "BTNINSERT"
         ;
         bttBtnagexport_Internalname = "BTNAGEXPORT"
         ;
         bttBtneditcolumns_Internalname = "BTNEDITCOLUMNS"
         ;
         divTableactions_Internalname = "TABLEACTIONS"
         ;
         // This drop-down sits with the action controls and gets its own name, separate from the
         // filter rows that follow.
         Ddo_managefilters_Internalname = "DDO_MANAGEFILTERS"
         ;
         // Dynamic filter row 1 starts here. Each row has a prefix label, a selector combo, a
         // middle label, an operator combo, then one value input per filterable attribute, and
         // each input is paired with the cell that holds it. Rows 2 and 3 repeat the same set with
         // the digit changed, so a new filter attribute must be added to all three rows to keep
         // them parallel.
         lblDynamicfiltersprefix1_Internalname = "DYNAMICFILTERSPREFIX1"
         ;
         // Selector and operator combos bind to variables, so their names start with "v" followed
         // by the upper-case field stem and the row digit, for example "vDYNAMICFILTERSSELECTOR1".
         cmbavDynamicfiltersselector1_Internalname = "vDYNAMICFILTERSSELECTOR1"
         ;
         lblDynamicfiltersmiddle1_Internalname = "DYNAMICFILTERSMIDDLE1"
         ;
         cmbavDynamicfiltersoperator1_Internalname = "vDYNAMICFILTERSOPERATOR1"
         ;
         // A value input's name and its cell's name share a stem. For example, "vTBCOUNTRY1" pairs
         // with "FILTER_TBCOUNTRY1_CELL", and renaming one without the other breaks that visible
         // pairing.
         edtavTbcountry1_Internalname = "vTBCOUNTRY1"
         ;
         cellFilter_tbcountry1_cell_Internalname = "FILTER_TBCOUNTRY1_CELL"
         ;
         // The field name here does not match the string it holds, which uses CCSGRUPOID. Search
         // by the string when tracing this control.
         edtavCcsgrupoid1_Internalname = "vCCSGRUPOID1"
         ;
         cellFilter_ccsgrupoid1_cell_Internalname = "FILTER_CCSGRUPOID1_CELL"
         ;
         edtavVv_codigodealer1_Internalname = "vVV_CODIGODEALER1"
         ;
         cellFilter_vv_codigodealer1_cell_Internalname = "FILTER_VV_CODIGODEALER1_CELL"
         ;
         edtavVv_codigomarca1_Internalname = "vVV_CODIGOMARCA1"
         ;
         cellFilter_vv_codigomarca1_cell_Internalname = "FILTER_VV_CODIGOMARCA1_CELL"
         ;
         edtavVv_codigomodelo1_Internalname = "vVV_CODIGOMODELO1"
         ;
         cellFilter_vv_codigomodelo1_cell_Internalname = "FILTER_VV_CODIGOMODELO1_CELL"
         ;
         edtavVv_codigocotizacion1_Internalname = "vVV_CODIGOCOTIZACION1"
         ;
         cellFilter_vv_codigocotizacion1_cell_Internalname = "FILTER_VV_CODIGOCOTIZACION1_CELL"
         ;
         edtavVv_rutcliente1_Internalname = "vVV_RUTCLIENTE1"
         ;
         cellFilter_vv_rutcliente1_cell_Internalname = "FILTER_VV_RUTCLIENTE1_CELL"
         ;
         edtavVv_nombreempresa1_Internalname = "vVV_NOMBREEMPRESA1"
         ;
         cellFilter_vv_nombreempresa1_cell_Internalname = "FILTER_VV_NOMBREEMPRESA1_CELL"
         ;
         edtavVv_vin1_Internalname = "vVV_VIN1"
         ;
         cellFilter_vv_vin1_cell_Internalname = "FILTER_VV_VIN1_CELL"
         ;
         edtavVv_autorizaciontdp1_Internalname = "vVV_AUTORIZACIONTDP1"
         ;
         cellFilter_vv_autorizaciontdp1_cell_Internalname = "FILTER_VV_AUTORIZACIONTDP1_CELL"
         ;
         edtavVv_homologado1_Internalname = "vVV_HOMOLOGADO1"
         ;
         cellFilter_vv_homologado1_cell_Internalname = "FILTER_VV_HOMOLOGADO1_CELL"
         ;
         edtavVv_documentoventa1_Internalname = "vVV_DOCUMENTOVENTA1"
         ;
         cellFilter_vv_documentoventa1_cell_Internalname = "FILTER_VV_DOCUMENTOVENTA1_CELL"
         ;
         // Date filters use a text input for the range, not a single value input. Each date needs
         // four names: the range text "vVV_FECHAVENTA_RANGETEXT1", its range cell, a merged table
         // and the outer filter cell.
         edtavVv_fechaventa_rangetext1_Internalname = "vVV_FECHAVENTA_RANGETEXT1"
         ;
         // The range cell name puts the row digit after "CELL", unlike the outer filter cell name,
         // which puts it before "_CELL".
         cellVv_fechaventa_range_cell1_Internalname = "VV_FECHAVENTA_RANGE_CELL1"
         ;
         // The merged table wraps the range text and its cell, and the outer filter cell set next
         // holds that table.
         tblTablemergeddynamicfiltersvv_fechaventa1_Internalname = "TABLEMERGEDDYNAMICFILTERSVV_FECHAVENTA1"
         ;
         cellFilter_vv_fechaventa1_cell_Internalname = "FILTER_VV_FECHAVENTA1_CELL"
         ;
         // The load date filter follows the same four-name pattern as the sale date filter just
         // above.
         edtavVv_cargafecha_rangetext1_Internalname = "vVV_CARGAFECHA_RANGETEXT1"
         ;
         cellVv_cargafecha_range_cell1_Internalname = "VV_CARGAFECHA_RANGE_CELL1"
         ;
         tblTablemergeddynamicfiltersvv_cargafecha1_Internalname = "TABLEMERGEDDYNAMICFILTERSVV_CARGAFECHA1"
         ;
         cellFilter_vv_cargafecha1_cell_Internalname = "FILTER_VV_CARGAFECHA1_CELL"
         ;
         // The load time filter is a single value input with its cell, not a range like the two
         // date filters before it.
         edtavVv_cargahora1_Internalname = "vVV_CARGAHORA1"
         ;
         cellFilter_vv_cargahora1_cell_Internalname = "FILTER_VV_CARGAHORA1_CELL"
         ;
         // Row 1 has both an add image and a remove image, each in its own cell.
         imgAdddynamicfilters1_Internalname = "ADDDYNAMICFILTERS1"
         ;
         cellDynamicfilters_addfilter1_cell_Internalname = "DYNAMICFILTERS_ADDFILTER1_CELL"
         ;
         imgRemovedynamicfilters1_Internalname = "REMOVEDYNAMICFILTERS1"
         ;
         cellDynamicfilters_removefilter1_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER1_CELL"
         ;
         // The merged table and the row div close row 1. The row div name
         // "TABLEDYNAMICFILTERSROW1" differs from the merged table name only by its prefix and
         // "ROW".
         tblTablemergeddynamicfilters1_Internalname = "TABLEMERGEDDYNAMICFILTERS1"
         ;
         divTabledynamicfiltersrow1_Internalname = "TABLEDYNAMICFILTERSROW1"
         ;
         // Row 2 starts here and mirrors row 1 control for control, with the digit 2 in every
         // field and every string.
         lblDynamicfiltersprefix2_Internalname = "DYNAMICFILTERSPREFIX2"
         ;
         cmbavDynamicfiltersselector2_Internalname = "vDYNAMICFILTERSSELECTOR2"
         ;
         lblDynamicfiltersmiddle2_Internalname = "DYNAMICFILTERSMIDDLE2"
         ;
         cmbavDynamicfiltersoperator2_Internalname = "vDYNAMICFILTERSOPERATOR2"
         ;
         edtavTbcountry2_Internalname = "vTBCOUNTRY2"
         ;
         cellFilter_tbcountry2_cell_Internalname = "FILTER_TBCOUNTRY2_CELL"
         ;
         edtavCcsgrupoid2_Internalname = "vCCSGRUPOID2"
         ;
         cellFilter_ccsgrupoid2_cell_Internalname = "FILTER_CCSGRUPOID2_CELL"
         ;
         edtavVv_codigodealer2_Internalname = "vVV_CODIGODEALER2"
         ;
         cellFilter_vv_codigodealer2_cell_Internalname = "FILTER_VV_CODIGODEALER2_CELL"
         ;
         edtavVv_codigomarca2_Internalname = "vVV_CODIGOMARCA2"
         ;
         cellFilter_vv_codigomarca2_cell_Internalname = "FILTER_VV_CODIGOMARCA2_CELL"
         ;
         edtavVv_codigomodelo2_Internalname = "vVV_CODIGOMODELO2"
         ;
         cellFilter_vv_codigomodelo2_cell_Internalname = "FILTER_VV_CODIGOMODELO2_CELL"
         ;
         edtavVv_codigocotizacion2_Internalname = "vVV_CODIGOCOTIZACION2"
         ;
         cellFilter_vv_codigocotizacion2_cell_Internalname = "FILTER_VV_CODIGOCOTIZACION2_CELL"
         ;
         edtavVv_rutcliente2_Internalname = "vVV_RUTCLIENTE2"
         ;
         cellFilter_vv_rutcliente2_cell_Internalname = "FILTER_VV_RUTCLIENTE2_CELL"
         ;
         edtavVv_nombreempresa2_Internalname = "vVV_NOMBREEMPRESA2"
         ;
         cellFilter_vv_nombreempresa2_cell_Internalname = "FILTER_VV_NOMBREEMPRESA2_CELL"
         ;
         edtavVv_vin2_Internalname = "vVV_VIN2"
         ;
         cellFilter_vv_vin2_cell_Internalname = "FILTER_VV_VIN2_CELL"
         ;
         edtavVv_autorizaciontdp2_Internalname = "vVV_AUTORIZACIONTDP2"
         ;
         cellFilter_vv_autorizaciontdp2_cell_Internalname = "FILTER_VV_AUTORIZACIONTDP2_CELL"
         ;
         edtavVv_homologado2_Internalname = "vVV_HOMOLOGADO2"
         ;
         cellFilter_vv_homologado2_cell_Internalname = "FILTER_VV_HOMOLOGADO2_CELL"
         ;
         edtavVv_documentoventa2_Internalname = "vVV_DOCUMENTOVENTA2"
         ;
         cellFilter_vv_documentoventa2_cell_Internalname = "FILTER_VV_DOCUMENTOVENTA2_CELL"
         ;
         edtavVv_fechaventa_rangetext2_Internalname = "vVV_FECHAVENTA_RANGETEXT2"
         ;
         cellVv_fechaventa_range_cell2_Internalname = "VV_FECHAVENTA_RANGE_CELL2"
         ;
         tblTablemergeddynamicfiltersvv_fechaventa2_Internalname = "TABLEMERGEDDYNAMICFILTERSVV_FECHAVENTA2"
         ;
         cellFilter_vv_fechaventa2_cell_Internalname = "FILTER_VV_FECHAVENTA2_CELL"
         ;
         edtavVv_cargafecha_rangetext2_Internalname = "vVV_CARGAFECHA_RANGETEXT2"
         ;
         cellVv_cargafecha_range_cell2_Internalname = "VV_CARGAFECHA_RANGE_CELL2"
         ;
         tblTablemergeddynamicfiltersvv_cargafecha2_Internalname = "TABLEMERGEDDYNAMICFILTERSVV_CARGAFECHA2"
         ;
         cellFilter_vv_cargafecha2_cell_Internalname = "FILTER_VV_CARGAFECHA2_CELL"
         ;
         edtavVv_cargahora2_Internalname = "vVV_CARGAHORA2"
         ;
         cellFilter_vv_cargahora2_cell_Internalname = "FILTER_VV_CARGAHORA2_CELL"
         ;
         // Row 2 also has both an add image and a remove image, just as row 1 does.
         imgAdddynamicfilters2_Internalname = "ADDDYNAMICFILTERS2"
         ;
         cellDynamicfilters_addfilter2_cell_Internalname = "DYNAMICFILTERS_ADDFILTER2_CELL"
         ;
         imgRemovedynamicfilters2_Internalname = "REMOVEDYNAMICFILTERS2"
         ;
         cellDynamicfilters_removefilter2_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER2_CELL"
         ;
         tblTablemergeddynamicfilters2_Internalname = "TABLEMERGEDDYNAMICFILTERS2"
         ;
         divTabledynamicfiltersrow2_Internalname = "TABLEDYNAMICFILTERSROW2"
         ;
         // Row 3 starts here with the same filter inputs as rows 1 and 2, each name ending in 3.
         lblDynamicfiltersprefix3_Internalname = "DYNAMICFILTERSPREFIX3"
         ;
         cmbavDynamicfiltersselector3_Internalname = "vDYNAMICFILTERSSELECTOR3"
         ;
         lblDynamicfiltersmiddle3_Internalname = "DYNAMICFILTERSMIDDLE3"
         ;
         cmbavDynamicfiltersoperator3_Internalname = "vDYNAMICFILTERSOPERATOR3"
         ;
         edtavTbcountry3_Internalname = "vTBCOUNTRY3"
         ;
         cellFilter_tbcountry3_cell_Internalname = "FILTER_TBCOUNTRY3_CELL"
         ;
         edtavCcsgrupoid3_Internalname = "vCCSGRUPOID3"
         ;
         cellFilter_ccsgrupoid3_cell_Internalname = "FILTER_CCSGRUPOID3_CELL"
         ;
         edtavVv_codigodealer3_Internalname = "vVV_CODIGODEALER3"
         ;
         cellFilter_vv_codigodealer3_cell_Internalname = "FILTER_VV_CODIGODEALER3_CELL"
         ;
         edtavVv_codigomarca3_Internalname = "vVV_CODIGOMARCA3"
         ;
         cellFilter_vv_codigomarca3_cell_Internalname = "FILTER_VV_CODIGOMARCA3_CELL"
         ;
         edtavVv_codigomodelo3_Internalname = "vVV_CODIGOMODELO3"
         ;
         cellFilter_vv_codigomodelo3_cell_Internalname = "FILTER_VV_CODIGOMODELO3_CELL"
         ;
         edtavVv_codigocotizacion3_Internalname = "vVV_CODIGOCOTIZACION3"
         ;
         cellFilter_vv_codigocotizacion3_cell_Internalname = "FILTER_VV_CODIGOCOTIZACION3_CELL"
         ;
         edtavVv_rutcliente3_Internalname = "vVV_RUTCLIENTE3"
         ;
         cellFilter_vv_rutcliente3_cell_Internalname = "FILTER_VV_RUTCLIENTE3_CELL"
         ;
         edtavVv_nombreempresa3_Internalname = "vVV_NOMBREEMPRESA3"
         ;
         cellFilter_vv_nombreempresa3_cell_Internalname = "FILTER_VV_NOMBREEMPRESA3_CELL"
         ;
         edtavVv_vin3_Internalname = "vVV_VIN3"
         ;
         cellFilter_vv_vin3_cell_Internalname = "FILTER_VV_VIN3_CELL"
         ;
         edtavVv_autorizaciontdp3_Internalname = "vVV_AUTORIZACIONTDP3"
         ;
         cellFilter_vv_autorizaciontdp3_cell_Internalname = "FILTER_VV_AUTORIZACIONTDP3_CELL"
         ;
         edtavVv_homologado3_Internalname = "vVV_HOMOLOGADO3"
         ;
         cellFilter_vv_homologado3_cell_Internalname = "FILTER_VV_HOMOLOGADO3_CELL"
         ;
         edtavVv_documentoventa3_Internalname = "vVV_DOCUMENTOVENTA3"
         ;
         cellFilter_vv_documentoventa3_cell_Internalname = "FILTER_VV_DOCUMENTOVENTA3_CELL"
         ;
         edtavVv_fechaventa_rangetext3_Internalname = "vVV_FECHAVENTA_RANGETEXT3"
         ;
         cellVv_fechaventa_range_cell3_Internalname = "VV_FECHAVENTA_RANGE_CELL3"
         ;
         tblTablemergeddynamicfiltersvv_fechaventa3_Internalname = "TABLEMERGEDDYNAMICFILTERSVV_FECHAVENTA3"
         ;
         cellFilter_vv_fechaventa3_cell_Internalname = "FILTER_VV_FECHAVENTA3_CELL"
         ;
         edtavVv_cargafecha_rangetext3_Internalname = "vVV_CARGAFECHA_RANGETEXT3"
         ;
         cellVv_cargafecha_range_cell3_Internalname = "VV_CARGAFECHA_RANGE_CELL3"
         ;
         tblTablemergeddynamicfiltersvv_cargafecha3_Internalname = "TABLEMERGEDDYNAMICFILTERSVV_CARGAFECHA3"
         ;
         cellFilter_vv_cargafecha3_cell_Internalname = "FILTER_VV_CARGAFECHA3_CELL"
         ;
         edtavVv_cargahora3_Internalname = "vVV_CARGAHORA3"
         ;
         cellFilter_vv_cargahora3_cell_Internalname = "FILTER_VV_CARGAHORA3_CELL"
         ;
         // Row 3 assigns only a remove image and its cell. No add image name is set for this row,
         // unlike rows 1 and 2.
         imgRemovedynamicfilters3_Internalname = "REMOVEDYNAMICFILTERS3"
         ;
         cellDynamicfilters_removefilter3_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER3_CELL"
         ;
         tblTablemergeddynamicfilters3_Internalname = "TABLEMERGEDDYNAMICFILTERS3"
         ;
         divTabledynamicfiltersrow3_Internalname = "TABLEDYNAMICFILTERSROW3"
         ;
         // These containers hold the three filter rows and the wider header layout. Their names
         // have no row digit because each occurs only once.
         divTabledynamicfilters_Internalname = "TABLEDYNAMICFILTERS"
         ;
         tblTablefilters_Internalname = "TABLEFILTERS"
         ;
         divTablerightheader_Internalname = "TABLERIGHTHEADER"
         ;
         divTableheadercontent_Internalname = "TABLEHEADERCONTENT"
         ;
         divTableheader_Internalname = "TABLEHEADER"
         ;
         // The header panel gets its name after the header divs that sit under it in the list.
         Dvpanel_tableheader_Internalname = "DVPANEL_TABLEHEADER"
         ;
         // The grid column section starts with "vDISPLAY", the only column name here with the "v"
         // variable prefix. The remaining column names are attribute names without it.
         edtavDisplay_Internalname = "vDISPLAY"
         ;
         // Column names match the filter value names without the "v" prefix and row digit, for
         // example "TBCOUNTRY" against "vTBCOUNTRY1". The grid also lists columns such as
         // condition, plate and customer contact data that have no filter inputs above.
         edttbCountry_Internalname = "TBCOUNTRY"
         ;
         // The field name differs from its string "CCSGRUPOID", which is the same stem used by the
         // filter inputs "vCCSGRUPOID1" to "vCCSGRUPOID3".
         edtVELRANEXGrupoID_Internalname = "CCSGRUPOID"
         ;
         edtVV_CodigoDealer_Internalname = "VV_CODIGODEALER"
         ;
         edtVV_CodigoMarca_Internalname = "VV_CODIGOMARCA"
         ;
         edtVV_CodigoModelo_Internalname = "VV_CODIGOMODELO"
         ;
         edtVV_CodigoCotizacion_Internalname = "VV_CODIGOCOTIZACION"
         ;
         edtVV_RutCliente_Internalname = "VV_RUTCLIENTE"
         ;
         edtVV_NombreEmpresa_Internalname = "VV_NOMBREEMPRESA"
         ;
         edtVV_VIN_Internalname = "VV_VIN"
         ;
         edtVV_AutorizacionTDP_Internalname = "VV_AUTORIZACIONTDP"
         ;
         edtVV_Homologado_Internalname = "VV_HOMOLOGADO"
         ;
         edtVV_DocumentoVenta_Internalname = "VV_DOCUMENTOVENTA"
         ;
         edtVV_FechaVenta_Internalname = "VV_FECHAVENTA"
         ;
         edtVV_CargaFecha_Internalname = "VV_CARGAFECHA"
         ;
         edtVV_CargaHora_Internalname = "VV_CARGAHORA"
         ;
         // The field name differs from the string it holds, "VV_NOMBRECCS", so a search by field
         // name will not find this column's name.
         edtVV_NombreVELRANEX_Internalname = "VV_NOMBRECCS"
         ;
         edtVV_Condicion_Internalname = "VV_CONDICION"
         ;
         edtVV_Patente_Internalname = "VV_PATENTE"
         ;
         edtVV_NombreMarca_Internalname = "VV_NOMBREMARCA"
         ;
         edtVV_NombreModelo_Internalname = "VV_NOMBREMODELO"
         ;
         edtVV_Version_Internalname = "VV_VERSION"
         ;
         edtVV_NombreColor_Internalname = "VV_NOMBRECOLOR"
         ;
         edtVV_ValorVenta_Internalname = "VV_VALORVENTA"
         ;
         edtVV_NombreCliente_Internalname = "VV_NOMBRECLIENTE"
         ;
         edtVV_PrimerApellido_Internalname = "VV_PRIMERAPELLIDO"
         ;
         edtVV_SegundoApellido_Internalname = "VV_SEGUNDOAPELLIDO"
         ;
         edtVV_NombreCEmpresa_Internalname = "VV_NOMBRECEMPRESA"
         ;
         edtVV_DireccionCompleta_Internalname = "VV_DIRECCIONCOMPLETA"
         ;
         edtVV_CodigoPostal_Internalname = "VV_CODIGOPOSTAL"
         ;
         edtVV_Comuna_Internalname = "VV_COMUNA"
         ;
         edtVV_Localidad_Internalname = "VV_LOCALIDAD"
         ;
         edtVV_Provincia_Internalname = "VV_PROVINCIA"
         ;
         edtVV_Pais_Internalname = "VV_PAIS"
         ;
         edtVV_TelefonoFijoCliente_Internalname = "VV_TELEFONOFIJOCLIENTE"
         ;
         edtVV_TelefonoMovilCliente_Internalname = "VV_TELEFONOMOVILCLIENTE"
         ;
         edtVV_EmailCliente_Internalname = "VV_EMAILCLIENTE"
         ;
         // The pagination bar, the grid container and the main table come after the last grid
         // column.
         Gridpaginationbar_Internalname = "GRIDPAGINATIONBAR"
         ;
         divGridtablewithpaginationbar_Internalname = "GRIDTABLEWITHPAGINATIONBAR"
         ;
         divTablemain_Internalname = "TABLEMAIN"
         ;
         // This drop-down name is set after the main table, apart from the other drop-down
         // controls earlier and later in the method.
         Ddo_agexport_Internalname = "DDO_AGEXPORT"
         ;
         // There are six range picker names, one per date filter per row, for sale date and load
         // date in rows 1 to 3. Each matches a range text input above by stem and digit, so
         // "VV_FECHAVENTA_RANGEPICKER1" pairs with "vVV_FECHAVENTA_RANGETEXT1".
         Vv_fechaventa_rangepicker1_Internalname = "VV_FECHAVENTA_RANGEPICKER1"
         ;
         Vv_cargafecha_rangepicker1_Internalname = "VV_CARGAFECHA_RANGEPICKER1"
         ;
         Vv_fechaventa_rangepicker2_Internalname = "VV_FECHAVENTA_RANGEPICKER2"
         ;
         Vv_cargafecha_rangepicker2_Internalname = "VV_CARGAFECHA_RANGEPICKER2"
         ;
         Vv_fechaventa_rangepicker3_Internalname = "VV_FECHAVENTA_RANGEPICKER3"
         ;
         Vv_cargafecha_rangepicker3_Internalname = "VV_CARGAFECHA_RANGEPICKER3"
         ;
         // This label's name is set among the auxiliary controls, separate from the three filter
         // rows.
         lblJsdynamicfilters_Internalname = "JSDYNAMICFILTERS"
         ;
         // Two more drop-downs and a grid helper follow. Their names share no stems with the grid
         // columns.
         Ddo_grid_Internalname = "DDO_GRID"
         ;
         Ddo_gridcolumnsselector_Internalname = "DDO_GRIDCOLUMNSSELECTOR"
         ;
         Grid_empowerer_Internalname = "GRID_EMPOWERER"
         ;
         // Each grid date column has an auxiliary group: a date text input with the "v" prefix, a
         // range picker with the "TF" prefix, and a div that contains them. This first group uses
         // the sale date stem.
         edtavDdo_vv_fechaventaauxdatetext_Internalname = "vDDO_VV_FECHAVENTAAUXDATETEXT"
         ;
         Tfvv_fechaventa_rangepicker_Internalname = "TFVV_FECHAVENTA_RANGEPICKER"
         ;
         divDdo_vv_fechaventaauxdates_Internalname = "DDO_VV_FECHAVENTAAUXDATES"
         ;
         // The second auxiliary date group repeats the same three-name pattern, using the load
         // date stem.
         edtavDdo_vv_cargafechaauxdatetext_Internalname = "vDDO_VV_CARGAFECHAAUXDATETEXT"
         ;
         Tfvv_cargafecha_rangepicker_Internalname = "TFVV_CARGAFECHA_RANGEPICKER"
         ;
         divDdo_vv_cargafechaauxdates_Internalname = "DDO_VV_CARGAFECHAAUXDATES"
         ;
         // The bottom auxiliary div and the layout table come last among the plain container
         // names.
         divHtml_bottomauxiliarcontrols_Internalname = "HTML_BOTTOMAUXILIARCONTROLS"
         ;
         divLayoutmaintable_Internalname = "LAYOUTMAINTABLE"
         ;
         // Form is set through a member property, not a field of this class, and takes the name
         // "FORM".
         Form.Internalname = "FORM"
         ;
         // The grid itself is named last, "GRID", after the columns, pagination bar and helper
         // controls whose names start with "GRID" or contain it.
         subGrid_Internalname = "GRID"
         ;
      }
   }
}
