/*
 * Turns the page's filter inputs into saved grid state and starts the export actions for a POI
 * cross list page. S212 empties the grid state's dynamic filter collection and rebuilds it from up
 * to three filter rows. For each row it reads the selector, copies the matching input into a new
 * SdtWWPGridState_DynamicFilter, and keeps the entry only if it holds a value or filters are being
 * removed. S152 stores the caller's details in the session as a transaction context. The two
 * export routines first call S162 and stop if it sets the shared returnInSub flag; then the Excel
 * route runs an export procedure and the CSV route opens another page.
 */
using System;
using System.Resources;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs {
   public partial class poicrossww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds AV11GridState.gxTpr_Dynamicfilters from the three dynamic filter rows held in the
      /// page's fields. Each row has its own selector, operator and set of per-field values; the
      /// selector decides which one of those values is read. Every row passes the same keep-or-drop
      /// test before it is added. The collection therefore holds between zero and three entries, in
      /// row order.
      /// </summary>
      protected void S212( )
      {
         // Cleared on entry because callers test returnInSub right after a subroutine returns and
         // stop their own work when it is true; a stale true from an earlier routine would end
         // them early.
         returnInSub = false;
         // The collection is emptied before any row is read, so each call replaces the stored
         // filters completely instead of adding to them.
         AV11GridState.gxTpr_Dynamicfilters.Clear();
         // Row 1 is read only when the ignore-first flag is off; rows 2 and 3 use their own
         // enabled flags instead.
         if ( ! AV86DynamicFiltersIgnoreFirst )
         {
            // A new filter object is made for each row, so no description, value or operator set
            // for an earlier row can carry into this one.
            AV13GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
            // Selected is set before the value checks, so an entry kept only because filters are
            // being removed still records which field the row pointed at.
            AV13GridStateDynamicFilter.gxTpr_Selected = AV17DynamicFiltersSelector1;
            // Only one branch can match. A selector that matches none of these names leaves Dsc,
            // Value and Valueto unset, and the row is then dropped unless filters are being
            // removed.
            if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "POI_ORDER_NUMBER") == 0 )
            {
               // RTrim makes a value made only of spaces count as empty. For example "   " trims
               // to "", so nothing is written and the row counts as unset.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV249POI_order_number1)) )
               {
                  // Dsc holds the text label stored with the filter, and Value holds the raw
                  // input.
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "order_number";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV249POI_order_number1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "POI_ORDER_DATE") == 0 )
            {
               // DateTime.MinValue marks an empty date. The range is kept when either end is
               // filled, so a range that is open on one side still counts as a filter.
               if ( ( ! (DateTime.MinValue==AV19POI_order_date1) ) || ( ! (DateTime.MinValue==AV20POI_order_date_To1) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "order_date";
                  // Both ends go through DToC with the same arguments, so Value and Valueto always
                  // use the same date text format. Both are written even when only one end was
                  // entered.
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV19POI_order_date1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV20POI_order_date_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "POI_VIN") == 0 )
            {
               // Text filters such as this one take the input as it stands. Trimming is used only
               // to decide whether a value is present, and the stored value is not trimmed.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21POI_vin1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "vin";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV21POI_vin1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "POI_DEALER_NUMBER") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22POI_dealer_number1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "dealer_number";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV22POI_dealer_number1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "POI_COMPANY_NAME") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24POI_company_name1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "company_name";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV24POI_company_name1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25POI_customer_tax_number_rut1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "customer_tax_number_rut";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV25POI_customer_tax_number_rut1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "POI_BRAND") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV28POI_brand1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "brand";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV28POI_brand1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "POI_WORKER_NAME") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29POI_worker_name1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "worker_name";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV29POI_worker_name1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "POI_UPLOADFECHA") == 0 )
            {
               // The upload-date range follows the same rule as the order date: it is kept if
               // either the start date or the end date differs from DateTime.MinValue.
               if ( ( ! (DateTime.MinValue==AV30POI_UploadFecha1) ) || ( ! (DateTime.MinValue==AV31POI_UploadFecha_To1) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV30POI_UploadFecha1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV31POI_UploadFecha_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "POI_UPLOADHORA") == 0 )
            {
               // The upload time is handled as plain text, not as a date, so it goes through the
               // same empty-string test as the other text fields.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32POI_UploadHora1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Hora";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV32POI_UploadHora1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "POI_SYVEVEL_FOLIOSII") == 0 )
            {
               // For this numeric field, zero means no value was entered, so a folio of 0 can
               // never be used as a filter.
               if ( ! ( AV34POI_Syvevel_FolioSII1 == 0 ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Syvevel_Folio SII";
                  // Str formats the number with a width of 10 and no decimals. A folio of 12345
                  // becomes a padded ten-character string, which still passes the non-empty test
                  // below.
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV34POI_Syvevel_FolioSII1), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "POI_SYVEVEL_FECHASII") == 0 )
            {
               if ( ( ! (DateTime.MinValue==AV35POI_Syvevel_FechaSII1) ) || ( ! (DateTime.MinValue==AV36POI_Syvevel_FechaSII_To1) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Syvevel_Fecha SII";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV35POI_Syvevel_FechaSII1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV36POI_Syvevel_FechaSII_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "POI_SYVEVEL_TIPODOCTO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV37POI_Syvevel_TipoDocto1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Syvevel_Tipo Docto";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV37POI_Syvevel_TipoDocto1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "POI_SYVEVEL_CARADVISOR") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV38POI_Syvevel_CarAdvisor1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Syvevel_Car Advisor";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV38POI_Syvevel_CarAdvisor1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "POI_HOMOLOGADO") == 0 )
            {
               // Zero counts as not set, so only non-zero values of this field are stored.
               if ( ! ( AV242POI_Homologado1 == 0 ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
                  // Width 1 with no decimals, so a value of 1 is stored as "1". Only a
                  // single-digit value fits this width.
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV242POI_Homologado1), 1, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            // An entry is kept if it has a Value or a Valueto, or if AV85DynamicFiltersRemoving is
            // set. For example, a VIN row with an empty input is dropped normally, but it is kept
            // as an empty entry while filters are being removed.
            if ( ( AV85DynamicFiltersRemoving ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               // Entries are added only here, after the selector branch has finished. This keeps
               // the rows in the order 1, 2, 3 and leaves out any row that was dropped.
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
         // Row 2 is read only when it is enabled, whatever the state of row 1. If row 1 is ignored
         // or empty, row 2 can become the first entry in the collection.
         if ( AV39DynamicFiltersEnabled2 )
         {
            // A new object is created again, so nothing set for row 1 leaks into row 2.
            AV13GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
            AV13GridStateDynamicFilter.gxTpr_Selected = AV40DynamicFiltersSelector2;
            // Row 2 uses the same selector names and labels as row 1. It reads the inputs with
            // suffix 2 and the operator AV41DynamicFiltersOperator2.
            if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_ORDER_NUMBER") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV250POI_order_number2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "order_number";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV250POI_order_number2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV41DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_ORDER_DATE") == 0 )
            {
               // Same rule as row 1: the date range is kept if either end differs from
               // DateTime.MinValue.
               if ( ( ! (DateTime.MinValue==AV42POI_order_date2) ) || ( ! (DateTime.MinValue==AV43POI_order_date_To2) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "order_date";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV42POI_order_date2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV41DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV43POI_order_date_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_VIN") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44POI_vin2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "vin";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV44POI_vin2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV41DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_DEALER_NUMBER") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV45POI_dealer_number2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "dealer_number";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV45POI_dealer_number2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV41DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_COMPANY_NAME") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV47POI_company_name2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "company_name";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV47POI_company_name2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV41DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48POI_customer_tax_number_rut2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "customer_tax_number_rut";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV48POI_customer_tax_number_rut2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV41DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_BRAND") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV51POI_brand2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "brand";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV51POI_brand2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV41DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_WORKER_NAME") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52POI_worker_name2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "worker_name";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV52POI_worker_name2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV41DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_UPLOADFECHA") == 0 )
            {
               if ( ( ! (DateTime.MinValue==AV53POI_UploadFecha2) ) || ( ! (DateTime.MinValue==AV54POI_UploadFecha_To2) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV53POI_UploadFecha2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV41DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV54POI_UploadFecha_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_UPLOADHORA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV55POI_UploadHora2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Hora";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV55POI_UploadHora2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV41DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_SYVEVEL_FOLIOSII") == 0 )
            {
               // Zero again means no folio, and a non-zero value is formatted with a width of 10.
               if ( ! ( AV57POI_Syvevel_FolioSII2 == 0 ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Syvevel_Folio SII";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV57POI_Syvevel_FolioSII2), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV41DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_SYVEVEL_FECHASII") == 0 )
            {
               if ( ( ! (DateTime.MinValue==AV58POI_Syvevel_FechaSII2) ) || ( ! (DateTime.MinValue==AV59POI_Syvevel_FechaSII_To2) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Syvevel_Fecha SII";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV58POI_Syvevel_FechaSII2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV41DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV59POI_Syvevel_FechaSII_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_SYVEVEL_TIPODOCTO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60POI_Syvevel_TipoDocto2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Syvevel_Tipo Docto";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV60POI_Syvevel_TipoDocto2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV41DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_SYVEVEL_CARADVISOR") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV61POI_Syvevel_CarAdvisor2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Syvevel_Car Advisor";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV61POI_Syvevel_CarAdvisor2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV41DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_HOMOLOGADO") == 0 )
            {
               // Zero means unset, and a non-zero value is formatted as a single digit, as in row
               // 1.
               if ( ! ( AV243POI_Homologado2 == 0 ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV243POI_Homologado2), 1, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV41DynamicFiltersOperator2;
               }
            }
            // Same keep-or-drop test as row 1, driven by the same removing flag, so all three rows
            // are treated alike while filters are being removed.
            if ( ( AV85DynamicFiltersRemoving ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
         // Row 3 follows the same pattern, using its own enabled flag, selector
         // AV63DynamicFiltersSelector3 and operator AV64DynamicFiltersOperator3.
         if ( AV62DynamicFiltersEnabled3 )
         {
            AV13GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
            AV13GridStateDynamicFilter.gxTpr_Selected = AV63DynamicFiltersSelector3;
            // The inputs with suffix 3 feed this row, and the field labels match those of the
            // other two rows.
            if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_ORDER_NUMBER") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV251POI_order_number3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "order_number";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV251POI_order_number3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV64DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_ORDER_DATE") == 0 )
            {
               // The date range is kept when either end is filled, and both ends are formatted in
               // the same way.
               if ( ( ! (DateTime.MinValue==AV65POI_order_date3) ) || ( ! (DateTime.MinValue==AV66POI_order_date_To3) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "order_date";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV65POI_order_date3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV64DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV66POI_order_date_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_VIN") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV67POI_vin3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "vin";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV67POI_vin3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV64DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_DEALER_NUMBER") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV68POI_dealer_number3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "dealer_number";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV68POI_dealer_number3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV64DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_COMPANY_NAME") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV70POI_company_name3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "company_name";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV70POI_company_name3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV64DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV71POI_customer_tax_number_rut3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "customer_tax_number_rut";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV71POI_customer_tax_number_rut3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV64DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_BRAND") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV74POI_brand3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "brand";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV74POI_brand3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV64DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_WORKER_NAME") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV75POI_worker_name3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "worker_name";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV75POI_worker_name3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV64DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_UPLOADFECHA") == 0 )
            {
               if ( ( ! (DateTime.MinValue==AV76POI_UploadFecha3) ) || ( ! (DateTime.MinValue==AV77POI_UploadFecha_To3) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV76POI_UploadFecha3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV64DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV77POI_UploadFecha_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_UPLOADHORA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV78POI_UploadHora3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Hora";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV78POI_UploadHora3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV64DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_SYVEVEL_FOLIOSII") == 0 )
            {
               // A folio of zero is treated as empty, and other values are written with a width of
               // 10 and no decimals.
               if ( ! ( AV80POI_Syvevel_FolioSII3 == 0 ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Syvevel_Folio SII";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV80POI_Syvevel_FolioSII3), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV64DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_SYVEVEL_FECHASII") == 0 )
            {
               if ( ( ! (DateTime.MinValue==AV81POI_Syvevel_FechaSII3) ) || ( ! (DateTime.MinValue==AV82POI_Syvevel_FechaSII_To3) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Syvevel_Fecha SII";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV81POI_Syvevel_FechaSII3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV64DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV82POI_Syvevel_FechaSII_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_SYVEVEL_TIPODOCTO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV83POI_Syvevel_TipoDocto3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Syvevel_Tipo Docto";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV83POI_Syvevel_TipoDocto3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV64DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_SYVEVEL_CARADVISOR") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV84POI_Syvevel_CarAdvisor3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Syvevel_Car Advisor";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV84POI_Syvevel_CarAdvisor3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV64DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_HOMOLOGADO") == 0 )
            {
               // A value of zero is treated as empty, and other values are written with a width of
               // 1.
               if ( ! ( AV244POI_Homologado3 == 0 ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV244POI_Homologado3), 1, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV64DynamicFiltersOperator3;
               }
            }
            // Same test as the other rows. This is the last place the collection changes before
            // the method returns.
            if ( ( AV85DynamicFiltersRemoving ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
      }

      /// <summary>
      /// Builds a transaction context that records this page as the caller and stores it in the
      /// session. Any code that reads the "TrnContext" session key later gets the values written
      /// here.
      /// </summary>
      protected void S152( )
      {
         /* 'CREARTRNCONTEXT' Routine */
         returnInSub = false;
         // A new context is built on every call, so fields from an earlier context are not reused.
         AV9TrnContext = new SdtWWPTransactionContext(context);
         // AV254Pgmname is recorded as the calling object.
         AV9TrnContext.gxTpr_Callerobject = AV254Pgmname;
         // The deletion flag is set to true on every call.
         AV9TrnContext.gxTpr_Callerondelete = true;
         // The return URL is the script name, then "?", then the query string. When the query
         // string is empty, the URL simply ends with "?".
         AV9TrnContext.gxTpr_Callerurl = AV8HTTPRequest.ScriptName+"?"+AV8HTTPRequest.QueryString;
         // The transaction name is fixed as "POICross".
         AV9TrnContext.gxTpr_Transactionname = "POICross";
         // The context is stored as XML text under "TrnContext", so a later call to this routine
         // overwrites the previous entry.
         AV93Session.Set("TrnContext", AV9TrnContext.ToXml(false, true, "", ""));
      }

      /// <summary>
      /// Excel export: it runs S162, then an export procedure, then either sends the browser to the
      /// file it produced or shows the error message that came back.
      /// </summary>
      protected void S352( )
      {
         /* 'EXCELEXPORT' Routine */
         returnInSub = false;
         // S162 always runs before the export. If it sets returnInSub, the next line returns at
         // once and no export is started.
         S162( ) ;
         if (returnInSub) return;
         // The export procedure returns two values through out parameters: a filename and an error
         // message.
         new poicrosswwexport(context ).execute( out  AV87ExcelFilename, out  AV88ErrorMessage) ;
         // An empty filename means no file was produced, and in that case AV88ErrorMessage is
         // shown to the user instead.
         if ( StringUtil.StrCmp(AV87ExcelFilename, "") != 0 )
         {
            // The browser is sent to the link built from the returned filename.
            CallWebObject(formatLink(AV87ExcelFilename) );
            // This route sets wjLocDisableFrm to 0, while the CSV route sets it to 2.
            context.wjLocDisableFrm = 0;
         }
         else
         {
            // The error message is added to the page's message list, and no navigation happens on
            // this path.
            GX_msglist.addItem(AV88ErrorMessage);
         }
      }

      /// <summary>
      /// CSV export: it runs S162, then sends the browser to poicrosswwexportcsv.aspx. This routine
      /// does not check a filename or an error, unlike the Excel route.
      /// </summary>
      protected void S362( )
      {
         /* 'CSVEXPORT' Routine */
         returnInSub = false;
         // As in the Excel route, S162 runs first and a set returnInSub stops the routine before
         // any navigation.
         S162( ) ;
         if (returnInSub) return;
         // The CSV page is opened by a fixed link; no filename or parameters are passed from here.
         CallWebObject(formatLink("poicrosswwexportcsv.aspx") );
         // This route sets wjLocDisableFrm to 2, unlike the 0 used after the Excel export.
         context.wjLocDisableFrm = 2;
      }

   }
}
