/*
 * Restores the grid's column filters from a saved grid state and pushes them back to the grid's
 * filter dropdown control. The routine S342 runs in two phases: a loop copies each named filter
 * value from AV11GridState into its own page variable, then three pipe-separated strings are built
 * from those variables and sent to ucDdo_grid. The positions in those strings follow one fixed
 * column order, so the loop must finish before the strings are built. Variables whose names are
 * absent from the grid state keep whatever value they already had.
 */
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Programs.wwpbaseobjects;
using System;
namespace GeneXus.Programs
{
   public partial class poicrossww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads every entry of AV11GridState.gxTpr_Filtervalues, sets the matching filter variable,
      /// then sends SelectedValue_set, FilteredText_set and FilteredTextTo_set to the dropdown
      /// control. AV11GridState must already be loaded before this runs. All three strings have 30
      /// pipe-separated slots (index 0 to 29) in the same column order: dealer number, order
      /// number, suborder, order date, order mode and so on, through worker name, Neto and Bruto,
      /// with Homologado last.
      /// </summary>
      protected void S342( )
      {
         /* 'LOADGRIDSTATE' Routine */
         returnInSub = false;
         // The collection is read with a 1-based index, so the counter starts at 1 and runs up to
         // and including Count.
         AV377GXV1 = 1;
         // If the grid state has no filter values, the body never runs, and the strings below are
         // built from the variables' current values.
         while ( AV377GXV1 <= AV11GridState.gxTpr_Filtervalues.Count )
         {
            // Each entry carries a name, a Value and, for range filters, a Valueto. The names are
            // matched as exact strings.
            AV12GridStateFilterValue = ((wwpbaseobjects.SdtWWPGridState_FilterValue)(AV11GridState.gxTpr_Filtervalues.Item(AV377GXV1)));
            // The names are tested in order and only the first match is taken. A name that matches
            // no branch is skipped without error. If the same name appears twice, the later entry
            // overwrites the earlier one.
            if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_DEALER_NUMBER") == 0 )
            {
               // A name without the _SEL suffix holds the free text typed in the column filter.
               // The matching _SEL name holds the value picked from the dropdown list, and the two
               // go to different output strings below.
               AV97TFPOI_dealer_number = AV12GridStateFilterValue.gxTpr_Value;
               // Publishes the new value under the variable's name so the page state matches what
               // was restored.
               AssignAttri("", false, "AV97TFPOI_dealer_number", AV97TFPOI_dealer_number);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_DEALER_NUMBER_SEL") == 0 )
            {
               AV98TFPOI_dealer_number_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV98TFPOI_dealer_number_Sel", AV98TFPOI_dealer_number_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_ORDER_NUMBER") == 0 )
            {
               AV99TFPOI_order_number = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV99TFPOI_order_number", AV99TFPOI_order_number);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_ORDER_NUMBER_SEL") == 0 )
            {
               AV100TFPOI_order_number_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV100TFPOI_order_number_Sel", AV100TFPOI_order_number_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_SUBORDER") == 0 )
            {
               AV101TFPOI_suborder = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV101TFPOI_suborder", AV101TFPOI_suborder);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_SUBORDER_SEL") == 0 )
            {
               AV102TFPOI_suborder_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV102TFPOI_suborder_Sel", AV102TFPOI_suborder_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_ORDER_DATE") == 0 )
            {
               // Date filters are stored as text and converted back with CToD. The Value field
               // gives the lower bound and the Valueto field in the same entry gives the upper
               // bound.
               AV103TFPOI_order_date = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               // The date is formatted with the 99/99/9999 picture before it is published.
               AssignAttri("", false, "AV103TFPOI_order_date", context.localUtil.Format(AV103TFPOI_order_date, "99/99/9999"));
               // Both bounds are always assigned from one entry, so a saved range with only a
               // lower bound still overwrites the upper bound with whatever Valueto holds.
               AV104TFPOI_order_date_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV104TFPOI_order_date_To", context.localUtil.Format(AV104TFPOI_order_date_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_ORDER_MODE") == 0 )
            {
               AV108TFPOI_order_mode = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV108TFPOI_order_mode", AV108TFPOI_order_mode);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_ORDER_MODE_SEL") == 0 )
            {
               AV109TFPOI_order_mode_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV109TFPOI_order_mode_Sel", AV109TFPOI_order_mode_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_CLIENT_NUMBER") == 0 )
            {
               AV110TFPOI_client_number = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV110TFPOI_client_number", AV110TFPOI_client_number);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_CLIENT_NUMBER_SEL") == 0 )
            {
               AV111TFPOI_client_number_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV111TFPOI_client_number_Sel", AV111TFPOI_client_number_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_CUSTOMER_TAX_NUMBER_RUT") == 0 )
            {
               AV112TFPOI_customer_tax_number_rut = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV112TFPOI_customer_tax_number_rut", AV112TFPOI_customer_tax_number_rut);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_CUSTOMER_TAX_NUMBER_RUT_SEL") == 0 )
            {
               AV113TFPOI_customer_tax_number_rut_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV113TFPOI_customer_tax_number_rut_Sel", AV113TFPOI_customer_tax_number_rut_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_CUSTOMER_FIRST_NAME") == 0 )
            {
               AV114TFPOI_customer_first_name = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV114TFPOI_customer_first_name", AV114TFPOI_customer_first_name);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_CUSTOMER_FIRST_NAME_SEL") == 0 )
            {
               AV115TFPOI_customer_first_name_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV115TFPOI_customer_first_name_Sel", AV115TFPOI_customer_first_name_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_CUSTOMER_SURNAME") == 0 )
            {
               AV116TFPOI_customer_surname = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV116TFPOI_customer_surname", AV116TFPOI_customer_surname);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_CUSTOMER_SURNAME_SEL") == 0 )
            {
               AV117TFPOI_customer_surname_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV117TFPOI_customer_surname_Sel", AV117TFPOI_customer_surname_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_COMPANY_NAME") == 0 )
            {
               AV118TFPOI_company_name = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV118TFPOI_company_name", AV118TFPOI_company_name);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_COMPANY_NAME_SEL") == 0 )
            {
               AV119TFPOI_company_name_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV119TFPOI_company_name_Sel", AV119TFPOI_company_name_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_CUSTOMER_EMAIL") == 0 )
            {
               AV120TFPOI_customer_email = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV120TFPOI_customer_email", AV120TFPOI_customer_email);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_CUSTOMER_EMAIL_SEL") == 0 )
            {
               AV121TFPOI_customer_email_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV121TFPOI_customer_email_Sel", AV121TFPOI_customer_email_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_RECEPTION_DATE") == 0 )
            {
               // The reception date range follows the same from/to pattern as the order date.
               AV122TFPOI_reception_date = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV122TFPOI_reception_date", context.localUtil.Format(AV122TFPOI_reception_date, "99/99/9999"));
               AV123TFPOI_reception_date_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV123TFPOI_reception_date_To", context.localUtil.Format(AV123TFPOI_reception_date_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_RECIPT_DATE") == 0 )
            {
               // The receipt date range is handled like the other date ranges: Value is the lower
               // bound and Valueto is the upper bound.
               AV127TFPOI_recipt_date = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV127TFPOI_recipt_date", context.localUtil.Format(AV127TFPOI_recipt_date, "99/99/9999"));
               AV128TFPOI_recipt_date_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV128TFPOI_recipt_date_To", context.localUtil.Format(AV128TFPOI_recipt_date_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_UPLOADFECHA") == 0 )
            {
               // The upload date is a date range, while the upload time further down is treated as
               // plain text with a _SEL variant.
               AV132TFPOI_UploadFecha = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV132TFPOI_UploadFecha", context.localUtil.Format(AV132TFPOI_UploadFecha, "99/99/9999"));
               AV133TFPOI_UploadFecha_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV133TFPOI_UploadFecha_To", context.localUtil.Format(AV133TFPOI_UploadFecha_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_UPLOADHORA") == 0 )
            {
               // UploadHora is kept as a string, not parsed as a time, so it is matched like the
               // other text filters.
               AV137TFPOI_UploadHora = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV137TFPOI_UploadHora", AV137TFPOI_UploadHora);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_UPLOADHORA_SEL") == 0 )
            {
               AV138TFPOI_UploadHora_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV138TFPOI_UploadHora_Sel", AV138TFPOI_UploadHora_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_VIN") == 0 )
            {
               // Text filter for the VIN column; its picked-list counterpart is TFPOI_VIN_SEL.
               AV139TFPOI_vin = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV139TFPOI_vin", AV139TFPOI_vin);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_VIN_SEL") == 0 )
            {
               AV140TFPOI_vin_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV140TFPOI_vin_Sel", AV140TFPOI_vin_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_CUSTOMER_SALUTATION") == 0 )
            {
               AV145TFPOI_customer_salutation = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV145TFPOI_customer_salutation", AV145TFPOI_customer_salutation);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_CUSTOMER_SALUTATION_SEL") == 0 )
            {
               AV146TFPOI_customer_salutation_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV146TFPOI_customer_salutation_Sel", AV146TFPOI_customer_salutation_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_LICENSE_PLATE") == 0 )
            {
               AV149TFPOI_license_plate = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV149TFPOI_license_plate", AV149TFPOI_license_plate);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_LICENSE_PLATE_SEL") == 0 )
            {
               AV150TFPOI_license_plate_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV150TFPOI_license_plate_Sel", AV150TFPOI_license_plate_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_BRAND") == 0 )
            {
               AV153TFPOI_brand = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV153TFPOI_brand", AV153TFPOI_brand);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_BRAND_SEL") == 0 )
            {
               AV154TFPOI_brand_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV154TFPOI_brand_Sel", AV154TFPOI_brand_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_MODEL_DESIGNATION") == 0 )
            {
               AV162TFPOI_model_designation = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV162TFPOI_model_designation", AV162TFPOI_model_designation);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_MODEL_DESIGNATION_SEL") == 0 )
            {
               AV163TFPOI_model_designation_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV163TFPOI_model_designation_Sel", AV163TFPOI_model_designation_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_SYVEVEL_CODESII") == 0 )
            {
               // The numeric text is parsed with "." as the decimal separator and cast to short.
               // For example, a saved Value of "33" becomes 33 and is published as "33" through
               // LTrimStr with length 3 and no decimals.
               AV168TFPOI_Syvevel_CodeSII = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV168TFPOI_Syvevel_CodeSII", StringUtil.LTrimStr( (decimal)(AV168TFPOI_Syvevel_CodeSII), 3, 0));
               // The upper bound of the CodeSII range comes from Valueto in the same entry.
               AV169TFPOI_Syvevel_CodeSII_To = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV169TFPOI_Syvevel_CodeSII_To", StringUtil.LTrimStr( (decimal)(AV169TFPOI_Syvevel_CodeSII_To), 3, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_SYVEVEL_FOLIOSII") == 0 )
            {
               // FolioSII is parsed into a long and published with up to 10 digits and no
               // decimals. For example, a Value of "1234567" is published as "1234567".
               AV170TFPOI_Syvevel_FolioSII = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV170TFPOI_Syvevel_FolioSII", StringUtil.LTrimStr( (decimal)(AV170TFPOI_Syvevel_FolioSII), 10, 0));
               AV171TFPOI_Syvevel_FolioSII_To = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV171TFPOI_Syvevel_FolioSII_To", StringUtil.LTrimStr( (decimal)(AV171TFPOI_Syvevel_FolioSII_To), 10, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_SYVEVEL_FECHASII") == 0 )
            {
               // This date range is parsed and published the same way as the order date.
               AV172TFPOI_Syvevel_FechaSII = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV172TFPOI_Syvevel_FechaSII", context.localUtil.Format(AV172TFPOI_Syvevel_FechaSII, "99/99/9999"));
               AV173TFPOI_Syvevel_FechaSII_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV173TFPOI_Syvevel_FechaSII_To", context.localUtil.Format(AV173TFPOI_Syvevel_FechaSII_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_SYVEVEL_CARADVISOR") == 0 )
            {
               AV177TFPOI_Syvevel_CarAdvisor = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV177TFPOI_Syvevel_CarAdvisor", AV177TFPOI_Syvevel_CarAdvisor);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_SYVEVEL_CARADVISOR_SEL") == 0 )
            {
               AV178TFPOI_Syvevel_CarAdvisor_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV178TFPOI_Syvevel_CarAdvisor_Sel", AV178TFPOI_Syvevel_CarAdvisor_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_SYVEVEL_TIPOSII") == 0 )
            {
               // TipoSII is a text filter even though it sits among the numeric and date Syvevel
               // fields.
               AV179TFPOI_Syvevel_TipoSII = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV179TFPOI_Syvevel_TipoSII", AV179TFPOI_Syvevel_TipoSII);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_SYVEVEL_TIPOSII_SEL") == 0 )
            {
               AV180TFPOI_Syvevel_TipoSII_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV180TFPOI_Syvevel_TipoSII_Sel", AV180TFPOI_Syvevel_TipoSII_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_SYVEVEL_NETO") == 0 )
            {
               // Neto is kept as a decimal and published with 12 digits and 2 decimals. For
               // example, a Value of "1500.5" is published as "1500.50".
               AV183TFPOI_Syvevel_Neto = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, ".");
               AssignAttri("", false, "AV183TFPOI_Syvevel_Neto", StringUtil.LTrimStr( AV183TFPOI_Syvevel_Neto, 12, 2));
               AV184TFPOI_Syvevel_Neto_To = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, ".");
               AssignAttri("", false, "AV184TFPOI_Syvevel_Neto_To", StringUtil.LTrimStr( AV184TFPOI_Syvevel_Neto_To, 12, 2));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_WORKER_NAME") == 0 )
            {
               AV189TFPOI_worker_name = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV189TFPOI_worker_name", AV189TFPOI_worker_name);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_WORKER_NAME_SEL") == 0 )
            {
               AV190TFPOI_worker_name_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV190TFPOI_worker_name_Sel", AV190TFPOI_worker_name_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_NETO") == 0 )
            {
               // Same decimal handling as Syvevel_Neto: 12 digits, 2 decimals.
               AV203TFPOI_Neto = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, ".");
               AssignAttri("", false, "AV203TFPOI_Neto", StringUtil.LTrimStr( AV203TFPOI_Neto, 12, 2));
               // The upper bound is parsed from Valueto with the same "." separator.
               AV204TFPOI_Neto_To = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, ".");
               AssignAttri("", false, "AV204TFPOI_Neto_To", StringUtil.LTrimStr( AV204TFPOI_Neto_To, 12, 2));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_BRUTO") == 0 )
            {
               // Same decimal handling as Syvevel_Neto: 12 digits, 2 decimals.
               AV205TFPOI_Bruto = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, ".");
               AssignAttri("", false, "AV205TFPOI_Bruto", StringUtil.LTrimStr( AV205TFPOI_Bruto, 12, 2));
               // The upper bound of the Bruto range, read from the same entry as the lower bound.
               AV206TFPOI_Bruto_To = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, ".");
               AssignAttri("", false, "AV206TFPOI_Bruto_To", StringUtil.LTrimStr( AV206TFPOI_Bruto_To, 12, 2));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFPOI_HOMOLOGADO_SEL") == 0 )
            {
               // The Homologado filter is a multi-select list saved as a JSON string. The raw JSON
               // is kept because it is sent back unchanged in SelectedValue_set.
               AV245TFPOI_Homologado_SelsJson = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV245TFPOI_Homologado_SelsJson", AV245TFPOI_Homologado_SelsJson);
               // The JSON is also parsed into the AV246TFPOI_Homologado_Sels collection. Its Count
               // decides below whether the JSON is sent at all.
               AV246TFPOI_Homologado_Sels.FromJSonString(AV245TFPOI_Homologado_SelsJson, null);
            }
            // Moves to the next 1-based entry; the loop ends when the counter passes Count.
            AV377GXV1 = (int)(AV377GXV1+1);
         }
         // Each picked-list (_SEL) value goes through wwp_getfilterval together with a flag that
         // says whether it is blank after right-trimming. The result comes back in a GXt_char
         // temporary. The temporaries are cleared first because they are reused across both
         // batches.
         GXt_char3 = "";
         // A value holding only spaces counts as empty because RTrim runs before the IsNullOrEmpty
         // check.
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV98TFPOI_dealer_number_Sel)), AV98TFPOI_dealer_number_Sel, out  GXt_char3) ;
         GXt_char5 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV100TFPOI_order_number_Sel)), AV100TFPOI_order_number_Sel, out  GXt_char5) ;
         GXt_char6 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV102TFPOI_suborder_Sel)), AV102TFPOI_suborder_Sel, out  GXt_char6) ;
         GXt_char7 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV109TFPOI_order_mode_Sel)), AV109TFPOI_order_mode_Sel, out  GXt_char7) ;
         GXt_char8 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV111TFPOI_client_number_Sel)), AV111TFPOI_client_number_Sel, out  GXt_char8) ;
         GXt_char9 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV113TFPOI_customer_tax_number_rut_Sel)), AV113TFPOI_customer_tax_number_rut_Sel, out  GXt_char9) ;
         GXt_char10 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV115TFPOI_customer_first_name_Sel)), AV115TFPOI_customer_first_name_Sel, out  GXt_char10) ;
         GXt_char11 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV117TFPOI_customer_surname_Sel)), AV117TFPOI_customer_surname_Sel, out  GXt_char11) ;
         GXt_char12 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV119TFPOI_company_name_Sel)), AV119TFPOI_company_name_Sel, out  GXt_char12) ;
         GXt_char13 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV121TFPOI_customer_email_Sel)), AV121TFPOI_customer_email_Sel, out  GXt_char13) ;
         GXt_char14 = "";
         // The UploadHora picked value fills slot 14, right after the three date slots that stay
         // empty in this string.
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV138TFPOI_UploadHora_Sel)), AV138TFPOI_UploadHora_Sel, out  GXt_char14) ;
         GXt_char15 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV140TFPOI_vin_Sel)), AV140TFPOI_vin_Sel, out  GXt_char15) ;
         GXt_char16 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV146TFPOI_customer_salutation_Sel)), AV146TFPOI_customer_salutation_Sel, out  GXt_char16) ;
         GXt_char17 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV150TFPOI_license_plate_Sel)), AV150TFPOI_license_plate_Sel, out  GXt_char17) ;
         GXt_char18 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV154TFPOI_brand_Sel)), AV154TFPOI_brand_Sel, out  GXt_char18) ;
         GXt_char19 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV163TFPOI_model_designation_Sel)), AV163TFPOI_model_designation_Sel, out  GXt_char19) ;
         GXt_char20 = "";
         // CarAdvisor and TipoSII fill slots 23 and 24. Slots 20 to 22 belong to the numeric and
         // date columns, which have no picked-list value.
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV178TFPOI_Syvevel_CarAdvisor_Sel)), AV178TFPOI_Syvevel_CarAdvisor_Sel, out  GXt_char20) ;
         GXt_char21 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV180TFPOI_Syvevel_TipoSII_Sel)), AV180TFPOI_Syvevel_TipoSII_Sel, out  GXt_char21) ;
         GXt_char22 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV190TFPOI_worker_name_Sel)), AV190TFPOI_worker_name_Sel, out  GXt_char22) ;
         // Slots for date and numeric range columns (3, 11 to 13, 20 to 22, 25, 27 and 28) are
         // left empty, because those columns have no picked-list value. Slot 29 carries the
         // Homologado JSON only when the parsed list has at least one item, so an empty list sends
         // an empty slot.
         this.Ddo_grid_Selectedvalue_set = GXt_char3+"|"+GXt_char5+"|"+GXt_char6+"||"+GXt_char7+"|"+GXt_char8+"|"+GXt_char9+"|"+GXt_char10+"|"+GXt_char11+"|"+GXt_char12+"|"+GXt_char13+"||||"+GXt_char14+"|"+GXt_char15+"|"+GXt_char16+"|"+GXt_char17+"|"+GXt_char18+"|"+GXt_char19+"||||"+GXt_char20+"|"+GXt_char21+"||"+GXt_char22+"|||"+(AV246TFPOI_Homologado_Sels.Count==0 ? "" : AV245TFPOI_Homologado_SelsJson);
         // Sends the picked values to the dropdown control. This must happen before the
         // temporaries are reused below, because the next batch overwrites them.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
         // The second batch processes the free-text filters and reuses the same temporaries in
         // reverse order, from GXt_char22 down to GXt_char3. This is correct only because
         // SelectedValue_set has already been built and sent.
         GXt_char22 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV97TFPOI_dealer_number)), AV97TFPOI_dealer_number, out  GXt_char22) ;
         GXt_char21 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV99TFPOI_order_number)), AV99TFPOI_order_number, out  GXt_char21) ;
         GXt_char20 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV101TFPOI_suborder)), AV101TFPOI_suborder, out  GXt_char20) ;
         GXt_char19 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV108TFPOI_order_mode)), AV108TFPOI_order_mode, out  GXt_char19) ;
         GXt_char18 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV110TFPOI_client_number)), AV110TFPOI_client_number, out  GXt_char18) ;
         GXt_char17 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV112TFPOI_customer_tax_number_rut)), AV112TFPOI_customer_tax_number_rut, out  GXt_char17) ;
         GXt_char16 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV114TFPOI_customer_first_name)), AV114TFPOI_customer_first_name, out  GXt_char16) ;
         GXt_char15 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV116TFPOI_customer_surname)), AV116TFPOI_customer_surname, out  GXt_char15) ;
         GXt_char14 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV118TFPOI_company_name)), AV118TFPOI_company_name, out  GXt_char14) ;
         GXt_char13 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV120TFPOI_customer_email)), AV120TFPOI_customer_email, out  GXt_char13) ;
         GXt_char12 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV137TFPOI_UploadHora)), AV137TFPOI_UploadHora, out  GXt_char12) ;
         GXt_char11 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV139TFPOI_vin)), AV139TFPOI_vin, out  GXt_char11) ;
         GXt_char10 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV145TFPOI_customer_salutation)), AV145TFPOI_customer_salutation, out  GXt_char10) ;
         GXt_char9 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV149TFPOI_license_plate)), AV149TFPOI_license_plate, out  GXt_char9) ;
         GXt_char8 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV153TFPOI_brand)), AV153TFPOI_brand, out  GXt_char8) ;
         GXt_char7 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV162TFPOI_model_designation)), AV162TFPOI_model_designation, out  GXt_char7) ;
         GXt_char6 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV177TFPOI_Syvevel_CarAdvisor)), AV177TFPOI_Syvevel_CarAdvisor, out  GXt_char6) ;
         GXt_char5 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV179TFPOI_Syvevel_TipoSII)), AV179TFPOI_Syvevel_TipoSII, out  GXt_char5) ;
         GXt_char3 = "";
         // GXt_char3 ends up holding the worker name text, which goes to slot 26 of
         // FilteredText_set.
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV189TFPOI_worker_name)), AV189TFPOI_worker_name, out  GXt_char3) ;
         // Builds the lower-bound string in the same 30-slot order. A date equal to
         // DateTime.MinValue and a number equal to 0 count as unset and produce an empty slot, so
         // a lower bound of exactly 0 shows as blank. Numbers are written with StringUtil.Str at
         // fixed widths: 3 digits for CodeSII, 10 for FolioSII and 12 with 2 decimals for the
         // amounts. Slot 29 (Homologado) is always empty here.
         this.Ddo_grid_Filteredtext_set = GXt_char22+"|"+GXt_char21+"|"+GXt_char20+"|"+((DateTime.MinValue==AV103TFPOI_order_date) ? "" : context.localUtil.DToC( AV103TFPOI_order_date, 2, "/"))+"|"+GXt_char19+"|"+GXt_char18+"|"+GXt_char17+"|"+GXt_char16+"|"+GXt_char15+"|"+GXt_char14+"|"+GXt_char13+"|"+((DateTime.MinValue==AV122TFPOI_reception_date) ? "" : context.localUtil.DToC( AV122TFPOI_reception_date, 2, "/"))+"|"+((DateTime.MinValue==AV127TFPOI_recipt_date) ? "" : context.localUtil.DToC( AV127TFPOI_recipt_date, 2, "/"))+"|"+((DateTime.MinValue==AV132TFPOI_UploadFecha) ? "" : context.localUtil.DToC( AV132TFPOI_UploadFecha, 2, "/"))+"|"+GXt_char12+"|"+GXt_char11+"|"+GXt_char10+"|"+GXt_char9+"|"+GXt_char8+"|"+GXt_char7+"|"+(AV168TFPOI_Syvevel_CodeSII==0 ? "" : StringUtil.Str( (decimal)(AV168TFPOI_Syvevel_CodeSII), 3, 0))+"|"+(0==AV170TFPOI_Syvevel_FolioSII ? "" : StringUtil.Str( (decimal)(AV170TFPOI_Syvevel_FolioSII), 10, 0))+"|"+((DateTime.MinValue==AV172TFPOI_Syvevel_FechaSII) ? "" : context.localUtil.DToC( AV172TFPOI_Syvevel_FechaSII, 2, "/"))+"|"+GXt_char6+"|"+GXt_char5+"|"+(Convert.ToDecimal(0)==AV183TFPOI_Syvevel_Neto ? "" : StringUtil.Str( AV183TFPOI_Syvevel_Neto, 12, 2))+"|"+GXt_char3+"|"+(Convert.ToDecimal(0)==AV203TFPOI_Neto ? "" : StringUtil.Str( AV203TFPOI_Neto, 12, 2))+"|"+(Convert.ToDecimal(0)==AV205TFPOI_Bruto ? "" : StringUtil.Str( AV205TFPOI_Bruto, 12, 2))+"|";
         // Sends the lower bounds and free texts to the dropdown control.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
         // Only range columns have an upper bound, so only slots 3, 11 to 13, 20 to 22, 25, 27 and
         // 28 can be non-empty. For example, an order date range sets only slot 3, giving three
         // leading pipes before the date. MinValue dates and zero numbers are blanked the same way
         // as the lower bounds.
         this.Ddo_grid_Filteredtextto_set = "|||"+((DateTime.MinValue==AV104TFPOI_order_date_To) ? "" : context.localUtil.DToC( AV104TFPOI_order_date_To, 2, "/"))+"||||||||"+((DateTime.MinValue==AV123TFPOI_reception_date_To) ? "" : context.localUtil.DToC( AV123TFPOI_reception_date_To, 2, "/"))+"|"+((DateTime.MinValue==AV128TFPOI_recipt_date_To) ? "" : context.localUtil.DToC( AV128TFPOI_recipt_date_To, 2, "/"))+"|"+((DateTime.MinValue==AV133TFPOI_UploadFecha_To) ? "" : context.localUtil.DToC( AV133TFPOI_UploadFecha_To, 2, "/"))+"|||||||"+(AV169TFPOI_Syvevel_CodeSII_To==0 ? "" : StringUtil.Str( (decimal)(AV169TFPOI_Syvevel_CodeSII_To), 3, 0))+"|"+(0==AV171TFPOI_Syvevel_FolioSII_To ? "" : StringUtil.Str( (decimal)(AV171TFPOI_Syvevel_FolioSII_To), 10, 0))+"|"+((DateTime.MinValue==AV173TFPOI_Syvevel_FechaSII_To) ? "" : context.localUtil.DToC( AV173TFPOI_Syvevel_FechaSII_To, 2, "/"))+"|||"+(Convert.ToDecimal(0)==AV184TFPOI_Syvevel_Neto_To ? "" : StringUtil.Str( AV184TFPOI_Syvevel_Neto_To, 12, 2))+"||"+(Convert.ToDecimal(0)==AV204TFPOI_Neto_To ? "" : StringUtil.Str( AV204TFPOI_Neto_To, 12, 2))+"|"+(Convert.ToDecimal(0)==AV206TFPOI_Bruto_To ? "" : StringUtil.Str( AV206TFPOI_Bruto_To, 12, 2))+"|";
         // Sends the upper bounds last, after both other strings, which completes the restored
         // filter state in the dropdown control.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
      }

   }

}
