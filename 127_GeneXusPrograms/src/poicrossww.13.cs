/*
 * Resets and restores the filter, sort and paging state of a grid web panel, keeping server
 * variables and the browser page in step. S332 empties every column filter, clears the
 * column-options control, puts back the default first dynamic filter, and then runs S122, S222 and
 * S232. S162 reads a saved grid-state XML, from the session or from the loadgridstate procedure.
 * It then restores the sort order, runs S172, S342 and S232, and applies the saved page size and
 * current page. Both routines share the returnInSub flag: after each subroutine call they check it
 * and stop at once if it is set.
 */
using System;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Images;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Service;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Controls;
using GeneXus.Web.PocketNET;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Http;
using GeneXus.Data.Extensions;
using System.Web.UI;
using System.Xml.Serialization;
using System.Web.SessionState;
namespace GeneXus.Programs
{
   public partial class poicrossww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// 'RESETFILTERS': each filter variable is first set to its empty value and then passed to
      /// AssignAttri under its own name, so the client sees the cleared value. Text filters and
      /// their _Sel companions become "", date filters become DateTime.MinValue, and numeric range
      /// bounds become 0.
      /// </summary>
      protected void S332( )
      {
         /* 'RESETFILTERS' Routine */
         returnInSub = false;
         AV97TFPOI_dealer_number = "";
         AssignAttri("", false, "AV97TFPOI_dealer_number", AV97TFPOI_dealer_number);
         AV98TFPOI_dealer_number_Sel = "";
         AssignAttri("", false, "AV98TFPOI_dealer_number_Sel", AV98TFPOI_dealer_number_Sel);
         AV99TFPOI_order_number = "";
         AssignAttri("", false, "AV99TFPOI_order_number", AV99TFPOI_order_number);
         AV100TFPOI_order_number_Sel = "";
         AssignAttri("", false, "AV100TFPOI_order_number_Sel", AV100TFPOI_order_number_Sel);
         AV101TFPOI_suborder = "";
         AssignAttri("", false, "AV101TFPOI_suborder", AV101TFPOI_suborder);
         AV102TFPOI_suborder_Sel = "";
         AssignAttri("", false, "AV102TFPOI_suborder_Sel", AV102TFPOI_suborder_Sel);
         // DateTime.MinValue is the empty date here. It is formatted with the "99/99/9999" picture
         // through context.localUtil before it is sent, as are all the other date bounds below.
         AV103TFPOI_order_date = DateTime.MinValue;
         AssignAttri("", false, "AV103TFPOI_order_date", context.localUtil.Format(AV103TFPOI_order_date, "99/99/9999"));
         AV104TFPOI_order_date_To = DateTime.MinValue;
         AssignAttri("", false, "AV104TFPOI_order_date_To", context.localUtil.Format(AV104TFPOI_order_date_To, "99/99/9999"));
         AV108TFPOI_order_mode = "";
         AssignAttri("", false, "AV108TFPOI_order_mode", AV108TFPOI_order_mode);
         AV109TFPOI_order_mode_Sel = "";
         AssignAttri("", false, "AV109TFPOI_order_mode_Sel", AV109TFPOI_order_mode_Sel);
         AV110TFPOI_client_number = "";
         AssignAttri("", false, "AV110TFPOI_client_number", AV110TFPOI_client_number);
         AV111TFPOI_client_number_Sel = "";
         AssignAttri("", false, "AV111TFPOI_client_number_Sel", AV111TFPOI_client_number_Sel);
         AV112TFPOI_customer_tax_number_rut = "";
         AssignAttri("", false, "AV112TFPOI_customer_tax_number_rut", AV112TFPOI_customer_tax_number_rut);
         AV113TFPOI_customer_tax_number_rut_Sel = "";
         AssignAttri("", false, "AV113TFPOI_customer_tax_number_rut_Sel", AV113TFPOI_customer_tax_number_rut_Sel);
         AV114TFPOI_customer_first_name = "";
         AssignAttri("", false, "AV114TFPOI_customer_first_name", AV114TFPOI_customer_first_name);
         AV115TFPOI_customer_first_name_Sel = "";
         AssignAttri("", false, "AV115TFPOI_customer_first_name_Sel", AV115TFPOI_customer_first_name_Sel);
         AV116TFPOI_customer_surname = "";
         AssignAttri("", false, "AV116TFPOI_customer_surname", AV116TFPOI_customer_surname);
         AV117TFPOI_customer_surname_Sel = "";
         AssignAttri("", false, "AV117TFPOI_customer_surname_Sel", AV117TFPOI_customer_surname_Sel);
         AV118TFPOI_company_name = "";
         AssignAttri("", false, "AV118TFPOI_company_name", AV118TFPOI_company_name);
         AV119TFPOI_company_name_Sel = "";
         AssignAttri("", false, "AV119TFPOI_company_name_Sel", AV119TFPOI_company_name_Sel);
         AV120TFPOI_customer_email = "";
         AssignAttri("", false, "AV120TFPOI_customer_email", AV120TFPOI_customer_email);
         AV121TFPOI_customer_email_Sel = "";
         AssignAttri("", false, "AV121TFPOI_customer_email_Sel", AV121TFPOI_customer_email_Sel);
         AV122TFPOI_reception_date = DateTime.MinValue;
         AssignAttri("", false, "AV122TFPOI_reception_date", context.localUtil.Format(AV122TFPOI_reception_date, "99/99/9999"));
         AV123TFPOI_reception_date_To = DateTime.MinValue;
         AssignAttri("", false, "AV123TFPOI_reception_date_To", context.localUtil.Format(AV123TFPOI_reception_date_To, "99/99/9999"));
         AV127TFPOI_recipt_date = DateTime.MinValue;
         AssignAttri("", false, "AV127TFPOI_recipt_date", context.localUtil.Format(AV127TFPOI_recipt_date, "99/99/9999"));
         AV128TFPOI_recipt_date_To = DateTime.MinValue;
         AssignAttri("", false, "AV128TFPOI_recipt_date_To", context.localUtil.Format(AV128TFPOI_recipt_date_To, "99/99/9999"));
         AV132TFPOI_UploadFecha = DateTime.MinValue;
         AssignAttri("", false, "AV132TFPOI_UploadFecha", context.localUtil.Format(AV132TFPOI_UploadFecha, "99/99/9999"));
         AV133TFPOI_UploadFecha_To = DateTime.MinValue;
         AssignAttri("", false, "AV133TFPOI_UploadFecha_To", context.localUtil.Format(AV133TFPOI_UploadFecha_To, "99/99/9999"));
         AV137TFPOI_UploadHora = "";
         AssignAttri("", false, "AV137TFPOI_UploadHora", AV137TFPOI_UploadHora);
         AV138TFPOI_UploadHora_Sel = "";
         AssignAttri("", false, "AV138TFPOI_UploadHora_Sel", AV138TFPOI_UploadHora_Sel);
         AV139TFPOI_vin = "";
         AssignAttri("", false, "AV139TFPOI_vin", AV139TFPOI_vin);
         AV140TFPOI_vin_Sel = "";
         AssignAttri("", false, "AV140TFPOI_vin_Sel", AV140TFPOI_vin_Sel);
         AV145TFPOI_customer_salutation = "";
         AssignAttri("", false, "AV145TFPOI_customer_salutation", AV145TFPOI_customer_salutation);
         AV146TFPOI_customer_salutation_Sel = "";
         AssignAttri("", false, "AV146TFPOI_customer_salutation_Sel", AV146TFPOI_customer_salutation_Sel);
         AV149TFPOI_license_plate = "";
         AssignAttri("", false, "AV149TFPOI_license_plate", AV149TFPOI_license_plate);
         AV150TFPOI_license_plate_Sel = "";
         AssignAttri("", false, "AV150TFPOI_license_plate_Sel", AV150TFPOI_license_plate_Sel);
         AV153TFPOI_brand = "";
         AssignAttri("", false, "AV153TFPOI_brand", AV153TFPOI_brand);
         AV154TFPOI_brand_Sel = "";
         AssignAttri("", false, "AV154TFPOI_brand_Sel", AV154TFPOI_brand_Sel);
         AV162TFPOI_model_designation = "";
         AssignAttri("", false, "AV162TFPOI_model_designation", AV162TFPOI_model_designation);
         AV163TFPOI_model_designation_Sel = "";
         AssignAttri("", false, "AV163TFPOI_model_designation_Sel", AV163TFPOI_model_designation_Sel);
         // Numeric bounds are sent as left-trimmed text. LTrimStr takes the length and decimals of
         // each field: 3,0 for the code, 10,0 for the folio and 12,2 for the amounts. The short
         // and long values are cast to decimal first.
         AV168TFPOI_Syvevel_CodeSII = 0;
         AssignAttri("", false, "AV168TFPOI_Syvevel_CodeSII", StringUtil.LTrimStr( (decimal)(AV168TFPOI_Syvevel_CodeSII), 3, 0));
         AV169TFPOI_Syvevel_CodeSII_To = 0;
         AssignAttri("", false, "AV169TFPOI_Syvevel_CodeSII_To", StringUtil.LTrimStr( (decimal)(AV169TFPOI_Syvevel_CodeSII_To), 3, 0));
         AV170TFPOI_Syvevel_FolioSII = 0;
         AssignAttri("", false, "AV170TFPOI_Syvevel_FolioSII", StringUtil.LTrimStr( (decimal)(AV170TFPOI_Syvevel_FolioSII), 10, 0));
         AV171TFPOI_Syvevel_FolioSII_To = 0;
         AssignAttri("", false, "AV171TFPOI_Syvevel_FolioSII_To", StringUtil.LTrimStr( (decimal)(AV171TFPOI_Syvevel_FolioSII_To), 10, 0));
         AV172TFPOI_Syvevel_FechaSII = DateTime.MinValue;
         AssignAttri("", false, "AV172TFPOI_Syvevel_FechaSII", context.localUtil.Format(AV172TFPOI_Syvevel_FechaSII, "99/99/9999"));
         AV173TFPOI_Syvevel_FechaSII_To = DateTime.MinValue;
         AssignAttri("", false, "AV173TFPOI_Syvevel_FechaSII_To", context.localUtil.Format(AV173TFPOI_Syvevel_FechaSII_To, "99/99/9999"));
         AV177TFPOI_Syvevel_CarAdvisor = "";
         AssignAttri("", false, "AV177TFPOI_Syvevel_CarAdvisor", AV177TFPOI_Syvevel_CarAdvisor);
         AV178TFPOI_Syvevel_CarAdvisor_Sel = "";
         AssignAttri("", false, "AV178TFPOI_Syvevel_CarAdvisor_Sel", AV178TFPOI_Syvevel_CarAdvisor_Sel);
         AV179TFPOI_Syvevel_TipoSII = "";
         AssignAttri("", false, "AV179TFPOI_Syvevel_TipoSII", AV179TFPOI_Syvevel_TipoSII);
         AV180TFPOI_Syvevel_TipoSII_Sel = "";
         AssignAttri("", false, "AV180TFPOI_Syvevel_TipoSII_Sel", AV180TFPOI_Syvevel_TipoSII_Sel);
         AV183TFPOI_Syvevel_Neto = 0;
         AssignAttri("", false, "AV183TFPOI_Syvevel_Neto", StringUtil.LTrimStr( AV183TFPOI_Syvevel_Neto, 12, 2));
         AV184TFPOI_Syvevel_Neto_To = 0;
         AssignAttri("", false, "AV184TFPOI_Syvevel_Neto_To", StringUtil.LTrimStr( AV184TFPOI_Syvevel_Neto_To, 12, 2));
         AV189TFPOI_worker_name = "";
         AssignAttri("", false, "AV189TFPOI_worker_name", AV189TFPOI_worker_name);
         AV190TFPOI_worker_name_Sel = "";
         AssignAttri("", false, "AV190TFPOI_worker_name_Sel", AV190TFPOI_worker_name_Sel);
         AV203TFPOI_Neto = 0;
         AssignAttri("", false, "AV203TFPOI_Neto", StringUtil.LTrimStr( AV203TFPOI_Neto, 12, 2));
         AV204TFPOI_Neto_To = 0;
         AssignAttri("", false, "AV204TFPOI_Neto_To", StringUtil.LTrimStr( AV204TFPOI_Neto_To, 12, 2));
         AV205TFPOI_Bruto = 0;
         AssignAttri("", false, "AV205TFPOI_Bruto", StringUtil.LTrimStr( AV205TFPOI_Bruto, 12, 2));
         AV206TFPOI_Bruto_To = 0;
         AssignAttri("", false, "AV206TFPOI_Bruto_To", StringUtil.LTrimStr( AV206TFPOI_Bruto_To, 12, 2));
         // The Homologado selection is a collection of short, so it is cleared by assigning a new
         // empty collection. Unlike the scalar filters, it is not sent through AssignAttri here.
         AV246TFPOI_Homologado_Sels = new GxSimpleCollection<short>();
         // Each of the three set properties of the column-options control is blanked and then
         // pushed with SendProperty. This clears the selected value and both filter texts held on
         // the client.
         Ddo_grid_Selectedvalue_set = "";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
         Ddo_grid_Filteredtext_set = "";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
         Ddo_grid_Filteredtextto_set = "";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
         // The first dynamic filter goes back to the POI_ORDER_NUMBER selector with operator 0 and
         // an empty order-number value.
         AV17DynamicFiltersSelector1 = "POI_ORDER_NUMBER";
         AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
         AV18DynamicFiltersOperator1 = 0;
         AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AV249POI_order_number1 = "";
         AssignAttri("", false, "AV249POI_order_number1", AV249POI_order_number1);
         // Every subroutine call is followed by a returnInSub check, so a routine that raises the
         // flag ends the reset without running the later steps.
         S122 ();
         if (returnInSub) return;
         S222 ();
         if (returnInSub) return;
         // The grid state's dynamic-filter list is emptied after S122 and S222 and before S232, so
         // S232 works with a state that has no dynamic filters.
         AV11GridState.gxTpr_Dynamicfilters.Clear();
         S232 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// 'LOADGRIDSTATE': chooses a source for the state XML, then copies ordering, paging and the
      /// results of S172, S342 and S232 from AV11GridState into the panel.
      /// </summary>
      protected void S162( )
      {
         /* 'LOADGRIDSTATE' Routine */
         returnInSub = false;
         // The session key is AV254Pgmname followed by "GridState". StrCmp returns 0 when the
         // stored value equals "", which here means nothing has been saved in the session.
         if ( StringUtil.StrCmp(AV93Session.Get(AV254Pgmname+"GridState"), "") == 0 )
         {
            // With no session copy, the XML comes from the loadgridstate procedure, called with
            // the same key, and is parsed into AV11GridState.
            AV11GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( AV254Pgmname+"GridState"), null, "", "");
         }
         else
         {
            AV11GridState.FromXml(AV93Session.Get(AV254Pgmname+"GridState"), null, "", "");
         }
         // The sort column and direction are taken from the loaded state and sent to the client
         // before the later subroutines run.
         AV14OrderedBy = AV11GridState.gxTpr_Orderedby;
         AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
         AV15OrderedDsc = AV11GridState.gxTpr_Ordereddsc;
         AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
         // Each call is followed by a returnInSub check; if a routine raises the flag, the
         // page-size and page steps below are skipped.
         S172 ();
         if (returnInSub) return;
         S342 ();
         if (returnInSub) return;
         S232 ();
         if (returnInSub) return;
         // The page size is applied only when it is not blank after trimming. A blank value leaves
         // subGrid_Rows and the GRID_Rows hidden field unchanged.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV11GridState.gxTpr_Pagesize))) )
         {
            // NumberUtil.Val parses the text with "." as the decimal separator, and the cast to
            // int drops any fraction. For example, "25" yields 25.
            subGrid_Rows = (int)(NumberUtil.Val( AV11GridState.gxTpr_Pagesize, "."));
            // The row count is also written to the GRID_Rows hidden field as text of up to 6
            // digits with no decimals, left-trimmed, so 25 is written as "25".
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         }
         // Moving to the saved page comes last, after the page size has been set.
         subgrid_gotopage( AV11GridState.gxTpr_Currentpage);
      }

