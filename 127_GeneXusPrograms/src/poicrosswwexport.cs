/*
 * Exports the records of one filtered query into a spreadsheet document, with one row per record
 * and one cell per visible column. S161 first copies every grid filter value into a parallel set
 * of AV2xx/AV3xx variables. It passes those copies, with AV17OrderedBy and AV18OrderedDsc, to
 * dynParam for cursor 0, turns the text filters into %-patterns and opens the cursor. For each
 * fetched record it loads the row into the A attributes, advances AV14CellRow, calls S172, writes
 * the visible columns in AV93ColumnsSelector order, then calls S182. The returnInSub flag, shared
 * with those two subroutines, lets either of them end the export early, and the cursor is closed
 * on each of the method's three exits.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Data;

namespace GeneXus.Programs
{
	public partial class poicrosswwexport : GXProcedure
	{
		/// <summary>
		/// Runs the whole data pass: bind the filters, open cursor 0, write one spreadsheet row per
		/// fetched record, close the cursor. It reads AV11ExcelDocument, AV15FirstColumn and
		/// AV93ColumnsSelector and advances AV14CellRow without setting any of them first, so all
		/// four must be prepared before S161 is called. Besides the cells it writes, its only
		/// effects visible to the caller are the final AV14CellRow value and the returnInSub flag.
		/// </summary>
		protected void S161( )
		{
			// Cleared on entry because the row loop treats a true value after S172 or S182 as a
			// request to stop. A value left over from earlier work must not end this pass on its
			// first record.
			returnInSub = false;
			// Copies of the first dynamic filter slot, from its selector and operator through its
			// homologado value. These copies, not the AV19 to AV203 originals, are what dynParam
			// and execute receive, so editing the originals after this block has no effect on the
			// query. Unlike slots two and three, this slot has no enabled flag.
			AV217Poicrosswwds_1_dynamicfiltersselector1 = AV19DynamicFiltersSelector1;
			AV218Poicrosswwds_2_dynamicfiltersoperator1 = AV20DynamicFiltersOperator1;
			// Order number is one of the text filters; its copy is later rewritten into an lV
			// pattern, and only that pattern reaches execute.
			AV219Poicrosswwds_3_poi_order_number1 = AV209POI_order_number1;
			// Date filters come as a start value plus a _To upper value. The start value reaches
			// execute four times and the _To value once, as the execute call lists them.
			AV220Poicrosswwds_4_poi_order_date1 = AV22POI_order_date1;
			AV221Poicrosswwds_5_poi_order_date_to1 = AV23POI_order_date_To1;
			AV222Poicrosswwds_6_poi_vin1 = AV24POI_vin1;
			AV223Poicrosswwds_7_poi_dealer_number1 = AV25POI_dealer_number1;
			AV224Poicrosswwds_8_poi_company_name1 = AV27POI_company_name1;
			AV225Poicrosswwds_9_poi_customer_tax_number_rut1 = AV28POI_customer_tax_number_rut1;
			AV226Poicrosswwds_10_poi_brand1 = AV31POI_brand1;
			AV227Poicrosswwds_11_poi_worker_name1 = AV32POI_worker_name1;
			AV228Poicrosswwds_12_poi_uploadfecha1 = AV33POI_UploadFecha1;
			AV229Poicrosswwds_13_poi_uploadfecha_to1 = AV34POI_UploadFecha_To1;
			AV230Poicrosswwds_14_poi_uploadhora1 = AV35POI_UploadHora1;
			AV231Poicrosswwds_15_poi_syvevel_foliosii1 = AV37POI_Syvevel_FolioSII1;
			AV232Poicrosswwds_16_poi_syvevel_fechasii1 = AV38POI_Syvevel_FechaSII1;
			AV233Poicrosswwds_17_poi_syvevel_fechasii_to1 = AV39POI_Syvevel_FechaSII_To1;
			AV234Poicrosswwds_18_poi_syvevel_tipodocto1 = AV40POI_Syvevel_TipoDocto1;
			AV235Poicrosswwds_19_poi_syvevel_caradvisor1 = AV41POI_Syvevel_CarAdvisor1;
			AV236Poicrosswwds_20_poi_homologado1 = AV203POI_Homologado1;
			// The second slot starts with its enabled flag. That flag reaches dynParam only;
			// execute receives none of the three slots' enabled flags, only their
			// selector-independent values.
			AV237Poicrosswwds_21_dynamicfiltersenabled2 = AV42DynamicFiltersEnabled2;
			AV238Poicrosswwds_22_dynamicfiltersselector2 = AV43DynamicFiltersSelector2;
			AV239Poicrosswwds_23_dynamicfiltersoperator2 = AV44DynamicFiltersOperator2;
			AV240Poicrosswwds_24_poi_order_number2 = AV210POI_order_number2;
			AV241Poicrosswwds_25_poi_order_date2 = AV45POI_order_date2;
			AV242Poicrosswwds_26_poi_order_date_to2 = AV46POI_order_date_To2;
			AV243Poicrosswwds_27_poi_vin2 = AV47POI_vin2;
			AV244Poicrosswwds_28_poi_dealer_number2 = AV48POI_dealer_number2;
			AV245Poicrosswwds_29_poi_company_name2 = AV50POI_company_name2;
			AV246Poicrosswwds_30_poi_customer_tax_number_rut2 = AV51POI_customer_tax_number_rut2;
			AV247Poicrosswwds_31_poi_brand2 = AV54POI_brand2;
			AV248Poicrosswwds_32_poi_worker_name2 = AV55POI_worker_name2;
			AV249Poicrosswwds_33_poi_uploadfecha2 = AV56POI_UploadFecha2;
			AV250Poicrosswwds_34_poi_uploadfecha_to2 = AV57POI_UploadFecha_To2;
			AV251Poicrosswwds_35_poi_uploadhora2 = AV58POI_UploadHora2;
			AV252Poicrosswwds_36_poi_syvevel_foliosii2 = AV60POI_Syvevel_FolioSII2;
			AV253Poicrosswwds_37_poi_syvevel_fechasii2 = AV61POI_Syvevel_FechaSII2;
			AV254Poicrosswwds_38_poi_syvevel_fechasii_to2 = AV62POI_Syvevel_FechaSII_To2;
			AV255Poicrosswwds_39_poi_syvevel_tipodocto2 = AV63POI_Syvevel_TipoDocto2;
			AV256Poicrosswwds_40_poi_syvevel_caradvisor2 = AV64POI_Syvevel_CarAdvisor2;
			AV257Poicrosswwds_41_poi_homologado2 = AV204POI_Homologado2;
			// The third slot has the same layout as the second: enabled flag, selector, operator,
			// then the same field values in the same order.
			AV258Poicrosswwds_42_dynamicfiltersenabled3 = AV65DynamicFiltersEnabled3;
			AV259Poicrosswwds_43_dynamicfiltersselector3 = AV66DynamicFiltersSelector3;
			AV260Poicrosswwds_44_dynamicfiltersoperator3 = AV67DynamicFiltersOperator3;
			AV261Poicrosswwds_45_poi_order_number3 = AV211POI_order_number3;
			AV262Poicrosswwds_46_poi_order_date3 = AV68POI_order_date3;
			AV263Poicrosswwds_47_poi_order_date_to3 = AV69POI_order_date_To3;
			AV264Poicrosswwds_48_poi_vin3 = AV70POI_vin3;
			AV265Poicrosswwds_49_poi_dealer_number3 = AV71POI_dealer_number3;
			AV266Poicrosswwds_50_poi_company_name3 = AV73POI_company_name3;
			AV267Poicrosswwds_51_poi_customer_tax_number_rut3 = AV74POI_customer_tax_number_rut3;
			AV268Poicrosswwds_52_poi_brand3 = AV77POI_brand3;
			AV269Poicrosswwds_53_poi_worker_name3 = AV78POI_worker_name3;
			AV270Poicrosswwds_54_poi_uploadfecha3 = AV79POI_UploadFecha3;
			AV271Poicrosswwds_55_poi_uploadfecha_to3 = AV80POI_UploadFecha_To3;
			AV272Poicrosswwds_56_poi_uploadhora3 = AV81POI_UploadHora3;
			AV273Poicrosswwds_57_poi_syvevel_foliosii3 = AV83POI_Syvevel_FolioSII3;
			AV274Poicrosswwds_58_poi_syvevel_fechasii3 = AV84POI_Syvevel_FechaSII3;
			AV275Poicrosswwds_59_poi_syvevel_fechasii_to3 = AV85POI_Syvevel_FechaSII_To3;
			AV276Poicrosswwds_60_poi_syvevel_tipodocto3 = AV86POI_Syvevel_TipoDocto3;
			AV277Poicrosswwds_61_poi_syvevel_caradvisor3 = AV87POI_Syvevel_CarAdvisor3;
			AV278Poicrosswwds_62_poi_homologado3 = AV205POI_Homologado3;
			// Column filters come in pairs. A text value is paired with a matching _Sel value,
			// while a date or number has a lower bound and a _To upper bound, as with order date,
			// CodeSII, FolioSII, Neto and Bruto.
			AV279Poicrosswwds_63_tfpoi_dealer_number = AV104TFPOI_dealer_number;
			AV280Poicrosswwds_64_tfpoi_dealer_number_sel = AV105TFPOI_dealer_number_Sel;
			AV281Poicrosswwds_65_tfpoi_order_number = AV106TFPOI_order_number;
			AV282Poicrosswwds_66_tfpoi_order_number_sel = AV107TFPOI_order_number_Sel;
			AV283Poicrosswwds_67_tfpoi_suborder = AV108TFPOI_suborder;
			AV284Poicrosswwds_68_tfpoi_suborder_sel = AV109TFPOI_suborder_Sel;
			AV285Poicrosswwds_69_tfpoi_order_date = AV110TFPOI_order_date;
			AV286Poicrosswwds_70_tfpoi_order_date_to = AV111TFPOI_order_date_To;
			AV287Poicrosswwds_71_tfpoi_order_mode = AV112TFPOI_order_mode;
			AV288Poicrosswwds_72_tfpoi_order_mode_sel = AV113TFPOI_order_mode_Sel;
			AV289Poicrosswwds_73_tfpoi_client_number = AV114TFPOI_client_number;
			AV290Poicrosswwds_74_tfpoi_client_number_sel = AV115TFPOI_client_number_Sel;
			AV291Poicrosswwds_75_tfpoi_customer_tax_number_rut = AV116TFPOI_customer_tax_number_rut;
			AV292Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel = AV117TFPOI_customer_tax_number_rut_Sel;
			AV293Poicrosswwds_77_tfpoi_customer_first_name = AV118TFPOI_customer_first_name;
			AV294Poicrosswwds_78_tfpoi_customer_first_name_sel = AV119TFPOI_customer_first_name_Sel;
			AV295Poicrosswwds_79_tfpoi_customer_surname = AV120TFPOI_customer_surname;
			AV296Poicrosswwds_80_tfpoi_customer_surname_sel = AV121TFPOI_customer_surname_Sel;
			AV297Poicrosswwds_81_tfpoi_company_name = AV122TFPOI_company_name;
			AV298Poicrosswwds_82_tfpoi_company_name_sel = AV123TFPOI_company_name_Sel;
			AV299Poicrosswwds_83_tfpoi_customer_email = AV124TFPOI_customer_email;
			AV300Poicrosswwds_84_tfpoi_customer_email_sel = AV125TFPOI_customer_email_Sel;
			AV301Poicrosswwds_85_tfpoi_reception_date = AV126TFPOI_reception_date;
			AV302Poicrosswwds_86_tfpoi_reception_date_to = AV127TFPOI_reception_date_To;
			AV303Poicrosswwds_87_tfpoi_recipt_date = AV128TFPOI_recipt_date;
			AV304Poicrosswwds_88_tfpoi_recipt_date_to = AV129TFPOI_recipt_date_To;
			AV305Poicrosswwds_89_tfpoi_uploadfecha = AV130TFPOI_UploadFecha;
			AV306Poicrosswwds_90_tfpoi_uploadfecha_to = AV131TFPOI_UploadFecha_To;
			AV307Poicrosswwds_91_tfpoi_uploadhora = AV132TFPOI_UploadHora;
			AV308Poicrosswwds_92_tfpoi_uploadhora_sel = AV133TFPOI_UploadHora_Sel;
			AV309Poicrosswwds_93_tfpoi_vin = AV134TFPOI_vin;
			AV310Poicrosswwds_94_tfpoi_vin_sel = AV135TFPOI_vin_Sel;
			AV311Poicrosswwds_95_tfpoi_customer_salutation = AV140TFPOI_customer_salutation;
			AV312Poicrosswwds_96_tfpoi_customer_salutation_sel = AV141TFPOI_customer_salutation_Sel;
			AV313Poicrosswwds_97_tfpoi_license_plate = AV144TFPOI_license_plate;
			AV314Poicrosswwds_98_tfpoi_license_plate_sel = AV145TFPOI_license_plate_Sel;
			AV315Poicrosswwds_99_tfpoi_brand = AV148TFPOI_brand;
			AV316Poicrosswwds_100_tfpoi_brand_sel = AV149TFPOI_brand_Sel;
			AV317Poicrosswwds_101_tfpoi_model_designation = AV154TFPOI_model_designation;
			AV318Poicrosswwds_102_tfpoi_model_designation_sel = AV155TFPOI_model_designation_Sel;
			AV319Poicrosswwds_103_tfpoi_syvevel_codesii = AV160TFPOI_Syvevel_CodeSII;
			AV320Poicrosswwds_104_tfpoi_syvevel_codesii_to = AV161TFPOI_Syvevel_CodeSII_To;
			AV321Poicrosswwds_105_tfpoi_syvevel_foliosii = AV162TFPOI_Syvevel_FolioSII;
			AV322Poicrosswwds_106_tfpoi_syvevel_foliosii_to = AV163TFPOI_Syvevel_FolioSII_To;
			AV323Poicrosswwds_107_tfpoi_syvevel_fechasii = AV164TFPOI_Syvevel_FechaSII;
			AV324Poicrosswwds_108_tfpoi_syvevel_fechasii_to = AV165TFPOI_Syvevel_FechaSII_To;
			AV325Poicrosswwds_109_tfpoi_syvevel_caradvisor = AV166TFPOI_Syvevel_CarAdvisor;
			AV326Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel = AV167TFPOI_Syvevel_CarAdvisor_Sel;
			AV327Poicrosswwds_111_tfpoi_syvevel_tiposii = AV168TFPOI_Syvevel_TipoSII;
			AV328Poicrosswwds_112_tfpoi_syvevel_tiposii_sel = AV169TFPOI_Syvevel_TipoSII_Sel;
			AV329Poicrosswwds_113_tfpoi_syvevel_neto = AV172TFPOI_Syvevel_Neto;
			AV330Poicrosswwds_114_tfpoi_syvevel_neto_to = AV173TFPOI_Syvevel_Neto_To;
			AV331Poicrosswwds_115_tfpoi_worker_name = AV178TFPOI_worker_name;
			AV332Poicrosswwds_116_tfpoi_worker_name_sel = AV179TFPOI_worker_name_Sel;
			AV333Poicrosswwds_117_tfpoi_neto = AV192TFPOI_Neto;
			AV334Poicrosswwds_118_tfpoi_neto_to = AV193TFPOI_Neto_To;
			AV335Poicrosswwds_119_tfpoi_bruto = AV194TFPOI_Bruto;
			AV336Poicrosswwds_120_tfpoi_bruto_to = AV195TFPOI_Bruto_To;
			// This is a collection, not a scalar. dynParam receives both the collection and its
			// Count, while execute receives neither, so any condition on it reaches the cursor
			// only through dynParam.
			AV337Poicrosswwds_121_tfpoi_homologado_sels = AV207TFPOI_Homologado_Sels;
			// Hands the data provider the inputs for cursor 0 before the cursor is opened on the
			// same number. These are A1377POI_Homologado and the homologado selections, all three
			// filter slots, the column filters, the selection count, the current A attribute
			// values and the ordering pair. Here each text filter pair is listed _Sel first, the
			// reverse of the order used in the execute call below, so each list has to be edited
			// in its own order. The int array travels in the same call.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     A1377POI_Homologado ,
			                                     AV337Poicrosswwds_121_tfpoi_homologado_sels ,
			                                     AV217Poicrosswwds_1_dynamicfiltersselector1 ,
			                                     AV218Poicrosswwds_2_dynamicfiltersoperator1 ,
			                                     AV219Poicrosswwds_3_poi_order_number1 ,
			                                     AV220Poicrosswwds_4_poi_order_date1 ,
			                                     AV221Poicrosswwds_5_poi_order_date_to1 ,
			                                     AV222Poicrosswwds_6_poi_vin1 ,
			                                     AV223Poicrosswwds_7_poi_dealer_number1 ,
			                                     AV224Poicrosswwds_8_poi_company_name1 ,
			                                     AV225Poicrosswwds_9_poi_customer_tax_number_rut1 ,
			                                     AV226Poicrosswwds_10_poi_brand1 ,
			                                     AV227Poicrosswwds_11_poi_worker_name1 ,
			                                     AV228Poicrosswwds_12_poi_uploadfecha1 ,
			                                     AV229Poicrosswwds_13_poi_uploadfecha_to1 ,
			                                     AV230Poicrosswwds_14_poi_uploadhora1 ,
			                                     AV231Poicrosswwds_15_poi_syvevel_foliosii1 ,
			                                     AV232Poicrosswwds_16_poi_syvevel_fechasii1 ,
			                                     AV233Poicrosswwds_17_poi_syvevel_fechasii_to1 ,
			                                     AV234Poicrosswwds_18_poi_syvevel_tipodocto1 ,
			                                     AV235Poicrosswwds_19_poi_syvevel_caradvisor1 ,
			                                     AV236Poicrosswwds_20_poi_homologado1 ,
			                                     AV237Poicrosswwds_21_dynamicfiltersenabled2 ,
			                                     AV238Poicrosswwds_22_dynamicfiltersselector2 ,
			                                     AV239Poicrosswwds_23_dynamicfiltersoperator2 ,
			                                     AV240Poicrosswwds_24_poi_order_number2 ,
			                                     AV241Poicrosswwds_25_poi_order_date2 ,
			                                     AV242Poicrosswwds_26_poi_order_date_to2 ,
			                                     AV243Poicrosswwds_27_poi_vin2 ,
			                                     AV244Poicrosswwds_28_poi_dealer_number2 ,
			                                     AV245Poicrosswwds_29_poi_company_name2 ,
			                                     AV246Poicrosswwds_30_poi_customer_tax_number_rut2 ,
			                                     AV247Poicrosswwds_31_poi_brand2 ,
			                                     AV248Poicrosswwds_32_poi_worker_name2 ,
			                                     AV249Poicrosswwds_33_poi_uploadfecha2 ,
			                                     AV250Poicrosswwds_34_poi_uploadfecha_to2 ,
			                                     AV251Poicrosswwds_35_poi_uploadhora2 ,
			                                     AV252Poicrosswwds_36_poi_syvevel_foliosii2 ,
			                                     AV253Poicrosswwds_37_poi_syvevel_fechasii2 ,
			                                     AV254Poicrosswwds_38_poi_syvevel_fechasii_to2 ,
			                                     AV255Poicrosswwds_39_poi_syvevel_tipodocto2 ,
			                                     AV256Poicrosswwds_40_poi_syvevel_caradvisor2 ,
			                                     AV257Poicrosswwds_41_poi_homologado2 ,
			                                     AV258Poicrosswwds_42_dynamicfiltersenabled3 ,
			                                     AV259Poicrosswwds_43_dynamicfiltersselector3 ,
			                                     AV260Poicrosswwds_44_dynamicfiltersoperator3 ,
			                                     AV261Poicrosswwds_45_poi_order_number3 ,
			                                     AV262Poicrosswwds_46_poi_order_date3 ,
			                                     AV263Poicrosswwds_47_poi_order_date_to3 ,
			                                     AV264Poicrosswwds_48_poi_vin3 ,
			                                     AV265Poicrosswwds_49_poi_dealer_number3 ,
			                                     AV266Poicrosswwds_50_poi_company_name3 ,
			                                     AV267Poicrosswwds_51_poi_customer_tax_number_rut3 ,
			                                     AV268Poicrosswwds_52_poi_brand3 ,
			                                     AV269Poicrosswwds_53_poi_worker_name3 ,
			                                     AV270Poicrosswwds_54_poi_uploadfecha3 ,
			                                     AV271Poicrosswwds_55_poi_uploadfecha_to3 ,
			                                     AV272Poicrosswwds_56_poi_uploadhora3 ,
			                                     AV273Poicrosswwds_57_poi_syvevel_foliosii3 ,
			                                     AV274Poicrosswwds_58_poi_syvevel_fechasii3 ,
			                                     AV275Poicrosswwds_59_poi_syvevel_fechasii_to3 ,
			                                     AV276Poicrosswwds_60_poi_syvevel_tipodocto3 ,
			                                     AV277Poicrosswwds_61_poi_syvevel_caradvisor3 ,
			                                     AV278Poicrosswwds_62_poi_homologado3 ,
			                                     AV280Poicrosswwds_64_tfpoi_dealer_number_sel ,
			                                     AV279Poicrosswwds_63_tfpoi_dealer_number ,
			                                     AV282Poicrosswwds_66_tfpoi_order_number_sel ,
			                                     AV281Poicrosswwds_65_tfpoi_order_number ,
			                                     AV284Poicrosswwds_68_tfpoi_suborder_sel ,
			                                     AV283Poicrosswwds_67_tfpoi_suborder ,
			                                     AV285Poicrosswwds_69_tfpoi_order_date ,
			                                     AV286Poicrosswwds_70_tfpoi_order_date_to ,
			                                     AV288Poicrosswwds_72_tfpoi_order_mode_sel ,
			                                     AV287Poicrosswwds_71_tfpoi_order_mode ,
			                                     AV290Poicrosswwds_74_tfpoi_client_number_sel ,
			                                     AV289Poicrosswwds_73_tfpoi_client_number ,
			                                     AV292Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel ,
			                                     AV291Poicrosswwds_75_tfpoi_customer_tax_number_rut ,
			                                     AV294Poicrosswwds_78_tfpoi_customer_first_name_sel ,
			                                     AV293Poicrosswwds_77_tfpoi_customer_first_name ,
			                                     AV296Poicrosswwds_80_tfpoi_customer_surname_sel ,
			                                     AV295Poicrosswwds_79_tfpoi_customer_surname ,
			                                     AV298Poicrosswwds_82_tfpoi_company_name_sel ,
			                                     AV297Poicrosswwds_81_tfpoi_company_name ,
			                                     AV300Poicrosswwds_84_tfpoi_customer_email_sel ,
			                                     AV299Poicrosswwds_83_tfpoi_customer_email ,
			                                     AV301Poicrosswwds_85_tfpoi_reception_date ,
			                                     AV302Poicrosswwds_86_tfpoi_reception_date_to ,
			                                     AV303Poicrosswwds_87_tfpoi_recipt_date ,
			                                     AV304Poicrosswwds_88_tfpoi_recipt_date_to ,
			                                     AV305Poicrosswwds_89_tfpoi_uploadfecha ,
			                                     AV306Poicrosswwds_90_tfpoi_uploadfecha_to ,
			                                     AV308Poicrosswwds_92_tfpoi_uploadhora_sel ,
			                                     AV307Poicrosswwds_91_tfpoi_uploadhora ,
			                                     AV310Poicrosswwds_94_tfpoi_vin_sel ,
			                                     AV309Poicrosswwds_93_tfpoi_vin ,
			                                     AV312Poicrosswwds_96_tfpoi_customer_salutation_sel ,
			                                     AV311Poicrosswwds_95_tfpoi_customer_salutation ,
			                                     AV314Poicrosswwds_98_tfpoi_license_plate_sel ,
			                                     AV313Poicrosswwds_97_tfpoi_license_plate ,
			                                     AV316Poicrosswwds_100_tfpoi_brand_sel ,
			                                     AV315Poicrosswwds_99_tfpoi_brand ,
			                                     AV318Poicrosswwds_102_tfpoi_model_designation_sel ,
			                                     AV317Poicrosswwds_101_tfpoi_model_designation ,
			                                     AV319Poicrosswwds_103_tfpoi_syvevel_codesii ,
			                                     AV320Poicrosswwds_104_tfpoi_syvevel_codesii_to ,
			                                     AV321Poicrosswwds_105_tfpoi_syvevel_foliosii ,
			                                     AV322Poicrosswwds_106_tfpoi_syvevel_foliosii_to ,
			                                     AV323Poicrosswwds_107_tfpoi_syvevel_fechasii ,
			                                     AV324Poicrosswwds_108_tfpoi_syvevel_fechasii_to ,
			                                     AV326Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel ,
			                                     AV325Poicrosswwds_109_tfpoi_syvevel_caradvisor ,
			                                     AV328Poicrosswwds_112_tfpoi_syvevel_tiposii_sel ,
			                                     AV327Poicrosswwds_111_tfpoi_syvevel_tiposii ,
			                                     AV329Poicrosswwds_113_tfpoi_syvevel_neto ,
			                                     AV330Poicrosswwds_114_tfpoi_syvevel_neto_to ,
			                                     AV332Poicrosswwds_116_tfpoi_worker_name_sel ,
			                                     AV331Poicrosswwds_115_tfpoi_worker_name ,
			                                     AV333Poicrosswwds_117_tfpoi_neto ,
			                                     AV334Poicrosswwds_118_tfpoi_neto_to ,
			                                     AV335Poicrosswwds_119_tfpoi_bruto ,
			                                     AV336Poicrosswwds_120_tfpoi_bruto_to ,
			                                     AV337Poicrosswwds_121_tfpoi_homologado_sels.Count ,
			                                     A1332POI_order_number ,
			                                     A1373POI_order_date ,
			                                     A1341POI_vin ,
			                                     A1331POI_dealer_number ,
			                                     A1372POI_company_name ,
			                                     A1333POI_customer_tax_number_rut ,
			                                     A1348POI_brand ,
			                                     A1361POI_worker_name ,
			                                     A1339POI_UploadFecha ,
			                                     A1340POI_UploadHora ,
			                                     A1356POI_Syvevel_FolioSII ,
			                                     A1357POI_Syvevel_FechaSII ,
			                                     A1353POI_Syvevel_TipoDocto ,
			                                     A1358POI_Syvevel_CarAdvisor ,
			                                     A1371POI_suborder ,
			                                     A1378POI_order_mode ,
			                                     A1370POI_client_number ,
			                                     A1334POI_customer_first_name ,
			                                     A1335POI_customer_surname ,
			                                     A1336POI_customer_email ,
			                                     A1337POI_reception_date ,
			                                     A1338POI_recipt_date ,
			                                     A1344POI_customer_salutation ,
			                                     A1346POI_license_plate ,
			                                     A1351POI_model_designation ,
			                                     A1355POI_Syvevel_CodeSII ,
			                                     A1359POI_Syvevel_TipoSII ,
			                                     A1375POI_Syvevel_Neto ,
			                                     A1367POI_Neto ,
			                                     A1368POI_Bruto ,
			                                     AV17OrderedBy ,
			                                     AV18OrderedDsc } ,
			                                     new int[]{
			                                     2, 10, 2, 8, 8, 8, 8, 4, 8, 8, 2, 10, 2, 8, 8, 8, 8, 4, 8, 8, 2, 10, 2, 8, 8, 8, 8, 4, 8, 8, 2, 8, 8, 8, 8, 8, 8, 8, 8, 2, 2, 4, 4, 8, 8, 9, 9, 9, 9, 9, 9, 3, 8, 10, 10, 10, 10, 10, 10, 8, 10, 10, 4, 10, 8, 10, 10, 10, 10, 10, 10, 10, 10, 8, 10, 8, 10, 10, 10, 10, 2, 10, 10, 9, 10, 9, 10, 9, 10, 2, 10
			                                     }
			});
			// Turns the first slot's order-number text into a prefix pattern. Trailing blanks are
			// trimmed and a single % is appended, so "AB12   " becomes "AB12%". Text filters reach
			// execute only through these lV copies, while dates and numbers go in through their AV
			// copies unchanged.
			lV219Poicrosswwds_3_poi_order_number1 = StringUtil.Concat( StringUtil.RTrim( AV219Poicrosswwds_3_poi_order_number1), "%", "");
			lV219Poicrosswwds_3_poi_order_number1 = StringUtil.Concat( StringUtil.RTrim( AV219Poicrosswwds_3_poi_order_number1), "%", "");
			// VIN, dealer number, company name, tax number, brand and worker name of slot one get
			// the same trim-and-append treatment, each yielding exactly one trailing %.
			lV222Poicrosswwds_6_poi_vin1 = StringUtil.Concat( StringUtil.RTrim( AV222Poicrosswwds_6_poi_vin1), "%", "");
			lV222Poicrosswwds_6_poi_vin1 = StringUtil.Concat( StringUtil.RTrim( AV222Poicrosswwds_6_poi_vin1), "%", "");
			lV223Poicrosswwds_7_poi_dealer_number1 = StringUtil.Concat( StringUtil.RTrim( AV223Poicrosswwds_7_poi_dealer_number1), "%", "");
			lV223Poicrosswwds_7_poi_dealer_number1 = StringUtil.Concat( StringUtil.RTrim( AV223Poicrosswwds_7_poi_dealer_number1), "%", "");
			lV224Poicrosswwds_8_poi_company_name1 = StringUtil.Concat( StringUtil.RTrim( AV224Poicrosswwds_8_poi_company_name1), "%", "");
			lV224Poicrosswwds_8_poi_company_name1 = StringUtil.Concat( StringUtil.RTrim( AV224Poicrosswwds_8_poi_company_name1), "%", "");
			lV225Poicrosswwds_9_poi_customer_tax_number_rut1 = StringUtil.Concat( StringUtil.RTrim( AV225Poicrosswwds_9_poi_customer_tax_number_rut1), "%", "");
			lV225Poicrosswwds_9_poi_customer_tax_number_rut1 = StringUtil.Concat( StringUtil.RTrim( AV225Poicrosswwds_9_poi_customer_tax_number_rut1), "%", "");
			lV226Poicrosswwds_10_poi_brand1 = StringUtil.Concat( StringUtil.RTrim( AV226Poicrosswwds_10_poi_brand1), "%", "");
			lV226Poicrosswwds_10_poi_brand1 = StringUtil.Concat( StringUtil.RTrim( AV226Poicrosswwds_10_poi_brand1), "%", "");
			lV227Poicrosswwds_11_poi_worker_name1 = StringUtil.Concat( StringUtil.RTrim( AV227Poicrosswwds_11_poi_worker_name1), "%", "");
			lV227Poicrosswwds_11_poi_worker_name1 = StringUtil.Concat( StringUtil.RTrim( AV227Poicrosswwds_11_poi_worker_name1), "%", "");
			// Upload time is padded instead of suffixed. PadR fills the trimmed text with % up to
			// 8 characters, so "10:3" becomes "10:3%%%%", while a full "10:30:00" already has 8
			// characters and gets no % at all.
			lV230Poicrosswwds_14_poi_uploadhora1 = StringUtil.PadR( StringUtil.RTrim( AV230Poicrosswwds_14_poi_uploadhora1), 8, "%");
			lV230Poicrosswwds_14_poi_uploadhora1 = StringUtil.PadR( StringUtil.RTrim( AV230Poicrosswwds_14_poi_uploadhora1), 8, "%");
			// Document type is padded the same way to 3 characters, so "F" becomes "F%%" and a
			// value of 3 characters is passed with no wildcard.
			lV234Poicrosswwds_18_poi_syvevel_tipodocto1 = StringUtil.PadR( StringUtil.RTrim( AV234Poicrosswwds_18_poi_syvevel_tipodocto1), 3, "%");
			lV234Poicrosswwds_18_poi_syvevel_tipodocto1 = StringUtil.PadR( StringUtil.RTrim( AV234Poicrosswwds_18_poi_syvevel_tipodocto1), 3, "%");
			// Car advisor goes back to the single-% suffix form used for the other free-text
			// fields.
			lV235Poicrosswwds_19_poi_syvevel_caradvisor1 = StringUtil.Concat( StringUtil.RTrim( AV235Poicrosswwds_19_poi_syvevel_caradvisor1), "%", "");
			lV235Poicrosswwds_19_poi_syvevel_caradvisor1 = StringUtil.Concat( StringUtil.RTrim( AV235Poicrosswwds_19_poi_syvevel_caradvisor1), "%", "");
			// Slot two repeats slot one's pattern building field for field, with the same pad
			// widths of 8 for upload time and 3 for document type.
			lV240Poicrosswwds_24_poi_order_number2 = StringUtil.Concat( StringUtil.RTrim( AV240Poicrosswwds_24_poi_order_number2), "%", "");
			lV240Poicrosswwds_24_poi_order_number2 = StringUtil.Concat( StringUtil.RTrim( AV240Poicrosswwds_24_poi_order_number2), "%", "");
			lV243Poicrosswwds_27_poi_vin2 = StringUtil.Concat( StringUtil.RTrim( AV243Poicrosswwds_27_poi_vin2), "%", "");
			lV243Poicrosswwds_27_poi_vin2 = StringUtil.Concat( StringUtil.RTrim( AV243Poicrosswwds_27_poi_vin2), "%", "");
			lV244Poicrosswwds_28_poi_dealer_number2 = StringUtil.Concat( StringUtil.RTrim( AV244Poicrosswwds_28_poi_dealer_number2), "%", "");
			lV244Poicrosswwds_28_poi_dealer_number2 = StringUtil.Concat( StringUtil.RTrim( AV244Poicrosswwds_28_poi_dealer_number2), "%", "");
			lV245Poicrosswwds_29_poi_company_name2 = StringUtil.Concat( StringUtil.RTrim( AV245Poicrosswwds_29_poi_company_name2), "%", "");
			lV245Poicrosswwds_29_poi_company_name2 = StringUtil.Concat( StringUtil.RTrim( AV245Poicrosswwds_29_poi_company_name2), "%", "");
			lV246Poicrosswwds_30_poi_customer_tax_number_rut2 = StringUtil.Concat( StringUtil.RTrim( AV246Poicrosswwds_30_poi_customer_tax_number_rut2), "%", "");
			lV246Poicrosswwds_30_poi_customer_tax_number_rut2 = StringUtil.Concat( StringUtil.RTrim( AV246Poicrosswwds_30_poi_customer_tax_number_rut2), "%", "");
			lV247Poicrosswwds_31_poi_brand2 = StringUtil.Concat( StringUtil.RTrim( AV247Poicrosswwds_31_poi_brand2), "%", "");
			lV247Poicrosswwds_31_poi_brand2 = StringUtil.Concat( StringUtil.RTrim( AV247Poicrosswwds_31_poi_brand2), "%", "");
			lV248Poicrosswwds_32_poi_worker_name2 = StringUtil.Concat( StringUtil.RTrim( AV248Poicrosswwds_32_poi_worker_name2), "%", "");
			lV248Poicrosswwds_32_poi_worker_name2 = StringUtil.Concat( StringUtil.RTrim( AV248Poicrosswwds_32_poi_worker_name2), "%", "");
			lV251Poicrosswwds_35_poi_uploadhora2 = StringUtil.PadR( StringUtil.RTrim( AV251Poicrosswwds_35_poi_uploadhora2), 8, "%");
			lV251Poicrosswwds_35_poi_uploadhora2 = StringUtil.PadR( StringUtil.RTrim( AV251Poicrosswwds_35_poi_uploadhora2), 8, "%");
			lV255Poicrosswwds_39_poi_syvevel_tipodocto2 = StringUtil.PadR( StringUtil.RTrim( AV255Poicrosswwds_39_poi_syvevel_tipodocto2), 3, "%");
			lV255Poicrosswwds_39_poi_syvevel_tipodocto2 = StringUtil.PadR( StringUtil.RTrim( AV255Poicrosswwds_39_poi_syvevel_tipodocto2), 3, "%");
			lV256Poicrosswwds_40_poi_syvevel_caradvisor2 = StringUtil.Concat( StringUtil.RTrim( AV256Poicrosswwds_40_poi_syvevel_caradvisor2), "%", "");
			lV256Poicrosswwds_40_poi_syvevel_caradvisor2 = StringUtil.Concat( StringUtil.RTrim( AV256Poicrosswwds_40_poi_syvevel_caradvisor2), "%", "");
			// Slot three follows the same scheme as slots one and two, so all three slots hand
			// execute patterns built by identical rules.
			lV261Poicrosswwds_45_poi_order_number3 = StringUtil.Concat( StringUtil.RTrim( AV261Poicrosswwds_45_poi_order_number3), "%", "");
			lV261Poicrosswwds_45_poi_order_number3 = StringUtil.Concat( StringUtil.RTrim( AV261Poicrosswwds_45_poi_order_number3), "%", "");
			lV264Poicrosswwds_48_poi_vin3 = StringUtil.Concat( StringUtil.RTrim( AV264Poicrosswwds_48_poi_vin3), "%", "");
			lV264Poicrosswwds_48_poi_vin3 = StringUtil.Concat( StringUtil.RTrim( AV264Poicrosswwds_48_poi_vin3), "%", "");
			lV265Poicrosswwds_49_poi_dealer_number3 = StringUtil.Concat( StringUtil.RTrim( AV265Poicrosswwds_49_poi_dealer_number3), "%", "");
			lV265Poicrosswwds_49_poi_dealer_number3 = StringUtil.Concat( StringUtil.RTrim( AV265Poicrosswwds_49_poi_dealer_number3), "%", "");
			lV266Poicrosswwds_50_poi_company_name3 = StringUtil.Concat( StringUtil.RTrim( AV266Poicrosswwds_50_poi_company_name3), "%", "");
			lV266Poicrosswwds_50_poi_company_name3 = StringUtil.Concat( StringUtil.RTrim( AV266Poicrosswwds_50_poi_company_name3), "%", "");
			lV267Poicrosswwds_51_poi_customer_tax_number_rut3 = StringUtil.Concat( StringUtil.RTrim( AV267Poicrosswwds_51_poi_customer_tax_number_rut3), "%", "");
			lV267Poicrosswwds_51_poi_customer_tax_number_rut3 = StringUtil.Concat( StringUtil.RTrim( AV267Poicrosswwds_51_poi_customer_tax_number_rut3), "%", "");
			lV268Poicrosswwds_52_poi_brand3 = StringUtil.Concat( StringUtil.RTrim( AV268Poicrosswwds_52_poi_brand3), "%", "");
			lV268Poicrosswwds_52_poi_brand3 = StringUtil.Concat( StringUtil.RTrim( AV268Poicrosswwds_52_poi_brand3), "%", "");
			lV269Poicrosswwds_53_poi_worker_name3 = StringUtil.Concat( StringUtil.RTrim( AV269Poicrosswwds_53_poi_worker_name3), "%", "");
			lV269Poicrosswwds_53_poi_worker_name3 = StringUtil.Concat( StringUtil.RTrim( AV269Poicrosswwds_53_poi_worker_name3), "%", "");
			lV272Poicrosswwds_56_poi_uploadhora3 = StringUtil.PadR( StringUtil.RTrim( AV272Poicrosswwds_56_poi_uploadhora3), 8, "%");
			lV272Poicrosswwds_56_poi_uploadhora3 = StringUtil.PadR( StringUtil.RTrim( AV272Poicrosswwds_56_poi_uploadhora3), 8, "%");
			lV276Poicrosswwds_60_poi_syvevel_tipodocto3 = StringUtil.PadR( StringUtil.RTrim( AV276Poicrosswwds_60_poi_syvevel_tipodocto3), 3, "%");
			lV276Poicrosswwds_60_poi_syvevel_tipodocto3 = StringUtil.PadR( StringUtil.RTrim( AV276Poicrosswwds_60_poi_syvevel_tipodocto3), 3, "%");
			lV277Poicrosswwds_61_poi_syvevel_caradvisor3 = StringUtil.Concat( StringUtil.RTrim( AV277Poicrosswwds_61_poi_syvevel_caradvisor3), "%", "");
			lV277Poicrosswwds_61_poi_syvevel_caradvisor3 = StringUtil.Concat( StringUtil.RTrim( AV277Poicrosswwds_61_poi_syvevel_caradvisor3), "%", "");
			// Column filter texts get the same single-% suffix and are each built once. Their _Sel
			// companions are passed to execute as they are, with no trimming or wildcard.
			lV279Poicrosswwds_63_tfpoi_dealer_number = StringUtil.Concat( StringUtil.RTrim( AV279Poicrosswwds_63_tfpoi_dealer_number), "%", "");
			lV281Poicrosswwds_65_tfpoi_order_number = StringUtil.Concat( StringUtil.RTrim( AV281Poicrosswwds_65_tfpoi_order_number), "%", "");
			lV283Poicrosswwds_67_tfpoi_suborder = StringUtil.Concat( StringUtil.RTrim( AV283Poicrosswwds_67_tfpoi_suborder), "%", "");
			lV287Poicrosswwds_71_tfpoi_order_mode = StringUtil.Concat( StringUtil.RTrim( AV287Poicrosswwds_71_tfpoi_order_mode), "%", "");
			lV289Poicrosswwds_73_tfpoi_client_number = StringUtil.Concat( StringUtil.RTrim( AV289Poicrosswwds_73_tfpoi_client_number), "%", "");
			lV291Poicrosswwds_75_tfpoi_customer_tax_number_rut = StringUtil.Concat( StringUtil.RTrim( AV291Poicrosswwds_75_tfpoi_customer_tax_number_rut), "%", "");
			lV293Poicrosswwds_77_tfpoi_customer_first_name = StringUtil.Concat( StringUtil.RTrim( AV293Poicrosswwds_77_tfpoi_customer_first_name), "%", "");
			lV295Poicrosswwds_79_tfpoi_customer_surname = StringUtil.Concat( StringUtil.RTrim( AV295Poicrosswwds_79_tfpoi_customer_surname), "%", "");
			lV297Poicrosswwds_81_tfpoi_company_name = StringUtil.Concat( StringUtil.RTrim( AV297Poicrosswwds_81_tfpoi_company_name), "%", "");
			lV299Poicrosswwds_83_tfpoi_customer_email = StringUtil.Concat( StringUtil.RTrim( AV299Poicrosswwds_83_tfpoi_customer_email), "%", "");
			// The upload-time column filter uses the padded form to 8 characters, matching the
			// slot filters for the same field.
			lV307Poicrosswwds_91_tfpoi_uploadhora = StringUtil.PadR( StringUtil.RTrim( AV307Poicrosswwds_91_tfpoi_uploadhora), 8, "%");
			lV309Poicrosswwds_93_tfpoi_vin = StringUtil.Concat( StringUtil.RTrim( AV309Poicrosswwds_93_tfpoi_vin), "%", "");
			lV311Poicrosswwds_95_tfpoi_customer_salutation = StringUtil.Concat( StringUtil.RTrim( AV311Poicrosswwds_95_tfpoi_customer_salutation), "%", "");
			lV313Poicrosswwds_97_tfpoi_license_plate = StringUtil.Concat( StringUtil.RTrim( AV313Poicrosswwds_97_tfpoi_license_plate), "%", "");
			lV315Poicrosswwds_99_tfpoi_brand = StringUtil.Concat( StringUtil.RTrim( AV315Poicrosswwds_99_tfpoi_brand), "%", "");
			lV317Poicrosswwds_101_tfpoi_model_designation = StringUtil.Concat( StringUtil.RTrim( AV317Poicrosswwds_101_tfpoi_model_designation), "%", "");
			lV325Poicrosswwds_109_tfpoi_syvevel_caradvisor = StringUtil.Concat( StringUtil.RTrim( AV325Poicrosswwds_109_tfpoi_syvevel_caradvisor), "%", "");
			// With a pad width of 1, any value of one or more characters is left without a
			// wildcard, so "A" stays "A".
			lV327Poicrosswwds_111_tfpoi_syvevel_tiposii = StringUtil.PadR( StringUtil.RTrim( AV327Poicrosswwds_111_tfpoi_syvevel_tiposii), 1, "%");
			// This is the last pattern built. Every lV variable must be filled before the execute
			// call that follows, since execute reads them at that moment.
			lV331Poicrosswwds_115_tfpoi_worker_name = StringUtil.Concat( StringUtil.RTrim( AV331Poicrosswwds_115_tfpoi_worker_name), "%", "");
			/* Using cursor P00DN2 */
			pr_default.execute(0, new Object[] {lV219Poicrosswwds_3_poi_order_number1, lV219Poicrosswwds_3_poi_order_number1, AV220Poicrosswwds_4_poi_order_date1, AV220Poicrosswwds_4_poi_order_date1, AV220Poicrosswwds_4_poi_order_date1, AV220Poicrosswwds_4_poi_order_date1, AV221Poicrosswwds_5_poi_order_date_to1, lV222Poicrosswwds_6_poi_vin1, lV222Poicrosswwds_6_poi_vin1, lV223Poicrosswwds_7_poi_dealer_number1, lV223Poicrosswwds_7_poi_dealer_number1, lV224Poicrosswwds_8_poi_company_name1, lV224Poicrosswwds_8_poi_company_name1, lV225Poicrosswwds_9_poi_customer_tax_number_rut1, lV225Poicrosswwds_9_poi_customer_tax_number_rut1, lV226Poicrosswwds_10_poi_brand1, lV226Poicrosswwds_10_poi_brand1, lV227Poicrosswwds_11_poi_worker_name1, lV227Poicrosswwds_11_poi_worker_name1, AV228Poicrosswwds_12_poi_uploadfecha1, AV228Poicrosswwds_12_poi_uploadfecha1, AV228Poicrosswwds_12_poi_uploadfecha1, AV228Poicrosswwds_12_poi_uploadfecha1, AV229Poicrosswwds_13_poi_uploadfecha_to1, lV230Poicrosswwds_14_poi_uploadhora1, lV230Poicrosswwds_14_poi_uploadhora1, AV231Poicrosswwds_15_poi_syvevel_foliosii1, AV231Poicrosswwds_15_poi_syvevel_foliosii1, AV231Poicrosswwds_15_poi_syvevel_foliosii1, AV232Poicrosswwds_16_poi_syvevel_fechasii1, AV232Poicrosswwds_16_poi_syvevel_fechasii1, AV232Poicrosswwds_16_poi_syvevel_fechasii1, AV232Poicrosswwds_16_poi_syvevel_fechasii1, AV233Poicrosswwds_17_poi_syvevel_fechasii_to1, lV234Poicrosswwds_18_poi_syvevel_tipodocto1, lV234Poicrosswwds_18_poi_syvevel_tipodocto1, lV235Poicrosswwds_19_poi_syvevel_caradvisor1, lV235Poicrosswwds_19_poi_syvevel_caradvisor1, AV236Poicrosswwds_20_poi_homologado1, AV236Poicrosswwds_20_poi_homologado1, lV240Poicrosswwds_24_poi_order_number2, lV240Poicrosswwds_24_poi_order_number2, AV241Poicrosswwds_25_poi_order_date2, AV241Poicrosswwds_25_poi_order_date2, AV241Poicrosswwds_25_poi_order_date2, AV241Poicrosswwds_25_poi_order_date2, AV242Poicrosswwds_26_poi_order_date_to2, lV243Poicrosswwds_27_poi_vin2, lV243Poicrosswwds_27_poi_vin2, lV244Poicrosswwds_28_poi_dealer_number2, lV244Poicrosswwds_28_poi_dealer_number2, lV245Poicrosswwds_29_poi_company_name2, lV245Poicrosswwds_29_poi_company_name2, lV246Poicrosswwds_30_poi_customer_tax_number_rut2, lV246Poicrosswwds_30_poi_customer_tax_number_rut2, lV247Poicrosswwds_31_poi_brand2, lV247Poicrosswwds_31_poi_brand2, lV248Poicrosswwds_32_poi_worker_name2, lV248Poicrosswwds_32_poi_worker_name2, AV249Poicrosswwds_33_poi_uploadfecha2, AV249Poicrosswwds_33_poi_uploadfecha2, AV249Poicrosswwds_33_poi_uploadfecha2, AV249Poicrosswwds_33_poi_uploadfecha2, AV250Poicrosswwds_34_poi_uploadfecha_to2, lV251Poicrosswwds_35_poi_uploadhora2, lV251Poicrosswwds_35_poi_uploadhora2, AV252Poicrosswwds_36_poi_syvevel_foliosii2, AV252Poicrosswwds_36_poi_syvevel_foliosii2, AV252Poicrosswwds_36_poi_syvevel_foliosii2, AV253Poicrosswwds_37_poi_syvevel_fechasii2, AV253Poicrosswwds_37_poi_syvevel_fechasii2, AV253Poicrosswwds_37_poi_syvevel_fechasii2, AV253Poicrosswwds_37_poi_syvevel_fechasii2, AV254Poicrosswwds_38_poi_syvevel_fechasii_to2, lV255Poicrosswwds_39_poi_syvevel_tipodocto2, lV255Poicrosswwds_39_poi_syvevel_tipodocto2, lV256Poicrosswwds_40_poi_syvevel_caradvisor2, lV256Poicrosswwds_40_poi_syvevel_caradvisor2, AV257Poicrosswwds_41_poi_homologado2, AV257Poicrosswwds_41_poi_homologado2, lV261Poicrosswwds_45_poi_order_number3, lV261Poicrosswwds_45_poi_order_number3, AV262Poicrosswwds_46_poi_order_date3, AV262Poicrosswwds_46_poi_order_date3, AV262Poicrosswwds_46_poi_order_date3, AV262Poicrosswwds_46_poi_order_date3, AV263Poicrosswwds_47_poi_order_date_to3, lV264Poicrosswwds_48_poi_vin3, lV264Poicrosswwds_48_poi_vin3, lV265Poicrosswwds_49_poi_dealer_number3, lV265Poicrosswwds_49_poi_dealer_number3, lV266Poicrosswwds_50_poi_company_name3, lV266Poicrosswwds_50_poi_company_name3, lV267Poicrosswwds_51_poi_customer_tax_number_rut3, lV267Poicrosswwds_51_poi_customer_tax_number_rut3, lV268Poicrosswwds_52_poi_brand3, lV268Poicrosswwds_52_poi_brand3, lV269Poicrosswwds_53_poi_worker_name3, lV269Poicrosswwds_53_poi_worker_name3, AV270Poicrosswwds_54_poi_uploadfecha3, AV270Poicrosswwds_54_poi_uploadfecha3, AV270Poicrosswwds_54_poi_uploadfecha3, AV270Poicrosswwds_54_poi_uploadfecha3, AV271Poicrosswwds_55_poi_uploadfecha_to3, lV272Poicrosswwds_56_poi_uploadhora3, lV272Poicrosswwds_56_poi_uploadhora3, AV273Poicrosswwds_57_poi_syvevel_foliosii3, AV273Poicrosswwds_57_poi_syvevel_foliosii3, AV273Poicrosswwds_57_poi_syvevel_foliosii3, AV274Poicrosswwds_58_poi_syvevel_fechasii3, AV274Poicrosswwds_58_poi_syvevel_fechasii3, AV274Poicrosswwds_58_poi_syvevel_fechasii3, AV274Poicrosswwds_58_poi_syvevel_fechasii3, AV275Poicrosswwds_59_poi_syvevel_fechasii_to3, lV276Poicrosswwds_60_poi_syvevel_tipodocto3, lV276Poicrosswwds_60_poi_syvevel_tipodocto3, lV277Poicrosswwds_61_poi_syvevel_caradvisor3, lV277Poicrosswwds_61_poi_syvevel_caradvisor3, AV278Poicrosswwds_62_poi_homologado3, AV278Poicrosswwds_62_poi_homologado3, lV279Poicrosswwds_63_tfpoi_dealer_number, AV280Poicrosswwds_64_tfpoi_dealer_number_sel, lV281Poicrosswwds_65_tfpoi_order_number, AV282Poicrosswwds_66_tfpoi_order_number_sel, lV283Poicrosswwds_67_tfpoi_suborder, AV284Poicrosswwds_68_tfpoi_suborder_sel, AV285Poicrosswwds_69_tfpoi_order_date, AV286Poicrosswwds_70_tfpoi_order_date_to, lV287Poicrosswwds_71_tfpoi_order_mode, AV288Poicrosswwds_72_tfpoi_order_mode_sel, lV289Poicrosswwds_73_tfpoi_client_number, AV290Poicrosswwds_74_tfpoi_client_number_sel, lV291Poicrosswwds_75_tfpoi_customer_tax_number_rut, AV292Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel, lV293Poicrosswwds_77_tfpoi_customer_first_name, AV294Poicrosswwds_78_tfpoi_customer_first_name_sel, lV295Poicrosswwds_79_tfpoi_customer_surname, AV296Poicrosswwds_80_tfpoi_customer_surname_sel, lV297Poicrosswwds_81_tfpoi_company_name, AV298Poicrosswwds_82_tfpoi_company_name_sel, lV299Poicrosswwds_83_tfpoi_customer_email, AV300Poicrosswwds_84_tfpoi_customer_email_sel, AV301Poicrosswwds_85_tfpoi_reception_date, AV302Poicrosswwds_86_tfpoi_reception_date_to, AV303Poicrosswwds_87_tfpoi_recipt_date, AV304Poicrosswwds_88_tfpoi_recipt_date_to, AV305Poicrosswwds_89_tfpoi_uploadfecha, AV306Poicrosswwds_90_tfpoi_uploadfecha_to, lV307Poicrosswwds_91_tfpoi_uploadhora, AV308Poicrosswwds_92_tfpoi_uploadhora_sel, lV309Poicrosswwds_93_tfpoi_vin, AV310Poicrosswwds_94_tfpoi_vin_sel, lV311Poicrosswwds_95_tfpoi_customer_salutation, AV312Poicrosswwds_96_tfpoi_customer_salutation_sel, lV313Poicrosswwds_97_tfpoi_license_plate, AV314Poicrosswwds_98_tfpoi_license_plate_sel, lV315Poicrosswwds_99_tfpoi_brand, AV316Poicrosswwds_100_tfpoi_brand_sel, lV317Poicrosswwds_101_tfpoi_model_designation, AV318Poicrosswwds_102_tfpoi_model_designation_sel, AV319Poicrosswwds_103_tfpoi_syvevel_codesii, AV320Poicrosswwds_104_tfpoi_syvevel_codesii_to, AV321Poicrosswwds_105_tfpoi_syvevel_foliosii, AV322Poicrosswwds_106_tfpoi_syvevel_foliosii_to, AV323Poicrosswwds_107_tfpoi_syvevel_fechasii, AV324Poicrosswwds_108_tfpoi_syvevel_fechasii_to, lV325Poicrosswwds_109_tfpoi_syvevel_caradvisor, AV326Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel, lV327Poicrosswwds_111_tfpoi_syvevel_tiposii, AV328Poicrosswwds_112_tfpoi_syvevel_tiposii_sel, AV329Poicrosswwds_113_tfpoi_syvevel_neto, AV330Poicrosswwds_114_tfpoi_syvevel_neto_to, lV331Poicrosswwds_115_tfpoi_worker_name, AV332Poicrosswwds_116_tfpoi_worker_name_sel, AV333Poicrosswwds_117_tfpoi_neto, AV334Poicrosswwds_118_tfpoi_neto_to, AV335Poicrosswwds_119_tfpoi_bruto, AV336Poicrosswwds_120_tfpoi_bruto_to});
			// Row loop. The execute call above opens cursor 0 with one positional array in which
			// some values repeat: each slot's start date four times, each slot's folio and Syvevel
			// start date three and four times, and most text patterns twice. Positions in that
			// array are what tie a value to its use, so its order matters. The loop runs while the
			// cursor status is not 101, and readNext at the bottom is what changes that status.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies the current record out of the P00DN2 buffers, each at index 0, into the A
				// attributes, together with its n null indicator where one exists. The
				// cell-writing code below reads only these A copies, never the buffers.
				A1368POI_Bruto = P00DN2_A1368POI_Bruto[0];
				n1368POI_Bruto = P00DN2_n1368POI_Bruto[0];
				A1367POI_Neto = P00DN2_A1367POI_Neto[0];
				n1367POI_Neto = P00DN2_n1367POI_Neto[0];
				A1375POI_Syvevel_Neto = P00DN2_A1375POI_Syvevel_Neto[0];
				n1375POI_Syvevel_Neto = P00DN2_n1375POI_Syvevel_Neto[0];
				A1359POI_Syvevel_TipoSII = P00DN2_A1359POI_Syvevel_TipoSII[0];
				n1359POI_Syvevel_TipoSII = P00DN2_n1359POI_Syvevel_TipoSII[0];
				A1355POI_Syvevel_CodeSII = P00DN2_A1355POI_Syvevel_CodeSII[0];
				n1355POI_Syvevel_CodeSII = P00DN2_n1355POI_Syvevel_CodeSII[0];
				A1351POI_model_designation = P00DN2_A1351POI_model_designation[0];
				n1351POI_model_designation = P00DN2_n1351POI_model_designation[0];
				A1346POI_license_plate = P00DN2_A1346POI_license_plate[0];
				n1346POI_license_plate = P00DN2_n1346POI_license_plate[0];
				A1344POI_customer_salutation = P00DN2_A1344POI_customer_salutation[0];
				n1344POI_customer_salutation = P00DN2_n1344POI_customer_salutation[0];
				A1338POI_recipt_date = P00DN2_A1338POI_recipt_date[0];
				n1338POI_recipt_date = P00DN2_n1338POI_recipt_date[0];
				A1337POI_reception_date = P00DN2_A1337POI_reception_date[0];
				n1337POI_reception_date = P00DN2_n1337POI_reception_date[0];
				A1336POI_customer_email = P00DN2_A1336POI_customer_email[0];
				n1336POI_customer_email = P00DN2_n1336POI_customer_email[0];
				A1335POI_customer_surname = P00DN2_A1335POI_customer_surname[0];
				n1335POI_customer_surname = P00DN2_n1335POI_customer_surname[0];
				A1334POI_customer_first_name = P00DN2_A1334POI_customer_first_name[0];
				n1334POI_customer_first_name = P00DN2_n1334POI_customer_first_name[0];
				A1370POI_client_number = P00DN2_A1370POI_client_number[0];
				n1370POI_client_number = P00DN2_n1370POI_client_number[0];
				A1378POI_order_mode = P00DN2_A1378POI_order_mode[0];
				n1378POI_order_mode = P00DN2_n1378POI_order_mode[0];
				// Suborder is copied without a null indicator, as are dealer number and order
				// number further down.
				A1371POI_suborder = P00DN2_A1371POI_suborder[0];
				// Homologado is loaded here and decides the status label written later in the row.
				// Its null indicator is loaded too, but the label code does not read it.
				A1377POI_Homologado = P00DN2_A1377POI_Homologado[0];
				n1377POI_Homologado = P00DN2_n1377POI_Homologado[0];
				A1358POI_Syvevel_CarAdvisor = P00DN2_A1358POI_Syvevel_CarAdvisor[0];
				n1358POI_Syvevel_CarAdvisor = P00DN2_n1358POI_Syvevel_CarAdvisor[0];
				A1353POI_Syvevel_TipoDocto = P00DN2_A1353POI_Syvevel_TipoDocto[0];
				n1353POI_Syvevel_TipoDocto = P00DN2_n1353POI_Syvevel_TipoDocto[0];
				A1357POI_Syvevel_FechaSII = P00DN2_A1357POI_Syvevel_FechaSII[0];
				n1357POI_Syvevel_FechaSII = P00DN2_n1357POI_Syvevel_FechaSII[0];
				A1356POI_Syvevel_FolioSII = P00DN2_A1356POI_Syvevel_FolioSII[0];
				n1356POI_Syvevel_FolioSII = P00DN2_n1356POI_Syvevel_FolioSII[0];
				A1340POI_UploadHora = P00DN2_A1340POI_UploadHora[0];
				n1340POI_UploadHora = P00DN2_n1340POI_UploadHora[0];
				A1339POI_UploadFecha = P00DN2_A1339POI_UploadFecha[0];
				n1339POI_UploadFecha = P00DN2_n1339POI_UploadFecha[0];
				A1361POI_worker_name = P00DN2_A1361POI_worker_name[0];
				n1361POI_worker_name = P00DN2_n1361POI_worker_name[0];
				A1348POI_brand = P00DN2_A1348POI_brand[0];
				n1348POI_brand = P00DN2_n1348POI_brand[0];
				A1333POI_customer_tax_number_rut = P00DN2_A1333POI_customer_tax_number_rut[0];
				n1333POI_customer_tax_number_rut = P00DN2_n1333POI_customer_tax_number_rut[0];
				A1372POI_company_name = P00DN2_A1372POI_company_name[0];
				n1372POI_company_name = P00DN2_n1372POI_company_name[0];
				A1331POI_dealer_number = P00DN2_A1331POI_dealer_number[0];
				A1341POI_vin = P00DN2_A1341POI_vin[0];
				n1341POI_vin = P00DN2_n1341POI_vin[0];
				A1373POI_order_date = P00DN2_A1373POI_order_date[0];
				n1373POI_order_date = P00DN2_n1373POI_order_date[0];
				A1332POI_order_number = P00DN2_A1332POI_order_number[0];
				// The row number advances before any cell is written, so the first record lands
				// one row below the AV14CellRow value held on entry. For example, entering with 1
				// puts the first record on row 2 and the third on row 4. The row also advances for
				// a record that ends with no cells written.
				AV14CellRow = (int)(AV14CellRow+1);
				// S172 runs once per record, after the row number moves and before any cell of the
				// record is written, with the record's A attributes already loaded.
				S172( ) ;
				// A true returnInSub after S172 ends the export at once, before any cell of the
				// current record is written.
				if ( returnInSub )
				{
					// The cursor is closed before returning, so cursor 0 is not left open on this
					// early exit.
					pr_default.close(0);
					// Keeps the flag true on the way out, so the code that called S161 can see
					// that the export was stopped.
					returnInSub = true;
					return;
				}
				// The visible-column counter restarts for each record because it is the column
				// offset within the row, not a running total.
				AV101VisibleColumnCount = 0;
				// Columns are 1-based: the index runs from 1 up to and including Count. An empty
				// selector writes no cells, yet the row still advances and S182 still runs.
				AV338GXV3 = 1;
				while ( AV338GXV3 <= AV93ColumnsSelector.gxTpr_Columns.Count )
				{
					// The cell order from left to right comes from the selector's order, not from
					// the cursor's column order.
					AV95ColumnsSelector_Column = ((SdtWWPColumnsSelector_Column)AV93ColumnsSelector.gxTpr_Columns.Item(AV338GXV3));
					// Hidden columns are skipped entirely and do not advance
					// AV101VisibleColumnCount, so the visible ones close up with no gap. For
					// example, with AV15FirstColumn 1 and the columns dealer (visible), suborder
					// (hidden) and vin (visible), dealer goes to column 1 and vin to column 2.
					if ( AV95ColumnsSelector_Column.gxTpr_Isvisible )
					{
						// Each visible column is matched against an exact literal name with
						// StrCmp, and a result of 0 means equal. A new exported field needs both a
						// branch here and a column entry with the same name in the selector.
						if ( StringUtil.StrCmp(AV95ColumnsSelector_Column.gxTpr_Columnname, "POI_dealer_number") == 0 )
						{
							// The cell receives the text that wwp_export_securetext returns
							// through GXt_char1, not the raw attribute value. Every text column
							// below uses the same two-step pattern: clear GXt_char1, call, then
							// write.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1331POI_dealer_number, out  GXt_char1) ;
							// The target cell is row AV14CellRow and column AV15FirstColumn plus
							// the number of visible columns already placed in this record. With
							// AV15FirstColumn at 3, the first visible column goes to column 3 and
							// the second to column 4.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV95ColumnsSelector_Column.gxTpr_Columnname, "POI_order_number") == 0 )
						{
							GXt_char1 = "";
							// Order number follows the same text path; it was loaded without a
							// null indicator, so its current A value is always what gets passed.
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1332POI_order_number, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV95ColumnsSelector_Column.gxTpr_Columnname, "POI_suborder") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1371POI_suborder, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV95ColumnsSelector_Column.gxTpr_Columnname, "POI_order_date") == 0 )
						{
							// Date columns have any time part removed with ResetTime and are
							// written through the cell's Date property, so the spreadsheet holds a
							// date value rather than text.
							GXt_dtime2 = DateTimeUtil.ResetTime( A1373POI_order_date ) ;
							// The date format is set on the document just before each date cell is
							// written. Every date column here uses identical arguments, so the
							// order in which the columns are written does not change the format.
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Date = GXt_dtime2;
						}
						else if ( StringUtil.StrCmp(AV95ColumnsSelector_Column.gxTpr_Columnname, "POI_order_mode") == 0 )
						{
							GXt_char1 = "";
							// Order mode, client number, tax number, names, company and e-mail all
							// take the text path, each through its own call to
							// wwp_export_securetext.
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1378POI_order_mode, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV95ColumnsSelector_Column.gxTpr_Columnname, "POI_client_number") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1370POI_client_number, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV95ColumnsSelector_Column.gxTpr_Columnname, "POI_customer_tax_number_rut") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1333POI_customer_tax_number_rut, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV95ColumnsSelector_Column.gxTpr_Columnname, "POI_customer_first_name") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1334POI_customer_first_name, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV95ColumnsSelector_Column.gxTpr_Columnname, "POI_customer_surname") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1335POI_customer_surname, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV95ColumnsSelector_Column.gxTpr_Columnname, "POI_company_name") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1372POI_company_name, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV95ColumnsSelector_Column.gxTpr_Columnname, "POI_customer_email") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1336POI_customer_email, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV95ColumnsSelector_Column.gxTpr_Columnname, "POI_reception_date") == 0 )
						{
							// Reception date, receipt date and upload date follow the same three
							// steps as the order date: ResetTime, SetDateFormat, then the Date
							// property.
							GXt_dtime2 = DateTimeUtil.ResetTime( A1337POI_reception_date ) ;
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Date = GXt_dtime2;
						}
						else if ( StringUtil.StrCmp(AV95ColumnsSelector_Column.gxTpr_Columnname, "POI_recipt_date") == 0 )
						{
							GXt_dtime2 = DateTimeUtil.ResetTime( A1338POI_recipt_date ) ;
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Date = GXt_dtime2;
						}
						else if ( StringUtil.StrCmp(AV95ColumnsSelector_Column.gxTpr_Columnname, "POI_UploadFecha") == 0 )
						{
							GXt_dtime2 = DateTimeUtil.ResetTime( A1339POI_UploadFecha ) ;
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Date = GXt_dtime2;
						}
						else if ( StringUtil.StrCmp(AV95ColumnsSelector_Column.gxTpr_Columnname, "POI_UploadHora") == 0 )
						{
							// Upload time is a text column and goes through wwp_export_securetext,
							// unlike the date columns, even though its filter above is padded to 8
							// characters.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1340POI_UploadHora, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV95ColumnsSelector_Column.gxTpr_Columnname, "POI_vin") == 0 )
						{
							GXt_char1 = "";
							// VIN, salutation, license plate, brand and model designation are each
							// written as text through wwp_export_securetext.
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1341POI_vin, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV95ColumnsSelector_Column.gxTpr_Columnname, "POI_customer_salutation") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1344POI_customer_salutation, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV95ColumnsSelector_Column.gxTpr_Columnname, "POI_license_plate") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1346POI_license_plate, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV95ColumnsSelector_Column.gxTpr_Columnname, "POI_brand") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1348POI_brand, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV95ColumnsSelector_Column.gxTpr_Columnname, "POI_model_designation") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1351POI_model_designation, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV95ColumnsSelector_Column.gxTpr_Columnname, "POI_Syvevel_CodeSII") == 0 )
						{
							// Numeric columns bypass wwp_export_securetext and are written through
							// the Number property after a cast to double, so the spreadsheet holds
							// numbers. This path is used for CodeSII, FolioSII, Syvevel Neto, Neto
							// and Bruto.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Number = (double)(A1355POI_Syvevel_CodeSII);
						}
						else if ( StringUtil.StrCmp(AV95ColumnsSelector_Column.gxTpr_Columnname, "POI_Syvevel_FolioSII") == 0 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Number = (double)(A1356POI_Syvevel_FolioSII);
						}
						else if ( StringUtil.StrCmp(AV95ColumnsSelector_Column.gxTpr_Columnname, "POI_Syvevel_FechaSII") == 0 )
						{
							// The Syvevel date takes the same date path as the other date columns.
							GXt_dtime2 = DateTimeUtil.ResetTime( A1357POI_Syvevel_FechaSII ) ;
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Date = GXt_dtime2;
						}
						else if ( StringUtil.StrCmp(AV95ColumnsSelector_Column.gxTpr_Columnname, "POI_Syvevel_CarAdvisor") == 0 )
						{
							GXt_char1 = "";
							// Car advisor and TipoSII are text columns, even though TipoSII's
							// filter is padded to only one character.
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1358POI_Syvevel_CarAdvisor, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV95ColumnsSelector_Column.gxTpr_Columnname, "POI_Syvevel_TipoSII") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1359POI_Syvevel_TipoSII, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV95ColumnsSelector_Column.gxTpr_Columnname, "POI_Syvevel_Neto") == 0 )
						{
							// Syvevel Neto is cast to double like the other numeric columns; its
							// null indicator is not consulted before the write.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Number = (double)(A1375POI_Syvevel_Neto);
						}
						else if ( StringUtil.StrCmp(AV95ColumnsSelector_Column.gxTpr_Columnname, "POI_worker_name") == 0 )
						{
							GXt_char1 = "";
							// Worker name goes through the text path like the other free-text
							// columns.
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1361POI_worker_name, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV95ColumnsSelector_Column.gxTpr_Columnname, "POI_Neto") == 0 )
						{
							// Neto and Bruto follow the numeric path, and their null indicators
							// are not read here.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Number = (double)(A1367POI_Neto);
						}
						else if ( StringUtil.StrCmp(AV95ColumnsSelector_Column.gxTpr_Columnname, "POI_Bruto") == 0 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Number = (double)(A1368POI_Bruto);
						}
						else if ( StringUtil.StrCmp(AV95ColumnsSelector_Column.gxTpr_Columnname, "POI_Homologado") == 0 )
						{
							// The cell is set to empty text first, so a status code outside 0 to 7
							// still leaves an empty text cell. Only the stored number decides the
							// label, since n1377POI_Homologado is not read.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Text = "";
							// The chain compares the same attribute with 0 through 7 in turn and
							// writes at most one fixed label over the blank. For example, a record
							// stored with 5 shows the sixth label.
							if ( A1377POI_Homologado == 0 )
							{
								AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Text = "Sin Homologar";
							}
							else if ( A1377POI_Homologado == 1 )
							{
								AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Text = "Homologado";
							}
							else if ( A1377POI_Homologado == 2 )
							{
								AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Text = "Error Rut";
							}
							else if ( A1377POI_Homologado == 3 )
							{
								AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Text = "Anulada Syvevel";
							}
							else if ( A1377POI_Homologado == 4 )
							{
								AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Text = "Sin VELRANEX";
							}
							else if ( A1377POI_Homologado == 5 )
							{
								AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Text = "No Cuadra Neto";
							}
							else if ( A1377POI_Homologado == 6 )
							{
								AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Text = "Sin VIN";
							}
							else if ( A1377POI_Homologado == 7 )
							{
								AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV101VisibleColumnCount), 1, 1).Text = "Tipo OT";
							}
						}
						// The offset advances for every visible column, matched or not. A visible
						// column whose name matches no branch above leaves its cell unwritten but
						// still takes its position, so later columns stay in line with the
						// selector.
						AV101VisibleColumnCount = (long)(AV101VisibleColumnCount+1);
					}
					// The index advances for hidden and visible columns alike, so the loop ends
					// after Count passes.
					AV338GXV3 = (int)(AV338GXV3+1);
				}
				/* End For */
				S182( ) ;
				// S182 runs after all cells of the record are written and before the cursor moves
				// on. A true returnInSub from it stops the export the same way as after S172, with
				// the current record already in the sheet.
				if ( returnInSub )
				{
					pr_default.close(0);
					returnInSub = true;
					return;
				}
				// Moves to the next record. The status set by this call is what the while
				// condition checks against 101.
				pr_default.readNext(0);
			}
			// Normal end, reached once the status reads 101. It closes the cursor just as the two
			// early exits do, so cursor 0 is closed whichever way the method ends.
			pr_default.close(0);
		}

	}
}
