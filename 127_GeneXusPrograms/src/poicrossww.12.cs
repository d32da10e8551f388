/*
 * Controls which widgets are shown for the second dynamic filter row of a web page. S132 first
 * hides every value control for row 2 and the operator combo. It then reads the field name held in
 * AV40DynamicFiltersSelector2 and shows only the matching control along with the operator combo.
 * For the three date fields it goes on to call S272, S282 or S292, and these use
 * AV41DynamicFiltersOperator2 to decide between filling in a single date and showing a range cell.
 * Every change is made first on the server-side field and then sent to the client through
 * AssignProp or AssignAttri. The subroutines share the returnInSub flag: each one clears it on
 * entry, and S132 checks it after calling a helper.
 */
using GeneXus;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Programs.b2b;
using System.Web.Security;
using System.Web.SessionState;
namespace GeneXus.Programs
{
   public partial class poicrossww : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Recomputes row 2's filter widgets from the current selector value. It uses a
      /// hide-all-then-show-one pattern, so at most one value control (plus the operator combo)
      /// ends up visible, whatever was shown before.
      /// </summary>
      protected void S132( )
      {
         // Clears the shared early-exit flag so that a value left over from an earlier subroutine
         // cannot stop this one; the date helpers called below clear it again on their own entry.
         returnInSub = false;
         // Hide pass: each control is set to 0 and pushed to the client. Without this step, a
         // control from the previously selected field would stay on screen next to the new one.
         // LTrimStr with length 5 and 0 decimals turns the numeric flag into text, so 0 is sent as
         // "0" and 1 as "1".
         edtavPoi_order_number2_Visible = 0;
         AssignProp("", false, edtavPoi_order_number2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_order_number2_Visible), 5, 0), true);
         // The date fields are wrapped in merged tables rather than single edit controls, so their
         // table's visibility is toggled instead of an edit field's.
         tblTablemergeddynamicfilterspoi_order_date2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfilterspoi_order_date2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterspoi_order_date2_Visible), 5, 0), true);
         edtavPoi_vin2_Visible = 0;
         AssignProp("", false, edtavPoi_vin2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_vin2_Visible), 5, 0), true);
         edtavPoi_dealer_number2_Visible = 0;
         AssignProp("", false, edtavPoi_dealer_number2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_dealer_number2_Visible), 5, 0), true);
         edtavPoi_company_name2_Visible = 0;
         AssignProp("", false, edtavPoi_company_name2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_company_name2_Visible), 5, 0), true);
         edtavPoi_customer_tax_number_rut2_Visible = 0;
         AssignProp("", false, edtavPoi_customer_tax_number_rut2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_customer_tax_number_rut2_Visible), 5, 0), true);
         edtavPoi_brand2_Visible = 0;
         AssignProp("", false, edtavPoi_brand2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_brand2_Visible), 5, 0), true);
         edtavPoi_worker_name2_Visible = 0;
         AssignProp("", false, edtavPoi_worker_name2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_worker_name2_Visible), 5, 0), true);
         tblTablemergeddynamicfilterspoi_uploadfecha2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfilterspoi_uploadfecha2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterspoi_uploadfecha2_Visible), 5, 0), true);
         edtavPoi_uploadhora2_Visible = 0;
         AssignProp("", false, edtavPoi_uploadhora2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_uploadhora2_Visible), 5, 0), true);
         edtavPoi_syvevel_foliosii2_Visible = 0;
         AssignProp("", false, edtavPoi_syvevel_foliosii2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_syvevel_foliosii2_Visible), 5, 0), true);
         tblTablemergeddynamicfilterspoi_syvevel_fechasii2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfilterspoi_syvevel_fechasii2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterspoi_syvevel_fechasii2_Visible), 5, 0), true);
         edtavPoi_syvevel_tipodocto2_Visible = 0;
         AssignProp("", false, edtavPoi_syvevel_tipodocto2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_syvevel_tipodocto2_Visible), 5, 0), true);
         edtavPoi_syvevel_caradvisor2_Visible = 0;
         AssignProp("", false, edtavPoi_syvevel_caradvisor2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_syvevel_caradvisor2_Visible), 5, 0), true);
         // This control is a combo box, so its visibility is held on the control object's own
         // Visible property instead of in a separate integer field like the edits above.
         cmbavPoi_homologado2.Visible = 0;
         AssignProp("", false, cmbavPoi_homologado2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavPoi_homologado2.Visible), 5, 0), true);
         // The operator combo is hidden too. If the selector matches none of the names below, for
         // example an empty selector, every row 2 widget stays hidden, including the operator.
         cmbavDynamicfiltersoperator2.Visible = 0;
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         // StrCmp returns 0 only on an exact match, so the branches are mutually exclusive. For
         // example, with a selector of "POI_VIN", only edtavPoi_vin2 and the operator combo are
         // switched back to 1.
         if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_ORDER_NUMBER") == 0 )
         {
            // The order-number edit and the operator combo are shown together, so that the user
            // can pick how the typed value is compared.
            edtavPoi_order_number2_Visible = 1;
            AssignProp("", false, edtavPoi_order_number2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_order_number2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_ORDER_DATE") == 0 )
         {
            // Shows the order-date table, then lets S272 decide whether the single date or the
            // range cell applies for the current operator.
            tblTablemergeddynamicfilterspoi_order_date2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfilterspoi_order_date2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterspoi_order_date2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            // S272 must run after the table is made visible, because it adjusts the range cell
            // inside that table and may reset the date value.
            S272 ();
            // Stops S132 if the helper raised the shared flag; the remaining branches are
            // else-ifs, so nothing else would run in any case.
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_VIN") == 0 )
         {
            edtavPoi_vin2_Visible = 1;
            AssignProp("", false, edtavPoi_vin2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_vin2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_DEALER_NUMBER") == 0 )
         {
            edtavPoi_dealer_number2_Visible = 1;
            AssignProp("", false, edtavPoi_dealer_number2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_dealer_number2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_COMPANY_NAME") == 0 )
         {
            edtavPoi_company_name2_Visible = 1;
            AssignProp("", false, edtavPoi_company_name2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_company_name2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 )
         {
            edtavPoi_customer_tax_number_rut2_Visible = 1;
            AssignProp("", false, edtavPoi_customer_tax_number_rut2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_customer_tax_number_rut2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_BRAND") == 0 )
         {
            edtavPoi_brand2_Visible = 1;
            AssignProp("", false, edtavPoi_brand2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_brand2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_WORKER_NAME") == 0 )
         {
            edtavPoi_worker_name2_Visible = 1;
            AssignProp("", false, edtavPoi_worker_name2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_worker_name2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_UPLOADFECHA") == 0 )
         {
            tblTablemergeddynamicfilterspoi_uploadfecha2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfilterspoi_uploadfecha2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterspoi_uploadfecha2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            // Same pattern as the order-date branch: S282 adjusts the upload-date range cell and
            // default date for the chosen operator.
            S282 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_UPLOADHORA") == 0 )
         {
            edtavPoi_uploadhora2_Visible = 1;
            AssignProp("", false, edtavPoi_uploadhora2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_uploadhora2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_SYVEVEL_FOLIOSII") == 0 )
         {
            edtavPoi_syvevel_foliosii2_Visible = 1;
            AssignProp("", false, edtavPoi_syvevel_foliosii2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_syvevel_foliosii2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_SYVEVEL_FECHASII") == 0 )
         {
            tblTablemergeddynamicfilterspoi_syvevel_fechasii2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfilterspoi_syvevel_fechasii2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterspoi_syvevel_fechasii2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            // Same pattern for the SII date: S292 adjusts the range cell and default date once the
            // table is visible.
            S292 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_SYVEVEL_TIPODOCTO") == 0 )
         {
            edtavPoi_syvevel_tipodocto2_Visible = 1;
            AssignProp("", false, edtavPoi_syvevel_tipodocto2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_syvevel_tipodocto2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_SYVEVEL_CARADVISOR") == 0 )
         {
            edtavPoi_syvevel_caradvisor2_Visible = 1;
            AssignProp("", false, edtavPoi_syvevel_caradvisor2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_syvevel_caradvisor2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector2, "POI_HOMOLOGADO") == 0 )
         {
            // The homologado filter is a combo box, shown through its control's Visible property,
            // again paired with the operator combo.
            cmbavPoi_homologado2.Visible = 1;
            AssignProp("", false, cmbavPoi_homologado2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavPoi_homologado2.Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Adjusts the order-date filter of row 2 to match the operator. Operators 0, 1 and 2 use a
      /// single date, which is reset to Gx_date. Operator 3 shows the range cell and leaves the
      /// date untouched. Any other operator value leaves the range cell hidden and the date
      /// unchanged.
      /// </summary>
      protected void S272( )
      {
         returnInSub = false;
         // Hides the range cell first, so that switching away from operator 3 hides it again; only
         // the operator-3 branch below clears this class.
         cellPoi_order_date_range_cell2_Class = "Invisible";
         AssignProp("", false, cellPoi_order_date_range_cell2_Internalname, "Class", cellPoi_order_date_range_cell2_Class, true);
         // The three single-date operators do the same thing here. For example, with operator 1,
         // AV42POI_order_date2 takes the Gx_date value and is sent to the client formatted by the
         // "99/99/9999" picture.
         if ( AV41DynamicFiltersOperator2 == 0 )
         {
            AV42POI_order_date2 = Gx_date;
            // AssignAttri sends the formatted text, not the date itself, so the client shows the
            // value in the 99/99/9999 layout.
            AssignAttri("", false, "AV42POI_order_date2", context.localUtil.Format(AV42POI_order_date2, "99/99/9999"));
         }
         else if ( AV41DynamicFiltersOperator2 == 1 )
         {
            AV42POI_order_date2 = Gx_date;
            AssignAttri("", false, "AV42POI_order_date2", context.localUtil.Format(AV42POI_order_date2, "99/99/9999"));
         }
         else if ( AV41DynamicFiltersOperator2 == 2 )
         {
            AV42POI_order_date2 = Gx_date;
            AssignAttri("", false, "AV42POI_order_date2", context.localUtil.Format(AV42POI_order_date2, "99/99/9999"));
         }
         else if ( AV41DynamicFiltersOperator2 == 3 )
         {
            // An empty class removes "Invisible" and shows the range cell. AV42POI_order_date2 is
            // not overwritten on this path, so any date already entered stays in place.
            cellPoi_order_date_range_cell2_Class = "";
            AssignProp("", false, cellPoi_order_date_range_cell2_Internalname, "Class", cellPoi_order_date_range_cell2_Class, true);
         }
      }

      /// <summary>
      /// Does for the upload date what S272 does for the order date. It uses the same operator
      /// codes, resets AV53POI_UploadFecha2 to Gx_date for operators 0 to 2, and shows the range
      /// cell only for operator 3.
      /// </summary>
      protected void S282( )
      {
         returnInSub = false;
         // The reset to "Invisible" comes before the operator test, so that an earlier operator-3
         // choice does not leave the range cell showing.
         cellPoi_uploadfecha_range_cell2_Class = "Invisible";
         AssignProp("", false, cellPoi_uploadfecha_range_cell2_Internalname, "Class", cellPoi_uploadfecha_range_cell2_Class, true);
         if ( AV41DynamicFiltersOperator2 == 0 )
         {
            // For operators 0, 1 and 2 the upload date is overwritten with Gx_date, so switching
            // between these operators also discards a date the user had typed.
            AV53POI_UploadFecha2 = Gx_date;
            AssignAttri("", false, "AV53POI_UploadFecha2", context.localUtil.Format(AV53POI_UploadFecha2, "99/99/9999"));
         }
         else if ( AV41DynamicFiltersOperator2 == 1 )
         {
            AV53POI_UploadFecha2 = Gx_date;
            AssignAttri("", false, "AV53POI_UploadFecha2", context.localUtil.Format(AV53POI_UploadFecha2, "99/99/9999"));
         }
         else if ( AV41DynamicFiltersOperator2 == 2 )
         {
            AV53POI_UploadFecha2 = Gx_date;
            AssignAttri("", false, "AV53POI_UploadFecha2", context.localUtil.Format(AV53POI_UploadFecha2, "99/99/9999"));
         }
         else if ( AV41DynamicFiltersOperator2 == 3 )
         {
            // Operator 3 shows the range cell by clearing its class and keeps the current upload
            // date as it is.
            cellPoi_uploadfecha_range_cell2_Class = "";
            AssignProp("", false, cellPoi_uploadfecha_range_cell2_Internalname, "Class", cellPoi_uploadfecha_range_cell2_Class, true);
         }
      }

      /// <summary>
      /// Does for the SII date what S272 does for the order date. It resets the range cell to
      /// hidden, sets AV58POI_Syvevel_FechaSII2 to Gx_date for operators 0 to 2, and shows the
      /// range cell for operator 3.
      /// </summary>
      protected void S292( )
      {
         returnInSub = false;
         // The range cell is hidden unconditionally first; operator values outside 0 to 3
         // therefore end with the cell hidden and the date unchanged.
         cellPoi_syvevel_fechasii_range_cell2_Class = "Invisible";
         AssignProp("", false, cellPoi_syvevel_fechasii_range_cell2_Internalname, "Class", cellPoi_syvevel_fechasii_range_cell2_Class, true);
         if ( AV41DynamicFiltersOperator2 == 0 )
         {
            // Each single-date operator writes the same Gx_date value and sends it in the
            // "99/99/9999" format. For example, with operator 2 the SII date field shows that date
            // rather than what the user last entered.
            AV58POI_Syvevel_FechaSII2 = Gx_date;
            AssignAttri("", false, "AV58POI_Syvevel_FechaSII2", context.localUtil.Format(AV58POI_Syvevel_FechaSII2, "99/99/9999"));
         }
         else if ( AV41DynamicFiltersOperator2 == 1 )
         {
            AV58POI_Syvevel_FechaSII2 = Gx_date;
            AssignAttri("", false, "AV58POI_Syvevel_FechaSII2", context.localUtil.Format(AV58POI_Syvevel_FechaSII2, "99/99/9999"));
         }
         else if ( AV41DynamicFiltersOperator2 == 2 )
         {
            AV58POI_Syvevel_FechaSII2 = Gx_date;
            AssignAttri("", false, "AV58POI_Syvevel_FechaSII2", context.localUtil.Format(AV58POI_Syvevel_FechaSII2, "99/99/9999"));
         }
         else if ( AV41DynamicFiltersOperator2 == 3 )
         {
            // Clearing the class is the only step that makes the SII range cell visible, and it is
            // reached only when AV41DynamicFiltersOperator2 equals 3.
            cellPoi_syvevel_fechasii_range_cell2_Class = "";
            AssignProp("", false, cellPoi_syvevel_fechasii_range_cell2_Internalname, "Class", cellPoi_syvevel_fechasii_range_cell2_Class, true);
         }
      }

   }

}
