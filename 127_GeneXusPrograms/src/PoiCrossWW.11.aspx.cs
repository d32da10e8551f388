/*
 * Assigns a fixed uppercase identifier string to each member that stands for a control on this web
 * form. The class derives from GXDataArea and implements IRequiresSessionState, the ASP.NET marker
 * interface that gives a handler read and write access to session state. The names fall into
 * several groups: a header with action buttons, three dynamic filter rows built from one repeated
 * set of members, a block of POI_ members after the header panel, a pagination bar, and auxiliary
 * date controls near the end. No line reads a value set by another line, so the assignments give
 * the same result in any order.
 */
using GeneXus.Http;
using System.Web.UI;
using GeneXus.Encryption;
using GeneXus.Application;

namespace GeneXus.Programs
{
    public partial class poicrossww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Each string is derived from its member name. A leading lowercase type prefix such as
        /// edt, cmb, tbl, btt, div, lbl, img, cell or sub is dropped, an av that follows that
        /// prefix becomes a lowercase v, and the rest is uppercased. A member that begins with a
        /// capital letter is uppercased whole. For example, edtavPoi_vin1 drops edt, turns av into
        /// v and yields vPOI_VIN1, while Ddo_grid yields DDO_GRID. A new control named the same way
        /// fits in with the existing names.
        /// </summary>
        protected void init_default_properties()
        {
            // vFECHA and vDEALER carry the v prefix from edtav but no row digit, so they belong to
            // no numbered filter row.
            edtavFecha_Internalname = "vFECHA";
            edtavDealer_Internalname = "vDEALER";
            tblUnnamedtable1_Internalname = "UNNAMEDTABLE1";
            // BTNAGEXPORT shares its AGEXPORT text with the DDO_AGEXPORT member assigned further
            // down, and the three buttons come just before the TABLEACTIONS div.
            bttBtnpoi_Internalname = "BTNPOI";
            bttBtnagexport_Internalname = "BTNAGEXPORT";
            bttBtneditcolumns_Internalname = "BTNEDITCOLUMNS";
            divTableactions_Internalname = "TABLEACTIONS";
            Ddo_managefilters_Internalname = "DDO_MANAGEFILTERS";
            // Filter row 1 opens with a prefix label, a selector combo, a middle label and an
            // operator combo. After them, each filter value gets an input member plus a cell
            // member whose name wraps the same text in FILTER_ and _CELL, for example
            // vPOI_ORDER_NUMBER1 and FILTER_POI_ORDER_NUMBER1_CELL.
            lblDynamicfiltersprefix1_Internalname = "DYNAMICFILTERSPREFIX1";
            cmbavDynamicfiltersselector1_Internalname = "vDYNAMICFILTERSSELECTOR1";
            lblDynamicfiltersmiddle1_Internalname = "DYNAMICFILTERSMIDDLE1";
            cmbavDynamicfiltersoperator1_Internalname = "vDYNAMICFILTERSOPERATOR1";
            edtavPoi_order_number1_Internalname = "vPOI_ORDER_NUMBER1";
            cellFilter_poi_order_number1_cell_Internalname = "FILTER_POI_ORDER_NUMBER1_CELL";
            // Date values use four members instead of two: a RANGETEXT input, a RANGE_CELL, a
            // TABLEMERGEDDYNAMICFILTERS table and the FILTER_ cell. In this row, POI_ORDER_DATE,
            // POI_UPLOADFECHA and POI_SYVEVEL_FECHASII follow this shape, and each has a matching
            // RANGEPICKER1 name set near the end.
            edtavPoi_order_date_rangetext1_Internalname = "vPOI_ORDER_DATE_RANGETEXT1";
            cellPoi_order_date_range_cell1_Internalname = "POI_ORDER_DATE_RANGE_CELL1";
            tblTablemergeddynamicfilterspoi_order_date1_Internalname = "TABLEMERGEDDYNAMICFILTERSPOI_ORDER_DATE1";
            cellFilter_poi_order_date1_cell_Internalname = "FILTER_POI_ORDER_DATE1_CELL";
            edtavPoi_vin1_Internalname = "vPOI_VIN1";
            cellFilter_poi_vin1_cell_Internalname = "FILTER_POI_VIN1_CELL";
            edtavPoi_dealer_number1_Internalname = "vPOI_DEALER_NUMBER1";
            cellFilter_poi_dealer_number1_cell_Internalname = "FILTER_POI_DEALER_NUMBER1_CELL";
            edtavPoi_company_name1_Internalname = "vPOI_COMPANY_NAME1";
            cellFilter_poi_company_name1_cell_Internalname = "FILTER_POI_COMPANY_NAME1_CELL";
            edtavPoi_customer_tax_number_rut1_Internalname = "vPOI_CUSTOMER_TAX_NUMBER_RUT1";
            cellFilter_poi_customer_tax_number_rut1_cell_Internalname = "FILTER_POI_CUSTOMER_TAX_NUMBER_RUT1_CELL";
            edtavPoi_brand1_Internalname = "vPOI_BRAND1";
            cellFilter_poi_brand1_cell_Internalname = "FILTER_POI_BRAND1_CELL";
            edtavPoi_worker_name1_Internalname = "vPOI_WORKER_NAME1";
            cellFilter_poi_worker_name1_cell_Internalname = "FILTER_POI_WORKER_NAME1_CELL";
            edtavPoi_uploadfecha_rangetext1_Internalname = "vPOI_UPLOADFECHA_RANGETEXT1";
            cellPoi_uploadfecha_range_cell1_Internalname = "POI_UPLOADFECHA_RANGE_CELL1";
            tblTablemergeddynamicfilterspoi_uploadfecha1_Internalname = "TABLEMERGEDDYNAMICFILTERSPOI_UPLOADFECHA1";
            cellFilter_poi_uploadfecha1_cell_Internalname = "FILTER_POI_UPLOADFECHA1_CELL";
            // POI_UPLOADHORA1 gets only a plain input and cell with no range members, although
            // POI_UPLOADFECHA1 just above has them.
            edtavPoi_uploadhora1_Internalname = "vPOI_UPLOADHORA1";
            cellFilter_poi_uploadhora1_cell_Internalname = "FILTER_POI_UPLOADHORA1_CELL";
            edtavPoi_syvevel_foliosii1_Internalname = "vPOI_SYVEVEL_FOLIOSII1";
            cellFilter_poi_syvevel_foliosii1_cell_Internalname = "FILTER_POI_SYVEVEL_FOLIOSII1_CELL";
            edtavPoi_syvevel_fechasii_rangetext1_Internalname = "vPOI_SYVEVEL_FECHASII_RANGETEXT1";
            cellPoi_syvevel_fechasii_range_cell1_Internalname = "POI_SYVEVEL_FECHASII_RANGE_CELL1";
            tblTablemergeddynamicfilterspoi_syvevel_fechasii1_Internalname = "TABLEMERGEDDYNAMICFILTERSPOI_SYVEVEL_FECHASII1";
            cellFilter_poi_syvevel_fechasii1_cell_Internalname = "FILTER_POI_SYVEVEL_FECHASII1_CELL";
            edtavPoi_syvevel_tipodocto1_Internalname = "vPOI_SYVEVEL_TIPODOCTO1";
            cellFilter_poi_syvevel_tipodocto1_cell_Internalname = "FILTER_POI_SYVEVEL_TIPODOCTO1_CELL";
            edtavPoi_syvevel_caradvisor1_Internalname = "vPOI_SYVEVEL_CARADVISOR1";
            cellFilter_poi_syvevel_caradvisor1_cell_Internalname = "FILTER_POI_SYVEVEL_CARADVISOR1_CELL";
            // POI_HOMOLOGADO1 is the only filter value in the row held by a combo member with the
            // cmbav prefix rather than an edit member. Rows 2 and 3 have the same arrangement.
            cmbavPoi_homologado1_Internalname = "vPOI_HOMOLOGADO1";
            cellFilter_poi_homologado1_cell_Internalname = "FILTER_POI_HOMOLOGADO1_CELL";
            // Row 1 ends with both an add image and a remove image, each in its own cell. The
            // TABLEMERGEDDYNAMICFILTERS1 table and the TABLEDYNAMICFILTERSROW1 div come after
            // them.
            imgAdddynamicfilters1_Internalname = "ADDDYNAMICFILTERS1";
            cellDynamicfilters_addfilter1_cell_Internalname = "DYNAMICFILTERS_ADDFILTER1_CELL";
            imgRemovedynamicfilters1_Internalname = "REMOVEDYNAMICFILTERS1";
            cellDynamicfilters_removefilter1_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER1_CELL";
            tblTablemergeddynamicfilters1_Internalname = "TABLEMERGEDDYNAMICFILTERS1";
            divTabledynamicfiltersrow1_Internalname = "TABLEDYNAMICFILTERSROW1";
            // Row 2 repeats row 1 member for member, with the digit 2 in place of 1 in every name.
            // A filter value added to one row needs the same members, with the matching digit, in
            // the other rows to keep the rows parallel.
            lblDynamicfiltersprefix2_Internalname = "DYNAMICFILTERSPREFIX2";
            cmbavDynamicfiltersselector2_Internalname = "vDYNAMICFILTERSSELECTOR2";
            lblDynamicfiltersmiddle2_Internalname = "DYNAMICFILTERSMIDDLE2";
            cmbavDynamicfiltersoperator2_Internalname = "vDYNAMICFILTERSOPERATOR2";
            edtavPoi_order_number2_Internalname = "vPOI_ORDER_NUMBER2";
            cellFilter_poi_order_number2_cell_Internalname = "FILTER_POI_ORDER_NUMBER2_CELL";
            edtavPoi_order_date_rangetext2_Internalname = "vPOI_ORDER_DATE_RANGETEXT2";
            cellPoi_order_date_range_cell2_Internalname = "POI_ORDER_DATE_RANGE_CELL2";
            tblTablemergeddynamicfilterspoi_order_date2_Internalname = "TABLEMERGEDDYNAMICFILTERSPOI_ORDER_DATE2";
            cellFilter_poi_order_date2_cell_Internalname = "FILTER_POI_ORDER_DATE2_CELL";
            edtavPoi_vin2_Internalname = "vPOI_VIN2";
            cellFilter_poi_vin2_cell_Internalname = "FILTER_POI_VIN2_CELL";
            edtavPoi_dealer_number2_Internalname = "vPOI_DEALER_NUMBER2";
            cellFilter_poi_dealer_number2_cell_Internalname = "FILTER_POI_DEALER_NUMBER2_CELL";
            edtavPoi_company_name2_Internalname = "vPOI_COMPANY_NAME2";
            cellFilter_poi_company_name2_cell_Internalname = "FILTER_POI_COMPANY_NAME2_CELL";
            edtavPoi_customer_tax_number_rut2_Internalname = "vPOI_CUSTOMER_TAX_NUMBER_RUT2";
            cellFilter_poi_customer_tax_number_rut2_cell_Internalname = "FILTER_POI_CUSTOMER_TAX_NUMBER_RUT2_CELL";
            edtavPoi_brand2_Internalname = "vPOI_BRAND2";
            cellFilter_poi_brand2_cell_Internalname = "FILTER_POI_BRAND2_CELL";
            edtavPoi_worker_name2_Internalname = "vPOI_WORKER_NAME2";
            cellFilter_poi_worker_name2_cell_Internalname = "FILTER_POI_WORKER_NAME2_CELL";
            edtavPoi_uploadfecha_rangetext2_Internalname = "vPOI_UPLOADFECHA_RANGETEXT2";
            cellPoi_uploadfecha_range_cell2_Internalname = "POI_UPLOADFECHA_RANGE_CELL2";
            tblTablemergeddynamicfilterspoi_uploadfecha2_Internalname = "TABLEMERGEDDYNAMICFILTERSPOI_UPLOADFECHA2";
            cellFilter_poi_uploadfecha2_cell_Internalname = "FILTER_POI_UPLOADFECHA2_CELL";
            edtavPoi_uploadhora2_Internalname = "vPOI_UPLOADHORA2";
            cellFilter_poi_uploadhora2_cell_Internalname = "FILTER_POI_UPLOADHORA2_CELL";
            edtavPoi_syvevel_foliosii2_Internalname = "vPOI_SYVEVEL_FOLIOSII2";
            cellFilter_poi_syvevel_foliosii2_cell_Internalname = "FILTER_POI_SYVEVEL_FOLIOSII2_CELL";
            edtavPoi_syvevel_fechasii_rangetext2_Internalname = "vPOI_SYVEVEL_FECHASII_RANGETEXT2";
            cellPoi_syvevel_fechasii_range_cell2_Internalname = "POI_SYVEVEL_FECHASII_RANGE_CELL2";
            tblTablemergeddynamicfilterspoi_syvevel_fechasii2_Internalname = "TABLEMERGEDDYNAMICFILTERSPOI_SYVEVEL_FECHASII2";
            cellFilter_poi_syvevel_fechasii2_cell_Internalname = "FILTER_POI_SYVEVEL_FECHASII2_CELL";
            edtavPoi_syvevel_tipodocto2_Internalname = "vPOI_SYVEVEL_TIPODOCTO2";
            cellFilter_poi_syvevel_tipodocto2_cell_Internalname = "FILTER_POI_SYVEVEL_TIPODOCTO2_CELL";
            edtavPoi_syvevel_caradvisor2_Internalname = "vPOI_SYVEVEL_CARADVISOR2";
            cellFilter_poi_syvevel_caradvisor2_cell_Internalname = "FILTER_POI_SYVEVEL_CARADVISOR2_CELL";
            cmbavPoi_homologado2_Internalname = "vPOI_HOMOLOGADO2";
            cellFilter_poi_homologado2_cell_Internalname = "FILTER_POI_HOMOLOGADO2_CELL";
            imgAdddynamicfilters2_Internalname = "ADDDYNAMICFILTERS2";
            cellDynamicfilters_addfilter2_cell_Internalname = "DYNAMICFILTERS_ADDFILTER2_CELL";
            imgRemovedynamicfilters2_Internalname = "REMOVEDYNAMICFILTERS2";
            cellDynamicfilters_removefilter2_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER2_CELL";
            tblTablemergeddynamicfilters2_Internalname = "TABLEMERGEDDYNAMICFILTERS2";
            divTabledynamicfiltersrow2_Internalname = "TABLEDYNAMICFILTERSROW2";
            // Row 3 repeats the same member set with the digit 3 in every name.
            lblDynamicfiltersprefix3_Internalname = "DYNAMICFILTERSPREFIX3";
            cmbavDynamicfiltersselector3_Internalname = "vDYNAMICFILTERSSELECTOR3";
            lblDynamicfiltersmiddle3_Internalname = "DYNAMICFILTERSMIDDLE3";
            cmbavDynamicfiltersoperator3_Internalname = "vDYNAMICFILTERSOPERATOR3";
            edtavPoi_order_number3_Internalname = "vPOI_ORDER_NUMBER3";
            cellFilter_poi_order_number3_cell_Internalname = "FILTER_POI_ORDER_NUMBER3_CELL";
            edtavPoi_order_date_rangetext3_Internalname = "vPOI_ORDER_DATE_RANGETEXT3";
            cellPoi_order_date_range_cell3_Internalname = "POI_ORDER_DATE_RANGE_CELL3";
            tblTablemergeddynamicfilterspoi_order_date3_Internalname = "TABLEMERGEDDYNAMICFILTERSPOI_ORDER_DATE3";
            cellFilter_poi_order_date3_cell_Internalname = "FILTER_POI_ORDER_DATE3_CELL";
            edtavPoi_vin3_Internalname = "vPOI_VIN3";
            cellFilter_poi_vin3_cell_Internalname = "FILTER_POI_VIN3_CELL";
            edtavPoi_dealer_number3_Internalname = "vPOI_DEALER_NUMBER3";
            cellFilter_poi_dealer_number3_cell_Internalname = "FILTER_POI_DEALER_NUMBER3_CELL";
            edtavPoi_company_name3_Internalname = "vPOI_COMPANY_NAME3";
            cellFilter_poi_company_name3_cell_Internalname = "FILTER_POI_COMPANY_NAME3_CELL";
            edtavPoi_customer_tax_number_rut3_Internalname = "vPOI_CUSTOMER_TAX_NUMBER_RUT3";
            cellFilter_poi_customer_tax_number_rut3_cell_Internalname = "FILTER_POI_CUSTOMER_TAX_NUMBER_RUT3_CELL";
            edtavPoi_brand3_Internalname = "vPOI_BRAND3";
            cellFilter_poi_brand3_cell_Internalname = "FILTER_POI_BRAND3_CELL";
            edtavPoi_worker_name3_Internalname = "vPOI_WORKER_NAME3";
            cellFilter_poi_worker_name3_cell_Internalname = "FILTER_POI_WORKER_NAME3_CELL";
            edtavPoi_uploadfecha_rangetext3_Internalname = "vPOI_UPLOADFECHA_RANGETEXT3";
            cellPoi_uploadfecha_range_cell3_Internalname = "POI_UPLOADFECHA_RANGE_CELL3";
            tblTablemergeddynamicfilterspoi_uploadfecha3_Internalname = "TABLEMERGEDDYNAMICFILTERSPOI_UPLOADFECHA3";
            cellFilter_poi_uploadfecha3_cell_Internalname = "FILTER_POI_UPLOADFECHA3_CELL";
            edtavPoi_uploadhora3_Internalname = "vPOI_UPLOADHORA3";
            cellFilter_poi_uploadhora3_cell_Internalname = "FILTER_POI_UPLOADHORA3_CELL";
            edtavPoi_syvevel_foliosii3_Internalname = "vPOI_SYVEVEL_FOLIOSII3";
            cellFilter_poi_syvevel_foliosii3_cell_Internalname = "FILTER_POI_SYVEVEL_FOLIOSII3_CELL";
            edtavPoi_syvevel_fechasii_rangetext3_Internalname = "vPOI_SYVEVEL_FECHASII_RANGETEXT3";
            cellPoi_syvevel_fechasii_range_cell3_Internalname = "POI_SYVEVEL_FECHASII_RANGE_CELL3";
            tblTablemergeddynamicfilterspoi_syvevel_fechasii3_Internalname = "TABLEMERGEDDYNAMICFILTERSPOI_SYVEVEL_FECHASII3";
            cellFilter_poi_syvevel_fechasii3_cell_Internalname = "FILTER_POI_SYVEVEL_FECHASII3_CELL";
            edtavPoi_syvevel_tipodocto3_Internalname = "vPOI_SYVEVEL_TIPODOCTO3";
            cellFilter_poi_syvevel_tipodocto3_cell_Internalname = "FILTER_POI_SYVEVEL_TIPODOCTO3_CELL";
            edtavPoi_syvevel_caradvisor3_Internalname = "vPOI_SYVEVEL_CARADVISOR3";
            cellFilter_poi_syvevel_caradvisor3_cell_Internalname = "FILTER_POI_SYVEVEL_CARADVISOR3_CELL";
            cmbavPoi_homologado3_Internalname = "vPOI_HOMOLOGADO3";
            cellFilter_poi_homologado3_cell_Internalname = "FILTER_POI_HOMOLOGADO3_CELL";
            // Unlike rows 1 and 2, row 3 has a remove image and its cell but no add image or add
            // cell. Code that loops over the rows by digit cannot expect an ADDDYNAMICFILTERS3
            // name.
            imgRemovedynamicfilters3_Internalname = "REMOVEDYNAMICFILTERS3";
            cellDynamicfilters_removefilter3_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER3_CELL";
            tblTablemergeddynamicfilters3_Internalname = "TABLEMERGEDDYNAMICFILTERS3";
            divTabledynamicfiltersrow3_Internalname = "TABLEDYNAMICFILTERSROW3";
            // These container names for the filter and header area end with DVPANEL_TABLEHEADER.
            // Because that panel member starts with a capital letter, its whole name is
            // uppercased.
            divTabledynamicfilters_Internalname = "TABLEDYNAMICFILTERS";
            tblTablefilters_Internalname = "TABLEFILTERS";
            divTablerightheader_Internalname = "TABLERIGHTHEADER";
            divTableheadercontent_Internalname = "TABLEHEADERCONTENT";
            divTableheader_Internalname = "TABLEHEADER";
            Dvpanel_tableheader_Internalname = "DVPANEL_TABLEHEADER";
            // vDISPLAY keeps the v from edtav. The members that follow use edt or cmb without av,
            // so their strings have no v and read directly as POI_ attribute names such as
            // POI_DEALER_NUMBER.
            edtavDisplay_Internalname = "vDISPLAY";
            edtPOI_dealer_number_Internalname = "POI_DEALER_NUMBER";
            edtPOI_order_number_Internalname = "POI_ORDER_NUMBER";
            edtPOI_suborder_Internalname = "POI_SUBORDER";
            edtPOI_order_date_Internalname = "POI_ORDER_DATE";
            edtPOI_order_mode_Internalname = "POI_ORDER_MODE";
            edtPOI_client_number_Internalname = "POI_CLIENT_NUMBER";
            edtPOI_customer_tax_number_rut_Internalname = "POI_CUSTOMER_TAX_NUMBER_RUT";
            edtPOI_customer_first_name_Internalname = "POI_CUSTOMER_FIRST_NAME";
            edtPOI_customer_surname_Internalname = "POI_CUSTOMER_SURNAME";
            edtPOI_company_name_Internalname = "POI_COMPANY_NAME";
            edtPOI_customer_email_Internalname = "POI_CUSTOMER_EMAIL";
            edtPOI_reception_date_Internalname = "POI_RECEPTION_DATE";
            edtPOI_recipt_date_Internalname = "POI_RECIPT_DATE";
            edtPOI_UploadFecha_Internalname = "POI_UPLOADFECHA";
            edtPOI_UploadHora_Internalname = "POI_UPLOADHORA";
            edtPOI_vin_Internalname = "POI_VIN";
            edtPOI_customer_phone_Internalname = "POI_CUSTOMER_PHONE";
            edtPOI_customer_address_Internalname = "POI_CUSTOMER_ADDRESS";
            edtPOI_customer_salutation_Internalname = "POI_CUSTOMER_SALUTATION";
            edtPOI_customer_city_Internalname = "POI_CUSTOMER_CITY";
            edtPOI_license_plate_Internalname = "POI_LICENSE_PLATE";
            edtPOI_mileage_Internalname = "POI_MILEAGE";
            edtPOI_brand_Internalname = "POI_BRAND";
            edtPOI_first_registration_date_Internalname = "POI_FIRST_REGISTRATION_DATE";
            edtPOI_model_code_Internalname = "POI_MODEL_CODE";
            edtPOI_model_designation_Internalname = "POI_MODEL_DESIGNATION";
            // Mixed-case member names such as edtPOI_Syvevel_TipoDocto still uppercase fully to
            // POI_SYVEVEL_TIPODOCTO, so the string does not keep the member's casing.
            edtPOI_Syvevel_TipoDocto_Internalname = "POI_SYVEVEL_TIPODOCTO";
            edtPOI_Syvevel_Giro_Internalname = "POI_SYVEVEL_GIRO";
            edtPOI_Syvevel_CodeSII_Internalname = "POI_SYVEVEL_CODESII";
            edtPOI_Syvevel_FolioSII_Internalname = "POI_SYVEVEL_FOLIOSII";
            edtPOI_Syvevel_FechaSII_Internalname = "POI_SYVEVEL_FECHASII";
            edtPOI_Syvevel_CarAdvisor_Internalname = "POI_SYVEVEL_CARADVISOR";
            edtPOI_Syvevel_TipoSII_Internalname = "POI_SYVEVEL_TIPOSII";
            edtPOI_Syvevel_Descuento_Internalname = "POI_SYVEVEL_DESCUENTO";
            edtPOI_Syvevel_Neto_Internalname = "POI_SYVEVEL_NETO";
            edtPOI_Syvevel_Bruto_Internalname = "POI_SYVEVEL_BRUTO";
            edtPOI_service_advisor_name_Internalname = "POI_SERVICE_ADVISOR_NAME";
            edtPOI_worker_name_Internalname = "POI_WORKER_NAME";
            edtPOI_Labor_Internalname = "POI_LABOR";
            edtPOI_Spare_part_Internalname = "POI_SPARE_PART";
            edtPOI_Spare_part_Lub_Internalname = "POI_SPARE_PART_LUB";
            edtPOI_Other_Internalname = "POI_OTHER";
            edtPOI_Panol_Internalname = "POI_PANOL";
            edtPOI_discount_Internalname = "POI_DISCOUNT";
            edtPOI_Neto_Internalname = "POI_NETO";
            edtPOI_Bruto_Internalname = "POI_BRUTO";
            edtPOI_recipt_number_Internalname = "POI_RECIPT_NUMBER";
            // This is a cmb member without av, so POI_HOMOLOGADO has no v. It differs from the
            // filter combos vPOI_HOMOLOGADO1 to vPOI_HOMOLOGADO3 only by that prefix and the row
            // digit.
            cmbPOI_Homologado_Internalname = "POI_HOMOLOGADO";
            edtPOI_order_type_mode_Internalname = "POI_ORDER_TYPE_MODE";
            // The pagination bar name follows the capital-letter rule, while
            // GRIDTABLEWITHPAGINATIONBAR and TABLEMAIN drop their div prefix.
            Gridpaginationbar_Internalname = "GRIDPAGINATIONBAR";
            divGridtablewithpaginationbar_Internalname = "GRIDTABLEWITHPAGINATIONBAR";
            divTablemain_Internalname = "TABLEMAIN";
            // Capital-letter rule again: Ddo_agexport becomes DDO_AGEXPORT with nothing dropped.
            Ddo_agexport_Internalname = "DDO_AGEXPORT";
            // There are nine range picker names: one for each of the three date values in each of
            // the three filter rows. Each ends in the same row digit as the RANGETEXT input for
            // the same date value, for example POI_UPLOADFECHA_RANGEPICKER2 with
            // vPOI_UPLOADFECHA_RANGETEXT2.
            Poi_order_date_rangepicker1_Internalname = "POI_ORDER_DATE_RANGEPICKER1";
            Poi_uploadfecha_rangepicker1_Internalname = "POI_UPLOADFECHA_RANGEPICKER1";
            Poi_syvevel_fechasii_rangepicker1_Internalname = "POI_SYVEVEL_FECHASII_RANGEPICKER1";
            Poi_order_date_rangepicker2_Internalname = "POI_ORDER_DATE_RANGEPICKER2";
            Poi_uploadfecha_rangepicker2_Internalname = "POI_UPLOADFECHA_RANGEPICKER2";
            Poi_syvevel_fechasii_rangepicker2_Internalname = "POI_SYVEVEL_FECHASII_RANGEPICKER2";
            Poi_order_date_rangepicker3_Internalname = "POI_ORDER_DATE_RANGEPICKER3";
            Poi_uploadfecha_rangepicker3_Internalname = "POI_UPLOADFECHA_RANGEPICKER3";
            Poi_syvevel_fechasii_rangepicker3_Internalname = "POI_SYVEVEL_FECHASII_RANGEPICKER3";
            // The lbl prefix is dropped, giving JSDYNAMICFILTERS, which carries no row digit.
            lblJsdynamicfilters_Internalname = "JSDYNAMICFILTERS";
            // DDO_GRID, DDO_GRIDCOLUMNSSELECTOR and GRID_EMPOWERER are their member names
            // uppercased whole, because each member starts with a capital letter.
            Ddo_grid_Internalname = "DDO_GRID";
            Ddo_gridcolumnsselector_Internalname = "DDO_GRIDCOLUMNSSELECTOR";
            Grid_empowerer_Internalname = "GRID_EMPOWERER";
            // Five date values each get three names: a vDDO_..._AUXDATETEXT input, a TF-prefixed
            // range picker, and a DDO_..._AUXDATES div. The five are POI_ORDER_DATE,
            // POI_RECEPTION_DATE, POI_RECIPT_DATE, POI_UPLOADFECHA and POI_SYVEVEL_FECHASII.
            // POI_RECEPTION_DATE and POI_RECIPT_DATE have no members in the numbered filter rows.
            edtavDdo_poi_order_dateauxdatetext_Internalname = "vDDO_POI_ORDER_DATEAUXDATETEXT";
            Tfpoi_order_date_rangepicker_Internalname = "TFPOI_ORDER_DATE_RANGEPICKER";
            divDdo_poi_order_dateauxdates_Internalname = "DDO_POI_ORDER_DATEAUXDATES";
            edtavDdo_poi_reception_dateauxdatetext_Internalname = "vDDO_POI_RECEPTION_DATEAUXDATETEXT";
            Tfpoi_reception_date_rangepicker_Internalname = "TFPOI_RECEPTION_DATE_RANGEPICKER";
            divDdo_poi_reception_dateauxdates_Internalname = "DDO_POI_RECEPTION_DATEAUXDATES";
            edtavDdo_poi_recipt_dateauxdatetext_Internalname = "vDDO_POI_RECIPT_DATEAUXDATETEXT";
            Tfpoi_recipt_date_rangepicker_Internalname = "TFPOI_RECIPT_DATE_RANGEPICKER";
            divDdo_poi_recipt_dateauxdates_Internalname = "DDO_POI_RECIPT_DATEAUXDATES";
            edtavDdo_poi_uploadfechaauxdatetext_Internalname = "vDDO_POI_UPLOADFECHAAUXDATETEXT";
            Tfpoi_uploadfecha_rangepicker_Internalname = "TFPOI_UPLOADFECHA_RANGEPICKER";
            divDdo_poi_uploadfechaauxdates_Internalname = "DDO_POI_UPLOADFECHAAUXDATES";
            edtavDdo_poi_syvevel_fechasiiauxdatetext_Internalname = "vDDO_POI_SYVEVEL_FECHASIIAUXDATETEXT";
            Tfpoi_syvevel_fechasii_rangepicker_Internalname = "TFPOI_SYVEVEL_FECHASII_RANGEPICKER";
            divDdo_poi_syvevel_fechasiiauxdates_Internalname = "DDO_POI_SYVEVEL_FECHASIIAUXDATES";
            // The div prefix is dropped from both names, giving HTML_BOTTOMAUXILIARCONTROLS and
            // LAYOUTMAINTABLE.
            divHtml_bottomauxiliarcontrols_Internalname = "HTML_BOTTOMAUXILIARCONTROLS";
            divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
            // This is the only line that sets Internalname through a member of another object
            // rather than a field of this class.
            Form.Internalname = "FORM";
            // subGrid drops sub and becomes GRID, the same text that DDO_GRID and
            // GRIDPAGINATIONBAR contain.
            subGrid_Internalname = "GRID";
        }
    }
}
