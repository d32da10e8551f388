/*
 * Prepares a POICrossGeneral web component and reads one POICross record by its dealer number,
 * order number and suborder. initialize gives every string field an empty value and every date
 * DateTime.MinValue. It then allocates one-element buffer arrays for each column of the H008X2
 * query and hands those arrays to a DataStoreProvider together with a poicrossgeneral__default
 * helper. The helper defines the single cursor, with its SQL and three key parameters, and
 * getResults copies a fetched row column by column into the buffers in the order the provider was
 * given them. The buffer order, the SELECT column order and the indexes in getResults therefore
 * have to stay aligned.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class poicrossgeneral : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Gives each field a defined, non-null starting value, so later string and date handling
      /// never meets null, and then wires up the data store. The buffer arrays must be created
      /// before the DataStoreProvider call near the end, because the provider keeps references to
      /// the array objects that exist at that moment. Assigning a new array to one of these fields
      /// afterwards would leave the provider filling the old array while this class reads the new
      /// one.
      /// </summary>
      public override void initialize( )
      {
         // The three wcpO fields start as empty strings, one for each key part: dealer number,
         // order number and suborder.
         wcpOA1331POI_dealer_number = "";
         wcpOA1332POI_order_number = "";
         wcpOA1371POI_suborder = "";
         // The first web parameter and its backup both start empty; no request value has been read
         // into them here.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         AV14Pgmname = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GX_FocusControl = "";
         // Dates use DateTime.MinValue as their empty value, because DateTime is a value type and
         // cannot be null. Code that tests whether a date was set has to compare against this
         // value.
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
         // A fresh form object for each initialize call, so nothing carries over from an earlier
         // use of the instance.
         Form = new GXWebForm();
         // The event strings, the grid and row ids and the command buffer scmdbuf all start empty.
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         scmdbuf = "";
         // Each H008X2 buffer is an array of length one. getResults writes only element [0], so
         // the array acts as a box that the data store fills and this class reads. String boxes
         // start as empty strings and numeric boxes at zero.
         H008X2_A1331POI_dealer_number = new string[] {""} ;
         H008X2_A1332POI_order_number = new string[] {""} ;
         H008X2_A1371POI_suborder = new string[] {""} ;
         H008X2_A1379POI_order_type_mode = new string[] {""} ;
         // Every n-prefixed bool array holds the null flag of the value array just before it, and
         // getResults sets it from wasNull. The three key columns (dealer number, order number,
         // suborder) have no such flag.
         H008X2_n1379POI_order_type_mode = new bool[] {false} ;
         // new short[1] and new decimal[1] start their single element at zero, unlike the string
         // boxes, which are given an explicit empty string.
         H008X2_A1377POI_Homologado = new short[1] ;
         H008X2_n1377POI_Homologado = new bool[] {false} ;
         H008X2_A1369POI_recipt_number = new string[] {""} ;
         H008X2_n1369POI_recipt_number = new bool[] {false} ;
         H008X2_A1368POI_Bruto = new decimal[1] ;
         H008X2_n1368POI_Bruto = new bool[] {false} ;
         H008X2_A1367POI_Neto = new decimal[1] ;
         H008X2_n1367POI_Neto = new bool[] {false} ;
         H008X2_A1366POI_discount = new decimal[1] ;
         H008X2_n1366POI_discount = new bool[] {false} ;
         H008X2_A1352POI_Panol = new decimal[1] ;
         H008X2_n1352POI_Panol = new bool[] {false} ;
         H008X2_A1365POI_Other = new decimal[1] ;
         H008X2_n1365POI_Other = new bool[] {false} ;
         H008X2_A1364POI_Spare_part_Lub = new decimal[1] ;
         H008X2_n1364POI_Spare_part_Lub = new bool[] {false} ;
         H008X2_A1363POI_Spare_part = new decimal[1] ;
         H008X2_n1363POI_Spare_part = new bool[] {false} ;
         H008X2_A1362POI_Labor = new decimal[1] ;
         H008X2_n1362POI_Labor = new bool[] {false} ;
         H008X2_A1361POI_worker_name = new string[] {""} ;
         H008X2_n1361POI_worker_name = new bool[] {false} ;
         H008X2_A1360POI_service_advisor_name = new string[] {""} ;
         H008X2_n1360POI_service_advisor_name = new bool[] {false} ;
         H008X2_A1376POI_Syvevel_Bruto = new decimal[1] ;
         H008X2_n1376POI_Syvevel_Bruto = new bool[] {false} ;
         H008X2_A1375POI_Syvevel_Neto = new decimal[1] ;
         H008X2_n1375POI_Syvevel_Neto = new bool[] {false} ;
         H008X2_A1374POI_Syvevel_Descuento = new decimal[1] ;
         H008X2_n1374POI_Syvevel_Descuento = new bool[] {false} ;
         H008X2_A1359POI_Syvevel_TipoSII = new string[] {""} ;
         H008X2_n1359POI_Syvevel_TipoSII = new bool[] {false} ;
         H008X2_A1358POI_Syvevel_CarAdvisor = new string[] {""} ;
         H008X2_n1358POI_Syvevel_CarAdvisor = new bool[] {false} ;
         // Date boxes start at DateTime.MinValue, matching the scalar date fields above.
         H008X2_A1357POI_Syvevel_FechaSII = new DateTime[] {DateTime.MinValue} ;
         H008X2_n1357POI_Syvevel_FechaSII = new bool[] {false} ;
         H008X2_A1356POI_Syvevel_FolioSII = new long[1] ;
         H008X2_n1356POI_Syvevel_FolioSII = new bool[] {false} ;
         H008X2_A1355POI_Syvevel_CodeSII = new short[1] ;
         H008X2_n1355POI_Syvevel_CodeSII = new bool[] {false} ;
         H008X2_A1354POI_Syvevel_Giro = new string[] {""} ;
         H008X2_n1354POI_Syvevel_Giro = new bool[] {false} ;
         H008X2_A1353POI_Syvevel_TipoDocto = new string[] {""} ;
         H008X2_n1353POI_Syvevel_TipoDocto = new bool[] {false} ;
         H008X2_A1351POI_model_designation = new string[] {""} ;
         H008X2_n1351POI_model_designation = new bool[] {false} ;
         H008X2_A1350POI_model_code = new string[] {""} ;
         H008X2_n1350POI_model_code = new bool[] {false} ;
         H008X2_A1349POI_first_registration_date = new DateTime[] {DateTime.MinValue} ;
         H008X2_n1349POI_first_registration_date = new bool[] {false} ;
         H008X2_A1348POI_brand = new string[] {""} ;
         H008X2_n1348POI_brand = new bool[] {false} ;
         H008X2_A1347POI_mileage = new string[] {""} ;
         H008X2_n1347POI_mileage = new bool[] {false} ;
         H008X2_A1346POI_license_plate = new string[] {""} ;
         H008X2_n1346POI_license_plate = new bool[] {false} ;
         H008X2_A1345POI_customer_city = new string[] {""} ;
         H008X2_n1345POI_customer_city = new bool[] {false} ;
         H008X2_A1344POI_customer_salutation = new string[] {""} ;
         H008X2_n1344POI_customer_salutation = new bool[] {false} ;
         H008X2_A1343POI_customer_address = new string[] {""} ;
         H008X2_n1343POI_customer_address = new bool[] {false} ;
         H008X2_A1342POI_customer_phone = new string[] {""} ;
         H008X2_n1342POI_customer_phone = new bool[] {false} ;
         H008X2_A1341POI_vin = new string[] {""} ;
         H008X2_n1341POI_vin = new bool[] {false} ;
         H008X2_A1340POI_UploadHora = new string[] {""} ;
         H008X2_n1340POI_UploadHora = new bool[] {false} ;
         H008X2_A1339POI_UploadFecha = new DateTime[] {DateTime.MinValue} ;
         H008X2_n1339POI_UploadFecha = new bool[] {false} ;
         H008X2_A1338POI_recipt_date = new DateTime[] {DateTime.MinValue} ;
         H008X2_n1338POI_recipt_date = new bool[] {false} ;
         H008X2_A1337POI_reception_date = new DateTime[] {DateTime.MinValue} ;
         H008X2_n1337POI_reception_date = new bool[] {false} ;
         H008X2_A1336POI_customer_email = new string[] {""} ;
         H008X2_n1336POI_customer_email = new bool[] {false} ;
         H008X2_A1372POI_company_name = new string[] {""} ;
         H008X2_n1372POI_company_name = new bool[] {false} ;
         H008X2_A1335POI_customer_surname = new string[] {""} ;
         H008X2_n1335POI_customer_surname = new bool[] {false} ;
         H008X2_A1334POI_customer_first_name = new string[] {""} ;
         H008X2_n1334POI_customer_first_name = new bool[] {false} ;
         H008X2_A1333POI_customer_tax_number_rut = new string[] {""} ;
         H008X2_n1333POI_customer_tax_number_rut = new bool[] {false} ;
         H008X2_A1370POI_client_number = new string[] {""} ;
         H008X2_n1370POI_client_number = new bool[] {false} ;
         H008X2_A1378POI_order_mode = new string[] {""} ;
         H008X2_n1378POI_order_mode = new bool[] {false} ;
         H008X2_A1373POI_order_date = new DateTime[] {DateTime.MinValue} ;
         H008X2_n1373POI_order_date = new bool[] {false} ;
         // Both WWP context objects are built against the same context the component runs in.
         AV6WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
         AV8TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
         AV11HTTPRequest = new GxHttpRequest( context);
         // The session comes from the current context rather than being created here.
         AV10Session = context.GetSession();
         // Two separate message lists are created as independent objects.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // The sCtrl key fields also start empty, alongside the wcpO fields.
         sCtrlA1331POI_dealer_number = "";
         sCtrlA1332POI_order_number = "";
         sCtrlA1371POI_suborder = "";
         // Binds the helper's cursor definitions to the buffers. The outer array holds one inner
         // Object[] because the helper defines one cursor, index 0, and that inner array is the
         // buf that getResults receives. Its order is the contract: entries 0 to 2 are the three
         // key columns, and from the fourth SELECT column on, each value is followed by its null
         // flag. For SELECT column k of 4 or more, the value goes to buf[2k-5] and the flag to
         // buf[2k-4]. Column 4, POI_order_type_mode, lands in buf[3] and buf[4], the fourth and
         // fifth entries here.
         pr_default = new DataStoreProvider(context, new poicrossgeneral__default(),
            new Object[][] {
                new Object[] {
               H008X2_A1331POI_dealer_number, H008X2_A1332POI_order_number, H008X2_A1371POI_suborder, H008X2_A1379POI_order_type_mode, H008X2_n1379POI_order_type_mode, H008X2_A1377POI_Homologado, H008X2_n1377POI_Homologado, H008X2_A1369POI_recipt_number, H008X2_n1369POI_recipt_number, H008X2_A1368POI_Bruto,
               H008X2_n1368POI_Bruto, H008X2_A1367POI_Neto, H008X2_n1367POI_Neto, H008X2_A1366POI_discount, H008X2_n1366POI_discount, H008X2_A1352POI_Panol, H008X2_n1352POI_Panol, H008X2_A1365POI_Other, H008X2_n1365POI_Other, H008X2_A1364POI_Spare_part_Lub,
               H008X2_n1364POI_Spare_part_Lub, H008X2_A1363POI_Spare_part, H008X2_n1363POI_Spare_part, H008X2_A1362POI_Labor, H008X2_n1362POI_Labor, H008X2_A1361POI_worker_name, H008X2_n1361POI_worker_name, H008X2_A1360POI_service_advisor_name, H008X2_n1360POI_service_advisor_name, H008X2_A1376POI_Syvevel_Bruto,
               H008X2_n1376POI_Syvevel_Bruto, H008X2_A1375POI_Syvevel_Neto, H008X2_n1375POI_Syvevel_Neto, H008X2_A1374POI_Syvevel_Descuento, H008X2_n1374POI_Syvevel_Descuento, H008X2_A1359POI_Syvevel_TipoSII, H008X2_n1359POI_Syvevel_TipoSII, H008X2_A1358POI_Syvevel_CarAdvisor, H008X2_n1358POI_Syvevel_CarAdvisor, H008X2_A1357POI_Syvevel_FechaSII,
               H008X2_n1357POI_Syvevel_FechaSII, H008X2_A1356POI_Syvevel_FolioSII, H008X2_n1356POI_Syvevel_FolioSII, H008X2_A1355POI_Syvevel_CodeSII, H008X2_n1355POI_Syvevel_CodeSII, H008X2_A1354POI_Syvevel_Giro, H008X2_n1354POI_Syvevel_Giro, H008X2_A1353POI_Syvevel_TipoDocto, H008X2_n1353POI_Syvevel_TipoDocto, H008X2_A1351POI_model_designation,
               H008X2_n1351POI_model_designation, H008X2_A1350POI_model_code, H008X2_n1350POI_model_code, H008X2_A1349POI_first_registration_date, H008X2_n1349POI_first_registration_date, H008X2_A1348POI_brand, H008X2_n1348POI_brand, H008X2_A1347POI_mileage, H008X2_n1347POI_mileage, H008X2_A1346POI_license_plate,
               H008X2_n1346POI_license_plate, H008X2_A1345POI_customer_city, H008X2_n1345POI_customer_city, H008X2_A1344POI_customer_salutation, H008X2_n1344POI_customer_salutation, H008X2_A1343POI_customer_address, H008X2_n1343POI_customer_address, H008X2_A1342POI_customer_phone, H008X2_n1342POI_customer_phone, H008X2_A1341POI_vin,
               H008X2_n1341POI_vin, H008X2_A1340POI_UploadHora, H008X2_n1340POI_UploadHora, H008X2_A1339POI_UploadFecha, H008X2_n1339POI_UploadFecha, H008X2_A1338POI_recipt_date, H008X2_n1338POI_recipt_date, H008X2_A1337POI_reception_date, H008X2_n1337POI_reception_date, H008X2_A1336POI_customer_email,
               H008X2_n1336POI_customer_email, H008X2_A1372POI_company_name, H008X2_n1372POI_company_name, H008X2_A1335POI_customer_surname, H008X2_n1335POI_customer_surname, H008X2_A1334POI_customer_first_name, H008X2_n1334POI_customer_first_name, H008X2_A1333POI_customer_tax_number_rut, H008X2_n1333POI_customer_tax_number_rut, H008X2_A1370POI_client_number,
               H008X2_n1370POI_client_number, H008X2_A1378POI_order_mode, H008X2_n1378POI_order_mode, H008X2_A1373POI_order_date, H008X2_n1373POI_order_date
               }
            }
         );
         // AV14Pgmname is given the same literal twice, so after initialize it holds
         // POICrossGeneral either way.
         AV14Pgmname = "POICrossGeneral";
         /* GeneXus formulas. */
         AV14Pgmname = "POICrossGeneral";
         // Clears the error code on the shared context so the component starts with no error
         // recorded. The same context was passed to the DataStoreProvider above.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Per-instance string state; initialize resets each of these to empty.
      /// </summary>
      private String wcpOA1331POI_dealer_number ;
      private String wcpOA1332POI_order_number ;
      private String wcpOA1371POI_suborder ;
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      private String sPrefix ;
      private String AV14Pgmname ;
      private String sDynURL ;
      private String FormProcess ;
      private String bodyStyle ;
      private String GXKey ;
      private String GX_FocusControl ;
      private String sXEvt ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String scmdbuf ;
      /// <summary>
      /// Scalar date fields for the record; each starts at DateTime.MinValue.
      /// </summary>
      private DateTime A1373POI_order_date ;
      private DateTime A1337POI_reception_date ;
      private DateTime A1338POI_recipt_date ;
      private DateTime A1339POI_UploadFecha ;
      private DateTime A1349POI_first_registration_date ;
      private DateTime A1357POI_Syvevel_FechaSII ;
      /// <summary>
      /// Scalar string fields for the record's text columns, each starting empty. Not every SELECT
      /// column has a scalar field here: the numeric columns appear only as H008X2 buffers.
      /// </summary>
      private String A1370POI_client_number ;
      private String A1333POI_customer_tax_number_rut ;
      private String A1334POI_customer_first_name ;
      private String A1335POI_customer_surname ;
      private String A1372POI_company_name ;
      private String A1336POI_customer_email ;
      private String A1340POI_UploadHora ;
      private String A1341POI_vin ;
      private String A1342POI_customer_phone ;
      private String A1343POI_customer_address ;
      private String A1344POI_customer_salutation ;
      private String A1345POI_customer_city ;
      private String A1346POI_license_plate ;
      private String A1347POI_mileage ;
      private String A1348POI_brand ;
      private String A1350POI_model_code ;
      private String A1351POI_model_designation ;
      private String A1353POI_Syvevel_TipoDocto ;
      private String A1354POI_Syvevel_Giro ;
      private String A1358POI_Syvevel_CarAdvisor ;
      private String A1359POI_Syvevel_TipoSII ;
      private String A1360POI_service_advisor_name ;
      private String A1361POI_worker_name ;
      private String A1369POI_recipt_number ;
      private String A1378POI_order_mode ;
      private String A1379POI_order_type_mode ;
      /// <summary>
      /// Key-part fields with the sCtrl prefix, reset to empty in initialize.
      /// </summary>
      private String sCtrlA1331POI_dealer_number ;
      private String sCtrlA1332POI_order_number ;
      private String sCtrlA1371POI_suborder ;
      /// <summary>
      /// Both context objects are created in initialize and tied to the component's context.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV6WWPContext ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext AV8TrnContext ;
      private GxHttpRequest AV11HTTPRequest ;
      private IGxSession AV10Session ;
      private GXWebForm Form ;
      /// <summary>
      /// Built once in initialize. It runs cursor 0 from poicrossgeneral__default and fills the
      /// H008X2 buffers declared below.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers for cursor H008X2, each a one-element array passed to the provider in a fixed
      /// order. Only dealer number, order number and suborder have no n-prefixed companion, because
      /// getResults reads them without calling wasNull.
      /// </summary>
      private String[] H008X2_A1331POI_dealer_number ;
      private String[] H008X2_A1332POI_order_number ;
      private String[] H008X2_A1371POI_suborder ;
      private String[] H008X2_A1379POI_order_type_mode ;
      /// <summary>
      /// Null flag for the value array above. Read the flag together with the value, because the
      /// value array alone cannot show that the column was NULL.
      /// </summary>
      private bool[] H008X2_n1379POI_order_type_mode ;
      /// <summary>
      /// Filled by getShort from SELECT column 5 and stored in buf[5], with its flag in buf[6].
      /// </summary>
      private short[] H008X2_A1377POI_Homologado ;
      private bool[] H008X2_n1377POI_Homologado ;
      private String[] H008X2_A1369POI_recipt_number ;
      private bool[] H008X2_n1369POI_recipt_number ;
      /// <summary>
      /// Filled by getDecimal from column 7. The decimal buffers cover columns 7 to 14 and 17 to
      /// 19.
      /// </summary>
      private decimal[] H008X2_A1368POI_Bruto ;
      private bool[] H008X2_n1368POI_Bruto ;
      private decimal[] H008X2_A1367POI_Neto ;
      private bool[] H008X2_n1367POI_Neto ;
      private decimal[] H008X2_A1366POI_discount ;
      private bool[] H008X2_n1366POI_discount ;
      private decimal[] H008X2_A1352POI_Panol ;
      private bool[] H008X2_n1352POI_Panol ;
      private decimal[] H008X2_A1365POI_Other ;
      private bool[] H008X2_n1365POI_Other ;
      private decimal[] H008X2_A1364POI_Spare_part_Lub ;
      private bool[] H008X2_n1364POI_Spare_part_Lub ;
      private decimal[] H008X2_A1363POI_Spare_part ;
      private bool[] H008X2_n1363POI_Spare_part ;
      private decimal[] H008X2_A1362POI_Labor ;
      private bool[] H008X2_n1362POI_Labor ;
      private String[] H008X2_A1361POI_worker_name ;
      private bool[] H008X2_n1361POI_worker_name ;
      private String[] H008X2_A1360POI_service_advisor_name ;
      private bool[] H008X2_n1360POI_service_advisor_name ;
      private decimal[] H008X2_A1376POI_Syvevel_Bruto ;
      private bool[] H008X2_n1376POI_Syvevel_Bruto ;
      private decimal[] H008X2_A1375POI_Syvevel_Neto ;
      private bool[] H008X2_n1375POI_Syvevel_Neto ;
      private decimal[] H008X2_A1374POI_Syvevel_Descuento ;
      private bool[] H008X2_n1374POI_Syvevel_Descuento ;
      /// <summary>
      /// Read with getString(20, 1) rather than getVarchar.
      /// </summary>
      private String[] H008X2_A1359POI_Syvevel_TipoSII ;
      private bool[] H008X2_n1359POI_Syvevel_TipoSII ;
      private String[] H008X2_A1358POI_Syvevel_CarAdvisor ;
      private bool[] H008X2_n1358POI_Syvevel_CarAdvisor ;
      /// <summary>
      /// Filled by getGXDate from column 22 into buf[39], with its flag in buf[40].
      /// </summary>
      private DateTime[] H008X2_A1357POI_Syvevel_FechaSII ;
      private bool[] H008X2_n1357POI_Syvevel_FechaSII ;
      /// <summary>
      /// The only long buffer, filled by getLong from column 23.
      /// </summary>
      private long[] H008X2_A1356POI_Syvevel_FolioSII ;
      private bool[] H008X2_n1356POI_Syvevel_FolioSII ;
      /// <summary>
      /// Filled by getShort from column 24; together with column 5, one of two short buffers.
      /// </summary>
      private short[] H008X2_A1355POI_Syvevel_CodeSII ;
      private bool[] H008X2_n1355POI_Syvevel_CodeSII ;
      private String[] H008X2_A1354POI_Syvevel_Giro ;
      private bool[] H008X2_n1354POI_Syvevel_Giro ;
      /// <summary>
      /// Read with getString(26, 3) rather than getVarchar.
      /// </summary>
      private String[] H008X2_A1353POI_Syvevel_TipoDocto ;
      private bool[] H008X2_n1353POI_Syvevel_TipoDocto ;
      private String[] H008X2_A1351POI_model_designation ;
      private bool[] H008X2_n1351POI_model_designation ;
      private String[] H008X2_A1350POI_model_code ;
      private bool[] H008X2_n1350POI_model_code ;
      private DateTime[] H008X2_A1349POI_first_registration_date ;
      private bool[] H008X2_n1349POI_first_registration_date ;
      private String[] H008X2_A1348POI_brand ;
      private bool[] H008X2_n1348POI_brand ;
      private String[] H008X2_A1347POI_mileage ;
      private bool[] H008X2_n1347POI_mileage ;
      private String[] H008X2_A1346POI_license_plate ;
      private bool[] H008X2_n1346POI_license_plate ;
      private String[] H008X2_A1345POI_customer_city ;
      private bool[] H008X2_n1345POI_customer_city ;
      private String[] H008X2_A1344POI_customer_salutation ;
      private bool[] H008X2_n1344POI_customer_salutation ;
      private String[] H008X2_A1343POI_customer_address ;
      private bool[] H008X2_n1343POI_customer_address ;
      private String[] H008X2_A1342POI_customer_phone ;
      private bool[] H008X2_n1342POI_customer_phone ;
      private String[] H008X2_A1341POI_vin ;
      private bool[] H008X2_n1341POI_vin ;
      /// <summary>
      /// Read with getString(38, 8) rather than getVarchar.
      /// </summary>
      private String[] H008X2_A1340POI_UploadHora ;
      private bool[] H008X2_n1340POI_UploadHora ;
      private DateTime[] H008X2_A1339POI_UploadFecha ;
      private bool[] H008X2_n1339POI_UploadFecha ;
      private DateTime[] H008X2_A1338POI_recipt_date ;
      private bool[] H008X2_n1338POI_recipt_date ;
      private DateTime[] H008X2_A1337POI_reception_date ;
      private bool[] H008X2_n1337POI_reception_date ;
      private String[] H008X2_A1336POI_customer_email ;
      private bool[] H008X2_n1336POI_customer_email ;
      private String[] H008X2_A1372POI_company_name ;
      private bool[] H008X2_n1372POI_company_name ;
      private String[] H008X2_A1335POI_customer_surname ;
      private bool[] H008X2_n1335POI_customer_surname ;
      private String[] H008X2_A1334POI_customer_first_name ;
      private bool[] H008X2_n1334POI_customer_first_name ;
      private String[] H008X2_A1333POI_customer_tax_number_rut ;
      private bool[] H008X2_n1333POI_customer_tax_number_rut ;
      private String[] H008X2_A1370POI_client_number ;
      private bool[] H008X2_n1370POI_client_number ;
      private String[] H008X2_A1378POI_order_mode ;
      private bool[] H008X2_n1378POI_order_mode ;
      /// <summary>
      /// The last SELECT column, 49, occupying buf[93], with its flag in buf[94], the final entry
      /// of the provider's buffer list.
      /// </summary>
      private DateTime[] H008X2_A1373POI_order_date ;
      private bool[] H008X2_n1373POI_order_date ;
   }

   /// <summary>
   /// Holds the SQL behind the component's data store and the code that unpacks its rows. The
   /// provider gets its cursors from getCursors and copies each fetched row into the buffers
   /// through getResults.
   /// </summary>
   public class poicrossgeneral__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first so def is built before it is indexed, then wraps def[0] in a
      /// ForEachCursor. The position in the returned array is the cursor index 0 that getResults
      /// switches on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once and then shared by every instance of this helper
      /// in the process.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Lazy build: only the first call, when def is still null, creates the definitions; later
         // calls reuse them.
         if ( def == null )
         {
            Object[] prmH008X2;
            // Parameters are listed in the order of the @ placeholders in the WHERE clause, all
            // typed NVarChar, with lengths 6, 10 and 10.
            prmH008X2 = new Object[] {
            new ParDef("@POI_dealer_number",GXType.NVarChar,6,0) ,
            new ParDef("@POI_order_number",GXType.NVarChar,10,0) ,
            new ParDef("@POI_suborder",GXType.NVarChar,10,0)
            };
            // Selects 49 columns from POICross where all three key columns equal the parameters,
            // ordered by those same columns, with cache frequency OFF. Column positions in this
            // list are the 1-based indexes that getResults reads. Adding, removing or reordering a
            // column therefore means changing getResults and the buffer list in initialize at the
            // same time.
            def= new CursorDef[] {
                new CursorDef("H008X2", "SELECT [POI_dealer_number], [POI_order_number], [POI_suborder], [POI_order_type_mode], [POI_Homologado], [POI_recipt_number], [POI_Bruto], [POI_Neto], [POI_discount], [POI_Panol], [POI_Other], [POI_Spare_part_Lub], [POI_Spare_part], [POI_Labor], [POI_worker_name], [POI_service_advisor_name], [POI_Syvevel_Bruto], [POI_Syvevel_Neto], [POI_Syvevel_Descuento], [POI_Syvevel_TipoSII], [POI_Syvevel_CarAdvisor], [POI_Syvevel_FechaSII], [POI_Syvevel_FolioSII], [POI_Syvevel_CodeSII], [POI_Syvevel_Giro], [POI_Syvevel_TipoDocto], [POI_model_designation], [POI_model_code], [POI_first_registration_date], [POI_brand], [POI_mileage], [POI_license_plate], [POI_customer_city], [POI_customer_salutation], [POI_customer_address], [POI_customer_phone], [POI_vin], [POI_UploadHora], [POI_UploadFecha], [POI_recipt_date], [POI_reception_date], [POI_customer_email], [POI_company_name], [POI_customer_surname], [POI_customer_first_name], [POI_customer_tax_number_rut], [POI_client_number], [POI_order_mode], [POI_order_date] FROM [POICross] WHERE [POI_dealer_number] = @POI_dealer_number and [POI_order_number] = @POI_order_number and [POI_suborder] = @POI_suborder ORDER BY [POI_dealer_number], [POI_order_number], [POI_suborder] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008X2, 1,GxCacheFrequency.OFF,true,true )
             };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf. The readers are positional: rslt
      /// index n is SELECT column n, while buf is 0-based and interleaves null flags. The two
      /// indexes therefore match for columns 1 to 3 and drift apart from column 4 on.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Switches on the cursor index from getCursors. Only 0 exists, and any other index leaves
         // buf untouched.
         switch ( cursor )
         {
               // Key columns 1 to 3 fill buf[0] to buf[2] with no null flags. From column 4 on,
               // each column uses two slots. For example, column 7 (POI_Bruto) puts its decimal in
               // buf[9] and its flag in buf[10], since 2*7-5 = 9. Columns 20, 26 and 38 use
               // getString with lengths 1, 3 and 8, and the date columns 22, 29, 39, 40, 41 and 49
               // use getGXDate.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getVarchar(1);
                  ((String[]) buf[1])[0] = rslt.getVarchar(2);
                  ((String[]) buf[2])[0] = rslt.getVarchar(3);
                  ((String[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((String[]) buf[7])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((decimal[]) buf[11])[0] = rslt.getDecimal(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((decimal[]) buf[13])[0] = rslt.getDecimal(9);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((decimal[]) buf[15])[0] = rslt.getDecimal(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((decimal[]) buf[17])[0] = rslt.getDecimal(11);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((decimal[]) buf[19])[0] = rslt.getDecimal(12);
                  ((bool[]) buf[20])[0] = rslt.wasNull(12);
                  ((decimal[]) buf[21])[0] = rslt.getDecimal(13);
                  ((bool[]) buf[22])[0] = rslt.wasNull(13);
                  ((decimal[]) buf[23])[0] = rslt.getDecimal(14);
                  ((bool[]) buf[24])[0] = rslt.wasNull(14);
                  ((String[]) buf[25])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[26])[0] = rslt.wasNull(15);
                  ((String[]) buf[27])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[28])[0] = rslt.wasNull(16);
                  ((decimal[]) buf[29])[0] = rslt.getDecimal(17);
                  ((bool[]) buf[30])[0] = rslt.wasNull(17);
                  ((decimal[]) buf[31])[0] = rslt.getDecimal(18);
                  ((bool[]) buf[32])[0] = rslt.wasNull(18);
                  ((decimal[]) buf[33])[0] = rslt.getDecimal(19);
                  ((bool[]) buf[34])[0] = rslt.wasNull(19);
                  ((String[]) buf[35])[0] = rslt.getString(20, 1);
                  ((bool[]) buf[36])[0] = rslt.wasNull(20);
                  ((String[]) buf[37])[0] = rslt.getVarchar(21);
                  ((bool[]) buf[38])[0] = rslt.wasNull(21);
                  ((DateTime[]) buf[39])[0] = rslt.getGXDate(22);
                  ((bool[]) buf[40])[0] = rslt.wasNull(22);
                  ((long[]) buf[41])[0] = rslt.getLong(23);
                  ((bool[]) buf[42])[0] = rslt.wasNull(23);
                  ((short[]) buf[43])[0] = rslt.getShort(24);
                  ((bool[]) buf[44])[0] = rslt.wasNull(24);
                  ((String[]) buf[45])[0] = rslt.getVarchar(25);
                  ((bool[]) buf[46])[0] = rslt.wasNull(25);
                  ((String[]) buf[47])[0] = rslt.getString(26, 3);
                  ((bool[]) buf[48])[0] = rslt.wasNull(26);
                  ((String[]) buf[49])[0] = rslt.getVarchar(27);
                  ((bool[]) buf[50])[0] = rslt.wasNull(27);
                  ((String[]) buf[51])[0] = rslt.getVarchar(28);
                  ((bool[]) buf[52])[0] = rslt.wasNull(28);
                  ((DateTime[]) buf[53])[0] = rslt.getGXDate(29);
                  ((bool[]) buf[54])[0] = rslt.wasNull(29);
                  ((String[]) buf[55])[0] = rslt.getVarchar(30);
                  ((bool[]) buf[56])[0] = rslt.wasNull(30);
                  ((String[]) buf[57])[0] = rslt.getVarchar(31);
                  ((bool[]) buf[58])[0] = rslt.wasNull(31);
                  ((String[]) buf[59])[0] = rslt.getVarchar(32);
                  ((bool[]) buf[60])[0] = rslt.wasNull(32);
                  ((String[]) buf[61])[0] = rslt.getVarchar(33);
                  ((bool[]) buf[62])[0] = rslt.wasNull(33);
                  ((String[]) buf[63])[0] = rslt.getVarchar(34);
                  ((bool[]) buf[64])[0] = rslt.wasNull(34);
                  ((String[]) buf[65])[0] = rslt.getVarchar(35);
                  ((bool[]) buf[66])[0] = rslt.wasNull(35);
                  ((String[]) buf[67])[0] = rslt.getVarchar(36);
                  ((bool[]) buf[68])[0] = rslt.wasNull(36);
                  ((String[]) buf[69])[0] = rslt.getVarchar(37);
                  ((bool[]) buf[70])[0] = rslt.wasNull(37);
                  ((String[]) buf[71])[0] = rslt.getString(38, 8);
                  ((bool[]) buf[72])[0] = rslt.wasNull(38);
                  ((DateTime[]) buf[73])[0] = rslt.getGXDate(39);
                  ((bool[]) buf[74])[0] = rslt.wasNull(39);
                  ((DateTime[]) buf[75])[0] = rslt.getGXDate(40);
                  ((bool[]) buf[76])[0] = rslt.wasNull(40);
                  ((DateTime[]) buf[77])[0] = rslt.getGXDate(41);
                  ((bool[]) buf[78])[0] = rslt.wasNull(41);
                  ((String[]) buf[79])[0] = rslt.getVarchar(42);
                  ((bool[]) buf[80])[0] = rslt.wasNull(42);
                  ((String[]) buf[81])[0] = rslt.getVarchar(43);
                  ((bool[]) buf[82])[0] = rslt.wasNull(43);
                  ((String[]) buf[83])[0] = rslt.getVarchar(44);
                  ((bool[]) buf[84])[0] = rslt.wasNull(44);
                  ((String[]) buf[85])[0] = rslt.getVarchar(45);
                  ((bool[]) buf[86])[0] = rslt.wasNull(45);
                  ((String[]) buf[87])[0] = rslt.getVarchar(46);
                  ((bool[]) buf[88])[0] = rslt.wasNull(46);
                  ((String[]) buf[89])[0] = rslt.getVarchar(47);
                  ((bool[]) buf[90])[0] = rslt.wasNull(47);
                  ((String[]) buf[91])[0] = rslt.getVarchar(48);
                  ((bool[]) buf[92])[0] = rslt.wasNull(48);
                  ((DateTime[]) buf[93])[0] = rslt.getGXDate(49);
                  ((bool[]) buf[94])[0] = rslt.wasNull(49);
                  // Returns once all 49 columns and 46 null flags, 95 buffer entries in total,
                  // have been written.
                  return;
         }
      }

   }

}
