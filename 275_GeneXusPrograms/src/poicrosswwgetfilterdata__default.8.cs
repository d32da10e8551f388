/*
 * Builds the text of one SELECT over the POICross table, with a filter part that depends on which
 * screen filters hold a value, and records which optional conditions were left out. A single
 * method does all the work. It fixes the column list first. It then tests three dynamic filter
 * rows, a set of per-column filters and a multi-value Homologado set in a fixed order. Each
 * accepted condition goes to the inherited AddWhere together with a shared StringBuilder, and
 * every condition except the multi-value set owns a slot in a 178-entry short array that is set to
 * 1 when that condition is skipped. The SQL text and that flag array are returned together, so
 * slot numbers must stay in step with the order of the tests.
 */
using System;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class poicrosswwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns a two-element object array: element 0 is the finished SQL string and element 1
		/// is the short array of skip flags. The filter inputs come in groups. Each dynamic row has
		/// a selector naming a column, an operator code and one value per column. Each per-column
		/// text filter has an exact _sel value listed before its pattern value. Each range has a
		/// lower and an upper bound. The Homologado set arrives as a collection together with a
		/// separate count.
		/// </summary>
		protected Object[] conditional_P00DJ9( IGxContext context ,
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
			// scmdbuf accumulates the whole statement, while sWhereString gathers only the
			// conditions, so the filter text can be attached after the FROM clause in one step
			// once every test has run.
			System.Text.StringBuilder scmdbuf = new System.Text.StringBuilder();
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			// One flag per optional condition, 178 in all (indices 0 to 177). A slot left at 0
			// means its condition was handed to AddWhere, and 1 means it was skipped. Slot order
			// follows the order of the if blocks below, so inserting or removing a block shifts
			// every later index and changes the array size.
			short[] GXv_int10 = new short[178] ;
			// Return container holding exactly two elements: the SQL text and the flag array built
			// below.
			Object[] GXv_Object11 = new Object[2] ;
			// The selected columns do not depend on the filters, so every result carries the same
			// 31 columns in this order, starting with POI_customer_surname and ending with
			// POI_order_number.
			scmdbuf.Append("SELECT [POI_customer_surname], [POI_Bruto], [POI_Neto], [POI_Syvevel_Neto], [POI_Syvevel_TipoSII],");
			// Some identifiers are split across Append calls, such as "[P" followed by
			// "OI_recipt_date]". Only the joined text matters, so an edit must keep each bracketed
			// name whole once the pieces are concatenated.
			scmdbuf.Append(" [POI_Syvevel_CodeSII], [POI_model_designation], [POI_license_plate], [POI_customer_salutation], [P");
			scmdbuf.Append("OI_recipt_date], [POI_reception_date], [POI_customer_email], [POI_customer_first_name], [POI_client");
			scmdbuf.Append("_number], [POI_order_mode], [POI_suborder], [POI_Homologado], [POI_Syvevel_CarAdvisor], [POI_Syvevel");
			scmdbuf.Append("_TipoDocto], [POI_Syvevel_FechaSII], [POI_Syvevel_FolioSII], [POI_UploadHora], [POI_UploadFecha], [P");
			scmdbuf.Append("OI_worker_name], [POI_brand], [POI_customer_tax_number_rut], [POI_company_name], [POI_dealer_number]");
			// The FROM clause closes the fixed part of the statement. Nothing else is appended
			// until the collected conditions and the ORDER BY are added at the end.
			scmdbuf.Append(", [POI_vin], [POI_order_date], [POI_order_number] FROM [POICross]");
			// Dynamic row 1 is tested without any enabled flag, unlike rows 2 and 3. StrCmp
			// returning 0 means the selector names this column. Operator 0 on a text column gives
			// a LIKE against the value as bound. RTrim before IsNullOrEmpty makes a value of only
			// blanks count as empty, so "   " adds nothing and sets slot 0.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_NUMBER") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV209Poicrosswwds_3_poi_order_number1))) ) )
			{
				// LIKE conditions reference an lV-named parameter, while direct comparisons such
				// as = or < reference the AV name of the same input. The statement can therefore
				// contain two distinct parameters that come from one filter value.
				AddWhere(sWhereString, "([POI_order_number] like @lV209Poicrosswwds_3_poi_order_number1)");
			}
			else
			{
				// Slot 0 is set when the selector is another column, the operator is not 0, or the
				// order number is blank.
				GXv_int10[0] = 1;
			}
			// Operator 1 places a '%' wildcard before the bound value, so any leading text is
			// allowed. For example, a value of 123 yields the pattern %123, which matches A-0123
			// as well as 123, unless the bound value itself carries more wildcards.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_NUMBER") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV209Poicrosswwds_3_poi_order_number1))) ) )
			{
				// The + between '%' and the parameter is string concatenation in SQL Server's
				// dialect, consistent with the square-bracket identifiers used throughout.
				AddWhere(sWhereString, "([POI_order_number] like '%' + @lV209Poicrosswwds_3_poi_order_number1)");
			}
			else
			{
				// Slot 1 is set whenever the leading-wildcard form of the row 1 order-number
				// filter is not used.
				GXv_int10[1] = 1;
			}
			// Date filters treat DateTime.MinValue as "not given". Their operator codes run from 0
			// to 3: 0 before (<), 1 on (=), 2 after (>) and 3 a range. This block handles code 0
			// only.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV210Poicrosswwds_4_poi_order_date1) )
			{
				// The comparison is strict, so a row whose order date equals the given date is
				// excluded under operator 0.
				AddWhere(sWhereString, "([POI_order_date] < @AV210Poicrosswwds_4_poi_order_date1)");
			}
			else
			{
				// Slot 2 also covers the case where the operator is 0 but the date was left at
				// DateTime.MinValue.
				GXv_int10[2] = 1;
			}
			// Operator 1 keeps only rows whose POI_order_date equals the parameter exactly.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV210Poicrosswwds_4_poi_order_date1) )
			{
				AddWhere(sWhereString, "([POI_order_date] = @AV210Poicrosswwds_4_poi_order_date1)");
			}
			else
			{
				GXv_int10[3] = 1;
			}
			// Operator 2 is a strict greater-than, mirroring operator 0, so the given date itself
			// is again excluded.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV210Poicrosswwds_4_poi_order_date1) )
			{
				AddWhere(sWhereString, "([POI_order_date] > @AV210Poicrosswwds_4_poi_order_date1)");
			}
			else
			{
				GXv_int10[4] = 1;
			}
			// Operator 3 forms a range whose lower bound comes from the same date value used by
			// operators 0 to 2, compared with >= so the start date itself is included.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV210Poicrosswwds_4_poi_order_date1) )
			{
				AddWhere(sWhereString, "([POI_order_date] >= @AV210Poicrosswwds_4_poi_order_date1)");
			}
			else
			{
				GXv_int10[5] = 1;
			}
			// The range's upper bound is tested apart from the lower one, so a range can have only
			// a start, only an end, or both. For example, a start left at DateTime.MinValue with
			// an end date set adds only the <= condition: slot 5 is set and slot 6 stays 0.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV211Poicrosswwds_5_poi_order_date_to1) )
			{
				AddWhere(sWhereString, "([POI_order_date] <= @AV211Poicrosswwds_5_poi_order_date_to1)");
			}
			else
			{
				// Slot 6 tracks only the range's upper bound. It is set even when operator 3 is
				// chosen, if the end date is empty.
				GXv_int10[6] = 1;
			}
			// The VIN filter uses the same two text operators as the order number: 0 is a LIKE on
			// the value as bound, and 1 adds a leading '%'. Any other operator code adds no VIN
			// condition.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_VIN") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Poicrosswwds_6_poi_vin1))) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like @lV212Poicrosswwds_6_poi_vin1)");
			}
			else
			{
				GXv_int10[7] = 1;
			}
			// With operator 1 and a non-blank VIN, the pattern starts with '%', so VINs that
			// merely end with or contain the bound text after other characters can match.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_VIN") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Poicrosswwds_6_poi_vin1))) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like '%' + @lV212Poicrosswwds_6_poi_vin1)");
			}
			else
			{
				GXv_int10[8] = 1;
			}
			// The dealer number is matched as text through LIKE even though it is called a number,
			// so operator 0 or 1 applies to it like any other string column.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_DEALER_NUMBER") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Poicrosswwds_7_poi_dealer_number1))) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like @lV213Poicrosswwds_7_poi_dealer_number1)");
			}
			else
			{
				GXv_int10[9] = 1;
			}
			// Slot 10 is set for every case except selector POI_DEALER_NUMBER with operator 1 and
			// a non-blank dealer value.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_DEALER_NUMBER") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Poicrosswwds_7_poi_dealer_number1))) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like '%' + @lV213Poicrosswwds_7_poi_dealer_number1)");
			}
			else
			{
				GXv_int10[10] = 1;
			}
			// Company name follows the text pattern rules, slots 11 and 12. A blank-only name adds
			// neither condition.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_COMPANY_NAME") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV214Poicrosswwds_8_poi_company_name1))) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like @lV214Poicrosswwds_8_poi_company_name1)");
			}
			else
			{
				GXv_int10[11] = 1;
			}
			// Leading-wildcard form for the company name, used only when operator 1 is chosen on
			// row 1.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_COMPANY_NAME") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV214Poicrosswwds_8_poi_company_name1))) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like '%' + @lV214Poicrosswwds_8_poi_company_name1)");
			}
			else
			{
				GXv_int10[12] = 1;
			}
			// The customer tax number (RUT) is treated as text, so formatting characters in the
			// bound value take part in the LIKE comparison as they are.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV215Poicrosswwds_9_poi_customer_tax_number_rut1))) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV215Poicrosswwds_9_poi_customer_tax_number_rut1)");
			}
			else
			{
				GXv_int10[13] = 1;
			}
			// Slot 14 is set unless row 1 selects the RUT column with operator 1 and a non-blank
			// value.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV215Poicrosswwds_9_poi_customer_tax_number_rut1))) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like '%' + @lV215Poicrosswwds_9_poi_customer_tax_number_rut1)");
			}
			else
			{
				GXv_int10[14] = 1;
			}
			// Brand filters on row 1 use slots 15 (plain pattern) and 16 (leading wildcard).
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_BRAND") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Poicrosswwds_10_poi_brand1))) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like @lV216Poicrosswwds_10_poi_brand1)");
			}
			else
			{
				GXv_int10[15] = 1;
			}
			// Only one of slots 15 and 16 can stay 0 for a given call, because operator 0 and
			// operator 1 cannot both hold.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_BRAND") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Poicrosswwds_10_poi_brand1))) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like '%' + @lV216Poicrosswwds_10_poi_brand1)");
			}
			else
			{
				GXv_int10[16] = 1;
			}
			// Worker name pattern match for row 1. A whitespace-only name counts as empty after
			// RTrim.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_WORKER_NAME") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Poicrosswwds_11_poi_worker_name1))) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like @lV217Poicrosswwds_11_poi_worker_name1)");
			}
			else
			{
				GXv_int10[17] = 1;
			}
			// Leading-wildcard worker name match, slot 18.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_WORKER_NAME") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Poicrosswwds_11_poi_worker_name1))) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like '%' + @lV217Poicrosswwds_11_poi_worker_name1)");
			}
			else
			{
				GXv_int10[18] = 1;
			}
			// The upload date repeats the four date operators on POI_UploadFecha, using slots 19
			// to 23. The start value is shared by operators 0 to 3.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV218Poicrosswwds_12_poi_uploadfecha1) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] < @AV218Poicrosswwds_12_poi_uploadfecha1)");
			}
			else
			{
				GXv_int10[19] = 1;
			}
			// Equality on the upload date. Together with slot 19 above, at most one of slots 19 to
			// 22 can stay 0, because each needs a different operator code.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV218Poicrosswwds_12_poi_uploadfecha1) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] = @AV218Poicrosswwds_12_poi_uploadfecha1)");
			}
			else
			{
				GXv_int10[20] = 1;
			}
			// Strict after-date comparison on the upload date, slot 21.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV218Poicrosswwds_12_poi_uploadfecha1) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] > @AV218Poicrosswwds_12_poi_uploadfecha1)");
			}
			else
			{
				GXv_int10[21] = 1;
			}
			// Operator 3 lower bound on the upload date, inclusive.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV218Poicrosswwds_12_poi_uploadfecha1) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] >= @AV218Poicrosswwds_12_poi_uploadfecha1)");
			}
			else
			{
				GXv_int10[22] = 1;
			}
			// The upper bound uses its own value, AV219. If operator 3 is chosen with both dates
			// empty, slots 22 and 23 are both set and no upload-date condition is added.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV219Poicrosswwds_13_poi_uploadfecha_to1) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] <= @AV219Poicrosswwds_13_poi_uploadfecha_to1)");
			}
			else
			{
				GXv_int10[23] = 1;
			}
			// The upload time is compared as text through LIKE rather than as a time value, so
			// only operators 0 and 1 apply to it.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADHORA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Poicrosswwds_14_poi_uploadhora1))) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like @lV220Poicrosswwds_14_poi_uploadhora1)");
			}
			else
			{
				GXv_int10[24] = 1;
			}
			// Leading-wildcard form for the upload time, slot 25.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADHORA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Poicrosswwds_14_poi_uploadhora1))) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like '%' + @lV220Poicrosswwds_14_poi_uploadhora1)");
			}
			else
			{
				GXv_int10[25] = 1;
			}
			// The folio is a long compared numerically with three operators: 0 less than, 1 equal,
			// 2 greater than. There is no range code 3 here. A folio value of 0 reads as "not
			// given", so no folio condition can test for 0 itself.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( AV221Poicrosswwds_15_poi_syvevel_foliosii1 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] < @AV221Poicrosswwds_15_poi_syvevel_foliosii1)");
			}
			else
			{
				GXv_int10[26] = 1;
			}
			// Equality on the folio. For example, selector POI_SYVEVEL_FOLIOSII, operator 1 and
			// value 4500 add [POI_Syvevel_FolioSII] = @AV221... and leave slot 27 at 0.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( AV221Poicrosswwds_15_poi_syvevel_foliosii1 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] = @AV221Poicrosswwds_15_poi_syvevel_foliosii1)");
			}
			else
			{
				GXv_int10[27] = 1;
			}
			// Strict greater-than on the folio, slot 28. Operator 3 on this column adds nothing
			// and leaves slots 26 to 28 all set.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ( AV221Poicrosswwds_15_poi_syvevel_foliosii1 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] > @AV221Poicrosswwds_15_poi_syvevel_foliosii1)");
			}
			else
			{
				GXv_int10[28] = 1;
			}
			// The SII date uses the full set of four date operators, slots 29 to 33, with
			// DateTime.MinValue meaning not given.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV222Poicrosswwds_16_poi_syvevel_fechasii1) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] < @AV222Poicrosswwds_16_poi_syvevel_fechasii1)");
			}
			else
			{
				GXv_int10[29] = 1;
			}
			// Equality on the SII date, slot 30.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV222Poicrosswwds_16_poi_syvevel_fechasii1) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] = @AV222Poicrosswwds_16_poi_syvevel_fechasii1)");
			}
			else
			{
				GXv_int10[30] = 1;
			}
			// Strict after-date on the SII date, slot 31.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV222Poicrosswwds_16_poi_syvevel_fechasii1) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] > @AV222Poicrosswwds_16_poi_syvevel_fechasii1)");
			}
			else
			{
				GXv_int10[31] = 1;
			}
			// Inclusive lower bound of the SII date range, slot 32.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV222Poicrosswwds_16_poi_syvevel_fechasii1) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV222Poicrosswwds_16_poi_syvevel_fechasii1)");
			}
			else
			{
				GXv_int10[32] = 1;
			}
			// Inclusive upper bound of the SII date range from its own value, slot 33. It is
			// independent of the lower bound, as with the other date ranges.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV223Poicrosswwds_17_poi_syvevel_fechasii_to1) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV223Poicrosswwds_17_poi_syvevel_fechasii_to1)");
			}
			else
			{
				GXv_int10[33] = 1;
			}
			// Document type is matched as text with the two LIKE operators, slots 34 and 35.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Poicrosswwds_18_poi_syvevel_tipodocto1))) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like @lV224Poicrosswwds_18_poi_syvevel_tipodocto1)");
			}
			else
			{
				GXv_int10[34] = 1;
			}
			// Leading-wildcard document type match.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Poicrosswwds_18_poi_syvevel_tipodocto1))) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like '%' + @lV224Poicrosswwds_18_poi_syvevel_tipodocto1)");
			}
			else
			{
				GXv_int10[35] = 1;
			}
			// Car advisor pattern match for row 1, slots 36 and 37.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Poicrosswwds_19_poi_syvevel_caradvisor1))) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV225Poicrosswwds_19_poi_syvevel_caradvisor1)");
			}
			else
			{
				GXv_int10[36] = 1;
			}
			// Leading-wildcard car advisor match.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Poicrosswwds_19_poi_syvevel_caradvisor1))) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like '%' + @lV225Poicrosswwds_19_poi_syvevel_caradvisor1)");
			}
			else
			{
				GXv_int10[37] = 1;
			}
			// Homologado in a dynamic row has just two operators: 0 equal and 1 not equal. A value
			// of 0 means not given. For example, operator 1 with value 1 adds [POI_Homologado] <>
			// @AV226..., and slot 38 is set.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_HOMOLOGADO") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( AV226Poicrosswwds_20_poi_homologado1 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Homologado] = @AV226Poicrosswwds_20_poi_homologado1)");
			}
			else
			{
				GXv_int10[38] = 1;
			}
			// Not-equal form, slot 39, which is the last slot of row 1. Row 1 owns slots 0 to 39.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_HOMOLOGADO") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( AV226Poicrosswwds_20_poi_homologado1 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Homologado] <> @AV226Poicrosswwds_20_poi_homologado1)");
			}
			else
			{
				GXv_int10[39] = 1;
			}
			// Row 2 repeats every row 1 test against its own selector, operator and values, and
			// each test also requires dynamicfiltersenabled2. When that flag is false, all forty
			// row 2 conditions are skipped and slots 40 to 79 are set. Row 1 and row 2 may target
			// the same column, and both conditions are then added, e.g. order date > A from row 1
			// and < B from row 2.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_NUMBER") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV230Poicrosswwds_24_poi_order_number2))) ) )
			{
				AddWhere(sWhereString, "([POI_order_number] like @lV230Poicrosswwds_24_poi_order_number2)");
			}
			else
			{
				GXv_int10[40] = 1;
			}
			// Row 2 leading-wildcard order-number match, slot 41.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_NUMBER") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV230Poicrosswwds_24_poi_order_number2))) ) )
			{
				AddWhere(sWhereString, "([POI_order_number] like '%' + @lV230Poicrosswwds_24_poi_order_number2)");
			}
			else
			{
				GXv_int10[41] = 1;
			}
			// Row 2 date before, slot 42. The offset from row 1 is 40, so row 1 slot n corresponds
			// to row 2 slot n + 40.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV231Poicrosswwds_25_poi_order_date2) )
			{
				AddWhere(sWhereString, "([POI_order_date] < @AV231Poicrosswwds_25_poi_order_date2)");
			}
			else
			{
				GXv_int10[42] = 1;
			}
			// Row 2 order date equality, slot 43.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV231Poicrosswwds_25_poi_order_date2) )
			{
				AddWhere(sWhereString, "([POI_order_date] = @AV231Poicrosswwds_25_poi_order_date2)");
			}
			else
			{
				GXv_int10[43] = 1;
			}
			// Row 2 strict after-date, slot 44.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV231Poicrosswwds_25_poi_order_date2) )
			{
				AddWhere(sWhereString, "([POI_order_date] > @AV231Poicrosswwds_25_poi_order_date2)");
			}
			else
			{
				GXv_int10[44] = 1;
			}
			// Row 2 range lower bound, slot 45.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV231Poicrosswwds_25_poi_order_date2) )
			{
				AddWhere(sWhereString, "([POI_order_date] >= @AV231Poicrosswwds_25_poi_order_date2)");
			}
			else
			{
				GXv_int10[45] = 1;
			}
			// Row 2 range upper bound from AV232, slot 46. The upper bound is still tested
			// independently of the lower bound within the row.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV232Poicrosswwds_26_poi_order_date_to2) )
			{
				AddWhere(sWhereString, "([POI_order_date] <= @AV232Poicrosswwds_26_poi_order_date_to2)");
			}
			else
			{
				GXv_int10[46] = 1;
			}
			// Row 2 VIN pattern match, slot 47.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_VIN") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV233Poicrosswwds_27_poi_vin2))) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like @lV233Poicrosswwds_27_poi_vin2)");
			}
			else
			{
				GXv_int10[47] = 1;
			}
			// Row 2 VIN leading-wildcard match, slot 48.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_VIN") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV233Poicrosswwds_27_poi_vin2))) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like '%' + @lV233Poicrosswwds_27_poi_vin2)");
			}
			else
			{
				GXv_int10[48] = 1;
			}
			// Row 2 dealer number, slots 49 and 50, matched as text.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_DEALER_NUMBER") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV234Poicrosswwds_28_poi_dealer_number2))) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like @lV234Poicrosswwds_28_poi_dealer_number2)");
			}
			else
			{
				GXv_int10[49] = 1;
			}
			// Row 2 leading-wildcard dealer number.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_DEALER_NUMBER") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV234Poicrosswwds_28_poi_dealer_number2))) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like '%' + @lV234Poicrosswwds_28_poi_dealer_number2)");
			}
			else
			{
				GXv_int10[50] = 1;
			}
			// Row 2 company name, slots 51 and 52.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_COMPANY_NAME") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV235Poicrosswwds_29_poi_company_name2))) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like @lV235Poicrosswwds_29_poi_company_name2)");
			}
			else
			{
				GXv_int10[51] = 1;
			}
			// Row 2 leading-wildcard company name.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_COMPANY_NAME") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV235Poicrosswwds_29_poi_company_name2))) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like '%' + @lV235Poicrosswwds_29_poi_company_name2)");
			}
			else
			{
				GXv_int10[52] = 1;
			}
			// Row 2 customer RUT, slots 53 and 54.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Poicrosswwds_30_poi_customer_tax_number_rut2))) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV236Poicrosswwds_30_poi_customer_tax_number_rut2)");
			}
			else
			{
				GXv_int10[53] = 1;
			}
			// Row 2 leading-wildcard RUT.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Poicrosswwds_30_poi_customer_tax_number_rut2))) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like '%' + @lV236Poicrosswwds_30_poi_customer_tax_number_rut2)");
			}
			else
			{
				GXv_int10[54] = 1;
			}
			// Row 2 brand, slots 55 and 56.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_BRAND") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Poicrosswwds_31_poi_brand2))) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like @lV237Poicrosswwds_31_poi_brand2)");
			}
			else
			{
				GXv_int10[55] = 1;
			}
			// Row 2 leading-wildcard brand.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_BRAND") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Poicrosswwds_31_poi_brand2))) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like '%' + @lV237Poicrosswwds_31_poi_brand2)");
			}
			else
			{
				GXv_int10[56] = 1;
			}
			// Row 2 worker name, slots 57 and 58.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_WORKER_NAME") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Poicrosswwds_32_poi_worker_name2))) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like @lV238Poicrosswwds_32_poi_worker_name2)");
			}
			else
			{
				GXv_int10[57] = 1;
			}
			// Row 2 leading-wildcard worker name.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_WORKER_NAME") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Poicrosswwds_32_poi_worker_name2))) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like '%' + @lV238Poicrosswwds_32_poi_worker_name2)");
			}
			else
			{
				GXv_int10[58] = 1;
			}
			// Row 2 upload date operators, slots 59 to 63, using AV239 for operators 0 to 3.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV239Poicrosswwds_33_poi_uploadfecha2) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] < @AV239Poicrosswwds_33_poi_uploadfecha2)");
			}
			else
			{
				GXv_int10[59] = 1;
			}
			// Row 2 upload date equality.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV239Poicrosswwds_33_poi_uploadfecha2) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] = @AV239Poicrosswwds_33_poi_uploadfecha2)");
			}
			else
			{
				GXv_int10[60] = 1;
			}
			// Row 2 upload date after.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV239Poicrosswwds_33_poi_uploadfecha2) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] > @AV239Poicrosswwds_33_poi_uploadfecha2)");
			}
			else
			{
				GXv_int10[61] = 1;
			}
			// Row 2 upload date range start.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV239Poicrosswwds_33_poi_uploadfecha2) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] >= @AV239Poicrosswwds_33_poi_uploadfecha2)");
			}
			else
			{
				GXv_int10[62] = 1;
			}
			// Row 2 upload date range end from AV240.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV240Poicrosswwds_34_poi_uploadfecha_to2) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] <= @AV240Poicrosswwds_34_poi_uploadfecha_to2)");
			}
			else
			{
				GXv_int10[63] = 1;
			}
			// Row 2 upload time as text, slots 64 and 65.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADHORA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV241Poicrosswwds_35_poi_uploadhora2))) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like @lV241Poicrosswwds_35_poi_uploadhora2)");
			}
			else
			{
				GXv_int10[64] = 1;
			}
			// Row 2 leading-wildcard upload time.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADHORA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV241Poicrosswwds_35_poi_uploadhora2))) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like '%' + @lV241Poicrosswwds_35_poi_uploadhora2)");
			}
			else
			{
				GXv_int10[65] = 1;
			}
			// Row 2 folio, three numeric operators in slots 66 to 68. A folio of 0 adds nothing.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( AV242Poicrosswwds_36_poi_syvevel_foliosii2 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] < @AV242Poicrosswwds_36_poi_syvevel_foliosii2)");
			}
			else
			{
				GXv_int10[66] = 1;
			}
			// Row 2 folio equality.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( AV242Poicrosswwds_36_poi_syvevel_foliosii2 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] = @AV242Poicrosswwds_36_poi_syvevel_foliosii2)");
			}
			else
			{
				GXv_int10[67] = 1;
			}
			// Row 2 folio greater-than.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ( AV242Poicrosswwds_36_poi_syvevel_foliosii2 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] > @AV242Poicrosswwds_36_poi_syvevel_foliosii2)");
			}
			else
			{
				GXv_int10[68] = 1;
			}
			// Row 2 SII date, slots 69 to 73.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV243Poicrosswwds_37_poi_syvevel_fechasii2) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] < @AV243Poicrosswwds_37_poi_syvevel_fechasii2)");
			}
			else
			{
				GXv_int10[69] = 1;
			}
			// Row 2 SII date equality.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV243Poicrosswwds_37_poi_syvevel_fechasii2) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] = @AV243Poicrosswwds_37_poi_syvevel_fechasii2)");
			}
			else
			{
				GXv_int10[70] = 1;
			}
			// Row 2 SII date after.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV243Poicrosswwds_37_poi_syvevel_fechasii2) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] > @AV243Poicrosswwds_37_poi_syvevel_fechasii2)");
			}
			else
			{
				GXv_int10[71] = 1;
			}
			// Row 2 SII date range start.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV243Poicrosswwds_37_poi_syvevel_fechasii2) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV243Poicrosswwds_37_poi_syvevel_fechasii2)");
			}
			else
			{
				GXv_int10[72] = 1;
			}
			// Row 2 SII date range end from AV244.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV244Poicrosswwds_38_poi_syvevel_fechasii_to2) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV244Poicrosswwds_38_poi_syvevel_fechasii_to2)");
			}
			else
			{
				GXv_int10[73] = 1;
			}
			// Row 2 document type, slots 74 and 75.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Poicrosswwds_39_poi_syvevel_tipodocto2))) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like @lV245Poicrosswwds_39_poi_syvevel_tipodocto2)");
			}
			else
			{
				GXv_int10[74] = 1;
			}
			// Row 2 leading-wildcard document type.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Poicrosswwds_39_poi_syvevel_tipodocto2))) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like '%' + @lV245Poicrosswwds_39_poi_syvevel_tipodocto2)");
			}
			else
			{
				GXv_int10[75] = 1;
			}
			// Row 2 car advisor, slots 76 and 77.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Poicrosswwds_40_poi_syvevel_caradvisor2))) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV246Poicrosswwds_40_poi_syvevel_caradvisor2)");
			}
			else
			{
				GXv_int10[76] = 1;
			}
			// Row 2 leading-wildcard car advisor.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Poicrosswwds_40_poi_syvevel_caradvisor2))) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like '%' + @lV246Poicrosswwds_40_poi_syvevel_caradvisor2)");
			}
			else
			{
				GXv_int10[77] = 1;
			}
			// Row 2 Homologado equality, slot 78. A value of 0 is treated as not given.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_HOMOLOGADO") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( AV247Poicrosswwds_41_poi_homologado2 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Homologado] = @AV247Poicrosswwds_41_poi_homologado2)");
			}
			else
			{
				GXv_int10[78] = 1;
			}
			// Row 2 Homologado not-equal, slot 79, which closes row 2.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_HOMOLOGADO") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( AV247Poicrosswwds_41_poi_homologado2 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Homologado] <> @AV247Poicrosswwds_41_poi_homologado2)");
			}
			else
			{
				GXv_int10[79] = 1;
			}
			// Row 3 mirrors row 2 exactly but is gated by dynamicfiltersenabled3 and uses slots 80
			// to 119, so row 1 slot n maps to row 3 slot n + 80. Rows 2 and 3 are gated
			// independently, so row 3 can apply even when row 2 is disabled.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_NUMBER") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV251Poicrosswwds_45_poi_order_number3))) ) )
			{
				AddWhere(sWhereString, "([POI_order_number] like @lV251Poicrosswwds_45_poi_order_number3)");
			}
			else
			{
				GXv_int10[80] = 1;
			}
			// Row 3 leading-wildcard order number, slot 81.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_NUMBER") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV251Poicrosswwds_45_poi_order_number3))) ) )
			{
				AddWhere(sWhereString, "([POI_order_number] like '%' + @lV251Poicrosswwds_45_poi_order_number3)");
			}
			else
			{
				GXv_int10[81] = 1;
			}
			// Row 3 order date before, slot 82.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV252Poicrosswwds_46_poi_order_date3) )
			{
				AddWhere(sWhereString, "([POI_order_date] < @AV252Poicrosswwds_46_poi_order_date3)");
			}
			else
			{
				GXv_int10[82] = 1;
			}
			// Row 3 order date equality.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV252Poicrosswwds_46_poi_order_date3) )
			{
				AddWhere(sWhereString, "([POI_order_date] = @AV252Poicrosswwds_46_poi_order_date3)");
			}
			else
			{
				GXv_int10[83] = 1;
			}
			// Row 3 order date after.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV252Poicrosswwds_46_poi_order_date3) )
			{
				AddWhere(sWhereString, "([POI_order_date] > @AV252Poicrosswwds_46_poi_order_date3)");
			}
			else
			{
				GXv_int10[84] = 1;
			}
			// Row 3 order date range start.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV252Poicrosswwds_46_poi_order_date3) )
			{
				AddWhere(sWhereString, "([POI_order_date] >= @AV252Poicrosswwds_46_poi_order_date3)");
			}
			else
			{
				GXv_int10[85] = 1;
			}
			// Row 3 order date range end from AV253, slot 86.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV253Poicrosswwds_47_poi_order_date_to3) )
			{
				AddWhere(sWhereString, "([POI_order_date] <= @AV253Poicrosswwds_47_poi_order_date_to3)");
			}
			else
			{
				GXv_int10[86] = 1;
			}
			// Row 3 VIN, slots 87 and 88.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_VIN") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV254Poicrosswwds_48_poi_vin3))) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like @lV254Poicrosswwds_48_poi_vin3)");
			}
			else
			{
				GXv_int10[87] = 1;
			}
			// Row 3 leading-wildcard VIN.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_VIN") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV254Poicrosswwds_48_poi_vin3))) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like '%' + @lV254Poicrosswwds_48_poi_vin3)");
			}
			else
			{
				GXv_int10[88] = 1;
			}
			// Row 3 dealer number, slots 89 and 90.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_DEALER_NUMBER") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV255Poicrosswwds_49_poi_dealer_number3))) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like @lV255Poicrosswwds_49_poi_dealer_number3)");
			}
			else
			{
				GXv_int10[89] = 1;
			}
			// Row 3 leading-wildcard dealer number.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_DEALER_NUMBER") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV255Poicrosswwds_49_poi_dealer_number3))) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like '%' + @lV255Poicrosswwds_49_poi_dealer_number3)");
			}
			else
			{
				GXv_int10[90] = 1;
			}
			// Row 3 company name, slots 91 and 92.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_COMPANY_NAME") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV256Poicrosswwds_50_poi_company_name3))) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like @lV256Poicrosswwds_50_poi_company_name3)");
			}
			else
			{
				GXv_int10[91] = 1;
			}
			// Row 3 leading-wildcard company name.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_COMPANY_NAME") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV256Poicrosswwds_50_poi_company_name3))) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like '%' + @lV256Poicrosswwds_50_poi_company_name3)");
			}
			else
			{
				GXv_int10[92] = 1;
			}
			// Row 3 RUT, slots 93 and 94.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV257Poicrosswwds_51_poi_customer_tax_number_rut3))) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV257Poicrosswwds_51_poi_customer_tax_number_rut3)");
			}
			else
			{
				GXv_int10[93] = 1;
			}
			// Row 3 leading-wildcard RUT.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV257Poicrosswwds_51_poi_customer_tax_number_rut3))) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like '%' + @lV257Poicrosswwds_51_poi_customer_tax_number_rut3)");
			}
			else
			{
				GXv_int10[94] = 1;
			}
			// Row 3 brand, slots 95 and 96.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_BRAND") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV258Poicrosswwds_52_poi_brand3))) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like @lV258Poicrosswwds_52_poi_brand3)");
			}
			else
			{
				GXv_int10[95] = 1;
			}
			// Row 3 leading-wildcard brand.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_BRAND") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV258Poicrosswwds_52_poi_brand3))) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like '%' + @lV258Poicrosswwds_52_poi_brand3)");
			}
			else
			{
				GXv_int10[96] = 1;
			}
			// Row 3 worker name, slots 97 and 98.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_WORKER_NAME") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV259Poicrosswwds_53_poi_worker_name3))) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like @lV259Poicrosswwds_53_poi_worker_name3)");
			}
			else
			{
				GXv_int10[97] = 1;
			}
			// Row 3 leading-wildcard worker name.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_WORKER_NAME") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV259Poicrosswwds_53_poi_worker_name3))) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like '%' + @lV259Poicrosswwds_53_poi_worker_name3)");
			}
			else
			{
				GXv_int10[98] = 1;
			}
			// Row 3 upload date, slots 99 to 103.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV260Poicrosswwds_54_poi_uploadfecha3) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] < @AV260Poicrosswwds_54_poi_uploadfecha3)");
			}
			else
			{
				GXv_int10[99] = 1;
			}
			// Row 3 upload date equality.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV260Poicrosswwds_54_poi_uploadfecha3) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] = @AV260Poicrosswwds_54_poi_uploadfecha3)");
			}
			else
			{
				GXv_int10[100] = 1;
			}
			// Row 3 upload date after.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV260Poicrosswwds_54_poi_uploadfecha3) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] > @AV260Poicrosswwds_54_poi_uploadfecha3)");
			}
			else
			{
				GXv_int10[101] = 1;
			}
			// Row 3 upload date range start.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV260Poicrosswwds_54_poi_uploadfecha3) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] >= @AV260Poicrosswwds_54_poi_uploadfecha3)");
			}
			else
			{
				GXv_int10[102] = 1;
			}
			// Row 3 upload date range end from AV261.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV261Poicrosswwds_55_poi_uploadfecha_to3) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] <= @AV261Poicrosswwds_55_poi_uploadfecha_to3)");
			}
			else
			{
				GXv_int10[103] = 1;
			}
			// Row 3 upload time, slots 104 and 105.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADHORA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV262Poicrosswwds_56_poi_uploadhora3))) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like @lV262Poicrosswwds_56_poi_uploadhora3)");
			}
			else
			{
				GXv_int10[104] = 1;
			}
			// Row 3 leading-wildcard upload time.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADHORA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV262Poicrosswwds_56_poi_uploadhora3))) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like '%' + @lV262Poicrosswwds_56_poi_uploadhora3)");
			}
			else
			{
				GXv_int10[105] = 1;
			}
			// Row 3 folio, slots 106 to 108. There is no range operator for this column.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( AV263Poicrosswwds_57_poi_syvevel_foliosii3 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] < @AV263Poicrosswwds_57_poi_syvevel_foliosii3)");
			}
			else
			{
				GXv_int10[106] = 1;
			}
			// Row 3 folio equality.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( AV263Poicrosswwds_57_poi_syvevel_foliosii3 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] = @AV263Poicrosswwds_57_poi_syvevel_foliosii3)");
			}
			else
			{
				GXv_int10[107] = 1;
			}
			// Row 3 folio greater-than.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ( AV263Poicrosswwds_57_poi_syvevel_foliosii3 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] > @AV263Poicrosswwds_57_poi_syvevel_foliosii3)");
			}
			else
			{
				GXv_int10[108] = 1;
			}
			// Row 3 SII date, slots 109 to 113.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV264Poicrosswwds_58_poi_syvevel_fechasii3) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] < @AV264Poicrosswwds_58_poi_syvevel_fechasii3)");
			}
			else
			{
				GXv_int10[109] = 1;
			}
			// Row 3 SII date equality.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV264Poicrosswwds_58_poi_syvevel_fechasii3) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] = @AV264Poicrosswwds_58_poi_syvevel_fechasii3)");
			}
			else
			{
				GXv_int10[110] = 1;
			}
			// Row 3 SII date after.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV264Poicrosswwds_58_poi_syvevel_fechasii3) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] > @AV264Poicrosswwds_58_poi_syvevel_fechasii3)");
			}
			else
			{
				GXv_int10[111] = 1;
			}
			// Row 3 SII date range start.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV264Poicrosswwds_58_poi_syvevel_fechasii3) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV264Poicrosswwds_58_poi_syvevel_fechasii3)");
			}
			else
			{
				GXv_int10[112] = 1;
			}
			// Row 3 SII date range end from AV265.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV265Poicrosswwds_59_poi_syvevel_fechasii_to3) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV265Poicrosswwds_59_poi_syvevel_fechasii_to3)");
			}
			else
			{
				GXv_int10[113] = 1;
			}
			// Row 3 document type, slots 114 and 115.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV266Poicrosswwds_60_poi_syvevel_tipodocto3))) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like @lV266Poicrosswwds_60_poi_syvevel_tipodocto3)");
			}
			else
			{
				GXv_int10[114] = 1;
			}
			// Row 3 leading-wildcard document type.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV266Poicrosswwds_60_poi_syvevel_tipodocto3))) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like '%' + @lV266Poicrosswwds_60_poi_syvevel_tipodocto3)");
			}
			else
			{
				GXv_int10[115] = 1;
			}
			// Row 3 car advisor, slots 116 and 117.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV267Poicrosswwds_61_poi_syvevel_caradvisor3))) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV267Poicrosswwds_61_poi_syvevel_caradvisor3)");
			}
			else
			{
				GXv_int10[116] = 1;
			}
			// Row 3 leading-wildcard car advisor.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV267Poicrosswwds_61_poi_syvevel_caradvisor3))) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like '%' + @lV267Poicrosswwds_61_poi_syvevel_caradvisor3)");
			}
			else
			{
				GXv_int10[117] = 1;
			}
			// Row 3 Homologado equality, slot 118.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_HOMOLOGADO") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( AV268Poicrosswwds_62_poi_homologado3 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Homologado] = @AV268Poicrosswwds_62_poi_homologado3)");
			}
			else
			{
				GXv_int10[118] = 1;
			}
			// Row 3 Homologado not-equal, slot 119, which ends the dynamic rows.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_HOMOLOGADO") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( AV268Poicrosswwds_62_poi_homologado3 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Homologado] <> @AV268Poicrosswwds_62_poi_homologado3)");
			}
			else
			{
				GXv_int10[119] = 1;
			}
			// The per-column filters start here and apply with no selector or enabled flag. For
			// each text column, a non-blank _sel value wins over the pattern. The LIKE is added
			// only when _sel is blank and the pattern is not. For example, dealer _sel "D10" with
			// pattern "D1" adds only the equality: slot 120 is set and slot 121 stays 0.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV270Poicrosswwds_64_tfpoi_dealer_number_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV269Poicrosswwds_63_tfpoi_dealer_number))) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like @lV269Poicrosswwds_63_tfpoi_dealer_number)");
			}
			else
			{
				GXv_int10[120] = 1;
			}
			// The exact-value branch for the dealer number. Because its test is the opposite of
			// the first part of the pattern test above, at most one of slots 120 and 121 can stay
			// 0.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV270Poicrosswwds_64_tfpoi_dealer_number_sel))) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] = @AV270Poicrosswwds_64_tfpoi_dealer_number_sel)");
			}
			else
			{
				GXv_int10[121] = 1;
			}
			// The order-number column filter follows the same _sel-over-pattern rule, slots 122
			// and 123. It can combine with any dynamic-row order-number condition.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV272Poicrosswwds_66_tfpoi_order_number_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV271Poicrosswwds_65_tfpoi_order_number))) ) )
			{
				AddWhere(sWhereString, "([POI_order_number] like @lV271Poicrosswwds_65_tfpoi_order_number)");
			}
			else
			{
				GXv_int10[122] = 1;
			}
			// Exact order number, used whenever its _sel value is non-blank after trimming.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV272Poicrosswwds_66_tfpoi_order_number_sel))) )
			{
				AddWhere(sWhereString, "([POI_order_number] = @AV272Poicrosswwds_66_tfpoi_order_number_sel)");
			}
			else
			{
				GXv_int10[123] = 1;
			}
			// The suborder column is filtered only here, never through the dynamic rows, in slots
			// 124 and 125.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV274Poicrosswwds_68_tfpoi_suborder_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV273Poicrosswwds_67_tfpoi_suborder))) ) )
			{
				AddWhere(sWhereString, "([POI_suborder] like @lV273Poicrosswwds_67_tfpoi_suborder)");
			}
			else
			{
				GXv_int10[124] = 1;
			}
			// Exact suborder match.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV274Poicrosswwds_68_tfpoi_suborder_sel))) )
			{
				AddWhere(sWhereString, "([POI_suborder] = @AV274Poicrosswwds_68_tfpoi_suborder_sel)");
			}
			else
			{
				GXv_int10[125] = 1;
			}
			// The order-date column filter is a range whose bounds are each optional and both
			// inclusive, slots 126 and 127. These bounds stack with any dynamic-row date
			// conditions on the same column.
			if ( ! (DateTime.MinValue==AV275Poicrosswwds_69_tfpoi_order_date) )
			{
				AddWhere(sWhereString, "([POI_order_date] >= @AV275Poicrosswwds_69_tfpoi_order_date)");
			}
			else
			{
				GXv_int10[126] = 1;
			}
			// Inclusive upper bound on the order date, tested on its own value.
			if ( ! (DateTime.MinValue==AV276Poicrosswwds_70_tfpoi_order_date_to) )
			{
				AddWhere(sWhereString, "([POI_order_date] <= @AV276Poicrosswwds_70_tfpoi_order_date_to)");
			}
			else
			{
				GXv_int10[127] = 1;
			}
			// Order mode text pattern, slots 128 and 129.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV278Poicrosswwds_72_tfpoi_order_mode_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV277Poicrosswwds_71_tfpoi_order_mode))) ) )
			{
				AddWhere(sWhereString, "([POI_order_mode] like @lV277Poicrosswwds_71_tfpoi_order_mode)");
			}
			else
			{
				GXv_int10[128] = 1;
			}
			// Exact order mode.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV278Poicrosswwds_72_tfpoi_order_mode_sel))) )
			{
				AddWhere(sWhereString, "([POI_order_mode] = @AV278Poicrosswwds_72_tfpoi_order_mode_sel)");
			}
			else
			{
				GXv_int10[129] = 1;
			}
			// Client number pattern, slots 130 and 131, compared as text.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV280Poicrosswwds_74_tfpoi_client_number_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV279Poicrosswwds_73_tfpoi_client_number))) ) )
			{
				AddWhere(sWhereString, "([POI_client_number] like @lV279Poicrosswwds_73_tfpoi_client_number)");
			}
			else
			{
				GXv_int10[130] = 1;
			}
			// Exact client number.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV280Poicrosswwds_74_tfpoi_client_number_sel))) )
			{
				AddWhere(sWhereString, "([POI_client_number] = @AV280Poicrosswwds_74_tfpoi_client_number_sel)");
			}
			else
			{
				GXv_int10[131] = 1;
			}
			// RUT column filter, slots 132 and 133, independent of the RUT choices in the dynamic
			// rows.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV282Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV281Poicrosswwds_75_tfpoi_customer_tax_number_rut))) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV281Poicrosswwds_75_tfpoi_customer_tax_number_rut)");
			}
			else
			{
				GXv_int10[132] = 1;
			}
			// Exact RUT.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV282Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel))) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] = @AV282Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel)");
			}
			else
			{
				GXv_int10[133] = 1;
			}
			// First-name pattern, slots 134 and 135.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV284Poicrosswwds_78_tfpoi_customer_first_name_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV283Poicrosswwds_77_tfpoi_customer_first_name))) ) )
			{
				AddWhere(sWhereString, "([POI_customer_first_name] like @lV283Poicrosswwds_77_tfpoi_customer_first_name)");
			}
			else
			{
				GXv_int10[134] = 1;
			}
			// Exact first name.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV284Poicrosswwds_78_tfpoi_customer_first_name_sel))) )
			{
				AddWhere(sWhereString, "([POI_customer_first_name] = @AV284Poicrosswwds_78_tfpoi_customer_first_name_sel)");
			}
			else
			{
				GXv_int10[135] = 1;
			}
			// Surname pattern, slots 136 and 137. The same column also drives the ORDER BY.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV286Poicrosswwds_80_tfpoi_customer_surname_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV285Poicrosswwds_79_tfpoi_customer_surname))) ) )
			{
				AddWhere(sWhereString, "([POI_customer_surname] like @lV285Poicrosswwds_79_tfpoi_customer_surname)");
			}
			else
			{
				GXv_int10[136] = 1;
			}
			// Exact surname.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV286Poicrosswwds_80_tfpoi_customer_surname_sel))) )
			{
				AddWhere(sWhereString, "([POI_customer_surname] = @AV286Poicrosswwds_80_tfpoi_customer_surname_sel)");
			}
			else
			{
				GXv_int10[137] = 1;
			}
			// Company-name column filter, slots 138 and 139.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV288Poicrosswwds_82_tfpoi_company_name_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV287Poicrosswwds_81_tfpoi_company_name))) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like @lV287Poicrosswwds_81_tfpoi_company_name)");
			}
			else
			{
				GXv_int10[138] = 1;
			}
			// Exact company name.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV288Poicrosswwds_82_tfpoi_company_name_sel))) )
			{
				AddWhere(sWhereString, "([POI_company_name] = @AV288Poicrosswwds_82_tfpoi_company_name_sel)");
			}
			else
			{
				GXv_int10[139] = 1;
			}
			// Email pattern, slots 140 and 141.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV290Poicrosswwds_84_tfpoi_customer_email_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV289Poicrosswwds_83_tfpoi_customer_email))) ) )
			{
				AddWhere(sWhereString, "([POI_customer_email] like @lV289Poicrosswwds_83_tfpoi_customer_email)");
			}
			else
			{
				GXv_int10[140] = 1;
			}
			// Exact email.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV290Poicrosswwds_84_tfpoi_customer_email_sel))) )
			{
				AddWhere(sWhereString, "([POI_customer_email] = @AV290Poicrosswwds_84_tfpoi_customer_email_sel)");
			}
			else
			{
				GXv_int10[141] = 1;
			}
			// Reception date range, slots 142 and 143. Each bound is inclusive and skipped when
			// left at DateTime.MinValue.
			if ( ! (DateTime.MinValue==AV291Poicrosswwds_85_tfpoi_reception_date) )
			{
				AddWhere(sWhereString, "([POI_reception_date] >= @AV291Poicrosswwds_85_tfpoi_reception_date)");
			}
			else
			{
				GXv_int10[142] = 1;
			}
			// Reception date upper bound.
			if ( ! (DateTime.MinValue==AV292Poicrosswwds_86_tfpoi_reception_date_to) )
			{
				AddWhere(sWhereString, "([POI_reception_date] <= @AV292Poicrosswwds_86_tfpoi_reception_date_to)");
			}
			else
			{
				GXv_int10[143] = 1;
			}
			// Receipt date range on POI_recipt_date, slots 144 and 145.
			if ( ! (DateTime.MinValue==AV293Poicrosswwds_87_tfpoi_recipt_date) )
			{
				AddWhere(sWhereString, "([POI_recipt_date] >= @AV293Poicrosswwds_87_tfpoi_recipt_date)");
			}
			else
			{
				GXv_int10[144] = 1;
			}
			// Receipt date upper bound.
			if ( ! (DateTime.MinValue==AV294Poicrosswwds_88_tfpoi_recipt_date_to) )
			{
				AddWhere(sWhereString, "([POI_recipt_date] <= @AV294Poicrosswwds_88_tfpoi_recipt_date_to)");
			}
			else
			{
				GXv_int10[145] = 1;
			}
			// Upload date column range, slots 146 and 147.
			if ( ! (DateTime.MinValue==AV295Poicrosswwds_89_tfpoi_uploadfecha) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] >= @AV295Poicrosswwds_89_tfpoi_uploadfecha)");
			}
			else
			{
				GXv_int10[146] = 1;
			}
			// Upload date upper bound.
			if ( ! (DateTime.MinValue==AV296Poicrosswwds_90_tfpoi_uploadfecha_to) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] <= @AV296Poicrosswwds_90_tfpoi_uploadfecha_to)");
			}
			else
			{
				GXv_int10[147] = 1;
			}
			// Upload time column pattern, slots 148 and 149, compared as text.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV298Poicrosswwds_92_tfpoi_uploadhora_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV297Poicrosswwds_91_tfpoi_uploadhora))) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like @lV297Poicrosswwds_91_tfpoi_uploadhora)");
			}
			else
			{
				GXv_int10[148] = 1;
			}
			// Exact upload time text.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV298Poicrosswwds_92_tfpoi_uploadhora_sel))) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] = @AV298Poicrosswwds_92_tfpoi_uploadhora_sel)");
			}
			else
			{
				GXv_int10[149] = 1;
			}
			// VIN column pattern, slots 150 and 151.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV300Poicrosswwds_94_tfpoi_vin_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV299Poicrosswwds_93_tfpoi_vin))) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like @lV299Poicrosswwds_93_tfpoi_vin)");
			}
			else
			{
				GXv_int10[150] = 1;
			}
			// Exact VIN.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV300Poicrosswwds_94_tfpoi_vin_sel))) )
			{
				AddWhere(sWhereString, "([POI_vin] = @AV300Poicrosswwds_94_tfpoi_vin_sel)");
			}
			else
			{
				GXv_int10[151] = 1;
			}
			// Salutation pattern, slots 152 and 153.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV302Poicrosswwds_96_tfpoi_customer_salutation_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV301Poicrosswwds_95_tfpoi_customer_salutation))) ) )
			{
				AddWhere(sWhereString, "([POI_customer_salutation] like @lV301Poicrosswwds_95_tfpoi_customer_salutation)");
			}
			else
			{
				GXv_int10[152] = 1;
			}
			// Exact salutation.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV302Poicrosswwds_96_tfpoi_customer_salutation_sel))) )
			{
				AddWhere(sWhereString, "([POI_customer_salutation] = @AV302Poicrosswwds_96_tfpoi_customer_salutation_sel)");
			}
			else
			{
				GXv_int10[153] = 1;
			}
			// License plate pattern, slots 154 and 155.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV304Poicrosswwds_98_tfpoi_license_plate_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV303Poicrosswwds_97_tfpoi_license_plate))) ) )
			{
				AddWhere(sWhereString, "([POI_license_plate] like @lV303Poicrosswwds_97_tfpoi_license_plate)");
			}
			else
			{
				GXv_int10[154] = 1;
			}
			// Exact license plate.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV304Poicrosswwds_98_tfpoi_license_plate_sel))) )
			{
				AddWhere(sWhereString, "([POI_license_plate] = @AV304Poicrosswwds_98_tfpoi_license_plate_sel)");
			}
			else
			{
				GXv_int10[155] = 1;
			}
			// Brand column filter, slots 156 and 157.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV306Poicrosswwds_100_tfpoi_brand_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV305Poicrosswwds_99_tfpoi_brand))) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like @lV305Poicrosswwds_99_tfpoi_brand)");
			}
			else
			{
				GXv_int10[156] = 1;
			}
			// Exact brand.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV306Poicrosswwds_100_tfpoi_brand_sel))) )
			{
				AddWhere(sWhereString, "([POI_brand] = @AV306Poicrosswwds_100_tfpoi_brand_sel)");
			}
			else
			{
				GXv_int10[157] = 1;
			}
			// Model designation pattern, slots 158 and 159.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV308Poicrosswwds_102_tfpoi_model_designation_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV307Poicrosswwds_101_tfpoi_model_designation))) ) )
			{
				AddWhere(sWhereString, "([POI_model_designation] like @lV307Poicrosswwds_101_tfpoi_model_designation)");
			}
			else
			{
				GXv_int10[158] = 1;
			}
			// Exact model designation.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV308Poicrosswwds_102_tfpoi_model_designation_sel))) )
			{
				AddWhere(sWhereString, "([POI_model_designation] = @AV308Poicrosswwds_102_tfpoi_model_designation_sel)");
			}
			else
			{
				GXv_int10[159] = 1;
			}
			// Numeric ranges start here: a bound equal to 0 counts as not given. The SII code
			// range uses slots 160 and 161. For example, from 33 with to 0 adds only >= 33.
			if ( ! (0==AV309Poicrosswwds_103_tfpoi_syvevel_codesii) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CodeSII] >= @AV309Poicrosswwds_103_tfpoi_syvevel_codesii)");
			}
			else
			{
				GXv_int10[160] = 1;
			}
			// SII code upper bound, inclusive.
			if ( ! (0==AV310Poicrosswwds_104_tfpoi_syvevel_codesii_to) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CodeSII] <= @AV310Poicrosswwds_104_tfpoi_syvevel_codesii_to)");
			}
			else
			{
				GXv_int10[161] = 1;
			}
			// Folio column range over the long value, slots 162 and 163. These bounds stack with
			// any folio condition from the dynamic rows.
			if ( ! (0==AV311Poicrosswwds_105_tfpoi_syvevel_foliosii) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] >= @AV311Poicrosswwds_105_tfpoi_syvevel_foliosii)");
			}
			else
			{
				GXv_int10[162] = 1;
			}
			// Folio upper bound.
			if ( ! (0==AV312Poicrosswwds_106_tfpoi_syvevel_foliosii_to) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] <= @AV312Poicrosswwds_106_tfpoi_syvevel_foliosii_to)");
			}
			else
			{
				GXv_int10[163] = 1;
			}
			// SII date column range, slots 164 and 165.
			if ( ! (DateTime.MinValue==AV313Poicrosswwds_107_tfpoi_syvevel_fechasii) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV313Poicrosswwds_107_tfpoi_syvevel_fechasii)");
			}
			else
			{
				GXv_int10[164] = 1;
			}
			// SII date upper bound.
			if ( ! (DateTime.MinValue==AV314Poicrosswwds_108_tfpoi_syvevel_fechasii_to) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV314Poicrosswwds_108_tfpoi_syvevel_fechasii_to)");
			}
			else
			{
				GXv_int10[165] = 1;
			}
			// Car advisor column pattern, slots 166 and 167.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV316Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV315Poicrosswwds_109_tfpoi_syvevel_caradvisor))) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV315Poicrosswwds_109_tfpoi_syvevel_caradvisor)");
			}
			else
			{
				GXv_int10[166] = 1;
			}
			// Exact car advisor.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV316Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel))) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] = @AV316Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel)");
			}
			else
			{
				GXv_int10[167] = 1;
			}
			// The SII type column pattern filters a column the dynamic rows never test, slots 168
			// and 169.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV318Poicrosswwds_112_tfpoi_syvevel_tiposii_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV317Poicrosswwds_111_tfpoi_syvevel_tiposii))) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoSII] like @lV317Poicrosswwds_111_tfpoi_syvevel_tiposii)");
			}
			else
			{
				GXv_int10[168] = 1;
			}
			// Exact SII type.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV318Poicrosswwds_112_tfpoi_syvevel_tiposii_sel))) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoSII] = @AV318Poicrosswwds_112_tfpoi_syvevel_tiposii_sel)");
			}
			else
			{
				GXv_int10[169] = 1;
			}
			// Decimal bounds compare against Convert.ToDecimal(0), so a bound of 0.00 also counts
			// as not given. The Syvevel net range uses slots 170 and 171.
			if ( ! (Convert.ToDecimal(0)==AV319Poicrosswwds_113_tfpoi_syvevel_neto) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_Neto] >= @AV319Poicrosswwds_113_tfpoi_syvevel_neto)");
			}
			else
			{
				GXv_int10[170] = 1;
			}
			// Syvevel net upper bound.
			if ( ! (Convert.ToDecimal(0)==AV320Poicrosswwds_114_tfpoi_syvevel_neto_to) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_Neto] <= @AV320Poicrosswwds_114_tfpoi_syvevel_neto_to)");
			}
			else
			{
				GXv_int10[171] = 1;
			}
			// Worker name column pattern, slots 172 and 173.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV322Poicrosswwds_116_tfpoi_worker_name_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV321Poicrosswwds_115_tfpoi_worker_name))) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like @lV321Poicrosswwds_115_tfpoi_worker_name)");
			}
			else
			{
				GXv_int10[172] = 1;
			}
			// Exact worker name.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV322Poicrosswwds_116_tfpoi_worker_name_sel))) )
			{
				AddWhere(sWhereString, "([POI_worker_name] = @AV322Poicrosswwds_116_tfpoi_worker_name_sel)");
			}
			else
			{
				GXv_int10[173] = 1;
			}
			// Net amount range, slots 174 and 175. For example, from 1000 with to 0 adds only
			// [POI_Neto] >= 1000.
			if ( ! (Convert.ToDecimal(0)==AV323Poicrosswwds_117_tfpoi_neto) )
			{
				AddWhere(sWhereString, "([POI_Neto] >= @AV323Poicrosswwds_117_tfpoi_neto)");
			}
			else
			{
				GXv_int10[174] = 1;
			}
			// Net amount upper bound.
			if ( ! (Convert.ToDecimal(0)==AV324Poicrosswwds_118_tfpoi_neto_to) )
			{
				AddWhere(sWhereString, "([POI_Neto] <= @AV324Poicrosswwds_118_tfpoi_neto_to)");
			}
			else
			{
				GXv_int10[175] = 1;
			}
			// Gross amount range, slots 176 and 177, which are the last slots in the array.
			if ( ! (Convert.ToDecimal(0)==AV325Poicrosswwds_119_tfpoi_bruto) )
			{
				AddWhere(sWhereString, "([POI_Bruto] >= @AV325Poicrosswwds_119_tfpoi_bruto)");
			}
			else
			{
				GXv_int10[176] = 1;
			}
			// Gross upper bound. Slot 177 is the last index of the 178-entry array.
			if ( ! (Convert.ToDecimal(0)==AV326Poicrosswwds_120_tfpoi_bruto_to) )
			{
				AddWhere(sWhereString, "([POI_Bruto] <= @AV326Poicrosswwds_120_tfpoi_bruto_to)");
			}
			else
			{
				GXv_int10[177] = 1;
			}
			// The Homologado multi-select has no flag slot. Its values are written into the SQL
			// text through ValueList rather than referenced as named parameters. The test reads
			// the separately passed count, not the collection itself, so a count of 0 adds no IN
			// list whatever the collection holds.
			if ( AV327Poicrosswwds_121_tfpoi_homologado_sels_Count > 0 )
			{
				// ValueList is given the collection together with the prefix "[POI_Homologado] IN
				// (" and the suffix ")". The result is wrapped in one more pair of parentheses so
				// it stands as a single condition like the others.
				AddWhere(sWhereString, "(" + new GxDbmsUtils((IGxDataRecord) new GxSqlServer()).ValueList(AV327Poicrosswwds_121_tfpoi_homologado_sels, "[POI_Homologado] IN (", ")") + ")");
			}
			// The collected conditions are attached right after FROM [POICross]. When no test
			// passed and the multi-value count is 0, sWhereString holds whatever AddWhere left in
			// it, which was nothing from this method.
			scmdbuf.Append( sWhereString);
			// Results are always sorted by surname alone, whatever filters apply. Rows with equal
			// surnames have no further sort key here.
			scmdbuf.Append(" ORDER BY [POI_customer_surname]");
			// Element 0 carries the full statement text.
			GXv_Object11[0] = scmdbuf.ToString();
			// Element 1 carries the skip flags, which line up slot for slot with the conditions
			// tested above.
			GXv_Object11[1] = GXv_int10;
			return GXv_Object11 ;
		}

	}

}
