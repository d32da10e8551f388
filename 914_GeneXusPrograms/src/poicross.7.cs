/*
 * Resets the order record held by this transaction page and prepares the page's styles, scripts
 * and control names. InitAll1Q128 clears the three key attributes (dealer number, order number,
 * suborder) and then calls InitializeNonKey1Q128 for the rest, so a full reset always clears keys
 * first. InitializeNonKey1Q128 works through each non-key attribute in turn: it sets the A value
 * to its empty default and sends that value to the client through AssignAttri. It then sets the
 * matching n null flag from that value. Last, it resets every Z copy to the same defaults.
 * define_styles and include_jscripts register CSS and JavaScript, and init_default_properties
 * gives each control field the upper-case name it has on the page.
 */
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Gif;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Server.WebHandler;
using GeneXus.Reorg;
using GeneXus.Server;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Xml;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class poicross : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Every attribute here goes through the same four steps: the empty default, the n flag set
      /// to false, the AssignAttri call, and then the n flag set again from the value. Each value
      /// has just been set to the empty default its own test checks for, so every n flag ends up
      /// true. The record therefore leaves this method fully blank and marked null.
      /// </summary>
      protected void InitializeNonKey1Q128( )
      {
         A1373POI_order_date = DateTime.MinValue;
         n1373POI_order_date = false;
         // Date attributes reach the client as text formatted with the "99/99/9999" picture by
         // context.localUtil.Format, not as a raw DateTime.
         AssignAttri("", false, "A1373POI_order_date", context.localUtil.Format(A1373POI_order_date, "99/99/9999"));
         // A date counts as null only when it equals DateTime.MinValue. Tracing it:
         // A1373POI_order_date was set to DateTime.MinValue above, so the comparison is true and
         // n1373POI_order_date becomes true.
         n1373POI_order_date = ((DateTime.MinValue==A1373POI_order_date) ? true : false);
         A1378POI_order_mode = "";
         n1378POI_order_mode = false;
         AssignAttri("", false, "A1378POI_order_mode", A1378POI_order_mode);
         // The string null test trims trailing blanks first, so a value of only spaces also counts
         // as null. Here A1378POI_order_mode is "", so RTrim gives "", IsNullOrEmpty is true and
         // the flag is true.
         n1378POI_order_mode = (String.IsNullOrEmpty(StringUtil.RTrim( A1378POI_order_mode)) ? true : false);
         A1370POI_client_number = "";
         n1370POI_client_number = false;
         AssignAttri("", false, "A1370POI_client_number", A1370POI_client_number);
         n1370POI_client_number = (String.IsNullOrEmpty(StringUtil.RTrim( A1370POI_client_number)) ? true : false);
         A1333POI_customer_tax_number_rut = "";
         n1333POI_customer_tax_number_rut = false;
         AssignAttri("", false, "A1333POI_customer_tax_number_rut", A1333POI_customer_tax_number_rut);
         n1333POI_customer_tax_number_rut = (String.IsNullOrEmpty(StringUtil.RTrim( A1333POI_customer_tax_number_rut)) ? true : false);
         A1334POI_customer_first_name = "";
         n1334POI_customer_first_name = false;
         AssignAttri("", false, "A1334POI_customer_first_name", A1334POI_customer_first_name);
         n1334POI_customer_first_name = (String.IsNullOrEmpty(StringUtil.RTrim( A1334POI_customer_first_name)) ? true : false);
         A1335POI_customer_surname = "";
         n1335POI_customer_surname = false;
         AssignAttri("", false, "A1335POI_customer_surname", A1335POI_customer_surname);
         n1335POI_customer_surname = (String.IsNullOrEmpty(StringUtil.RTrim( A1335POI_customer_surname)) ? true : false);
         A1372POI_company_name = "";
         n1372POI_company_name = false;
         AssignAttri("", false, "A1372POI_company_name", A1372POI_company_name);
         n1372POI_company_name = (String.IsNullOrEmpty(StringUtil.RTrim( A1372POI_company_name)) ? true : false);
         A1336POI_customer_email = "";
         n1336POI_customer_email = false;
         AssignAttri("", false, "A1336POI_customer_email", A1336POI_customer_email);
         n1336POI_customer_email = (String.IsNullOrEmpty(StringUtil.RTrim( A1336POI_customer_email)) ? true : false);
         A1337POI_reception_date = DateTime.MinValue;
         n1337POI_reception_date = false;
         AssignAttri("", false, "A1337POI_reception_date", context.localUtil.Format(A1337POI_reception_date, "99/99/9999"));
         n1337POI_reception_date = ((DateTime.MinValue==A1337POI_reception_date) ? true : false);
         A1338POI_recipt_date = DateTime.MinValue;
         n1338POI_recipt_date = false;
         AssignAttri("", false, "A1338POI_recipt_date", context.localUtil.Format(A1338POI_recipt_date, "99/99/9999"));
         n1338POI_recipt_date = ((DateTime.MinValue==A1338POI_recipt_date) ? true : false);
         A1339POI_UploadFecha = DateTime.MinValue;
         n1339POI_UploadFecha = false;
         AssignAttri("", false, "A1339POI_UploadFecha", context.localUtil.Format(A1339POI_UploadFecha, "99/99/9999"));
         n1339POI_UploadFecha = ((DateTime.MinValue==A1339POI_UploadFecha) ? true : false);
         A1340POI_UploadHora = "";
         n1340POI_UploadHora = false;
         AssignAttri("", false, "A1340POI_UploadHora", A1340POI_UploadHora);
         n1340POI_UploadHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1340POI_UploadHora)) ? true : false);
         A1341POI_vin = "";
         n1341POI_vin = false;
         AssignAttri("", false, "A1341POI_vin", A1341POI_vin);
         n1341POI_vin = (String.IsNullOrEmpty(StringUtil.RTrim( A1341POI_vin)) ? true : false);
         A1342POI_customer_phone = "";
         n1342POI_customer_phone = false;
         AssignAttri("", false, "A1342POI_customer_phone", A1342POI_customer_phone);
         n1342POI_customer_phone = (String.IsNullOrEmpty(StringUtil.RTrim( A1342POI_customer_phone)) ? true : false);
         A1343POI_customer_address = "";
         n1343POI_customer_address = false;
         AssignAttri("", false, "A1343POI_customer_address", A1343POI_customer_address);
         n1343POI_customer_address = (String.IsNullOrEmpty(StringUtil.RTrim( A1343POI_customer_address)) ? true : false);
         A1344POI_customer_salutation = "";
         n1344POI_customer_salutation = false;
         AssignAttri("", false, "A1344POI_customer_salutation", A1344POI_customer_salutation);
         n1344POI_customer_salutation = (String.IsNullOrEmpty(StringUtil.RTrim( A1344POI_customer_salutation)) ? true : false);
         A1345POI_customer_city = "";
         n1345POI_customer_city = false;
         AssignAttri("", false, "A1345POI_customer_city", A1345POI_customer_city);
         n1345POI_customer_city = (String.IsNullOrEmpty(StringUtil.RTrim( A1345POI_customer_city)) ? true : false);
         A1346POI_license_plate = "";
         n1346POI_license_plate = false;
         AssignAttri("", false, "A1346POI_license_plate", A1346POI_license_plate);
         n1346POI_license_plate = (String.IsNullOrEmpty(StringUtil.RTrim( A1346POI_license_plate)) ? true : false);
         A1347POI_mileage = "";
         n1347POI_mileage = false;
         AssignAttri("", false, "A1347POI_mileage", A1347POI_mileage);
         n1347POI_mileage = (String.IsNullOrEmpty(StringUtil.RTrim( A1347POI_mileage)) ? true : false);
         A1348POI_brand = "";
         n1348POI_brand = false;
         AssignAttri("", false, "A1348POI_brand", A1348POI_brand);
         n1348POI_brand = (String.IsNullOrEmpty(StringUtil.RTrim( A1348POI_brand)) ? true : false);
         A1349POI_first_registration_date = DateTime.MinValue;
         n1349POI_first_registration_date = false;
         AssignAttri("", false, "A1349POI_first_registration_date", context.localUtil.Format(A1349POI_first_registration_date, "99/99/9999"));
         n1349POI_first_registration_date = ((DateTime.MinValue==A1349POI_first_registration_date) ? true : false);
         A1350POI_model_code = "";
         n1350POI_model_code = false;
         AssignAttri("", false, "A1350POI_model_code", A1350POI_model_code);
         n1350POI_model_code = (String.IsNullOrEmpty(StringUtil.RTrim( A1350POI_model_code)) ? true : false);
         A1351POI_model_designation = "";
         n1351POI_model_designation = false;
         AssignAttri("", false, "A1351POI_model_designation", A1351POI_model_designation);
         n1351POI_model_designation = (String.IsNullOrEmpty(StringUtil.RTrim( A1351POI_model_designation)) ? true : false);
         A1353POI_Syvevel_TipoDocto = "";
         n1353POI_Syvevel_TipoDocto = false;
         AssignAttri("", false, "A1353POI_Syvevel_TipoDocto", A1353POI_Syvevel_TipoDocto);
         n1353POI_Syvevel_TipoDocto = (String.IsNullOrEmpty(StringUtil.RTrim( A1353POI_Syvevel_TipoDocto)) ? true : false);
         A1354POI_Syvevel_Giro = "";
         n1354POI_Syvevel_Giro = false;
         AssignAttri("", false, "A1354POI_Syvevel_Giro", A1354POI_Syvevel_Giro);
         n1354POI_Syvevel_Giro = (String.IsNullOrEmpty(StringUtil.RTrim( A1354POI_Syvevel_Giro)) ? true : false);
         A1355POI_Syvevel_CodeSII = 0;
         n1355POI_Syvevel_CodeSII = false;
         // Integer attributes are sent as left-trimmed text. The arguments are length 3 and 0
         // decimals for this code, so 0 is sent as "0".
         AssignAttri("", false, "A1355POI_Syvevel_CodeSII", StringUtil.LTrimStr( (decimal)(A1355POI_Syvevel_CodeSII), 3, 0));
         // An integer counts as null when it is zero. The value was just reset to 0, so the flag
         // is true.
         n1355POI_Syvevel_CodeSII = ((0==A1355POI_Syvevel_CodeSII) ? true : false);
         A1356POI_Syvevel_FolioSII = 0;
         n1356POI_Syvevel_FolioSII = false;
         // The folio uses the same integer rule but with a length of 10 digits, so values of up to
         // ten digits keep their full text.
         AssignAttri("", false, "A1356POI_Syvevel_FolioSII", StringUtil.LTrimStr( (decimal)(A1356POI_Syvevel_FolioSII), 10, 0));
         n1356POI_Syvevel_FolioSII = ((0==A1356POI_Syvevel_FolioSII) ? true : false);
         A1357POI_Syvevel_FechaSII = DateTime.MinValue;
         n1357POI_Syvevel_FechaSII = false;
         AssignAttri("", false, "A1357POI_Syvevel_FechaSII", context.localUtil.Format(A1357POI_Syvevel_FechaSII, "99/99/9999"));
         n1357POI_Syvevel_FechaSII = ((DateTime.MinValue==A1357POI_Syvevel_FechaSII) ? true : false);
         A1358POI_Syvevel_CarAdvisor = "";
         n1358POI_Syvevel_CarAdvisor = false;
         AssignAttri("", false, "A1358POI_Syvevel_CarAdvisor", A1358POI_Syvevel_CarAdvisor);
         n1358POI_Syvevel_CarAdvisor = (String.IsNullOrEmpty(StringUtil.RTrim( A1358POI_Syvevel_CarAdvisor)) ? true : false);
         A1359POI_Syvevel_TipoSII = "";
         n1359POI_Syvevel_TipoSII = false;
         AssignAttri("", false, "A1359POI_Syvevel_TipoSII", A1359POI_Syvevel_TipoSII);
         n1359POI_Syvevel_TipoSII = (String.IsNullOrEmpty(StringUtil.RTrim( A1359POI_Syvevel_TipoSII)) ? true : false);
         A1374POI_Syvevel_Descuento = 0;
         n1374POI_Syvevel_Descuento = false;
         // Money-like decimals are sent with length 12 and 2 decimals. LTrimStr drops the leading
         // padding, so a reset value goes out as a short trimmed string, not padded to twelve
         // characters.
         AssignAttri("", false, "A1374POI_Syvevel_Descuento", StringUtil.LTrimStr( A1374POI_Syvevel_Descuento, 12, 2));
         // For decimals the null test compares against Convert.ToDecimal(0). A reset value of 0
         // therefore sets the flag to true, and so would any later value that is exactly zero.
         n1374POI_Syvevel_Descuento = ((Convert.ToDecimal(0)==A1374POI_Syvevel_Descuento) ? true : false);
         A1375POI_Syvevel_Neto = 0;
         n1375POI_Syvevel_Neto = false;
         AssignAttri("", false, "A1375POI_Syvevel_Neto", StringUtil.LTrimStr( A1375POI_Syvevel_Neto, 12, 2));
         n1375POI_Syvevel_Neto = ((Convert.ToDecimal(0)==A1375POI_Syvevel_Neto) ? true : false);
         A1376POI_Syvevel_Bruto = 0;
         n1376POI_Syvevel_Bruto = false;
         AssignAttri("", false, "A1376POI_Syvevel_Bruto", StringUtil.LTrimStr( A1376POI_Syvevel_Bruto, 12, 2));
         n1376POI_Syvevel_Bruto = ((Convert.ToDecimal(0)==A1376POI_Syvevel_Bruto) ? true : false);
         A1360POI_service_advisor_name = "";
         n1360POI_service_advisor_name = false;
         AssignAttri("", false, "A1360POI_service_advisor_name", A1360POI_service_advisor_name);
         n1360POI_service_advisor_name = (String.IsNullOrEmpty(StringUtil.RTrim( A1360POI_service_advisor_name)) ? true : false);
         A1361POI_worker_name = "";
         n1361POI_worker_name = false;
         AssignAttri("", false, "A1361POI_worker_name", A1361POI_worker_name);
         n1361POI_worker_name = (String.IsNullOrEmpty(StringUtil.RTrim( A1361POI_worker_name)) ? true : false);
         // The six amounts from Labor through Panol, plus discount, Neto and Bruto, all follow the
         // same 12-digit, 2-decimal pattern. They are reset and flagged null the same way as the
         // earlier decimals.
         A1362POI_Labor = 0;
         n1362POI_Labor = false;
         AssignAttri("", false, "A1362POI_Labor", StringUtil.LTrimStr( A1362POI_Labor, 12, 2));
         n1362POI_Labor = ((Convert.ToDecimal(0)==A1362POI_Labor) ? true : false);
         A1363POI_Spare_part = 0;
         n1363POI_Spare_part = false;
         AssignAttri("", false, "A1363POI_Spare_part", StringUtil.LTrimStr( A1363POI_Spare_part, 12, 2));
         n1363POI_Spare_part = ((Convert.ToDecimal(0)==A1363POI_Spare_part) ? true : false);
         A1364POI_Spare_part_Lub = 0;
         n1364POI_Spare_part_Lub = false;
         AssignAttri("", false, "A1364POI_Spare_part_Lub", StringUtil.LTrimStr( A1364POI_Spare_part_Lub, 12, 2));
         n1364POI_Spare_part_Lub = ((Convert.ToDecimal(0)==A1364POI_Spare_part_Lub) ? true : false);
         A1365POI_Other = 0;
         n1365POI_Other = false;
         AssignAttri("", false, "A1365POI_Other", StringUtil.LTrimStr( A1365POI_Other, 12, 2));
         n1365POI_Other = ((Convert.ToDecimal(0)==A1365POI_Other) ? true : false);
         A1352POI_Panol = 0;
         n1352POI_Panol = false;
         AssignAttri("", false, "A1352POI_Panol", StringUtil.LTrimStr( A1352POI_Panol, 12, 2));
         n1352POI_Panol = ((Convert.ToDecimal(0)==A1352POI_Panol) ? true : false);
         A1366POI_discount = 0;
         n1366POI_discount = false;
         AssignAttri("", false, "A1366POI_discount", StringUtil.LTrimStr( A1366POI_discount, 12, 2));
         n1366POI_discount = ((Convert.ToDecimal(0)==A1366POI_discount) ? true : false);
         A1367POI_Neto = 0;
         n1367POI_Neto = false;
         AssignAttri("", false, "A1367POI_Neto", StringUtil.LTrimStr( A1367POI_Neto, 12, 2));
         n1367POI_Neto = ((Convert.ToDecimal(0)==A1367POI_Neto) ? true : false);
         A1368POI_Bruto = 0;
         n1368POI_Bruto = false;
         AssignAttri("", false, "A1368POI_Bruto", StringUtil.LTrimStr( A1368POI_Bruto, 12, 2));
         n1368POI_Bruto = ((Convert.ToDecimal(0)==A1368POI_Bruto) ? true : false);
         A1369POI_recipt_number = "";
         n1369POI_recipt_number = false;
         AssignAttri("", false, "A1369POI_recipt_number", A1369POI_recipt_number);
         n1369POI_recipt_number = (String.IsNullOrEmpty(StringUtil.RTrim( A1369POI_recipt_number)) ? true : false);
         A1377POI_Homologado = 0;
         n1377POI_Homologado = false;
         // This attribute is sent with StringUtil.Str at width 1 and no decimals, unlike the
         // LTrimStr calls above. It backs the cmbPOI_Homologado combo box, so the text sent is the
         // one-character value the combo shows.
         AssignAttri("", false, "A1377POI_Homologado", StringUtil.Str( (decimal)(A1377POI_Homologado), 1, 0));
         // Zero counts as null here as well, so after the reset the combo value 0 leaves
         // n1377POI_Homologado true.
         n1377POI_Homologado = ((0==A1377POI_Homologado) ? true : false);
         A1379POI_order_type_mode = "";
         n1379POI_order_type_mode = false;
         AssignAttri("", false, "A1379POI_order_type_mode", A1379POI_order_type_mode);
         n1379POI_order_type_mode = (String.IsNullOrEmpty(StringUtil.RTrim( A1379POI_order_type_mode)) ? true : false);
         // The Z copies get the same empty defaults as the A values, with no AssignAttri and no
         // null flags. After this method each Z value matches its A value.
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
         Z1339POI_UploadFecha = DateTime.MinValue;
         Z1340POI_UploadHora = "";
         Z1341POI_vin = "";
         Z1342POI_customer_phone = "";
         Z1343POI_customer_address = "";
         Z1344POI_customer_salutation = "";
         Z1345POI_customer_city = "";
         Z1346POI_license_plate = "";
         Z1347POI_mileage = "";
         Z1348POI_brand = "";
         Z1349POI_first_registration_date = DateTime.MinValue;
         Z1350POI_model_code = "";
         Z1351POI_model_designation = "";
         Z1353POI_Syvevel_TipoDocto = "";
         Z1354POI_Syvevel_Giro = "";
         Z1355POI_Syvevel_CodeSII = 0;
         Z1356POI_Syvevel_FolioSII = 0;
         Z1357POI_Syvevel_FechaSII = DateTime.MinValue;
         Z1358POI_Syvevel_CarAdvisor = "";
         Z1359POI_Syvevel_TipoSII = "";
         Z1374POI_Syvevel_Descuento = 0;
         Z1375POI_Syvevel_Neto = 0;
         Z1376POI_Syvevel_Bruto = 0;
         Z1360POI_service_advisor_name = "";
         Z1361POI_worker_name = "";
         Z1362POI_Labor = 0;
         Z1363POI_Spare_part = 0;
         Z1364POI_Spare_part_Lub = 0;
         Z1365POI_Other = 0;
         Z1352POI_Panol = 0;
         Z1366POI_discount = 0;
         Z1367POI_Neto = 0;
         Z1368POI_Bruto = 0;
         Z1369POI_recipt_number = "";
         Z1377POI_Homologado = 0;
         Z1379POI_order_type_mode = "";
      }

      /// <summary>
      /// Only the three key attributes are handled here, and they have no n flag. Each is cleared
      /// and sent to the client before the non-key reset runs.
      /// </summary>
      protected void InitAll1Q128( )
      {
         A1331POI_dealer_number = "";
         AssignAttri("", false, "A1331POI_dealer_number", A1331POI_dealer_number);
         A1332POI_order_number = "";
         AssignAttri("", false, "A1332POI_order_number", A1332POI_order_number);
         A1371POI_suborder = "";
         AssignAttri("", false, "A1371POI_suborder", A1371POI_suborder);
         // The non-key reset comes last. After this call every key and non-key attribute, and
         // every Z copy, holds its empty default.
         InitializeNonKey1Q128();
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Registers the calendar stylesheet, then the theme stylesheet named after
      /// context.GetTheme(). A cache-invalidation token is added to the theme stylesheet as a query
      /// string, and then any extra script sources listed on the form are added.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // The current output state is saved before it changes. This lets the method restore it
         // afterwards instead of leaving output switched on.
         bool outputEnabled = isOutputEnabled( );
         // In an SPA request, output is turned on so the script registrations below are emitted
         // even if output was off when the method began.
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         // Form.Jscriptsrc is read with 1-based indexes, so the loop runs from 1 through Count
         // inclusive. An empty list skips the loop entirely.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each script path is right-trimmed before it is registered and gets the same fixed
            // query-string suffix as poicross.js.
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2025122218313483", true, true);
            idxLst = (int)(idxLst+1);
         }
         // Output is switched back off only when it was off on entry and this is an SPA request.
         // That mirrors exactly the case where the earlier step turned it on.
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// Registers the page's JavaScript in a fixed order: the messages script, the page's own
      /// script, and then the shared panel and layout scripts. The messages script gets the same
      /// cache-invalidation token as the theme stylesheet. The page script gets a fixed suffix, and
      /// the shared scripts get none.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("poicross.js", "?2025122218313483", false, true);
         context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
         context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
         context.AddJavascriptSource("DVelop/Bootstrap/Panel/BootstrapPanelRender.js", "", false, true);
      }

      /// <summary>
      /// Gives every control field its internal name: the attribute name in upper case, without its
      /// number prefix. For example, edtPOI_order_date_Internalname becomes "POI_ORDER_DATE".
      /// </summary>
      protected void init_default_properties( )
      {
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
         // Homologado is the only attribute control with a cmb prefix and no edt prefix. This
         // matches the combo box value that InitializeNonKey1Q128 sends with StringUtil.Str.
         cmbPOI_Homologado_Internalname = "POI_HOMOLOGADO";
         edtPOI_order_type_mode_Internalname = "POI_ORDER_TYPE_MODE";
         // The remaining names are for the layout containers, the attributes panel and the enter,
         // cancel and delete buttons, not for attributes. The form itself is named "FORM".
         divTableattributes_Internalname = "TABLEATTRIBUTES";
         Dvpanel_tableattributes_Internalname = "DVPANEL_TABLEATTRIBUTES";
         divTablecontent_Internalname = "TABLECONTENT";
         bttBtntrn_enter_Internalname = "BTNTRN_ENTER";
         bttBtntrn_cancel_Internalname = "BTNTRN_CANCEL";
         bttBtntrn_delete_Internalname = "BTNTRN_DELETE";
         divTablemain_Internalname = "TABLEMAIN";
         divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
         Form.Internalname = "FORM";
      }
   }
}
