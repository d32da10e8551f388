/*
 * Drives one server-side web page, a GXDataArea that keeps session state and shows a grid with
 * three rows of dynamic filters and many per-column filters. PA8W2 runs once per instance: it
 * makes sure a GX_SESSION_ID cookie exists, derives GXKey from it, and initialises the web
 * controls. Refresh and gxgrGrid_refresh both go through RF8W2; gxgrGrid_refresh first resets
 * formulas and runs E398W2, and both send integrity hashes around that call. gxnrGrid_newrow
 * writes grid rows and then the grid's JavaScript. fix_multi_value_controls keeps each of the nine
 * combo boxes and its bound filter variable in agreement before the page state is sent back.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Reorg;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Services.Actions;
using GeneXus.Themes;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices.Client;
using GeneXus.Web.Security;
using GeneXus.Programs.Common;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs
{
   public partial class poicrossww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Order matters: send_integrity_hashes runs, then RF8W2, then, only in full-Ajax mode, the
      /// footer hashes. WE8W2 calls this after setting Rfr0gs.
      /// </summary>
      public void Refresh( )
      {
         // send_integrity_hashes has an empty body below, so only RF8W2 and the optional footer
         // step do any work here.
         send_integrity_hashes( ) ;
         RF8W2( ) ;
         /* End function Refresh */
         if ( this.isFullAjaxMode( ) )
         {
            // Footer hashes go out only when the page runs in full-Ajax mode; otherwise Refresh
            // ends after RF8W2.
            send_integrity_footer_hashes( ) ;
         }
      }
      /// <summary>
      /// Resets the values every refresh depends on: today's date from the context, the program
      /// name, the error code, and the disabled state of the display column. gxgrGrid_refresh calls
      /// this before anything else.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context) ;
         // AV254Pgmname always holds this literal after the call, whatever was passed to
         // gxgrGrid_refresh under the same name.
         AV254Pgmname = "POICrossWW";
         // Clears any error code left by earlier work, so later steps start from 0.
         context.Gx_err = 0;
         // 0 disables the display edit control; the next line sends that state to the client.
         edtavDisplay_Enabled = 0;
         // LTrimStr formats the int with up to 5 digits and no decimals, so 0 becomes "0". The
         // last argument is the negation of bGXsfl_270_Refreshing, so it is false while that flag
         // is set.
         AssignProp("", false, edtavDisplay_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDisplay_Enabled), 5, 0), !bGXsfl_270_Refreshing);
      }

      /// <summary>
      /// Fields ending in 1, 2 or 3 belong to the first, second or third dynamic filter row,
      /// matching the combo boxes cmbavDynamicfiltersselector1 to 3 and their operator and
      /// POI_Homologado partners.
      /// </summary>
      private short AV18DynamicFiltersOperator1 ;
      private short AV242POI_Homologado1 ;
      private short AV41DynamicFiltersOperator2 ;
      private short AV243POI_Homologado2 ;
      private short AV64DynamicFiltersOperator3 ;
      private short AV244POI_Homologado3 ;
      private short AV96ManageFiltersExecutionStep ;
      /// <summary>
      /// The TF fields come in pairs, a value with a _To or _Sel partner, and each pair is passed
      /// side by side to gxgrGrid_refresh.
      /// </summary>
      private short AV168TFPOI_Syvevel_CodeSII ;
      private short AV169TFPOI_Syvevel_CodeSII_To ;
      private short AV14OrderedBy ;
      /// <summary>
      /// Stays 0 until PA8W2 has run its body once, then becomes 1, so later PA8W2 calls do
      /// nothing.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      /// <summary>
      /// When this is 1, WE8W2 closes the HTML form after its refresh.
      /// </summary>
      private short nGXWrapped ;
      private int subGrid_Rows ;
      /// <summary>
      /// Upper bound of the row loop in gxnrGrid_newrow; rows are sent while nGXsfl_270_idx is at
      /// most this value.
      /// </summary>
      private int nRC_GXsfl_270 ;
      /// <summary>
      /// When this is 1, gxnrGrid_newrow wraps the row index back to 1 once it passes the
      /// records-per-page count.
      /// </summary>
      private int subGrid_Islastpage ;
      private int edtavDisplay_Enabled ;
      private long AV34POI_Syvevel_FolioSII1 ;
      private long AV57POI_Syvevel_FolioSII2 ;
      private long AV80POI_Syvevel_FolioSII3 ;
      private long AV170TFPOI_Syvevel_FolioSII ;
      private long AV171TFPOI_Syvevel_FolioSII_To ;
      /// <summary>
      /// gxgrGrid_refresh sets this to 0 before calling RF8W2.
      /// </summary>
      private long GRID_nCurrentRecord ;
      private decimal AV183TFPOI_Syvevel_Neto ;
      private decimal AV184TFPOI_Syvevel_Neto_To ;
      private decimal AV203TFPOI_Neto ;
      private decimal AV204TFPOI_Neto_To ;
      private decimal AV205TFPOI_Bruto ;
      private decimal AV206TFPOI_Bruto_To ;
      private string AV32POI_UploadHora1 ;
      private string AV37POI_Syvevel_TipoDocto1 ;
      private string AV55POI_UploadHora2 ;
      private string AV60POI_Syvevel_TipoDocto2 ;
      private string AV78POI_UploadHora3 ;
      private string AV83POI_Syvevel_TipoDocto3 ;
      private string AV254Pgmname ;
      private string AV137TFPOI_UploadHora ;
      private string AV138TFPOI_UploadHora_Sel ;
      private string AV179TFPOI_Syvevel_TipoSII ;
      private string AV180TFPOI_Syvevel_TipoSII_Sel ;
      /// <summary>
      /// Set in PA8W2 and gxgrGrid_refresh by decrypting the GX_SESSION_ID cookie with the server
      /// key.
      /// </summary>
      private string GXKey ;
      /// <summary>
      /// PA8W2 points this at the Fecha edit control on non-Ajax requests and pushes it to the
      /// client.
      /// </summary>
      private string GX_FocusControl ;
      private string edtavDisplay_Internalname ;
      private string edtavFecha_Internalname ;
      private string cmbavDynamicfiltersselector1_Internalname ;
      private string cmbavDynamicfiltersoperator1_Internalname ;
      private string cmbavPoi_homologado1_Internalname ;
      private string cmbavDynamicfiltersselector2_Internalname ;
      private string cmbavDynamicfiltersoperator2_Internalname ;
      private string cmbavPoi_homologado2_Internalname ;
      private string cmbavDynamicfiltersselector3_Internalname ;
      private string cmbavDynamicfiltersoperator3_Internalname ;
      private string cmbavPoi_homologado3_Internalname ;
      /// <summary>
      /// Date fields without _To and their _To partners are both passed to gxgrGrid_refresh for
      /// each of the three dynamic filter rows.
      /// </summary>
      private DateTime AV19POI_order_date1 ;
      private DateTime AV30POI_UploadFecha1 ;
      private DateTime AV35POI_Syvevel_FechaSII1 ;
      private DateTime AV42POI_order_date2 ;
      private DateTime AV53POI_UploadFecha2 ;
      private DateTime AV58POI_Syvevel_FechaSII2 ;
      private DateTime AV65POI_order_date3 ;
      private DateTime AV76POI_UploadFecha3 ;
      private DateTime AV81POI_Syvevel_FechaSII3 ;
      private DateTime AV20POI_order_date_To1 ;
      private DateTime AV31POI_UploadFecha_To1 ;
      private DateTime AV36POI_Syvevel_FechaSII_To1 ;
      private DateTime AV43POI_order_date_To2 ;
      private DateTime AV54POI_UploadFecha_To2 ;
      private DateTime AV59POI_Syvevel_FechaSII_To2 ;
      private DateTime AV66POI_order_date_To3 ;
      private DateTime AV77POI_UploadFecha_To3 ;
      private DateTime AV82POI_Syvevel_FechaSII_To3 ;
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
      /// Filled with today's date by initialize_formulas on every grid refresh.
      /// </summary>
      private DateTime Gx_date ;
      private bool toggleJsOutput ;
      private bool AV39DynamicFiltersEnabled2 ;
      private bool AV62DynamicFiltersEnabled3 ;
      private bool AV15OrderedDsc ;
      private bool AV86DynamicFiltersIgnoreFirst ;
      private bool AV85DynamicFiltersRemoving ;
      private bool AV221IsAuthorized_Display ;
      private bool AV226IsAuthorized_POI_order_date ;
      /// <summary>
      /// WE8W2 sets this to true just before it calls Refresh.
      /// </summary>
      private bool Rfr0gs ;
      private string AV17DynamicFiltersSelector1 ;
      private string AV249POI_order_number1 ;
      private string AV21POI_vin1 ;
      private string AV22POI_dealer_number1 ;
      private string AV24POI_company_name1 ;
      private string AV25POI_customer_tax_number_rut1 ;
      private string AV28POI_brand1 ;
      private string AV29POI_worker_name1 ;
      private string AV38POI_Syvevel_CarAdvisor1 ;
      private string AV40DynamicFiltersSelector2 ;
      private string AV250POI_order_number2 ;
      private string AV44POI_vin2 ;
      private string AV45POI_dealer_number2 ;
      private string AV47POI_company_name2 ;
      private string AV48POI_customer_tax_number_rut2 ;
      private string AV51POI_brand2 ;
      private string AV52POI_worker_name2 ;
      private string AV61POI_Syvevel_CarAdvisor2 ;
      private string AV63DynamicFiltersSelector3 ;
      private string AV251POI_order_number3 ;
      private string AV67POI_vin3 ;
      private string AV68POI_dealer_number3 ;
      private string AV70POI_company_name3 ;
      private string AV71POI_customer_tax_number_rut3 ;
      private string AV74POI_brand3 ;
      private string AV75POI_worker_name3 ;
      private string AV84POI_Syvevel_CarAdvisor3 ;
      private string AV97TFPOI_dealer_number ;
      private string AV98TFPOI_dealer_number_Sel ;
      private string AV99TFPOI_order_number ;
      private string AV100TFPOI_order_number_Sel ;
      private string AV101TFPOI_suborder ;
      private string AV102TFPOI_suborder_Sel ;
      private string AV108TFPOI_order_mode ;
      private string AV109TFPOI_order_mode_Sel ;
      private string AV110TFPOI_client_number ;
      private string AV111TFPOI_client_number_Sel ;
      private string AV112TFPOI_customer_tax_number_rut ;
      private string AV113TFPOI_customer_tax_number_rut_Sel ;
      private string AV114TFPOI_customer_first_name ;
      private string AV115TFPOI_customer_first_name_Sel ;
      private string AV116TFPOI_customer_surname ;
      private string AV117TFPOI_customer_surname_Sel ;
      private string AV118TFPOI_company_name ;
      private string AV119TFPOI_company_name_Sel ;
      private string AV120TFPOI_customer_email ;
      private string AV121TFPOI_customer_email_Sel ;
      private string AV139TFPOI_vin ;
      private string AV140TFPOI_vin_Sel ;
      private string AV145TFPOI_customer_salutation ;
      private string AV146TFPOI_customer_salutation_Sel ;
      private string AV149TFPOI_license_plate ;
      private string AV150TFPOI_license_plate_Sel ;
      private string AV153TFPOI_brand ;
      private string AV154TFPOI_brand_Sel ;
      private string AV162TFPOI_model_designation ;
      private string AV163TFPOI_model_designation_Sel ;
      private string AV177TFPOI_Syvevel_CarAdvisor ;
      private string AV178TFPOI_Syvevel_CarAdvisor_Sel ;
      private string AV189TFPOI_worker_name ;
      private string AV190TFPOI_worker_name_Sel ;
      /// <summary>
      /// A collection of shorts, passed to gxgrGrid_refresh with the other column filters.
      /// </summary>
      private GxSimpleCollection<short> AV246TFPOI_Homologado_Sels ;
      /// <summary>
      /// Its JavaScript form is appended to the response at the end of gxnrGrid_newrow, after all
      /// rows are sent.
      /// </summary>
      private GXWebGrid GridContainer ;
      /// <summary>
      /// Each combo is paired with the variable of the same row and role; fix_multi_value_controls
      /// clamps the variable to the combo's items and echoes it back on Ajax requests.
      /// </summary>
      private GXCombobox cmbavDynamicfiltersselector1 ;
      private GXCombobox cmbavDynamicfiltersoperator1 ;
      private GXCombobox cmbavPoi_homologado1 ;
      private GXCombobox cmbavDynamicfiltersselector2 ;
      private GXCombobox cmbavDynamicfiltersoperator2 ;
      private GXCombobox cmbavPoi_homologado2 ;
      private GXCombobox cmbavDynamicfiltersselector3 ;
      private GXCombobox cmbavDynamicfiltersoperator3 ;
      private GXCombobox cmbavPoi_homologado3 ;
      private SdtWWPGridState AV11GridState ;
      private SdtWWPColumnsSelector AV91ColumnsSelector ;
      /// <summary>
      /// One-based index of the grid row being written; gxnrGrid_newrow advances it and may wrap it
      /// to 1.
      /// </summary>
      private int nGXsfl_270_idx=1 ;
      /// <summary>
      /// Four-character, zero-padded text form of nGXsfl_270_idx, for example 7 becomes "0007". It
      /// must be rebuilt each time the index changes.
      /// </summary>
      private string sGXsfl_270_idx="0001";
      /// <summary>
      /// Starts false; initialize_formulas passes its negation as the last argument of AssignProp.
      /// </summary>
      private bool bGXsfl_270_Refreshing=false ;

      /// <summary>
      /// Runs a refresh only when no redirect is pending. After the refresh it checks again and
      /// closes the form only if nGXWrapped is 1.
      /// </summary>
      protected void WE8W2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh();
            // Checked again after Refresh, so the form is not closed once a redirect is pending.
            if ( ! GxWebStd.gx_redirect( context) )
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm();
               }
            }
         }
      }

      /// <summary>
      /// Request setup guarded by nDonePA, so the body runs at most once per instance. The cookie
      /// must exist before GXKey is decrypted from it, and the JavaScript output state must be
      /// restored after init_web_controls.
      /// </summary>
      protected void PA8W2( )
      {
         if ( nDonePA == 0 )
         {
            // A missing cookie, or one that is only blanks after RTrim, both count as absent and
            // lead to a new cookie.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               // The cookie value is the encryption key encrypted with the server key, and the
               // secure flag comes from GetHttpSecure. The return value is kept in gxcookieaux.
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            // GXKey comes from decrypting the cookie with the same server key used to build it in
            // the branch above.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
            // The current JavaScript output state is saved so it can be restored after
            // init_web_controls.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               // On SPA requests, JavaScript output is off while the controls are initialised.
               disableJsOutput();
            }
            init_web_controls( ) ;
            // Output is turned back on only if it was on before and this is an SPA request, so a
            // page that started with output off stays off.
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
            // Initial focus is set only on full page loads, not on Ajax requests.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavFecha_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            // Marks setup as done; later calls skip the whole body.
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Has no body; clear_multi_value_controls still calls it on Ajax requests.
      /// </summary>
      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Writes grid rows starting at the current nGXsfl_270_idx until the index passes
      /// nRC_GXsfl_270 or wbEnd becomes nonzero. Then it appends the grid's JavaScript to the
      /// response.
      /// </summary>
      protected void gxnrGrid_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Run once before the loop so the first sendrow_2702 uses control properties built for
         // the current index.
         SubsflControlProps_2702( ) ;
         while ( ( nGXsfl_270_idx <= nRC_GXsfl_270 ) && ( wbEnd == 0 ) )
         {
            sendrow_2702( ) ;
            // Moves to the next row. Example: on the last page with 10 records per page, index 10
            // gives 11 > 10, so it wraps to 1. Otherwise 10 becomes 11 and the loop condition ends
            // the loop if nRC_GXsfl_270 is 10.
            nGXsfl_270_idx = ((subGrid_Islastpage==1)&&(nGXsfl_270_idx+1>subGrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_270_idx+1);
            // Rebuilds the padded text index so it matches the new numeric one, for example 11
            // becomes "0011".
            sGXsfl_270_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_270_idx), 4, 0), 4, "0");
            // Called again after each index change, so the next sendrow_2702 sees properties built
            // for its own row.
            SubsflControlProps_2702( ) ;
         }
         // Sent after all rows, so the grid's JavaScript follows the row output.
         context.GX_webresponse.AddString(GridContainer.ToJavascriptSource());
         /* End function gxnrGrid_newrow */
      }

      /// <summary>
      /// Grid refresh entry that takes the full filter, order and authorization state as
      /// parameters. It runs in a fixed order: initialize_formulas, HTML headers, E398W2, then
      /// resets the record counter and calls RF8W2. It decrypts GXKey from the cookie again before
      /// and after sending the footer hashes.
      /// </summary>
      protected void gxgrGrid_refresh( int subGrid_Rows ,
                                       string AV17DynamicFiltersSelector1 ,
                                       short AV18DynamicFiltersOperator1 ,
                                       string AV249POI_order_number1 ,
                                       string AV21POI_vin1 ,
                                       string AV22POI_dealer_number1 ,
                                       string AV24POI_company_name1 ,
                                       string AV25POI_customer_tax_number_rut1 ,
                                       string AV28POI_brand1 ,
                                       string AV29POI_worker_name1 ,
                                       string AV32POI_UploadHora1 ,
                                       long AV34POI_Syvevel_FolioSII1 ,
                                       string AV37POI_Syvevel_TipoDocto1 ,
                                       string AV38POI_Syvevel_CarAdvisor1 ,
                                       short AV242POI_Homologado1 ,
                                       string AV40DynamicFiltersSelector2 ,
                                       short AV41DynamicFiltersOperator2 ,
                                       string AV250POI_order_number2 ,
                                       string AV44POI_vin2 ,
                                       string AV45POI_dealer_number2 ,
                                       string AV47POI_company_name2 ,
                                       string AV48POI_customer_tax_number_rut2 ,
                                       string AV51POI_brand2 ,
                                       string AV52POI_worker_name2 ,
                                       string AV55POI_UploadHora2 ,
                                       long AV57POI_Syvevel_FolioSII2 ,
                                       string AV60POI_Syvevel_TipoDocto2 ,
                                       string AV61POI_Syvevel_CarAdvisor2 ,
                                       short AV243POI_Homologado2 ,
                                       string AV63DynamicFiltersSelector3 ,
                                       short AV64DynamicFiltersOperator3 ,
                                       string AV251POI_order_number3 ,
                                       string AV67POI_vin3 ,
                                       string AV68POI_dealer_number3 ,
                                       string AV70POI_company_name3 ,
                                       string AV71POI_customer_tax_number_rut3 ,
                                       string AV74POI_brand3 ,
                                       string AV75POI_worker_name3 ,
                                       string AV78POI_UploadHora3 ,
                                       long AV80POI_Syvevel_FolioSII3 ,
                                       string AV83POI_Syvevel_TipoDocto3 ,
                                       string AV84POI_Syvevel_CarAdvisor3 ,
                                       short AV244POI_Homologado3 ,
                                       DateTime AV19POI_order_date1 ,
                                       DateTime AV30POI_UploadFecha1 ,
                                       DateTime AV35POI_Syvevel_FechaSII1 ,
                                       DateTime AV42POI_order_date2 ,
                                       DateTime AV53POI_UploadFecha2 ,
                                       DateTime AV58POI_Syvevel_FechaSII2 ,
                                       DateTime AV65POI_order_date3 ,
                                       DateTime AV76POI_UploadFecha3 ,
                                       DateTime AV81POI_Syvevel_FechaSII3 ,
                                       short AV96ManageFiltersExecutionStep ,
                                       bool AV39DynamicFiltersEnabled2 ,
                                       bool AV62DynamicFiltersEnabled3 ,
                                       SdtWWPColumnsSelector AV91ColumnsSelector ,
                                       string AV254Pgmname ,
                                       DateTime AV20POI_order_date_To1 ,
                                       DateTime AV31POI_UploadFecha_To1 ,
                                       DateTime AV36POI_Syvevel_FechaSII_To1 ,
                                       DateTime AV43POI_order_date_To2 ,
                                       DateTime AV54POI_UploadFecha_To2 ,
                                       DateTime AV59POI_Syvevel_FechaSII_To2 ,
                                       DateTime AV66POI_order_date_To3 ,
                                       DateTime AV77POI_UploadFecha_To3 ,
                                       DateTime AV82POI_Syvevel_FechaSII_To3 ,
                                       string AV97TFPOI_dealer_number ,
                                       string AV98TFPOI_dealer_number_Sel ,
                                       string AV99TFPOI_order_number ,
                                       string AV100TFPOI_order_number_Sel ,
                                       string AV101TFPOI_suborder ,
                                       string AV102TFPOI_suborder_Sel ,
                                       DateTime AV103TFPOI_order_date ,
                                       DateTime AV104TFPOI_order_date_To ,
                                       string AV108TFPOI_order_mode ,
                                       string AV109TFPOI_order_mode_Sel ,
                                       string AV110TFPOI_client_number ,
                                       string AV111TFPOI_client_number_Sel ,
                                       string AV112TFPOI_customer_tax_number_rut ,
                                       string AV113TFPOI_customer_tax_number_rut_Sel ,
                                       string AV114TFPOI_customer_first_name ,
                                       string AV115TFPOI_customer_first_name_Sel ,
                                       string AV116TFPOI_customer_surname ,
                                       string AV117TFPOI_customer_surname_Sel ,
                                       string AV118TFPOI_company_name ,
                                       string AV119TFPOI_company_name_Sel ,
                                       string AV120TFPOI_customer_email ,
                                       string AV121TFPOI_customer_email_Sel ,
                                       DateTime AV122TFPOI_reception_date ,
                                       DateTime AV123TFPOI_reception_date_To ,
                                       DateTime AV127TFPOI_recipt_date ,
                                       DateTime AV128TFPOI_recipt_date_To ,
                                       DateTime AV132TFPOI_UploadFecha ,
                                       DateTime AV133TFPOI_UploadFecha_To ,
                                       string AV137TFPOI_UploadHora ,
                                       string AV138TFPOI_UploadHora_Sel ,
                                       string AV139TFPOI_vin ,
                                       string AV140TFPOI_vin_Sel ,
                                       string AV145TFPOI_customer_salutation ,
                                       string AV146TFPOI_customer_salutation_Sel ,
                                       string AV149TFPOI_license_plate ,
                                       string AV150TFPOI_license_plate_Sel ,
                                       string AV153TFPOI_brand ,
                                       string AV154TFPOI_brand_Sel ,
                                       string AV162TFPOI_model_designation ,
                                       string AV163TFPOI_model_designation_Sel ,
                                       short AV168TFPOI_Syvevel_CodeSII ,
                                       short AV169TFPOI_Syvevel_CodeSII_To ,
                                       long AV170TFPOI_Syvevel_FolioSII ,
                                       long AV171TFPOI_Syvevel_FolioSII_To ,
                                       DateTime AV172TFPOI_Syvevel_FechaSII ,
                                       DateTime AV173TFPOI_Syvevel_FechaSII_To ,
                                       string AV177TFPOI_Syvevel_CarAdvisor ,
                                       string AV178TFPOI_Syvevel_CarAdvisor_Sel ,
                                       string AV179TFPOI_Syvevel_TipoSII ,
                                       string AV180TFPOI_Syvevel_TipoSII_Sel ,
                                       decimal AV183TFPOI_Syvevel_Neto ,
                                       decimal AV184TFPOI_Syvevel_Neto_To ,
                                       string AV189TFPOI_worker_name ,
                                       string AV190TFPOI_worker_name_Sel ,
                                       decimal AV203TFPOI_Neto ,
                                       decimal AV204TFPOI_Neto_To ,
                                       decimal AV205TFPOI_Bruto ,
                                       decimal AV206TFPOI_Bruto_To ,
                                       GxSimpleCollection<short> AV246TFPOI_Homologado_Sels ,
                                       short AV14OrderedBy ,
                                       bool AV15OrderedDsc ,
                                       SdtWWPGridState AV11GridState ,
                                       bool AV86DynamicFiltersIgnoreFirst ,
                                       bool AV85DynamicFiltersRemoving ,
                                       bool AV221IsAuthorized_Display ,
                                       bool AV226IsAuthorized_POI_order_date ,
                                       DateTime Gx_date )
      {
         // Runs first, so Gx_date, AV254Pgmname and Gx_err are fresh before the event and RF8W2
         // run.
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         /* Execute user event: E398W2 */
         E398W2 ();
         // The record counter starts at 0 before RF8W2 runs, so each refresh counts from the
         // start.
         GRID_nCurrentRecord = 0;
         RF8W2( ) ;
         // GXKey is decrypted from the GX_SESSION_ID cookie with the server key before the footer
         // hashes are sent.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Acts only on Ajax requests, where it runs dynload_actions and then before_start_formulas
      /// in that order. Full page requests leave everything unchanged.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// For each of the nine combos, in row order (selector, operator, POI_Homologado), the bound
      /// variable is replaced by a valid value when the combo has items. On Ajax requests the
      /// combo's current value and item list are sent to the client, even when the combo is empty.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         // An empty combo leaves its variable as it is, because getValidValue is skipped.
         if ( cmbavDynamicfiltersselector1.ItemCount > 0 )
         {
            AV17DynamicFiltersSelector1 = cmbavDynamicfiltersselector1.getValidValue(AV17DynamicFiltersSelector1);
            AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
         }
         // The client update depends only on the request being Ajax, not on the item count checked
         // above.
         if ( context.isAjaxRequest( ) )
         {
            cmbavDynamicfiltersselector1.CurrentValue = StringUtil.RTrim( AV17DynamicFiltersSelector1);
            AssignProp("", false, cmbavDynamicfiltersselector1_Internalname, "Values", cmbavDynamicfiltersselector1.ToJavascriptSource(), true);
         }
         if ( cmbavDynamicfiltersoperator1.ItemCount > 0 )
         {
            // Numeric combos go through text: the short is written with width 4, checked by
            // getValidValue, parsed by NumberUtil.Val with "." as the decimal separator, rounded
            // half-to-even and cast back to short. For example, 2 becomes "2", stays "2" if valid,
            // and comes back as 2.
            AV18DynamicFiltersOperator1 = (short)(Math.Round(NumberUtil.Val( cmbavDynamicfiltersoperator1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         }
         if ( cmbavPoi_homologado1.ItemCount > 0 )
         {
            // Same round trip as the operator, but with width 1. A value of 1 becomes "1", is
            // validated, and is parsed back to 1.
            AV242POI_Homologado1 = (short)(Math.Round(NumberUtil.Val( cmbavPoi_homologado1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV242POI_Homologado1), 1, 0))), "."), 18, MidpointRounding.ToEven));
            // This value is published with Str at width 1, while the operator above uses LTrimStr
            // at width 4.
            AssignAttri("", false, "AV242POI_Homologado1", StringUtil.Str( (decimal)(AV242POI_Homologado1), 1, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavPoi_homologado1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV242POI_Homologado1), 1, 0));
            AssignProp("", false, cmbavPoi_homologado1_Internalname, "Values", cmbavPoi_homologado1.ToJavascriptSource(), true);
         }
         // The second filter row repeats the selector, operator and POI_Homologado steps with its
         // own variables and combos.
         if ( cmbavDynamicfiltersselector2.ItemCount > 0 )
         {
            AV40DynamicFiltersSelector2 = cmbavDynamicfiltersselector2.getValidValue(AV40DynamicFiltersSelector2);
            AssignAttri("", false, "AV40DynamicFiltersSelector2", AV40DynamicFiltersSelector2);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavDynamicfiltersselector2.CurrentValue = StringUtil.RTrim( AV40DynamicFiltersSelector2);
            AssignProp("", false, cmbavDynamicfiltersselector2_Internalname, "Values", cmbavDynamicfiltersselector2.ToJavascriptSource(), true);
         }
         // The same width-4 text round trip as row 1's operator, applied to
         // AV41DynamicFiltersOperator2.
         if ( cmbavDynamicfiltersoperator2.ItemCount > 0 )
         {
            AV41DynamicFiltersOperator2 = (short)(Math.Round(NumberUtil.Val( cmbavDynamicfiltersoperator2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV41DynamicFiltersOperator2), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV41DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV41DynamicFiltersOperator2), 4, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV41DynamicFiltersOperator2), 4, 0));
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         }
         // The same width-1 round trip as row 1, applied to AV243POI_Homologado2.
         if ( cmbavPoi_homologado2.ItemCount > 0 )
         {
            AV243POI_Homologado2 = (short)(Math.Round(NumberUtil.Val( cmbavPoi_homologado2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV243POI_Homologado2), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV243POI_Homologado2", StringUtil.Str( (decimal)(AV243POI_Homologado2), 1, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavPoi_homologado2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV243POI_Homologado2), 1, 0));
            AssignProp("", false, cmbavPoi_homologado2_Internalname, "Values", cmbavPoi_homologado2.ToJavascriptSource(), true);
         }
         // The third filter row follows the same pattern with its own variables and combos.
         if ( cmbavDynamicfiltersselector3.ItemCount > 0 )
         {
            AV63DynamicFiltersSelector3 = cmbavDynamicfiltersselector3.getValidValue(AV63DynamicFiltersSelector3);
            AssignAttri("", false, "AV63DynamicFiltersSelector3", AV63DynamicFiltersSelector3);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavDynamicfiltersselector3.CurrentValue = StringUtil.RTrim( AV63DynamicFiltersSelector3);
            AssignProp("", false, cmbavDynamicfiltersselector3_Internalname, "Values", cmbavDynamicfiltersselector3.ToJavascriptSource(), true);
         }
         // The same width-4 round trip, applied to AV64DynamicFiltersOperator3.
         if ( cmbavDynamicfiltersoperator3.ItemCount > 0 )
         {
            AV64DynamicFiltersOperator3 = (short)(Math.Round(NumberUtil.Val( cmbavDynamicfiltersoperator3.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV64DynamicFiltersOperator3), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV64DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV64DynamicFiltersOperator3), 4, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV64DynamicFiltersOperator3), 4, 0));
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         }
         // The same width-1 round trip, applied to AV244POI_Homologado3. This is the last combo
         // handled.
         if ( cmbavPoi_homologado3.ItemCount > 0 )
         {
            AV244POI_Homologado3 = (short)(Math.Round(NumberUtil.Val( cmbavPoi_homologado3.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV244POI_Homologado3), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV244POI_Homologado3", StringUtil.Str( (decimal)(AV244POI_Homologado3), 1, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavPoi_homologado3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV244POI_Homologado3), 1, 0));
            AssignProp("", false, cmbavPoi_homologado3_Internalname, "Values", cmbavPoi_homologado3.ToJavascriptSource(), true);
         }
      }
   }
}
