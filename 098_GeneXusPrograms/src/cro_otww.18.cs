/*
 * Assigns a fixed name string to every control field of a page built around the grid GRID: action
 * buttons, three rows of dynamic filters, the grid's columns, a pagination bar, and the dropdown
 * and date-range-picker helpers that sit around them. init_default_properties takes no input and
 * reads none of the fields it sets, so every call leaves the same values behind. The strings
 * follow a few fixed patterns: controls bound to a page variable start with "v", filter-row
 * controls end in the row digit 1, 2 or 3, and grid-column controls carry the upper-cased
 * attribute name. Form must already be non-null when it runs.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus.Programs;
using System.Web.SessionState;

namespace GeneXus.Programs
{
    public partial class cro_otww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Only assignments: nothing here branches, loops or reads state, and no statement depends
        /// on an earlier one, so their order does not matter. The string, not the field name, is
        /// the value stored, so renaming a field leaves the stored name unchanged. Editing a string
        /// changes only what that one field holds. No two of the strings assigned here are equal.
        /// Copy that when adding a control, so each field keeps its own name.
        /// </summary>
        protected void init_default_properties()
        {
            // Five action buttons share the bttBtn field prefix, and each string is "BTN" plus the
            // upper-cased remainder. So bttBtnbtnhomologarcro_ot becomes "BTNBTNHOMOLOGARCRO_OT",
            // with the doubled BTN kept as it stands.
            bttBtninsert_Internalname = "BTNINSERT";
            bttBtnagexport_Internalname = "BTNAGEXPORT";
            bttBtnagimport_Internalname = "BTNAGIMPORT";
            bttBtneditcolumns_Internalname = "BTNEDITCOLUMNS";
            bttBtnbtnhomologarcro_ot_Internalname = "BTNBTNHOMOLOGARCRO_OT";
            // The container that holds the five buttons above. Its field uses the div prefix, as
            // do the other layout containers set further down.
            divTableactions_Internalname = "TABLEACTIONS";
            // Dropdown-style helper controls (Ddo_ fields) take their own upper-cased field name
            // as their string. The same holds for Ddo_agexport, Ddo_agimport, Ddo_grid and
            // Ddo_gridcolumnsselector below.
            Ddo_managefilters_Internalname = "DDO_MANAGEFILTERS";
            // First of three parallel dynamic-filter rows. Each row has two labels, a selector
            // combo and an operator combo, then one input per filterable attribute. Row 1 here,
            // row 2 from DYNAMICFILTERSPREFIX2 and row 3 from DYNAMICFILTERSPREFIX3 repeat the
            // same attributes in the same order and differ only in their trailing digit.
            lblDynamicfiltersprefix1_Internalname = "DYNAMICFILTERSPREFIX1";
            // Combo fields (cmbav prefix) get "v" plus the upper-cased variable name. Here that is
            // "vDYNAMICFILTERSSELECTOR1", the selector combo of row 1.
            cmbavDynamicfiltersselector1_Internalname = "vDYNAMICFILTERSSELECTOR1";
            lblDynamicfiltersmiddle1_Internalname = "DYNAMICFILTERSMIDDLE1";
            // The operator combo sits between the middle label and the value inputs, and keeps the
            // same "v" plus row-digit form as the selector.
            cmbavDynamicfiltersoperator1_Internalname = "vDYNAMICFILTERSOPERATOR1";
            // A plain filterable attribute takes two names. The edit field gets "v" + attribute +
            // row digit, and the cell that wraps it gets "FILTER_" + attribute + row digit +
            // "_CELL". For CRO_NUMOT in row 2 that gives "vCRO_NUMOT2" and
            // "FILTER_CRO_NUMOT2_CELL". Each row has thirteen such plain attributes, from
            // CRO_VELRANEX to CRO_HOMOLOGADO, plus CRO_CARGAHORA and CRO_CARGAUSUARIO.
            edtavCro_velranex1_Internalname = "vCRO_VELRANEX1";
            // The cell name puts the row digit right after the attribute and before "_CELL". That
            // is the reverse of the range cells further down, which end in the digit.
            cellFilter_cro_velranex1_cell_Internalname = "FILTER_CRO_VELRANEX1_CELL";
            edtavCro_numot1_Internalname = "vCRO_NUMOT1";
            cellFilter_cro_numot1_cell_Internalname = "FILTER_CRO_NUMOT1_CELL";
            edtavCro_tipoot1_Internalname = "vCRO_TIPOOT1";
            cellFilter_cro_tipoot1_cell_Internalname = "FILTER_CRO_TIPOOT1_CELL";
            edtavCro_cliente1_Internalname = "vCRO_CLIENTE1";
            cellFilter_cro_cliente1_cell_Internalname = "FILTER_CRO_CLIENTE1_CELL";
            edtavCro_patente1_Internalname = "vCRO_PATENTE1";
            cellFilter_cro_patente1_cell_Internalname = "FILTER_CRO_PATENTE1_CELL";
            edtavCro_marcacomp1_Internalname = "vCRO_MARCACOMP1";
            cellFilter_cro_marcacomp1_cell_Internalname = "FILTER_CRO_MARCACOMP1_CELL";
            edtavCro_modelocod1_Internalname = "vCRO_MODELOCOD1";
            cellFilter_cro_modelocod1_cell_Internalname = "FILTER_CRO_MODELOCOD1_CELL";
            edtavCro_totalreb1_Internalname = "vCRO_TOTALREB1";
            cellFilter_cro_totalreb1_cell_Internalname = "FILTER_CRO_TOTALREB1_CELL";
            edtavCro_totalren1_Internalname = "vCRO_TOTALREN1";
            cellFilter_cro_totalren1_cell_Internalname = "FILTER_CRO_TOTALREN1_CELL";
            edtavCro_foliointerno1_Internalname = "vCRO_FOLIOINTERNO1";
            cellFilter_cro_foliointerno1_cell_Internalname = "FILTER_CRO_FOLIOINTERNO1_CELL";
            // CRO_HOMOLOGADO is the last plain attribute before the six date attributes. Those
            // date attributes each need four names instead of two.
            edtavCro_homologado1_Internalname = "vCRO_HOMOLOGADO1";
            cellFilter_cro_homologado1_cell_Internalname = "FILTER_CRO_HOMOLOGADO1_CELL";
            // A date attribute in a filter row uses a four-name block. There is a range text edit
            // ("v" + attribute + "_RANGETEXT" + row), its range cell (attribute + "_RANGE_CELL" +
            // row), a merged table ("TABLEMERGEDDYNAMICFILTERS" + attribute + row), and the outer
            // filter cell. For CRO_FECHADEV in row 1 these are "vCRO_FECHADEV_RANGETEXT1",
            // "CRO_FECHADEV_RANGE_CELL1", "TABLEMERGEDDYNAMICFILTERSCRO_FECHADEV1" and
            // "FILTER_CRO_FECHADEV1_CELL".
            edtavCro_fechadev_rangetext1_Internalname = "vCRO_FECHADEV_RANGETEXT1";
            // The range cell has no "FILTER_" prefix and ends with the row digit. So it stays
            // distinct from the outer "FILTER_CRO_FECHADEV1_CELL" even though both wrap the same
            // date input.
            cellCro_fechadev_range_cell1_Internalname = "CRO_FECHADEV_RANGE_CELL1";
            // The merged table nests between the range cell and the outer filter cell. Its string
            // is the row's merged-table name "TABLEMERGEDDYNAMICFILTERS" with the attribute and
            // row digit appended, so it differs from the row-level "TABLEMERGEDDYNAMICFILTERS1".
            tblTablemergeddynamicfilterscro_fechadev1_Internalname = "TABLEMERGEDDYNAMICFILTERSCRO_FECHADEV1";
            // The outer cell for a date attribute keeps the same "FILTER_..._CELL" form as the
            // plain attributes. Code that handles filter cells by that pattern therefore sees
            // every attribute alike.
            cellFilter_cro_fechadev1_cell_Internalname = "FILTER_CRO_FECHADEV1_CELL";
            edtavCro_fechafact_rangetext1_Internalname = "vCRO_FECHAFACT_RANGETEXT1";
            cellCro_fechafact_range_cell1_Internalname = "CRO_FECHAFACT_RANGE_CELL1";
            tblTablemergeddynamicfilterscro_fechafact1_Internalname = "TABLEMERGEDDYNAMICFILTERSCRO_FECHAFACT1";
            cellFilter_cro_fechafact1_cell_Internalname = "FILTER_CRO_FECHAFACT1_CELL";
            edtavCro_fechafactgar_rangetext1_Internalname = "vCRO_FECHAFACTGAR_RANGETEXT1";
            cellCro_fechafactgar_range_cell1_Internalname = "CRO_FECHAFACTGAR_RANGE_CELL1";
            tblTablemergeddynamicfilterscro_fechafactgar1_Internalname = "TABLEMERGEDDYNAMICFILTERSCRO_FECHAFACTGAR1";
            cellFilter_cro_fechafactgar1_cell_Internalname = "FILTER_CRO_FECHAFACTGAR1_CELL";
            edtavCro_fechagdd_rangetext1_Internalname = "vCRO_FECHAGDD_RANGETEXT1";
            cellCro_fechagdd_range_cell1_Internalname = "CRO_FECHAGDD_RANGE_CELL1";
            tblTablemergeddynamicfilterscro_fechagdd1_Internalname = "TABLEMERGEDDYNAMICFILTERSCRO_FECHAGDD1";
            cellFilter_cro_fechagdd1_cell_Internalname = "FILTER_CRO_FECHAGDD1_CELL";
            edtavCro_fechaorden_rangetext1_Internalname = "vCRO_FECHAORDEN_RANGETEXT1";
            cellCro_fechaorden_range_cell1_Internalname = "CRO_FECHAORDEN_RANGE_CELL1";
            tblTablemergeddynamicfilterscro_fechaorden1_Internalname = "TABLEMERGEDDYNAMICFILTERSCRO_FECHAORDEN1";
            cellFilter_cro_fechaorden1_cell_Internalname = "FILTER_CRO_FECHAORDEN1_CELL";
            edtavCro_cargafecha_rangetext1_Internalname = "vCRO_CARGAFECHA_RANGETEXT1";
            cellCro_cargafecha_range_cell1_Internalname = "CRO_CARGAFECHA_RANGE_CELL1";
            tblTablemergeddynamicfilterscro_cargafecha1_Internalname = "TABLEMERGEDDYNAMICFILTERSCRO_CARGAFECHA1";
            cellFilter_cro_cargafecha1_cell_Internalname = "FILTER_CRO_CARGAFECHA1_CELL";
            // CRO_CARGAHORA and CRO_CARGAUSUARIO go back to the two-name plain form, even though
            // they follow the date blocks. Only the six attributes from CRO_FECHADEV to
            // CRO_CARGAFECHA use the range form.
            edtavCro_cargahora1_Internalname = "vCRO_CARGAHORA1";
            cellFilter_cro_cargahora1_cell_Internalname = "FILTER_CRO_CARGAHORA1_CELL";
            edtavCro_cargausuario1_Internalname = "vCRO_CARGAUSUARIO1";
            cellFilter_cro_cargausuario1_cell_Internalname = "FILTER_CRO_CARGAUSUARIO1_CELL";
            // Rows 1 and 2 each get an add-filter image and a remove-filter image, each in its own
            // cell. Row 3 gets only the remove pair, so there is no ADDDYNAMICFILTERS3 field to
            // set.
            imgAdddynamicfilters1_Internalname = "ADDDYNAMICFILTERS1";
            cellDynamicfilters_addfilter1_cell_Internalname = "DYNAMICFILTERS_ADDFILTER1_CELL";
            imgRemovedynamicfilters1_Internalname = "REMOVEDYNAMICFILTERS1";
            cellDynamicfilters_removefilter1_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER1_CELL";
            // The row-level merged table and the row container close row 1. Every row has one of
            // each, named with the row digit: "TABLEMERGEDDYNAMICFILTERS1" and
            // "TABLEDYNAMICFILTERSROW1".
            tblTablemergeddynamicfilters1_Internalname = "TABLEMERGEDDYNAMICFILTERS1";
            divTabledynamicfiltersrow1_Internalname = "TABLEDYNAMICFILTERSROW1";
            // Row 2 starts here. Each string is the matching row-1 string with the final 1
            // replaced by 2, for example "vCRO_FECHAFACT_RANGETEXT2" against
            // "vCRO_FECHAFACT_RANGETEXT1".
            lblDynamicfiltersprefix2_Internalname = "DYNAMICFILTERSPREFIX2";
            cmbavDynamicfiltersselector2_Internalname = "vDYNAMICFILTERSSELECTOR2";
            lblDynamicfiltersmiddle2_Internalname = "DYNAMICFILTERSMIDDLE2";
            cmbavDynamicfiltersoperator2_Internalname = "vDYNAMICFILTERSOPERATOR2";
            edtavCro_velranex2_Internalname = "vCRO_VELRANEX2";
            cellFilter_cro_velranex2_cell_Internalname = "FILTER_CRO_VELRANEX2_CELL";
            edtavCro_numot2_Internalname = "vCRO_NUMOT2";
            cellFilter_cro_numot2_cell_Internalname = "FILTER_CRO_NUMOT2_CELL";
            edtavCro_tipoot2_Internalname = "vCRO_TIPOOT2";
            cellFilter_cro_tipoot2_cell_Internalname = "FILTER_CRO_TIPOOT2_CELL";
            edtavCro_cliente2_Internalname = "vCRO_CLIENTE2";
            cellFilter_cro_cliente2_cell_Internalname = "FILTER_CRO_CLIENTE2_CELL";
            edtavCro_patente2_Internalname = "vCRO_PATENTE2";
            cellFilter_cro_patente2_cell_Internalname = "FILTER_CRO_PATENTE2_CELL";
            edtavCro_marcacomp2_Internalname = "vCRO_MARCACOMP2";
            cellFilter_cro_marcacomp2_cell_Internalname = "FILTER_CRO_MARCACOMP2_CELL";
            edtavCro_modelocod2_Internalname = "vCRO_MODELOCOD2";
            cellFilter_cro_modelocod2_cell_Internalname = "FILTER_CRO_MODELOCOD2_CELL";
            edtavCro_totalreb2_Internalname = "vCRO_TOTALREB2";
            cellFilter_cro_totalreb2_cell_Internalname = "FILTER_CRO_TOTALREB2_CELL";
            edtavCro_totalren2_Internalname = "vCRO_TOTALREN2";
            cellFilter_cro_totalren2_cell_Internalname = "FILTER_CRO_TOTALREN2_CELL";
            edtavCro_foliointerno2_Internalname = "vCRO_FOLIOINTERNO2";
            cellFilter_cro_foliointerno2_cell_Internalname = "FILTER_CRO_FOLIOINTERNO2_CELL";
            edtavCro_homologado2_Internalname = "vCRO_HOMOLOGADO2";
            cellFilter_cro_homologado2_cell_Internalname = "FILTER_CRO_HOMOLOGADO2_CELL";
            edtavCro_fechadev_rangetext2_Internalname = "vCRO_FECHADEV_RANGETEXT2";
            cellCro_fechadev_range_cell2_Internalname = "CRO_FECHADEV_RANGE_CELL2";
            tblTablemergeddynamicfilterscro_fechadev2_Internalname = "TABLEMERGEDDYNAMICFILTERSCRO_FECHADEV2";
            cellFilter_cro_fechadev2_cell_Internalname = "FILTER_CRO_FECHADEV2_CELL";
            edtavCro_fechafact_rangetext2_Internalname = "vCRO_FECHAFACT_RANGETEXT2";
            cellCro_fechafact_range_cell2_Internalname = "CRO_FECHAFACT_RANGE_CELL2";
            tblTablemergeddynamicfilterscro_fechafact2_Internalname = "TABLEMERGEDDYNAMICFILTERSCRO_FECHAFACT2";
            cellFilter_cro_fechafact2_cell_Internalname = "FILTER_CRO_FECHAFACT2_CELL";
            edtavCro_fechafactgar_rangetext2_Internalname = "vCRO_FECHAFACTGAR_RANGETEXT2";
            cellCro_fechafactgar_range_cell2_Internalname = "CRO_FECHAFACTGAR_RANGE_CELL2";
            tblTablemergeddynamicfilterscro_fechafactgar2_Internalname = "TABLEMERGEDDYNAMICFILTERSCRO_FECHAFACTGAR2";
            cellFilter_cro_fechafactgar2_cell_Internalname = "FILTER_CRO_FECHAFACTGAR2_CELL";
            edtavCro_fechagdd_rangetext2_Internalname = "vCRO_FECHAGDD_RANGETEXT2";
            cellCro_fechagdd_range_cell2_Internalname = "CRO_FECHAGDD_RANGE_CELL2";
            tblTablemergeddynamicfilterscro_fechagdd2_Internalname = "TABLEMERGEDDYNAMICFILTERSCRO_FECHAGDD2";
            cellFilter_cro_fechagdd2_cell_Internalname = "FILTER_CRO_FECHAGDD2_CELL";
            edtavCro_fechaorden_rangetext2_Internalname = "vCRO_FECHAORDEN_RANGETEXT2";
            cellCro_fechaorden_range_cell2_Internalname = "CRO_FECHAORDEN_RANGE_CELL2";
            tblTablemergeddynamicfilterscro_fechaorden2_Internalname = "TABLEMERGEDDYNAMICFILTERSCRO_FECHAORDEN2";
            cellFilter_cro_fechaorden2_cell_Internalname = "FILTER_CRO_FECHAORDEN2_CELL";
            edtavCro_cargafecha_rangetext2_Internalname = "vCRO_CARGAFECHA_RANGETEXT2";
            cellCro_cargafecha_range_cell2_Internalname = "CRO_CARGAFECHA_RANGE_CELL2";
            tblTablemergeddynamicfilterscro_cargafecha2_Internalname = "TABLEMERGEDDYNAMICFILTERSCRO_CARGAFECHA2";
            cellFilter_cro_cargafecha2_cell_Internalname = "FILTER_CRO_CARGAFECHA2_CELL";
            edtavCro_cargahora2_Internalname = "vCRO_CARGAHORA2";
            cellFilter_cro_cargahora2_cell_Internalname = "FILTER_CRO_CARGAHORA2_CELL";
            edtavCro_cargausuario2_Internalname = "vCRO_CARGAUSUARIO2";
            cellFilter_cro_cargausuario2_cell_Internalname = "FILTER_CRO_CARGAUSUARIO2_CELL";
            imgAdddynamicfilters2_Internalname = "ADDDYNAMICFILTERS2";
            cellDynamicfilters_addfilter2_cell_Internalname = "DYNAMICFILTERS_ADDFILTER2_CELL";
            imgRemovedynamicfilters2_Internalname = "REMOVEDYNAMICFILTERS2";
            cellDynamicfilters_removefilter2_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER2_CELL";
            tblTablemergeddynamicfilters2_Internalname = "TABLEMERGEDDYNAMICFILTERS2";
            divTabledynamicfiltersrow2_Internalname = "TABLEDYNAMICFILTERSROW2";
            // Row 3 starts here and mirrors row 2 with the digit 3. The one difference comes at
            // the end of the row, where only the remove-filter image is set.
            lblDynamicfiltersprefix3_Internalname = "DYNAMICFILTERSPREFIX3";
            cmbavDynamicfiltersselector3_Internalname = "vDYNAMICFILTERSSELECTOR3";
            lblDynamicfiltersmiddle3_Internalname = "DYNAMICFILTERSMIDDLE3";
            cmbavDynamicfiltersoperator3_Internalname = "vDYNAMICFILTERSOPERATOR3";
            edtavCro_velranex3_Internalname = "vCRO_VELRANEX3";
            cellFilter_cro_velranex3_cell_Internalname = "FILTER_CRO_VELRANEX3_CELL";
            edtavCro_numot3_Internalname = "vCRO_NUMOT3";
            cellFilter_cro_numot3_cell_Internalname = "FILTER_CRO_NUMOT3_CELL";
            edtavCro_tipoot3_Internalname = "vCRO_TIPOOT3";
            cellFilter_cro_tipoot3_cell_Internalname = "FILTER_CRO_TIPOOT3_CELL";
            edtavCro_cliente3_Internalname = "vCRO_CLIENTE3";
            cellFilter_cro_cliente3_cell_Internalname = "FILTER_CRO_CLIENTE3_CELL";
            edtavCro_patente3_Internalname = "vCRO_PATENTE3";
            cellFilter_cro_patente3_cell_Internalname = "FILTER_CRO_PATENTE3_CELL";
            edtavCro_marcacomp3_Internalname = "vCRO_MARCACOMP3";
            cellFilter_cro_marcacomp3_cell_Internalname = "FILTER_CRO_MARCACOMP3_CELL";
            edtavCro_modelocod3_Internalname = "vCRO_MODELOCOD3";
            cellFilter_cro_modelocod3_cell_Internalname = "FILTER_CRO_MODELOCOD3_CELL";
            edtavCro_totalreb3_Internalname = "vCRO_TOTALREB3";
            cellFilter_cro_totalreb3_cell_Internalname = "FILTER_CRO_TOTALREB3_CELL";
            edtavCro_totalren3_Internalname = "vCRO_TOTALREN3";
            cellFilter_cro_totalren3_cell_Internalname = "FILTER_CRO_TOTALREN3_CELL";
            edtavCro_foliointerno3_Internalname = "vCRO_FOLIOINTERNO3";
            cellFilter_cro_foliointerno3_cell_Internalname = "FILTER_CRO_FOLIOINTERNO3_CELL";
            edtavCro_homologado3_Internalname = "vCRO_HOMOLOGADO3";
            cellFilter_cro_homologado3_cell_Internalname = "FILTER_CRO_HOMOLOGADO3_CELL";
            edtavCro_fechadev_rangetext3_Internalname = "vCRO_FECHADEV_RANGETEXT3";
            cellCro_fechadev_range_cell3_Internalname = "CRO_FECHADEV_RANGE_CELL3";
            tblTablemergeddynamicfilterscro_fechadev3_Internalname = "TABLEMERGEDDYNAMICFILTERSCRO_FECHADEV3";
            cellFilter_cro_fechadev3_cell_Internalname = "FILTER_CRO_FECHADEV3_CELL";
            edtavCro_fechafact_rangetext3_Internalname = "vCRO_FECHAFACT_RANGETEXT3";
            cellCro_fechafact_range_cell3_Internalname = "CRO_FECHAFACT_RANGE_CELL3";
            tblTablemergeddynamicfilterscro_fechafact3_Internalname = "TABLEMERGEDDYNAMICFILTERSCRO_FECHAFACT3";
            cellFilter_cro_fechafact3_cell_Internalname = "FILTER_CRO_FECHAFACT3_CELL";
            edtavCro_fechafactgar_rangetext3_Internalname = "vCRO_FECHAFACTGAR_RANGETEXT3";
            cellCro_fechafactgar_range_cell3_Internalname = "CRO_FECHAFACTGAR_RANGE_CELL3";
            tblTablemergeddynamicfilterscro_fechafactgar3_Internalname = "TABLEMERGEDDYNAMICFILTERSCRO_FECHAFACTGAR3";
            cellFilter_cro_fechafactgar3_cell_Internalname = "FILTER_CRO_FECHAFACTGAR3_CELL";
            edtavCro_fechagdd_rangetext3_Internalname = "vCRO_FECHAGDD_RANGETEXT3";
            cellCro_fechagdd_range_cell3_Internalname = "CRO_FECHAGDD_RANGE_CELL3";
            tblTablemergeddynamicfilterscro_fechagdd3_Internalname = "TABLEMERGEDDYNAMICFILTERSCRO_FECHAGDD3";
            cellFilter_cro_fechagdd3_cell_Internalname = "FILTER_CRO_FECHAGDD3_CELL";
            edtavCro_fechaorden_rangetext3_Internalname = "vCRO_FECHAORDEN_RANGETEXT3";
            cellCro_fechaorden_range_cell3_Internalname = "CRO_FECHAORDEN_RANGE_CELL3";
            tblTablemergeddynamicfilterscro_fechaorden3_Internalname = "TABLEMERGEDDYNAMICFILTERSCRO_FECHAORDEN3";
            cellFilter_cro_fechaorden3_cell_Internalname = "FILTER_CRO_FECHAORDEN3_CELL";
            edtavCro_cargafecha_rangetext3_Internalname = "vCRO_CARGAFECHA_RANGETEXT3";
            cellCro_cargafecha_range_cell3_Internalname = "CRO_CARGAFECHA_RANGE_CELL3";
            tblTablemergeddynamicfilterscro_cargafecha3_Internalname = "TABLEMERGEDDYNAMICFILTERSCRO_CARGAFECHA3";
            cellFilter_cro_cargafecha3_cell_Internalname = "FILTER_CRO_CARGAFECHA3_CELL";
            edtavCro_cargahora3_Internalname = "vCRO_CARGAHORA3";
            cellFilter_cro_cargahora3_cell_Internalname = "FILTER_CRO_CARGAHORA3_CELL";
            edtavCro_cargausuario3_Internalname = "vCRO_CARGAUSUARIO3";
            cellFilter_cro_cargausuario3_cell_Internalname = "FILTER_CRO_CARGAUSUARIO3_CELL";
            // The remove image and its cell are the only filter-row action controls for row 3,
            // since no add image is assigned for this row.
            imgRemovedynamicfilters3_Internalname = "REMOVEDYNAMICFILTERS3";
            cellDynamicfilters_removefilter3_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER3_CELL";
            tblTablemergeddynamicfilters3_Internalname = "TABLEMERGEDDYNAMICFILTERS3";
            divTabledynamicfiltersrow3_Internalname = "TABLEDYNAMICFILTERSROW3";
            // Layout containers around the filters and header, from the dynamic-filters container
            // out to the header panel. Each takes its upper-cased field suffix as its string.
            divTabledynamicfilters_Internalname = "TABLEDYNAMICFILTERS";
            tblTablefilters_Internalname = "TABLEFILTERS";
            divTablerightheader_Internalname = "TABLERIGHTHEADER";
            divTableheadercontent_Internalname = "TABLEHEADERCONTENT";
            divTableheader_Internalname = "TABLEHEADER";
            // Dvpanel_ fields follow the same rule as the Ddo_ fields: the string is the whole
            // field name upper-cased, "DVPANEL_TABLEHEADER".
            Dvpanel_tableheader_Internalname = "DVPANEL_TABLEHEADER";
            // Grid columns start here. vDISPLAY is the only column backed by a page variable
            // (edtav prefix), so it alone starts with "v". Every column after it is bound to a
            // CRO_ attribute and uses the bare upper-cased attribute name.
            edtavDisplay_Internalname = "vDISPLAY";
            // Attribute columns drop both the "v" prefix and any row digit. So "CRO_VELRANEX" here
            // is kept apart from the filter inputs "vCRO_VELRANEX1" to "vCRO_VELRANEX3" and from
            // the filter cells.
            edtCRO_VELRANEX_Internalname = "CRO_VELRANEX";
            edtCRO_NumOT_Internalname = "CRO_NUMOT";
            edtCRO_TipoOT_Internalname = "CRO_TIPOOT";
            edtCRO_Cliente_Internalname = "CRO_CLIENTE";
            edtCRO_Patente_Internalname = "CRO_PATENTE";
            edtCRO_MarcaComp_Internalname = "CRO_MARCACOMP";
            edtCRO_ModeloCod_Internalname = "CRO_MODELOCOD";
            edtCRO_TotalREB_Internalname = "CRO_TOTALREB";
            edtCRO_TotalREN_Internalname = "CRO_TOTALREN";
            edtCRO_FolioInterno_Internalname = "CRO_FOLIOINTERNO";
            edtCRO_Homologado_Internalname = "CRO_HOMOLOGADO";
            edtCRO_FechaDev_Internalname = "CRO_FECHADEV";
            edtCRO_FechaFact_Internalname = "CRO_FECHAFACT";
            edtCRO_FechaFactGar_Internalname = "CRO_FECHAFACTGAR";
            edtCRO_FechaGdd_Internalname = "CRO_FECHAGDD";
            edtCRO_FechaOrden_Internalname = "CRO_FECHAORDEN";
            edtCRO_CargaFecha_Internalname = "CRO_CARGAFECHA";
            edtCRO_CargaHora_Internalname = "CRO_CARGAHORA";
            edtCRO_CargaUsuario_Internalname = "CRO_CARGAUSUARIO";
            // From CRO_AAIC onward come further grid columns. They have no matching inputs in the
            // dynamic filter rows, which cover only the nineteen attributes listed before this
            // point.
            edtCRO_AAIC_Internalname = "CRO_AAIC";
            edtCRO_Agente_Internalname = "CRO_AGENTE";
            edtCRO_Agregado_Internalname = "CRO_AGREGADO";
            edtCRO_ASRec_Internalname = "CRO_ASREC";
            edtCRO_ASDev_Internalname = "CRO_ASDEV";
            edtCRO_ASInt_Internalname = "CRO_ASINT";
            edtCRO_Cant_Internalname = "CRO_CANT";
            edtCRO_CantEntrega_Internalname = "CRO_CANTENTREGA";
            edtCRO_CarpNum_Internalname = "CRO_CARPNUM";
            edtCRO_CasoPres_Internalname = "CRO_CASOPRES";
            edtCRO_CatOrden_Internalname = "CRO_CATORDEN";
            edtCRO_CHRACLI_Internalname = "CRO_CHRACLI";
            edtCRO_CHRAINT_Internalname = "CRO_CHRAINT";
            edtCRO_CLTrab_Internalname = "CRO_CLTRAB";
            edtCRO_TasaComp_Internalname = "CRO_TASACOMP";
            edtCRO_Departamento_Internalname = "CRO_DEPARTAMENTO";
            edtCRO_Descripcion_Internalname = "CRO_DESCRIPCION";
            edtCRO_SistemaAnt_Internalname = "CRO_SISTEMAANT";
            edtCRO_DsctoEncabCL_Internalname = "CRO_DSCTOENCABCL";
            edtCRO_DsctoEncabGar_Internalname = "CRO_DSCTOENCABGAR";
            edtCRO_DsctoEncabInt_Internalname = "CRO_DSCTOENCABINT";
            edtCRO_DsctoEncabTotal_Internalname = "CRO_DSCTOENCABTOTAL";
            edtCRO_DsctoPosCL_Internalname = "CRO_DSCTOPOSCL";
            edtCRO_DsctoPosGarl_Internalname = "CRO_DSCTOPOSGARL";
            edtCRO_DsctoPosInt_Internalname = "CRO_DSCTOPOSINT";
            edtCRO_DsctoPosTotal_Internalname = "CRO_DSCTOPOSTOTAL";
            edtCRO_DsctoSubTotal_Internalname = "CRO_DSCTOSUBTOTAL";
            edtCRO_DsctoSubCL_Internalname = "CRO_DSCTOSUBCL";
            edtCRO_DsctoSubGar_Internalname = "CRO_DSCTOSUBGAR";
            edtCRO_DsctoSubInt_Internalname = "CRO_DSCTOSUBINT";
            edtCRO_EmpLeasing_Internalname = "CRO_EMPLEASING";
            edtCRO_EncabCostoVenta_Internalname = "CRO_ENCABCOSTOVENTA";
            edtCRO_EncabSumaFacInt_Internalname = "CRO_ENCABSUMAFACINT";
            edtCRO_EncabSumaRepCLBruta_Internalname = "CRO_ENCABSUMAREPCLBRUTA";
            edtCRO_EncabSumaRepCLNeta_Internalname = "CRO_ENCABSUMAREPCLNETA";
            edtCRO_EncabSumaRepGar_Internalname = "CRO_ENCABSUMAREPGAR";
            edtCRO_EnvioGrpCliente_Internalname = "CRO_ENVIOGRPCLIENTE";
            edtCRO_EstadoGDD_Internalname = "CRO_ESTADOGDD";
            edtCRO_EstadoFact_Internalname = "CRO_ESTADOFACT";
            edtCRO_EstadoImprGar_Internalname = "CRO_ESTADOIMPRGAR";
            edtCRO_EstadoRep_Internalname = "CRO_ESTADOREP";
            edtCRO_EstadoSub_Internalname = "CRO_ESTADOSUB";
            edtCRO_EstadoOrden_Internalname = "CRO_ESTADOORDEN";
            edtCRO_FacColecSN_Internalname = "CRO_FACCOLECSN";
            edtCRO_FechadeFact_Internalname = "CRO_FECHADEFACT";
            edtCRO_FormaPago_Internalname = "CRO_FORMAPAGO";
            edtCRO_GarTrab_Internalname = "CRO_GARTRAB";
            edtCRO_GM_Internalname = "CRO_GM";
            edtCRO_GrpCLFact_Internalname = "CRO_GRPCLFACT";
            edtCRO_GrpCliente_Internalname = "CRO_GRPCLIENTE";
            edtCRO_GrpDscto_Internalname = "CRO_GRPDSCTO";
            edtCRO_GrpCLEfectivo_Internalname = "CRO_GRPCLEFECTIVO";
            // Mixed-case field names such as edtCRO_ID and edtCRO_IDIVA still map straight to
            // upper case, giving "CRO_ID" and "CRO_IDIVA". No separators are added inside the
            // attribute name.
            edtCRO_ID_Internalname = "CRO_ID";
            edtCRO_IDIVA_Internalname = "CRO_IDIVA";
            edtCRO_InformeCF_Internalname = "CRO_INFORMECF";
            edtCRO_InformeNora_Internalname = "CRO_INFORMENORA";
            edtCRO_IVACL_Internalname = "CRO_IVACL";
            edtCRO_Leas_Internalname = "CRO_LEAS";
            edtCRO_LeasGrpCliente_Internalname = "CRO_LEASGRPCLIENTE";
            edtCRO_LecturaKM_Internalname = "CRO_LECTURAKM";
            edtCRO_LimitePedido_Internalname = "CRO_LIMITEPEDIDO";
            edtCRO_LimiteInt_Internalname = "CRO_LIMITEINT";
            edtCRO_ListoHasta_Internalname = "CRO_LISTOHASTA";
            edtCRO_MandanteVNVU_Internalname = "CRO_MANDANTEVNVU";
            edtCRO_ManejoImp_Internalname = "CRO_MANEJOIMP";
            edtCRO_MarcaDesc_Internalname = "CRO_MARCADESC";
            edtCRO_MarcaCod_Internalname = "CRO_MARCACOD";
            edtCRO_MatCL_Internalname = "CRO_MATCL";
            edtCRO_MatGar_Internalname = "CRO_MATGAR";
            edtCRO_MatInt_Internalname = "CRO_MATINT";
            edtCRO_MatPintura_Internalname = "CRO_MATPINTURA";
            edtCRO_Mecanico_Internalname = "CRO_MECANICO";
            edtCRO_MKB_Internalname = "CRO_MKB";
            edtCRO_ModeloDesc_Internalname = "CRO_MODELODESC";
            edtCRO_ModoOrden_Internalname = "CRO_MODOORDEN";
            edtCRO_ModoTipoOrden_Internalname = "CRO_MODOTIPOORDEN";
            edtCRO_ModuloVNVU_Internalname = "CRO_MODULOVNVU";
            edtCRO_NumAS_Internalname = "CRO_NUMAS";
            edtCRO_NumCF_Internalname = "CRO_NUMCF";
            edtCRO_NumComisVN_Internalname = "CRO_NUMCOMISVN";
            edtCRO_NumChasis_Internalname = "CRO_NUMCHASIS";
            edtCRO_NumFactCL_Internalname = "CRO_NUMFACTCL";
            edtCRO_NumFactGar_Internalname = "CRO_NUMFACTGAR";
            edtCRO_NumGDD_Internalname = "CRO_NUMGDD";
            edtCRO_NumOrdenVU_Internalname = "CRO_NUMORDENVU";
            edtCRO_NumPedido_Internalname = "CRO_NUMPEDIDO";
            edtCRO_NumPTExterno_Internalname = "CRO_NUMPTEXTERNO";
            edtCRO_NumRepExterno_Internalname = "CRO_NUMREPEXTERNO";
            edtCRO_NumSolicGar_Internalname = "CRO_NUMSOLICGAR";
            edtCRO_NoNumeros_Internalname = "CRO_NONUMEROS";
            edtCRO_NombreAs_Internalname = "CRO_NOMBREAS";
            edtCRO_NumFactInt_Internalname = "CRO_NUMFACTINT";
            edtCRO_OrigenOrden_Internalname = "CRO_ORIGENORDEN";
            edtCRO_PaqAhorro_Internalname = "CRO_PAQAHORRO";
            edtCRO_PC_Internalname = "CRO_PC";
            edtCRO_Pos_Internalname = "CRO_POS";
            edtCRO_PosBruta_Internalname = "CRO_POSBRUTA";
            edtCRO_PosNeta_Internalname = "CRO_POSNETA";
            edtCRO_PosSumaFacInt_Internalname = "CRO_POSSUMAFACINT";
            edtCRO_PosCostoVenta_Internalname = "CRO_POSCOSTOVENTA";
            edtCRO_PosTablaPT_Internalname = "CRO_POSTABLAPT";
            edtCRO_PosSumREPCLBruta_Internalname = "CRO_POSSUMREPCLBRUTA";
            edtCRO_PosSumREPCLNeta_Internalname = "CRO_POSSUMREPCLNETA";
            edtCRO_PosSumREPGar_Internalname = "CRO_POSSUMREPGAR";
            edtCRO_PrecioPrestPTIG_Internalname = "CRO_PRECIOPRESTPTIG";
            edtCRO_Proveedor_Internalname = "CRO_PROVEEDOR";
            edtCRO_PV_Internalname = "CRO_PV";
            edtCRO_PVOrigen_Internalname = "CRO_PVORIGEN";
            edtCRO_RazonTransfHist_Internalname = "CRO_RAZONTRANSFHIST";
            edtCRO_Recepcion_Internalname = "CRO_RECEPCION";
            edtCRO_ReceptorFact_Internalname = "CRO_RECEPTORFACT";
            edtCRO_Reclamo_Internalname = "CRO_RECLAMO";
            edtCRO_Registro_Internalname = "CRO_REGISTRO";
            edtCRO_SE_Internalname = "CRO_SE";
            edtCRO_Seguro_Internalname = "CRO_SEGURO";
            edtCRO_SUB_Internalname = "CRO_SUB";
            edtCRO_SubCostoVenta_Internalname = "CRO_SUBCOSTOVENTA";
            edtCRO_SubSumaFacInt_Internalname = "CRO_SUBSUMAFACINT";
            edtCRO_SubSumaRepCLBruta_Internalname = "CRO_SUBSUMAREPCLBRUTA";
            edtCRO_SubSumaRepCLNeta_Internalname = "CRO_SUBSUMAREPCLNETA";
            edtCRO_SubSumaRepGAR_Internalname = "CRO_SUBSUMAREPGAR";
            edtCRO_SumaMat_Internalname = "CRO_SUMAMAT";
            edtCRO_SumaTrab_Internalname = "CRO_SUMATRAB";
            edtCRO_SumaTotalRepSubBruta_Internalname = "CRO_SUMATOTALREPSUBBRUTA";
            edtCRO_SumaTotalRepSubNeta_Internalname = "CRO_SUMATOTALREPSUBNETA";
            edtCRO_Texto_Internalname = "CRO_TEXTO";
            edtCRO_TiempoObj_Internalname = "CRO_TIEMPOOBJ";
            edtCRO_TipoAcc_Internalname = "CRO_TIPOACC";
            edtCRO_TipoRecep_Internalname = "CRO_TIPORECEP";
            edtCRO_TipoDev_Internalname = "CRO_TIPODEV";
            edtCRO_TipoMov_Internalname = "CRO_TIPOMOV";
            edtCRO_TipoProd_Internalname = "CRO_TIPOPROD";
            edtCRO_TrabINT_Internalname = "CRO_TRABINT";
            edtCRO_Usuario_Internalname = "CRO_USUARIO";
            edtCRO_ValoracionREPPVS_Internalname = "CRO_VALORACIONREPPVS";
            // The pagination bar, the container holding the grid with that bar, and the main
            // table. The last two use the div prefix and take the upper-cased suffix.
            Gridpaginationbar_Internalname = "GRIDPAGINATIONBAR";
            divGridtablewithpaginationbar_Internalname = "GRIDTABLEWITHPAGINATIONBAR";
            divTablemain_Internalname = "TABLEMAIN";
            // Export and import dropdown helpers, named after their field names like the other
            // Ddo_ fields.
            Ddo_agexport_Internalname = "DDO_AGEXPORT";
            Ddo_agimport_Internalname = "DDO_AGIMPORT";
            // Eighteen range-picker controls, one for each pairing of the six date attributes with
            // the three filter rows, named attribute + "_RANGEPICKER" + row digit. Row 1's pickers
            // come first for all six attributes, then row 2's, then row 3's. That order is grouped
            // by row, unlike the per-row blocks above.
            Cro_fechadev_rangepicker1_Internalname = "CRO_FECHADEV_RANGEPICKER1";
            Cro_fechafact_rangepicker1_Internalname = "CRO_FECHAFACT_RANGEPICKER1";
            Cro_fechafactgar_rangepicker1_Internalname = "CRO_FECHAFACTGAR_RANGEPICKER1";
            Cro_fechagdd_rangepicker1_Internalname = "CRO_FECHAGDD_RANGEPICKER1";
            Cro_fechaorden_rangepicker1_Internalname = "CRO_FECHAORDEN_RANGEPICKER1";
            Cro_cargafecha_rangepicker1_Internalname = "CRO_CARGAFECHA_RANGEPICKER1";
            Cro_fechadev_rangepicker2_Internalname = "CRO_FECHADEV_RANGEPICKER2";
            Cro_fechafact_rangepicker2_Internalname = "CRO_FECHAFACT_RANGEPICKER2";
            Cro_fechafactgar_rangepicker2_Internalname = "CRO_FECHAFACTGAR_RANGEPICKER2";
            Cro_fechagdd_rangepicker2_Internalname = "CRO_FECHAGDD_RANGEPICKER2";
            Cro_fechaorden_rangepicker2_Internalname = "CRO_FECHAORDEN_RANGEPICKER2";
            Cro_cargafecha_rangepicker2_Internalname = "CRO_CARGAFECHA_RANGEPICKER2";
            Cro_fechadev_rangepicker3_Internalname = "CRO_FECHADEV_RANGEPICKER3";
            Cro_fechafact_rangepicker3_Internalname = "CRO_FECHAFACT_RANGEPICKER3";
            Cro_fechafactgar_rangepicker3_Internalname = "CRO_FECHAFACTGAR_RANGEPICKER3";
            Cro_fechagdd_rangepicker3_Internalname = "CRO_FECHAGDD_RANGEPICKER3";
            Cro_fechaorden_rangepicker3_Internalname = "CRO_FECHAORDEN_RANGEPICKER3";
            Cro_cargafecha_rangepicker3_Internalname = "CRO_CARGAFECHA_RANGEPICKER3";
            // A label named "JSDYNAMICFILTERS", set alongside the other dynamic-filter controls
            // and separate from any single row.
            lblJsdynamicfilters_Internalname = "JSDYNAMICFILTERS";
            // Grid dropdown helper, column selector and grid empowerer. The first two are
            // upper-cased Ddo_ field names, and Grid_empowerer becomes "GRID_EMPOWERER".
            Ddo_grid_Internalname = "DDO_GRID";
            Ddo_gridcolumnsselector_Internalname = "DDO_GRIDCOLUMNSSELECTOR";
            Grid_empowerer_Internalname = "GRID_EMPOWERER";
            // Auxiliary date controls, one triple per date attribute: a text edit ("vDDO_" +
            // attribute + "AUXDATETEXT"), a range picker ("TF" + attribute + "_RANGEPICKER") and a
            // container ("DDO_" + attribute + "AUXDATES"). None has a row digit, which keeps them
            // apart from the eighteen filter-row pickers.
            edtavDdo_cro_fechadevauxdatetext_Internalname = "vDDO_CRO_FECHADEVAUXDATETEXT";
            // The "TF" prefix gives this picker a different string from the filter-row pickers of
            // the same attribute. For example "TFCRO_FECHADEV_RANGEPICKER" differs from
            // "CRO_FECHADEV_RANGEPICKER1".
            Tfcro_fechadev_rangepicker_Internalname = "TFCRO_FECHADEV_RANGEPICKER";
            // The container string matches the text edit's string without its leading "v" and
            // final "TEXT". That is how "vDDO_CRO_FECHADEVAUXDATETEXT" pairs with
            // "DDO_CRO_FECHADEVAUXDATES".
            divDdo_cro_fechadevauxdates_Internalname = "DDO_CRO_FECHADEVAUXDATES";
            edtavDdo_cro_fechafactauxdatetext_Internalname = "vDDO_CRO_FECHAFACTAUXDATETEXT";
            Tfcro_fechafact_rangepicker_Internalname = "TFCRO_FECHAFACT_RANGEPICKER";
            divDdo_cro_fechafactauxdates_Internalname = "DDO_CRO_FECHAFACTAUXDATES";
            edtavDdo_cro_fechafactgarauxdatetext_Internalname = "vDDO_CRO_FECHAFACTGARAUXDATETEXT";
            Tfcro_fechafactgar_rangepicker_Internalname = "TFCRO_FECHAFACTGAR_RANGEPICKER";
            divDdo_cro_fechafactgarauxdates_Internalname = "DDO_CRO_FECHAFACTGARAUXDATES";
            edtavDdo_cro_fechagddauxdatetext_Internalname = "vDDO_CRO_FECHAGDDAUXDATETEXT";
            Tfcro_fechagdd_rangepicker_Internalname = "TFCRO_FECHAGDD_RANGEPICKER";
            divDdo_cro_fechagddauxdates_Internalname = "DDO_CRO_FECHAGDDAUXDATES";
            edtavDdo_cro_fechaordenauxdatetext_Internalname = "vDDO_CRO_FECHAORDENAUXDATETEXT";
            Tfcro_fechaorden_rangepicker_Internalname = "TFCRO_FECHAORDEN_RANGEPICKER";
            divDdo_cro_fechaordenauxdates_Internalname = "DDO_CRO_FECHAORDENAUXDATES";
            edtavDdo_cro_cargafechaauxdatetext_Internalname = "vDDO_CRO_CARGAFECHAAUXDATETEXT";
            Tfcro_cargafecha_rangepicker_Internalname = "TFCRO_CARGAFECHA_RANGEPICKER";
            divDdo_cro_cargafechaauxdates_Internalname = "DDO_CRO_CARGAFECHAAUXDATES";
            // The container for bottom auxiliary controls and the outer layout table, the last
            // div-prefixed names.
            divHtml_bottomauxiliarcontrols_Internalname = "HTML_BOTTOMAUXILIARCONTROLS";
            divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
            // Unlike every other line, this sets a property on the Form object rather than a
            // string field. Form must be non-null before this method runs, or this statement
            // throws a NullReferenceException.
            Form.Internalname = "FORM";
            // The grid itself is named "GRID". Its column fields above use CRO_ and vDISPLAY
            // names, not names derived from this one.
            subGrid_Internalname = "GRID";
        }

    }
}
