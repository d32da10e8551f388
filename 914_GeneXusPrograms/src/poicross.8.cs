/*
 * Sets up the state of the POICross web form. It applies the theme, caption and colours, makes
 * every edit field editable and sets the state of the enter, cancel and delete buttons. It
 * configures the "Información General" panel and fills the Homologado combo with its status codes.
 * It also registers the Ajax events the page answers, with the input variables each one receives.
 * The IsIns, IsDlt, IsUpd and IsDsp helpers let other code branch on the four transaction modes
 * held in Gx_mode. cleanup flushes output and closes cursor 1, and closes database connections
 * only when IsMain is set.
 */
using System;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    public partial class poicross : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Assigns starting values for the form and each field before rendering, where an Enabled
      /// value of 1 makes the field editable and each Jsonclick starts empty.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("WorkWithPlusTheme");
         // For SPA requests, JS output is switched off while the defaults are assigned and
         // switched back on at the end of the method, so both checks must stay paired.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Called before the assignments below, so any value it sets for the same members is
         // overwritten by the one set here.
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // The colour is an RGB integer, so 0xFFFFFF gives a white background and the Textcolor of
         // 0 gives black text.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "POICross";
         // The delete button starts disabled but visible, while enter starts both enabled and
         // visible.
         bttBtntrn_delete_Enabled = 0;
         bttBtntrn_delete_Visible = 1;
         bttBtntrn_cancel_Visible = 1;
         bttBtntrn_enter_Enabled = 1;
         bttBtntrn_enter_Visible = 1;
         edtPOI_order_type_mode_Jsonclick = "";
         edtPOI_order_type_mode_Enabled = 1;
         cmbPOI_Homologado_Jsonclick = "";
         cmbPOI_Homologado.Enabled = 1;
         edtPOI_recipt_number_Jsonclick = "";
         edtPOI_recipt_number_Enabled = 1;
         edtPOI_Bruto_Jsonclick = "";
         edtPOI_Bruto_Enabled = 1;
         edtPOI_Neto_Jsonclick = "";
         edtPOI_Neto_Enabled = 1;
         edtPOI_discount_Jsonclick = "";
         edtPOI_discount_Enabled = 1;
         edtPOI_Panol_Jsonclick = "";
         edtPOI_Panol_Enabled = 1;
         edtPOI_Other_Jsonclick = "";
         edtPOI_Other_Enabled = 1;
         edtPOI_Spare_part_Lub_Jsonclick = "";
         edtPOI_Spare_part_Lub_Enabled = 1;
         edtPOI_Spare_part_Jsonclick = "";
         edtPOI_Spare_part_Enabled = 1;
         edtPOI_Labor_Jsonclick = "";
         edtPOI_Labor_Enabled = 1;
         edtPOI_worker_name_Jsonclick = "";
         edtPOI_worker_name_Enabled = 1;
         edtPOI_service_advisor_name_Jsonclick = "";
         edtPOI_service_advisor_name_Enabled = 1;
         edtPOI_Syvevel_Bruto_Jsonclick = "";
         edtPOI_Syvevel_Bruto_Enabled = 1;
         edtPOI_Syvevel_Neto_Jsonclick = "";
         edtPOI_Syvevel_Neto_Enabled = 1;
         edtPOI_Syvevel_Descuento_Jsonclick = "";
         edtPOI_Syvevel_Descuento_Enabled = 1;
         edtPOI_Syvevel_TipoSII_Jsonclick = "";
         edtPOI_Syvevel_TipoSII_Enabled = 1;
         edtPOI_Syvevel_CarAdvisor_Jsonclick = "";
         edtPOI_Syvevel_CarAdvisor_Enabled = 1;
         edtPOI_Syvevel_FechaSII_Jsonclick = "";
         edtPOI_Syvevel_FechaSII_Enabled = 1;
         edtPOI_Syvevel_FolioSII_Jsonclick = "";
         edtPOI_Syvevel_FolioSII_Enabled = 1;
         edtPOI_Syvevel_CodeSII_Jsonclick = "";
         edtPOI_Syvevel_CodeSII_Enabled = 1;
         edtPOI_Syvevel_Giro_Jsonclick = "";
         edtPOI_Syvevel_Giro_Enabled = 1;
         edtPOI_Syvevel_TipoDocto_Jsonclick = "";
         edtPOI_Syvevel_TipoDocto_Enabled = 1;
         edtPOI_model_designation_Jsonclick = "";
         edtPOI_model_designation_Enabled = 1;
         edtPOI_model_code_Jsonclick = "";
         edtPOI_model_code_Enabled = 1;
         edtPOI_first_registration_date_Jsonclick = "";
         edtPOI_first_registration_date_Enabled = 1;
         edtPOI_brand_Jsonclick = "";
         edtPOI_brand_Enabled = 1;
         edtPOI_mileage_Jsonclick = "";
         edtPOI_mileage_Enabled = 1;
         edtPOI_license_plate_Jsonclick = "";
         edtPOI_license_plate_Enabled = 1;
         edtPOI_customer_city_Jsonclick = "";
         edtPOI_customer_city_Enabled = 1;
         edtPOI_customer_salutation_Jsonclick = "";
         edtPOI_customer_salutation_Enabled = 1;
         edtPOI_customer_address_Jsonclick = "";
         edtPOI_customer_address_Enabled = 1;
         edtPOI_customer_phone_Jsonclick = "";
         edtPOI_customer_phone_Enabled = 1;
         edtPOI_vin_Jsonclick = "";
         edtPOI_vin_Enabled = 1;
         edtPOI_UploadHora_Jsonclick = "";
         edtPOI_UploadHora_Enabled = 1;
         edtPOI_UploadFecha_Jsonclick = "";
         edtPOI_UploadFecha_Enabled = 1;
         edtPOI_recipt_date_Jsonclick = "";
         edtPOI_recipt_date_Enabled = 1;
         edtPOI_reception_date_Jsonclick = "";
         edtPOI_reception_date_Enabled = 1;
         edtPOI_customer_email_Jsonclick = "";
         edtPOI_customer_email_Enabled = 1;
         edtPOI_company_name_Jsonclick = "";
         edtPOI_company_name_Enabled = 1;
         edtPOI_customer_surname_Jsonclick = "";
         edtPOI_customer_surname_Enabled = 1;
         edtPOI_customer_first_name_Jsonclick = "";
         edtPOI_customer_first_name_Enabled = 1;
         edtPOI_customer_tax_number_rut_Jsonclick = "";
         edtPOI_customer_tax_number_rut_Enabled = 1;
         edtPOI_client_number_Jsonclick = "";
         edtPOI_client_number_Enabled = 1;
         edtPOI_order_mode_Jsonclick = "";
         edtPOI_order_mode_Enabled = 1;
         edtPOI_order_date_Jsonclick = "";
         edtPOI_order_date_Enabled = 1;
         edtPOI_suborder_Jsonclick = "";
         edtPOI_suborder_Enabled = 1;
         edtPOI_order_number_Jsonclick = "";
         edtPOI_order_number_Enabled = 1;
         edtPOI_dealer_number_Jsonclick = "";
         edtPOI_dealer_number_Enabled = 1;
         // Convert.ToBoolean returns false for 0 and true for any nonzero value, so among these
         // panel flags only Autoheight, set from -1, is true.
         Dvpanel_tableattributes_Autoscroll = Convert.ToBoolean(0);
         Dvpanel_tableattributes_Iconposition = "Right";
         Dvpanel_tableattributes_Showcollapseicon = Convert.ToBoolean(0);
         Dvpanel_tableattributes_Collapsed = Convert.ToBoolean(0);
         Dvpanel_tableattributes_Collapsible = Convert.ToBoolean(0);
         Dvpanel_tableattributes_Title = "Información General";
         Dvpanel_tableattributes_Cls = "PanelWithBorder Panel_BaseColor";
         Dvpanel_tableattributes_Autoheight = Convert.ToBoolean(-1);
         Dvpanel_tableattributes_Autowidth = Convert.ToBoolean(0);
         // The panel takes the full width, while its height is set automatically because
         // Autoheight is true.
         Dvpanel_tableattributes_Width = "100%";
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void init_web_controls( )
      {
         // This name is the one the combo carries in the page, distinct from the attribute
         // variable A1377POI_Homologado.
         cmbPOI_Homologado.Name = "POI_HOMOLOGADO";
         cmbPOI_Homologado.WebTags = "";
         // The first item's value is 0 formatted with width 1 and no decimals and then trimmed,
         // which gives "0", shown as "(Ninguno)".
         cmbPOI_Homologado.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "(Ninguno)", 0);
         cmbPOI_Homologado.addItem("0", "Sin Homologar", 0);
         cmbPOI_Homologado.addItem("1", "Homologado", 0);
         cmbPOI_Homologado.addItem("2", "Error Rut", 0);
         cmbPOI_Homologado.addItem("3", "Anulada Syvevel", 0);
         cmbPOI_Homologado.addItem("4", "Sin VELRANEX", 0);
         cmbPOI_Homologado.addItem("5", "No Cuadra Neto", 0);
         cmbPOI_Homologado.addItem("6", "Sin VIN", 0);
         cmbPOI_Homologado.addItem("7", "Tipo OT", 0);
         // Runs the current value through the list: it is formatted as one digit, checked with
         // getValidValue, and parsed back with "." as the decimal separator. For example, a stored
         // 5 becomes "5" and then 5 again.
         if ( cmbPOI_Homologado.ItemCount > 0 )
         {
            A1377POI_Homologado = (short)(NumberUtil.Val( cmbPOI_Homologado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1377POI_Homologado), 1, 0))), "."));
            // Clearing the null flag marks the attribute as holding a value, even when that value
            // is 0.
            n1377POI_Homologado = false;
            // Sends the value, formatted as one digit, to the client under the attribute name so
            // the combo shows it.
            AssignAttri("", false, "A1377POI_Homologado", StringUtil.Str( (decimal)(A1377POI_Homologado), 1, 0));
         }
      }

      /// <summary>
      /// Returns true only when Gx_mode is exactly "INS", since StrCmp returns 0 for equal strings.
      /// Any other mode, including an empty one, gives false.
      /// </summary>
      protected bool IsIns( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            return true  ;
         }
         else
         {
            return false  ;
         }
      }

      /// <summary>
      /// Returns true only when Gx_mode equals "DLT", and false for every other mode.
      /// </summary>
      protected bool IsDlt( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            return true  ;
         }
         else
         {
            return false  ;
         }
      }

      /// <summary>
      /// Returns true only when Gx_mode equals "UPD", and false for every other mode.
      /// </summary>
      protected bool IsUpd( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            return true  ;
         }
         else
         {
            return false  ;
         }
      }

      /// <summary>
      /// Returns true only when Gx_mode equals "DSP", and false for every other mode.
      /// </summary>
      protected bool IsDsp( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            return true  ;
         }
         else
         {
            return false  ;
         }
      }

      /// <summary>
      /// Returns true so the page takes part in Ajax event handling.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Each event is registered with two calls: the first gives the handler and its iparms, and
      /// the second appends the oparms and the closing brace. Together they make one descriptor, so
      /// the two calls must stay in this order.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // ENTER posts the whole form and also sends the mode and the three key variables (dealer
         // number, order number and suborder), each marked hsh:true.
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7POI_dealer_number',fld:'vPOI_DEALER_NUMBER',pic:'',hsh:true},{av:'AV8POI_order_number',fld:'vPOI_ORDER_NUMBER',pic:'',hsh:true},{av:'AV9POI_suborder',fld:'vPOI_SUBORDER',pic:'',hsh:true}]");
         setEventMetadata("ENTER",",oparms:[]}");
         // REFRESH sends the same key variables as ENTER plus AV13TrnContext, but it does not post
         // the form.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV13TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'AV7POI_dealer_number',fld:'vPOI_DEALER_NUMBER',pic:'',hsh:true},{av:'AV8POI_order_number',fld:'vPOI_ORDER_NUMBER',pic:'',hsh:true},{av:'AV9POI_suborder',fld:'vPOI_SUBORDER',pic:'',hsh:true}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         // After the transaction the handler E121Q2 receives only the mode and AV13TrnContext.
         setEventMetadata("AFTER TRN","{handler:'E121Q2',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV13TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true}]");
         setEventMetadata("AFTER TRN",",oparms:[]}");
         // The field validation events below take no input parameters and declare no output
         // parameters.
         setEventMetadata("VALID_POI_DEALER_NUMBER","{handler:'Valid_Poi_dealer_number',iparms:[]");
         setEventMetadata("VALID_POI_DEALER_NUMBER",",oparms:[]}");
         setEventMetadata("VALID_POI_ORDER_NUMBER","{handler:'Valid_Poi_order_number',iparms:[]");
         setEventMetadata("VALID_POI_ORDER_NUMBER",",oparms:[]}");
         setEventMetadata("VALID_POI_SUBORDER","{handler:'Valid_Poi_suborder',iparms:[]");
         setEventMetadata("VALID_POI_SUBORDER",",oparms:[]}");
         setEventMetadata("VALID_POI_ORDER_DATE","{handler:'Valid_Poi_order_date',iparms:[]");
         setEventMetadata("VALID_POI_ORDER_DATE",",oparms:[]}");
         setEventMetadata("VALID_POI_RECEPTION_DATE","{handler:'Valid_Poi_reception_date',iparms:[]");
         setEventMetadata("VALID_POI_RECEPTION_DATE",",oparms:[]}");
         setEventMetadata("VALID_POI_RECIPT_DATE","{handler:'Valid_Poi_recipt_date',iparms:[]");
         setEventMetadata("VALID_POI_RECIPT_DATE",",oparms:[]}");
         setEventMetadata("VALID_POI_UPLOADFECHA","{handler:'Valid_Poi_uploadfecha',iparms:[]");
         setEventMetadata("VALID_POI_UPLOADFECHA",",oparms:[]}");
         setEventMetadata("VALID_POI_FIRST_REGISTRATION_DATE","{handler:'Valid_Poi_first_registration_date',iparms:[]");
         setEventMetadata("VALID_POI_FIRST_REGISTRATION_DATE",",oparms:[]}");
         setEventMetadata("VALID_POI_SYVEVEL_FECHASII","{handler:'Valid_Poi_syvevel_fechasii',iparms:[]");
         setEventMetadata("VALID_POI_SYVEVEL_FECHASII",",oparms:[]}");
      }

      /// <summary>
      /// Flushes buffered output before closing cursors and connections, so the page output is
      /// written while the data layer is still open.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         // Connections are closed only when IsMain is set, so a call made while IsMain is false
         // leaves them open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes only cursor 1 of pr_default.
      /// </summary>
      protected void CloseOpenCursors()
      {
         pr_default.close(1);
      }
   }

}