      /// <summary>
      /// Operator of the first dynamic filter; S332 resets it to 0.
      /// </summary>
      private short AV18DynamicFiltersOperator1 ;
      private short AV168TFPOI_Syvevel_CodeSII ;
      private short AV169TFPOI_Syvevel_CodeSII_To ;
      /// <summary>
      /// Saved sort column index, restored from the grid state in S162 together with
      /// AV15OrderedDsc.
      /// </summary>
      private short AV14OrderedBy ;
      /// <summary>
      /// Rows per grid page, set from the saved page size when one is present.
      /// </summary>
      private int subGrid_Rows ;
      private long AV170TFPOI_Syvevel_FolioSII ;
      private long AV171TFPOI_Syvevel_FolioSII_To ;
      private decimal AV183TFPOI_Syvevel_Neto ;
      private decimal AV184TFPOI_Syvevel_Neto_To ;
      private decimal AV203TFPOI_Neto ;
      private decimal AV204TFPOI_Neto_To ;
      private decimal AV205TFPOI_Bruto ;
      private decimal AV206TFPOI_Bruto_To ;
      /// <summary>
      /// Prefix of the session and loadgridstate key; "GridState" is appended to it.
      /// </summary>
      private String AV254Pgmname ;
      private String AV137TFPOI_UploadHora ;
      private String AV138TFPOI_UploadHora_Sel ;
      private String AV179TFPOI_Syvevel_TipoSII ;
      private String AV180TFPOI_Syvevel_TipoSII_Sel ;
      /// <summary>
      /// The three Ddo_grid _set strings hold values that are pushed to the column-options control
      /// through SendProperty.
      /// </summary>
      private String Ddo_grid_Filteredtext_set ;
      private String Ddo_grid_Filteredtextto_set ;
      private String Ddo_grid_Selectedvalue_set ;
      private String Ddo_grid_Internalname ;
      private DateTime AV103TFPOI_order_date ;
      private DateTime AV104TFPOI_order_date_To ;
      private DateTime AV122TFPOI_reception_date ;
      private DateTime AV123TFPOI_reception_date_To ;
      private DateTime AV127TFPOI_recipt_date ;
      private DateTime AV128TFPOI_recipt_date_To ;
      private DateTime AV132TFPOI_UploadFecha ;
      private DateTime AV133TFPOI_UploadFecha_To ;
      private DateTime AV172TFPOI_Syvevel_FechaSII ;
      private DateTime AV173TFPOI_Syvevel_FechaSII_To ;
      /// <summary>
      /// Sort direction flag restored from the grid state's Ordereddsc.
      /// </summary>
      private bool AV15OrderedDsc ;
      /// <summary>
      /// Early-exit flag shared by the subroutines; callers check it after each call and return
      /// when it is true.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Selector of the first dynamic filter; the reset puts it back to "POI_ORDER_NUMBER".
      /// </summary>
      private String AV17DynamicFiltersSelector1 ;
      /// <summary>
      /// Value of the first dynamic filter, emptied by the reset.
      /// </summary>
      private String AV249POI_order_number1 ;
      private String AV97TFPOI_dealer_number ;
      private String AV98TFPOI_dealer_number_Sel ;
      private String AV99TFPOI_order_number ;
      private String AV100TFPOI_order_number_Sel ;
      private String AV101TFPOI_suborder ;
      private String AV102TFPOI_suborder_Sel ;
      private String AV108TFPOI_order_mode ;
      private String AV109TFPOI_order_mode_Sel ;
      private String AV110TFPOI_client_number ;
      private String AV111TFPOI_client_number_Sel ;
      private String AV112TFPOI_customer_tax_number_rut ;
      private String AV113TFPOI_customer_tax_number_rut_Sel ;
      private String AV114TFPOI_customer_first_name ;
      private String AV115TFPOI_customer_first_name_Sel ;
      private String AV116TFPOI_customer_surname ;
      private String AV117TFPOI_customer_surname_Sel ;
      private String AV118TFPOI_company_name ;
      private String AV119TFPOI_company_name_Sel ;
      private String AV120TFPOI_customer_email ;
      private String AV121TFPOI_customer_email_Sel ;
      private String AV139TFPOI_vin ;
      private String AV140TFPOI_vin_Sel ;
      private String AV145TFPOI_customer_salutation ;
      private String AV146TFPOI_customer_salutation_Sel ;
      private String AV149TFPOI_license_plate ;
      private String AV150TFPOI_license_plate_Sel ;
      private String AV153TFPOI_brand ;
      private String AV154TFPOI_brand_Sel ;
      private String AV162TFPOI_model_designation ;
      private String AV163TFPOI_model_designation_Sel ;
      private String AV177TFPOI_Syvevel_CarAdvisor ;
      private String AV178TFPOI_Syvevel_CarAdvisor_Sel ;
      private String AV189TFPOI_worker_name ;
      private String AV190TFPOI_worker_name_Sel ;
      /// <summary>
      /// Selected Homologado values, replaced by an empty collection on reset.
      /// </summary>
      private GxSimpleCollection<short> AV246TFPOI_Homologado_Sels ;
      /// <summary>
      /// Session that holds the grid-state XML read in S162.
      /// </summary>
      private IGxSession AV93Session ;
      /// <summary>
      /// Column-options control that receives the cleared set properties.
      /// </summary>
      private GXUserControl ucDdo_grid ;
      /// <summary>
      /// Grid state read from XML in S162, whose dynamic-filter list is cleared in S332.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV11GridState ;
   }

}
