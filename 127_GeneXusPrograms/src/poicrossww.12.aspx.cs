/*
 * Builds the SQL text that counts rows of the [POICross] table under the current filters of a
 * grid, and reports which of its 178 optional, parameter-bearing conditions that text uses. Three
 * dynamic filter slots each pick a column with a selector string, an operator code and a value,
 * and add at most one comparison (two for a date range). Slot 1 is always evaluated, while slots 2
 * and 3 also need their enabled flag. Per-column filters then add pattern or exact matches,
 * inclusive ranges and an IN list. Each condition left out sets its entry in the returned flag
 * array to 1, and the sort arguments leave the text unchanged.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Management;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Reports;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Xml;
using System;
using System.Text;
using System.Web;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class poicrossww__default : DataStoreHelperBase, IDataStoreHelper
	{
		protected Object[] conditional_H008W3( IGxContext context ,
											short A1377POI_Homologado ,
											GxSimpleCollection<short> AV375Poicrosswwds_121_tfpoi_homologado_sels ,
											String AV255Poicrosswwds_1_dynamicfiltersselector1 ,
											short AV256Poicrosswwds_2_dynamicfiltersoperator1 ,
											String AV257Poicrosswwds_3_poi_order_number1 ,
											DateTime AV258Poicrosswwds_4_poi_order_date1 ,
											DateTime AV259Poicrosswwds_5_poi_order_date_to1 ,
											String AV260Poicrosswwds_6_poi_vin1 ,
											String AV261Poicrosswwds_7_poi_dealer_number1 ,
											String AV262Poicrosswwds_8_poi_company_name1 ,
											String AV263Poicrosswwds_9_poi_customer_tax_number_rut1 ,
											String AV264Poicrosswwds_10_poi_brand1 ,
											String AV265Poicrosswwds_11_poi_worker_name1 ,
											DateTime AV266Poicrosswwds_12_poi_uploadfecha1 ,
											DateTime AV267Poicrosswwds_13_poi_uploadfecha_to1 ,
											String AV268Poicrosswwds_14_poi_uploadhora1 ,
											long AV269Poicrosswwds_15_poi_syvevel_foliosii1 ,
											DateTime AV270Poicrosswwds_16_poi_syvevel_fechasii1 ,
											DateTime AV271Poicrosswwds_17_poi_syvevel_fechasii_to1 ,
											String AV272Poicrosswwds_18_poi_syvevel_tipodocto1 ,
											String AV273Poicrosswwds_19_poi_syvevel_caradvisor1 ,
											short AV274Poicrosswwds_20_poi_homologado1 ,
											bool AV275Poicrosswwds_21_dynamicfiltersenabled2 ,
											String AV276Poicrosswwds_22_dynamicfiltersselector2 ,
											short AV277Poicrosswwds_23_dynamicfiltersoperator2 ,
											String AV278Poicrosswwds_24_poi_order_number2 ,
											DateTime AV279Poicrosswwds_25_poi_order_date2 ,
											DateTime AV280Poicrosswwds_26_poi_order_date_to2 ,
											String AV281Poicrosswwds_27_poi_vin2 ,
											String AV282Poicrosswwds_28_poi_dealer_number2 ,
											String AV283Poicrosswwds_29_poi_company_name2 ,
											String AV284Poicrosswwds_30_poi_customer_tax_number_rut2 ,
											String AV285Poicrosswwds_31_poi_brand2 ,
											String AV286Poicrosswwds_32_poi_worker_name2 ,
											DateTime AV287Poicrosswwds_33_poi_uploadfecha2 ,
											DateTime AV288Poicrosswwds_34_poi_uploadfecha_to2 ,
											String AV289Poicrosswwds_35_poi_uploadhora2 ,
											long AV290Poicrosswwds_36_poi_syvevel_foliosii2 ,
											DateTime AV291Poicrosswwds_37_poi_syvevel_fechasii2 ,
											DateTime AV292Poicrosswwds_38_poi_syvevel_fechasii_to2 ,
											String AV293Poicrosswwds_39_poi_syvevel_tipodocto2 ,
											String AV294Poicrosswwds_40_poi_syvevel_caradvisor2 ,
											short AV295Poicrosswwds_41_poi_homologado2 ,
											bool AV296Poicrosswwds_42_dynamicfiltersenabled3 ,
											String AV297Poicrosswwds_43_dynamicfiltersselector3 ,
											short AV298Poicrosswwds_44_dynamicfiltersoperator3 ,
											String AV299Poicrosswwds_45_poi_order_number3 ,
											DateTime AV300Poicrosswwds_46_poi_order_date3 ,
											DateTime AV301Poicrosswwds_47_poi_order_date_to3 ,
											String AV302Poicrosswwds_48_poi_vin3 ,
											String AV303Poicrosswwds_49_poi_dealer_number3 ,
											String AV304Poicrosswwds_50_poi_company_name3 ,
											String AV305Poicrosswwds_51_poi_customer_tax_number_rut3 ,
											String AV306Poicrosswwds_52_poi_brand3 ,
											String AV307Poicrosswwds_53_poi_worker_name3 ,
											DateTime AV308Poicrosswwds_54_poi_uploadfecha3 ,
											DateTime AV309Poicrosswwds_55_poi_uploadfecha_to3 ,
											String AV310Poicrosswwds_56_poi_uploadhora3 ,
											long AV311Poicrosswwds_57_poi_syvevel_foliosii3 ,
											DateTime AV312Poicrosswwds_58_poi_syvevel_fechasii3 ,
											DateTime AV313Poicrosswwds_59_poi_syvevel_fechasii_to3 ,
											String AV314Poicrosswwds_60_poi_syvevel_tipodocto3 ,
											String AV315Poicrosswwds_61_poi_syvevel_caradvisor3 ,
											short AV316Poicrosswwds_62_poi_homologado3 ,
											String AV318Poicrosswwds_64_tfpoi_dealer_number_sel ,
											String AV317Poicrosswwds_63_tfpoi_dealer_number ,
											String AV320Poicrosswwds_66_tfpoi_order_number_sel ,
											String AV319Poicrosswwds_65_tfpoi_order_number ,
											String AV322Poicrosswwds_68_tfpoi_suborder_sel ,
											String AV321Poicrosswwds_67_tfpoi_suborder ,
											DateTime AV323Poicrosswwds_69_tfpoi_order_date ,
											DateTime AV324Poicrosswwds_70_tfpoi_order_date_to ,
											String AV326Poicrosswwds_72_tfpoi_order_mode_sel ,
											String AV325Poicrosswwds_71_tfpoi_order_mode ,
											String AV328Poicrosswwds_74_tfpoi_client_number_sel ,
											String AV327Poicrosswwds_73_tfpoi_client_number ,
											String AV330Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel ,
											String AV329Poicrosswwds_75_tfpoi_customer_tax_number_rut ,
											String AV332Poicrosswwds_78_tfpoi_customer_first_name_sel ,
											String AV331Poicrosswwds_77_tfpoi_customer_first_name ,
											String AV334Poicrosswwds_80_tfpoi_customer_surname_sel ,
											String AV333Poicrosswwds_79_tfpoi_customer_surname ,
											String AV336Poicrosswwds_82_tfpoi_company_name_sel ,
											String AV335Poicrosswwds_81_tfpoi_company_name ,
											String AV338Poicrosswwds_84_tfpoi_customer_email_sel ,
											String AV337Poicrosswwds_83_tfpoi_customer_email ,
											DateTime AV339Poicrosswwds_85_tfpoi_reception_date ,
											DateTime AV340Poicrosswwds_86_tfpoi_reception_date_to ,
											DateTime AV341Poicrosswwds_87_tfpoi_recipt_date ,
											DateTime AV342Poicrosswwds_88_tfpoi_recipt_date_to ,
											DateTime AV343Poicrosswwds_89_tfpoi_uploadfecha ,
											DateTime AV344Poicrosswwds_90_tfpoi_uploadfecha_to ,
											String AV346Poicrosswwds_92_tfpoi_uploadhora_sel ,
											String AV345Poicrosswwds_91_tfpoi_uploadhora ,
											String AV348Poicrosswwds_94_tfpoi_vin_sel ,
											String AV347Poicrosswwds_93_tfpoi_vin ,
											String AV350Poicrosswwds_96_tfpoi_customer_salutation_sel ,
											String AV349Poicrosswwds_95_tfpoi_customer_salutation ,
											String AV352Poicrosswwds_98_tfpoi_license_plate_sel ,
											String AV351Poicrosswwds_97_tfpoi_license_plate ,
											String AV354Poicrosswwds_100_tfpoi_brand_sel ,
											String AV353Poicrosswwds_99_tfpoi_brand ,
											String AV356Poicrosswwds_102_tfpoi_model_designation_sel ,
											String AV355Poicrosswwds_101_tfpoi_model_designation ,
											short AV357Poicrosswwds_103_tfpoi_syvevel_codesii ,
											short AV358Poicrosswwds_104_tfpoi_syvevel_codesii_to ,
											long AV359Poicrosswwds_105_tfpoi_syvevel_foliosii ,
											long AV360Poicrosswwds_106_tfpoi_syvevel_foliosii_to ,
											DateTime AV361Poicrosswwds_107_tfpoi_syvevel_fechasii ,
											DateTime AV362Poicrosswwds_108_tfpoi_syvevel_fechasii_to ,
											String AV364Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel ,
											String AV363Poicrosswwds_109_tfpoi_syvevel_caradvisor ,
											String AV366Poicrosswwds_112_tfpoi_syvevel_tiposii_sel ,
											String AV365Poicrosswwds_111_tfpoi_syvevel_tiposii ,
											decimal AV367Poicrosswwds_113_tfpoi_syvevel_neto ,
											decimal AV368Poicrosswwds_114_tfpoi_syvevel_neto_to ,
											String AV370Poicrosswwds_116_tfpoi_worker_name_sel ,
											String AV369Poicrosswwds_115_tfpoi_worker_name ,
											decimal AV371Poicrosswwds_117_tfpoi_neto ,
											decimal AV372Poicrosswwds_118_tfpoi_neto_to ,
											decimal AV373Poicrosswwds_119_tfpoi_bruto ,
											decimal AV374Poicrosswwds_120_tfpoi_bruto_to ,
											int AV375Poicrosswwds_121_tfpoi_homologado_sels_Count ,
											String A1332POI_order_number ,
											DateTime A1373POI_order_date ,
											String A1341POI_vin ,
											String A1331POI_dealer_number ,
											String A1372POI_company_name ,
											String A1333POI_customer_tax_number_rut ,
											String A1348POI_brand ,
											String A1361POI_worker_name ,
											DateTime A1339POI_UploadFecha ,
											String A1340POI_UploadHora ,
											long A1356POI_Syvevel_FolioSII ,
											DateTime A1357POI_Syvevel_FechaSII ,
											String A1353POI_Syvevel_TipoDocto ,
											String A1358POI_Syvevel_CarAdvisor ,
											String A1371POI_suborder ,
											String A1378POI_order_mode ,
											String A1370POI_client_number ,
											String A1334POI_customer_first_name ,
											String A1335POI_customer_surname ,
											String A1336POI_customer_email ,
											DateTime A1337POI_reception_date ,
											DateTime A1338POI_recipt_date ,
											String A1344POI_customer_salutation ,
											String A1346POI_license_plate ,
											String A1351POI_model_designation ,
											short A1355POI_Syvevel_CodeSII ,
											String A1359POI_Syvevel_TipoSII ,
											decimal A1375POI_Syvevel_Neto ,
											decimal A1367POI_Neto ,
											decimal A1368POI_Bruto ,
											short AV14OrderedBy ,
											bool AV15OrderedDsc )
		{
			// Receives every condition fragment through AddWhere. It starts empty, so when no
			// filter is active the command stays a bare COUNT over the whole table.
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			// One flag per optional condition: indices 0-39 belong to dynamic slot 1, 40-79 to
			// slot 2, 80-119 to slot 3 and 120-177 to the column filters. C# zero-fills a new
			// array, so a condition counts as used unless its else branch writes 1. A new
			// condition needs this size raised and the next free index.
			short[] GXv_int7 = new short[178];
			// Holder for the result: slot 0 takes the command text, slot 1 the flag array.
			Object[] GXv_Object8 = new Object[2];
			// The base text has no WHERE keyword. The accumulated fragments are appended directly
			// after the table name once all conditions are decided, so the keyword and any
			// separators must come from that accumulated text.
			scmdbuf = "SELECT COUNT(*) FROM [POICross]";
			// Slot 1 has no enabled flag, unlike slots 2 and 3, so it applies whenever its
			// selector names this column. Operator 0 on a text column is a LIKE against the bound
			// value with no wildcard added in SQL. A value that is empty after trimming trailing
			// spaces leaves the filter off. Example: selector "POI_ORDER_NUMBER", operator 0 and
			// value "A12 " keep this condition, so flag 0 stays 0.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_NUMBER") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV257Poicrosswwds_3_poi_order_number1)) ) )
			{
				// The parameter is named lV257, not AV257, so the value bound for this LIKE is a
				// separately named parameter from the argument tested above.
				AddWhere(sWhereString, "([POI_order_number] like @lV257Poicrosswwds_3_poi_order_number1)");
			}
			else
			{
				// Records that @lV257Poicrosswwds_3_poi_order_number1 is not referenced by the
				// text through this condition.
				GXv_int7[0] = 1;
			}
			// Operator 1 on text prepends '%' in SQL, so the bound value may match at any position
			// after the start of the column. Operators 0 and 1 use the same parameter name, and a
			// single operator code can satisfy only one of them, so at most one of flags 0 and 1
			// is 0.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_NUMBER") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV257Poicrosswwds_3_poi_order_number1)) ) )
			{
				AddWhere(sWhereString, "([POI_order_number] like '%' + @lV257Poicrosswwds_3_poi_order_number1)");
			}
			else
			{
				// In the earlier example with operator 0, this flag becomes 1 because the operator
				// code is not 1.
				GXv_int7[1] = 1;
			}
			// Date selectors use code 0 for less than, 1 for equal, 2 for greater than and 3 for a
			// between range. DateTime.MinValue means no date was entered and suppresses the
			// condition, so an empty date never turns into a comparison against the minimum date.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV258Poicrosswwds_4_poi_order_date1) ) )
			{
				// Strictly before the entered date; rows on that date itself are excluded. Flag 2
				// covers this clause.
				AddWhere(sWhereString, "([POI_order_date] < @AV258Poicrosswwds_4_poi_order_date1)");
			}
			else
			{
				// Flags 2 to 6 are all set for order date unless the selector is POI_ORDER_DATE;
				// with that selector, the operator code decides which of them stay 0.
				GXv_int7[2] = 1;
			}
			// Equality on the stored date value, flag 3. Whether a time part in the column affects
			// the match depends on how the column and parameter are typed.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV258Poicrosswwds_4_poi_order_date1) ) )
			{
				AddWhere(sWhereString, "([POI_order_date] = @AV258Poicrosswwds_4_poi_order_date1)");
			}
			else
			{
				GXv_int7[3] = 1;
			}
			// Operator 2 is strictly after the entered date, flag 4.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV258Poicrosswwds_4_poi_order_date1) ) )
			{
				AddWhere(sWhereString, "([POI_order_date] > @AV258Poicrosswwds_4_poi_order_date1)");
			}
			else
			{
				GXv_int7[4] = 1;
			}
			// Operator 3 splits into two independent clauses on the same column. With both dates
			// entered, flags 5 and 6 stay 0 and the text gets a >= and a <= clause, both
			// inclusive. With only the from date, flag 6 becomes 1 and the range has no upper end.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV258Poicrosswwds_4_poi_order_date1) ) )
			{
				// Lower end of the between range; it reuses the same parameter as operators 0 to
				// 2, named after AV258.
				AddWhere(sWhereString, "([POI_order_date] >= @AV258Poicrosswwds_4_poi_order_date1)");
			}
			else
			{
				GXv_int7[5] = 1;
			}
			// The upper end tests only AV259 against MinValue, so entering only the to date under
			// operator 3 yields a single <= clause and flag 5 becomes 1.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV259Poicrosswwds_5_poi_order_date_to1) ) )
			{
				// Inclusive upper end, bound through the separate to-date parameter.
				AddWhere(sWhereString, "([POI_order_date] <= @AV259Poicrosswwds_5_poi_order_date_to1)");
			}
			else
			{
				// Set when the selector, operator or to date does not call for the upper end.
				GXv_int7[6] = 1;
			}
			// VIN follows the same two-operator text pattern as order number, at flags 7 and 8.
			// Only operators 0 and 1 exist for text columns in the dynamic slots, so any other
			// code leaves both flags at 1.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_VIN") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV260Poicrosswwds_6_poi_vin1)) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like @lV260Poicrosswwds_6_poi_vin1)");
			}
			else
			{
				GXv_int7[7] = 1;
			}
			// Leading '%' form for VIN; the entered text is compared after any prefix in the
			// column.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_VIN") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV260Poicrosswwds_6_poi_vin1)) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like '%' + @lV260Poicrosswwds_6_poi_vin1)");
			}
			else
			{
				GXv_int7[8] = 1;
			}
			// Dealer number text filter, flags 9 (plain LIKE) and 10 (leading wildcard). A column
			// filter on dealer number further below is evaluated independently, and both may end
			// up in the same text.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_DEALER_NUMBER") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV261Poicrosswwds_7_poi_dealer_number1)) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like @lV261Poicrosswwds_7_poi_dealer_number1)");
			}
			else
			{
				GXv_int7[9] = 1;
			}
			// Leading-wildcard variant for dealer number, flag 10.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_DEALER_NUMBER") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV261Poicrosswwds_7_poi_dealer_number1)) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like '%' + @lV261Poicrosswwds_7_poi_dealer_number1)");
			}
			else
			{
				GXv_int7[10] = 1;
			}
			// Company name text filter, flags 11 and 12. Only trailing spaces are trimmed before
			// the emptiness test, so a value with leading spaces still counts as entered.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_COMPANY_NAME") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV262Poicrosswwds_8_poi_company_name1)) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like @lV262Poicrosswwds_8_poi_company_name1)");
			}
			else
			{
				GXv_int7[11] = 1;
			}
			// Leading-wildcard variant for company name, flag 12.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_COMPANY_NAME") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV262Poicrosswwds_8_poi_company_name1)) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like '%' + @lV262Poicrosswwds_8_poi_company_name1)");
			}
			else
			{
				GXv_int7[12] = 1;
			}
			// Customer tax number text filter, flags 13 and 14, compared as text with LIKE rather
			// than as a number.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV263Poicrosswwds_9_poi_customer_tax_number_rut1)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV263Poicrosswwds_9_poi_customer_tax_number_rut1)");
			}
			else
			{
				GXv_int7[13] = 1;
			}
			// Leading-wildcard variant for the tax number, flag 14.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV263Poicrosswwds_9_poi_customer_tax_number_rut1)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like '%' + @lV263Poicrosswwds_9_poi_customer_tax_number_rut1)");
			}
			else
			{
				GXv_int7[14] = 1;
			}
			// Brand text filter, flags 15 and 16.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_BRAND") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV264Poicrosswwds_10_poi_brand1)) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like @lV264Poicrosswwds_10_poi_brand1)");
			}
			else
			{
				GXv_int7[15] = 1;
			}
			// Leading-wildcard variant for brand, flag 16.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_BRAND") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV264Poicrosswwds_10_poi_brand1)) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like '%' + @lV264Poicrosswwds_10_poi_brand1)");
			}
			else
			{
				GXv_int7[16] = 1;
			}
			// Worker name text filter, flags 17 and 18.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_WORKER_NAME") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV265Poicrosswwds_11_poi_worker_name1)) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like @lV265Poicrosswwds_11_poi_worker_name1)");
			}
			else
			{
				GXv_int7[17] = 1;
			}
			// Leading-wildcard variant for worker name, flag 18.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_WORKER_NAME") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV265Poicrosswwds_11_poi_worker_name1)) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like '%' + @lV265Poicrosswwds_11_poi_worker_name1)");
			}
			else
			{
				GXv_int7[18] = 1;
			}
			// Upload date uses the same four date operator codes as order date, at flags 19 to 23,
			// with MinValue again meaning not entered.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV266Poicrosswwds_12_poi_uploadfecha1) ) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] < @AV266Poicrosswwds_12_poi_uploadfecha1)");
			}
			else
			{
				GXv_int7[19] = 1;
			}
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV266Poicrosswwds_12_poi_uploadfecha1) ) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] = @AV266Poicrosswwds_12_poi_uploadfecha1)");
			}
			else
			{
				GXv_int7[20] = 1;
			}
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV266Poicrosswwds_12_poi_uploadfecha1) ) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] > @AV266Poicrosswwds_12_poi_uploadfecha1)");
			}
			else
			{
				GXv_int7[21] = 1;
			}
			// Operator 3 on upload date starts the inclusive range, flag 22; the upper end is
			// decided separately by the next block.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV266Poicrosswwds_12_poi_uploadfecha1) ) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] >= @AV266Poicrosswwds_12_poi_uploadfecha1)");
			}
			else
			{
				GXv_int7[22] = 1;
			}
			// Upper end of the upload date range, flag 23, tested only against the to date AV267.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV267Poicrosswwds_13_poi_uploadfecha_to1) ) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] <= @AV267Poicrosswwds_13_poi_uploadfecha_to1)");
			}
			else
			{
				GXv_int7[23] = 1;
			}
			// Upload time is filtered as text with LIKE, not as a time range, at flags 24 and 25.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADHORA") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV268Poicrosswwds_14_poi_uploadhora1)) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like @lV268Poicrosswwds_14_poi_uploadhora1)");
			}
			else
			{
				GXv_int7[24] = 1;
			}
			// Leading-wildcard variant for upload time, flag 25.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADHORA") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV268Poicrosswwds_14_poi_uploadhora1)) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like '%' + @lV268Poicrosswwds_14_poi_uploadhora1)");
			}
			else
			{
				GXv_int7[25] = 1;
			}
			// Folio selector offers only operators 0, 1 and 2 (less, equal, greater) with no
			// between form, at flags 26 to 28. A folio of 0 counts as not entered, so a comparison
			// against 0 cannot be requested here; a negative folio still applies.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FOLIOSII") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV269Poicrosswwds_15_poi_syvevel_foliosii1) ) )
			{
				// Strictly less than the entered folio.
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] < @AV269Poicrosswwds_15_poi_syvevel_foliosii1)");
			}
			else
			{
				GXv_int7[26] = 1;
			}
			// Exact folio match, flag 27. Example: folio 1500 with operator 1 keeps this clause
			// and sets flags 26 and 28 to 1.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FOLIOSII") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV269Poicrosswwds_15_poi_syvevel_foliosii1) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] = @AV269Poicrosswwds_15_poi_syvevel_foliosii1)");
			}
			else
			{
				GXv_int7[27] = 1;
			}
			// Strictly greater than the entered folio, flag 28. Operator 3 on this selector
			// matches no block, so all three folio flags become 1 and no folio condition is added.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FOLIOSII") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV269Poicrosswwds_15_poi_syvevel_foliosii1) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] > @AV269Poicrosswwds_15_poi_syvevel_foliosii1)");
			}
			else
			{
				// Flags 26-28 are all 1 whenever the selector is not POI_SYVEVEL_FOLIOSII.
				GXv_int7[28] = 1;
			}
			// The second date column with four operators, flags 29 to 33, same codes and MinValue
			// rule as order date.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV270Poicrosswwds_16_poi_syvevel_fechasii1) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] < @AV270Poicrosswwds_16_poi_syvevel_fechasii1)");
			}
			else
			{
				GXv_int7[29] = 1;
			}
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV270Poicrosswwds_16_poi_syvevel_fechasii1) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] = @AV270Poicrosswwds_16_poi_syvevel_fechasii1)");
			}
			else
			{
				GXv_int7[30] = 1;
			}
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV270Poicrosswwds_16_poi_syvevel_fechasii1) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] > @AV270Poicrosswwds_16_poi_syvevel_fechasii1)");
			}
			else
			{
				GXv_int7[31] = 1;
			}
			// Between on this date, lower end, flag 32.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV270Poicrosswwds_16_poi_syvevel_fechasii1) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV270Poicrosswwds_16_poi_syvevel_fechasii1)");
			}
			else
			{
				GXv_int7[32] = 1;
			}
			// Between on this date, upper end, flag 33; depends only on the to date AV271 being
			// entered.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV271Poicrosswwds_17_poi_syvevel_fechasii_to1) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV271Poicrosswwds_17_poi_syvevel_fechasii_to1)");
			}
			else
			{
				GXv_int7[33] = 1;
			}
			// Document type text filter, flags 34 and 35.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_TIPODOCTO") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV272Poicrosswwds_18_poi_syvevel_tipodocto1)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like @lV272Poicrosswwds_18_poi_syvevel_tipodocto1)");
			}
			else
			{
				GXv_int7[34] = 1;
			}
			// Leading-wildcard variant for document type, flag 35.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_TIPODOCTO") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV272Poicrosswwds_18_poi_syvevel_tipodocto1)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like '%' + @lV272Poicrosswwds_18_poi_syvevel_tipodocto1)");
			}
			else
			{
				GXv_int7[35] = 1;
			}
			// Car advisor text filter, flags 36 and 37.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_CARADVISOR") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV273Poicrosswwds_19_poi_syvevel_caradvisor1)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV273Poicrosswwds_19_poi_syvevel_caradvisor1)");
			}
			else
			{
				GXv_int7[36] = 1;
			}
			// Leading-wildcard variant for car advisor, flag 37.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_CARADVISOR") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV273Poicrosswwds_19_poi_syvevel_caradvisor1)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like '%' + @lV273Poicrosswwds_19_poi_syvevel_caradvisor1)");
			}
			else
			{
				GXv_int7[37] = 1;
			}
			// Homologado uses code 0 for equal and code 1 for not equal, at flags 38 and 39. A
			// value of 0 counts as not entered, so neither form can compare against 0.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_HOMOLOGADO") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ( AV274Poicrosswwds_20_poi_homologado1 != 0 ) ) )
			{
				// Equality on a short value; the parameter is named after AV274.
				AddWhere(sWhereString, "([POI_Homologado] = @AV274Poicrosswwds_20_poi_homologado1)");
			}
			else
			{
				GXv_int7[38] = 1;
			}
			// Not-equal form. Example: value 1 with operator 1 keeps only this clause, so flag 38
			// is 1 and flag 39 is 0.
			if ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_HOMOLOGADO") == 0 && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ( AV274Poicrosswwds_20_poi_homologado1 != 0 ) ) )
			{
				// In SQL, <> does not match rows whose column is NULL, so such rows are not
				// counted by this condition.
				AddWhere(sWhereString, "([POI_Homologado] <> @AV274Poicrosswwds_20_poi_homologado1)");
			}
			else
			{
				// Last flag of slot 1; the next block starts slot 2 at index 40.
				GXv_int7[39] = 1;
			}
			// Slot 2 repeats the forty slot-1 conditions at indices 40-79 with its own selector,
			// operator and values, and every block also requires AV275. When that flag is false,
			// all entries 40-79 become 1 whatever the other slot-2 inputs hold. Slot 2 may name
			// the same column as slot 1, in which case both clauses appear.
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_NUMBER") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV278Poicrosswwds_24_poi_order_number2)) ) )
			{
				// Slot-2 order number, plain LIKE, bound through @lV278.
				AddWhere(sWhereString, "([POI_order_number] like @lV278Poicrosswwds_24_poi_order_number2)");
			}
			else
			{
				// Index 40 mirrors index 0; each slot-2 index is its slot-1 counterpart plus 40.
				GXv_int7[40] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_NUMBER") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV278Poicrosswwds_24_poi_order_number2)) ) )
			{
				AddWhere(sWhereString, "([POI_order_number] like '%' + @lV278Poicrosswwds_24_poi_order_number2)");
			}
			else
			{
				GXv_int7[41] = 1;
			}
			// Slot-2 order date, flags 42 to 46, same operator codes as slot 1.
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV279Poicrosswwds_25_poi_order_date2) ) )
			{
				AddWhere(sWhereString, "([POI_order_date] < @AV279Poicrosswwds_25_poi_order_date2)");
			}
			else
			{
				GXv_int7[42] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV279Poicrosswwds_25_poi_order_date2) ) )
			{
				AddWhere(sWhereString, "([POI_order_date] = @AV279Poicrosswwds_25_poi_order_date2)");
			}
			else
			{
				GXv_int7[43] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV279Poicrosswwds_25_poi_order_date2) ) )
			{
				AddWhere(sWhereString, "([POI_order_date] > @AV279Poicrosswwds_25_poi_order_date2)");
			}
			else
			{
				GXv_int7[44] = 1;
			}
			// Slot-2 between on order date, lower end, flag 45.
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV279Poicrosswwds_25_poi_order_date2) ) )
			{
				AddWhere(sWhereString, "([POI_order_date] >= @AV279Poicrosswwds_25_poi_order_date2)");
			}
			else
			{
				GXv_int7[45] = 1;
			}
			// Slot-2 upper end, flag 46, tested against AV280 alone. Example: operator 3 with both
			// AV279 and AV280 entered gives both ends and leaves flags 45 and 46 at 0.
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV280Poicrosswwds_26_poi_order_date_to2) ) )
			{
				AddWhere(sWhereString, "([POI_order_date] <= @AV280Poicrosswwds_26_poi_order_date_to2)");
			}
			else
			{
				GXv_int7[46] = 1;
			}
			// Slot-2 VIN text filter, flags 47 and 48.
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_VIN") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV281Poicrosswwds_27_poi_vin2)) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like @lV281Poicrosswwds_27_poi_vin2)");
			}
			else
			{
				GXv_int7[47] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_VIN") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV281Poicrosswwds_27_poi_vin2)) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like '%' + @lV281Poicrosswwds_27_poi_vin2)");
			}
			else
			{
				GXv_int7[48] = 1;
			}
			// Slot-2 dealer number, flags 49 and 50.
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_DEALER_NUMBER") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV282Poicrosswwds_28_poi_dealer_number2)) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like @lV282Poicrosswwds_28_poi_dealer_number2)");
			}
			else
			{
				GXv_int7[49] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_DEALER_NUMBER") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV282Poicrosswwds_28_poi_dealer_number2)) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like '%' + @lV282Poicrosswwds_28_poi_dealer_number2)");
			}
			else
			{
				GXv_int7[50] = 1;
			}
			// Slot-2 company name, flags 51 and 52.
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_COMPANY_NAME") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV283Poicrosswwds_29_poi_company_name2)) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like @lV283Poicrosswwds_29_poi_company_name2)");
			}
			else
			{
				GXv_int7[51] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_COMPANY_NAME") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV283Poicrosswwds_29_poi_company_name2)) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like '%' + @lV283Poicrosswwds_29_poi_company_name2)");
			}
			else
			{
				GXv_int7[52] = 1;
			}
			// Slot-2 tax number, flags 53 and 54.
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV284Poicrosswwds_30_poi_customer_tax_number_rut2)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV284Poicrosswwds_30_poi_customer_tax_number_rut2)");
			}
			else
			{
				GXv_int7[53] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV284Poicrosswwds_30_poi_customer_tax_number_rut2)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like '%' + @lV284Poicrosswwds_30_poi_customer_tax_number_rut2)");
			}
			else
			{
				GXv_int7[54] = 1;
			}
			// Slot-2 brand, flags 55 and 56.
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_BRAND") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV285Poicrosswwds_31_poi_brand2)) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like @lV285Poicrosswwds_31_poi_brand2)");
			}
			else
			{
				GXv_int7[55] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_BRAND") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV285Poicrosswwds_31_poi_brand2)) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like '%' + @lV285Poicrosswwds_31_poi_brand2)");
			}
			else
			{
				GXv_int7[56] = 1;
			}
			// Slot-2 worker name, flags 57 and 58.
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_WORKER_NAME") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286Poicrosswwds_32_poi_worker_name2)) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like @lV286Poicrosswwds_32_poi_worker_name2)");
			}
			else
			{
				GXv_int7[57] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_WORKER_NAME") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286Poicrosswwds_32_poi_worker_name2)) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like '%' + @lV286Poicrosswwds_32_poi_worker_name2)");
			}
			else
			{
				GXv_int7[58] = 1;
			}
			// Slot-2 upload date, flags 59 to 63.
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV287Poicrosswwds_33_poi_uploadfecha2) ) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] < @AV287Poicrosswwds_33_poi_uploadfecha2)");
			}
			else
			{
				GXv_int7[59] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV287Poicrosswwds_33_poi_uploadfecha2) ) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] = @AV287Poicrosswwds_33_poi_uploadfecha2)");
			}
			else
			{
				GXv_int7[60] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV287Poicrosswwds_33_poi_uploadfecha2) ) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] > @AV287Poicrosswwds_33_poi_uploadfecha2)");
			}
			else
			{
				GXv_int7[61] = 1;
			}
			// Slot-2 upload date between, lower end, flag 62.
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV287Poicrosswwds_33_poi_uploadfecha2) ) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] >= @AV287Poicrosswwds_33_poi_uploadfecha2)");
			}
			else
			{
				GXv_int7[62] = 1;
			}
			// Slot-2 upload date between, upper end, flag 63, tested against AV288 alone.
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV288Poicrosswwds_34_poi_uploadfecha_to2) ) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] <= @AV288Poicrosswwds_34_poi_uploadfecha_to2)");
			}
			else
			{
				GXv_int7[63] = 1;
			}
			// Slot-2 upload time text filter, flags 64 and 65.
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADHORA") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV289Poicrosswwds_35_poi_uploadhora2)) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like @lV289Poicrosswwds_35_poi_uploadhora2)");
			}
			else
			{
				GXv_int7[64] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADHORA") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV289Poicrosswwds_35_poi_uploadhora2)) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like '%' + @lV289Poicrosswwds_35_poi_uploadhora2)");
			}
			else
			{
				GXv_int7[65] = 1;
			}
			// Slot-2 folio, flags 66 to 68; as in slot 1 there is no between form and 0 means not
			// entered.
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FOLIOSII") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV290Poicrosswwds_36_poi_syvevel_foliosii2) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] < @AV290Poicrosswwds_36_poi_syvevel_foliosii2)");
			}
			else
			{
				GXv_int7[66] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FOLIOSII") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV290Poicrosswwds_36_poi_syvevel_foliosii2) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] = @AV290Poicrosswwds_36_poi_syvevel_foliosii2)");
			}
			else
			{
				GXv_int7[67] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FOLIOSII") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV290Poicrosswwds_36_poi_syvevel_foliosii2) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] > @AV290Poicrosswwds_36_poi_syvevel_foliosii2)");
			}
			else
			{
				GXv_int7[68] = 1;
			}
			// Slot-2 second date column, flags 69 to 73.
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV291Poicrosswwds_37_poi_syvevel_fechasii2) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] < @AV291Poicrosswwds_37_poi_syvevel_fechasii2)");
			}
			else
			{
				GXv_int7[69] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV291Poicrosswwds_37_poi_syvevel_fechasii2) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] = @AV291Poicrosswwds_37_poi_syvevel_fechasii2)");
			}
			else
			{
				GXv_int7[70] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV291Poicrosswwds_37_poi_syvevel_fechasii2) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] > @AV291Poicrosswwds_37_poi_syvevel_fechasii2)");
			}
			else
			{
				GXv_int7[71] = 1;
			}
			// Slot-2 between on that date, lower end, flag 72.
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV291Poicrosswwds_37_poi_syvevel_fechasii2) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV291Poicrosswwds_37_poi_syvevel_fechasii2)");
			}
			else
			{
				GXv_int7[72] = 1;
			}
			// Slot-2 between on that date, upper end, flag 73.
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV292Poicrosswwds_38_poi_syvevel_fechasii_to2) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV292Poicrosswwds_38_poi_syvevel_fechasii_to2)");
			}
			else
			{
				GXv_int7[73] = 1;
			}
			// Slot-2 document type, flags 74 and 75.
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_TIPODOCTO") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV293Poicrosswwds_39_poi_syvevel_tipodocto2)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like @lV293Poicrosswwds_39_poi_syvevel_tipodocto2)");
			}
			else
			{
				GXv_int7[74] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_TIPODOCTO") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV293Poicrosswwds_39_poi_syvevel_tipodocto2)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like '%' + @lV293Poicrosswwds_39_poi_syvevel_tipodocto2)");
			}
			else
			{
				GXv_int7[75] = 1;
			}
			// Slot-2 car advisor, flags 76 and 77.
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_CARADVISOR") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV294Poicrosswwds_40_poi_syvevel_caradvisor2)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV294Poicrosswwds_40_poi_syvevel_caradvisor2)");
			}
			else
			{
				GXv_int7[76] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_CARADVISOR") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV294Poicrosswwds_40_poi_syvevel_caradvisor2)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like '%' + @lV294Poicrosswwds_40_poi_syvevel_caradvisor2)");
			}
			else
			{
				GXv_int7[77] = 1;
			}
			// Slot-2 homologado equal, flag 78; value 0 counts as not entered.
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_HOMOLOGADO") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ( AV295Poicrosswwds_41_poi_homologado2 != 0 ) ) )
			{
				AddWhere(sWhereString, "([POI_Homologado] = @AV295Poicrosswwds_41_poi_homologado2)");
			}
			else
			{
				GXv_int7[78] = 1;
			}
			// Slot-2 homologado not equal, flag 79.
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_HOMOLOGADO") == 0 && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ( AV295Poicrosswwds_41_poi_homologado2 != 0 ) ) )
			{
				AddWhere(sWhereString, "([POI_Homologado] <> @AV295Poicrosswwds_41_poi_homologado2)");
			}
			else
			{
				// Last flag of slot 2; slot 3 follows at index 80.
				GXv_int7[79] = 1;
			}
			// Slot 3 repeats the same forty conditions at indices 80-119, gated by AV296. The
			// three slots are independent: enabling slot 3 while slot 2 is off still applies slot
			// 3, because only each slot's own flag is tested.
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_NUMBER") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV299Poicrosswwds_45_poi_order_number3)) ) )
			{
				AddWhere(sWhereString, "([POI_order_number] like @lV299Poicrosswwds_45_poi_order_number3)");
			}
			else
			{
				// Index 80 mirrors index 0 plus 80; the same offset holds for every slot-3 flag.
				GXv_int7[80] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_NUMBER") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV299Poicrosswwds_45_poi_order_number3)) ) )
			{
				AddWhere(sWhereString, "([POI_order_number] like '%' + @lV299Poicrosswwds_45_poi_order_number3)");
			}
			else
			{
				GXv_int7[81] = 1;
			}
			// Slot-3 order date, flags 82 to 86.
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV300Poicrosswwds_46_poi_order_date3) ) )
			{
				AddWhere(sWhereString, "([POI_order_date] < @AV300Poicrosswwds_46_poi_order_date3)");
			}
			else
			{
				GXv_int7[82] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV300Poicrosswwds_46_poi_order_date3) ) )
			{
				AddWhere(sWhereString, "([POI_order_date] = @AV300Poicrosswwds_46_poi_order_date3)");
			}
			else
			{
				GXv_int7[83] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV300Poicrosswwds_46_poi_order_date3) ) )
			{
				AddWhere(sWhereString, "([POI_order_date] > @AV300Poicrosswwds_46_poi_order_date3)");
			}
			else
			{
				GXv_int7[84] = 1;
			}
			// Slot-3 between on order date, lower end, flag 85.
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV300Poicrosswwds_46_poi_order_date3) ) )
			{
				AddWhere(sWhereString, "([POI_order_date] >= @AV300Poicrosswwds_46_poi_order_date3)");
			}
			else
			{
				GXv_int7[85] = 1;
			}
			// Slot-3 between on order date, upper end, flag 86, tested against AV301 alone.
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV301Poicrosswwds_47_poi_order_date_to3) ) )
			{
				AddWhere(sWhereString, "([POI_order_date] <= @AV301Poicrosswwds_47_poi_order_date_to3)");
			}
			else
			{
				GXv_int7[86] = 1;
			}
			// Slot-3 VIN, flags 87 and 88.
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_VIN") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV302Poicrosswwds_48_poi_vin3)) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like @lV302Poicrosswwds_48_poi_vin3)");
			}
			else
			{
				GXv_int7[87] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_VIN") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV302Poicrosswwds_48_poi_vin3)) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like '%' + @lV302Poicrosswwds_48_poi_vin3)");
			}
			else
			{
				GXv_int7[88] = 1;
			}
			// Slot-3 dealer number, flags 89 and 90.
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_DEALER_NUMBER") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV303Poicrosswwds_49_poi_dealer_number3)) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like @lV303Poicrosswwds_49_poi_dealer_number3)");
			}
			else
			{
				GXv_int7[89] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_DEALER_NUMBER") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV303Poicrosswwds_49_poi_dealer_number3)) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like '%' + @lV303Poicrosswwds_49_poi_dealer_number3)");
			}
			else
			{
				GXv_int7[90] = 1;
			}
			// Slot-3 company name, flags 91 and 92.
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_COMPANY_NAME") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV304Poicrosswwds_50_poi_company_name3)) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like @lV304Poicrosswwds_50_poi_company_name3)");
			}
			else
			{
				GXv_int7[91] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_COMPANY_NAME") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV304Poicrosswwds_50_poi_company_name3)) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like '%' + @lV304Poicrosswwds_50_poi_company_name3)");
			}
			else
			{
				GXv_int7[92] = 1;
			}
			// Slot-3 tax number, flags 93 and 94.
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV305Poicrosswwds_51_poi_customer_tax_number_rut3)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV305Poicrosswwds_51_poi_customer_tax_number_rut3)");
			}
			else
			{
				GXv_int7[93] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV305Poicrosswwds_51_poi_customer_tax_number_rut3)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like '%' + @lV305Poicrosswwds_51_poi_customer_tax_number_rut3)");
			}
			else
			{
				GXv_int7[94] = 1;
			}
			// Slot-3 brand, flags 95 and 96.
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_BRAND") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV306Poicrosswwds_52_poi_brand3)) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like @lV306Poicrosswwds_52_poi_brand3)");
			}
			else
			{
				GXv_int7[95] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_BRAND") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV306Poicrosswwds_52_poi_brand3)) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like '%' + @lV306Poicrosswwds_52_poi_brand3)");
			}
			else
			{
				GXv_int7[96] = 1;
			}
			// Slot-3 worker name, flags 97 and 98.
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_WORKER_NAME") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV307Poicrosswwds_53_poi_worker_name3)) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like @lV307Poicrosswwds_53_poi_worker_name3)");
			}
			else
			{
				GXv_int7[97] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_WORKER_NAME") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV307Poicrosswwds_53_poi_worker_name3)) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like '%' + @lV307Poicrosswwds_53_poi_worker_name3)");
			}
			else
			{
				GXv_int7[98] = 1;
			}
			// Slot-3 upload date, flags 99 to 103.
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV308Poicrosswwds_54_poi_uploadfecha3) ) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] < @AV308Poicrosswwds_54_poi_uploadfecha3)");
			}
			else
			{
				GXv_int7[99] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV308Poicrosswwds_54_poi_uploadfecha3) ) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] = @AV308Poicrosswwds_54_poi_uploadfecha3)");
			}
			else
			{
				GXv_int7[100] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV308Poicrosswwds_54_poi_uploadfecha3) ) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] > @AV308Poicrosswwds_54_poi_uploadfecha3)");
			}
			else
			{
				GXv_int7[101] = 1;
			}
			// Slot-3 upload date between, lower end, flag 102.
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV308Poicrosswwds_54_poi_uploadfecha3) ) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] >= @AV308Poicrosswwds_54_poi_uploadfecha3)");
			}
			else
			{
				GXv_int7[102] = 1;
			}
			// Slot-3 upload date between, upper end, flag 103.
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV309Poicrosswwds_55_poi_uploadfecha_to3) ) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] <= @AV309Poicrosswwds_55_poi_uploadfecha_to3)");
			}
			else
			{
				GXv_int7[103] = 1;
			}
			// Slot-3 upload time text filter, flags 104 and 105.
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADHORA") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV310Poicrosswwds_56_poi_uploadhora3)) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like @lV310Poicrosswwds_56_poi_uploadhora3)");
			}
			else
			{
				GXv_int7[104] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADHORA") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV310Poicrosswwds_56_poi_uploadhora3)) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like '%' + @lV310Poicrosswwds_56_poi_uploadhora3)");
			}
			else
			{
				GXv_int7[105] = 1;
			}
			// Slot-3 folio, flags 106 to 108.
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FOLIOSII") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV311Poicrosswwds_57_poi_syvevel_foliosii3) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] < @AV311Poicrosswwds_57_poi_syvevel_foliosii3)");
			}
			else
			{
				GXv_int7[106] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FOLIOSII") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV311Poicrosswwds_57_poi_syvevel_foliosii3) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] = @AV311Poicrosswwds_57_poi_syvevel_foliosii3)");
			}
			else
			{
				GXv_int7[107] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FOLIOSII") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV311Poicrosswwds_57_poi_syvevel_foliosii3) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] > @AV311Poicrosswwds_57_poi_syvevel_foliosii3)");
			}
			else
			{
				GXv_int7[108] = 1;
			}
			// Slot-3 second date column, flags 109 to 113.
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV312Poicrosswwds_58_poi_syvevel_fechasii3) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] < @AV312Poicrosswwds_58_poi_syvevel_fechasii3)");
			}
			else
			{
				GXv_int7[109] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV312Poicrosswwds_58_poi_syvevel_fechasii3) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] = @AV312Poicrosswwds_58_poi_syvevel_fechasii3)");
			}
			else
			{
				GXv_int7[110] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV312Poicrosswwds_58_poi_syvevel_fechasii3) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] > @AV312Poicrosswwds_58_poi_syvevel_fechasii3)");
			}
			else
			{
				GXv_int7[111] = 1;
			}
			// Slot-3 between on that date, lower end, flag 112.
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV312Poicrosswwds_58_poi_syvevel_fechasii3) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV312Poicrosswwds_58_poi_syvevel_fechasii3)");
			}
			else
			{
				GXv_int7[112] = 1;
			}
			// Slot-3 between on that date, upper end, flag 113.
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV313Poicrosswwds_59_poi_syvevel_fechasii_to3) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV313Poicrosswwds_59_poi_syvevel_fechasii_to3)");
			}
			else
			{
				GXv_int7[113] = 1;
			}
			// Slot-3 document type, flags 114 and 115.
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_TIPODOCTO") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV314Poicrosswwds_60_poi_syvevel_tipodocto3)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like @lV314Poicrosswwds_60_poi_syvevel_tipodocto3)");
			}
			else
			{
				GXv_int7[114] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_TIPODOCTO") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV314Poicrosswwds_60_poi_syvevel_tipodocto3)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like '%' + @lV314Poicrosswwds_60_poi_syvevel_tipodocto3)");
			}
			else
			{
				GXv_int7[115] = 1;
			}
			// Slot-3 car advisor, flags 116 and 117.
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_CARADVISOR") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV315Poicrosswwds_61_poi_syvevel_caradvisor3)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV315Poicrosswwds_61_poi_syvevel_caradvisor3)");
			}
			else
			{
				GXv_int7[116] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_CARADVISOR") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV315Poicrosswwds_61_poi_syvevel_caradvisor3)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like '%' + @lV315Poicrosswwds_61_poi_syvevel_caradvisor3)");
			}
			else
			{
				GXv_int7[117] = 1;
			}
			// Slot-3 homologado equal, flag 118.
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_HOMOLOGADO") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ( AV316Poicrosswwds_62_poi_homologado3 != 0 ) ) )
			{
				AddWhere(sWhereString, "([POI_Homologado] = @AV316Poicrosswwds_62_poi_homologado3)");
			}
			else
			{
				GXv_int7[118] = 1;
			}
			// Slot-3 homologado not equal, flag 119.
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_HOMOLOGADO") == 0 && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ( AV316Poicrosswwds_62_poi_homologado3 != 0 ) ) )
			{
				AddWhere(sWhereString, "([POI_Homologado] <> @AV316Poicrosswwds_62_poi_homologado3)");
			}
			else
			{
				// Last dynamic-slot flag; the column filters start at index 120.
				GXv_int7[119] = 1;
			}
			// Column filters need no selector or enabled flag. Each text column has a pair: a LIKE
			// on the typed text, used only when the matching _sel value is empty, and an exact
			// match on _sel. Example: _sel "D01" with text "D0" gives only the equality, so flag
			// 120 becomes 1 and flag 121 stays 0. Note the argument order: the _sel value precedes
			// the text value in the signature.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV318Poicrosswwds_64_tfpoi_dealer_number_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV317Poicrosswwds_63_tfpoi_dealer_number)) ) )
			{
				// Pattern match with no wildcard added in SQL, bound through @lV317 rather than
				// the AV name.
				AddWhere(sWhereString, "([POI_dealer_number] like @lV317Poicrosswwds_63_tfpoi_dealer_number)");
			}
			else
			{
				// Set when a selected value exists or no text was typed, so the pattern and exact
				// forms never both apply to one column.
				GXv_int7[120] = 1;
			}
			// An exact selection takes precedence over typed text and binds @AV318 directly,
			// unlike the pattern form.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV318Poicrosswwds_64_tfpoi_dealer_number_sel)) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] = @AV318Poicrosswwds_64_tfpoi_dealer_number_sel)");
			}
			else
			{
				// With both dealer values empty, flags 120 and 121 are both 1 and the column is
				// unfiltered.
				GXv_int7[121] = 1;
			}
			// Order number column pair, flags 122 and 123, same precedence rule.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV320Poicrosswwds_66_tfpoi_order_number_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV319Poicrosswwds_65_tfpoi_order_number)) ) )
			{
				AddWhere(sWhereString, "([POI_order_number] like @lV319Poicrosswwds_65_tfpoi_order_number)");
			}
			else
			{
				GXv_int7[122] = 1;
			}
			// Exact order number, flag 123; it may sit alongside a dynamic-slot order number
			// clause.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV320Poicrosswwds_66_tfpoi_order_number_sel)) )
			{
				AddWhere(sWhereString, "([POI_order_number] = @AV320Poicrosswwds_66_tfpoi_order_number_sel)");
			}
			else
			{
				GXv_int7[123] = 1;
			}
			// Suborder column pair, flags 124 and 125.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV322Poicrosswwds_68_tfpoi_suborder_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV321Poicrosswwds_67_tfpoi_suborder)) ) )
			{
				AddWhere(sWhereString, "([POI_suborder] like @lV321Poicrosswwds_67_tfpoi_suborder)");
			}
			else
			{
				GXv_int7[124] = 1;
			}
			// Exact suborder, flag 125.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV322Poicrosswwds_68_tfpoi_suborder_sel)) )
			{
				AddWhere(sWhereString, "([POI_suborder] = @AV322Poicrosswwds_68_tfpoi_suborder_sel)");
			}
			else
			{
				GXv_int7[125] = 1;
			}
			// Column date ranges are inclusive on both ends, and each end is decided on its own;
			// MinValue disables an end. Flags 126 and 127 cover order date, which may also be
			// filtered by a dynamic slot at the same time.
			if ( ! (DateTime.MinValue==AV323Poicrosswwds_69_tfpoi_order_date) )
			{
				AddWhere(sWhereString, "([POI_order_date] >= @AV323Poicrosswwds_69_tfpoi_order_date)");
			}
			else
			{
				GXv_int7[126] = 1;
			}
			// Upper end of the order date range, flag 127. A from date after the to date is not
			// rejected; both clauses are added and simply match nothing.
			if ( ! (DateTime.MinValue==AV324Poicrosswwds_70_tfpoi_order_date_to) )
			{
				AddWhere(sWhereString, "([POI_order_date] <= @AV324Poicrosswwds_70_tfpoi_order_date_to)");
			}
			else
			{
				GXv_int7[127] = 1;
			}
			// Order mode column pair, flags 128 and 129.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV326Poicrosswwds_72_tfpoi_order_mode_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV325Poicrosswwds_71_tfpoi_order_mode)) ) )
			{
				AddWhere(sWhereString, "([POI_order_mode] like @lV325Poicrosswwds_71_tfpoi_order_mode)");
			}
			else
			{
				GXv_int7[128] = 1;
			}
			// Exact order mode, flag 129.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV326Poicrosswwds_72_tfpoi_order_mode_sel)) )
			{
				AddWhere(sWhereString, "([POI_order_mode] = @AV326Poicrosswwds_72_tfpoi_order_mode_sel)");
			}
			else
			{
				GXv_int7[129] = 1;
			}
			// Client number column pair, flags 130 and 131.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV328Poicrosswwds_74_tfpoi_client_number_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV327Poicrosswwds_73_tfpoi_client_number)) ) )
			{
				AddWhere(sWhereString, "([POI_client_number] like @lV327Poicrosswwds_73_tfpoi_client_number)");
			}
			else
			{
				GXv_int7[130] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV328Poicrosswwds_74_tfpoi_client_number_sel)) )
			{
				AddWhere(sWhereString, "([POI_client_number] = @AV328Poicrosswwds_74_tfpoi_client_number_sel)");
			}
			else
			{
				GXv_int7[131] = 1;
			}
			// Tax number column pair, flags 132 and 133.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV330Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV329Poicrosswwds_75_tfpoi_customer_tax_number_rut)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV329Poicrosswwds_75_tfpoi_customer_tax_number_rut)");
			}
			else
			{
				GXv_int7[132] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV330Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel)) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] = @AV330Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel)");
			}
			else
			{
				GXv_int7[133] = 1;
			}
			// First name column pair, flags 134 and 135.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV332Poicrosswwds_78_tfpoi_customer_first_name_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV331Poicrosswwds_77_tfpoi_customer_first_name)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_first_name] like @lV331Poicrosswwds_77_tfpoi_customer_first_name)");
			}
			else
			{
				GXv_int7[134] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV332Poicrosswwds_78_tfpoi_customer_first_name_sel)) )
			{
				AddWhere(sWhereString, "([POI_customer_first_name] = @AV332Poicrosswwds_78_tfpoi_customer_first_name_sel)");
			}
			else
			{
				GXv_int7[135] = 1;
			}
			// Surname column pair, flags 136 and 137.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV334Poicrosswwds_80_tfpoi_customer_surname_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV333Poicrosswwds_79_tfpoi_customer_surname)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_surname] like @lV333Poicrosswwds_79_tfpoi_customer_surname)");
			}
			else
			{
				GXv_int7[136] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV334Poicrosswwds_80_tfpoi_customer_surname_sel)) )
			{
				AddWhere(sWhereString, "([POI_customer_surname] = @AV334Poicrosswwds_80_tfpoi_customer_surname_sel)");
			}
			else
			{
				GXv_int7[137] = 1;
			}
			// Company name column pair, flags 138 and 139.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV336Poicrosswwds_82_tfpoi_company_name_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV335Poicrosswwds_81_tfpoi_company_name)) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like @lV335Poicrosswwds_81_tfpoi_company_name)");
			}
			else
			{
				GXv_int7[138] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV336Poicrosswwds_82_tfpoi_company_name_sel)) )
			{
				AddWhere(sWhereString, "([POI_company_name] = @AV336Poicrosswwds_82_tfpoi_company_name_sel)");
			}
			else
			{
				GXv_int7[139] = 1;
			}
			// Email column pair, flags 140 and 141.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV338Poicrosswwds_84_tfpoi_customer_email_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV337Poicrosswwds_83_tfpoi_customer_email)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_email] like @lV337Poicrosswwds_83_tfpoi_customer_email)");
			}
			else
			{
				GXv_int7[140] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV338Poicrosswwds_84_tfpoi_customer_email_sel)) )
			{
				AddWhere(sWhereString, "([POI_customer_email] = @AV338Poicrosswwds_84_tfpoi_customer_email_sel)");
			}
			else
			{
				GXv_int7[141] = 1;
			}
			// Reception date inclusive range, flags 142 and 143.
			if ( ! (DateTime.MinValue==AV339Poicrosswwds_85_tfpoi_reception_date) )
			{
				AddWhere(sWhereString, "([POI_reception_date] >= @AV339Poicrosswwds_85_tfpoi_reception_date)");
			}
			else
			{
				GXv_int7[142] = 1;
			}
			// Upper end of the reception date range, flag 143.
			if ( ! (DateTime.MinValue==AV340Poicrosswwds_86_tfpoi_reception_date_to) )
			{
				AddWhere(sWhereString, "([POI_reception_date] <= @AV340Poicrosswwds_86_tfpoi_reception_date_to)");
			}
			else
			{
				GXv_int7[143] = 1;
			}
			// The second receipt-date column has its own inclusive range, flags 144 and 145,
			// independent of the reception date above.
			if ( ! (DateTime.MinValue==AV341Poicrosswwds_87_tfpoi_recipt_date) )
			{
				AddWhere(sWhereString, "([POI_recipt_date] >= @AV341Poicrosswwds_87_tfpoi_recipt_date)");
			}
			else
			{
				GXv_int7[144] = 1;
			}
			if ( ! (DateTime.MinValue==AV342Poicrosswwds_88_tfpoi_recipt_date_to) )
			{
				AddWhere(sWhereString, "([POI_recipt_date] <= @AV342Poicrosswwds_88_tfpoi_recipt_date_to)");
			}
			else
			{
				GXv_int7[145] = 1;
			}
			// Upload date inclusive range, flags 146 and 147; a dynamic-slot upload date clause
			// can apply as well.
			if ( ! (DateTime.MinValue==AV343Poicrosswwds_89_tfpoi_uploadfecha) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] >= @AV343Poicrosswwds_89_tfpoi_uploadfecha)");
			}
			else
			{
				GXv_int7[146] = 1;
			}
			if ( ! (DateTime.MinValue==AV344Poicrosswwds_90_tfpoi_uploadfecha_to) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] <= @AV344Poicrosswwds_90_tfpoi_uploadfecha_to)");
			}
			else
			{
				GXv_int7[147] = 1;
			}
			// Upload time column pair, flags 148 and 149, matched as text.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV346Poicrosswwds_92_tfpoi_uploadhora_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV345Poicrosswwds_91_tfpoi_uploadhora)) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like @lV345Poicrosswwds_91_tfpoi_uploadhora)");
			}
			else
			{
				GXv_int7[148] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV346Poicrosswwds_92_tfpoi_uploadhora_sel)) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] = @AV346Poicrosswwds_92_tfpoi_uploadhora_sel)");
			}
			else
			{
				GXv_int7[149] = 1;
			}
			// VIN column pair, flags 150 and 151.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV348Poicrosswwds_94_tfpoi_vin_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV347Poicrosswwds_93_tfpoi_vin)) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like @lV347Poicrosswwds_93_tfpoi_vin)");
			}
			else
			{
				GXv_int7[150] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV348Poicrosswwds_94_tfpoi_vin_sel)) )
			{
				AddWhere(sWhereString, "([POI_vin] = @AV348Poicrosswwds_94_tfpoi_vin_sel)");
			}
			else
			{
				GXv_int7[151] = 1;
			}
			// Salutation column pair, flags 152 and 153.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV350Poicrosswwds_96_tfpoi_customer_salutation_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV349Poicrosswwds_95_tfpoi_customer_salutation)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_salutation] like @lV349Poicrosswwds_95_tfpoi_customer_salutation)");
			}
			else
			{
				GXv_int7[152] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV350Poicrosswwds_96_tfpoi_customer_salutation_sel)) )
			{
				AddWhere(sWhereString, "([POI_customer_salutation] = @AV350Poicrosswwds_96_tfpoi_customer_salutation_sel)");
			}
			else
			{
				GXv_int7[153] = 1;
			}
			// License plate column pair, flags 154 and 155.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV352Poicrosswwds_98_tfpoi_license_plate_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV351Poicrosswwds_97_tfpoi_license_plate)) ) )
			{
				AddWhere(sWhereString, "([POI_license_plate] like @lV351Poicrosswwds_97_tfpoi_license_plate)");
			}
			else
			{
				GXv_int7[154] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV352Poicrosswwds_98_tfpoi_license_plate_sel)) )
			{
				AddWhere(sWhereString, "([POI_license_plate] = @AV352Poicrosswwds_98_tfpoi_license_plate_sel)");
			}
			else
			{
				GXv_int7[155] = 1;
			}
			// Brand column pair, flags 156 and 157.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV354Poicrosswwds_100_tfpoi_brand_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV353Poicrosswwds_99_tfpoi_brand)) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like @lV353Poicrosswwds_99_tfpoi_brand)");
			}
			else
			{
				GXv_int7[156] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV354Poicrosswwds_100_tfpoi_brand_sel)) )
			{
				AddWhere(sWhereString, "([POI_brand] = @AV354Poicrosswwds_100_tfpoi_brand_sel)");
			}
			else
			{
				GXv_int7[157] = 1;
			}
			// Model designation column pair, flags 158 and 159.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV356Poicrosswwds_102_tfpoi_model_designation_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV355Poicrosswwds_101_tfpoi_model_designation)) ) )
			{
				AddWhere(sWhereString, "([POI_model_designation] like @lV355Poicrosswwds_101_tfpoi_model_designation)");
			}
			else
			{
				GXv_int7[158] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV356Poicrosswwds_102_tfpoi_model_designation_sel)) )
			{
				AddWhere(sWhereString, "([POI_model_designation] = @AV356Poicrosswwds_102_tfpoi_model_designation_sel)");
			}
			else
			{
				GXv_int7[159] = 1;
			}
			// Numeric column ranges treat 0 as an empty end, so a lower bound of 0 behaves the
			// same as no bound; a negative bound is still applied. Code range flags are 160 and
			// 161.
			if ( ! (0==AV357Poicrosswwds_103_tfpoi_syvevel_codesii) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CodeSII] >= @AV357Poicrosswwds_103_tfpoi_syvevel_codesii)");
			}
			else
			{
				GXv_int7[160] = 1;
			}
			// Upper end of the code range, flag 161. Example: from 33 and to 0 yields only >= 33.
			if ( ! (0==AV358Poicrosswwds_104_tfpoi_syvevel_codesii_to) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CodeSII] <= @AV358Poicrosswwds_104_tfpoi_syvevel_codesii_to)");
			}
			else
			{
				GXv_int7[161] = 1;
			}
			// Folio inclusive range on the long column, flags 162 and 163, with the same zero
			// rule.
			if ( ! (0==AV359Poicrosswwds_105_tfpoi_syvevel_foliosii) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] >= @AV359Poicrosswwds_105_tfpoi_syvevel_foliosii)");
			}
			else
			{
				GXv_int7[162] = 1;
			}
			// Upper end of the folio range, flag 163.
			if ( ! (0==AV360Poicrosswwds_106_tfpoi_syvevel_foliosii_to) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] <= @AV360Poicrosswwds_106_tfpoi_syvevel_foliosii_to)");
			}
			else
			{
				GXv_int7[163] = 1;
			}
			// Inclusive range on the second date column, flags 164 and 165.
			if ( ! (DateTime.MinValue==AV361Poicrosswwds_107_tfpoi_syvevel_fechasii) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV361Poicrosswwds_107_tfpoi_syvevel_fechasii)");
			}
			else
			{
				GXv_int7[164] = 1;
			}
			if ( ! (DateTime.MinValue==AV362Poicrosswwds_108_tfpoi_syvevel_fechasii_to) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV362Poicrosswwds_108_tfpoi_syvevel_fechasii_to)");
			}
			else
			{
				GXv_int7[165] = 1;
			}
			// Car advisor column pair, flags 166 and 167.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV364Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV363Poicrosswwds_109_tfpoi_syvevel_caradvisor)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV363Poicrosswwds_109_tfpoi_syvevel_caradvisor)");
			}
			else
			{
				GXv_int7[166] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV364Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel)) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] = @AV364Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel)");
			}
			else
			{
				GXv_int7[167] = 1;
			}
			// Type column pair, flags 168 and 169.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV366Poicrosswwds_112_tfpoi_syvevel_tiposii_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV365Poicrosswwds_111_tfpoi_syvevel_tiposii)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoSII] like @lV365Poicrosswwds_111_tfpoi_syvevel_tiposii)");
			}
			else
			{
				GXv_int7[168] = 1;
			}
			// Exact type, flag 169.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV366Poicrosswwds_112_tfpoi_syvevel_tiposii_sel)) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoSII] = @AV366Poicrosswwds_112_tfpoi_syvevel_tiposii_sel)");
			}
			else
			{
				GXv_int7[169] = 1;
			}
			// Decimal bounds compare with decimal zero; decimal equality ignores scale, so 0.00
			// also counts as not entered. Flags 170 and 171 cover this net amount range.
			if ( ! (Convert.ToDecimal(0)==AV367Poicrosswwds_113_tfpoi_syvevel_neto) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_Neto] >= @AV367Poicrosswwds_113_tfpoi_syvevel_neto)");
			}
			else
			{
				GXv_int7[170] = 1;
			}
			// Upper end of that net amount range, flag 171.
			if ( ! (Convert.ToDecimal(0)==AV368Poicrosswwds_114_tfpoi_syvevel_neto_to) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_Neto] <= @AV368Poicrosswwds_114_tfpoi_syvevel_neto_to)");
			}
			else
			{
				GXv_int7[171] = 1;
			}
			// Worker name column pair, flags 172 and 173.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV370Poicrosswwds_116_tfpoi_worker_name_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV369Poicrosswwds_115_tfpoi_worker_name)) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like @lV369Poicrosswwds_115_tfpoi_worker_name)");
			}
			else
			{
				GXv_int7[172] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV370Poicrosswwds_116_tfpoi_worker_name_sel)) )
			{
				AddWhere(sWhereString, "([POI_worker_name] = @AV370Poicrosswwds_116_tfpoi_worker_name_sel)");
			}
			else
			{
				GXv_int7[173] = 1;
			}
			// Net amount inclusive range on the POI_Neto column, flags 174 and 175, separate from
			// the range on POI_Syvevel_Neto above.
			if ( ! (Convert.ToDecimal(0)==AV371Poicrosswwds_117_tfpoi_neto) )
			{
				AddWhere(sWhereString, "([POI_Neto] >= @AV371Poicrosswwds_117_tfpoi_neto)");
			}
			else
			{
				GXv_int7[174] = 1;
			}
			// Upper end of the net range, flag 175.
			if ( ! (Convert.ToDecimal(0)==AV372Poicrosswwds_118_tfpoi_neto_to) )
			{
				AddWhere(sWhereString, "([POI_Neto] <= @AV372Poicrosswwds_118_tfpoi_neto_to)");
			}
			else
			{
				GXv_int7[175] = 1;
			}
			// Gross amount inclusive range, flags 176 and 177.
			if ( ! (Convert.ToDecimal(0)==AV373Poicrosswwds_119_tfpoi_bruto) )
			{
				AddWhere(sWhereString, "([POI_Bruto] >= @AV373Poicrosswwds_119_tfpoi_bruto)");
			}
			else
			{
				GXv_int7[176] = 1;
			}
			// Upper end of the gross range, flag 177, the last entry of the flag array.
			if ( ! (Convert.ToDecimal(0)==AV374Poicrosswwds_120_tfpoi_bruto_to) )
			{
				AddWhere(sWhereString, "([POI_Bruto] <= @AV374Poicrosswwds_120_tfpoi_bruto_to)");
			}
			else
			{
				GXv_int7[177] = 1;
			}
			// The multi-select decides on the separately passed count, not on the collection, and
			// a count of 0 adds nothing. This condition has no else branch and no flag entry, so
			// the flag array is the same length whether or not it applies.
			if ( AV375Poicrosswwds_121_tfpoi_homologado_sels_Count > 0 )
			{
				// GxDbmsUtils with the SQL Server dialect renders the collection between the
				// prefix "[POI_Homologado] IN (" and the suffix ")", and the result is wrapped in
				// another pair of parentheses like the other fragments.
				AddWhere(sWhereString, "("+new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxSqlServer()).ValueList(AV375Poicrosswwds_121_tfpoi_homologado_sels, "[POI_Homologado] IN (", ")")+")");
			}
			// Appended once, after every decision, so the order of the AddWhere calls above is the
			// order of the clauses in the final text.
			scmdbuf = scmdbuf + sWhereString;
			// Sort codes 1 to 30, each ascending or descending, and the final fallback all append
			// an empty string. The count text is therefore identical for every sort choice and
			// never gets an ORDER BY.
			if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 11 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 12 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 12 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 13 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 13 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 14 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 14 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 15 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 15 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 16 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 16 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 17 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 17 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 18 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 18 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 19 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 19 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 20 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 20 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 21 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 21 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 22 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 22 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 23 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 23 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 24 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 24 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 25 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 25 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 26 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 26 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 27 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 27 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 28 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 28 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 29 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 29 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 30 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 30 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else
			{
				// Reached for codes outside 1 to 30, including 0 and negatives; like every other
				// branch it leaves the text unchanged.
				scmdbuf += "";
			}
			// The finished text: the base COUNT plus all accumulated fragments.
			GXv_Object8[0] = scmdbuf;
			// The same flag array that was filled above, so index i still refers to the i-th
			// optional condition in block order.
			GXv_Object8[1] = GXv_int7;
			// A fresh array on every call; nothing is shared between calls.
			return GXv_Object8 ;
		}

	}

}
