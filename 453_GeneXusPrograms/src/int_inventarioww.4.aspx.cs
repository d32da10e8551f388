/*
 * Gives every control of an inventory list page a fixed string identifier, all of it in one method
 * that reads no input and has no branches. It covers the action buttons, three numbered rows of
 * dynamic filters, the header panel, the grid columns, the pagination bar, the per-column date
 * pickers and the outer layout containers. Each identifier is written to a field of the partial
 * class, apart from the form's, which goes on a property of the Form object. The class also
 * implements the ASP.NET IRequiresSessionState marker, so requests for this page get read and
 * write session state.
 */
using System.Web.UI;
using System.Web.SessionState;
using System.Web.UI.WebControls;

namespace GeneXus.Programs
{
    public partial class int_inventarioww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Each call writes the same constant strings, so running it again changes nothing. Form
        /// must be non-null when this runs, because its Internalname is set through that object and
        /// a null Form would throw a NullReferenceException.
        /// </summary>
        protected void init_default_properties()
        {
            // Names for the action area come first: the export and edit-columns buttons and the
            // table that holds them.
            bttBtnagexport_Internalname = "BTNAGEXPORT";
            bttBtneditcolumns_Internalname = "BTNEDITCOLUMNS";
            divTableactions_Internalname = "TABLEACTIONS";
            // This is the drop-down for managing filters. It sits apart from the numbered filter
            // rows below.
            Ddo_managefilters_Internalname = "DDO_MANAGEFILTERS";
            // Filter row 1 starts here. Its prefix label, selector combo, middle label and
            // operator combo all end in the digit 1, as does every name in this row.
            lblDynamicfiltersprefix1_Internalname = "DYNAMICFILTERSPREFIX1";
            cmbavDynamicfiltersselector1_Internalname = "vDYNAMICFILTERSSELECTOR1";
            lblDynamicfiltersmiddle1_Internalname = "DYNAMICFILTERSMIDDLE1";
            cmbavDynamicfiltersoperator1_Internalname = "vDYNAMICFILTERSOPERATOR1";
            // Each plain filter field gets two names: an edit control with a "v" prefix
            // (vTBCOUNTRY1) and the cell around it (FILTER_TBCOUNTRY1_CELL). Eight fields follow
            // this pair pattern in each row.
            edtavTbcountry1_Internalname = "vTBCOUNTRY1";
            cellFilter_tbcountry1_cell_Internalname = "FILTER_TBCOUNTRY1_CELL";
            edtavCcsgrupoid1_Internalname = "vCCSGRUPOID1";
            cellFilter_ccsgrupoid1_cell_Internalname = "FILTER_CCSGRUPOID1_CELL";
            edtavCcscodigo1_Internalname = "vCCSCODIGO1";
            cellFilter_ccscodigo1_cell_Internalname = "FILTER_CCSCODIGO1_CELL";
            edtavInv_record1_Internalname = "vINV_RECORD1";
            cellFilter_inv_record1_cell_Internalname = "FILTER_INV_RECORD1_CELL";
            edtavInv_repuesto1_Internalname = "vINV_REPUESTO1";
            cellFilter_inv_repuesto1_cell_Internalname = "FILTER_INV_REPUESTO1_CELL";
            edtavInv_repuestonombre1_Internalname = "vINV_REPUESTONOMBRE1";
            cellFilter_inv_repuestonombre1_cell_Internalname = "FILTER_INV_REPUESTONOMBRE1_CELL";
            edtavInv_cantidad1_Internalname = "vINV_CANTIDAD1";
            cellFilter_inv_cantidad1_cell_Internalname = "FILTER_INV_CANTIDAD1_CELL";
            edtavInv_marca1_Internalname = "vINV_MARCA1";
            cellFilter_inv_marca1_cell_Internalname = "FILTER_INV_MARCA1_CELL";
            // Date filters get four names instead of two: the range text edit, its range cell, a
            // merged table and the outer filter cell. Three date fields use this pattern (envio,
            // ultima compra, ultima venta), so each row has 12 date names.
            edtavInv_fechaenvio_rangetext1_Internalname = "vINV_FECHAENVIO_RANGETEXT1";
            cellInv_fechaenvio_range_cell1_Internalname = "INV_FECHAENVIO_RANGE_CELL1";
            tblTablemergeddynamicfiltersinv_fechaenvio1_Internalname = "TABLEMERGEDDYNAMICFILTERSINV_FECHAENVIO1";
            cellFilter_inv_fechaenvio1_cell_Internalname = "FILTER_INV_FECHAENVIO1_CELL";
            edtavInv_fechaultimacompra_rangetext1_Internalname = "vINV_FECHAULTIMACOMPRA_RANGETEXT1";
            cellInv_fechaultimacompra_range_cell1_Internalname = "INV_FECHAULTIMACOMPRA_RANGE_CELL1";
            tblTablemergeddynamicfiltersinv_fechaultimacompra1_Internalname = "TABLEMERGEDDYNAMICFILTERSINV_FECHAULTIMACOMPRA1";
            cellFilter_inv_fechaultimacompra1_cell_Internalname = "FILTER_INV_FECHAULTIMACOMPRA1_CELL";
            edtavInv_fechaultimaventa_rangetext1_Internalname = "vINV_FECHAULTIMAVENTA_RANGETEXT1";
            cellInv_fechaultimaventa_range_cell1_Internalname = "INV_FECHAULTIMAVENTA_RANGE_CELL1";
            tblTablemergeddynamicfiltersinv_fechaultimaventa1_Internalname = "TABLEMERGEDDYNAMICFILTERSINV_FECHAULTIMAVENTA1";
            cellFilter_inv_fechaultimaventa1_cell_Internalname = "FILTER_INV_FECHAULTIMAVENTA1_CELL";
            // Row 1 has both an add image and a remove image, each with its own cell.
            imgAdddynamicfilters1_Internalname = "ADDDYNAMICFILTERS1";
            cellDynamicfilters_addfilter1_cell_Internalname = "DYNAMICFILTERS_ADDFILTER1_CELL";
            imgRemovedynamicfilters1_Internalname = "REMOVEDYNAMICFILTERS1";
            cellDynamicfilters_removefilter1_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER1_CELL";
            // The merged table and the row container close row 1, which has 38 names in total: 4
            // header, 16 plain, 12 date, 4 add/remove and 2 container.
            tblTablemergeddynamicfilters1_Internalname = "TABLEMERGEDDYNAMICFILTERS1";
            divTabledynamicfiltersrow1_Internalname = "TABLEDYNAMICFILTERSROW1";
            // Row 2 repeats row 1 name for name with the suffix 2, so it also has 38 names.
            lblDynamicfiltersprefix2_Internalname = "DYNAMICFILTERSPREFIX2";
            cmbavDynamicfiltersselector2_Internalname = "vDYNAMICFILTERSSELECTOR2";
            lblDynamicfiltersmiddle2_Internalname = "DYNAMICFILTERSMIDDLE2";
            cmbavDynamicfiltersoperator2_Internalname = "vDYNAMICFILTERSOPERATOR2";
            edtavTbcountry2_Internalname = "vTBCOUNTRY2";
            cellFilter_tbcountry2_cell_Internalname = "FILTER_TBCOUNTRY2_CELL";
            edtavCcsgrupoid2_Internalname = "vCCSGRUPOID2";
            cellFilter_ccsgrupoid2_cell_Internalname = "FILTER_CCSGRUPOID2_CELL";
            edtavCcscodigo2_Internalname = "vCCSCODIGO2";
            cellFilter_ccscodigo2_cell_Internalname = "FILTER_CCSCODIGO2_CELL";
            edtavInv_record2_Internalname = "vINV_RECORD2";
            cellFilter_inv_record2_cell_Internalname = "FILTER_INV_RECORD2_CELL";
            edtavInv_repuesto2_Internalname = "vINV_REPUESTO2";
            cellFilter_inv_repuesto2_cell_Internalname = "FILTER_INV_REPUESTO2_CELL";
            edtavInv_repuestonombre2_Internalname = "vINV_REPUESTONOMBRE2";
            cellFilter_inv_repuestonombre2_cell_Internalname = "FILTER_INV_REPUESTONOMBRE2_CELL";
            edtavInv_cantidad2_Internalname = "vINV_CANTIDAD2";
            cellFilter_inv_cantidad2_cell_Internalname = "FILTER_INV_CANTIDAD2_CELL";
            edtavInv_marca2_Internalname = "vINV_MARCA2";
            cellFilter_inv_marca2_cell_Internalname = "FILTER_INV_MARCA2_CELL";
            edtavInv_fechaenvio_rangetext2_Internalname = "vINV_FECHAENVIO_RANGETEXT2";
            cellInv_fechaenvio_range_cell2_Internalname = "INV_FECHAENVIO_RANGE_CELL2";
            tblTablemergeddynamicfiltersinv_fechaenvio2_Internalname = "TABLEMERGEDDYNAMICFILTERSINV_FECHAENVIO2";
            cellFilter_inv_fechaenvio2_cell_Internalname = "FILTER_INV_FECHAENVIO2_CELL";
            edtavInv_fechaultimacompra_rangetext2_Internalname = "vINV_FECHAULTIMACOMPRA_RANGETEXT2";
            cellInv_fechaultimacompra_range_cell2_Internalname = "INV_FECHAULTIMACOMPRA_RANGE_CELL2";
            tblTablemergeddynamicfiltersinv_fechaultimacompra2_Internalname = "TABLEMERGEDDYNAMICFILTERSINV_FECHAULTIMACOMPRA2";
            cellFilter_inv_fechaultimacompra2_cell_Internalname = "FILTER_INV_FECHAULTIMACOMPRA2_CELL";
            edtavInv_fechaultimaventa_rangetext2_Internalname = "vINV_FECHAULTIMAVENTA_RANGETEXT2";
            cellInv_fechaultimaventa_range_cell2_Internalname = "INV_FECHAULTIMAVENTA_RANGE_CELL2";
            tblTablemergeddynamicfiltersinv_fechaultimaventa2_Internalname = "TABLEMERGEDDYNAMICFILTERSINV_FECHAULTIMAVENTA2";
            cellFilter_inv_fechaultimaventa2_cell_Internalname = "FILTER_INV_FECHAULTIMAVENTA2_CELL";
            // Row 2 keeps both the add and the remove image, just as row 1 does.
            imgAdddynamicfilters2_Internalname = "ADDDYNAMICFILTERS2";
            cellDynamicfilters_addfilter2_cell_Internalname = "DYNAMICFILTERS_ADDFILTER2_CELL";
            imgRemovedynamicfilters2_Internalname = "REMOVEDYNAMICFILTERS2";
            cellDynamicfilters_removefilter2_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER2_CELL";
            tblTablemergeddynamicfilters2_Internalname = "TABLEMERGEDDYNAMICFILTERS2";
            divTabledynamicfiltersrow2_Internalname = "TABLEDYNAMICFILTERSROW2";
            // Row 3 repeats the same pattern with suffix 3, up to the add and remove controls.
            lblDynamicfiltersprefix3_Internalname = "DYNAMICFILTERSPREFIX3";
            cmbavDynamicfiltersselector3_Internalname = "vDYNAMICFILTERSSELECTOR3";
            lblDynamicfiltersmiddle3_Internalname = "DYNAMICFILTERSMIDDLE3";
            cmbavDynamicfiltersoperator3_Internalname = "vDYNAMICFILTERSOPERATOR3";
            edtavTbcountry3_Internalname = "vTBCOUNTRY3";
            cellFilter_tbcountry3_cell_Internalname = "FILTER_TBCOUNTRY3_CELL";
            edtavCcsgrupoid3_Internalname = "vCCSGRUPOID3";
            cellFilter_ccsgrupoid3_cell_Internalname = "FILTER_CCSGRUPOID3_CELL";
            edtavCcscodigo3_Internalname = "vCCSCODIGO3";
            cellFilter_ccscodigo3_cell_Internalname = "FILTER_CCSCODIGO3_CELL";
            edtavInv_record3_Internalname = "vINV_RECORD3";
            cellFilter_inv_record3_cell_Internalname = "FILTER_INV_RECORD3_CELL";
            edtavInv_repuesto3_Internalname = "vINV_REPUESTO3";
            cellFilter_inv_repuesto3_cell_Internalname = "FILTER_INV_REPUESTO3_CELL";
            edtavInv_repuestonombre3_Internalname = "vINV_REPUESTONOMBRE3";
            cellFilter_inv_repuestonombre3_cell_Internalname = "FILTER_INV_REPUESTONOMBRE3_CELL";
            edtavInv_cantidad3_Internalname = "vINV_CANTIDAD3";
            cellFilter_inv_cantidad3_cell_Internalname = "FILTER_INV_CANTIDAD3_CELL";
            edtavInv_marca3_Internalname = "vINV_MARCA3";
            cellFilter_inv_marca3_cell_Internalname = "FILTER_INV_MARCA3_CELL";
            edtavInv_fechaenvio_rangetext3_Internalname = "vINV_FECHAENVIO_RANGETEXT3";
            cellInv_fechaenvio_range_cell3_Internalname = "INV_FECHAENVIO_RANGE_CELL3";
            tblTablemergeddynamicfiltersinv_fechaenvio3_Internalname = "TABLEMERGEDDYNAMICFILTERSINV_FECHAENVIO3";
            cellFilter_inv_fechaenvio3_cell_Internalname = "FILTER_INV_FECHAENVIO3_CELL";
            edtavInv_fechaultimacompra_rangetext3_Internalname = "vINV_FECHAULTIMACOMPRA_RANGETEXT3";
            cellInv_fechaultimacompra_range_cell3_Internalname = "INV_FECHAULTIMACOMPRA_RANGE_CELL3";
            tblTablemergeddynamicfiltersinv_fechaultimacompra3_Internalname = "TABLEMERGEDDYNAMICFILTERSINV_FECHAULTIMACOMPRA3";
            cellFilter_inv_fechaultimacompra3_cell_Internalname = "FILTER_INV_FECHAULTIMACOMPRA3_CELL";
            edtavInv_fechaultimaventa_rangetext3_Internalname = "vINV_FECHAULTIMAVENTA_RANGETEXT3";
            cellInv_fechaultimaventa_range_cell3_Internalname = "INV_FECHAULTIMAVENTA_RANGE_CELL3";
            tblTablemergeddynamicfiltersinv_fechaultimaventa3_Internalname = "TABLEMERGEDDYNAMICFILTERSINV_FECHAULTIMAVENTA3";
            cellFilter_inv_fechaultimaventa3_cell_Internalname = "FILTER_INV_FECHAULTIMAVENTA3_CELL";
            // Row 3 only has the remove image and its cell, with no add image, so it has 36 names
            // and not 38.
            imgRemovedynamicfilters3_Internalname = "REMOVEDYNAMICFILTERS3";
            cellDynamicfilters_removefilter3_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER3_CELL";
            tblTablemergeddynamicfilters3_Internalname = "TABLEMERGEDDYNAMICFILTERS3";
            divTabledynamicfiltersrow3_Internalname = "TABLEDYNAMICFILTERSROW3";
            // Containers for the whole filter and header area follow. These names carry no row
            // digit.
            divTabledynamicfilters_Internalname = "TABLEDYNAMICFILTERS";
            tblTablefilters_Internalname = "TABLEFILTERS";
            divTablerightheader_Internalname = "TABLERIGHTHEADER";
            divTableheadercontent_Internalname = "TABLEHEADERCONTENT";
            divTableheader_Internalname = "TABLEHEADER";
            // This is the panel that wraps the table header.
            Dvpanel_tableheader_Internalname = "DVPANEL_TABLEHEADER";
            // vDISPLAY keeps the "v" prefix used for edit variables, unlike the grid column names
            // that follow.
            edtavDisplay_Internalname = "vDISPLAY";
            // Grid column names drop both the "v" prefix and the row digit of their matching
            // filter edits. For example, vTBCOUNTRY1, vTBCOUNTRY2 and vTBCOUNTRY3 all correspond
            // to the column TBCOUNTRY.
            edttbCountry_Internalname = "TBCOUNTRY";
            // Go by the string here, not the field's name: this column is named CCSGRUPOID, which
            // matches the filter edits vCCSGRUPOID1 to vCCSGRUPOID3. The next line gets CCSCODIGO
            // in the same way.
            edtVELRANEXGrupoID_Internalname = "CCSGRUPOID";
            edtVELRANEXCodigo_Internalname = "CCSCODIGO";
            edtINV_Record_Internalname = "INV_RECORD";
            edtINV_Repuesto_Internalname = "INV_REPUESTO";
            edtINV_RepuestoNombre_Internalname = "INV_REPUESTONOMBRE";
            edtINV_Cantidad_Internalname = "INV_CANTIDAD";
            edtINV_Marca_Internalname = "INV_MARCA";
            // The three date columns share their base names with the date filter edits of each
            // row, such as vINV_FECHAENVIO_RANGETEXT1.
            edtINV_FechaEnvio_Internalname = "INV_FECHAENVIO";
            edtINV_FechaUltimaCompra_Internalname = "INV_FECHAULTIMACOMPRA";
            edtINV_FechaUltimaVenta_Internalname = "INV_FECHAULTIMAVENTA";
            // These four columns (empresa, comuna, grupo, costo unitario) have no matching filter
            // field in any of the three rows.
            edtINV_Empresa_Internalname = "INV_EMPRESA";
            edtINV_Comuna_Internalname = "INV_COMUNA";
            edtINV_Grupo_Internalname = "INV_GRUPO";
            edtINV_CostoUnitario_Internalname = "INV_COSTOUNITARIO";
            // The pagination bar and its wrapping table come next. Both names begin with GRID, the
            // same as the grid's own name set on the last line.
            Gridpaginationbar_Internalname = "GRIDPAGINATIONBAR";
            divGridtablewithpaginationbar_Internalname = "GRIDTABLEWITHPAGINATIONBAR";
            divTablemain_Internalname = "TABLEMAIN";
            // This export drop-down shares the AGEXPORT part with the BTNAGEXPORT button named at
            // the top of the method.
            Ddo_agexport_Internalname = "DDO_AGEXPORT";
            // There are nine range pickers, one for each of the three date fields in each of the
            // three rows. Each picker's suffix matches the range text edit of the same field and
            // row, such as INV_FECHAENVIO_RANGEPICKER1 with vINV_FECHAENVIO_RANGETEXT1.
            Inv_fechaenvio_rangepicker1_Internalname = "INV_FECHAENVIO_RANGEPICKER1";
            Inv_fechaultimacompra_rangepicker1_Internalname = "INV_FECHAULTIMACOMPRA_RANGEPICKER1";
            Inv_fechaultimaventa_rangepicker1_Internalname = "INV_FECHAULTIMAVENTA_RANGEPICKER1";
            Inv_fechaenvio_rangepicker2_Internalname = "INV_FECHAENVIO_RANGEPICKER2";
            Inv_fechaultimacompra_rangepicker2_Internalname = "INV_FECHAULTIMACOMPRA_RANGEPICKER2";
            Inv_fechaultimaventa_rangepicker2_Internalname = "INV_FECHAULTIMAVENTA_RANGEPICKER2";
            Inv_fechaenvio_rangepicker3_Internalname = "INV_FECHAENVIO_RANGEPICKER3";
            Inv_fechaultimacompra_rangepicker3_Internalname = "INV_FECHAULTIMACOMPRA_RANGEPICKER3";
            Inv_fechaultimaventa_rangepicker3_Internalname = "INV_FECHAULTIMAVENTA_RANGEPICKER3";
            // This label has its own name and sits with the auxiliary controls, apart from the
            // filter rows.
            lblJsdynamicfilters_Internalname = "JSDYNAMICFILTERS";
            // The grid drop-down, the columns selector and the grid empowerer all get names that
            // carry no row digit.
            Ddo_grid_Internalname = "DDO_GRID";
            Ddo_gridcolumnsselector_Internalname = "DDO_GRIDCOLUMNSSELECTOR";
            Grid_empowerer_Internalname = "GRID_EMPOWERER";
            // Each date column gets three auxiliary names: a text edit, a picker whose name starts
            // with TF, and a container. These have no row suffix, so each set serves one column,
            // not a filter row.
            edtavDdo_inv_fechaenvioauxdatetext_Internalname = "vDDO_INV_FECHAENVIOAUXDATETEXT";
            Tfinv_fechaenvio_rangepicker_Internalname = "TFINV_FECHAENVIO_RANGEPICKER";
            divDdo_inv_fechaenvioauxdates_Internalname = "DDO_INV_FECHAENVIOAUXDATES";
            // The same three-name set repeats for the last purchase date column.
            edtavDdo_inv_fechaultimacompraauxdatetext_Internalname = "vDDO_INV_FECHAULTIMACOMPRAAUXDATETEXT";
            Tfinv_fechaultimacompra_rangepicker_Internalname = "TFINV_FECHAULTIMACOMPRA_RANGEPICKER";
            divDdo_inv_fechaultimacompraauxdates_Internalname = "DDO_INV_FECHAULTIMACOMPRAAUXDATES";
            // It repeats again for the last sale date column, making nine auxiliary date names in
            // all.
            edtavDdo_inv_fechaultimaventaauxdatetext_Internalname = "vDDO_INV_FECHAULTIMAVENTAAUXDATETEXT";
            Tfinv_fechaultimaventa_rangepicker_Internalname = "TFINV_FECHAULTIMAVENTA_RANGEPICKER";
            divDdo_inv_fechaultimaventaauxdates_Internalname = "DDO_INV_FECHAULTIMAVENTAAUXDATES";
            // The bottom auxiliary container and the outer layout table are the outermost names
            // set here.
            divHtml_bottomauxiliarcontrols_Internalname = "HTML_BOTTOMAUXILIARCONTROLS";
            divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
            // This is the only assignment made on another object's property and not on a field of
            // this class.
            Form.Internalname = "FORM";
            // The grid itself is named GRID, the prefix shared by the pagination bar and its
            // wrapping table.
            subGrid_Internalname = "GRID";
        }
    }
}
