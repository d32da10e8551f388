/*
 * Resets this page class's state and sets up its data access. initialize gives every text and date
 * field an empty value, creates the form, the panel control, the two context objects and the
 * session handle, and allocates one-element result arrays for each T001Q group. It ends by
 * building five DataStoreProvider instances. Only pr_default receives a buffer table, and that
 * table's rows hold references to the arrays allocated earlier, so the arrays must exist before
 * that call and must keep their identity afterwards. The other four providers get empty tables.
 */
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Programs;

namespace GeneXus.Programs {
    public partial class poicross : GXDataArea, System.Web.SessionState.IRequiresSessionState {
        /// <summary>
        /// Runs straight through with no branches. The one ordering rule is that every T001Q array
        /// is created before the pr_default constructor at the end, because the buffer table
        /// captures the array references that exist at that moment. If a later step assigned a new
        /// array to any of these fields, the provider and the field would refer to different
        /// arrays.
        /// </summary>
        public override void initialize() {
            // Text fields are set to "" instead of being left at null, the language default for a
            // string field. Later reads therefore see an empty value rather than a null reference.
            sPrefix = "";
            // The three wcpOAV fields use the same column names as the three key columns (dealer
            // number, order number, suborder). Those key columns open every buffer row in
            // pr_default's table.
            wcpOGx_mode = "";
            wcpOAV7POI_dealer_number = "";
            wcpOAV8POI_order_number = "";
            wcpOAV9POI_suborder = "";
            // The Z-prefixed list has 35 fields: the 3 keys, 26 text columns and 6 date columns.
            // The 14 numeric columns (11 decimal, 2 short, 1 long) get no assignment in this
            // method, in the Z set or in the A set.
            Z1331POI_dealer_number = "";
            Z1332POI_order_number = "";
            Z1371POI_suborder = "";
            // DateTime.MinValue serves as the empty date throughout, because DateTime is a value
            // type and cannot be null. Every date column in the Z set, the A set and the buffer
            // groups starts at this value.
            Z1373POI_order_date = DateTime.MinValue;
            Z1378POI_order_mode = "";
            Z1370POI_client_number = "";
            Z1333POI_customer_tax_number_rut = "";
            Z1334POI_customer_first_name = "";
            Z1335POI_customer_surname = "";
            Z1372POI_company_name = "";
            Z1336POI_customer_email = "";
            Z1337POI_reception_date = DateTime.MinValue;
            Z1338POI_recipt_date = DateTime.MinValue;
            // UploadFecha is reset as a date and UploadHora as text, so the two upload columns are
            // held in different types and get different empty values.
            Z1339POI_UploadFecha = DateTime.MinValue;
            Z1340POI_UploadHora = "";
            Z1341POI_vin = "";
            Z1342POI_customer_phone = "";
            Z1343POI_customer_address = "";
            Z1344POI_customer_salutation = "";
            Z1345POI_customer_city = "";
            Z1346POI_license_plate = "";
            // Mileage is a text column here, not a number, so its empty value is "" rather than
            // zero.
            Z1347POI_mileage = "";
            Z1348POI_brand = "";
            Z1349POI_first_registration_date = DateTime.MinValue;
            Z1350POI_model_code = "";
            Z1351POI_model_designation = "";
            Z1353POI_Syvevel_TipoDocto = "";
            Z1354POI_Syvevel_Giro = "";
            Z1357POI_Syvevel_FechaSII = DateTime.MinValue;
            Z1358POI_Syvevel_CarAdvisor = "";
            Z1359POI_Syvevel_TipoSII = "";
            Z1360POI_service_advisor_name = "";
            Z1361POI_worker_name = "";
            Z1369POI_recipt_number = "";
            Z1379POI_order_type_mode = "";
            // scmdbuf and both web-parameter strings start empty. gxfirstwebparm and
            // gxfirstwebparm_bkp are cleared together, so they are equal when this method returns.
            scmdbuf = "";
            gxfirstwebparm = "";
            gxfirstwebparm_bkp = "";
            // GXKey, the tooltip and caption holders, and the focus, class and style strings that
            // follow are independent text fields. Each is cleared to "" and none is derived from
            // another.
            GXKey = "";
            PreviousTooltip = "";
            PreviousCaption = "";
            // A new GXWebForm is created on each call. This replaces any form object the instance
            // held before initialize ran.
            Form = new GXWebForm();
            GX_FocusControl = "";
            ClassString = "";
            StyleString = "";
            // The panel user control is constructed here. Its Objectcall, Class and Height strings
            // are cleared separately further down, so both the control and its settings start
            // empty.
            ucDvpanel_tableattributes = new GXUserControl();
            TempTags = "";
            // The A-prefixed fields cover the same 35 columns as the Z set and receive the same
            // defaults. Right after initialize, each A field therefore equals its Z counterpart
            // for every listed column.
            A1331POI_dealer_number = "";
            A1332POI_order_number = "";
            A1371POI_suborder = "";
            A1373POI_order_date = DateTime.MinValue;
            A1378POI_order_mode = "";
            A1370POI_client_number = "";
            A1333POI_customer_tax_number_rut = "";
            A1334POI_customer_first_name = "";
            A1335POI_customer_surname = "";
            A1372POI_company_name = "";
            A1336POI_customer_email = "";
            A1337POI_reception_date = DateTime.MinValue;
            A1338POI_recipt_date = DateTime.MinValue;
            A1339POI_UploadFecha = DateTime.MinValue;
            A1340POI_UploadHora = "";
            A1341POI_vin = "";
            A1342POI_customer_phone = "";
            A1343POI_customer_address = "";
            A1344POI_customer_salutation = "";
            A1345POI_customer_city = "";
            A1346POI_license_plate = "";
            A1347POI_mileage = "";
            A1348POI_brand = "";
            // The first registration date follows the same rule as the other five date columns in
            // the A set: DateTime.MinValue instead of null.
            A1349POI_first_registration_date = DateTime.MinValue;
            A1350POI_model_code = "";
            A1351POI_model_designation = "";
            A1353POI_Syvevel_TipoDocto = "";
            A1354POI_Syvevel_Giro = "";
            A1357POI_Syvevel_FechaSII = DateTime.MinValue;
            A1358POI_Syvevel_CarAdvisor = "";
            A1359POI_Syvevel_TipoSII = "";
            A1360POI_service_advisor_name = "";
            A1361POI_worker_name = "";
            A1369POI_recipt_number = "";
            A1379POI_order_type_mode = "";
            // The click strings for the enter, cancel and delete buttons start empty. They are
            // plain strings, not controls, so clearing them creates no objects.
            bttBtntrn_enter_Jsonclick = "";
            bttBtntrn_cancel_Jsonclick = "";
            bttBtntrn_delete_Jsonclick = "";
            // The panel's Objectcall, Class and Height settings are cleared after the panel
            // control itself was created.
            Dvpanel_tableattributes_Objectcall = "";
            Dvpanel_tableattributes_Class = "";
            Dvpanel_tableattributes_Height = "";
            forbiddenHiddens = new PrireNor();
            // hsh and sMode128 are cleared like the other text fields. Their odd names carry no
            // meaning that this method uses.
            hsh = "";
            sMode128 = "";
            // sEvt, EvtGridId, EvtRowId and sEvtType are reset as a group. No event name, grid id,
            // row id or event type is present until something assigns one.
            sEvt = "";
            EvtGridId = "";
            EvtRowId = "";
            sEvtType = "";
            // The two end-of-transaction strings, text and code, are cleared together so neither
            // holds a value when the other is empty.
            endTrnMsgTxt = "";
            endTrnMsgCod = "";
            // Both context objects are built from the current context. Unlike the strings, they
            // are new instances on every call.
            AV10WWPContext = new SdtWWPContext(context);
            AV13TrnContext = new SdtWWPTransactionContext(context);
            // The session handle is taken from the context. Because the class implements
            // IRequiresSessionState, ASP.NET gives the request read-write session state, so a
            // session is available here.
            AV14WebSession = context.GetSession();
            // The T001Q4 buffer group starts here. Each buffer is a one-element array that holds a
            // single value for its column. Text buffers are seeded with "" because new string[1]
            // would hold null.
            T001Q4_A1331POI_dealer_number = new string[] {""} ;
            T001Q4_A1332POI_order_number = new string[] {""} ;
            T001Q4_A1371POI_suborder = new string[] {""} ;
            // Date buffers are seeded with DateTime.MinValue, matching the empty date used for the
            // Z and A fields.
            T001Q4_A1373POI_order_date = new DateTime[] {DateTime.MinValue} ;
            // Each of the 46 non-key columns has an n-prefixed bool array beside its A-prefixed
            // value array, and every flag starts at false. The three key columns have no flag in
            // any group.
            T001Q4_n1373POI_order_date = new bool[] {false} ;
            T001Q4_A1378POI_order_mode = new string[] {""} ;
            T001Q4_n1378POI_order_mode = new bool[] {false} ;
            T001Q4_A1370POI_client_number = new string[] {""} ;
            T001Q4_n1370POI_client_number = new bool[] {false} ;
            T001Q4_A1333POI_customer_tax_number_rut = new string[] {""} ;
            T001Q4_n1333POI_customer_tax_number_rut = new bool[] {false} ;
            T001Q4_A1334POI_customer_first_name = new string[] {""} ;
            T001Q4_n1334POI_customer_first_name = new bool[] {false} ;
            T001Q4_A1335POI_customer_surname = new string[] {""} ;
            T001Q4_n1335POI_customer_surname = new bool[] {false} ;
            T001Q4_A1372POI_company_name = new string[] {""} ;
            T001Q4_n1372POI_company_name = new bool[] {false} ;
            T001Q4_A1336POI_customer_email = new string[] {""} ;
            T001Q4_n1336POI_customer_email = new bool[] {false} ;
            T001Q4_A1337POI_reception_date = new DateTime[] {DateTime.MinValue} ;
            T001Q4_n1337POI_reception_date = new bool[] {false} ;
            T001Q4_A1338POI_recipt_date = new DateTime[] {DateTime.MinValue} ;
            T001Q4_n1338POI_recipt_date = new bool[] {false} ;
            T001Q4_A1339POI_UploadFecha = new DateTime[] {DateTime.MinValue} ;
            T001Q4_n1339POI_UploadFecha = new bool[] {false} ;
            // UploadHora's buffer is a string array, matching its text field, while the
            // UploadFecha buffer before it is a DateTime array.
            T001Q4_A1340POI_UploadHora = new string[] {""} ;
            T001Q4_n1340POI_UploadHora = new bool[] {false} ;
            T001Q4_A1341POI_vin = new string[] {""} ;
            T001Q4_n1341POI_vin = new bool[] {false} ;
            T001Q4_A1342POI_customer_phone = new string[] {""} ;
            T001Q4_n1342POI_customer_phone = new bool[] {false} ;
            T001Q4_A1343POI_customer_address = new string[] {""} ;
            T001Q4_n1343POI_customer_address = new bool[] {false} ;
            T001Q4_A1344POI_customer_salutation = new string[] {""} ;
            T001Q4_n1344POI_customer_salutation = new bool[] {false} ;
            T001Q4_A1345POI_customer_city = new string[] {""} ;
            T001Q4_n1345POI_customer_city = new bool[] {false} ;
            T001Q4_A1346POI_license_plate = new string[] {""} ;
            T001Q4_n1346POI_license_plate = new bool[] {false} ;
            T001Q4_A1347POI_mileage = new string[] {""} ;
            T001Q4_n1347POI_mileage = new bool[] {false} ;
            T001Q4_A1348POI_brand = new string[] {""} ;
            T001Q4_n1348POI_brand = new bool[] {false} ;
            T001Q4_A1349POI_first_registration_date = new DateTime[] {DateTime.MinValue} ;
            T001Q4_n1349POI_first_registration_date = new bool[] {false} ;
            T001Q4_A1350POI_model_code = new string[] {""} ;
            T001Q4_n1350POI_model_code = new bool[] {false} ;
            T001Q4_A1351POI_model_designation = new string[] {""} ;
            T001Q4_n1351POI_model_designation = new bool[] {false} ;
            T001Q4_A1353POI_Syvevel_TipoDocto = new string[] {""} ;
            T001Q4_n1353POI_Syvevel_TipoDocto = new bool[] {false} ;
            T001Q4_A1354POI_Syvevel_Giro = new string[] {""} ;
            T001Q4_n1354POI_Syvevel_Giro = new bool[] {false} ;
            // Numeric buffers are created as new short[1], long[1] or decimal[1] with no
            // initializer, so their element is zero by language default. Their flags still start
            // at false.
            T001Q4_A1355POI_Syvevel_CodeSII = new short[1] ;
            T001Q4_n1355POI_Syvevel_CodeSII = new bool[] {false} ;
            // FolioSII is the only long buffer in each full group. CodeSII and Homologado are
            // short, and the remaining 11 numeric columns are decimal.
            T001Q4_A1356POI_Syvevel_FolioSII = new long[1] ;
            T001Q4_n1356POI_Syvevel_FolioSII = new bool[] {false} ;
            T001Q4_A1357POI_Syvevel_FechaSII = new DateTime[] {DateTime.MinValue} ;
            T001Q4_n1357POI_Syvevel_FechaSII = new bool[] {false} ;
            T001Q4_A1358POI_Syvevel_CarAdvisor = new string[] {""} ;
            T001Q4_n1358POI_Syvevel_CarAdvisor = new bool[] {false} ;
            T001Q4_A1359POI_Syvevel_TipoSII = new string[] {""} ;
            T001Q4_n1359POI_Syvevel_TipoSII = new bool[] {false} ;
            // The Syvevel Descuento, Neto and Bruto buffers are decimal and are separate from the
            // POI discount, Neto and Bruto buffers later in the group. All six appear in the table
            // row, each at its own position.
            T001Q4_A1374POI_Syvevel_Descuento = new decimal[1] ;
            T001Q4_n1374POI_Syvevel_Descuento = new bool[] {false} ;
            T001Q4_A1375POI_Syvevel_Neto = new decimal[1] ;
            T001Q4_n1375POI_Syvevel_Neto = new bool[] {false} ;
            T001Q4_A1376POI_Syvevel_Bruto = new decimal[1] ;
            T001Q4_n1376POI_Syvevel_Bruto = new bool[] {false} ;
            T001Q4_A1360POI_service_advisor_name = new string[] {""} ;
            T001Q4_n1360POI_service_advisor_name = new bool[] {false} ;
            T001Q4_A1361POI_worker_name = new string[] {""} ;
            T001Q4_n1361POI_worker_name = new bool[] {false} ;
            // Labor, Spare_part, Spare_part_Lub and Other are decimal buffers, each paired with
            // its own flag, like every other nullable column.
            T001Q4_A1362POI_Labor = new decimal[1] ;
            T001Q4_n1362POI_Labor = new bool[] {false} ;
            T001Q4_A1363POI_Spare_part = new decimal[1] ;
            T001Q4_n1363POI_Spare_part = new bool[] {false} ;
            T001Q4_A1364POI_Spare_part_Lub = new decimal[1] ;
            T001Q4_n1364POI_Spare_part_Lub = new bool[] {false} ;
            T001Q4_A1365POI_Other = new decimal[1] ;
            T001Q4_n1365POI_Other = new bool[] {false} ;
            // Panol (1352) is declared after Other (1365), not in numeric order, and the table
            // rows keep that placement. A row is a positional array, so a buffer's index in the
            // row decides which slot it fills, not its number.
            T001Q4_A1352POI_Panol = new decimal[1] ;
            T001Q4_n1352POI_Panol = new bool[] {false} ;
            T001Q4_A1366POI_discount = new decimal[1] ;
            T001Q4_n1366POI_discount = new bool[] {false} ;
            T001Q4_A1367POI_Neto = new decimal[1] ;
            T001Q4_n1367POI_Neto = new bool[] {false} ;
            T001Q4_A1368POI_Bruto = new decimal[1] ;
            T001Q4_n1368POI_Bruto = new bool[] {false} ;
            // recipt_number is the last text column before Homologado. Its buffer is seeded with
            // "" like the other text buffers.
            T001Q4_A1369POI_recipt_number = new string[] {""} ;
            T001Q4_n1369POI_recipt_number = new bool[] {false} ;
            T001Q4_A1377POI_Homologado = new short[1] ;
            T001Q4_n1377POI_Homologado = new bool[] {false} ;
            // order_type_mode closes the Q4 group. In all, the group holds 3 key arrays plus 46
            // value arrays and 46 flag arrays: 95 arrays.
            T001Q4_A1379POI_order_type_mode = new string[] {""} ;
            T001Q4_n1379POI_order_type_mode = new bool[] {false} ;
            // T001Q5 carries only the three key columns and no flags. T001Q6, T001Q7 and T001Q11
            // have the same shape, so their table rows list just three buffers each.
            T001Q5_A1331POI_dealer_number = new string[] {""} ;
            T001Q5_A1332POI_order_number = new string[] {""} ;
            T001Q5_A1371POI_suborder = new string[] {""} ;
            // The T001Q3 group repeats the Q4 layout column for column: three keys, then each of
            // the 46 value arrays followed by its flag array, with the same types and seeds.
            T001Q3_A1331POI_dealer_number = new string[] {""} ;
            T001Q3_A1332POI_order_number = new string[] {""} ;
            T001Q3_A1371POI_suborder = new string[] {""} ;
            T001Q3_A1373POI_order_date = new DateTime[] {DateTime.MinValue} ;
            T001Q3_n1373POI_order_date = new bool[] {false} ;
            T001Q3_A1378POI_order_mode = new string[] {""} ;
            T001Q3_n1378POI_order_mode = new bool[] {false} ;
            T001Q3_A1370POI_client_number = new string[] {""} ;
            T001Q3_n1370POI_client_number = new bool[] {false} ;
            T001Q3_A1333POI_customer_tax_number_rut = new string[] {""} ;
            T001Q3_n1333POI_customer_tax_number_rut = new bool[] {false} ;
            T001Q3_A1334POI_customer_first_name = new string[] {""} ;
            T001Q3_n1334POI_customer_first_name = new bool[] {false} ;
            T001Q3_A1335POI_customer_surname = new string[] {""} ;
            T001Q3_n1335POI_customer_surname = new bool[] {false} ;
            T001Q3_A1372POI_company_name = new string[] {""} ;
            T001Q3_n1372POI_company_name = new bool[] {false} ;
            T001Q3_A1336POI_customer_email = new string[] {""} ;
            T001Q3_n1336POI_customer_email = new bool[] {false} ;
            T001Q3_A1337POI_reception_date = new DateTime[] {DateTime.MinValue} ;
            T001Q3_n1337POI_reception_date = new bool[] {false} ;
            T001Q3_A1338POI_recipt_date = new DateTime[] {DateTime.MinValue} ;
            T001Q3_n1338POI_recipt_date = new bool[] {false} ;
            T001Q3_A1339POI_UploadFecha = new DateTime[] {DateTime.MinValue} ;
            T001Q3_n1339POI_UploadFecha = new bool[] {false} ;
            T001Q3_A1340POI_UploadHora = new string[] {""} ;
            T001Q3_n1340POI_UploadHora = new bool[] {false} ;
            T001Q3_A1341POI_vin = new string[] {""} ;
            T001Q3_n1341POI_vin = new bool[] {false} ;
            T001Q3_A1342POI_customer_phone = new string[] {""} ;
            T001Q3_n1342POI_customer_phone = new bool[] {false} ;
            T001Q3_A1343POI_customer_address = new string[] {""} ;
            T001Q3_n1343POI_customer_address = new bool[] {false} ;
            T001Q3_A1344POI_customer_salutation = new string[] {""} ;
            T001Q3_n1344POI_customer_salutation = new bool[] {false} ;
            T001Q3_A1345POI_customer_city = new string[] {""} ;
            T001Q3_n1345POI_customer_city = new bool[] {false} ;
            T001Q3_A1346POI_license_plate = new string[] {""} ;
            T001Q3_n1346POI_license_plate = new bool[] {false} ;
            T001Q3_A1347POI_mileage = new string[] {""} ;
            T001Q3_n1347POI_mileage = new bool[] {false} ;
            T001Q3_A1348POI_brand = new string[] {""} ;
            T001Q3_n1348POI_brand = new bool[] {false} ;
            T001Q3_A1349POI_first_registration_date = new DateTime[] {DateTime.MinValue} ;
            T001Q3_n1349POI_first_registration_date = new bool[] {false} ;
            T001Q3_A1350POI_model_code = new string[] {""} ;
            T001Q3_n1350POI_model_code = new bool[] {false} ;
            T001Q3_A1351POI_model_designation = new string[] {""} ;
            T001Q3_n1351POI_model_designation = new bool[] {false} ;
            T001Q3_A1353POI_Syvevel_TipoDocto = new string[] {""} ;
            T001Q3_n1353POI_Syvevel_TipoDocto = new bool[] {false} ;
            T001Q3_A1354POI_Syvevel_Giro = new string[] {""} ;
            T001Q3_n1354POI_Syvevel_Giro = new bool[] {false} ;
            // As in Q4, the Q3 numeric buffers rely on zero by language default. Only their flags
            // get an explicit false.
            T001Q3_A1355POI_Syvevel_CodeSII = new short[1] ;
            T001Q3_n1355POI_Syvevel_CodeSII = new bool[] {false} ;
            T001Q3_A1356POI_Syvevel_FolioSII = new long[1] ;
            T001Q3_n1356POI_Syvevel_FolioSII = new bool[] {false} ;
            T001Q3_A1357POI_Syvevel_FechaSII = new DateTime[] {DateTime.MinValue} ;
            T001Q3_n1357POI_Syvevel_FechaSII = new bool[] {false} ;
            T001Q3_A1358POI_Syvevel_CarAdvisor = new string[] {""} ;
            T001Q3_n1358POI_Syvevel_CarAdvisor = new bool[] {false} ;
            T001Q3_A1359POI_Syvevel_TipoSII = new string[] {""} ;
            T001Q3_n1359POI_Syvevel_TipoSII = new bool[] {false} ;
            // Q3's decimal amounts appear in the same sequence as in Q4, so the two groups' rows
            // line up entry by entry.
            T001Q3_A1374POI_Syvevel_Descuento = new decimal[1] ;
            T001Q3_n1374POI_Syvevel_Descuento = new bool[] {false} ;
            T001Q3_A1375POI_Syvevel_Neto = new decimal[1] ;
            T001Q3_n1375POI_Syvevel_Neto = new bool[] {false} ;
            T001Q3_A1376POI_Syvevel_Bruto = new decimal[1] ;
            T001Q3_n1376POI_Syvevel_Bruto = new bool[] {false} ;
            T001Q3_A1360POI_service_advisor_name = new string[] {""} ;
            T001Q3_n1360POI_service_advisor_name = new bool[] {false} ;
            T001Q3_A1361POI_worker_name = new string[] {""} ;
            T001Q3_n1361POI_worker_name = new bool[] {false} ;
            T001Q3_A1362POI_Labor = new decimal[1] ;
            T001Q3_n1362POI_Labor = new bool[] {false} ;
            T001Q3_A1363POI_Spare_part = new decimal[1] ;
            T001Q3_n1363POI_Spare_part = new bool[] {false} ;
            T001Q3_A1364POI_Spare_part_Lub = new decimal[1] ;
            T001Q3_n1364POI_Spare_part_Lub = new bool[] {false} ;
            T001Q3_A1365POI_Other = new decimal[1] ;
            T001Q3_n1365POI_Other = new bool[] {false} ;
            T001Q3_A1352POI_Panol = new decimal[1] ;
            T001Q3_n1352POI_Panol = new bool[] {false} ;
            T001Q3_A1366POI_discount = new decimal[1] ;
            T001Q3_n1366POI_discount = new bool[] {false} ;
            T001Q3_A1367POI_Neto = new decimal[1] ;
            T001Q3_n1367POI_Neto = new bool[] {false} ;
            T001Q3_A1368POI_Bruto = new decimal[1] ;
            T001Q3_n1368POI_Bruto = new bool[] {false} ;
            T001Q3_A1369POI_recipt_number = new string[] {""} ;
            T001Q3_n1369POI_recipt_number = new bool[] {false} ;
            // Q3's Homologado buffer is short, the same type as CodeSII, and is paired with its
            // flag.
            T001Q3_A1377POI_Homologado = new short[1] ;
            T001Q3_n1377POI_Homologado = new bool[] {false} ;
            T001Q3_A1379POI_order_type_mode = new string[] {""} ;
            T001Q3_n1379POI_order_type_mode = new bool[] {false} ;
            // T001Q6 and T001Q7 are key-only groups. Each holds the dealer number, order number
            // and suborder as one-element string arrays seeded with "".
            T001Q6_A1331POI_dealer_number = new string[] {""} ;
            T001Q6_A1332POI_order_number = new string[] {""} ;
            T001Q6_A1371POI_suborder = new string[] {""} ;
            T001Q7_A1331POI_dealer_number = new string[] {""} ;
            T001Q7_A1332POI_order_number = new string[] {""} ;
            T001Q7_A1371POI_suborder = new string[] {""} ;
            // T001Q2 is the third full group, with the same 46 nullable columns. Its row comes
            // first in pr_default's table even though it is allocated after Q3 to Q7, because only
            // the table's own order sets the row index.
            T001Q2_A1331POI_dealer_number = new string[] {""} ;
            T001Q2_A1332POI_order_number = new string[] {""} ;
            T001Q2_A1371POI_suborder = new string[] {""} ;
            T001Q2_A1373POI_order_date = new DateTime[] {DateTime.MinValue} ;
            T001Q2_n1373POI_order_date = new bool[] {false} ;
            T001Q2_A1378POI_order_mode = new string[] {""} ;
            T001Q2_n1378POI_order_mode = new bool[] {false} ;
            T001Q2_A1370POI_client_number = new string[] {""} ;
            T001Q2_n1370POI_client_number = new bool[] {false} ;
            T001Q2_A1333POI_customer_tax_number_rut = new string[] {""} ;
            T001Q2_n1333POI_customer_tax_number_rut = new bool[] {false} ;
            T001Q2_A1334POI_customer_first_name = new string[] {""} ;
            T001Q2_n1334POI_customer_first_name = new bool[] {false} ;
            T001Q2_A1335POI_customer_surname = new string[] {""} ;
            T001Q2_n1335POI_customer_surname = new bool[] {false} ;
            T001Q2_A1372POI_company_name = new string[] {""} ;
            T001Q2_n1372POI_company_name = new bool[] {false} ;
            T001Q2_A1336POI_customer_email = new string[] {""} ;
            T001Q2_n1336POI_customer_email = new bool[] {false} ;
            T001Q2_A1337POI_reception_date = new DateTime[] {DateTime.MinValue} ;
            T001Q2_n1337POI_reception_date = new bool[] {false} ;
            T001Q2_A1338POI_recipt_date = new DateTime[] {DateTime.MinValue} ;
            T001Q2_n1338POI_recipt_date = new bool[] {false} ;
            T001Q2_A1339POI_UploadFecha = new DateTime[] {DateTime.MinValue} ;
            T001Q2_n1339POI_UploadFecha = new bool[] {false} ;
            T001Q2_A1340POI_UploadHora = new string[] {""} ;
            T001Q2_n1340POI_UploadHora = new bool[] {false} ;
            T001Q2_A1341POI_vin = new string[] {""} ;
            T001Q2_n1341POI_vin = new bool[] {false} ;
            T001Q2_A1342POI_customer_phone = new string[] {""} ;
            T001Q2_n1342POI_customer_phone = new bool[] {false} ;
            T001Q2_A1343POI_customer_address = new string[] {""} ;
            T001Q2_n1343POI_customer_address = new bool[] {false} ;
            T001Q2_A1344POI_customer_salutation = new string[] {""} ;
            T001Q2_n1344POI_customer_salutation = new bool[] {false} ;
            T001Q2_A1345POI_customer_city = new string[] {""} ;
            T001Q2_n1345POI_customer_city = new bool[] {false} ;
            T001Q2_A1346POI_license_plate = new string[] {""} ;
            T001Q2_n1346POI_license_plate = new bool[] {false} ;
            T001Q2_A1347POI_mileage = new string[] {""} ;
            T001Q2_n1347POI_mileage = new bool[] {false} ;
            T001Q2_A1348POI_brand = new string[] {""} ;
            T001Q2_n1348POI_brand = new bool[] {false} ;
            T001Q2_A1349POI_first_registration_date = new DateTime[] {DateTime.MinValue} ;
            T001Q2_n1349POI_first_registration_date = new bool[] {false} ;
            T001Q2_A1350POI_model_code = new string[] {""} ;
            T001Q2_n1350POI_model_code = new bool[] {false} ;
            T001Q2_A1351POI_model_designation = new string[] {""} ;
            T001Q2_n1351POI_model_designation = new bool[] {false} ;
            T001Q2_A1353POI_Syvevel_TipoDocto = new string[] {""} ;
            T001Q2_n1353POI_Syvevel_TipoDocto = new bool[] {false} ;
            T001Q2_A1354POI_Syvevel_Giro = new string[] {""} ;
            T001Q2_n1354POI_Syvevel_Giro = new bool[] {false} ;
            // Q2's CodeSII and FolioSII buffers mirror those in Q3 and Q4: short and long, each
            // starting at zero with its flag at false.
            T001Q2_A1355POI_Syvevel_CodeSII = new short[1] ;
            T001Q2_n1355POI_Syvevel_CodeSII = new bool[] {false} ;
            T001Q2_A1356POI_Syvevel_FolioSII = new long[1] ;
            T001Q2_n1356POI_Syvevel_FolioSII = new bool[] {false} ;
            T001Q2_A1357POI_Syvevel_FechaSII = new DateTime[] {DateTime.MinValue} ;
            T001Q2_n1357POI_Syvevel_FechaSII = new bool[] {false} ;
            T001Q2_A1358POI_Syvevel_CarAdvisor = new string[] {""} ;
            T001Q2_n1358POI_Syvevel_CarAdvisor = new bool[] {false} ;
            T001Q2_A1359POI_Syvevel_TipoSII = new string[] {""} ;
            T001Q2_n1359POI_Syvevel_TipoSII = new bool[] {false} ;
            // Q2 keeps the same pair of decimal amount sets as the other full groups, Syvevel
            // first, then Labor through Bruto.
            T001Q2_A1374POI_Syvevel_Descuento = new decimal[1] ;
            T001Q2_n1374POI_Syvevel_Descuento = new bool[] {false} ;
            T001Q2_A1375POI_Syvevel_Neto = new decimal[1] ;
            T001Q2_n1375POI_Syvevel_Neto = new bool[] {false} ;
            T001Q2_A1376POI_Syvevel_Bruto = new decimal[1] ;
            T001Q2_n1376POI_Syvevel_Bruto = new bool[] {false} ;
            T001Q2_A1360POI_service_advisor_name = new string[] {""} ;
            T001Q2_n1360POI_service_advisor_name = new bool[] {false} ;
            T001Q2_A1361POI_worker_name = new string[] {""} ;
            T001Q2_n1361POI_worker_name = new bool[] {false} ;
            T001Q2_A1362POI_Labor = new decimal[1] ;
            T001Q2_n1362POI_Labor = new bool[] {false} ;
            T001Q2_A1363POI_Spare_part = new decimal[1] ;
            T001Q2_n1363POI_Spare_part = new bool[] {false} ;
            T001Q2_A1364POI_Spare_part_Lub = new decimal[1] ;
            T001Q2_n1364POI_Spare_part_Lub = new bool[] {false} ;
            T001Q2_A1365POI_Other = new decimal[1] ;
            T001Q2_n1365POI_Other = new bool[] {false} ;
            T001Q2_A1352POI_Panol = new decimal[1] ;
            T001Q2_n1352POI_Panol = new bool[] {false} ;
            T001Q2_A1366POI_discount = new decimal[1] ;
            T001Q2_n1366POI_discount = new bool[] {false} ;
            T001Q2_A1367POI_Neto = new decimal[1] ;
            T001Q2_n1367POI_Neto = new bool[] {false} ;
            T001Q2_A1368POI_Bruto = new decimal[1] ;
            T001Q2_n1368POI_Bruto = new bool[] {false} ;
            T001Q2_A1369POI_recipt_number = new string[] {""} ;
            T001Q2_n1369POI_recipt_number = new bool[] {false} ;
            // Homologado and order_type_mode end the Q2 group, which makes Q2 the same size as Q3
            // and Q4.
            T001Q2_A1377POI_Homologado = new short[1] ;
            T001Q2_n1377POI_Homologado = new bool[] {false} ;
            T001Q2_A1379POI_order_type_mode = new string[] {""} ;
            T001Q2_n1379POI_order_type_mode = new bool[] {false} ;
            // T001Q11 ends the buffers with three key arrays. Its row lands at index 9 of the
            // table because three empty rows come before it.
            T001Q11_A1331POI_dealer_number = new string[] {""} ;
            T001Q11_A1332POI_order_number = new string[] {""} ;
            T001Q11_A1371POI_suborder = new string[] {""} ;
            // sDynURL, FormProcess and bodyStyle are the last plain strings cleared before the
            // data stores are built.
            sDynURL = "";
            FormProcess = "";
            bodyStyle = "";
            // pr_sytavia is built with its own statement object but an empty buffer table. No
            // fields of this class are linked to it here.
            pr_sytavia = new DataStoreProvider(context, new poicross__sytavia(),
               new Object[][] {
               }
            );
            // pr_azure follows the same pattern: a statement object and a zero-row table.
            pr_azure = new DataStoreProvider(context, new poicross__azure(),
               new Object[][] {
               }
            );
            // pr_acta also gets a zero-row table, so it is linked to no buffer arrays of this
            // class.
            pr_acta = new DataStoreProvider(context, new poicross__acta(),
               new Object[][] {
               }
            );
            // pr_gam is the last of the four providers built with an empty table.
            pr_gam = new DataStoreProvider(context, new poicross__gam(),
               new Object[][] {
               }
            );
            // The table has ten rows, indexed 0 to 9. Q2 to Q7 fill rows 0 to 5, three empty rows
            // fill 6 to 8, and Q11 takes row 9, so each group's index is its number minus two (11
            // - 2 = 9). A full row has 3 + 46 × 2 = 95 entries. Rows hold the arrays themselves,
            // which are reference types, so the fields and the provider share them.
            pr_default = new DataStoreProvider(context, new poicross__default(),
               new Object[][] {
                   new Object[] {
                  T001Q2_A1331POI_dealer_number, T001Q2_A1332POI_order_number, T001Q2_A1371POI_suborder, T001Q2_A1373POI_order_date, T001Q2_n1373POI_order_date, T001Q2_A1378POI_order_mode, T001Q2_n1378POI_order_mode, T001Q2_A1370POI_client_number, T001Q2_n1370POI_client_number, T001Q2_A1333POI_customer_tax_number_rut,
                  T001Q2_n1333POI_customer_tax_number_rut, T001Q2_A1334POI_customer_first_name, T001Q2_n1334POI_customer_first_name, T001Q2_A1335POI_customer_surname, T001Q2_n1335POI_customer_surname, T001Q2_A1372POI_company_name, T001Q2_n1372POI_company_name, T001Q2_A1336POI_customer_email, T001Q2_n1336POI_customer_email, T001Q2_A1337POI_reception_date,
                  T001Q2_n1337POI_reception_date, T001Q2_A1338POI_recipt_date, T001Q2_n1338POI_recipt_date, T001Q2_A1339POI_UploadFecha, T001Q2_n1339POI_UploadFecha, T001Q2_A1340POI_UploadHora, T001Q2_n1340POI_UploadHora, T001Q2_A1341POI_vin, T001Q2_n1341POI_vin, T001Q2_A1342POI_customer_phone,
                  T001Q2_n1342POI_customer_phone, T001Q2_A1343POI_customer_address, T001Q2_n1343POI_customer_address, T001Q2_A1344POI_customer_salutation, T001Q2_n1344POI_customer_salutation, T001Q2_A1345POI_customer_city, T001Q2_n1345POI_customer_city, T001Q2_A1346POI_license_plate, T001Q2_n1346POI_license_plate, T001Q2_A1347POI_mileage,
                  T001Q2_n1347POI_mileage, T001Q2_A1348POI_brand, T001Q2_n1348POI_brand, T001Q2_A1349POI_first_registration_date, T001Q2_n1349POI_first_registration_date, T001Q2_A1350POI_model_code, T001Q2_n1350POI_model_code, T001Q2_A1351POI_model_designation, T001Q2_n1351POI_model_designation, T001Q2_A1353POI_Syvevel_TipoDocto,
                  T001Q2_n1353POI_Syvevel_TipoDocto, T001Q2_A1354POI_Syvevel_Giro, T001Q2_n1354POI_Syvevel_Giro, T001Q2_A1355POI_Syvevel_CodeSII, T001Q2_n1355POI_Syvevel_CodeSII, T001Q2_A1356POI_Syvevel_FolioSII, T001Q2_n1356POI_Syvevel_FolioSII, T001Q2_A1357POI_Syvevel_FechaSII, T001Q2_n1357POI_Syvevel_FechaSII, T001Q2_A1358POI_Syvevel_CarAdvisor,
                  T001Q2_n1358POI_Syvevel_CarAdvisor, T001Q2_A1359POI_Syvevel_TipoSII, T001Q2_n1359POI_Syvevel_TipoSII, T001Q2_A1374POI_Syvevel_Descuento, T001Q2_n1374POI_Syvevel_Descuento, T001Q2_A1375POI_Syvevel_Neto, T001Q2_n1375POI_Syvevel_Neto, T001Q2_A1376POI_Syvevel_Bruto, T001Q2_n1376POI_Syvevel_Bruto, T001Q2_A1360POI_service_advisor_name,
                  T001Q2_n1360POI_service_advisor_name, T001Q2_A1361POI_worker_name, T001Q2_n1361POI_worker_name, T001Q2_A1362POI_Labor, T001Q2_n1362POI_Labor, T001Q2_A1363POI_Spare_part, T001Q2_n1363POI_Spare_part, T001Q2_A1364POI_Spare_part_Lub, T001Q2_n1364POI_Spare_part_Lub, T001Q2_A1365POI_Other,
                  T001Q2_n1365POI_Other, T001Q2_A1352POI_Panol, T001Q2_n1352POI_Panol, T001Q2_A1366POI_discount, T001Q2_n1366POI_discount, T001Q2_A1367POI_Neto, T001Q2_n1367POI_Neto, T001Q2_A1368POI_Bruto, T001Q2_n1368POI_Bruto, T001Q2_A1369POI_recipt_number,
                  T001Q2_n1369POI_recipt_number, T001Q2_A1377POI_Homologado, T001Q2_n1377POI_Homologado, T001Q2_A1379POI_order_type_mode, T001Q2_n1379POI_order_type_mode
                  }
                  , new Object[] {
                  T001Q3_A1331POI_dealer_number, T001Q3_A1332POI_order_number, T001Q3_A1371POI_suborder, T001Q3_A1373POI_order_date, T001Q3_n1373POI_order_date, T001Q3_A1378POI_order_mode, T001Q3_n1378POI_order_mode, T001Q3_A1370POI_client_number, T001Q3_n1370POI_client_number, T001Q3_A1333POI_customer_tax_number_rut,
                  T001Q3_n1333POI_customer_tax_number_rut, T001Q3_A1334POI_customer_first_name, T001Q3_n1334POI_customer_first_name, T001Q3_A1335POI_customer_surname, T001Q3_n1335POI_customer_surname, T001Q3_A1372POI_company_name, T001Q3_n1372POI_company_name, T001Q3_A1336POI_customer_email, T001Q3_n1336POI_customer_email, T001Q3_A1337POI_reception_date,
                  T001Q3_n1337POI_reception_date, T001Q3_A1338POI_recipt_date, T001Q3_n1338POI_recipt_date, T001Q3_A1339POI_UploadFecha, T001Q3_n1339POI_UploadFecha, T001Q3_A1340POI_UploadHora, T001Q3_n1340POI_UploadHora, T001Q3_A1341POI_vin, T001Q3_n1341POI_vin, T001Q3_A1342POI_customer_phone,
                  T001Q3_n1342POI_customer_phone, T001Q3_A1343POI_customer_address, T001Q3_n1343POI_customer_address, T001Q3_A1344POI_customer_salutation, T001Q3_n1344POI_customer_salutation, T001Q3_A1345POI_customer_city, T001Q3_n1345POI_customer_city, T001Q3_A1346POI_license_plate, T001Q3_n1346POI_license_plate, T001Q3_A1347POI_mileage,
                  T001Q3_n1347POI_mileage, T001Q3_A1348POI_brand, T001Q3_n1348POI_brand, T001Q3_A1349POI_first_registration_date, T001Q3_n1349POI_first_registration_date, T001Q3_A1350POI_model_code, T001Q3_n1350POI_model_code, T001Q3_A1351POI_model_designation, T001Q3_n1351POI_model_designation, T001Q3_A1353POI_Syvevel_TipoDocto,
                  T001Q3_n1353POI_Syvevel_TipoDocto, T001Q3_A1354POI_Syvevel_Giro, T001Q3_n1354POI_Syvevel_Giro, T001Q3_A1355POI_Syvevel_CodeSII, T001Q3_n1355POI_Syvevel_CodeSII, T001Q3_A1356POI_Syvevel_FolioSII, T001Q3_n1356POI_Syvevel_FolioSII, T001Q3_A1357POI_Syvevel_FechaSII, T001Q3_n1357POI_Syvevel_FechaSII, T001Q3_A1358POI_Syvevel_CarAdvisor,
                  T001Q3_n1358POI_Syvevel_CarAdvisor, T001Q3_A1359POI_Syvevel_TipoSII, T001Q3_n1359POI_Syvevel_TipoSII, T001Q3_A1374POI_Syvevel_Descuento, T001Q3_n1374POI_Syvevel_Descuento, T001Q3_A1375POI_Syvevel_Neto, T001Q3_n1375POI_Syvevel_Neto, T001Q3_A1376POI_Syvevel_Bruto, T001Q3_n1376POI_Syvevel_Bruto, T001Q3_A1360POI_service_advisor_name,
                  T001Q3_n1360POI_service_advisor_name, T001Q3_A1361POI_worker_name, T001Q3_n1361POI_worker_name, T001Q3_A1362POI_Labor, T001Q3_n1362POI_Labor, T001Q3_A1363POI_Spare_part, T001Q3_n1363POI_Spare_part, T001Q3_A1364POI_Spare_part_Lub, T001Q3_n1364POI_Spare_part_Lub, T001Q3_A1365POI_Other,
                  T001Q3_n1365POI_Other, T001Q3_A1352POI_Panol, T001Q3_n1352POI_Panol, T001Q3_A1366POI_discount, T001Q3_n1366POI_discount, T001Q3_A1367POI_Neto, T001Q3_n1367POI_Neto, T001Q3_A1368POI_Bruto, T001Q3_n1368POI_Bruto, T001Q3_A1369POI_recipt_number,
                  T001Q3_n1369POI_recipt_number, T001Q3_A1377POI_Homologado, T001Q3_n1377POI_Homologado, T001Q3_A1379POI_order_type_mode, T001Q3_n1379POI_order_type_mode
                  }
                  , new Object[] {
                  T001Q4_A1331POI_dealer_number, T001Q4_A1332POI_order_number, T001Q4_A1371POI_suborder, T001Q4_A1373POI_order_date, T001Q4_n1373POI_order_date, T001Q4_A1378POI_order_mode, T001Q4_n1378POI_order_mode, T001Q4_A1370POI_client_number, T001Q4_n1370POI_client_number, T001Q4_A1333POI_customer_tax_number_rut,
                  T001Q4_n1333POI_customer_tax_number_rut, T001Q4_A1334POI_customer_first_name, T001Q4_n1334POI_customer_first_name, T001Q4_A1335POI_customer_surname, T001Q4_n1335POI_customer_surname, T001Q4_A1372POI_company_name, T001Q4_n1372POI_company_name, T001Q4_A1336POI_customer_email, T001Q4_n1336POI_customer_email, T001Q4_A1337POI_reception_date,
                  T001Q4_n1337POI_reception_date, T001Q4_A1338POI_recipt_date, T001Q4_n1338POI_recipt_date, T001Q4_A1339POI_UploadFecha, T001Q4_n1339POI_UploadFecha, T001Q4_A1340POI_UploadHora, T001Q4_n1340POI_UploadHora, T001Q4_A1341POI_vin, T001Q4_n1341POI_vin, T001Q4_A1342POI_customer_phone,
                  T001Q4_n1342POI_customer_phone, T001Q4_A1343POI_customer_address, T001Q4_n1343POI_customer_address, T001Q4_A1344POI_customer_salutation, T001Q4_n1344POI_customer_salutation, T001Q4_A1345POI_customer_city, T001Q4_n1345POI_customer_city, T001Q4_A1346POI_license_plate, T001Q4_n1346POI_license_plate, T001Q4_A1347POI_mileage,
                  T001Q4_n1347POI_mileage, T001Q4_A1348POI_brand, T001Q4_n1348POI_brand, T001Q4_A1349POI_first_registration_date, T001Q4_n1349POI_first_registration_date, T001Q4_A1350POI_model_code, T001Q4_n1350POI_model_code, T001Q4_A1351POI_model_designation, T001Q4_n1351POI_model_designation, T001Q4_A1353POI_Syvevel_TipoDocto,
                  T001Q4_n1353POI_Syvevel_TipoDocto, T001Q4_A1354POI_Syvevel_Giro, T001Q4_n1354POI_Syvevel_Giro, T001Q4_A1355POI_Syvevel_CodeSII, T001Q4_n1355POI_Syvevel_CodeSII, T001Q4_A1356POI_Syvevel_FolioSII, T001Q4_n1356POI_Syvevel_FolioSII, T001Q4_A1357POI_Syvevel_FechaSII, T001Q4_n1357POI_Syvevel_FechaSII, T001Q4_A1358POI_Syvevel_CarAdvisor,
                  T001Q4_n1358POI_Syvevel_CarAdvisor, T001Q4_A1359POI_Syvevel_TipoSII, T001Q4_n1359POI_Syvevel_TipoSII, T001Q4_A1374POI_Syvevel_Descuento, T001Q4_n1374POI_Syvevel_Descuento, T001Q4_A1375POI_Syvevel_Neto, T001Q4_n1375POI_Syvevel_Neto, T001Q4_A1376POI_Syvevel_Bruto, T001Q4_n1376POI_Syvevel_Bruto, T001Q4_A1360POI_service_advisor_name,
                  T001Q4_n1360POI_service_advisor_name, T001Q4_A1361POI_worker_name, T001Q4_n1361POI_worker_name, T001Q4_A1362POI_Labor, T001Q4_n1362POI_Labor, T001Q4_A1363POI_Spare_part, T001Q4_n1363POI_Spare_part, T001Q4_A1364POI_Spare_part_Lub, T001Q4_n1364POI_Spare_part_Lub, T001Q4_A1365POI_Other,
                  T001Q4_n1365POI_Other, T001Q4_A1352POI_Panol, T001Q4_n1352POI_Panol, T001Q4_A1366POI_discount, T001Q4_n1366POI_discount, T001Q4_A1367POI_Neto, T001Q4_n1367POI_Neto, T001Q4_A1368POI_Bruto, T001Q4_n1368POI_Bruto, T001Q4_A1369POI_recipt_number,
                  T001Q4_n1369POI_recipt_number, T001Q4_A1377POI_Homologado, T001Q4_n1377POI_Homologado, T001Q4_A1379POI_order_type_mode, T001Q4_n1379POI_order_type_mode
                  }
                  , new Object[] {
                  T001Q5_A1331POI_dealer_number, T001Q5_A1332POI_order_number, T001Q5_A1371POI_suborder
                  }
                  , new Object[] {
                  T001Q6_A1331POI_dealer_number, T001Q6_A1332POI_order_number, T001Q6_A1371POI_suborder
                  }
                  , new Object[] {
                  T001Q7_A1331POI_dealer_number, T001Q7_A1332POI_order_number, T001Q7_A1371POI_suborder
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  T001Q11_A1331POI_dealer_number, T001Q11_A1332POI_order_number, T001Q11_A1371POI_suborder
                  }
               }
            );
        }
    }
}
