/*
 * Builds the text of one SQL Server SELECT over the POICross table from the current filter inputs,
 * plus an array of 178 short flags that records which optional conditions were left out. The
 * single method works in four stages: three dynamic filter sets (selector, operator, value), then
 * per-column filters that pair a free-text pattern with an exact selected value, then numeric and
 * date ranges, then a list of homologado values. Each condition that applies is handed to AddWhere
 * with a shared StringBuilder, and each one that does not apply sets its own flag slot to 1. The
 * WHERE text and an ORDER BY on the car advisor column are appended after the column list, and the
 * command text and flag array are returned together in a two-element object array.
 */
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class poicrosswwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Turns the filter state into a parameterised SELECT plus a presence map. The conditions
		/// are chosen from the AV filter inputs and from
		/// AV327Poicrosswwds_121_tfpoi_homologado_sels_Count. Each emitted condition refers to its
		/// value by an @ parameter name instead of embedding the value, except the homologado list
		/// at the end, which is rendered by ValueList. The returned Object[2] holds the command
		/// string at index 0 and the short[178] flags at index 1. Everything is built in local
		/// variables and returned, so two calls with the same inputs give the same text and the
		/// same flags.
		/// </summary>
		protected Object[] conditional_P00DJ18(IGxContext context ,
                                               short A1377POI_Homologado ,
                                               GxSimpleCollection<short> AV327Poicrosswwds_121_tfpoi_homologado_sels ,
                                               string AV207Poicrosswwds_1_dynamicfiltersselector1 ,
                                               short AV208Poicrosswwds_2_dynamicfiltersoperator1 ,
                                               string AV209Poicrosswwds_3_poi_order_number1 ,
                                               DateTime AV210Poicrosswwds_4_poi_order_date1 ,
                                               DateTime AV211Poicrosswwds_5_poi_order_date_to1 ,
                                               string AV212Poicrosswwds_6_poi_vin1 ,
                                               string AV213Poicrosswwds_7_poi_dealer_number1 ,
                                               string AV214Poicrosswwds_8_poi_company_name1 ,
                                               string AV215Poicrosswwds_9_poi_customer_tax_number_rut1 ,
                                               string AV216Poicrosswwds_10_poi_brand1 ,
                                               string AV217Poicrosswwds_11_poi_worker_name1 ,
                                               DateTime AV218Poicrosswwds_12_poi_uploadfecha1 ,
                                               DateTime AV219Poicrosswwds_13_poi_uploadfecha_to1 ,
                                               string AV220Poicrosswwds_14_poi_uploadhora1 ,
                                               long AV221Poicrosswwds_15_poi_syvevel_foliosii1 ,
                                               DateTime AV222Poicrosswwds_16_poi_syvevel_fechasii1 ,
                                               DateTime AV223Poicrosswwds_17_poi_syvevel_fechasii_to1 ,
                                               string AV224Poicrosswwds_18_poi_syvevel_tipodocto1 ,
                                               string AV225Poicrosswwds_19_poi_syvevel_caradvisor1 ,
                                               short AV226Poicrosswwds_20_poi_homologado1 ,
                                               bool AV227Poicrosswwds_21_dynamicfiltersenabled2 ,
                                               string AV228Poicrosswwds_22_dynamicfiltersselector2 ,
                                               short AV229Poicrosswwds_23_dynamicfiltersoperator2 ,
                                               string AV230Poicrosswwds_24_poi_order_number2 ,
                                               DateTime AV231Poicrosswwds_25_poi_order_date2 ,
                                               DateTime AV232Poicrosswwds_26_poi_order_date_to2 ,
                                               string AV233Poicrosswwds_27_poi_vin2 ,
                                               string AV234Poicrosswwds_28_poi_dealer_number2 ,
                                               string AV235Poicrosswwds_29_poi_company_name2 ,
                                               string AV236Poicrosswwds_30_poi_customer_tax_number_rut2 ,
                                               string AV237Poicrosswwds_31_poi_brand2 ,
                                               string AV238Poicrosswwds_32_poi_worker_name2 ,
                                               DateTime AV239Poicrosswwds_33_poi_uploadfecha2 ,
                                               DateTime AV240Poicrosswwds_34_poi_uploadfecha_to2 ,
                                               string AV241Poicrosswwds_35_poi_uploadhora2 ,
                                               long AV242Poicrosswwds_36_poi_syvevel_foliosii2 ,
                                               DateTime AV243Poicrosswwds_37_poi_syvevel_fechasii2 ,
                                               DateTime AV244Poicrosswwds_38_poi_syvevel_fechasii_to2 ,
                                               string AV245Poicrosswwds_39_poi_syvevel_tipodocto2 ,
                                               string AV246Poicrosswwds_40_poi_syvevel_caradvisor2 ,
                                               short AV247Poicrosswwds_41_poi_homologado2 ,
                                               bool AV248Poicrosswwds_42_dynamicfiltersenabled3 ,
                                               string AV249Poicrosswwds_43_dynamicfiltersselector3 ,
                                               short AV250Poicrosswwds_44_dynamicfiltersoperator3 ,
                                               string AV251Poicrosswwds_45_poi_order_number3 ,
                                               DateTime AV252Poicrosswwds_46_poi_order_date3 ,
                                               DateTime AV253Poicrosswwds_47_poi_order_date_to3 ,
                                               string AV254Poicrosswwds_48_poi_vin3 ,
                                               string AV255Poicrosswwds_49_poi_dealer_number3 ,
                                               string AV256Poicrosswwds_50_poi_company_name3 ,
                                               string AV257Poicrosswwds_51_poi_customer_tax_number_rut3 ,
                                               string AV258Poicrosswwds_52_poi_brand3 ,
                                               string AV259Poicrosswwds_53_poi_worker_name3 ,
                                               DateTime AV260Poicrosswwds_54_poi_uploadfecha3 ,
                                               DateTime AV261Poicrosswwds_55_poi_uploadfecha_to3 ,
                                               string AV262Poicrosswwds_56_poi_uploadhora3 ,
                                               long AV263Poicrosswwds_57_poi_syvevel_foliosii3 ,
                                               DateTime AV264Poicrosswwds_58_poi_syvevel_fechasii3 ,
                                               DateTime AV265Poicrosswwds_59_poi_syvevel_fechasii_to3 ,
                                               string AV266Poicrosswwds_60_poi_syvevel_tipodocto3 ,
                                               string AV267Poicrosswwds_61_poi_syvevel_caradvisor3 ,
                                               short AV268Poicrosswwds_62_poi_homologado3 ,
                                               string AV270Poicrosswwds_64_tfpoi_dealer_number_sel ,
                                               string AV269Poicrosswwds_63_tfpoi_dealer_number ,
                                               string AV272Poicrosswwds_66_tfpoi_order_number_sel ,
                                               string AV271Poicrosswwds_65_tfpoi_order_number ,
                                               string AV274Poicrosswwds_68_tfpoi_suborder_sel ,
                                               string AV273Poicrosswwds_67_tfpoi_suborder ,
                                               DateTime AV275Poicrosswwds_69_tfpoi_order_date ,
                                               DateTime AV276Poicrosswwds_70_tfpoi_order_date_to ,
                                               string AV278Poicrosswwds_72_tfpoi_order_mode_sel ,
                                               string AV277Poicrosswwds_71_tfpoi_order_mode ,
                                               string AV280Poicrosswwds_74_tfpoi_client_number_sel ,
                                               string AV279Poicrosswwds_73_tfpoi_client_number ,
                                               string AV282Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel ,
                                               string AV281Poicrosswwds_75_tfpoi_customer_tax_number_rut ,
                                               string AV284Poicrosswwds_78_tfpoi_customer_first_name_sel ,
                                               string AV283Poicrosswwds_77_tfpoi_customer_first_name ,
                                               string AV286Poicrosswwds_80_tfpoi_customer_surname_sel ,
                                               string AV285Poicrosswwds_79_tfpoi_customer_surname ,
                                               string AV288Poicrosswwds_82_tfpoi_company_name_sel ,
                                               string AV287Poicrosswwds_81_tfpoi_company_name ,
                                               string AV290Poicrosswwds_84_tfpoi_customer_email_sel ,
                                               string AV289Poicrosswwds_83_tfpoi_customer_email ,
                                               DateTime AV291Poicrosswwds_85_tfpoi_reception_date ,
                                               DateTime AV292Poicrosswwds_86_tfpoi_reception_date_to ,
                                               DateTime AV293Poicrosswwds_87_tfpoi_recipt_date ,
                                               DateTime AV294Poicrosswwds_88_tfpoi_recipt_date_to ,
                                               DateTime AV295Poicrosswwds_89_tfpoi_uploadfecha ,
                                               DateTime AV296Poicrosswwds_90_tfpoi_uploadfecha_to ,
                                               string AV298Poicrosswwds_92_tfpoi_uploadhora_sel ,
                                               string AV297Poicrosswwds_91_tfpoi_uploadhora ,
                                               string AV300Poicrosswwds_94_tfpoi_vin_sel ,
                                               string AV299Poicrosswwds_93_tfpoi_vin ,
                                               string AV302Poicrosswwds_96_tfpoi_customer_salutation_sel ,
                                               string AV301Poicrosswwds_95_tfpoi_customer_salutation ,
                                               string AV304Poicrosswwds_98_tfpoi_license_plate_sel ,
                                               string AV303Poicrosswwds_97_tfpoi_license_plate ,
                                               string AV306Poicrosswwds_100_tfpoi_brand_sel ,
                                               string AV305Poicrosswwds_99_tfpoi_brand ,
                                               string AV308Poicrosswwds_102_tfpoi_model_designation_sel ,
                                               string AV307Poicrosswwds_101_tfpoi_model_designation ,
                                               short AV309Poicrosswwds_103_tfpoi_syvevel_codesii ,
                                               short AV310Poicrosswwds_104_tfpoi_syvevel_codesii_to ,
                                               long AV311Poicrosswwds_105_tfpoi_syvevel_foliosii ,
                                               long AV312Poicrosswwds_106_tfpoi_syvevel_foliosii_to ,
                                               DateTime AV313Poicrosswwds_107_tfpoi_syvevel_fechasii ,
                                               DateTime AV314Poicrosswwds_108_tfpoi_syvevel_fechasii_to ,
                                               string AV316Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel ,
                                               string AV315Poicrosswwds_109_tfpoi_syvevel_caradvisor ,
                                               string AV318Poicrosswwds_112_tfpoi_syvevel_tiposii_sel ,
                                               string AV317Poicrosswwds_111_tfpoi_syvevel_tiposii ,
                                               decimal AV319Poicrosswwds_113_tfpoi_syvevel_neto ,
                                               decimal AV320Poicrosswwds_114_tfpoi_syvevel_neto_to ,
                                               string AV322Poicrosswwds_116_tfpoi_worker_name_sel ,
                                               string AV321Poicrosswwds_115_tfpoi_worker_name ,
                                               decimal AV323Poicrosswwds_117_tfpoi_neto ,
                                               decimal AV324Poicrosswwds_118_tfpoi_neto_to ,
                                               decimal AV325Poicrosswwds_119_tfpoi_bruto ,
                                               decimal AV326Poicrosswwds_120_tfpoi_bruto_to ,
                                               int AV327Poicrosswwds_121_tfpoi_homologado_sels_Count ,
                                               string A1332POI_order_number ,
                                               DateTime A1373POI_order_date ,
                                               string A1341POI_vin ,
                                               string A1331POI_dealer_number ,
                                               string A1372POI_company_name ,
                                               string A1333POI_customer_tax_number_rut ,
                                               string A1348POI_brand ,
                                               string A1361POI_worker_name ,
                                               DateTime A1339POI_UploadFecha ,
                                               string A1340POI_UploadHora ,
                                               long A1356POI_Syvevel_FolioSII ,
                                               DateTime A1357POI_Syvevel_FechaSII ,
                                               string A1353POI_Syvevel_TipoDocto ,
                                               string A1358POI_Syvevel_CarAdvisor ,
                                               string A1371POI_suborder ,
                                               string A1378POI_order_mode ,
                                               string A1370POI_client_number ,
                                               string A1334POI_customer_first_name ,
                                               string A1335POI_customer_surname ,
                                               string A1336POI_customer_email ,
                                               DateTime A1337POI_reception_date ,
                                               DateTime A1338POI_recipt_date ,
                                               string A1344POI_customer_salutation ,
                                               string A1346POI_license_plate ,
                                               string A1351POI_model_designation ,
                                               short A1355POI_Syvevel_CodeSII ,
                                               string A1359POI_Syvevel_TipoSII ,
                                               decimal A1375POI_Syvevel_Neto ,
                                               decimal A1367POI_Neto ,
                                               decimal A1368POI_Bruto )
		{
			// Collects every condition chosen below. It is only written through AddWhere, so if no
			// condition applies it stays empty, nothing is appended after FROM, and the statement
			// returns every row of POICross in car-advisor order.
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			// One slot per optional condition, in the exact order the checks run: 0-39 for dynamic
			// filter set 1, 40-79 for set 2, 80-119 for set 3, and 120-177 for the per-column
			// filters. C# starts every slot at 0; a slot is set to 1 only in the else branch of
			// its own check, so 0 means "this condition is in the WHERE text" and 1 means "left
			// out". Inserting or removing a check without renumbering every later index changes
			// which slot describes which condition.
			short[] GXv_int1 = new short [178] ;
			// Two slots are enough: the finished command text and the flag array, filled just
			// before the return.
			Object[] GXv_Object2 = new Object[2] ;
			// The selected columns come back in exactly this order, starting with
			// POI_Syvevel_CarAdvisor, which is also the ORDER BY column at the end. Thirty-one
			// columns are listed; reordering, adding or removing one here changes the position of
			// every column after it in the result rows.
			scmdbuf = "SELECT [POI_Syvevel_CarAdvisor], [POI_Bruto], [POI_Neto], [POI_Syvevel_Neto], [POI_Syvevel_TipoSII]," ;
			scmdbuf += " [POI_Syvevel_CodeSII], [POI_model_designation], [POI_license_plate], [POI_customer_salutation], [POI_recipt_date]," ;
			scmdbuf += " [POI_reception_date], [POI_customer_email], [POI_customer_surname], [POI_customer_first_name], [POI_client_number]," ;
			scmdbuf += " [POI_order_mode], [POI_suborder], [POI_Homologado], [POI_Syvevel_TipoDocto], [POI_Syvevel_FechaSII]," ;
			scmdbuf += " [POI_Syvevel_FolioSII], [POI_UploadHora], [POI_UploadFecha], [POI_worker_name], [POI_brand]," ;
			scmdbuf += " [POI_customer_tax_number_rut], [POI_company_name], [POI_dealer_number], [POI_vin], [POI_order_date]," ;
			// The base statement stops at the table name; no WHERE keyword is written here, so any
			// WHERE text has to come from the conditions gathered in sWhereString.
			scmdbuf += " [POI_order_number] FROM [POICross]" ;
			// Dynamic filter set 1 has no enabled flag, so its checks run on every call. A
			// condition needs three things: the selector names the column, the operator code picks
			// the comparison, and the value is not blank. RTrim runs before the emptiness test, so
			// a value of only spaces counts as blank. Example: selector "POI_ORDER_NUMBER",
			// operator 0, value "   " trims to "", nothing is added and slot 0 becomes 1. Operator
			// 0 on a text column compares with like against the lV parameter as given.
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_NUMBER") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV209Poicrosswwds_3_poi_order_number1)) ) )
			{
				AddWhere(sWhereString, "([POI_order_number] like @lV209Poicrosswwds_3_poi_order_number1)");
			}
			else
			{
				// Flag slot 0 belongs to the set 1 order-number operator-0 check; it is set
				// whenever the condition above is not emitted, including when the selector names
				// some other column.
				GXv_int1[0] = 1;
			}
			// Operator 1 on a text column puts a '%' wildcard in front of the parameter using
			// T-SQL string concatenation, so the match may start anywhere in the column. Example:
			// value "123" with operator 1 gives the pattern '%' followed by "123", so "AB123" can
			// match, while operator 0 matches against "123" as written. Operators 0 and 1 are
			// mutually exclusive, so at most one of slots 0 and 1 stays 0.
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_NUMBER") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV209Poicrosswwds_3_poi_order_number1)) ) )
			{
				AddWhere(sWhereString, "([POI_order_number] like '%' + @lV209Poicrosswwds_3_poi_order_number1)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			// Date columns use DateTime.MinValue as "no value": a date equal to it never produces
			// a condition. Operator 0 keeps rows strictly before the given date; a row dated
			// exactly on it is excluded.
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV210Poicrosswwds_4_poi_order_date1) ) )
			{
				AddWhere(sWhereString, "([POI_order_date] < @AV210Poicrosswwds_4_poi_order_date1)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			// Operator 1 keeps only rows whose order date equals the given value exactly.
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV210Poicrosswwds_4_poi_order_date1) ) )
			{
				AddWhere(sWhereString, "([POI_order_date] = @AV210Poicrosswwds_4_poi_order_date1)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// Operator 2 keeps rows strictly after the date, the mirror of operator 0.
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV210Poicrosswwds_4_poi_order_date1) ) )
			{
				AddWhere(sWhereString, "([POI_order_date] > @AV210Poicrosswwds_4_poi_order_date1)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			// Operator 3 is a range made of two independent checks: this one adds the lower bound
			// (>=) from the "date" input and the next one adds the upper bound (<=) from the
			// "date_to" input. Each bound is tested against MinValue on its own. Example: operator
			// 3, from = MinValue, to = a set date gives only the <= condition, so slot 5 becomes 1
			// and slot 6 stays 0, and the range is open at the bottom.
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV210Poicrosswwds_4_poi_order_date1) ) )
			{
				AddWhere(sWhereString, "([POI_order_date] >= @AV210Poicrosswwds_4_poi_order_date1)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			// Upper end of the operator-3 range; it reads the separate date_to input, so with both
			// bounds set the two conditions go into the same WHERE text and together bracket the
			// range, both ends inclusive.
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV211Poicrosswwds_5_poi_order_date_to1) ) )
			{
				AddWhere(sWhereString, "([POI_order_date] <= @AV211Poicrosswwds_5_poi_order_date_to1)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			// VIN follows the same text scheme as order number: operator 0 for like against the
			// value as given, operator 1 with a leading '%'. Any other operator code on a text
			// selector produces neither condition, so both slots 7 and 8 become 1.
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_VIN") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV212Poicrosswwds_6_poi_vin1)) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like @lV212Poicrosswwds_6_poi_vin1)");
			}
			else
			{
				GXv_int1[7] = 1;
			}
			// Leading-wildcard form for VIN; whitespace-only input is still treated as blank
			// because of the RTrim before the test.
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_VIN") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV212Poicrosswwds_6_poi_vin1)) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like '%' + @lV212Poicrosswwds_6_poi_vin1)");
			}
			else
			{
				GXv_int1[8] = 1;
			}
			// Dealer number, slots 9 and 10, uses the two text operators; the like parameter is a
			// separate lV-prefixed name from the exact-match parameters used later for the same
			// column.
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_DEALER_NUMBER") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV213Poicrosswwds_7_poi_dealer_number1)) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like @lV213Poicrosswwds_7_poi_dealer_number1)");
			}
			else
			{
				GXv_int1[9] = 1;
			}
			// Operator 1 form for dealer number; a set 1 dealer-number condition and a per-column
			// dealer-number filter further down can both be present in the same WHERE text.
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_DEALER_NUMBER") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV213Poicrosswwds_7_poi_dealer_number1)) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like '%' + @lV213Poicrosswwds_7_poi_dealer_number1)");
			}
			else
			{
				GXv_int1[10] = 1;
			}
			// Company name, slots 11 and 12, same two-operator text pattern.
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_COMPANY_NAME") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV214Poicrosswwds_8_poi_company_name1)) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like @lV214Poicrosswwds_8_poi_company_name1)");
			}
			else
			{
				GXv_int1[11] = 1;
			}
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_COMPANY_NAME") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV214Poicrosswwds_8_poi_company_name1)) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like '%' + @lV214Poicrosswwds_8_poi_company_name1)");
			}
			else
			{
				GXv_int1[12] = 1;
			}
			// Customer tax number, slots 13 and 14; the value is compared as text with like, so
			// its formatting has to match what the column holds.
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV215Poicrosswwds_9_poi_customer_tax_number_rut1)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV215Poicrosswwds_9_poi_customer_tax_number_rut1)");
			}
			else
			{
				GXv_int1[13] = 1;
			}
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV215Poicrosswwds_9_poi_customer_tax_number_rut1)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like '%' + @lV215Poicrosswwds_9_poi_customer_tax_number_rut1)");
			}
			else
			{
				GXv_int1[14] = 1;
			}
			// Brand, slots 15 and 16, same text pattern.
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_BRAND") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV216Poicrosswwds_10_poi_brand1)) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like @lV216Poicrosswwds_10_poi_brand1)");
			}
			else
			{
				GXv_int1[15] = 1;
			}
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_BRAND") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV216Poicrosswwds_10_poi_brand1)) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like '%' + @lV216Poicrosswwds_10_poi_brand1)");
			}
			else
			{
				GXv_int1[16] = 1;
			}
			// Worker name, slots 17 and 18, same text pattern.
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_WORKER_NAME") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV217Poicrosswwds_11_poi_worker_name1)) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like @lV217Poicrosswwds_11_poi_worker_name1)");
			}
			else
			{
				GXv_int1[17] = 1;
			}
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_WORKER_NAME") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV217Poicrosswwds_11_poi_worker_name1)) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like '%' + @lV217Poicrosswwds_11_poi_worker_name1)");
			}
			else
			{
				GXv_int1[18] = 1;
			}
			// Upload date repeats the five-slot date layout used for order date (operators 0-2
			// plus the two-part range for 3), here in slots 19 to 23, with MinValue again meaning
			// "not set".
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV218Poicrosswwds_12_poi_uploadfecha1) ) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] < @AV218Poicrosswwds_12_poi_uploadfecha1)");
			}
			else
			{
				GXv_int1[19] = 1;
			}
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV218Poicrosswwds_12_poi_uploadfecha1) ) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] = @AV218Poicrosswwds_12_poi_uploadfecha1)");
			}
			else
			{
				GXv_int1[20] = 1;
			}
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV218Poicrosswwds_12_poi_uploadfecha1) ) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] > @AV218Poicrosswwds_12_poi_uploadfecha1)");
			}
			else
			{
				GXv_int1[21] = 1;
			}
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV218Poicrosswwds_12_poi_uploadfecha1) ) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] >= @AV218Poicrosswwds_12_poi_uploadfecha1)");
			}
			else
			{
				GXv_int1[22] = 1;
			}
			// Upper bound of the upload-date range, read from its own date_to input and tested
			// against MinValue independently of the lower bound.
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV219Poicrosswwds_13_poi_uploadfecha_to1) ) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] <= @AV219Poicrosswwds_13_poi_uploadfecha_to1)");
			}
			else
			{
				GXv_int1[23] = 1;
			}
			// Upload time is compared as text with like, not as a time value, so it follows the
			// two-operator string pattern (slots 24 and 25) instead of the date pattern.
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADHORA") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV220Poicrosswwds_14_poi_uploadhora1)) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like @lV220Poicrosswwds_14_poi_uploadhora1)");
			}
			else
			{
				GXv_int1[24] = 1;
			}
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADHORA") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV220Poicrosswwds_14_poi_uploadhora1)) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like '%' + @lV220Poicrosswwds_14_poi_uploadhora1)");
			}
			else
			{
				GXv_int1[25] = 1;
			}
			// The folio filter is numeric: 0 stands for "not set", so a folio of exactly 0 cannot
			// be filtered for here. Only operators 0 (<), 1 (=) and 2 (>) exist for it in the
			// dynamic sets; there is no two-part range, so it takes three slots (26 to 28).
			// Example: operator 2 with folio 500 keeps rows whose folio is above 500.
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FOLIOSII") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV221Poicrosswwds_15_poi_syvevel_foliosii1) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] < @AV221Poicrosswwds_15_poi_syvevel_foliosii1)");
			}
			else
			{
				GXv_int1[26] = 1;
			}
			// Equality on the folio; with value 0 the check fails and slot 27 becomes 1 even
			// though the selector and operator match.
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FOLIOSII") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV221Poicrosswwds_15_poi_syvevel_foliosii1) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] = @AV221Poicrosswwds_15_poi_syvevel_foliosii1)");
			}
			else
			{
				GXv_int1[27] = 1;
			}
			// Strictly-greater folio comparison, last of the three folio slots.
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FOLIOSII") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV221Poicrosswwds_15_poi_syvevel_foliosii1) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] > @AV221Poicrosswwds_15_poi_syvevel_foliosii1)");
			}
			else
			{
				GXv_int1[28] = 1;
			}
			// The SII date uses the same five-slot date layout (slots 29 to 33), with MinValue
			// meaning "not set".
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV222Poicrosswwds_16_poi_syvevel_fechasii1) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] < @AV222Poicrosswwds_16_poi_syvevel_fechasii1)");
			}
			else
			{
				GXv_int1[29] = 1;
			}
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV222Poicrosswwds_16_poi_syvevel_fechasii1) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] = @AV222Poicrosswwds_16_poi_syvevel_fechasii1)");
			}
			else
			{
				GXv_int1[30] = 1;
			}
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV222Poicrosswwds_16_poi_syvevel_fechasii1) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] > @AV222Poicrosswwds_16_poi_syvevel_fechasii1)");
			}
			else
			{
				GXv_int1[31] = 1;
			}
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV222Poicrosswwds_16_poi_syvevel_fechasii1) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV222Poicrosswwds_16_poi_syvevel_fechasii1)");
			}
			else
			{
				GXv_int1[32] = 1;
			}
			// Upper bound of the SII date range; as with the other ranges, either end may be
			// present alone.
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV223Poicrosswwds_17_poi_syvevel_fechasii_to1) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV223Poicrosswwds_17_poi_syvevel_fechasii_to1)");
			}
			else
			{
				GXv_int1[33] = 1;
			}
			// Document type is matched as text (slots 34 and 35) with the like and
			// leading-wildcard forms.
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_TIPODOCTO") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV224Poicrosswwds_18_poi_syvevel_tipodocto1)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like @lV224Poicrosswwds_18_poi_syvevel_tipodocto1)");
			}
			else
			{
				GXv_int1[34] = 1;
			}
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_TIPODOCTO") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV224Poicrosswwds_18_poi_syvevel_tipodocto1)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like '%' + @lV224Poicrosswwds_18_poi_syvevel_tipodocto1)");
			}
			else
			{
				GXv_int1[35] = 1;
			}
			// Car advisor text filter (slots 36 and 37); the same column also orders the result.
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_CARADVISOR") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV225Poicrosswwds_19_poi_syvevel_caradvisor1)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV225Poicrosswwds_19_poi_syvevel_caradvisor1)");
			}
			else
			{
				GXv_int1[36] = 1;
			}
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_CARADVISOR") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV225Poicrosswwds_19_poi_syvevel_caradvisor1)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like '%' + @lV225Poicrosswwds_19_poi_syvevel_caradvisor1)");
			}
			else
			{
				GXv_int1[37] = 1;
			}
			// Homologado is a short compared with = for operator 0 and <> for operator 1. Since 0
			// means "not set", neither form can target a homologado value of 0; the list filter at
			// the end of the method has no such gap because it only checks the list count.
			// Example: operator 1 with value 2 keeps rows whose homologado is anything other than
			// 2.
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_HOMOLOGADO") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV226Poicrosswwds_20_poi_homologado1) )
			{
				AddWhere(sWhereString, "([POI_Homologado] = @AV226Poicrosswwds_20_poi_homologado1)");
			}
			else
			{
				GXv_int1[38] = 1;
			}
			// Not-equal form; last check of set 1, so slot 39 closes the first block of forty.
			if ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_HOMOLOGADO") == 0 && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV226Poicrosswwds_20_poi_homologado1) )
			{
				AddWhere(sWhereString, "([POI_Homologado] <> @AV226Poicrosswwds_20_poi_homologado1)");
			}
			else
			{
				GXv_int1[39] = 1;
			}
			// Dynamic filter set 2 repeats set 1 check for check, with the same selectors and
			// operator codes in the same order, plus the enabled flag AV227 as the first test. Its
			// slots are set 1's slots plus 40: set 1 VIN operator 0 is slot 7, set 2 VIN operator
			// 0 is slot 47. When the flag is false, every one of slots 40 to 79 becomes 1 whatever
			// the selector holds.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_NUMBER") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV230Poicrosswwds_24_poi_order_number2)) ) )
			{
				// Conditions from different sets are not exclusive: if sets 1 and 2 both pick
				// order number, both like conditions are added to the same WHERE text.
				AddWhere(sWhereString, "([POI_order_number] like @lV230Poicrosswwds_24_poi_order_number2)");
			}
			else
			{
				GXv_int1[40] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_NUMBER") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV230Poicrosswwds_24_poi_order_number2)) ) )
			{
				AddWhere(sWhereString, "([POI_order_number] like '%' + @lV230Poicrosswwds_24_poi_order_number2)");
			}
			else
			{
				GXv_int1[41] = 1;
			}
			// Order-date comparisons for set 2 (slots 42 to 46), same operator meanings as in set
			// 1: 0 before, 1 equal, 2 after, 3 inclusive range.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV231Poicrosswwds_25_poi_order_date2) ) )
			{
				AddWhere(sWhereString, "([POI_order_date] < @AV231Poicrosswwds_25_poi_order_date2)");
			}
			else
			{
				GXv_int1[42] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV231Poicrosswwds_25_poi_order_date2) ) )
			{
				AddWhere(sWhereString, "([POI_order_date] = @AV231Poicrosswwds_25_poi_order_date2)");
			}
			else
			{
				GXv_int1[43] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV231Poicrosswwds_25_poi_order_date2) ) )
			{
				AddWhere(sWhereString, "([POI_order_date] > @AV231Poicrosswwds_25_poi_order_date2)");
			}
			else
			{
				GXv_int1[44] = 1;
			}
			// Lower bound of the set 2 order-date range; the upper bound below reads AV232, the
			// set 2 date_to input, not set 1's.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV231Poicrosswwds_25_poi_order_date2) ) )
			{
				AddWhere(sWhereString, "([POI_order_date] >= @AV231Poicrosswwds_25_poi_order_date2)");
			}
			else
			{
				GXv_int1[45] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV232Poicrosswwds_26_poi_order_date_to2) ) )
			{
				AddWhere(sWhereString, "([POI_order_date] <= @AV232Poicrosswwds_26_poi_order_date_to2)");
			}
			else
			{
				GXv_int1[46] = 1;
			}
			// VIN for set 2, slots 47 and 48.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_VIN") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV233Poicrosswwds_27_poi_vin2)) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like @lV233Poicrosswwds_27_poi_vin2)");
			}
			else
			{
				GXv_int1[47] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_VIN") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV233Poicrosswwds_27_poi_vin2)) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like '%' + @lV233Poicrosswwds_27_poi_vin2)");
			}
			else
			{
				GXv_int1[48] = 1;
			}
			// Dealer number for set 2, slots 49 and 50.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_DEALER_NUMBER") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV234Poicrosswwds_28_poi_dealer_number2)) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like @lV234Poicrosswwds_28_poi_dealer_number2)");
			}
			else
			{
				GXv_int1[49] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_DEALER_NUMBER") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV234Poicrosswwds_28_poi_dealer_number2)) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like '%' + @lV234Poicrosswwds_28_poi_dealer_number2)");
			}
			else
			{
				GXv_int1[50] = 1;
			}
			// Company name for set 2, slots 51 and 52.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_COMPANY_NAME") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV235Poicrosswwds_29_poi_company_name2)) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like @lV235Poicrosswwds_29_poi_company_name2)");
			}
			else
			{
				GXv_int1[51] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_COMPANY_NAME") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV235Poicrosswwds_29_poi_company_name2)) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like '%' + @lV235Poicrosswwds_29_poi_company_name2)");
			}
			else
			{
				GXv_int1[52] = 1;
			}
			// Tax number for set 2, slots 53 and 54.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV236Poicrosswwds_30_poi_customer_tax_number_rut2)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV236Poicrosswwds_30_poi_customer_tax_number_rut2)");
			}
			else
			{
				GXv_int1[53] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV236Poicrosswwds_30_poi_customer_tax_number_rut2)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like '%' + @lV236Poicrosswwds_30_poi_customer_tax_number_rut2)");
			}
			else
			{
				GXv_int1[54] = 1;
			}
			// Brand for set 2, slots 55 and 56.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_BRAND") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV237Poicrosswwds_31_poi_brand2)) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like @lV237Poicrosswwds_31_poi_brand2)");
			}
			else
			{
				GXv_int1[55] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_BRAND") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV237Poicrosswwds_31_poi_brand2)) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like '%' + @lV237Poicrosswwds_31_poi_brand2)");
			}
			else
			{
				GXv_int1[56] = 1;
			}
			// Worker name for set 2, slots 57 and 58.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_WORKER_NAME") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV238Poicrosswwds_32_poi_worker_name2)) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like @lV238Poicrosswwds_32_poi_worker_name2)");
			}
			else
			{
				GXv_int1[57] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_WORKER_NAME") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV238Poicrosswwds_32_poi_worker_name2)) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like '%' + @lV238Poicrosswwds_32_poi_worker_name2)");
			}
			else
			{
				GXv_int1[58] = 1;
			}
			// Upload date for set 2, slots 59 to 63, five-slot date layout.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV239Poicrosswwds_33_poi_uploadfecha2) ) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] < @AV239Poicrosswwds_33_poi_uploadfecha2)");
			}
			else
			{
				GXv_int1[59] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV239Poicrosswwds_33_poi_uploadfecha2) ) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] = @AV239Poicrosswwds_33_poi_uploadfecha2)");
			}
			else
			{
				GXv_int1[60] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV239Poicrosswwds_33_poi_uploadfecha2) ) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] > @AV239Poicrosswwds_33_poi_uploadfecha2)");
			}
			else
			{
				GXv_int1[61] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV239Poicrosswwds_33_poi_uploadfecha2) ) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] >= @AV239Poicrosswwds_33_poi_uploadfecha2)");
			}
			else
			{
				GXv_int1[62] = 1;
			}
			// Upper bound of the set 2 upload-date range, from AV240.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV240Poicrosswwds_34_poi_uploadfecha_to2) ) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] <= @AV240Poicrosswwds_34_poi_uploadfecha_to2)");
			}
			else
			{
				GXv_int1[63] = 1;
			}
			// Upload time as text for set 2, slots 64 and 65.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADHORA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV241Poicrosswwds_35_poi_uploadhora2)) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like @lV241Poicrosswwds_35_poi_uploadhora2)");
			}
			else
			{
				GXv_int1[64] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADHORA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV241Poicrosswwds_35_poi_uploadhora2)) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like '%' + @lV241Poicrosswwds_35_poi_uploadhora2)");
			}
			else
			{
				GXv_int1[65] = 1;
			}
			// Folio for set 2, three numeric operators in slots 66 to 68, where 0 means "not set".
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ! (0==AV242Poicrosswwds_36_poi_syvevel_foliosii2) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] < @AV242Poicrosswwds_36_poi_syvevel_foliosii2)");
			}
			else
			{
				GXv_int1[66] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ! (0==AV242Poicrosswwds_36_poi_syvevel_foliosii2) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] = @AV242Poicrosswwds_36_poi_syvevel_foliosii2)");
			}
			else
			{
				GXv_int1[67] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ! (0==AV242Poicrosswwds_36_poi_syvevel_foliosii2) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] > @AV242Poicrosswwds_36_poi_syvevel_foliosii2)");
			}
			else
			{
				GXv_int1[68] = 1;
			}
			// SII date for set 2, slots 69 to 73.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV243Poicrosswwds_37_poi_syvevel_fechasii2) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] < @AV243Poicrosswwds_37_poi_syvevel_fechasii2)");
			}
			else
			{
				GXv_int1[69] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV243Poicrosswwds_37_poi_syvevel_fechasii2) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] = @AV243Poicrosswwds_37_poi_syvevel_fechasii2)");
			}
			else
			{
				GXv_int1[70] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV243Poicrosswwds_37_poi_syvevel_fechasii2) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] > @AV243Poicrosswwds_37_poi_syvevel_fechasii2)");
			}
			else
			{
				GXv_int1[71] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV243Poicrosswwds_37_poi_syvevel_fechasii2) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV243Poicrosswwds_37_poi_syvevel_fechasii2)");
			}
			else
			{
				GXv_int1[72] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV244Poicrosswwds_38_poi_syvevel_fechasii_to2) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV244Poicrosswwds_38_poi_syvevel_fechasii_to2)");
			}
			else
			{
				GXv_int1[73] = 1;
			}
			// Document type for set 2, slots 74 and 75.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV245Poicrosswwds_39_poi_syvevel_tipodocto2)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like @lV245Poicrosswwds_39_poi_syvevel_tipodocto2)");
			}
			else
			{
				GXv_int1[74] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV245Poicrosswwds_39_poi_syvevel_tipodocto2)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like '%' + @lV245Poicrosswwds_39_poi_syvevel_tipodocto2)");
			}
			else
			{
				GXv_int1[75] = 1;
			}
			// Car advisor for set 2, slots 76 and 77.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV246Poicrosswwds_40_poi_syvevel_caradvisor2)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV246Poicrosswwds_40_poi_syvevel_caradvisor2)");
			}
			else
			{
				GXv_int1[76] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV246Poicrosswwds_40_poi_syvevel_caradvisor2)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like '%' + @lV246Poicrosswwds_40_poi_syvevel_caradvisor2)");
			}
			else
			{
				GXv_int1[77] = 1;
			}
			// Homologado for set 2, slots 78 and 79, = and <> with 0 as "not set".
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_HOMOLOGADO") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ! (0==AV247Poicrosswwds_41_poi_homologado2) )
			{
				AddWhere(sWhereString, "([POI_Homologado] = @AV247Poicrosswwds_41_poi_homologado2)");
			}
			else
			{
				GXv_int1[78] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_HOMOLOGADO") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ! (0==AV247Poicrosswwds_41_poi_homologado2) )
			{
				AddWhere(sWhereString, "([POI_Homologado] <> @AV247Poicrosswwds_41_poi_homologado2)");
			}
			else
			{
				GXv_int1[79] = 1;
			}
			// Dynamic filter set 3 is the third copy of the same forty checks, gated by AV248 and
			// numbered from slot 80; each slot equals the matching set 1 slot plus 80 (order
			// number operator 0 is slot 80, homologado operator 1 is slot 119). All three sets can
			// add conditions on the same column at once.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_NUMBER") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV251Poicrosswwds_45_poi_order_number3)) ) )
			{
				AddWhere(sWhereString, "([POI_order_number] like @lV251Poicrosswwds_45_poi_order_number3)");
			}
			else
			{
				GXv_int1[80] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_NUMBER") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV251Poicrosswwds_45_poi_order_number3)) ) )
			{
				AddWhere(sWhereString, "([POI_order_number] like '%' + @lV251Poicrosswwds_45_poi_order_number3)");
			}
			else
			{
				GXv_int1[81] = 1;
			}
			// Order-date comparisons for set 3, slots 82 to 86.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV252Poicrosswwds_46_poi_order_date3) ) )
			{
				AddWhere(sWhereString, "([POI_order_date] < @AV252Poicrosswwds_46_poi_order_date3)");
			}
			else
			{
				GXv_int1[82] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV252Poicrosswwds_46_poi_order_date3) ) )
			{
				AddWhere(sWhereString, "([POI_order_date] = @AV252Poicrosswwds_46_poi_order_date3)");
			}
			else
			{
				GXv_int1[83] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV252Poicrosswwds_46_poi_order_date3) ) )
			{
				AddWhere(sWhereString, "([POI_order_date] > @AV252Poicrosswwds_46_poi_order_date3)");
			}
			else
			{
				GXv_int1[84] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV252Poicrosswwds_46_poi_order_date3) ) )
			{
				AddWhere(sWhereString, "([POI_order_date] >= @AV252Poicrosswwds_46_poi_order_date3)");
			}
			else
			{
				GXv_int1[85] = 1;
			}
			// Upper bound of the set 3 order-date range, from AV253.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV253Poicrosswwds_47_poi_order_date_to3) ) )
			{
				AddWhere(sWhereString, "([POI_order_date] <= @AV253Poicrosswwds_47_poi_order_date_to3)");
			}
			else
			{
				GXv_int1[86] = 1;
			}
			// VIN for set 3, slots 87 and 88.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_VIN") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV254Poicrosswwds_48_poi_vin3)) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like @lV254Poicrosswwds_48_poi_vin3)");
			}
			else
			{
				GXv_int1[87] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_VIN") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV254Poicrosswwds_48_poi_vin3)) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like '%' + @lV254Poicrosswwds_48_poi_vin3)");
			}
			else
			{
				GXv_int1[88] = 1;
			}
			// Dealer number for set 3, slots 89 and 90.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_DEALER_NUMBER") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV255Poicrosswwds_49_poi_dealer_number3)) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like @lV255Poicrosswwds_49_poi_dealer_number3)");
			}
			else
			{
				GXv_int1[89] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_DEALER_NUMBER") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV255Poicrosswwds_49_poi_dealer_number3)) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like '%' + @lV255Poicrosswwds_49_poi_dealer_number3)");
			}
			else
			{
				GXv_int1[90] = 1;
			}
			// Company name for set 3, slots 91 and 92.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_COMPANY_NAME") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV256Poicrosswwds_50_poi_company_name3)) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like @lV256Poicrosswwds_50_poi_company_name3)");
			}
			else
			{
				GXv_int1[91] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_COMPANY_NAME") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV256Poicrosswwds_50_poi_company_name3)) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like '%' + @lV256Poicrosswwds_50_poi_company_name3)");
			}
			else
			{
				GXv_int1[92] = 1;
			}
			// Tax number for set 3, slots 93 and 94.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV257Poicrosswwds_51_poi_customer_tax_number_rut3)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV257Poicrosswwds_51_poi_customer_tax_number_rut3)");
			}
			else
			{
				GXv_int1[93] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV257Poicrosswwds_51_poi_customer_tax_number_rut3)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like '%' + @lV257Poicrosswwds_51_poi_customer_tax_number_rut3)");
			}
			else
			{
				GXv_int1[94] = 1;
			}
			// Brand for set 3, slots 95 and 96.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_BRAND") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV258Poicrosswwds_52_poi_brand3)) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like @lV258Poicrosswwds_52_poi_brand3)");
			}
			else
			{
				GXv_int1[95] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_BRAND") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV258Poicrosswwds_52_poi_brand3)) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like '%' + @lV258Poicrosswwds_52_poi_brand3)");
			}
			else
			{
				GXv_int1[96] = 1;
			}
			// Worker name for set 3, slots 97 and 98.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_WORKER_NAME") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV259Poicrosswwds_53_poi_worker_name3)) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like @lV259Poicrosswwds_53_poi_worker_name3)");
			}
			else
			{
				GXv_int1[97] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_WORKER_NAME") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV259Poicrosswwds_53_poi_worker_name3)) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like '%' + @lV259Poicrosswwds_53_poi_worker_name3)");
			}
			else
			{
				GXv_int1[98] = 1;
			}
			// Upload date for set 3, slots 99 to 103.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV260Poicrosswwds_54_poi_uploadfecha3) ) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] < @AV260Poicrosswwds_54_poi_uploadfecha3)");
			}
			else
			{
				GXv_int1[99] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV260Poicrosswwds_54_poi_uploadfecha3) ) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] = @AV260Poicrosswwds_54_poi_uploadfecha3)");
			}
			else
			{
				GXv_int1[100] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV260Poicrosswwds_54_poi_uploadfecha3) ) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] > @AV260Poicrosswwds_54_poi_uploadfecha3)");
			}
			else
			{
				GXv_int1[101] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV260Poicrosswwds_54_poi_uploadfecha3) ) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] >= @AV260Poicrosswwds_54_poi_uploadfecha3)");
			}
			else
			{
				GXv_int1[102] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV261Poicrosswwds_55_poi_uploadfecha_to3) ) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] <= @AV261Poicrosswwds_55_poi_uploadfecha_to3)");
			}
			else
			{
				GXv_int1[103] = 1;
			}
			// Upload time for set 3, slots 104 and 105.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADHORA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV262Poicrosswwds_56_poi_uploadhora3)) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like @lV262Poicrosswwds_56_poi_uploadhora3)");
			}
			else
			{
				GXv_int1[104] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADHORA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV262Poicrosswwds_56_poi_uploadhora3)) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like '%' + @lV262Poicrosswwds_56_poi_uploadhora3)");
			}
			else
			{
				GXv_int1[105] = 1;
			}
			// Folio for set 3, slots 106 to 108.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ! (0==AV263Poicrosswwds_57_poi_syvevel_foliosii3) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] < @AV263Poicrosswwds_57_poi_syvevel_foliosii3)");
			}
			else
			{
				GXv_int1[106] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ! (0==AV263Poicrosswwds_57_poi_syvevel_foliosii3) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] = @AV263Poicrosswwds_57_poi_syvevel_foliosii3)");
			}
			else
			{
				GXv_int1[107] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ! (0==AV263Poicrosswwds_57_poi_syvevel_foliosii3) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] > @AV263Poicrosswwds_57_poi_syvevel_foliosii3)");
			}
			else
			{
				GXv_int1[108] = 1;
			}
			// SII date for set 3, slots 109 to 113.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV264Poicrosswwds_58_poi_syvevel_fechasii3) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] < @AV264Poicrosswwds_58_poi_syvevel_fechasii3)");
			}
			else
			{
				GXv_int1[109] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV264Poicrosswwds_58_poi_syvevel_fechasii3) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] = @AV264Poicrosswwds_58_poi_syvevel_fechasii3)");
			}
			else
			{
				GXv_int1[110] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV264Poicrosswwds_58_poi_syvevel_fechasii3) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] > @AV264Poicrosswwds_58_poi_syvevel_fechasii3)");
			}
			else
			{
				GXv_int1[111] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV264Poicrosswwds_58_poi_syvevel_fechasii3) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV264Poicrosswwds_58_poi_syvevel_fechasii3)");
			}
			else
			{
				GXv_int1[112] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV265Poicrosswwds_59_poi_syvevel_fechasii_to3) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV265Poicrosswwds_59_poi_syvevel_fechasii_to3)");
			}
			else
			{
				GXv_int1[113] = 1;
			}
			// Document type for set 3, slots 114 and 115.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV266Poicrosswwds_60_poi_syvevel_tipodocto3)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like @lV266Poicrosswwds_60_poi_syvevel_tipodocto3)");
			}
			else
			{
				GXv_int1[114] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV266Poicrosswwds_60_poi_syvevel_tipodocto3)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like '%' + @lV266Poicrosswwds_60_poi_syvevel_tipodocto3)");
			}
			else
			{
				GXv_int1[115] = 1;
			}
			// Car advisor for set 3, slots 116 and 117.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV267Poicrosswwds_61_poi_syvevel_caradvisor3)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV267Poicrosswwds_61_poi_syvevel_caradvisor3)");
			}
			else
			{
				GXv_int1[116] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV267Poicrosswwds_61_poi_syvevel_caradvisor3)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like '%' + @lV267Poicrosswwds_61_poi_syvevel_caradvisor3)");
			}
			else
			{
				GXv_int1[117] = 1;
			}
			// Homologado for set 3, slots 118 and 119, the end of the dynamic-filter block.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_HOMOLOGADO") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ! (0==AV268Poicrosswwds_62_poi_homologado3) )
			{
				AddWhere(sWhereString, "([POI_Homologado] = @AV268Poicrosswwds_62_poi_homologado3)");
			}
			else
			{
				GXv_int1[118] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_HOMOLOGADO") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ! (0==AV268Poicrosswwds_62_poi_homologado3) )
			{
				AddWhere(sWhereString, "([POI_Homologado] <> @AV268Poicrosswwds_62_poi_homologado3)");
			}
			else
			{
				GXv_int1[119] = 1;
			}
			// Per-column filters start here, at slot 120, and need no selector or operator. Text
			// columns come in pairs: a typed pattern compared with like, and a selected exact
			// value compared with =. The exact value wins: the pattern is used only while the _sel
			// input is blank. Example: pattern "D1" and sel "" gives the like condition (slot 120
			// stays 0, slot 121 becomes 1); pattern "D1" and sel "D100" gives only the =
			// condition, so slot 120 becomes 1 and slot 121 stays 0.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV270Poicrosswwds_64_tfpoi_dealer_number_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV269Poicrosswwds_63_tfpoi_dealer_number)) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like @lV269Poicrosswwds_63_tfpoi_dealer_number)");
			}
			else
			{
				GXv_int1[120] = 1;
			}
			// Exact match on the selected dealer number, emitted whenever the selection is not
			// blank, whatever the pattern holds.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV270Poicrosswwds_64_tfpoi_dealer_number_sel)) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] = @AV270Poicrosswwds_64_tfpoi_dealer_number_sel)");
			}
			else
			{
				GXv_int1[121] = 1;
			}
			// Order number pair, slots 122 and 123, same rule: the selected value suppresses the
			// pattern.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV272Poicrosswwds_66_tfpoi_order_number_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV271Poicrosswwds_65_tfpoi_order_number)) )
			{
				AddWhere(sWhereString, "([POI_order_number] like @lV271Poicrosswwds_65_tfpoi_order_number)");
			}
			else
			{
				GXv_int1[122] = 1;
			}
			// Exact order number; it can sit alongside a dynamic-set order-number condition on the
			// same column.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV272Poicrosswwds_66_tfpoi_order_number_sel)) )
			{
				AddWhere(sWhereString, "([POI_order_number] = @AV272Poicrosswwds_66_tfpoi_order_number_sel)");
			}
			else
			{
				GXv_int1[123] = 1;
			}
			// Suborder pair, slots 124 and 125.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV274Poicrosswwds_68_tfpoi_suborder_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV273Poicrosswwds_67_tfpoi_suborder)) )
			{
				AddWhere(sWhereString, "([POI_suborder] like @lV273Poicrosswwds_67_tfpoi_suborder)");
			}
			else
			{
				GXv_int1[124] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV274Poicrosswwds_68_tfpoi_suborder_sel)) )
			{
				AddWhere(sWhereString, "([POI_suborder] = @AV274Poicrosswwds_68_tfpoi_suborder_sel)");
			}
			else
			{
				GXv_int1[125] = 1;
			}
			// Date ranges among the per-column filters have no operator: the lower bound (>=) and
			// upper bound (<=) are separate inputs, each skipped when equal to DateTime.MinValue.
			// Example: from set and to = MinValue keeps every row on or after the from date; slot
			// 126 stays 0 and slot 127 becomes 1.
			if ( ! (DateTime.MinValue==AV275Poicrosswwds_69_tfpoi_order_date) )
			{
				AddWhere(sWhereString, "([POI_order_date] >= @AV275Poicrosswwds_69_tfpoi_order_date)");
			}
			else
			{
				GXv_int1[126] = 1;
			}
			// Inclusive upper bound on order date, independent of the lower one.
			if ( ! (DateTime.MinValue==AV276Poicrosswwds_70_tfpoi_order_date_to) )
			{
				AddWhere(sWhereString, "([POI_order_date] <= @AV276Poicrosswwds_70_tfpoi_order_date_to)");
			}
			else
			{
				GXv_int1[127] = 1;
			}
			// Order mode pair, slots 128 and 129.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV278Poicrosswwds_72_tfpoi_order_mode_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV277Poicrosswwds_71_tfpoi_order_mode)) )
			{
				AddWhere(sWhereString, "([POI_order_mode] like @lV277Poicrosswwds_71_tfpoi_order_mode)");
			}
			else
			{
				GXv_int1[128] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV278Poicrosswwds_72_tfpoi_order_mode_sel)) )
			{
				AddWhere(sWhereString, "([POI_order_mode] = @AV278Poicrosswwds_72_tfpoi_order_mode_sel)");
			}
			else
			{
				GXv_int1[129] = 1;
			}
			// Client number pair, slots 130 and 131.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV280Poicrosswwds_74_tfpoi_client_number_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV279Poicrosswwds_73_tfpoi_client_number)) )
			{
				AddWhere(sWhereString, "([POI_client_number] like @lV279Poicrosswwds_73_tfpoi_client_number)");
			}
			else
			{
				GXv_int1[130] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV280Poicrosswwds_74_tfpoi_client_number_sel)) )
			{
				AddWhere(sWhereString, "([POI_client_number] = @AV280Poicrosswwds_74_tfpoi_client_number_sel)");
			}
			else
			{
				GXv_int1[131] = 1;
			}
			// Tax number pair, slots 132 and 133.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV282Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV281Poicrosswwds_75_tfpoi_customer_tax_number_rut)) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV281Poicrosswwds_75_tfpoi_customer_tax_number_rut)");
			}
			else
			{
				GXv_int1[132] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV282Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel)) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] = @AV282Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel)");
			}
			else
			{
				GXv_int1[133] = 1;
			}
			// First name pair, slots 134 and 135.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV284Poicrosswwds_78_tfpoi_customer_first_name_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV283Poicrosswwds_77_tfpoi_customer_first_name)) )
			{
				AddWhere(sWhereString, "([POI_customer_first_name] like @lV283Poicrosswwds_77_tfpoi_customer_first_name)");
			}
			else
			{
				GXv_int1[134] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV284Poicrosswwds_78_tfpoi_customer_first_name_sel)) )
			{
				AddWhere(sWhereString, "([POI_customer_first_name] = @AV284Poicrosswwds_78_tfpoi_customer_first_name_sel)");
			}
			else
			{
				GXv_int1[135] = 1;
			}
			// Surname pair, slots 136 and 137.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV286Poicrosswwds_80_tfpoi_customer_surname_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV285Poicrosswwds_79_tfpoi_customer_surname)) )
			{
				AddWhere(sWhereString, "([POI_customer_surname] like @lV285Poicrosswwds_79_tfpoi_customer_surname)");
			}
			else
			{
				GXv_int1[136] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286Poicrosswwds_80_tfpoi_customer_surname_sel)) )
			{
				AddWhere(sWhereString, "([POI_customer_surname] = @AV286Poicrosswwds_80_tfpoi_customer_surname_sel)");
			}
			else
			{
				GXv_int1[137] = 1;
			}
			// Company name pair, slots 138 and 139.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV288Poicrosswwds_82_tfpoi_company_name_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV287Poicrosswwds_81_tfpoi_company_name)) )
			{
				AddWhere(sWhereString, "([POI_company_name] like @lV287Poicrosswwds_81_tfpoi_company_name)");
			}
			else
			{
				GXv_int1[138] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV288Poicrosswwds_82_tfpoi_company_name_sel)) )
			{
				AddWhere(sWhereString, "([POI_company_name] = @AV288Poicrosswwds_82_tfpoi_company_name_sel)");
			}
			else
			{
				GXv_int1[139] = 1;
			}
			// Email pair, slots 140 and 141.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV290Poicrosswwds_84_tfpoi_customer_email_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV289Poicrosswwds_83_tfpoi_customer_email)) )
			{
				AddWhere(sWhereString, "([POI_customer_email] like @lV289Poicrosswwds_83_tfpoi_customer_email)");
			}
			else
			{
				GXv_int1[140] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV290Poicrosswwds_84_tfpoi_customer_email_sel)) )
			{
				AddWhere(sWhereString, "([POI_customer_email] = @AV290Poicrosswwds_84_tfpoi_customer_email_sel)");
			}
			else
			{
				GXv_int1[141] = 1;
			}
			// Reception date range, slots 142 and 143, both ends inclusive and independent.
			if ( ! (DateTime.MinValue==AV291Poicrosswwds_85_tfpoi_reception_date) )
			{
				AddWhere(sWhereString, "([POI_reception_date] >= @AV291Poicrosswwds_85_tfpoi_reception_date)");
			}
			else
			{
				GXv_int1[142] = 1;
			}
			if ( ! (DateTime.MinValue==AV292Poicrosswwds_86_tfpoi_reception_date_to) )
			{
				AddWhere(sWhereString, "([POI_reception_date] <= @AV292Poicrosswwds_86_tfpoi_reception_date_to)");
			}
			else
			{
				GXv_int1[143] = 1;
			}
			// Receipt date range, slots 144 and 145, same MinValue rule.
			if ( ! (DateTime.MinValue==AV293Poicrosswwds_87_tfpoi_recipt_date) )
			{
				AddWhere(sWhereString, "([POI_recipt_date] >= @AV293Poicrosswwds_87_tfpoi_recipt_date)");
			}
			else
			{
				GXv_int1[144] = 1;
			}
			if ( ! (DateTime.MinValue==AV294Poicrosswwds_88_tfpoi_recipt_date_to) )
			{
				AddWhere(sWhereString, "([POI_recipt_date] <= @AV294Poicrosswwds_88_tfpoi_recipt_date_to)");
			}
			else
			{
				GXv_int1[145] = 1;
			}
			// Upload date range, slots 146 and 147; it can coexist with any dynamic-set
			// upload-date condition.
			if ( ! (DateTime.MinValue==AV295Poicrosswwds_89_tfpoi_uploadfecha) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] >= @AV295Poicrosswwds_89_tfpoi_uploadfecha)");
			}
			else
			{
				GXv_int1[146] = 1;
			}
			if ( ! (DateTime.MinValue==AV296Poicrosswwds_90_tfpoi_uploadfecha_to) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] <= @AV296Poicrosswwds_90_tfpoi_uploadfecha_to)");
			}
			else
			{
				GXv_int1[147] = 1;
			}
			// Upload time pair, slots 148 and 149, compared as text.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV298Poicrosswwds_92_tfpoi_uploadhora_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV297Poicrosswwds_91_tfpoi_uploadhora)) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like @lV297Poicrosswwds_91_tfpoi_uploadhora)");
			}
			else
			{
				GXv_int1[148] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV298Poicrosswwds_92_tfpoi_uploadhora_sel)) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] = @AV298Poicrosswwds_92_tfpoi_uploadhora_sel)");
			}
			else
			{
				GXv_int1[149] = 1;
			}
			// VIN pair, slots 150 and 151.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV300Poicrosswwds_94_tfpoi_vin_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV299Poicrosswwds_93_tfpoi_vin)) )
			{
				AddWhere(sWhereString, "([POI_vin] like @lV299Poicrosswwds_93_tfpoi_vin)");
			}
			else
			{
				GXv_int1[150] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV300Poicrosswwds_94_tfpoi_vin_sel)) )
			{
				AddWhere(sWhereString, "([POI_vin] = @AV300Poicrosswwds_94_tfpoi_vin_sel)");
			}
			else
			{
				GXv_int1[151] = 1;
			}
			// Salutation pair, slots 152 and 153.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV302Poicrosswwds_96_tfpoi_customer_salutation_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV301Poicrosswwds_95_tfpoi_customer_salutation)) )
			{
				AddWhere(sWhereString, "([POI_customer_salutation] like @lV301Poicrosswwds_95_tfpoi_customer_salutation)");
			}
			else
			{
				GXv_int1[152] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV302Poicrosswwds_96_tfpoi_customer_salutation_sel)) )
			{
				AddWhere(sWhereString, "([POI_customer_salutation] = @AV302Poicrosswwds_96_tfpoi_customer_salutation_sel)");
			}
			else
			{
				GXv_int1[153] = 1;
			}
			// License plate pair, slots 154 and 155.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV304Poicrosswwds_98_tfpoi_license_plate_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV303Poicrosswwds_97_tfpoi_license_plate)) )
			{
				AddWhere(sWhereString, "([POI_license_plate] like @lV303Poicrosswwds_97_tfpoi_license_plate)");
			}
			else
			{
				GXv_int1[154] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV304Poicrosswwds_98_tfpoi_license_plate_sel)) )
			{
				AddWhere(sWhereString, "([POI_license_plate] = @AV304Poicrosswwds_98_tfpoi_license_plate_sel)");
			}
			else
			{
				GXv_int1[155] = 1;
			}
			// Brand pair, slots 156 and 157.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV306Poicrosswwds_100_tfpoi_brand_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV305Poicrosswwds_99_tfpoi_brand)) )
			{
				AddWhere(sWhereString, "([POI_brand] like @lV305Poicrosswwds_99_tfpoi_brand)");
			}
			else
			{
				GXv_int1[156] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV306Poicrosswwds_100_tfpoi_brand_sel)) )
			{
				AddWhere(sWhereString, "([POI_brand] = @AV306Poicrosswwds_100_tfpoi_brand_sel)");
			}
			else
			{
				GXv_int1[157] = 1;
			}
			// Model designation pair, slots 158 and 159.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV308Poicrosswwds_102_tfpoi_model_designation_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV307Poicrosswwds_101_tfpoi_model_designation)) )
			{
				AddWhere(sWhereString, "([POI_model_designation] like @lV307Poicrosswwds_101_tfpoi_model_designation)");
			}
			else
			{
				GXv_int1[158] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV308Poicrosswwds_102_tfpoi_model_designation_sel)) )
			{
				AddWhere(sWhereString, "([POI_model_designation] = @AV308Poicrosswwds_102_tfpoi_model_designation_sel)");
			}
			else
			{
				GXv_int1[159] = 1;
			}
			// Numeric ranges use 0 as "not set", so 0 cannot serve as a real bound. Example: code
			// from 0 and to 40 emits only the <= 40 condition, slot 160 becomes 1 and slot 161
			// stays 0; the result is the same as having no lower bound at all.
			if ( ! (0==AV309Poicrosswwds_103_tfpoi_syvevel_codesii) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CodeSII] >= @AV309Poicrosswwds_103_tfpoi_syvevel_codesii)");
			}
			else
			{
				GXv_int1[160] = 1;
			}
			// Upper bound on the SII code, a short, tested against 0 on its own.
			if ( ! (0==AV310Poicrosswwds_104_tfpoi_syvevel_codesii_to) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CodeSII] <= @AV310Poicrosswwds_104_tfpoi_syvevel_codesii_to)");
			}
			else
			{
				GXv_int1[161] = 1;
			}
			// Folio range, slots 162 and 163, on the long column, with 0 as "not set".
			if ( ! (0==AV311Poicrosswwds_105_tfpoi_syvevel_foliosii) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] >= @AV311Poicrosswwds_105_tfpoi_syvevel_foliosii)");
			}
			else
			{
				GXv_int1[162] = 1;
			}
			if ( ! (0==AV312Poicrosswwds_106_tfpoi_syvevel_foliosii_to) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] <= @AV312Poicrosswwds_106_tfpoi_syvevel_foliosii_to)");
			}
			else
			{
				GXv_int1[163] = 1;
			}
			// SII date range, slots 164 and 165, with MinValue as "not set".
			if ( ! (DateTime.MinValue==AV313Poicrosswwds_107_tfpoi_syvevel_fechasii) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV313Poicrosswwds_107_tfpoi_syvevel_fechasii)");
			}
			else
			{
				GXv_int1[164] = 1;
			}
			if ( ! (DateTime.MinValue==AV314Poicrosswwds_108_tfpoi_syvevel_fechasii_to) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV314Poicrosswwds_108_tfpoi_syvevel_fechasii_to)");
			}
			else
			{
				GXv_int1[165] = 1;
			}
			// Car advisor pair, slots 166 and 167.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV316Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV315Poicrosswwds_109_tfpoi_syvevel_caradvisor)) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV315Poicrosswwds_109_tfpoi_syvevel_caradvisor)");
			}
			else
			{
				GXv_int1[166] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV316Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel)) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] = @AV316Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel)");
			}
			else
			{
				GXv_int1[167] = 1;
			}
			// SII type pair, slots 168 and 169.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV318Poicrosswwds_112_tfpoi_syvevel_tiposii_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV317Poicrosswwds_111_tfpoi_syvevel_tiposii)) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoSII] like @lV317Poicrosswwds_111_tfpoi_syvevel_tiposii)");
			}
			else
			{
				GXv_int1[168] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV318Poicrosswwds_112_tfpoi_syvevel_tiposii_sel)) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoSII] = @AV318Poicrosswwds_112_tfpoi_syvevel_tiposii_sel)");
			}
			else
			{
				GXv_int1[169] = 1;
			}
			// Decimal amounts are compared with Convert.ToDecimal(0), so 0 means "not set" and
			// zero itself cannot be a bound. Example: neto from 0 and to 500 emits only <= 500
			// (slot 170 becomes 1, slot 171 stays 0), which still lets negative amounts through.
			if ( ! (Convert.ToDecimal(0)==AV319Poicrosswwds_113_tfpoi_syvevel_neto) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_Neto] >= @AV319Poicrosswwds_113_tfpoi_syvevel_neto)");
			}
			else
			{
				GXv_int1[170] = 1;
			}
			// Upper bound on the Syvevel net amount, slot 171.
			if ( ! (Convert.ToDecimal(0)==AV320Poicrosswwds_114_tfpoi_syvevel_neto_to) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_Neto] <= @AV320Poicrosswwds_114_tfpoi_syvevel_neto_to)");
			}
			else
			{
				GXv_int1[171] = 1;
			}
			// Worker name pair, slots 172 and 173.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV322Poicrosswwds_116_tfpoi_worker_name_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV321Poicrosswwds_115_tfpoi_worker_name)) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like @lV321Poicrosswwds_115_tfpoi_worker_name)");
			}
			else
			{
				GXv_int1[172] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV322Poicrosswwds_116_tfpoi_worker_name_sel)) )
			{
				AddWhere(sWhereString, "([POI_worker_name] = @AV322Poicrosswwds_116_tfpoi_worker_name_sel)");
			}
			else
			{
				GXv_int1[173] = 1;
			}
			// Range on the POI net amount, slots 174 and 175; this is a different column from the
			// Syvevel net amount above.
			if ( ! (Convert.ToDecimal(0)==AV323Poicrosswwds_117_tfpoi_neto) )
			{
				AddWhere(sWhereString, "([POI_Neto] >= @AV323Poicrosswwds_117_tfpoi_neto)");
			}
			else
			{
				GXv_int1[174] = 1;
			}
			if ( ! (Convert.ToDecimal(0)==AV324Poicrosswwds_118_tfpoi_neto_to) )
			{
				AddWhere(sWhereString, "([POI_Neto] <= @AV324Poicrosswwds_118_tfpoi_neto_to)");
			}
			else
			{
				GXv_int1[175] = 1;
			}
			// Gross amount range, slots 176 and 177, the last flagged checks; index 177 is the
			// final slot of the 178-element array.
			if ( ! (Convert.ToDecimal(0)==AV325Poicrosswwds_119_tfpoi_bruto) )
			{
				AddWhere(sWhereString, "([POI_Bruto] >= @AV325Poicrosswwds_119_tfpoi_bruto)");
			}
			else
			{
				GXv_int1[176] = 1;
			}
			if ( ! (Convert.ToDecimal(0)==AV326Poicrosswwds_120_tfpoi_bruto_to) )
			{
				AddWhere(sWhereString, "([POI_Bruto] <= @AV326Poicrosswwds_120_tfpoi_bruto_to)");
			}
			else
			{
				GXv_int1[177] = 1;
			}
			// The homologado list is the only condition with no flag slot: nothing is recorded
			// when it is skipped. It uses the count passed in as a separate argument rather than
			// asking the collection, so a count of 0 drops the condition even if the collection
			// holds items. Because only the count is tested, a value of 0 in the list still takes
			// part, unlike the single-value homologado filters.
			if ( AV327Poicrosswwds_121_tfpoi_homologado_sels_Count > 0 )
			{
				// ValueList, from GxDbmsUtils set up for SQL Server, renders the collection with
				// "[POI_Homologado] IN (" in front and ")" after, and the whole result is wrapped
				// in one more pair of parentheses before it joins the other conditions.
				AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList((System.Collections.IList)AV327Poicrosswwds_121_tfpoi_homologado_sels, "[POI_Homologado] IN (", ")") + ")");
			}
			// Appends the gathered conditions right after FROM [POICross]; with an empty builder
			// this adds nothing and the statement stays unfiltered.
			scmdbuf = scmdbuf + sWhereString;
			// The ORDER BY has to come after the WHERE text, so it is appended only once every
			// condition is in place. Rows come back sorted by car advisor, which is also the first
			// selected column.
			scmdbuf += " ORDER BY [POI_Syvevel_CarAdvisor]";
			// The finished command text goes in slot 0 of the returned pair.
			GXv_Object2[0] = scmdbuf;
			// The flag array goes in slot 1; each entry is 0 for a condition present in the text
			// and 1 for one left out.
			GXv_Object2[1] = GXv_int1;
			// Returns the pair; the homologado list condition is never reflected in the flags.
			return GXv_Object2 ;
		}

	}

}
