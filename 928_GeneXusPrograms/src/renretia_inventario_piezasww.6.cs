/*
 * Gives each user-interface field of the partial class renretia_inventario_piezasww a fixed
 * uppercase identifier string; the class is a GXDataArea page that requires session state. The
 * only method, init_default_properties, does nothing but plain assignments: no branching, no
 * reads, no calls. Every field named with an _Internalname suffix, and Form.Internalname, gets a
 * literal. Rows of dynamic filters 1, 2 and 3 repeat one naming scheme with the row number added,
 * so a new filter or column needs the same group of names in every row it appears in.
 */
using System.Web;
using GeneXus.Utils;
using GeneXus.Cryptography;
using GeneXus.Drawing;
using GeneXus.UI;
using GeneXus.Resources;

namespace GeneXus.Programs
{
   public partial class renretia_inventario_piezasww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each statement writes one string field, and no statement reads another, so the order has
      /// no effect on the result. Each literal in this method is assigned to one field only, so no
      /// two fields share an identifier. Calling the method again writes the same values again.
      /// </summary>
      protected void init_default_properties( )
      {
         // Names for the three buttons and the actions container. Names without a "v" prefix are
         // used here for buttons, containers, labels, images and grid columns. Names with a
         // leading "v", as on the filter inputs below, belong to fields whose names start with
         // edtav or cmbav.
         bttBtninsert_Internalname = "BTNINSERT";
         bttBtnagexport_Internalname = "BTNAGEXPORT";
         bttBtneditcolumns_Internalname = "BTNEDITCOLUMNS";
         divTableactions_Internalname = "TABLEACTIONS";
         // Ddo_managefilters keeps its field name casing, like the other Ddo_, Dvpanel_,
         // Gridpaginationbar_ and Grid_empowerer_ fields, but its value is uppercase like the
         // rest.
         Ddo_managefilters_Internalname = "DDO_MANAGEFILTERS";
         // Row 1 of the dynamic filters starts here: a prefix label, a selector combo, a middle
         // label and an operator combo, then thirteen value inputs, each paired with a cell
         // container.
         lblDynamicfiltersprefix1_Internalname = "DYNAMICFILTERSPREFIX1";
         // The selector and operator combos carry the row number at the end, for example
         // "vDYNAMICFILTERSSELECTOR1", so each of the three rows has its own selector and
         // operator.
         cmbavDynamicfiltersselector1_Internalname = "vDYNAMICFILTERSSELECTOR1";
         lblDynamicfiltersmiddle1_Internalname = "DYNAMICFILTERSMIDDLE1";
         cmbavDynamicfiltersoperator1_Internalname = "vDYNAMICFILTERSOPERATOR1";
         // Each plain filter input follows one pattern: its name is "v" plus the column and row
         // number, and its cell is "FILTER_" plus that name without the "v", plus "_CELL". Worked
         // example: vTBCOUNTRY1 gives FILTER_TBCOUNTRY1_CELL.
         edtavTbcountry1_Internalname = "vTBCOUNTRY1";
         cellFilter_tbcountry1_cell_Internalname = "FILTER_TBCOUNTRY1_CELL";
         edtavCcsgrupoid1_Internalname = "vCCSGRUPOID1";
         cellFilter_ccsgrupoid1_cell_Internalname = "FILTER_CCSGRUPOID1_CELL";
         edtavIp_codigodealer1_Internalname = "vIP_CODIGODEALER1";
         cellFilter_ip_codigodealer1_cell_Internalname = "FILTER_IP_CODIGODEALER1_CELL";
         edtavIp_codigoarticulo1_Internalname = "vIP_CODIGOARTICULO1";
         cellFilter_ip_codigoarticulo1_cell_Internalname = "FILTER_IP_CODIGOARTICULO1_CELL";
         edtavIp_nombrearticulo1_Internalname = "vIP_NOMBREARTICULO1";
         cellFilter_ip_nombrearticulo1_cell_Internalname = "FILTER_IP_NOMBREARTICULO1_CELL";
         edtavIp_nombreccs1_Internalname = "vIP_NOMBRECCS1";
         cellFilter_ip_nombreccs1_cell_Internalname = "FILTER_IP_NOMBRECCS1_CELL";
         edtavIp_codigobodega1_Internalname = "vIP_CODIGOBODEGA1";
         cellFilter_ip_codigobodega1_cell_Internalname = "FILTER_IP_CODIGOBODEGA1_CELL";
         edtavIp_nombremarca1_Internalname = "vIP_NOMBREMARCA1";
         cellFilter_ip_nombremarca1_cell_Internalname = "FILTER_IP_NOMBREMARCA1_CELL";
         edtavIp_homologado1_Internalname = "vIP_HOMOLOGADO1";
         cellFilter_ip_homologado1_cell_Internalname = "FILTER_IP_HOMOLOGADO1_CELL";
         // Each of the three date filters (last purchase, last sale, load date) takes four names
         // in place of two: a range text input, a range cell, a merged table and the outer filter
         // cell. For example, vIP_FECHAULTIMACOMPRA_RANGETEXT1 sits inside
         // IP_FECHAULTIMACOMPRA_RANGE_CELL1 and TABLEMERGEDDYNAMICFILTERSIP_FECHAULTIMACOMPRA1.
         edtavIp_fechaultimacompra_rangetext1_Internalname = "vIP_FECHAULTIMACOMPRA_RANGETEXT1";
         cellIp_fechaultimacompra_range_cell1_Internalname = "IP_FECHAULTIMACOMPRA_RANGE_CELL1";
         tblTablemergeddynamicfiltersip_fechaultimacompra1_Internalname = "TABLEMERGEDDYNAMICFILTERSIP_FECHAULTIMACOMPRA1";
         cellFilter_ip_fechaultimacompra1_cell_Internalname = "FILTER_IP_FECHAULTIMACOMPRA1_CELL";
         edtavIp_fechaultimaventa_rangetext1_Internalname = "vIP_FECHAULTIMAVENTA_RANGETEXT1";
         cellIp_fechaultimaventa_range_cell1_Internalname = "IP_FECHAULTIMAVENTA_RANGE_CELL1";
         tblTablemergeddynamicfiltersip_fechaultimaventa1_Internalname = "TABLEMERGEDDYNAMICFILTERSIP_FECHAULTIMAVENTA1";
         cellFilter_ip_fechaultimaventa1_cell_Internalname = "FILTER_IP_FECHAULTIMAVENTA1_CELL";
         edtavIp_cargafecha_rangetext1_Internalname = "vIP_CARGAFECHA_RANGETEXT1";
         cellIp_cargafecha_range_cell1_Internalname = "IP_CARGAFECHA_RANGE_CELL1";
         tblTablemergeddynamicfiltersip_cargafecha1_Internalname = "TABLEMERGEDDYNAMICFILTERSIP_CARGAFECHA1";
         cellFilter_ip_cargafecha1_cell_Internalname = "FILTER_IP_CARGAFECHA1_CELL";
         // The load-hour filter uses the plain two-name pattern, unlike the three date filters
         // above it.
         edtavIp_cargahora1_Internalname = "vIP_CARGAHORA1";
         cellFilter_ip_cargahora1_cell_Internalname = "FILTER_IP_CARGAHORA1_CELL";
         // Rows 1 and 2 each get an add image and a remove image, each with its own cell.
         imgAdddynamicfilters1_Internalname = "ADDDYNAMICFILTERS1";
         cellDynamicfilters_addfilter1_cell_Internalname = "DYNAMICFILTERS_ADDFILTER1_CELL";
         imgRemovedynamicfilters1_Internalname = "REMOVEDYNAMICFILTERS1";
         cellDynamicfilters_removefilter1_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER1_CELL";
         // A merged table and an outer row div close each filter row, ending in the row number,
         // here TABLEMERGEDDYNAMICFILTERS1 and TABLEDYNAMICFILTERSROW1.
         tblTablemergeddynamicfilters1_Internalname = "TABLEMERGEDDYNAMICFILTERS1";
         divTabledynamicfiltersrow1_Internalname = "TABLEDYNAMICFILTERSROW1";
         // Row 2 repeats row 1 name for name, with "2" in place of "1". For example,
         // edtavIp_codigodealer2 gets vIP_CODIGODEALER2 and its cell FILTER_IP_CODIGODEALER2_CELL.
         lblDynamicfiltersprefix2_Internalname = "DYNAMICFILTERSPREFIX2";
         cmbavDynamicfiltersselector2_Internalname = "vDYNAMICFILTERSSELECTOR2";
         lblDynamicfiltersmiddle2_Internalname = "DYNAMICFILTERSMIDDLE2";
         cmbavDynamicfiltersoperator2_Internalname = "vDYNAMICFILTERSOPERATOR2";
         edtavTbcountry2_Internalname = "vTBCOUNTRY2";
         cellFilter_tbcountry2_cell_Internalname = "FILTER_TBCOUNTRY2_CELL";
         edtavCcsgrupoid2_Internalname = "vCCSGRUPOID2";
         cellFilter_ccsgrupoid2_cell_Internalname = "FILTER_CCSGRUPOID2_CELL";
         edtavIp_codigodealer2_Internalname = "vIP_CODIGODEALER2";
         cellFilter_ip_codigodealer2_cell_Internalname = "FILTER_IP_CODIGODEALER2_CELL";
         edtavIp_codigoarticulo2_Internalname = "vIP_CODIGOARTICULO2";
         cellFilter_ip_codigoarticulo2_cell_Internalname = "FILTER_IP_CODIGOARTICULO2_CELL";
         edtavIp_nombrearticulo2_Internalname = "vIP_NOMBREARTICULO2";
         cellFilter_ip_nombrearticulo2_cell_Internalname = "FILTER_IP_NOMBREARTICULO2_CELL";
         edtavIp_nombreccs2_Internalname = "vIP_NOMBRECCS2";
         cellFilter_ip_nombreccs2_cell_Internalname = "FILTER_IP_NOMBRECCS2_CELL";
         edtavIp_codigobodega2_Internalname = "vIP_CODIGOBODEGA2";
         cellFilter_ip_codigobodega2_cell_Internalname = "FILTER_IP_CODIGOBODEGA2_CELL";
         edtavIp_nombremarca2_Internalname = "vIP_NOMBREMARCA2";
         cellFilter_ip_nombremarca2_cell_Internalname = "FILTER_IP_NOMBREMARCA2_CELL";
         edtavIp_homologado2_Internalname = "vIP_HOMOLOGADO2";
         cellFilter_ip_homologado2_cell_Internalname = "FILTER_IP_HOMOLOGADO2_CELL";
         edtavIp_fechaultimacompra_rangetext2_Internalname = "vIP_FECHAULTIMACOMPRA_RANGETEXT2";
         cellIp_fechaultimacompra_range_cell2_Internalname = "IP_FECHAULTIMACOMPRA_RANGE_CELL2";
         tblTablemergeddynamicfiltersip_fechaultimacompra2_Internalname = "TABLEMERGEDDYNAMICFILTERSIP_FECHAULTIMACOMPRA2";
         cellFilter_ip_fechaultimacompra2_cell_Internalname = "FILTER_IP_FECHAULTIMACOMPRA2_CELL";
         edtavIp_fechaultimaventa_rangetext2_Internalname = "vIP_FECHAULTIMAVENTA_RANGETEXT2";
         cellIp_fechaultimaventa_range_cell2_Internalname = "IP_FECHAULTIMAVENTA_RANGE_CELL2";
         tblTablemergeddynamicfiltersip_fechaultimaventa2_Internalname = "TABLEMERGEDDYNAMICFILTERSIP_FECHAULTIMAVENTA2";
         cellFilter_ip_fechaultimaventa2_cell_Internalname = "FILTER_IP_FECHAULTIMAVENTA2_CELL";
         edtavIp_cargafecha_rangetext2_Internalname = "vIP_CARGAFECHA_RANGETEXT2";
         cellIp_cargafecha_range_cell2_Internalname = "IP_CARGAFECHA_RANGE_CELL2";
         tblTablemergeddynamicfiltersip_cargafecha2_Internalname = "TABLEMERGEDDYNAMICFILTERSIP_CARGAFECHA2";
         cellFilter_ip_cargafecha2_cell_Internalname = "FILTER_IP_CARGAFECHA2_CELL";
         edtavIp_cargahora2_Internalname = "vIP_CARGAHORA2";
         cellFilter_ip_cargahora2_cell_Internalname = "FILTER_IP_CARGAHORA2_CELL";
         imgAdddynamicfilters2_Internalname = "ADDDYNAMICFILTERS2";
         cellDynamicfilters_addfilter2_cell_Internalname = "DYNAMICFILTERS_ADDFILTER2_CELL";
         imgRemovedynamicfilters2_Internalname = "REMOVEDYNAMICFILTERS2";
         cellDynamicfilters_removefilter2_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER2_CELL";
         tblTablemergeddynamicfilters2_Internalname = "TABLEMERGEDDYNAMICFILTERS2";
         divTabledynamicfiltersrow2_Internalname = "TABLEDYNAMICFILTERSROW2";
         // Row 3 repeats the same scheme with "3", except for the images at its end.
         lblDynamicfiltersprefix3_Internalname = "DYNAMICFILTERSPREFIX3";
         cmbavDynamicfiltersselector3_Internalname = "vDYNAMICFILTERSSELECTOR3";
         lblDynamicfiltersmiddle3_Internalname = "DYNAMICFILTERSMIDDLE3";
         cmbavDynamicfiltersoperator3_Internalname = "vDYNAMICFILTERSOPERATOR3";
         edtavTbcountry3_Internalname = "vTBCOUNTRY3";
         cellFilter_tbcountry3_cell_Internalname = "FILTER_TBCOUNTRY3_CELL";
         edtavCcsgrupoid3_Internalname = "vCCSGRUPOID3";
         cellFilter_ccsgrupoid3_cell_Internalname = "FILTER_CCSGRUPOID3_CELL";
         edtavIp_codigodealer3_Internalname = "vIP_CODIGODEALER3";
         cellFilter_ip_codigodealer3_cell_Internalname = "FILTER_IP_CODIGODEALER3_CELL";
         edtavIp_codigoarticulo3_Internalname = "vIP_CODIGOARTICULO3";
         cellFilter_ip_codigoarticulo3_cell_Internalname = "FILTER_IP_CODIGOARTICULO3_CELL";
         edtavIp_nombrearticulo3_Internalname = "vIP_NOMBREARTICULO3";
         cellFilter_ip_nombrearticulo3_cell_Internalname = "FILTER_IP_NOMBREARTICULO3_CELL";
         edtavIp_nombreccs3_Internalname = "vIP_NOMBRECCS3";
         cellFilter_ip_nombreccs3_cell_Internalname = "FILTER_IP_NOMBRECCS3_CELL";
         edtavIp_codigobodega3_Internalname = "vIP_CODIGOBODEGA3";
         cellFilter_ip_codigobodega3_cell_Internalname = "FILTER_IP_CODIGOBODEGA3_CELL";
         edtavIp_nombremarca3_Internalname = "vIP_NOMBREMARCA3";
         cellFilter_ip_nombremarca3_cell_Internalname = "FILTER_IP_NOMBREMARCA3_CELL";
         edtavIp_homologado3_Internalname = "vIP_HOMOLOGADO3";
         cellFilter_ip_homologado3_cell_Internalname = "FILTER_IP_HOMOLOGADO3_CELL";
         edtavIp_fechaultimacompra_rangetext3_Internalname = "vIP_FECHAULTIMACOMPRA_RANGETEXT3";
         cellIp_fechaultimacompra_range_cell3_Internalname = "IP_FECHAULTIMACOMPRA_RANGE_CELL3";
         tblTablemergeddynamicfiltersip_fechaultimacompra3_Internalname = "TABLEMERGEDDYNAMICFILTERSIP_FECHAULTIMACOMPRA3";
         cellFilter_ip_fechaultimacompra3_cell_Internalname = "FILTER_IP_FECHAULTIMACOMPRA3_CELL";
         edtavIp_fechaultimaventa_rangetext3_Internalname = "vIP_FECHAULTIMAVENTA_RANGETEXT3";
         cellIp_fechaultimaventa_range_cell3_Internalname = "IP_FECHAULTIMAVENTA_RANGE_CELL3";
         tblTablemergeddynamicfiltersip_fechaultimaventa3_Internalname = "TABLEMERGEDDYNAMICFILTERSIP_FECHAULTIMAVENTA3";
         cellFilter_ip_fechaultimaventa3_cell_Internalname = "FILTER_IP_FECHAULTIMAVENTA3_CELL";
         edtavIp_cargafecha_rangetext3_Internalname = "vIP_CARGAFECHA_RANGETEXT3";
         cellIp_cargafecha_range_cell3_Internalname = "IP_CARGAFECHA_RANGE_CELL3";
         tblTablemergeddynamicfiltersip_cargafecha3_Internalname = "TABLEMERGEDDYNAMICFILTERSIP_CARGAFECHA3";
         cellFilter_ip_cargafecha3_cell_Internalname = "FILTER_IP_CARGAFECHA3_CELL";
         edtavIp_cargahora3_Internalname = "vIP_CARGAHORA3";
         cellFilter_ip_cargahora3_cell_Internalname = "FILTER_IP_CARGAHORA3_CELL";
         // Row 3 has only a remove image and remove cell: no ADDDYNAMICFILTERS3 or matching add
         // cell is named here, unlike rows 1 and 2.
         imgRemovedynamicfilters3_Internalname = "REMOVEDYNAMICFILTERS3";
         cellDynamicfilters_removefilter3_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER3_CELL";
         tblTablemergeddynamicfilters3_Internalname = "TABLEMERGEDDYNAMICFILTERS3";
         divTabledynamicfiltersrow3_Internalname = "TABLEDYNAMICFILTERSROW3";
         // Containers that hold all three filter rows, then the header layers around them, from
         // the innermost outward.
         divTabledynamicfilters_Internalname = "TABLEDYNAMICFILTERS";
         tblTablefilters_Internalname = "TABLEFILTERS";
         divTablerightheader_Internalname = "TABLERIGHTHEADER";
         divTableheadercontent_Internalname = "TABLEHEADERCONTENT";
         divTableheader_Internalname = "TABLEHEADER";
         Dvpanel_tableheader_Internalname = "DVPANEL_TABLEHEADER";
         // The grid columns start with vDISPLAY, the only column name here with the "v" prefix.
         // The column names after it have no prefix and no row number.
         edtavDisplay_Internalname = "vDISPLAY";
         edttbCountry_Internalname = "TBCOUNTRY";
         // These field names do not match their strings: edtVELRANEXGrupoID gets "CCSGRUPOID", and
         // edtIP_NombreVELRANEX below gets "IP_NOMBRECCS". The string, not the field name, is the
         // identifier the field holds.
         edtVELRANEXGrupoID_Internalname = "CCSGRUPOID";
         edtIP_CodigoDealer_Internalname = "IP_CODIGODEALER";
         edtIP_CodigoArticulo_Internalname = "IP_CODIGOARTICULO";
         edtIP_NombreArticulo_Internalname = "IP_NOMBREARTICULO";
         edtIP_NombreVELRANEX_Internalname = "IP_NOMBRECCS";
         edtIP_CodigoBodega_Internalname = "IP_CODIGOBODEGA";
         edtIP_NombreMarca_Internalname = "IP_NOMBREMARCA";
         edtIP_Homologado_Internalname = "IP_HOMOLOGADO";
         edtIP_FechaUltimaCompra_Internalname = "IP_FECHAULTIMACOMPRA";
         edtIP_FechaUltimaVenta_Internalname = "IP_FECHAULTIMAVENTA";
         edtIP_CargaFecha_Internalname = "IP_CARGAFECHA";
         edtIP_CargaHora_Internalname = "IP_CARGAHORA";
         // The store name, quantity, classification and sale price columns have names here but no
         // matching inputs in any filter row. Of the seventeen data columns, only thirteen can be
         // filtered through the dynamic rows.
         edtIP_NombreBodega_Internalname = "IP_NOMBREBODEGA";
         edtIP_Cantidad_Internalname = "IP_CANTIDAD";
         edtIP_Clasificacion_Internalname = "IP_CLASIFICACION";
         edtIP_PrecioVenta_Internalname = "IP_PRECIOVENTA";
         // Grid pagination bar, then the div that wraps the grid with that bar, then the main
         // table.
         Gridpaginationbar_Internalname = "GRIDPAGINATIONBAR";
         divGridtablewithpaginationbar_Internalname = "GRIDTABLEWITHPAGINATIONBAR";
         divTablemain_Internalname = "TABLEMAIN";
         // Ddo_agexport is a different field from bttBtnagexport at the top, which holds the
         // button name BTNAGEXPORT.
         Ddo_agexport_Internalname = "DDO_AGEXPORT";
         // One range picker for each date filter in each row: three dates times three rows gives
         // these nine names. Each ends in its row number, matching the range text and range cell
         // names above.
         Ip_fechaultimacompra_rangepicker1_Internalname = "IP_FECHAULTIMACOMPRA_RANGEPICKER1";
         Ip_fechaultimaventa_rangepicker1_Internalname = "IP_FECHAULTIMAVENTA_RANGEPICKER1";
         Ip_cargafecha_rangepicker1_Internalname = "IP_CARGAFECHA_RANGEPICKER1";
         Ip_fechaultimacompra_rangepicker2_Internalname = "IP_FECHAULTIMACOMPRA_RANGEPICKER2";
         Ip_fechaultimaventa_rangepicker2_Internalname = "IP_FECHAULTIMAVENTA_RANGEPICKER2";
         Ip_cargafecha_rangepicker2_Internalname = "IP_CARGAFECHA_RANGEPICKER2";
         Ip_fechaultimacompra_rangepicker3_Internalname = "IP_FECHAULTIMACOMPRA_RANGEPICKER3";
         Ip_fechaultimaventa_rangepicker3_Internalname = "IP_FECHAULTIMAVENTA_RANGEPICKER3";
         Ip_cargafecha_rangepicker3_Internalname = "IP_CARGAFECHA_RANGEPICKER3";
         // JSDYNAMICFILTERS is the name of a label field, set apart from the filter-row labels,
         // which carry row numbers.
         lblJsdynamicfilters_Internalname = "JSDYNAMICFILTERS";
         // Grid-level names: DDO_GRID, its column selector and GRID_EMPOWERER. None of them is
         // tied to a filter row.
         Ddo_grid_Internalname = "DDO_GRID";
         Ddo_gridcolumnsselector_Internalname = "DDO_GRIDCOLUMNSSELECTOR";
         Grid_empowerer_Internalname = "GRID_EMPOWERER";
         // Each date column also gets a group of three names without a row number: an auxiliary
         // date-text input (with the "v" prefix), a picker prefixed TFIP_ and a container div.
         // This group repeats for last purchase, last sale and load date.
         edtavDdo_ip_fechaultimacompraauxdatetext_Internalname = "vDDO_IP_FECHAULTIMACOMPRAAUXDATETEXT";
         // The TFIP_ pickers differ from the row pickers above, which begin with IP_ and end in a
         // row number. Renaming either set would not rename the other.
         Tfip_fechaultimacompra_rangepicker_Internalname = "TFIP_FECHAULTIMACOMPRA_RANGEPICKER";
         divDdo_ip_fechaultimacompraauxdates_Internalname = "DDO_IP_FECHAULTIMACOMPRAAUXDATES";
         edtavDdo_ip_fechaultimaventaauxdatetext_Internalname = "vDDO_IP_FECHAULTIMAVENTAAUXDATETEXT";
         Tfip_fechaultimaventa_rangepicker_Internalname = "TFIP_FECHAULTIMAVENTA_RANGEPICKER";
         divDdo_ip_fechaultimaventaauxdates_Internalname = "DDO_IP_FECHAULTIMAVENTAAUXDATES";
         edtavDdo_ip_cargafechaauxdatetext_Internalname = "vDDO_IP_CARGAFECHAAUXDATETEXT";
         Tfip_cargafecha_rangepicker_Internalname = "TFIP_CARGAFECHA_RANGEPICKER";
         divDdo_ip_cargafechaauxdates_Internalname = "DDO_IP_CARGAFECHAAUXDATES";
         // Outermost containers: the bottom auxiliary controls div, then the layout main table.
         divHtml_bottomauxiliarcontrols_Internalname = "HTML_BOTTOMAUXILIARCONTROLS";
         divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
         // This line writes through Form, not a field of its own, so Form must already refer to an
         // object when the method runs. If it were null, the assignment would throw a
         // NullReferenceException.
         Form.Internalname = "FORM";
         // The grid itself is named "GRID"; the grid's pagination bar, wrapper and DDO_GRID above
         // each have their own names.
         subGrid_Internalname = "GRID";
      }
   }
}
