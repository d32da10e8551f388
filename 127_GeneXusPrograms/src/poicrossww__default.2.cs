/*
 * Builds the text of one sorted, paged SELECT over the POICross table from a large set of filter
 * values, and reports which optional conditions it left out. Conditions come from three sources:
 * up to three dynamic filters, each chosen by a selector string and an operator code; per-column
 * filters that match a selected value exactly or a typed pattern or range; and an IN list over
 * POI_Homologado. Each optional condition is tested in a fixed order and is either passed to
 * AddWhere or marked as skipped at its own fixed index in a short array. An order code then picks
 * the sort, and OFFSET/FETCH paging is appended last.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Application;
	using GeneXus.Data;
	using System.Data.SqlClient;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	

	public partial class poicrossww__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Returns a two-element object array: the finished SQL command text, then a 181-slot short
		/// array of skip flags. The AV-prefixed filter values, the homologado collection with its
		/// separate count, and AV14OrderedBy with AV15OrderedDsc decide which text is produced.
		/// Each optional predicate owns a hard-coded slot number. Whatever pairs these flags with
		/// the command's parameters depends on those numbers staying as written. A new predicate
		/// needs an unused slot, and the array size must cover it.
		/// </summary>
		protected Object[] conditional_H008W2(IGxContext context, short A1377POI_Homologado ,
                                              GxSimpleCollection<short> AV375Poicrosswwds_121_tfpoi_homologado_sels ,
                                              string AV255Poicrosswwds_1_dynamicfiltersselector1 ,
                                              short AV256Poicrosswwds_2_dynamicfiltersoperator1 ,
                                              string AV257Poicrosswwds_3_poi_order_number1 ,
                                              DateTime AV258Poicrosswwds_4_poi_order_date1 ,
                                              DateTime AV259Poicrosswwds_5_poi_order_date_to1 ,
                                              string AV260Poicrosswwds_6_poi_vin1 ,
                                              string AV261Poicrosswwds_7_poi_dealer_number1 ,
                                              string AV262Poicrosswwds_8_poi_company_name1 ,
                                              string AV263Poicrosswwds_9_poi_customer_tax_number_rut1 ,
                                              string AV264Poicrosswwds_10_poi_brand1 ,
                                              string AV265Poicrosswwds_11_poi_worker_name1 ,
                                              DateTime AV266Poicrosswwds_12_poi_uploadfecha1 ,
                                              DateTime AV267Poicrosswwds_13_poi_uploadfecha_to1 ,
                                              string AV268Poicrosswwds_14_poi_uploadhora1 ,
                                              long AV269Poicrosswwds_15_poi_syvevel_foliosii1 ,
                                              DateTime AV270Poicrosswwds_16_poi_syvevel_fechasii1 ,
                                              DateTime AV271Poicrosswwds_17_poi_syvevel_fechasii_to1 ,
                                              string AV272Poicrosswwds_18_poi_syvevel_tipodocto1 ,
                                              string AV273Poicrosswwds_19_poi_syvevel_caradvisor1 ,
                                              short AV274Poicrosswwds_20_poi_homologado1 ,
                                              bool AV275Poicrosswwds_21_dynamicfiltersenabled2 ,
                                              string AV276Poicrosswwds_22_dynamicfiltersselector2 ,
                                              short AV277Poicrosswwds_23_dynamicfiltersoperator2 ,
                                              string AV278Poicrosswwds_24_poi_order_number2 ,
                                              DateTime AV279Poicrosswwds_25_poi_order_date2 ,
                                              DateTime AV280Poicrosswwds_26_poi_order_date_to2 ,
                                              string AV281Poicrosswwds_27_poi_vin2 ,
                                              string AV282Poicrosswwds_28_poi_dealer_number2 ,
                                              string AV283Poicrosswwds_29_poi_company_name2 ,
                                              string AV284Poicrosswwds_30_poi_customer_tax_number_rut2 ,
                                              string AV285Poicrosswwds_31_poi_brand2 ,
                                              string AV286Poicrosswwds_32_poi_worker_name2 ,
                                              DateTime AV287Poicrosswwds_33_poi_uploadfecha2 ,
                                              DateTime AV288Poicrosswwds_34_poi_uploadfecha_to2 ,
                                              string AV289Poicrosswwds_35_poi_uploadhora2 ,
                                              long AV290Poicrosswwds_36_poi_syvevel_foliosii2 ,
                                              DateTime AV291Poicrosswwds_37_poi_syvevel_fechasii2 ,
                                              DateTime AV292Poicrosswwds_38_poi_syvevel_fechasii_to2 ,
                                              string AV293Poicrosswwds_39_poi_syvevel_tipodocto2 ,
                                              string AV294Poicrosswwds_40_poi_syvevel_caradvisor2 ,
                                              short AV295Poicrosswwds_41_poi_homologado2 ,
                                              bool AV296Poicrosswwds_42_dynamicfiltersenabled3 ,
                                              string AV297Poicrosswwds_43_dynamicfiltersselector3 ,
                                              short AV298Poicrosswwds_44_dynamicfiltersoperator3 ,
                                              string AV299Poicrosswwds_45_poi_order_number3 ,
                                              DateTime AV300Poicrosswwds_46_poi_order_date3 ,
                                              DateTime AV301Poicrosswwds_47_poi_order_date_to3 ,
                                              string AV302Poicrosswwds_48_poi_vin3 ,
                                              string AV303Poicrosswwds_49_poi_dealer_number3 ,
                                              string AV304Poicrosswwds_50_poi_company_name3 ,
                                              string AV305Poicrosswwds_51_poi_customer_tax_number_rut3 ,
                                              string AV306Poicrosswwds_52_poi_brand3 ,
                                              string AV307Poicrosswwds_53_poi_worker_name3 ,
                                              DateTime AV308Poicrosswwds_54_poi_uploadfecha3 ,
                                              DateTime AV309Poicrosswwds_55_poi_uploadfecha_to3 ,
                                              string AV310Poicrosswwds_56_poi_uploadhora3 ,
                                              long AV311Poicrosswwds_57_poi_syvevel_foliosii3 ,
                                              DateTime AV312Poicrosswwds_58_poi_syvevel_fechasii3 ,
                                              DateTime AV313Poicrosswwds_59_poi_syvevel_fechasii_to3 ,
                                              string AV314Poicrosswwds_60_poi_syvevel_tipodocto3 ,
                                              string AV315Poicrosswwds_61_poi_syvevel_caradvisor3 ,
                                              short AV316Poicrosswwds_62_poi_homologado3 ,
                                              string AV318Poicrosswwds_64_tfpoi_dealer_number_sel ,
                                              string AV317Poicrosswwds_63_tfpoi_dealer_number ,
                                              string AV320Poicrosswwds_66_tfpoi_order_number_sel ,
                                              string AV319Poicrosswwds_65_tfpoi_order_number ,
                                              string AV322Poicrosswwds_68_tfpoi_suborder_sel ,
                                              string AV321Poicrosswwds_67_tfpoi_suborder ,
                                              DateTime AV323Poicrosswwds_69_tfpoi_order_date ,
                                              DateTime AV324Poicrosswwds_70_tfpoi_order_date_to ,
                                              string AV326Poicrosswwds_72_tfpoi_order_mode_sel ,
                                              string AV325Poicrosswwds_71_tfpoi_order_mode ,
                                              string AV328Poicrosswwds_74_tfpoi_client_number_sel ,
                                              string AV327Poicrosswwds_73_tfpoi_client_number ,
                                              string AV330Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel ,
                                              string AV329Poicrosswwds_75_tfpoi_customer_tax_number_rut ,
                                              string AV332Poicrosswwds_78_tfpoi_customer_first_name_sel ,
                                              string AV331Poicrosswwds_77_tfpoi_customer_first_name ,
                                              string AV334Poicrosswwds_80_tfpoi_customer_surname_sel ,
                                              string AV333Poicrosswwds_79_tfpoi_customer_surname ,
                                              string AV336Poicrosswwds_82_tfpoi_company_name_sel ,
                                              string AV335Poicrosswwds_81_tfpoi_company_name ,
                                              string AV338Poicrosswwds_84_tfpoi_customer_email_sel ,
                                              string AV337Poicrosswwds_83_tfpoi_customer_email ,
                                              DateTime AV339Poicrosswwds_85_tfpoi_reception_date ,
                                              DateTime AV340Poicrosswwds_86_tfpoi_reception_date_to ,
                                              DateTime AV341Poicrosswwds_87_tfpoi_recipt_date ,
                                              DateTime AV342Poicrosswwds_88_tfpoi_recipt_date_to ,
                                              DateTime AV343Poicrosswwds_89_tfpoi_uploadfecha ,
                                              DateTime AV344Poicrosswwds_90_tfpoi_uploadfecha_to ,
                                              string AV346Poicrosswwds_92_tfpoi_uploadhora_sel ,
                                              string AV345Poicrosswwds_91_tfpoi_uploadhora ,
                                              string AV348Poicrosswwds_94_tfpoi_vin_sel ,
                                              string AV347Poicrosswwds_93_tfpoi_vin ,
                                              string AV350Poicrosswwds_96_tfpoi_customer_salutation_sel ,
                                              string AV349Poicrosswwds_95_tfpoi_customer_salutation ,
                                              string AV352Poicrosswwds_98_tfpoi_license_plate_sel ,
                                              string AV351Poicrosswwds_97_tfpoi_license_plate ,
                                              string AV354Poicrosswwds_100_tfpoi_brand_sel ,
                                              string AV353Poicrosswwds_99_tfpoi_brand ,
                                              string AV356Poicrosswwds_102_tfpoi_model_designation_sel ,
                                              string AV355Poicrosswwds_101_tfpoi_model_designation ,
                                              short AV357Poicrosswwds_103_tfpoi_syvevel_codesii ,
                                              short AV358Poicrosswwds_104_tfpoi_syvevel_codesii_to ,
                                              long AV359Poicrosswwds_105_tfpoi_syvevel_foliosii ,
                                              long AV360Poicrosswwds_106_tfpoi_syvevel_foliosii_to ,
                                              DateTime AV361Poicrosswwds_107_tfpoi_syvevel_fechasii ,
                                              DateTime AV362Poicrosswwds_108_tfpoi_syvevel_fechasii_to ,
                                              string AV364Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel ,
                                              string AV363Poicrosswwds_109_tfpoi_syvevel_caradvisor ,
                                              string AV366Poicrosswwds_112_tfpoi_syvevel_tiposii_sel ,
                                              string AV365Poicrosswwds_111_tfpoi_syvevel_tiposii ,
                                              decimal AV367Poicrosswwds_113_tfpoi_syvevel_neto ,
                                              decimal AV368Poicrosswwds_114_tfpoi_syvevel_neto_to ,
                                              string AV370Poicrosswwds_116_tfpoi_worker_name_sel ,
                                              string AV369Poicrosswwds_115_tfpoi_worker_name ,
                                              decimal AV371Poicrosswwds_117_tfpoi_neto ,
                                              decimal AV372Poicrosswwds_118_tfpoi_neto_to ,
                                              decimal AV373Poicrosswwds_119_tfpoi_bruto ,
                                              decimal AV374Poicrosswwds_120_tfpoi_bruto_to ,
                                              int AV375Poicrosswwds_121_tfpoi_homologado_sels_Count ,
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
                                              decimal A1368POI_Bruto ,
                                              short AV14OrderedBy ,
                                              bool AV15OrderedDsc )
		{
			// Collects the WHERE conditions. It is appended right after the FROM text with no
			// keyword inserted in this method, so the text AddWhere writes into it has to supply
			// the WHERE keyword and the joining of several conditions. If no block below
			// qualifies, nothing is ever added, it stays empty, and the query covers every row of
			// POICross, limited only by paging.
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			// Skip flags, one slot per optional predicate. A slot is set to 1 exactly when its
			// predicate is not added; otherwise it keeps its default of 0. The blocks below write
			// slots 0 to 177; slots 178 to 180 are never written, and the POI_Homologado IN list
			// has no slot. Several slots can name the same parameter: slots 2 to 5 all use the
			// first filter's order date. The flags therefore track predicates, not distinct
			// parameter names.
			short[] GXv_int19 = new short[181] ;
			// The result pair. It is filled only at the very end: index 0 with the command text
			// and index 1 with the flag array.
			Object[] GXv_Object20 = new Object[2] ;
			// The SELECT list, in a fixed column order that the result set keeps. Reordering,
			// removing or inserting a column here shifts the position of every later column in
			// each returned row. The text starts with a space because it is joined straight after
			// "SELECT ".
			string sFieldsExpression = " [POI_order_type_mode], [POI_Homologado], [POI_recipt_number], [POI_Bruto], [POI_Neto], [POI_discount], [POI_Panol], [POI_Other], [POI_Spare_part_Lub], [POI_Spare_part], [POI_Labor], [POI_worker_name], [POI_service_advisor_name], [POI_Syvevel_Bruto], [POI_Syvevel_Neto], [POI_Syvevel_Descuento], [POI_Syvevel_TipoSII], [POI_Syvevel_CarAdvisor], [POI_Syvevel_FechaSII], [POI_Syvevel_FolioSII], [POI_Syvevel_CodeSII], [POI_Syvevel_Giro], [POI_Syvevel_TipoDocto], [POI_model_designation], [POI_model_code], [POI_first_registration_date], [POI_brand], [POI_mileage], [POI_license_plate], [POI_customer_city], [POI_customer_salutation], [POI_customer_address], [POI_customer_phone], [POI_vin], [POI_UploadHora], [POI_UploadFecha], [POI_recipt_date], [POI_reception_date], [POI_customer_email], [POI_company_name], [POI_customer_surname], [POI_customer_first_name], [POI_customer_tax_number_rut], [POI_client_number], [POI_order_mode], [POI_order_date], [POI_suborder], [POI_order_number], [POI_dealer_number]";
			// A single table with no joins, so every column named in the filters and sort clauses
			// below must be a column of POICross itself.
			string sFromString = " FROM [POICross]";
			// Starts empty, but the ordering chain below always appends exactly one ORDER BY,
			// falling back to a three-column default. The OFFSET/FETCH paging clause needs that
			// ORDER BY in SQL Server.
			string sOrderString = "";
			// First dynamic filter. Unlike the second and third, it has no enable flag, so it is
			// evaluated on every call. A predicate is added only when three things hold: the
			// selector equals the column's constant name, the operator code matches, and the value
			// is not blank after trailing spaces are trimmed. For text columns, operator 0 uses
			// the bound parameter as the LIKE pattern exactly as supplied.
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_NUMBER") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV257Poicrosswwds_3_poi_order_number1)) ) )
			{
				// The pattern is whatever value is bound to the lV-named parameter. This method
				// only decides whether a '%' is put in front of it.
				AddWhere(sWhereString, "([POI_order_number] like @lV257Poicrosswwds_3_poi_order_number1)");
			}
			else
			{
				// Slot 0 is also set in the common case where the selector names some other
				// column. Example: selector "POI_VIN" with operator 0 flags slots 0 and 1 here and
				// adds the VIN predicate further down.
				GXv_int19[0] = 1;
			}
			// Operator 1 on a text column prepends the SQL wildcard '%', so any leading text may
			// come before the parameter's pattern. Operators 0 and 1 are tested separately against
			// one operator value, so at most one order-number predicate is added and the other
			// slot is flagged.
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_NUMBER") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV257Poicrosswwds_3_poi_order_number1)) ) )
			{
				AddWhere(sWhereString, "([POI_order_number] like '%' + @lV257Poicrosswwds_3_poi_order_number1)");
			}
			else
			{
				GXv_int19[1] = 1;
			}
			// Date columns in a dynamic filter use five predicates: operator 0 for strictly
			// before, 1 for equal, 2 for strictly after, and 3 for an inclusive range built from
			// two blocks. DateTime.MinValue stands for "not entered", so an unset date adds
			// nothing and flags the slot.
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV258Poicrosswwds_4_poi_order_date1) )
			{
				AddWhere(sWhereString, "([POI_order_date] < @AV258Poicrosswwds_4_poi_order_date1)");
			}
			else
			{
				GXv_int19[2] = 1;
			}
			// Operator 1 keeps rows whose POI_order_date equals the entered value. Because the
			// operator is a single value, code 1 adds only this predicate (slot 3) and flags slots
			// 2, 4, 5 and 6.
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV258Poicrosswwds_4_poi_order_date1) )
			{
				AddWhere(sWhereString, "([POI_order_date] = @AV258Poicrosswwds_4_poi_order_date1)");
			}
			else
			{
				GXv_int19[3] = 1;
			}
			// Operator 2 is strictly after the entered date and uses slot 4. Like the other date
			// predicates, it does not look at the "to" date at all.
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV258Poicrosswwds_4_poi_order_date1) )
			{
				AddWhere(sWhereString, "([POI_order_date] > @AV258Poicrosswwds_4_poi_order_date1)");
			}
			else
			{
				GXv_int19[4] = 1;
			}
			// Operator 3 forms a range from two separate values. This lower bound reuses the same
			// date as operators 0 to 2, and the next block uses the separate "to" date. Each bound
			// is checked on its own, so a range with only one end entered still filters on that
			// end.
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV258Poicrosswwds_4_poi_order_date1) )
			{
				AddWhere(sWhereString, "([POI_order_date] >= @AV258Poicrosswwds_4_poi_order_date1)");
			}
			else
			{
				GXv_int19[5] = 1;
			}
			// Upper bound of the operator 3 range. Example: operator 3 with the from date unset
			// and the to date set adds only [POI_order_date] <= to; slot 5 is flagged and slot 6
			// stays 0. With both dates set, both predicates are added and both slots stay 0.
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV259Poicrosswwds_5_poi_order_date_to1) )
			{
				AddWhere(sWhereString, "([POI_order_date] <= @AV259Poicrosswwds_5_poi_order_date_to1)");
			}
			else
			{
				GXv_int19[6] = 1;
			}
			// VIN, dealer number, company name, tax number, brand and worker name all follow the
			// same two-operator text scheme as the order number: 0 for the pattern as given, 1 for
			// a leading '%'. Their slot pairs are 7-8, 9-10, 11-12, 13-14, 15-16 and 17-18.
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_VIN") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV260Poicrosswwds_6_poi_vin1)) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like @lV260Poicrosswwds_6_poi_vin1)");
			}
			else
			{
				GXv_int19[7] = 1;
			}
			// Leading-wildcard VIN match, slot 8. A value of only spaces counts as blank after
			// RTrim, so it adds nothing and slot 8 is flagged.
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_VIN") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV260Poicrosswwds_6_poi_vin1)) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like '%' + @lV260Poicrosswwds_6_poi_vin1)");
			}
			else
			{
				GXv_int19[8] = 1;
			}
			// Dealer number is matched as text with LIKE, with no numeric comparison, so its
			// operators are the same 0 and 1 as the other text columns.
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_DEALER_NUMBER") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV261Poicrosswwds_7_poi_dealer_number1)) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like @lV261Poicrosswwds_7_poi_dealer_number1)");
			}
			else
			{
				GXv_int19[9] = 1;
			}
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_DEALER_NUMBER") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV261Poicrosswwds_7_poi_dealer_number1)) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like '%' + @lV261Poicrosswwds_7_poi_dealer_number1)");
			}
			else
			{
				GXv_int19[10] = 1;
			}
			// Company name, operator 0, slot 11. As with every dynamic text filter, a selector
			// that does not match the constant "POI_COMPANY_NAME" exactly leaves both slots 11 and
			// 12 flagged.
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_COMPANY_NAME") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV262Poicrosswwds_8_poi_company_name1)) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like @lV262Poicrosswwds_8_poi_company_name1)");
			}
			else
			{
				GXv_int19[11] = 1;
			}
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_COMPANY_NAME") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV262Poicrosswwds_8_poi_company_name1)) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like '%' + @lV262Poicrosswwds_8_poi_company_name1)");
			}
			else
			{
				GXv_int19[12] = 1;
			}
			// Tax number by pattern: operator 0 in slot 13, operator 1 (leading '%') in slot 14.
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV263Poicrosswwds_9_poi_customer_tax_number_rut1)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV263Poicrosswwds_9_poi_customer_tax_number_rut1)");
			}
			else
			{
				GXv_int19[13] = 1;
			}
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV263Poicrosswwds_9_poi_customer_tax_number_rut1)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like '%' + @lV263Poicrosswwds_9_poi_customer_tax_number_rut1)");
			}
			else
			{
				GXv_int19[14] = 1;
			}
			// Brand uses slots 15 and 16. The per-column brand filter further down is independent
			// of this one, so both can add conditions on POI_brand in the same query.
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_BRAND") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV264Poicrosswwds_10_poi_brand1)) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like @lV264Poicrosswwds_10_poi_brand1)");
			}
			else
			{
				GXv_int19[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_BRAND") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV264Poicrosswwds_10_poi_brand1)) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like '%' + @lV264Poicrosswwds_10_poi_brand1)");
			}
			else
			{
				GXv_int19[16] = 1;
			}
			// Worker name uses slots 17 and 18, the last text pair before the upload date's five
			// date slots.
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_WORKER_NAME") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV265Poicrosswwds_11_poi_worker_name1)) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like @lV265Poicrosswwds_11_poi_worker_name1)");
			}
			else
			{
				GXv_int19[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_WORKER_NAME") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV265Poicrosswwds_11_poi_worker_name1)) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like '%' + @lV265Poicrosswwds_11_poi_worker_name1)");
			}
			else
			{
				GXv_int19[18] = 1;
			}
			// Upload date uses the same five-predicate date scheme as the order date, in slots 19
			// to 23: 19 before, 20 equal, 21 after, and 22 and 23 for the lower and upper ends of
			// the operator 3 range.
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV266Poicrosswwds_12_poi_uploadfecha1) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] < @AV266Poicrosswwds_12_poi_uploadfecha1)");
			}
			else
			{
				GXv_int19[19] = 1;
			}
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV266Poicrosswwds_12_poi_uploadfecha1) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] = @AV266Poicrosswwds_12_poi_uploadfecha1)");
			}
			else
			{
				GXv_int19[20] = 1;
			}
			// Strictly after the upload date, slot 21. Operator 2 is the only code that reaches
			// this predicate.
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV266Poicrosswwds_12_poi_uploadfecha1) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] > @AV266Poicrosswwds_12_poi_uploadfecha1)");
			}
			else
			{
				GXv_int19[21] = 1;
			}
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV266Poicrosswwds_12_poi_uploadfecha1) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] >= @AV266Poicrosswwds_12_poi_uploadfecha1)");
			}
			else
			{
				GXv_int19[22] = 1;
			}
			// Upper end of the upload date range. It reads the separate "to" value, so a set lower
			// date with an unset "to" adds only the >= predicate from the block above and flags
			// slot 23.
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV267Poicrosswwds_13_poi_uploadfecha_to1) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] <= @AV267Poicrosswwds_13_poi_uploadfecha_to1)");
			}
			else
			{
				GXv_int19[23] = 1;
			}
			// Upload time is filtered as text with LIKE, not as a time comparison, so operators 0
			// and 1 behave as for the other text columns. It uses slots 24 and 25.
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADHORA") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV268Poicrosswwds_14_poi_uploadhora1)) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like @lV268Poicrosswwds_14_poi_uploadhora1)");
			}
			else
			{
				GXv_int19[24] = 1;
			}
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADHORA") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV268Poicrosswwds_14_poi_uploadhora1)) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like '%' + @lV268Poicrosswwds_14_poi_uploadhora1)");
			}
			else
			{
				GXv_int19[25] = 1;
			}
			// The SII folio is a long, so 0 stands for "not entered" and a folio of 0 cannot be
			// searched for. It supports only operators 0 (<), 1 (=) and 2 (>). With operator 3,
			// none of its three predicates is added and slots 26 to 28 are all flagged.
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( AV269Poicrosswwds_15_poi_syvevel_foliosii1 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] < @AV269Poicrosswwds_15_poi_syvevel_foliosii1)");
			}
			else
			{
				GXv_int19[26] = 1;
			}
			// Exact folio match, slot 27. Example: operator 1 with folio 1500 adds
			// [POI_Syvevel_FolioSII] = the parameter and flags slots 26 and 28.
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( AV269Poicrosswwds_15_poi_syvevel_foliosii1 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] = @AV269Poicrosswwds_15_poi_syvevel_foliosii1)");
			}
			else
			{
				GXv_int19[27] = 1;
			}
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ( AV269Poicrosswwds_15_poi_syvevel_foliosii1 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] > @AV269Poicrosswwds_15_poi_syvevel_foliosii1)");
			}
			else
			{
				GXv_int19[28] = 1;
			}
			// FechaSII reuses the five-slot date scheme in slots 29 to 33, with its own "to" date
			// for the upper end of operator 3.
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV270Poicrosswwds_16_poi_syvevel_fechasii1) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] < @AV270Poicrosswwds_16_poi_syvevel_fechasii1)");
			}
			else
			{
				GXv_int19[29] = 1;
			}
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV270Poicrosswwds_16_poi_syvevel_fechasii1) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] = @AV270Poicrosswwds_16_poi_syvevel_fechasii1)");
			}
			else
			{
				GXv_int19[30] = 1;
			}
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV270Poicrosswwds_16_poi_syvevel_fechasii1) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] > @AV270Poicrosswwds_16_poi_syvevel_fechasii1)");
			}
			else
			{
				GXv_int19[31] = 1;
			}
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV270Poicrosswwds_16_poi_syvevel_fechasii1) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV270Poicrosswwds_16_poi_syvevel_fechasii1)");
			}
			else
			{
				GXv_int19[32] = 1;
			}
			// Upper end of the FechaSII range, slot 33. It is independent of the lower end in slot
			// 32, as with the other date ranges.
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV271Poicrosswwds_17_poi_syvevel_fechasii_to1) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV271Poicrosswwds_17_poi_syvevel_fechasii_to1)");
			}
			else
			{
				GXv_int19[33] = 1;
			}
			// Document type and car advisor are text columns with the two LIKE operators, in slots
			// 34-35 and 36-37.
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV272Poicrosswwds_18_poi_syvevel_tipodocto1)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like @lV272Poicrosswwds_18_poi_syvevel_tipodocto1)");
			}
			else
			{
				GXv_int19[34] = 1;
			}
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV272Poicrosswwds_18_poi_syvevel_tipodocto1)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like '%' + @lV272Poicrosswwds_18_poi_syvevel_tipodocto1)");
			}
			else
			{
				GXv_int19[35] = 1;
			}
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV273Poicrosswwds_19_poi_syvevel_caradvisor1)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV273Poicrosswwds_19_poi_syvevel_caradvisor1)");
			}
			else
			{
				GXv_int19[36] = 1;
			}
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV273Poicrosswwds_19_poi_syvevel_caradvisor1)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like '%' + @lV273Poicrosswwds_19_poi_syvevel_caradvisor1)");
			}
			else
			{
				GXv_int19[37] = 1;
			}
			// POI_Homologado is a short compared by value: operator 0 keeps rows equal to it and
			// operator 1 keeps rows different from it. A value of 0 means "not entered", so
			// neither "equal to 0" nor "not 0" can be requested through this filter. These are
			// slots 38 and 39, the last of the first filter's 40 slots.
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_HOMOLOGADO") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( AV274Poicrosswwds_20_poi_homologado1 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Homologado] = @AV274Poicrosswwds_20_poi_homologado1)");
			}
			else
			{
				GXv_int19[38] = 1;
			}
			if ( ( StringUtil.StrCmp(AV255Poicrosswwds_1_dynamicfiltersselector1, "POI_HOMOLOGADO") == 0 ) && ( AV256Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( AV274Poicrosswwds_20_poi_homologado1 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Homologado] <> @AV274Poicrosswwds_20_poi_homologado1)");
			}
			else
			{
				GXv_int19[39] = 1;
			}
			// Second dynamic filter. It tests the same 40 predicates as the first, in the same
			// order, each also requiring its enable flag. Its slots are the first filter's plus
			// 40, so 40 to 79. When the flag is false, every block takes its else branch and all
			// 40 slots are set to 1, whatever the selector and values hold.
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_NUMBER") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV278Poicrosswwds_24_poi_order_number2)) ) )
			{
				AddWhere(sWhereString, "([POI_order_number] like @lV278Poicrosswwds_24_poi_order_number2)");
			}
			else
			{
				// Slot 40 mirrors slot 0. Example: filter 2 enabled with selector
				// "POI_ORDER_NUMBER", operator 0 and a non-blank value leaves this slot at 0 and
				// flags slot 41.
				GXv_int19[40] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_NUMBER") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV278Poicrosswwds_24_poi_order_number2)) ) )
			{
				AddWhere(sWhereString, "([POI_order_number] like '%' + @lV278Poicrosswwds_24_poi_order_number2)");
			}
			else
			{
				GXv_int19[41] = 1;
			}
			// Order date for filter 2, slots 42 to 46, mirroring 2 to 6. Filter 2 has its own
			// date, "to" date and operator. Example: filter 1 with operator 3 and a from date,
			// plus filter 2 with operator 0 and another date, both add predicates on
			// POI_order_date.
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV279Poicrosswwds_25_poi_order_date2) )
			{
				AddWhere(sWhereString, "([POI_order_date] < @AV279Poicrosswwds_25_poi_order_date2)");
			}
			else
			{
				GXv_int19[42] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV279Poicrosswwds_25_poi_order_date2) )
			{
				AddWhere(sWhereString, "([POI_order_date] = @AV279Poicrosswwds_25_poi_order_date2)");
			}
			else
			{
				GXv_int19[43] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV279Poicrosswwds_25_poi_order_date2) )
			{
				AddWhere(sWhereString, "([POI_order_date] > @AV279Poicrosswwds_25_poi_order_date2)");
			}
			else
			{
				GXv_int19[44] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV279Poicrosswwds_25_poi_order_date2) )
			{
				AddWhere(sWhereString, "([POI_order_date] >= @AV279Poicrosswwds_25_poi_order_date2)");
			}
			else
			{
				GXv_int19[45] = 1;
			}
			// Upper end of filter 2's order date range. It reads filter 2's own "to" value and
			// never the first filter's.
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV280Poicrosswwds_26_poi_order_date_to2) )
			{
				AddWhere(sWhereString, "([POI_order_date] <= @AV280Poicrosswwds_26_poi_order_date_to2)");
			}
			else
			{
				GXv_int19[46] = 1;
			}
			// Filter 2's text columns repeat the first filter's layout at +40: VIN 47-48, dealer
			// 49-50, company 51-52, tax number 53-54, brand 55-56, worker 57-58.
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_VIN") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV281Poicrosswwds_27_poi_vin2)) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like @lV281Poicrosswwds_27_poi_vin2)");
			}
			else
			{
				GXv_int19[47] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_VIN") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV281Poicrosswwds_27_poi_vin2)) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like '%' + @lV281Poicrosswwds_27_poi_vin2)");
			}
			else
			{
				GXv_int19[48] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_DEALER_NUMBER") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV282Poicrosswwds_28_poi_dealer_number2)) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like @lV282Poicrosswwds_28_poi_dealer_number2)");
			}
			else
			{
				GXv_int19[49] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_DEALER_NUMBER") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV282Poicrosswwds_28_poi_dealer_number2)) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like '%' + @lV282Poicrosswwds_28_poi_dealer_number2)");
			}
			else
			{
				GXv_int19[50] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_COMPANY_NAME") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV283Poicrosswwds_29_poi_company_name2)) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like @lV283Poicrosswwds_29_poi_company_name2)");
			}
			else
			{
				GXv_int19[51] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_COMPANY_NAME") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV283Poicrosswwds_29_poi_company_name2)) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like '%' + @lV283Poicrosswwds_29_poi_company_name2)");
			}
			else
			{
				GXv_int19[52] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV284Poicrosswwds_30_poi_customer_tax_number_rut2)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV284Poicrosswwds_30_poi_customer_tax_number_rut2)");
			}
			else
			{
				GXv_int19[53] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV284Poicrosswwds_30_poi_customer_tax_number_rut2)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like '%' + @lV284Poicrosswwds_30_poi_customer_tax_number_rut2)");
			}
			else
			{
				GXv_int19[54] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_BRAND") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV285Poicrosswwds_31_poi_brand2)) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like @lV285Poicrosswwds_31_poi_brand2)");
			}
			else
			{
				GXv_int19[55] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_BRAND") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV285Poicrosswwds_31_poi_brand2)) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like '%' + @lV285Poicrosswwds_31_poi_brand2)");
			}
			else
			{
				GXv_int19[56] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_WORKER_NAME") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286Poicrosswwds_32_poi_worker_name2)) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like @lV286Poicrosswwds_32_poi_worker_name2)");
			}
			else
			{
				GXv_int19[57] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_WORKER_NAME") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286Poicrosswwds_32_poi_worker_name2)) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like '%' + @lV286Poicrosswwds_32_poi_worker_name2)");
			}
			else
			{
				GXv_int19[58] = 1;
			}
			// Upload date for filter 2, slots 59 to 63, with the same before/equal/after/range
			// meaning of operators 0 to 3.
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV287Poicrosswwds_33_poi_uploadfecha2) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] < @AV287Poicrosswwds_33_poi_uploadfecha2)");
			}
			else
			{
				GXv_int19[59] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV287Poicrosswwds_33_poi_uploadfecha2) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] = @AV287Poicrosswwds_33_poi_uploadfecha2)");
			}
			else
			{
				GXv_int19[60] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV287Poicrosswwds_33_poi_uploadfecha2) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] > @AV287Poicrosswwds_33_poi_uploadfecha2)");
			}
			else
			{
				GXv_int19[61] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV287Poicrosswwds_33_poi_uploadfecha2) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] >= @AV287Poicrosswwds_33_poi_uploadfecha2)");
			}
			else
			{
				GXv_int19[62] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV288Poicrosswwds_34_poi_uploadfecha_to2) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] <= @AV288Poicrosswwds_34_poi_uploadfecha_to2)");
			}
			else
			{
				GXv_int19[63] = 1;
			}
			// Upload time for filter 2, matched as text, slots 64 and 65.
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADHORA") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV289Poicrosswwds_35_poi_uploadhora2)) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like @lV289Poicrosswwds_35_poi_uploadhora2)");
			}
			else
			{
				GXv_int19[64] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADHORA") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV289Poicrosswwds_35_poi_uploadhora2)) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like '%' + @lV289Poicrosswwds_35_poi_uploadhora2)");
			}
			else
			{
				GXv_int19[65] = 1;
			}
			// Folio for filter 2, slots 66 to 68. As in the first filter, only operators 0 to 2
			// apply and 0 counts as no value.
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( AV290Poicrosswwds_36_poi_syvevel_foliosii2 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] < @AV290Poicrosswwds_36_poi_syvevel_foliosii2)");
			}
			else
			{
				GXv_int19[66] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( AV290Poicrosswwds_36_poi_syvevel_foliosii2 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] = @AV290Poicrosswwds_36_poi_syvevel_foliosii2)");
			}
			else
			{
				GXv_int19[67] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ( AV290Poicrosswwds_36_poi_syvevel_foliosii2 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] > @AV290Poicrosswwds_36_poi_syvevel_foliosii2)");
			}
			else
			{
				GXv_int19[68] = 1;
			}
			// FechaSII for filter 2, slots 69 to 73, mirroring 29 to 33.
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV291Poicrosswwds_37_poi_syvevel_fechasii2) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] < @AV291Poicrosswwds_37_poi_syvevel_fechasii2)");
			}
			else
			{
				GXv_int19[69] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV291Poicrosswwds_37_poi_syvevel_fechasii2) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] = @AV291Poicrosswwds_37_poi_syvevel_fechasii2)");
			}
			else
			{
				GXv_int19[70] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV291Poicrosswwds_37_poi_syvevel_fechasii2) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] > @AV291Poicrosswwds_37_poi_syvevel_fechasii2)");
			}
			else
			{
				GXv_int19[71] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV291Poicrosswwds_37_poi_syvevel_fechasii2) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV291Poicrosswwds_37_poi_syvevel_fechasii2)");
			}
			else
			{
				GXv_int19[72] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV292Poicrosswwds_38_poi_syvevel_fechasii_to2) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV292Poicrosswwds_38_poi_syvevel_fechasii_to2)");
			}
			else
			{
				GXv_int19[73] = 1;
			}
			// Document type (74-75) and car advisor (76-77) for filter 2, the same two LIKE
			// operators as before.
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV293Poicrosswwds_39_poi_syvevel_tipodocto2)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like @lV293Poicrosswwds_39_poi_syvevel_tipodocto2)");
			}
			else
			{
				GXv_int19[74] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV293Poicrosswwds_39_poi_syvevel_tipodocto2)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like '%' + @lV293Poicrosswwds_39_poi_syvevel_tipodocto2)");
			}
			else
			{
				GXv_int19[75] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV294Poicrosswwds_40_poi_syvevel_caradvisor2)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV294Poicrosswwds_40_poi_syvevel_caradvisor2)");
			}
			else
			{
				GXv_int19[76] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV294Poicrosswwds_40_poi_syvevel_caradvisor2)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like '%' + @lV294Poicrosswwds_40_poi_syvevel_caradvisor2)");
			}
			else
			{
				GXv_int19[77] = 1;
			}
			// Homologado for filter 2, slots 78 and 79. A second filter on the same column as the
			// first is allowed. Example: filter 1 "equal 1" and filter 2 "not equal 2" both add
			// conditions on POI_Homologado.
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_HOMOLOGADO") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( AV295Poicrosswwds_41_poi_homologado2 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Homologado] = @AV295Poicrosswwds_41_poi_homologado2)");
			}
			else
			{
				GXv_int19[78] = 1;
			}
			if ( AV275Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV276Poicrosswwds_22_dynamicfiltersselector2, "POI_HOMOLOGADO") == 0 ) && ( AV277Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( AV295Poicrosswwds_41_poi_homologado2 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Homologado] <> @AV295Poicrosswwds_41_poi_homologado2)");
			}
			else
			{
				GXv_int19[79] = 1;
			}
			// Third dynamic filter, gated by its own enable flag, with slots 80 to 119, which are
			// the first filter's plus 80. The enable flags are checked independently, so the third
			// filter is evaluated even when the second is disabled.
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_NUMBER") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV299Poicrosswwds_45_poi_order_number3)) ) )
			{
				AddWhere(sWhereString, "([POI_order_number] like @lV299Poicrosswwds_45_poi_order_number3)");
			}
			else
			{
				GXv_int19[80] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_NUMBER") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV299Poicrosswwds_45_poi_order_number3)) ) )
			{
				AddWhere(sWhereString, "([POI_order_number] like '%' + @lV299Poicrosswwds_45_poi_order_number3)");
			}
			else
			{
				GXv_int19[81] = 1;
			}
			// Order date for filter 3, slots 82 to 86, built from filter 3's own date, "to" date
			// and operator.
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV300Poicrosswwds_46_poi_order_date3) )
			{
				AddWhere(sWhereString, "([POI_order_date] < @AV300Poicrosswwds_46_poi_order_date3)");
			}
			else
			{
				GXv_int19[82] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV300Poicrosswwds_46_poi_order_date3) )
			{
				AddWhere(sWhereString, "([POI_order_date] = @AV300Poicrosswwds_46_poi_order_date3)");
			}
			else
			{
				GXv_int19[83] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV300Poicrosswwds_46_poi_order_date3) )
			{
				AddWhere(sWhereString, "([POI_order_date] > @AV300Poicrosswwds_46_poi_order_date3)");
			}
			else
			{
				GXv_int19[84] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV300Poicrosswwds_46_poi_order_date3) )
			{
				AddWhere(sWhereString, "([POI_order_date] >= @AV300Poicrosswwds_46_poi_order_date3)");
			}
			else
			{
				GXv_int19[85] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV301Poicrosswwds_47_poi_order_date_to3) )
			{
				AddWhere(sWhereString, "([POI_order_date] <= @AV301Poicrosswwds_47_poi_order_date_to3)");
			}
			else
			{
				GXv_int19[86] = 1;
			}
			// VIN for filter 3: slot 87 for operator 0 and 88 for operator 1. Example: filter 3
			// enabled with selector "POI_VIN", operator 1 and a value set adds the leading-'%' VIN
			// predicate and leaves slot 88 at 0, while slot 87 is flagged.
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_VIN") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV302Poicrosswwds_48_poi_vin3)) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like @lV302Poicrosswwds_48_poi_vin3)");
			}
			else
			{
				GXv_int19[87] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_VIN") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV302Poicrosswwds_48_poi_vin3)) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like '%' + @lV302Poicrosswwds_48_poi_vin3)");
			}
			else
			{
				GXv_int19[88] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_DEALER_NUMBER") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV303Poicrosswwds_49_poi_dealer_number3)) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like @lV303Poicrosswwds_49_poi_dealer_number3)");
			}
			else
			{
				GXv_int19[89] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_DEALER_NUMBER") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV303Poicrosswwds_49_poi_dealer_number3)) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like '%' + @lV303Poicrosswwds_49_poi_dealer_number3)");
			}
			else
			{
				GXv_int19[90] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_COMPANY_NAME") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV304Poicrosswwds_50_poi_company_name3)) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like @lV304Poicrosswwds_50_poi_company_name3)");
			}
			else
			{
				GXv_int19[91] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_COMPANY_NAME") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV304Poicrosswwds_50_poi_company_name3)) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like '%' + @lV304Poicrosswwds_50_poi_company_name3)");
			}
			else
			{
				GXv_int19[92] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV305Poicrosswwds_51_poi_customer_tax_number_rut3)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV305Poicrosswwds_51_poi_customer_tax_number_rut3)");
			}
			else
			{
				GXv_int19[93] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV305Poicrosswwds_51_poi_customer_tax_number_rut3)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like '%' + @lV305Poicrosswwds_51_poi_customer_tax_number_rut3)");
			}
			else
			{
				GXv_int19[94] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_BRAND") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV306Poicrosswwds_52_poi_brand3)) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like @lV306Poicrosswwds_52_poi_brand3)");
			}
			else
			{
				GXv_int19[95] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_BRAND") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV306Poicrosswwds_52_poi_brand3)) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like '%' + @lV306Poicrosswwds_52_poi_brand3)");
			}
			else
			{
				GXv_int19[96] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_WORKER_NAME") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV307Poicrosswwds_53_poi_worker_name3)) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like @lV307Poicrosswwds_53_poi_worker_name3)");
			}
			else
			{
				GXv_int19[97] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_WORKER_NAME") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV307Poicrosswwds_53_poi_worker_name3)) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like '%' + @lV307Poicrosswwds_53_poi_worker_name3)");
			}
			else
			{
				GXv_int19[98] = 1;
			}
			// Upload date for filter 3, slots 99 to 103. It is independent of the upload date
			// column range further down (slots 146 and 147).
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV308Poicrosswwds_54_poi_uploadfecha3) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] < @AV308Poicrosswwds_54_poi_uploadfecha3)");
			}
			else
			{
				GXv_int19[99] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV308Poicrosswwds_54_poi_uploadfecha3) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] = @AV308Poicrosswwds_54_poi_uploadfecha3)");
			}
			else
			{
				GXv_int19[100] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV308Poicrosswwds_54_poi_uploadfecha3) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] > @AV308Poicrosswwds_54_poi_uploadfecha3)");
			}
			else
			{
				GXv_int19[101] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV308Poicrosswwds_54_poi_uploadfecha3) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] >= @AV308Poicrosswwds_54_poi_uploadfecha3)");
			}
			else
			{
				GXv_int19[102] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV309Poicrosswwds_55_poi_uploadfecha_to3) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] <= @AV309Poicrosswwds_55_poi_uploadfecha_to3)");
			}
			else
			{
				GXv_int19[103] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADHORA") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV310Poicrosswwds_56_poi_uploadhora3)) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like @lV310Poicrosswwds_56_poi_uploadhora3)");
			}
			else
			{
				GXv_int19[104] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADHORA") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV310Poicrosswwds_56_poi_uploadhora3)) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like '%' + @lV310Poicrosswwds_56_poi_uploadhora3)");
			}
			else
			{
				GXv_int19[105] = 1;
			}
			// Folio for filter 3, slots 106 to 108. Operator 3 or a folio of 0 leaves all three
			// flagged.
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( AV311Poicrosswwds_57_poi_syvevel_foliosii3 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] < @AV311Poicrosswwds_57_poi_syvevel_foliosii3)");
			}
			else
			{
				GXv_int19[106] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( AV311Poicrosswwds_57_poi_syvevel_foliosii3 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] = @AV311Poicrosswwds_57_poi_syvevel_foliosii3)");
			}
			else
			{
				GXv_int19[107] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ( AV311Poicrosswwds_57_poi_syvevel_foliosii3 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] > @AV311Poicrosswwds_57_poi_syvevel_foliosii3)");
			}
			else
			{
				GXv_int19[108] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV312Poicrosswwds_58_poi_syvevel_fechasii3) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] < @AV312Poicrosswwds_58_poi_syvevel_fechasii3)");
			}
			else
			{
				GXv_int19[109] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV312Poicrosswwds_58_poi_syvevel_fechasii3) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] = @AV312Poicrosswwds_58_poi_syvevel_fechasii3)");
			}
			else
			{
				GXv_int19[110] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV312Poicrosswwds_58_poi_syvevel_fechasii3) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] > @AV312Poicrosswwds_58_poi_syvevel_fechasii3)");
			}
			else
			{
				GXv_int19[111] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV312Poicrosswwds_58_poi_syvevel_fechasii3) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV312Poicrosswwds_58_poi_syvevel_fechasii3)");
			}
			else
			{
				GXv_int19[112] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV313Poicrosswwds_59_poi_syvevel_fechasii_to3) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV313Poicrosswwds_59_poi_syvevel_fechasii_to3)");
			}
			else
			{
				GXv_int19[113] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV314Poicrosswwds_60_poi_syvevel_tipodocto3)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like @lV314Poicrosswwds_60_poi_syvevel_tipodocto3)");
			}
			else
			{
				GXv_int19[114] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV314Poicrosswwds_60_poi_syvevel_tipodocto3)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like '%' + @lV314Poicrosswwds_60_poi_syvevel_tipodocto3)");
			}
			else
			{
				GXv_int19[115] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV315Poicrosswwds_61_poi_syvevel_caradvisor3)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV315Poicrosswwds_61_poi_syvevel_caradvisor3)");
			}
			else
			{
				GXv_int19[116] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV315Poicrosswwds_61_poi_syvevel_caradvisor3)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like '%' + @lV315Poicrosswwds_61_poi_syvevel_caradvisor3)");
			}
			else
			{
				GXv_int19[117] = 1;
			}
			// Homologado for filter 3 ends the dynamic section at slot 119. The column filters
			// that follow start at slot 120.
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_HOMOLOGADO") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( AV316Poicrosswwds_62_poi_homologado3 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Homologado] = @AV316Poicrosswwds_62_poi_homologado3)");
			}
			else
			{
				GXv_int19[118] = 1;
			}
			if ( AV296Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Poicrosswwds_43_dynamicfiltersselector3, "POI_HOMOLOGADO") == 0 ) && ( AV298Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( AV316Poicrosswwds_62_poi_homologado3 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Homologado] <> @AV316Poicrosswwds_62_poi_homologado3)");
			}
			else
			{
				GXv_int19[119] = 1;
			}
			// Column filters start here. Each text column gets a pair of slots. The first adds a
			// LIKE with the typed text, but only when no exact selection is present. The second
			// adds an equality with the selected value whenever one is present. Dealer number uses
			// slots 120 and 121.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV318Poicrosswwds_64_tfpoi_dealer_number_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV317Poicrosswwds_63_tfpoi_dealer_number)) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like @lV317Poicrosswwds_63_tfpoi_dealer_number)");
			}
			else
			{
				GXv_int19[120] = 1;
			}
			// A non-blank selection always wins over typed text. Example: selection "D01" with
			// typed text "D" adds only POI_dealer_number = selection and flags slot 120. A blank
			// selection with text "D" adds only the LIKE and flags slot 121. Both blank flags both
			// slots.
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV318Poicrosswwds_64_tfpoi_dealer_number_sel)) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] = @AV318Poicrosswwds_64_tfpoi_dealer_number_sel)");
			}
			else
			{
				GXv_int19[121] = 1;
			}
			// Order number column filter, slots 122 and 123. It is independent of any dynamic
			// order-number filter, so both can appear in the condition text.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV320Poicrosswwds_66_tfpoi_order_number_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV319Poicrosswwds_65_tfpoi_order_number)) ) )
			{
				AddWhere(sWhereString, "([POI_order_number] like @lV319Poicrosswwds_65_tfpoi_order_number)");
			}
			else
			{
				GXv_int19[122] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV320Poicrosswwds_66_tfpoi_order_number_sel)) ) )
			{
				AddWhere(sWhereString, "([POI_order_number] = @AV320Poicrosswwds_66_tfpoi_order_number_sel)");
			}
			else
			{
				GXv_int19[123] = 1;
			}
			// Suborder can only be filtered here; no dynamic selector names it. It uses slots 124
			// and 125.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV322Poicrosswwds_68_tfpoi_suborder_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV321Poicrosswwds_67_tfpoi_suborder)) ) )
			{
				AddWhere(sWhereString, "([POI_suborder] like @lV321Poicrosswwds_67_tfpoi_suborder)");
			}
			else
			{
				GXv_int19[124] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV322Poicrosswwds_68_tfpoi_suborder_sel)) ) )
			{
				AddWhere(sWhereString, "([POI_suborder] = @AV322Poicrosswwds_68_tfpoi_suborder_sel)");
			}
			else
			{
				GXv_int19[125] = 1;
			}
			// Order date range from the column filter: inclusive lower bound in slot 126,
			// inclusive upper bound in slot 127, each skipped when left at DateTime.MinValue.
			// There is no operator code here; the range is always ">= from" and "<= to".
			if ( ! (DateTime.MinValue==AV323Poicrosswwds_69_tfpoi_order_date) )
			{
				AddWhere(sWhereString, "([POI_order_date] >= @AV323Poicrosswwds_69_tfpoi_order_date)");
			}
			else
			{
				GXv_int19[126] = 1;
			}
			// Example: from set and to unset adds only the lower bound and flags slot 127. If from
			// is later than to, both conditions are still added as they stand.
			if ( ! (DateTime.MinValue==AV324Poicrosswwds_70_tfpoi_order_date_to) )
			{
				AddWhere(sWhereString, "([POI_order_date] <= @AV324Poicrosswwds_70_tfpoi_order_date_to)");
			}
			else
			{
				GXv_int19[127] = 1;
			}
			// Order mode has no dynamic selector either. Slots 128 (typed text) and 129
			// (selection).
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV326Poicrosswwds_72_tfpoi_order_mode_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV325Poicrosswwds_71_tfpoi_order_mode)) ) )
			{
				AddWhere(sWhereString, "([POI_order_mode] like @lV325Poicrosswwds_71_tfpoi_order_mode)");
			}
			else
			{
				GXv_int19[128] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV326Poicrosswwds_72_tfpoi_order_mode_sel)) ) )
			{
				AddWhere(sWhereString, "([POI_order_mode] = @AV326Poicrosswwds_72_tfpoi_order_mode_sel)");
			}
			else
			{
				GXv_int19[129] = 1;
			}
			// Client number pair, slots 130 and 131, with the selection taking precedence over
			// typed text.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV328Poicrosswwds_74_tfpoi_client_number_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV327Poicrosswwds_73_tfpoi_client_number)) ) )
			{
				AddWhere(sWhereString, "([POI_client_number] like @lV327Poicrosswwds_73_tfpoi_client_number)");
			}
			else
			{
				GXv_int19[130] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV328Poicrosswwds_74_tfpoi_client_number_sel)) ) )
			{
				AddWhere(sWhereString, "([POI_client_number] = @AV328Poicrosswwds_74_tfpoi_client_number_sel)");
			}
			else
			{
				GXv_int19[131] = 1;
			}
			// Tax number pair, slots 132 and 133. It can combine with a dynamic tax-number filter
			// on the same column.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV330Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV329Poicrosswwds_75_tfpoi_customer_tax_number_rut)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV329Poicrosswwds_75_tfpoi_customer_tax_number_rut)");
			}
			else
			{
				GXv_int19[132] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV330Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] = @AV330Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel)");
			}
			else
			{
				GXv_int19[133] = 1;
			}
			// Customer first name (134-135) and, next, surname (136-137) follow the same
			// selection-or-pattern rule.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV332Poicrosswwds_78_tfpoi_customer_first_name_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV331Poicrosswwds_77_tfpoi_customer_first_name)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_first_name] like @lV331Poicrosswwds_77_tfpoi_customer_first_name)");
			}
			else
			{
				GXv_int19[134] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV332Poicrosswwds_78_tfpoi_customer_first_name_sel)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_first_name] = @AV332Poicrosswwds_78_tfpoi_customer_first_name_sel)");
			}
			else
			{
				GXv_int19[135] = 1;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV334Poicrosswwds_80_tfpoi_customer_surname_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV333Poicrosswwds_79_tfpoi_customer_surname)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_surname] like @lV333Poicrosswwds_79_tfpoi_customer_surname)");
			}
			else
			{
				GXv_int19[136] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV334Poicrosswwds_80_tfpoi_customer_surname_sel)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_surname] = @AV334Poicrosswwds_80_tfpoi_customer_surname_sel)");
			}
			else
			{
				GXv_int19[137] = 1;
			}
			// Company name pair, slots 138 and 139.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV336Poicrosswwds_82_tfpoi_company_name_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV335Poicrosswwds_81_tfpoi_company_name)) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like @lV335Poicrosswwds_81_tfpoi_company_name)");
			}
			else
			{
				GXv_int19[138] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV336Poicrosswwds_82_tfpoi_company_name_sel)) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] = @AV336Poicrosswwds_82_tfpoi_company_name_sel)");
			}
			else
			{
				GXv_int19[139] = 1;
			}
			// Customer email pair, slots 140 and 141.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV338Poicrosswwds_84_tfpoi_customer_email_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV337Poicrosswwds_83_tfpoi_customer_email)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_email] like @lV337Poicrosswwds_83_tfpoi_customer_email)");
			}
			else
			{
				GXv_int19[140] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV338Poicrosswwds_84_tfpoi_customer_email_sel)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_email] = @AV338Poicrosswwds_84_tfpoi_customer_email_sel)");
			}
			else
			{
				GXv_int19[141] = 1;
			}
			// Reception date, receipt date and upload date each take an inclusive from/to pair, in
			// slots 142-143, 144-145 and 146-147. Each bound is skipped on its own when it equals
			// DateTime.MinValue.
			if ( ! (DateTime.MinValue==AV339Poicrosswwds_85_tfpoi_reception_date) )
			{
				AddWhere(sWhereString, "([POI_reception_date] >= @AV339Poicrosswwds_85_tfpoi_reception_date)");
			}
			else
			{
				GXv_int19[142] = 1;
			}
			if ( ! (DateTime.MinValue==AV340Poicrosswwds_86_tfpoi_reception_date_to) )
			{
				AddWhere(sWhereString, "([POI_reception_date] <= @AV340Poicrosswwds_86_tfpoi_reception_date_to)");
			}
			else
			{
				GXv_int19[143] = 1;
			}
			if ( ! (DateTime.MinValue==AV341Poicrosswwds_87_tfpoi_recipt_date) )
			{
				AddWhere(sWhereString, "([POI_recipt_date] >= @AV341Poicrosswwds_87_tfpoi_recipt_date)");
			}
			else
			{
				GXv_int19[144] = 1;
			}
			if ( ! (DateTime.MinValue==AV342Poicrosswwds_88_tfpoi_recipt_date_to) )
			{
				AddWhere(sWhereString, "([POI_recipt_date] <= @AV342Poicrosswwds_88_tfpoi_recipt_date_to)");
			}
			else
			{
				GXv_int19[145] = 1;
			}
			// This upload date range is separate from the dynamic upload date predicates in slots
			// 19-23, 59-63 and 99-103. Every one of them that qualifies is added.
			if ( ! (DateTime.MinValue==AV343Poicrosswwds_89_tfpoi_uploadfecha) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] >= @AV343Poicrosswwds_89_tfpoi_uploadfecha)");
			}
			else
			{
				GXv_int19[146] = 1;
			}
			if ( ! (DateTime.MinValue==AV344Poicrosswwds_90_tfpoi_uploadfecha_to) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] <= @AV344Poicrosswwds_90_tfpoi_uploadfecha_to)");
			}
			else
			{
				GXv_int19[147] = 1;
			}
			// Upload time uses the selection-or-pattern pair like the other text columns, slots
			// 148 and 149.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV346Poicrosswwds_92_tfpoi_uploadhora_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV345Poicrosswwds_91_tfpoi_uploadhora)) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like @lV345Poicrosswwds_91_tfpoi_uploadhora)");
			}
			else
			{
				GXv_int19[148] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV346Poicrosswwds_92_tfpoi_uploadhora_sel)) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] = @AV346Poicrosswwds_92_tfpoi_uploadhora_sel)");
			}
			else
			{
				GXv_int19[149] = 1;
			}
			// VIN pair in slots 150 and 151. The following pairs are salutation 152-153, license
			// plate 154-155, brand 156-157 and model designation 158-159.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV348Poicrosswwds_94_tfpoi_vin_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV347Poicrosswwds_93_tfpoi_vin)) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like @lV347Poicrosswwds_93_tfpoi_vin)");
			}
			else
			{
				GXv_int19[150] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV348Poicrosswwds_94_tfpoi_vin_sel)) ) )
			{
				AddWhere(sWhereString, "([POI_vin] = @AV348Poicrosswwds_94_tfpoi_vin_sel)");
			}
			else
			{
				GXv_int19[151] = 1;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV350Poicrosswwds_96_tfpoi_customer_salutation_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV349Poicrosswwds_95_tfpoi_customer_salutation)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_salutation] like @lV349Poicrosswwds_95_tfpoi_customer_salutation)");
			}
			else
			{
				GXv_int19[152] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV350Poicrosswwds_96_tfpoi_customer_salutation_sel)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_salutation] = @AV350Poicrosswwds_96_tfpoi_customer_salutation_sel)");
			}
			else
			{
				GXv_int19[153] = 1;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV352Poicrosswwds_98_tfpoi_license_plate_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV351Poicrosswwds_97_tfpoi_license_plate)) ) )
			{
				AddWhere(sWhereString, "([POI_license_plate] like @lV351Poicrosswwds_97_tfpoi_license_plate)");
			}
			else
			{
				GXv_int19[154] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV352Poicrosswwds_98_tfpoi_license_plate_sel)) ) )
			{
				AddWhere(sWhereString, "([POI_license_plate] = @AV352Poicrosswwds_98_tfpoi_license_plate_sel)");
			}
			else
			{
				GXv_int19[155] = 1;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV354Poicrosswwds_100_tfpoi_brand_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV353Poicrosswwds_99_tfpoi_brand)) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like @lV353Poicrosswwds_99_tfpoi_brand)");
			}
			else
			{
				GXv_int19[156] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV354Poicrosswwds_100_tfpoi_brand_sel)) ) )
			{
				AddWhere(sWhereString, "([POI_brand] = @AV354Poicrosswwds_100_tfpoi_brand_sel)");
			}
			else
			{
				GXv_int19[157] = 1;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV356Poicrosswwds_102_tfpoi_model_designation_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV355Poicrosswwds_101_tfpoi_model_designation)) ) )
			{
				AddWhere(sWhereString, "([POI_model_designation] like @lV355Poicrosswwds_101_tfpoi_model_designation)");
			}
			else
			{
				GXv_int19[158] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV356Poicrosswwds_102_tfpoi_model_designation_sel)) ) )
			{
				AddWhere(sWhereString, "([POI_model_designation] = @AV356Poicrosswwds_102_tfpoi_model_designation_sel)");
			}
			else
			{
				GXv_int19[159] = 1;
			}
			// For numeric column ranges, 0 means "no bound". A range cannot start or end exactly
			// at 0. Example: from = 0 and to = 5 gives only [POI_Syvevel_CodeSII] <= 5.
			if ( ! (0==AV357Poicrosswwds_103_tfpoi_syvevel_codesii) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CodeSII] >= @AV357Poicrosswwds_103_tfpoi_syvevel_codesii)");
			}
			else
			{
				GXv_int19[160] = 1;
			}
			// Upper bound of the CodeSII range, slot 161; the lower bound above uses slot 160.
			// With from = 3 and to = 0, only [POI_Syvevel_CodeSII] >= 3 is added and slot 161 is
			// set to 1.
			if ( ! (0==AV358Poicrosswwds_104_tfpoi_syvevel_codesii_to) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CodeSII] <= @AV358Poicrosswwds_104_tfpoi_syvevel_codesii_to)");
			}
			else
			{
				GXv_int19[161] = 1;
			}
			// Folio range on the long column, slots 162 and 163, with the same 0-as-unset rule as
			// CodeSII.
			if ( ! (0==AV359Poicrosswwds_105_tfpoi_syvevel_foliosii) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] >= @AV359Poicrosswwds_105_tfpoi_syvevel_foliosii)");
			}
			else
			{
				GXv_int19[162] = 1;
			}
			if ( ! (0==AV360Poicrosswwds_106_tfpoi_syvevel_foliosii_to) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] <= @AV360Poicrosswwds_106_tfpoi_syvevel_foliosii_to)");
			}
			else
			{
				GXv_int19[163] = 1;
			}
			// FechaSII range, slots 164 and 165. Here DateTime.MinValue, not 0, marks an unset
			// bound.
			if ( ! (DateTime.MinValue==AV361Poicrosswwds_107_tfpoi_syvevel_fechasii) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV361Poicrosswwds_107_tfpoi_syvevel_fechasii)");
			}
			else
			{
				GXv_int19[164] = 1;
			}
			if ( ! (DateTime.MinValue==AV362Poicrosswwds_108_tfpoi_syvevel_fechasii_to) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV362Poicrosswwds_108_tfpoi_syvevel_fechasii_to)");
			}
			else
			{
				GXv_int19[165] = 1;
			}
			// Car advisor pair (166-167), then SII type pair (168-169), both using
			// selection-or-pattern.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV364Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV363Poicrosswwds_109_tfpoi_syvevel_caradvisor)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV363Poicrosswwds_109_tfpoi_syvevel_caradvisor)");
			}
			else
			{
				GXv_int19[166] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV364Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] = @AV364Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel)");
			}
			else
			{
				GXv_int19[167] = 1;
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV366Poicrosswwds_112_tfpoi_syvevel_tiposii_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV365Poicrosswwds_111_tfpoi_syvevel_tiposii)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoSII] like @lV365Poicrosswwds_111_tfpoi_syvevel_tiposii)");
			}
			else
			{
				GXv_int19[168] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV366Poicrosswwds_112_tfpoi_syvevel_tiposii_sel)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoSII] = @AV366Poicrosswwds_112_tfpoi_syvevel_tiposii_sel)");
			}
			else
			{
				GXv_int19[169] = 1;
			}
			// Decimal bounds are compared with decimal zero, and decimal equality ignores scale,
			// so an entered 0.00 also counts as unset. The Syvevel net amount range uses slots 170
			// and 171.
			if ( ! (Convert.ToDecimal(0)==AV367Poicrosswwds_113_tfpoi_syvevel_neto) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_Neto] >= @AV367Poicrosswwds_113_tfpoi_syvevel_neto)");
			}
			else
			{
				GXv_int19[170] = 1;
			}
			if ( ! (Convert.ToDecimal(0)==AV368Poicrosswwds_114_tfpoi_syvevel_neto_to) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_Neto] <= @AV368Poicrosswwds_114_tfpoi_syvevel_neto_to)");
			}
			else
			{
				GXv_int19[171] = 1;
			}
			// Worker name pair, slots 172 and 173.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV370Poicrosswwds_116_tfpoi_worker_name_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV369Poicrosswwds_115_tfpoi_worker_name)) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like @lV369Poicrosswwds_115_tfpoi_worker_name)");
			}
			else
			{
				GXv_int19[172] = 1;
			}
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV370Poicrosswwds_116_tfpoi_worker_name_sel)) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] = @AV370Poicrosswwds_116_tfpoi_worker_name_sel)");
			}
			else
			{
				GXv_int19[173] = 1;
			}
			// POI_Neto range, slots 174 and 175. Example: from 1000 and to 5000 adds [POI_Neto] >=
			// from and [POI_Neto] <= to and leaves both slots at 0.
			if ( ! (Convert.ToDecimal(0)==AV371Poicrosswwds_117_tfpoi_neto) )
			{
				AddWhere(sWhereString, "([POI_Neto] >= @AV371Poicrosswwds_117_tfpoi_neto)");
			}
			else
			{
				GXv_int19[174] = 1;
			}
			if ( ! (Convert.ToDecimal(0)==AV372Poicrosswwds_118_tfpoi_neto_to) )
			{
				AddWhere(sWhereString, "([POI_Neto] <= @AV372Poicrosswwds_118_tfpoi_neto_to)");
			}
			else
			{
				GXv_int19[175] = 1;
			}
			// POI_Bruto range, slots 176 and 177, the last flagged predicates.
			if ( ! (Convert.ToDecimal(0)==AV373Poicrosswwds_119_tfpoi_bruto) )
			{
				AddWhere(sWhereString, "([POI_Bruto] >= @AV373Poicrosswwds_119_tfpoi_bruto)");
			}
			else
			{
				GXv_int19[176] = 1;
			}
			if ( ! (Convert.ToDecimal(0)==AV374Poicrosswwds_120_tfpoi_bruto_to) )
			{
				AddWhere(sWhereString, "([POI_Bruto] <= @AV374Poicrosswwds_120_tfpoi_bruto_to)");
			}
			else
			{
				GXv_int19[177] = 1;
			}
			// Multi-select on POI_Homologado. The check uses the separately passed count, not the
			// collection itself; with a count of 0 the condition is left out. Unlike every block
			// above, there is no else branch, so no flag slot records whether it was added.
			if ( AV375Poicrosswwds_121_tfpoi_homologado_sels_Count > 0 )
			{
				// The selected values are written into the SQL text by GxDbmsUtils.ValueList with
				// SQL Server syntax, inside "[POI_Homologado] IN (" and ")", instead of being sent
				// as a parameter. Example: selections 1 and 2 give a condition listing 1 and 2 in
				// the IN list, with the exact separators decided by ValueList.
				AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV375Poicrosswwds_121_tfpoi_homologado_sels, "[POI_Homologado] IN (", ")") + ")");
			}
			// Sort selection: order codes 1 to 30 each name one column, and AV15OrderedDsc chooses
			// ascending or descending. Each code has one ascending and one descending branch, so
			// only one clause is appended. Example: code 7 with the descending flag true gives
			// ORDER BY [POI_customer_tax_number_rut] DESC.
			if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [POI_order_date]";
			}
			else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [POI_order_date] DESC";
			}
			else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [POI_dealer_number]";
			}
			else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [POI_dealer_number] DESC";
			}
			else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [POI_order_number]";
			}
			else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [POI_order_number] DESC";
			}
			else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [POI_suborder]";
			}
			else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [POI_suborder] DESC";
			}
			else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [POI_order_mode]";
			}
			else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [POI_order_mode] DESC";
			}
			else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [POI_client_number]";
			}
			else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [POI_client_number] DESC";
			}
			else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [POI_customer_tax_number_rut]";
			}
			else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [POI_customer_tax_number_rut] DESC";
			}
			else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [POI_customer_first_name]";
			}
			else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [POI_customer_first_name] DESC";
			}
			else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [POI_customer_surname]";
			}
			else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [POI_customer_surname] DESC";
			}
			else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [POI_company_name]";
			}
			else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [POI_company_name] DESC";
			}
			else if ( ( AV14OrderedBy == 11 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [POI_customer_email]";
			}
			else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [POI_customer_email] DESC";
			}
			else if ( ( AV14OrderedBy == 12 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [POI_reception_date]";
			}
			else if ( ( AV14OrderedBy == 12 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [POI_reception_date] DESC";
			}
			else if ( ( AV14OrderedBy == 13 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [POI_recipt_date]";
			}
			else if ( ( AV14OrderedBy == 13 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [POI_recipt_date] DESC";
			}
			else if ( ( AV14OrderedBy == 14 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [POI_UploadFecha]";
			}
			else if ( ( AV14OrderedBy == 14 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [POI_UploadFecha] DESC";
			}
			else if ( ( AV14OrderedBy == 15 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [POI_UploadHora]";
			}
			else if ( ( AV14OrderedBy == 15 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [POI_UploadHora] DESC";
			}
			else if ( ( AV14OrderedBy == 16 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [POI_vin]";
			}
			else if ( ( AV14OrderedBy == 16 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [POI_vin] DESC";
			}
			else if ( ( AV14OrderedBy == 17 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [POI_customer_salutation]";
			}
			else if ( ( AV14OrderedBy == 17 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [POI_customer_salutation] DESC";
			}
			else if ( ( AV14OrderedBy == 18 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [POI_license_plate]";
			}
			else if ( ( AV14OrderedBy == 18 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [POI_license_plate] DESC";
			}
			else if ( ( AV14OrderedBy == 19 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [POI_brand]";
			}
			else if ( ( AV14OrderedBy == 19 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [POI_brand] DESC";
			}
			else if ( ( AV14OrderedBy == 20 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [POI_model_designation]";
			}
			else if ( ( AV14OrderedBy == 20 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [POI_model_designation] DESC";
			}
			else if ( ( AV14OrderedBy == 21 ) && ! AV15OrderedDsc )
			{
				// Code 21 sorts on the numeric CodeSII column; codes 22, 26, 28 and 29 likewise
				// sort on numeric folio or amount columns.
				sOrderString += " ORDER BY [POI_Syvevel_CodeSII]";
			}
			else if ( ( AV14OrderedBy == 21 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [POI_Syvevel_CodeSII] DESC";
			}
			else if ( ( AV14OrderedBy == 22 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [POI_Syvevel_FolioSII]";
			}
			else if ( ( AV14OrderedBy == 22 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [POI_Syvevel_FolioSII] DESC";
			}
			else if ( ( AV14OrderedBy == 23 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [POI_Syvevel_FechaSII]";
			}
			else if ( ( AV14OrderedBy == 23 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [POI_Syvevel_FechaSII] DESC";
			}
			else if ( ( AV14OrderedBy == 24 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [POI_Syvevel_CarAdvisor]";
			}
			else if ( ( AV14OrderedBy == 24 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [POI_Syvevel_CarAdvisor] DESC";
			}
			else if ( ( AV14OrderedBy == 25 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [POI_Syvevel_TipoSII]";
			}
			else if ( ( AV14OrderedBy == 25 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [POI_Syvevel_TipoSII] DESC";
			}
			else if ( ( AV14OrderedBy == 26 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [POI_Syvevel_Neto]";
			}
			else if ( ( AV14OrderedBy == 26 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [POI_Syvevel_Neto] DESC";
			}
			else if ( ( AV14OrderedBy == 27 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [POI_worker_name]";
			}
			else if ( ( AV14OrderedBy == 27 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [POI_worker_name] DESC";
			}
			else if ( ( AV14OrderedBy == 28 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [POI_Neto]";
			}
			else if ( ( AV14OrderedBy == 28 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [POI_Neto] DESC";
			}
			else if ( ( AV14OrderedBy == 29 ) && ! AV15OrderedDsc )
			{
				sOrderString += " ORDER BY [POI_Bruto]";
			}
			else if ( ( AV14OrderedBy == 29 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [POI_Bruto] DESC";
			}
			else if ( ( AV14OrderedBy == 30 ) && ! AV15OrderedDsc )
			{
				// Code 30, POI_Homologado, is the highest code handled; any larger code falls
				// through to the default below.
				sOrderString += " ORDER BY [POI_Homologado]";
			}
			else if ( ( AV14OrderedBy == 30 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY [POI_Homologado] DESC";
			}
			else
			{
				// Default for any code outside 1 to 30, including 0 and negative values, and it
				// ignores the descending flag. It sorts by dealer, order number and suborder, all
				// ascending, so the paging below always has an ORDER BY to follow.
				sOrderString += " ORDER BY [POI_dealer_number], [POI_order_number], [POI_suborder]";
			}
			// Assembles SELECT, the column list, FROM and the collected conditions, then the order
			// clause. The order clause must stay before the paging text, because SQL Server
			// requires ORDER BY ahead of OFFSET.
			scmdbuf = "SELECT " + sFieldsExpression + sFromString + sWhereString;
			scmdbuf += sOrderString;
			// Paging through two parameters bound outside this method. OFFSET skips @GXPagingFrom2
			// rows. FETCH takes @GXPagingTo2 rows when it is positive, otherwise 1e9 cast to an
			// integer. Example: from 40 and to 20 returns rows 41 to 60 of the sorted result; from
			// 0 and to 0 returns up to 1,000,000,000 rows from the start. @GXPagingTo2 acts as a
			// row count, not an end position.
			scmdbuf += " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
			// Index 0 holds the complete command text with the WHERE, ORDER BY and paging parts
			// already joined.
			GXv_Object20[0] = scmdbuf;
			// Index 1 is the same flag array the blocks above wrote into, with 1 at each skipped
			// predicate's slot.
			GXv_Object20[1] = GXv_int19;
			return GXv_Object20 ;
		}
	}
}
