/*
 * Part of the poicrossww web page class, covering two steps: moving the grid to a given page and
 * setting values before formulas run. subgrid_gotopage copies the three dynamic filter rows and
 * the per-column filters into a parallel set of Poicrosswwds fields. It then turns the page number
 * into a first-record offset and writes that offset to a hidden form field. In full Ajax mode it
 * also refreshes the grid from the original filter fields, and in every mode it finishes by
 * sending the integrity hashes. before_start_formulas sets the current date and the program name,
 * clears the error code and disables the display edit control.
 */
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.HttpHandlerFactory;
using GeneXus.Data;
using GeneXus.Data.ADO;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
namespace GeneXus.Programs
{
	public partial class poicrossww : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Treats nPageNo as 1-based. It updates GRID_nFirstRecordOnPage and, in full Ajax mode,
		/// refreshes the grid. The return value is 0 on every path, so callers cannot learn from it
		/// whether the page exists.
		/// </summary>
		protected int subgrid_gotopage( int nPageNo )
		{
			// First dynamic filter row: selector, operator and the candidate values for each field
			// it can filter on. Unlike rows 2 and 3, no enabled flag is copied for this row. The
			// assignments run before the offset is computed, so the copies hold the current
			// filters when the refresh below runs.
			AV255Poicrosswwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1 ;
			AV256Poicrosswwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1 ;
			AV257Poicrosswwds_3_poi_order_number1 = AV249POI_order_number1 ;
			AV258Poicrosswwds_4_poi_order_date1 = AV19POI_order_date1 ;
			AV259Poicrosswwds_5_poi_order_date_to1 = AV20POI_order_date_To1 ;
			AV260Poicrosswwds_6_poi_vin1 = AV21POI_vin1 ;
			AV261Poicrosswwds_7_poi_dealer_number1 = AV22POI_dealer_number1 ;
			AV262Poicrosswwds_8_poi_company_name1 = AV24POI_company_name1 ;
			AV263Poicrosswwds_9_poi_customer_tax_number_rut1 = AV25POI_customer_tax_number_rut1 ;
			AV264Poicrosswwds_10_poi_brand1 = AV28POI_brand1 ;
			AV265Poicrosswwds_11_poi_worker_name1 = AV29POI_worker_name1 ;
			AV266Poicrosswwds_12_poi_uploadfecha1 = AV30POI_UploadFecha1 ;
			AV267Poicrosswwds_13_poi_uploadfecha_to1 = AV31POI_UploadFecha_To1 ;
			AV268Poicrosswwds_14_poi_uploadhora1 = AV32POI_UploadHora1 ;
			AV269Poicrosswwds_15_poi_syvevel_foliosii1 = AV34POI_Syvevel_FolioSII1 ;
			AV270Poicrosswwds_16_poi_syvevel_fechasii1 = AV35POI_Syvevel_FechaSII1 ;
			AV271Poicrosswwds_17_poi_syvevel_fechasii_to1 = AV36POI_Syvevel_FechaSII_To1 ;
			AV272Poicrosswwds_18_poi_syvevel_tipodocto1 = AV37POI_Syvevel_TipoDocto1 ;
			AV273Poicrosswwds_19_poi_syvevel_caradvisor1 = AV38POI_Syvevel_CarAdvisor1 ;
			AV274Poicrosswwds_20_poi_homologado1 = AV242POI_Homologado1 ;
			// Second dynamic filter row, which starts with its enabled flag and then repeats the
			// same selector, operator and value fields as row 1.
			AV275Poicrosswwds_21_dynamicfiltersenabled2 = AV39DynamicFiltersEnabled2 ;
			AV276Poicrosswwds_22_dynamicfiltersselector2 = AV40DynamicFiltersSelector2 ;
			AV277Poicrosswwds_23_dynamicfiltersoperator2 = AV41DynamicFiltersOperator2 ;
			AV278Poicrosswwds_24_poi_order_number2 = AV250POI_order_number2 ;
			AV279Poicrosswwds_25_poi_order_date2 = AV42POI_order_date2 ;
			AV280Poicrosswwds_26_poi_order_date_to2 = AV43POI_order_date_To2 ;
			AV281Poicrosswwds_27_poi_vin2 = AV44POI_vin2 ;
			AV282Poicrosswwds_28_poi_dealer_number2 = AV45POI_dealer_number2 ;
			AV283Poicrosswwds_29_poi_company_name2 = AV47POI_company_name2 ;
			AV284Poicrosswwds_30_poi_customer_tax_number_rut2 = AV48POI_customer_tax_number_rut2 ;
			AV285Poicrosswwds_31_poi_brand2 = AV51POI_brand2 ;
			AV286Poicrosswwds_32_poi_worker_name2 = AV52POI_worker_name2 ;
			AV287Poicrosswwds_33_poi_uploadfecha2 = AV53POI_UploadFecha2 ;
			AV288Poicrosswwds_34_poi_uploadfecha_to2 = AV54POI_UploadFecha_To2 ;
			AV289Poicrosswwds_35_poi_uploadhora2 = AV55POI_UploadHora2 ;
			AV290Poicrosswwds_36_poi_syvevel_foliosii2 = AV57POI_Syvevel_FolioSII2 ;
			AV291Poicrosswwds_37_poi_syvevel_fechasii2 = AV58POI_Syvevel_FechaSII2 ;
			AV292Poicrosswwds_38_poi_syvevel_fechasii_to2 = AV59POI_Syvevel_FechaSII_To2 ;
			AV293Poicrosswwds_39_poi_syvevel_tipodocto2 = AV60POI_Syvevel_TipoDocto2 ;
			AV294Poicrosswwds_40_poi_syvevel_caradvisor2 = AV61POI_Syvevel_CarAdvisor2 ;
			AV295Poicrosswwds_41_poi_homologado2 = AV243POI_Homologado2 ;
			// Third dynamic filter row, with the same layout as row 2, including its own enabled
			// flag.
			AV296Poicrosswwds_42_dynamicfiltersenabled3 = AV62DynamicFiltersEnabled3 ;
			AV297Poicrosswwds_43_dynamicfiltersselector3 = AV63DynamicFiltersSelector3 ;
			AV298Poicrosswwds_44_dynamicfiltersoperator3 = AV64DynamicFiltersOperator3 ;
			AV299Poicrosswwds_45_poi_order_number3 = AV251POI_order_number3 ;
			AV300Poicrosswwds_46_poi_order_date3 = AV65POI_order_date3 ;
			AV301Poicrosswwds_47_poi_order_date_to3 = AV66POI_order_date_To3 ;
			AV302Poicrosswwds_48_poi_vin3 = AV67POI_vin3 ;
			AV303Poicrosswwds_49_poi_dealer_number3 = AV68POI_dealer_number3 ;
			AV304Poicrosswwds_50_poi_company_name3 = AV70POI_company_name3 ;
			AV305Poicrosswwds_51_poi_customer_tax_number_rut3 = AV71POI_customer_tax_number_rut3 ;
			AV306Poicrosswwds_52_poi_brand3 = AV74POI_brand3 ;
			AV307Poicrosswwds_53_poi_worker_name3 = AV75POI_worker_name3 ;
			AV308Poicrosswwds_54_poi_uploadfecha3 = AV76POI_UploadFecha3 ;
			AV309Poicrosswwds_55_poi_uploadfecha_to3 = AV77POI_UploadFecha_To3 ;
			AV310Poicrosswwds_56_poi_uploadhora3 = AV78POI_UploadHora3 ;
			AV311Poicrosswwds_57_poi_syvevel_foliosii3 = AV80POI_Syvevel_FolioSII3 ;
			AV312Poicrosswwds_58_poi_syvevel_fechasii3 = AV81POI_Syvevel_FechaSII3 ;
			AV313Poicrosswwds_59_poi_syvevel_fechasii_to3 = AV82POI_Syvevel_FechaSII_To3 ;
			AV314Poicrosswwds_60_poi_syvevel_tipodocto3 = AV83POI_Syvevel_TipoDocto3 ;
			AV315Poicrosswwds_61_poi_syvevel_caradvisor3 = AV84POI_Syvevel_CarAdvisor3 ;
			AV316Poicrosswwds_62_poi_homologado3 = AV244POI_Homologado3 ;
			// Column filters follow. Text columns come as a pair, a typed value plus a _Sel value.
			// Date, numeric and time-of-day ranges come as a from value plus a _To value.
			AV317Poicrosswwds_63_tfpoi_dealer_number = AV97TFPOI_dealer_number ;
			AV318Poicrosswwds_64_tfpoi_dealer_number_sel = AV98TFPOI_dealer_number_Sel ;
			AV319Poicrosswwds_65_tfpoi_order_number = AV99TFPOI_order_number ;
			AV320Poicrosswwds_66_tfpoi_order_number_sel = AV100TFPOI_order_number_Sel ;
			AV321Poicrosswwds_67_tfpoi_suborder = AV101TFPOI_suborder ;
			AV322Poicrosswwds_68_tfpoi_suborder_sel = AV102TFPOI_suborder_Sel ;
			AV323Poicrosswwds_69_tfpoi_order_date = AV103TFPOI_order_date ;
			AV324Poicrosswwds_70_tfpoi_order_date_to = AV104TFPOI_order_date_To ;
			AV325Poicrosswwds_71_tfpoi_order_mode = AV108TFPOI_order_mode ;
			AV326Poicrosswwds_72_tfpoi_order_mode_sel = AV109TFPOI_order_mode_Sel ;
			AV327Poicrosswwds_73_tfpoi_client_number = AV110TFPOI_client_number ;
			AV328Poicrosswwds_74_tfpoi_client_number_sel = AV111TFPOI_client_number_Sel ;
			AV329Poicrosswwds_75_tfpoi_customer_tax_number_rut = AV112TFPOI_customer_tax_number_rut ;
			AV330Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel = AV113TFPOI_customer_tax_number_rut_Sel ;
			AV331Poicrosswwds_77_tfpoi_customer_first_name = AV114TFPOI_customer_first_name ;
			AV332Poicrosswwds_78_tfpoi_customer_first_name_sel = AV115TFPOI_customer_first_name_Sel ;
			AV333Poicrosswwds_79_tfpoi_customer_surname = AV116TFPOI_customer_surname ;
			AV334Poicrosswwds_80_tfpoi_customer_surname_sel = AV117TFPOI_customer_surname_Sel ;
			AV335Poicrosswwds_81_tfpoi_company_name = AV118TFPOI_company_name ;
			AV336Poicrosswwds_82_tfpoi_company_name_sel = AV119TFPOI_company_name_Sel ;
			AV337Poicrosswwds_83_tfpoi_customer_email = AV120TFPOI_customer_email ;
			AV338Poicrosswwds_84_tfpoi_customer_email_sel = AV121TFPOI_customer_email_Sel ;
			AV339Poicrosswwds_85_tfpoi_reception_date = AV122TFPOI_reception_date ;
			AV340Poicrosswwds_86_tfpoi_reception_date_to = AV123TFPOI_reception_date_To ;
			AV341Poicrosswwds_87_tfpoi_recipt_date = AV127TFPOI_recipt_date ;
			AV342Poicrosswwds_88_tfpoi_recipt_date_to = AV128TFPOI_recipt_date_To ;
			AV343Poicrosswwds_89_tfpoi_uploadfecha = AV132TFPOI_UploadFecha ;
			AV344Poicrosswwds_90_tfpoi_uploadfecha_to = AV133TFPOI_UploadFecha_To ;
			AV345Poicrosswwds_91_tfpoi_uploadhora = AV137TFPOI_UploadHora ;
			AV346Poicrosswwds_92_tfpoi_uploadhora_sel = AV138TFPOI_UploadHora_Sel ;
			AV347Poicrosswwds_93_tfpoi_vin = AV139TFPOI_vin ;
			AV348Poicrosswwds_94_tfpoi_vin_sel = AV140TFPOI_vin_Sel ;
			AV349Poicrosswwds_95_tfpoi_customer_salutation = AV145TFPOI_customer_salutation ;
			AV350Poicrosswwds_96_tfpoi_customer_salutation_sel = AV146TFPOI_customer_salutation_Sel ;
			AV351Poicrosswwds_97_tfpoi_license_plate = AV149TFPOI_license_plate ;
			AV352Poicrosswwds_98_tfpoi_license_plate_sel = AV150TFPOI_license_plate_Sel ;
			AV353Poicrosswwds_99_tfpoi_brand = AV153TFPOI_brand ;
			AV354Poicrosswwds_100_tfpoi_brand_sel = AV154TFPOI_brand_Sel ;
			AV355Poicrosswwds_101_tfpoi_model_designation = AV162TFPOI_model_designation ;
			AV356Poicrosswwds_102_tfpoi_model_designation_sel = AV163TFPOI_model_designation_Sel ;
			AV357Poicrosswwds_103_tfpoi_syvevel_codesii = AV168TFPOI_Syvevel_CodeSII ;
			AV358Poicrosswwds_104_tfpoi_syvevel_codesii_to = AV169TFPOI_Syvevel_CodeSII_To ;
			AV359Poicrosswwds_105_tfpoi_syvevel_foliosii = AV170TFPOI_Syvevel_FolioSII ;
			AV360Poicrosswwds_106_tfpoi_syvevel_foliosii_to = AV171TFPOI_Syvevel_FolioSII_To ;
			AV361Poicrosswwds_107_tfpoi_syvevel_fechasii = AV172TFPOI_Syvevel_FechaSII ;
			AV362Poicrosswwds_108_tfpoi_syvevel_fechasii_to = AV173TFPOI_Syvevel_FechaSII_To ;
			AV363Poicrosswwds_109_tfpoi_syvevel_caradvisor = AV177TFPOI_Syvevel_CarAdvisor ;
			AV364Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel = AV178TFPOI_Syvevel_CarAdvisor_Sel ;
			AV365Poicrosswwds_111_tfpoi_syvevel_tiposii = AV179TFPOI_Syvevel_TipoSII ;
			AV366Poicrosswwds_112_tfpoi_syvevel_tiposii_sel = AV180TFPOI_Syvevel_TipoSII_Sel ;
			AV367Poicrosswwds_113_tfpoi_syvevel_neto = AV183TFPOI_Syvevel_Neto ;
			AV368Poicrosswwds_114_tfpoi_syvevel_neto_to = AV184TFPOI_Syvevel_Neto_To ;
			AV369Poicrosswwds_115_tfpoi_worker_name = AV189TFPOI_worker_name ;
			AV370Poicrosswwds_116_tfpoi_worker_name_sel = AV190TFPOI_worker_name_Sel ;
			AV371Poicrosswwds_117_tfpoi_neto = AV203TFPOI_Neto ;
			AV372Poicrosswwds_118_tfpoi_neto_to = AV204TFPOI_Neto_To ;
			AV373Poicrosswwds_119_tfpoi_bruto = AV205TFPOI_Bruto ;
			AV374Poicrosswwds_120_tfpoi_bruto_to = AV206TFPOI_Bruto_To ;
			// Homologado is the only column filter copied as a single value named _Sels rather
			// than as a value-and-_Sel pair or a from/to range.
			AV375Poicrosswwds_121_tfpoi_homologado_sels = AV246TFPOI_Homologado_Sels ;
			// Offset of the first row shown is rows-per-page times (page minus 1). For example,
			// with 10 rows per page, page 3 gives 10*(3-1) = 20, and page 1 gives 0. The product
			// is cast to long after the multiplication.
			if ( nPageNo > 0 )
			{
				GRID_nFirstRecordOnPage = (long)(subGrid_fnc_Recordsperpage( )*(nPageNo-1)) ;
			}
			else
			{
				// Zero or negative page numbers fall back to the first record, so the offset is
				// never negative.
				GRID_nFirstRecordOnPage = 0 ;
			}
			// Writes the offset as a hidden field named GRID_nFirstRecordOnPage. It is formatted
			// as an integer of up to 15 digits with no decimals, and the leading padding is
			// trimmed, so an offset of 20 is sent as "20".
			GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
			// Outside full Ajax mode the grid is not refreshed here. Only the hidden offset and
			// the integrity hashes are produced.
			if ( isFullAjaxMode( ) )
			{
				// Arguments are positional and grouped differently from the copies above. First
				// come the rows per page and the three rows' selectors, operators and text values.
				// Then come the "from" dates of all three rows, the filters execution step, the
				// enabled flags of rows 2 and 3, the columns selector and the program name. After
				// those come the "to" dates, the column filters, the ordering, the grid state, the
				// filter-removal flags, two authorization flags and today's date. Any change to
				// this list must match the refresh method's parameter order.
				gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV249POI_order_number1, AV21POI_vin1, AV22POI_dealer_number1, AV24POI_company_name1, AV25POI_customer_tax_number_rut1, AV28POI_brand1, AV29POI_worker_name1, AV32POI_UploadHora1, AV34POI_Syvevel_FolioSII1, AV37POI_Syvevel_TipoDocto1, AV38POI_Syvevel_CarAdvisor1, AV242POI_Homologado1, AV40DynamicFiltersSelector2, AV41DynamicFiltersOperator2, AV250POI_order_number2, AV44POI_vin2, AV45POI_dealer_number2, AV47POI_company_name2, AV48POI_customer_tax_number_rut2, AV51POI_brand2, AV52POI_worker_name2, AV55POI_UploadHora2, AV57POI_Syvevel_FolioSII2, AV60POI_Syvevel_TipoDocto2, AV61POI_Syvevel_CarAdvisor2, AV243POI_Homologado2, AV63DynamicFiltersSelector3, AV64DynamicFiltersOperator3, AV251POI_order_number3, AV67POI_vin3, AV68POI_dealer_number3, AV70POI_company_name3, AV71POI_customer_tax_number_rut3, AV74POI_brand3, AV75POI_worker_name3, AV78POI_UploadHora3, AV80POI_Syvevel_FolioSII3, AV83POI_Syvevel_TipoDocto3, AV84POI_Syvevel_CarAdvisor3, AV244POI_Homologado3, AV19POI_order_date1, AV30POI_UploadFecha1, AV35POI_Syvevel_FechaSII1, AV42POI_order_date2, AV53POI_UploadFecha2, AV58POI_Syvevel_FechaSII2, AV65POI_order_date3, AV76POI_UploadFecha3, AV81POI_Syvevel_FechaSII3, AV96ManageFiltersExecutionStep, AV39DynamicFiltersEnabled2, AV62DynamicFiltersEnabled3, AV91ColumnsSelector, AV254Pgmname, AV20POI_order_date_To1, AV31POI_UploadFecha_To1, AV36POI_Syvevel_FechaSII_To1, AV43POI_order_date_To2, AV54POI_UploadFecha_To2, AV59POI_Syvevel_FechaSII_To2, AV66POI_order_date_To3, AV77POI_UploadFecha_To3, AV82POI_Syvevel_FechaSII_To3, AV97TFPOI_dealer_number, AV98TFPOI_dealer_number_Sel, AV99TFPOI_order_number, AV100TFPOI_order_number_Sel, AV101TFPOI_suborder, AV102TFPOI_suborder_Sel, AV103TFPOI_order_date, AV104TFPOI_order_date_To, AV108TFPOI_order_mode, AV109TFPOI_order_mode_Sel, AV110TFPOI_client_number, AV111TFPOI_client_number_Sel, AV112TFPOI_customer_tax_number_rut, AV113TFPOI_customer_tax_number_rut_Sel, AV114TFPOI_customer_first_name, AV115TFPOI_customer_first_name_Sel, AV116TFPOI_customer_surname, AV117TFPOI_customer_surname_Sel, AV118TFPOI_company_name, AV119TFPOI_company_name_Sel, AV120TFPOI_customer_email, AV121TFPOI_customer_email_Sel, AV122TFPOI_reception_date, AV123TFPOI_reception_date_To, AV127TFPOI_recipt_date, AV128TFPOI_recipt_date_To, AV132TFPOI_UploadFecha, AV133TFPOI_UploadFecha_To, AV137TFPOI_UploadHora, AV138TFPOI_UploadHora_Sel, AV139TFPOI_vin, AV140TFPOI_vin_Sel, AV145TFPOI_customer_salutation, AV146TFPOI_customer_salutation_Sel, AV149TFPOI_license_plate, AV150TFPOI_license_plate_Sel, AV153TFPOI_brand, AV154TFPOI_brand_Sel, AV162TFPOI_model_designation, AV163TFPOI_model_designation_Sel, AV168TFPOI_Syvevel_CodeSII, AV169TFPOI_Syvevel_CodeSII_To, AV170TFPOI_Syvevel_FolioSII, AV171TFPOI_Syvevel_FolioSII_To, AV172TFPOI_Syvevel_FechaSII, AV173TFPOI_Syvevel_FechaSII_To, AV177TFPOI_Syvevel_CarAdvisor, AV178TFPOI_Syvevel_CarAdvisor_Sel, AV179TFPOI_Syvevel_TipoSII, AV180TFPOI_Syvevel_TipoSII_Sel, AV183TFPOI_Syvevel_Neto, AV184TFPOI_Syvevel_Neto_To, AV189TFPOI_worker_name, AV190TFPOI_worker_name_Sel, AV203TFPOI_Neto, AV204TFPOI_Neto_To, AV205TFPOI_Bruto, AV206TFPOI_Bruto_To, AV246TFPOI_Homologado_Sels, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV86DynamicFiltersIgnoreFirst, AV85DynamicFiltersRemoving, AV221IsAuthorized_Display, AV226IsAuthorized_POI_order_date, Gx_date) ;
			}
			// Runs after the optional refresh in both modes, so the hashes are emitted whether or
			// not the grid was redrawn.
			send_integrity_footer_hashes( ) ;
			return 0 ;
		}

		/// <summary>
		/// Sets values that the rest of the page reads: today's date, the program name and a
		/// cleared error code, plus the disabled state of the display edit control.
		/// </summary>
		protected void before_start_formulas( )
		{
			// Gx_date comes from the request context. It is the same value passed as the last
			// argument of the grid refresh above.
			Gx_date = DateTimeUtil.Today( context) ;
			// AV254Pgmname is fixed here and handed to gxgrGrid_refresh, so the refresh only gets
			// this name after this method has run.
			AV254Pgmname = "POICrossWW";
			// Resets the context error code to 0 before the formulas that follow run.
			context.Gx_err = 0;
			// The display edit is made read-only by setting its Enabled property to 0.
			edtavDisplay_Enabled = 0;
			// Pushes Enabled = "0" to the control by its internal name, formatted as an integer of
			// up to five digits with leading spaces trimmed. The last argument is the negation of
			// bGXsfl_270_Refreshing, so it differs depending on whether that grid refresh flag is
			// set.
			AssignProp("", false, edtavDisplay_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDisplay_Enabled), 5, 0), !bGXsfl_270_Refreshing);
			// Called after the display control's property has been assigned, as the last step of
			// the setup.
			fix_multi_value_controls( ) ;
		}

	}
}
