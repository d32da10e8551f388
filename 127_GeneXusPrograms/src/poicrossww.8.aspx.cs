/*
 * Rebuilds the grid state of this listing from its current sort order and all of its title
 * filters, then writes it back under a session key built from the program name. The saved state is
 * first loaded from the session, so any properties this routine does not set are carried over. The
 * order fields are then overwritten, the filter list is cleared and refilled one filter at a time,
 * and another routine is run that can end processing early through the shared returnInSub flag.
 * Only when that routine lets processing go on are the page size and current page recorded and the
 * state saved.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
   public partial class poicrossww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Resets returnInSub to false before running, because S212 below reports an early exit
      /// through that same field; a value left over from an earlier routine would otherwise stop
      /// this one before the save.
      /// </summary>
      protected void S192( )
      {
         /* 'CHECK SESSION VALUES' Routine */
         returnInSub = false;
         ((GeneXus.Utils.GxUserType)(AV11GridState)).FromXml(AV93Session.Get(AV254Pgmname+"GridState"), null, "", "");
         // The sort column and direction come straight from the page variables, replacing whatever
         // the loaded state held.
         AV11GridState.gxTpr_Orderedby = AV14OrderedBy;
         AV11GridState.gxTpr_Ordereddsc = AV15OrderedDsc;
         // Clearing before refilling stops a filter the user has since removed from surviving in
         // the saved state through the load above.
         AV11GridState.gxTpr_Filtervalues.Clear();
         // Text filters pass the filter name, a label, an in-use flag for the typed value, the
         // value, an in-use flag for the picked selection, and the selection; each flag is true
         // only when its text is non-blank after RTrim, so "   " counts as unused.
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFPOI_DEALER_NUMBER",  "dealer_number",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV97TFPOI_dealer_number)),  0,  AV97TFPOI_dealer_number,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV98TFPOI_dealer_number_Sel)),  AV98TFPOI_dealer_number_Sel,  "") ;
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFPOI_ORDER_NUMBER",  "order_number",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV99TFPOI_order_number)),  0,  AV99TFPOI_order_number,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV100TFPOI_order_number_Sel)),  AV100TFPOI_order_number_Sel,  "") ;
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFPOI_SUBORDER",  "suborder",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV101TFPOI_suborder)),  0,  AV101TFPOI_suborder,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV102TFPOI_suborder_Sel)),  AV102TFPOI_suborder_Sel,  "") ;
         // Date ranges use the plain variant and are in use when either bound differs from
         // DateTime.MinValue; both bounds are written through DToC with format 2 and "/" and then
         // trimmed, so a range with only a start date still counts, and its empty end is saved as
         // well.
         new wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFPOI_ORDER_DATE",  "order_date",  ( ! (DateTime.MinValue==AV103TFPOI_order_date)) || ( ! (DateTime.MinValue==AV104TFPOI_order_date_To)),  0,  StringUtil.Trim( context.localUtil.DToC( AV103TFPOI_order_date, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV104TFPOI_order_date_To, 2, "/"))) ;
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFPOI_ORDER_MODE",  "order_mode",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV108TFPOI_order_mode)),  0,  AV108TFPOI_order_mode,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV109TFPOI_order_mode_Sel)),  AV109TFPOI_order_mode_Sel,  "") ;
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFPOI_CLIENT_NUMBER",  "client_number",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV110TFPOI_client_number)),  0,  AV110TFPOI_client_number,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV111TFPOI_client_number_Sel)),  AV111TFPOI_client_number_Sel,  "") ;
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFPOI_CUSTOMER_TAX_NUMBER_RUT",  "customer_tax_number_rut",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV112TFPOI_customer_tax_number_rut)),  0,  AV112TFPOI_customer_tax_number_rut,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV113TFPOI_customer_tax_number_rut_Sel)),  AV113TFPOI_customer_tax_number_rut_Sel,  "") ;
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFPOI_CUSTOMER_FIRST_NAME",  "customer_first_name",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV114TFPOI_customer_first_name)),  0,  AV114TFPOI_customer_first_name,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV115TFPOI_customer_first_name_Sel)),  AV115TFPOI_customer_first_name_Sel,  "") ;
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFPOI_CUSTOMER_SURNAME",  "customer_surname",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV116TFPOI_customer_surname)),  0,  AV116TFPOI_customer_surname,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV117TFPOI_customer_surname_Sel)),  AV117TFPOI_customer_surname_Sel,  "") ;
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFPOI_COMPANY_NAME",  "company_name",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV118TFPOI_company_name)),  0,  AV118TFPOI_company_name,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV119TFPOI_company_name_Sel)),  AV119TFPOI_company_name_Sel,  "") ;
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFPOI_CUSTOMER_EMAIL",  "customer_email",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV120TFPOI_customer_email)),  0,  AV120TFPOI_customer_email,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV121TFPOI_customer_email_Sel)),  AV121TFPOI_customer_email_Sel,  "") ;
         // Same range pattern as the order date: one set bound is enough to mark the filter
         // active.
         new wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFPOI_RECEPTION_DATE",  "reception_date",  ( ! (DateTime.MinValue==AV122TFPOI_reception_date)) || ( ! (DateTime.MinValue==AV123TFPOI_reception_date_To)),  0,  StringUtil.Trim( context.localUtil.DToC( AV122TFPOI_reception_date, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV123TFPOI_reception_date_To, 2, "/"))) ;
         new wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFPOI_RECIPT_DATE",  "recipt_date",  ( ! (DateTime.MinValue==AV127TFPOI_recipt_date)) || ( ! (DateTime.MinValue==AV128TFPOI_recipt_date_To)),  0,  StringUtil.Trim( context.localUtil.DToC( AV127TFPOI_recipt_date, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV128TFPOI_recipt_date_To, 2, "/"))) ;
         // The upload date is a range, but the upload hour on the next line is held as text with a
         // separate selection value rather than as a range.
         new wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFPOI_UPLOADFECHA",  "Fecha",  ( ! (DateTime.MinValue==AV132TFPOI_UploadFecha)) || ( ! (DateTime.MinValue==AV133TFPOI_UploadFecha_To)),  0,  StringUtil.Trim( context.localUtil.DToC( AV132TFPOI_UploadFecha, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV133TFPOI_UploadFecha_To, 2, "/"))) ;
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFPOI_UPLOADHORA",  "Hora",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV137TFPOI_UploadHora)),  0,  AV137TFPOI_UploadHora,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV138TFPOI_UploadHora_Sel)),  AV138TFPOI_UploadHora_Sel,  "") ;
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFPOI_VIN",  "vin",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV139TFPOI_vin)),  0,  AV139TFPOI_vin,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV140TFPOI_vin_Sel)),  AV140TFPOI_vin_Sel,  "") ;
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFPOI_CUSTOMER_SALUTATION",  "customer_salutation",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV145TFPOI_customer_salutation)),  0,  AV145TFPOI_customer_salutation,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV146TFPOI_customer_salutation_Sel)),  AV146TFPOI_customer_salutation_Sel,  "") ;
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFPOI_LICENSE_PLATE",  "license_plate",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV149TFPOI_license_plate)),  0,  AV149TFPOI_license_plate,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV150TFPOI_license_plate_Sel)),  AV150TFPOI_license_plate_Sel,  "") ;
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFPOI_BRAND",  "brand",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV153TFPOI_brand)),  0,  AV153TFPOI_brand,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV154TFPOI_brand_Sel)),  AV154TFPOI_brand_Sel,  "") ;
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFPOI_MODEL_DESIGNATION",  "model_designation",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV162TFPOI_model_designation)),  0,  AV162TFPOI_model_designation,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV163TFPOI_model_designation_Sel)),  AV163TFPOI_model_designation_Sel,  "") ;
         // Numeric ranges are active when either bound is nonzero; each bound is formatted by Str
         // with width 3 and no decimals, then trimmed, so 33 to 0 is stored as "33" and "0".
         new wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFPOI_SYVEVEL_CODESII",  "Syvevel_Code SII",  (AV168TFPOI_Syvevel_CodeSII!=0) || ( AV169TFPOI_Syvevel_CodeSII_To != 0),  0,  StringUtil.Trim( StringUtil.Str( (decimal)(AV168TFPOI_Syvevel_CodeSII), 3, 0)),  StringUtil.Trim( StringUtil.Str( (decimal)(AV169TFPOI_Syvevel_CodeSII_To), 3, 0))) ;
         // Same numeric pattern with width 10 and no decimals, so whole folio numbers up to ten
         // digits are written without rounding.
         new wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFPOI_SYVEVEL_FOLIOSII",  "Syvevel_Folio SII",  (AV170TFPOI_Syvevel_FolioSII!=0) || ( AV171TFPOI_Syvevel_FolioSII_To != 0),  0,  StringUtil.Trim( StringUtil.Str( (decimal)(AV170TFPOI_Syvevel_FolioSII), 10, 0)),  StringUtil.Trim( StringUtil.Str( (decimal)(AV171TFPOI_Syvevel_FolioSII_To), 10, 0))) ;
         // Another date range using the same MinValue test and DToC formatting as the dates above.
         new wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFPOI_SYVEVEL_FECHASII",  "Syvevel_Fecha SII",  ( ! (DateTime.MinValue==AV172TFPOI_Syvevel_FechaSII)) || ( ! (DateTime.MinValue==AV173TFPOI_Syvevel_FechaSII_To)),  0,  StringUtil.Trim( context.localUtil.DToC( AV172TFPOI_Syvevel_FechaSII, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV173TFPOI_Syvevel_FechaSII_To, 2, "/"))) ;
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFPOI_SYVEVEL_CARADVISOR",  "Syvevel_Car Advisor",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV177TFPOI_Syvevel_CarAdvisor)),  0,  AV177TFPOI_Syvevel_CarAdvisor,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV178TFPOI_Syvevel_CarAdvisor_Sel)),  AV178TFPOI_Syvevel_CarAdvisor_Sel,  "") ;
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFPOI_SYVEVEL_TIPOSII",  "Syvevel_Tipo SII",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV179TFPOI_Syvevel_TipoSII)),  0,  AV179TFPOI_Syvevel_TipoSII,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV180TFPOI_Syvevel_TipoSII_Sel)),  AV180TFPOI_Syvevel_TipoSII_Sel,  "") ;
         // Decimal ranges compare each bound with zero and format with width 12 and 2 decimals, so
         // 1500 and 0 become "1500.00" and "0.00" after trimming.
         new wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFPOI_SYVEVEL_NETO",  "Syvevel_Neto",  (Convert.ToDecimal(0)!=AV183TFPOI_Syvevel_Neto) || ( AV184TFPOI_Syvevel_Neto_To != Convert.ToDecimal( 0 )),  0,  StringUtil.Trim( StringUtil.Str( AV183TFPOI_Syvevel_Neto, 12, 2)),  StringUtil.Trim( StringUtil.Str( AV184TFPOI_Syvevel_Neto_To, 12, 2))) ;
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFPOI_WORKER_NAME",  "worker_name",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV189TFPOI_worker_name)),  0,  AV189TFPOI_worker_name,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV190TFPOI_worker_name_Sel)),  AV190TFPOI_worker_name_Sel,  "") ;
         // Same decimal pattern as above, with the same 12-wide, two-decimal formatting.
         new wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFPOI_NETO",  "Neto",  (Convert.ToDecimal(0)!=AV203TFPOI_Neto) || ( AV204TFPOI_Neto_To != Convert.ToDecimal( 0 )),  0,  StringUtil.Trim( StringUtil.Str( AV203TFPOI_Neto, 12, 2)),  StringUtil.Trim( StringUtil.Str( AV204TFPOI_Neto_To, 12, 2))) ;
         new wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFPOI_BRUTO",  "Bruto",  (Convert.ToDecimal(0)!=AV205TFPOI_Bruto) || ( AV206TFPOI_Bruto_To != Convert.ToDecimal( 0 )),  0,  StringUtil.Trim( StringUtil.Str( AV205TFPOI_Bruto, 12, 2)),  StringUtil.Trim( StringUtil.Str( AV206TFPOI_Bruto_To, 12, 2))) ;
         // The multi-select filter is active when the collection holds at least one item; the
         // whole collection is stored as one JSON string, and the upper bound is left empty
         // because it is not a range.
         new wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFPOI_HOMOLOGADO_SEL",  "Homologado",  ! (0==AV246TFPOI_Homologado_Sels.Count),  0,  AV246TFPOI_Homologado_Sels.ToJSonString(false),  "") ;
         /* Execute user subroutine: 'LOADCOMPONENTES' */
         S212 ();
         // When S212 sets returnInSub, the routine stops here; paging is not recorded and the
         // session copy stays as it was loaded, which is why this check must stay between S212 and
         // the save.
         if (returnInSub) return;
         // The page size comes from subGrid_Rows and is stored as trimmed-free text of width 10,
         // for example 10 rows becomes a right-aligned "10".
         AV11GridState.gxTpr_Pagesize = StringUtil.Str( (decimal)(subGrid_Rows), 10, 0);
         // The current page is narrowed to short to fit the state's field, so page numbers must
         // stay within that type's range.
         AV11GridState.gxTpr_Currentpage = (short)(subGrid_fnc_Currentpage( ));
         // Serializes the finished state to XML and saves it under the same program-name key used
         // for the load at the start, so the next run of this routine reads this result back.
         new wwpbaseobjects.savegridstate(context ).execute(  AV254Pgmname+"GridState",  ((GeneXus.Utils.GxUserType)(AV11GridState)).ToXml(false, true, "", "")) ;
      }
   }

}
