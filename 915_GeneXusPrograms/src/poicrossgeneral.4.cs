/*
 * Sets up a read-only web component that displays one POI record. init_default_properties builds
 * every control's HTML name by prefixing sPrefix to a fixed id, and initialize_properties calls it
 * first, then clears each field's click script and disables it. InitializeDynEvents describes the
 * Ajax events the component accepts: a refresh keyed by dealer number, order number and suborder,
 * plus one validation event per key field. cleanup flushes output and releases cursors, and it
 * closes connections only when the instance is the main one.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http;
using GeneXus.Procedure;
using System.Xml.Serialization;
using System.Web;

using GeneXus.Data;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class poicrossgeneral : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each internal name is sPrefix followed by a fixed uppercase id, so a prefix of "W0012"
      /// turns the VIN control into "W0012POI_VIN". Instances that use different prefixes therefore
      /// produce different element ids on the same page.
      /// </summary>
      protected void init_default_properties( )
      {
         edtPOI_dealer_number_Internalname = sPrefix+"POI_DEALER_NUMBER";
         edtPOI_order_number_Internalname = sPrefix+"POI_ORDER_NUMBER";
         edtPOI_suborder_Internalname = sPrefix+"POI_SUBORDER";
         edtPOI_order_date_Internalname = sPrefix+"POI_ORDER_DATE";
         edtPOI_order_mode_Internalname = sPrefix+"POI_ORDER_MODE";
         edtPOI_client_number_Internalname = sPrefix+"POI_CLIENT_NUMBER";
         edtPOI_customer_tax_number_rut_Internalname = sPrefix+"POI_CUSTOMER_TAX_NUMBER_RUT";
         edtPOI_customer_first_name_Internalname = sPrefix+"POI_CUSTOMER_FIRST_NAME";
         edtPOI_customer_surname_Internalname = sPrefix+"POI_CUSTOMER_SURNAME";
         edtPOI_company_name_Internalname = sPrefix+"POI_COMPANY_NAME";
         edtPOI_customer_email_Internalname = sPrefix+"POI_CUSTOMER_EMAIL";
         edtPOI_reception_date_Internalname = sPrefix+"POI_RECEPTION_DATE";
         edtPOI_recipt_date_Internalname = sPrefix+"POI_RECIPT_DATE";
         edtPOI_UploadFecha_Internalname = sPrefix+"POI_UPLOADFECHA";
         edtPOI_UploadHora_Internalname = sPrefix+"POI_UPLOADHORA";
         edtPOI_vin_Internalname = sPrefix+"POI_VIN";
         edtPOI_customer_phone_Internalname = sPrefix+"POI_CUSTOMER_PHONE";
         edtPOI_customer_address_Internalname = sPrefix+"POI_CUSTOMER_ADDRESS";
         edtPOI_customer_salutation_Internalname = sPrefix+"POI_CUSTOMER_SALUTATION";
         edtPOI_customer_city_Internalname = sPrefix+"POI_CUSTOMER_CITY";
         edtPOI_license_plate_Internalname = sPrefix+"POI_LICENSE_PLATE";
         edtPOI_mileage_Internalname = sPrefix+"POI_MILEAGE";
         edtPOI_brand_Internalname = sPrefix+"POI_BRAND";
         edtPOI_first_registration_date_Internalname = sPrefix+"POI_FIRST_REGISTRATION_DATE";
         edtPOI_model_code_Internalname = sPrefix+"POI_MODEL_CODE";
         edtPOI_model_designation_Internalname = sPrefix+"POI_MODEL_DESIGNATION";
         edtPOI_Syvevel_TipoDocto_Internalname = sPrefix+"POI_SYVEVEL_TIPODOCTO";
         edtPOI_Syvevel_Giro_Internalname = sPrefix+"POI_SYVEVEL_GIRO";
         edtPOI_Syvevel_CodeSII_Internalname = sPrefix+"POI_SYVEVEL_CODESII";
         edtPOI_Syvevel_FolioSII_Internalname = sPrefix+"POI_SYVEVEL_FOLIOSII";
         edtPOI_Syvevel_FechaSII_Internalname = sPrefix+"POI_SYVEVEL_FECHASII";
         edtPOI_Syvevel_CarAdvisor_Internalname = sPrefix+"POI_SYVEVEL_CARADVISOR";
         edtPOI_Syvevel_TipoSII_Internalname = sPrefix+"POI_SYVEVEL_TIPOSII";
         edtPOI_Syvevel_Descuento_Internalname = sPrefix+"POI_SYVEVEL_DESCUENTO";
         edtPOI_Syvevel_Neto_Internalname = sPrefix+"POI_SYVEVEL_NETO";
         edtPOI_Syvevel_Bruto_Internalname = sPrefix+"POI_SYVEVEL_BRUTO";
         edtPOI_service_advisor_name_Internalname = sPrefix+"POI_SERVICE_ADVISOR_NAME";
         edtPOI_worker_name_Internalname = sPrefix+"POI_WORKER_NAME";
         edtPOI_Labor_Internalname = sPrefix+"POI_LABOR";
         edtPOI_Spare_part_Internalname = sPrefix+"POI_SPARE_PART";
         edtPOI_Spare_part_Lub_Internalname = sPrefix+"POI_SPARE_PART_LUB";
         edtPOI_Other_Internalname = sPrefix+"POI_OTHER";
         edtPOI_Panol_Internalname = sPrefix+"POI_PANOL";
         edtPOI_discount_Internalname = sPrefix+"POI_DISCOUNT";
         edtPOI_Neto_Internalname = sPrefix+"POI_NETO";
         edtPOI_Bruto_Internalname = sPrefix+"POI_BRUTO";
         edtPOI_recipt_number_Internalname = sPrefix+"POI_RECIPT_NUMBER";
         // Homologado is the only attribute named as a combo box (cmb) rather than an edit field
         // (edt). Its Enabled flag is set through the control object further down instead of
         // through a separate field.
         cmbPOI_Homologado_Internalname = sPrefix+"POI_HOMOLOGADO";
         edtPOI_order_type_mode_Internalname = sPrefix+"POI_ORDER_TYPE_MODE";
         // The three layout containers and the form get prefixed names the same way, so their ids
         // are also unique to this instance.
         divTransactiondetail_tableattributes_Internalname = sPrefix+"TRANSACTIONDETAIL_TABLEATTRIBUTES";
         divTable_Internalname = sPrefix+"TABLE";
         divLayoutmaintable_Internalname = sPrefix+"LAYOUTMAINTABLE";
         Form.Internalname = sPrefix+"FORM";
      }

      /// <summary>
      /// Runs the naming step first and then makes all 49 attribute controls non-editable with an
      /// empty Jsonclick. It works through them in the reverse of the naming order.
      /// </summary>
      public override void initialize_properties( )
      {
         // An empty prefix (length 0) is the only case in which the default theme is applied here.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("WorkWithPlusTheme");
         }
         // This repeats the same empty-prefix test on its own. The JS-output toggle below depends
         // on it together with the SPA check.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               // JavaScript output is suspended while the properties are assigned. The block at
               // the end of the method turns it back on under the identical two conditions, and
               // the pair must keep matching conditions so that output is restored.
               disableJsOutput();
            }
         }
         // Internal names are assigned before any Enabled or Jsonclick value is set.
         init_default_properties( ) ;
         // Every attribute follows the same pattern: an empty Jsonclick means no client click
         // script, and an Enabled value of 0 renders the field read-only.
         edtPOI_order_type_mode_Jsonclick = "";
         edtPOI_order_type_mode_Enabled = 0;
         cmbPOI_Homologado_Jsonclick = "";
         // The combo box exposes Enabled as a property on its control object, whereas the edit
         // fields use integer fields.
         cmbPOI_Homologado.Enabled = 0;
         edtPOI_recipt_number_Jsonclick = "";
         edtPOI_recipt_number_Enabled = 0;
         edtPOI_Bruto_Jsonclick = "";
         edtPOI_Bruto_Enabled = 0;
         edtPOI_Neto_Jsonclick = "";
         edtPOI_Neto_Enabled = 0;
         edtPOI_discount_Jsonclick = "";
         edtPOI_discount_Enabled = 0;
         edtPOI_Panol_Jsonclick = "";
         edtPOI_Panol_Enabled = 0;
         edtPOI_Other_Jsonclick = "";
         edtPOI_Other_Enabled = 0;
         edtPOI_Spare_part_Lub_Jsonclick = "";
         edtPOI_Spare_part_Lub_Enabled = 0;
         edtPOI_Spare_part_Jsonclick = "";
         edtPOI_Spare_part_Enabled = 0;
         edtPOI_Labor_Jsonclick = "";
         edtPOI_Labor_Enabled = 0;
         edtPOI_worker_name_Jsonclick = "";
         edtPOI_worker_name_Enabled = 0;
         edtPOI_service_advisor_name_Jsonclick = "";
         edtPOI_service_advisor_name_Enabled = 0;
         edtPOI_Syvevel_Bruto_Jsonclick = "";
         edtPOI_Syvevel_Bruto_Enabled = 0;
         edtPOI_Syvevel_Neto_Jsonclick = "";
         edtPOI_Syvevel_Neto_Enabled = 0;
         edtPOI_Syvevel_Descuento_Jsonclick = "";
         edtPOI_Syvevel_Descuento_Enabled = 0;
         edtPOI_Syvevel_TipoSII_Jsonclick = "";
         edtPOI_Syvevel_TipoSII_Enabled = 0;
         edtPOI_Syvevel_CarAdvisor_Jsonclick = "";
         edtPOI_Syvevel_CarAdvisor_Enabled = 0;
         edtPOI_Syvevel_FechaSII_Jsonclick = "";
         edtPOI_Syvevel_FechaSII_Enabled = 0;
         edtPOI_Syvevel_FolioSII_Jsonclick = "";
         edtPOI_Syvevel_FolioSII_Enabled = 0;
         edtPOI_Syvevel_CodeSII_Jsonclick = "";
         edtPOI_Syvevel_CodeSII_Enabled = 0;
         edtPOI_Syvevel_Giro_Jsonclick = "";
         edtPOI_Syvevel_Giro_Enabled = 0;
         edtPOI_Syvevel_TipoDocto_Jsonclick = "";
         edtPOI_Syvevel_TipoDocto_Enabled = 0;
         edtPOI_model_designation_Jsonclick = "";
         edtPOI_model_designation_Enabled = 0;
         edtPOI_model_code_Jsonclick = "";
         edtPOI_model_code_Enabled = 0;
         edtPOI_first_registration_date_Jsonclick = "";
         edtPOI_first_registration_date_Enabled = 0;
         edtPOI_brand_Jsonclick = "";
         edtPOI_brand_Enabled = 0;
         edtPOI_mileage_Jsonclick = "";
         edtPOI_mileage_Enabled = 0;
         edtPOI_license_plate_Jsonclick = "";
         edtPOI_license_plate_Enabled = 0;
         edtPOI_customer_city_Jsonclick = "";
         edtPOI_customer_city_Enabled = 0;
         edtPOI_customer_salutation_Jsonclick = "";
         edtPOI_customer_salutation_Enabled = 0;
         edtPOI_customer_address_Jsonclick = "";
         edtPOI_customer_address_Enabled = 0;
         edtPOI_customer_phone_Jsonclick = "";
         edtPOI_customer_phone_Enabled = 0;
         edtPOI_vin_Jsonclick = "";
         edtPOI_vin_Enabled = 0;
         edtPOI_UploadHora_Jsonclick = "";
         edtPOI_UploadHora_Enabled = 0;
         edtPOI_UploadFecha_Jsonclick = "";
         edtPOI_UploadFecha_Enabled = 0;
         edtPOI_recipt_date_Jsonclick = "";
         edtPOI_recipt_date_Enabled = 0;
         edtPOI_reception_date_Jsonclick = "";
         edtPOI_reception_date_Enabled = 0;
         edtPOI_customer_email_Jsonclick = "";
         edtPOI_customer_email_Enabled = 0;
         edtPOI_company_name_Jsonclick = "";
         edtPOI_company_name_Enabled = 0;
         edtPOI_customer_surname_Jsonclick = "";
         edtPOI_customer_surname_Enabled = 0;
         edtPOI_customer_first_name_Jsonclick = "";
         edtPOI_customer_first_name_Enabled = 0;
         edtPOI_customer_tax_number_rut_Jsonclick = "";
         edtPOI_customer_tax_number_rut_Enabled = 0;
         edtPOI_client_number_Jsonclick = "";
         edtPOI_client_number_Enabled = 0;
         edtPOI_order_mode_Jsonclick = "";
         edtPOI_order_mode_Enabled = 0;
         edtPOI_order_date_Jsonclick = "";
         edtPOI_order_date_Enabled = 0;
         edtPOI_suborder_Jsonclick = "";
         edtPOI_suborder_Enabled = 0;
         edtPOI_order_number_Jsonclick = "";
         edtPOI_order_number_Enabled = 0;
         edtPOI_dealer_number_Jsonclick = "";
         edtPOI_dealer_number_Enabled = 0;
         // These conditions are the same ones that disabled JS output above, so output is
         // re-enabled exactly when it was suspended.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
      }

      /// <summary>
      /// Returning true lets the framework send Ajax events, such as the refresh and validation
      /// events registered below, to this component.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Each event is described by two calls that together form one descriptor text. The first
      /// call opens it with the handler name and the input parameters, and the second supplies the
      /// output parameters and the closing brace.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Refresh receives the three key attributes. Each entry maps an attribute variable (av)
         // to its field id (fld) and uses an empty picture, so the client sends the dealer number,
         // order number and suborder that identify the record.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'A1331POI_dealer_number',fld:'POI_DEALER_NUMBER',pic:''},{av:'A1332POI_order_number',fld:'POI_ORDER_NUMBER',pic:''},{av:'A1371POI_suborder',fld:'POI_SUBORDER',pic:''}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         // Each key-field validation event has empty input and output parameter lists, so nothing
         // is exchanged with the client when it fires.
         setEventMetadata("VALID_POI_DEALER_NUMBER","{handler:'Valid_Poi_dealer_number',iparms:[]");
         setEventMetadata("VALID_POI_DEALER_NUMBER",",oparms:[]}");
         setEventMetadata("VALID_POI_ORDER_NUMBER","{handler:'Valid_Poi_order_number',iparms:[]");
         setEventMetadata("VALID_POI_ORDER_NUMBER",",oparms:[]}");
         setEventMetadata("VALID_POI_SUBORDER","{handler:'Valid_Poi_suborder',iparms:[]");
         setEventMetadata("VALID_POI_SUBORDER",",oparms:[]}");
      }

      /// <summary>
      /// Buffered output is flushed before cursors and connections are released.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         // Only the main instance closes the context's connections; a non-main instance leaves
         // them open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Holds no statements. cleanup calls it between flushing the buffer and closing connections.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

   }

}
