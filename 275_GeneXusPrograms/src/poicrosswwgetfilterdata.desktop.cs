/*
 * Builds the SQL Server text of a SELECT over the POICross table, with a WHERE part that depends
 * on which filter values are filled in. It also reports which optional conditions were left out.
 * The single method works through three dynamic-filter slots, then a fixed list of per-column
 * filters, then a multi-value Homologado list. For each filled-in value it appends one condition
 * through the base class's AddWhere. Each parameterised condition owns one slot of a 178-entry
 * short array, which stays 0 when the condition is added and becomes 1 when it is skipped. The
 * finished command string and that array are returned together in a two-element object array.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class poicrosswwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Returns the command text and the omitted-condition flags for one set of filter values.
		/// The AV-prefixed arguments carry the inputs. Each of the three dynamic slots has a
		/// selector naming a column, an operator code and one value per selectable column, and
		/// slots 2 and 3 also have enabled flags. The tf-prefixed arguments hold per-column values,
		/// where a _sel value requests an exact match, the plain value a like match, and from/to
		/// pairs a range. Unset is recognised by value alone: blank after StringUtil.RTrim for
		/// strings, DateTime.MinValue for dates, and zero for numbers. No value therefore means
		/// "not filtered" rather than "filter on nothing".
		/// </summary>
		protected Object[] conditional_P00DJ6(IGxContext context, short A1377POI_Homologado ,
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
			// Collects every condition passed to AddWhere and is appended to the command once,
			// after the FROM clause. The order of the checks below is therefore the order in which
			// the conditions appear in the command text. That order must also stay in step with
			// the flag indices set in the else branches.
			StringBuilder sWhereString = new StringBuilder();
			// Holds the command text: first the fixed SELECT list, then the accumulated filter
			// text, then the ORDER BY clause.
			string scmdbuf;
			// One flag per optional parameterised condition, indexed 0 to 177 in the same order as
			// the checks below. Indices 0-39 belong to dynamic slot 1, 40-79 to slot 2, 80-119 to
			// slot 3, and 120-177 to the per-column filters. A new short array starts at all
			// zeros, so a slot becomes 1 only in the else branch of its own check. Adding or
			// removing a condition means resizing the array and renumbering every later index, or
			// the flags would no longer match the conditions.
			short[] GXv_int6 = new short[178];
			// Two-slot result: index 0 receives the finished command string and index 1 the flag
			// array. The array is returned as a whole.
			Object[] GXv_Object7 = new Object[2];
			// The selected column list is the same on every call, whatever filters are set. It
			// reads 31 columns from POICross with no join. Changing the order here changes the
			// position of each field in the returned rows. Every column the filters below refer to
			// appears in this list, so each filter tests a column the row also carries back.
			scmdbuf = "SELECT [POI_client_number], [POI_Bruto], [POI_Neto], [POI_Syvevel_Neto], [POI_Syvevel_TipoSII], " +
			          " [POI_Syvevel_CodeSII], [POI_model_designation], [POI_license_plate], [POI_customer_salutation], " +
			          "[POI_recipt_date], [POI_reception_date], [POI_customer_email], [POI_customer_surname], " +
			          "[POI_customer_first_name], [POI_order_mode], [POI_suborder], [POI_Homologado], " +
			          "[POI_Syvevel_CarAdvisor], [POI_Syvevel_TipoDocto], [POI_Syvevel_FechaSII], [POI_Syvevel_FolioSII], " +
			          "[POI_UploadHora], [POI_UploadFecha], [POI_worker_name], [POI_brand], " +
			          "[POI_customer_tax_number_rut], [POI_company_name], [POI_dealer_number], [POI_vin], " +
			          "[POI_order_date], [POI_order_number] FROM [POICross]";
			// Dynamic slot 1 has no enabled flag, so its conditions are considered on every call.
			// Each condition requires three things together: the selector compared by
			// StringUtil.StrCmp against an upper-case column name and tested for 0, the operator
			// code for this branch, and a filled-in value. For text columns, operator 0 uses the
			// parameter directly as the like pattern. A value that trims to an empty string adds
			// nothing.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_NUMBER") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV209Poicrosswwds_3_poi_order_number1)) ) )
			{
				// The pattern is bound to a parameter whose name has an lV prefix rather than AV.
				// The value reaches the database as a named parameter and is never concatenated
				// into the SQL text.
				AddWhere(sWhereString, "([POI_order_number] like @lV209Poicrosswwds_3_poi_order_number1)");
			}
			else
			{
				// Skipped: index 0 is marked so the returned array records that this condition and
				// its parameter are not in the command. Because each flag is set only in its own
				// else branch, every index has exactly one outcome per call.
				GXv_int6[0] = 1;
			}
			// Operator 1 on a text column puts a '%' in front of the parameter on the SQL side, so
			// rows match whatever text precedes the value. Example: selector 'POI_ORDER_NUMBER',
			// operator 1 and value '123' give '[POI_order_number] like '%' + @lV209...'. Flag 1
			// stays 0, while flag 0 becomes 1 because operator 0 did not match. An operator code
			// such as 2 adds neither text clause and sets both flags.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_NUMBER") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV209Poicrosswwds_3_poi_order_number1)) ) )
			{
				AddWhere(sWhereString, "([POI_order_number] like '%' + @lV209Poicrosswwds_3_poi_order_number1)");
			}
			else
			{
				GXv_int6[1] = 1;
			}
			// Date selectors have four operator codes: 0 before, 1 on, 2 after, and 3 between.
			// DateTime.MinValue stands for an empty date. A POI_ORDER_DATE selector with no date
			// therefore adds nothing and marks flags 2 through 6, whatever the operator.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV210Poicrosswwds_4_poi_order_date1) )
			{
				AddWhere(sWhereString, "([POI_order_date] < @AV210Poicrosswwds_4_poi_order_date1)");
			}
			else
			{
				GXv_int6[2] = 1;
			}
			// Equality on the order date compares the full DateTime parameter with the column.
			// Whether a time part matters depends on how the caller fills the value and how the
			// column is typed.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV210Poicrosswwds_4_poi_order_date1) )
			{
				AddWhere(sWhereString, "([POI_order_date] = @AV210Poicrosswwds_4_poi_order_date1)");
			}
			else
			{
				GXv_int6[3] = 1;
			}
			// Operator 2 is a strict "after": a row whose order date equals the given value is
			// excluded. Example: operator 2 with a set date adds only this condition, leaving flag
			// 4 at 0 and flags 2, 3, 5 and 6 at 1.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV210Poicrosswwds_4_poi_order_date1) )
			{
				AddWhere(sWhereString, "([POI_order_date] > @AV210Poicrosswwds_4_poi_order_date1)");
			}
			else
			{
				GXv_int6[4] = 1;
			}
			// Operator 3 is split into two independent conditions. This lower bound tests the from
			// date, and the next condition tests the separate to date, so either bound may be
			// missing. Example: a from date with the to date at DateTime.MinValue adds only
			// '[POI_order_date] >= ...'. Flag 5 stays 0 and flag 6 becomes 1, so the range has no
			// upper end.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV210Poicrosswwds_4_poi_order_date1) )
			{
				AddWhere(sWhereString, "([POI_order_date] >= @AV210Poicrosswwds_4_poi_order_date1)");
			}
			else
			{
				GXv_int6[5] = 1;
			}
			// The upper bound is checked on its own and does not look at the from date. With only
			// a to date and operator 3, the filter becomes "on or before" that date. Both bounds
			// are inclusive.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV211Poicrosswwds_5_poi_order_date_to1) )
			{
				AddWhere(sWhereString, "([POI_order_date] <= @AV211Poicrosswwds_5_poi_order_date_to1)");
			}
			else
			{
				GXv_int6[6] = 1;
			}
			// VIN, dealer number, company name, tax number, brand and worker name repeat the
			// two-branch text pattern of the order number. Their flags come in pairs from 7 to 18,
			// the first of each pair for operator 0 and the second for operator 1. At most one
			// selector string can match per slot, so at most one of these pairs can contribute a
			// condition per slot.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_VIN") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Poicrosswwds_6_poi_vin1)) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like @lV212Poicrosswwds_6_poi_vin1)");
			}
			else
			{
				GXv_int6[7] = 1;
			}
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_VIN") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Poicrosswwds_6_poi_vin1)) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like '%' + @lV212Poicrosswwds_6_poi_vin1)");
			}
			else
			{
				GXv_int6[8] = 1;
			}
			// Dealer number pair, flags 9 and 10. The value is only a like pattern here; the
			// exact-match form of the dealer number exists only among the per-column filters
			// further down.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_DEALER_NUMBER") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Poicrosswwds_7_poi_dealer_number1)) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like @lV213Poicrosswwds_7_poi_dealer_number1)");
			}
			else
			{
				GXv_int6[9] = 1;
			}
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_DEALER_NUMBER") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Poicrosswwds_7_poi_dealer_number1)) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like '%' + @lV213Poicrosswwds_7_poi_dealer_number1)");
			}
			else
			{
				GXv_int6[10] = 1;
			}
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_COMPANY_NAME") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV214Poicrosswwds_8_poi_company_name1)) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like @lV214Poicrosswwds_8_poi_company_name1)");
			}
			else
			{
				GXv_int6[11] = 1;
			}
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_COMPANY_NAME") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV214Poicrosswwds_8_poi_company_name1)) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like '%' + @lV214Poicrosswwds_8_poi_company_name1)");
			}
			else
			{
				GXv_int6[12] = 1;
			}
			// The tax-number pair, flags 13 and 14, matches text with like just as the name
			// columns do. No format checking or normalisation of the value happens before it is
			// bound.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV215Poicrosswwds_9_poi_customer_tax_number_rut1)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV215Poicrosswwds_9_poi_customer_tax_number_rut1)");
			}
			else
			{
				GXv_int6[13] = 1;
			}
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV215Poicrosswwds_9_poi_customer_tax_number_rut1)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like '%' + @lV215Poicrosswwds_9_poi_customer_tax_number_rut1)");
			}
			else
			{
				GXv_int6[14] = 1;
			}
			// Brand pair, flags 15 and 16. The per-column brand filter later in the method can add
			// further brand conditions in the same command.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_BRAND") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV216Poicrosswwds_10_poi_brand1)) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like @lV216Poicrosswwds_10_poi_brand1)");
			}
			else
			{
				GXv_int6[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_BRAND") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV216Poicrosswwds_10_poi_brand1)) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like '%' + @lV216Poicrosswwds_10_poi_brand1)");
			}
			else
			{
				GXv_int6[16] = 1;
			}
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_WORKER_NAME") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Poicrosswwds_11_poi_worker_name1)) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like @lV217Poicrosswwds_11_poi_worker_name1)");
			}
			else
			{
				GXv_int6[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_WORKER_NAME") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Poicrosswwds_11_poi_worker_name1)) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like '%' + @lV217Poicrosswwds_11_poi_worker_name1)");
			}
			else
			{
				GXv_int6[18] = 1;
			}
			// The upload date repeats the five-condition date block with flags 19 to 23. The codes
			// are the same: 0 is <, 1 is =, 2 is >, and 3 is >= on this value plus <= on the
			// separate to value.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV218Poicrosswwds_12_poi_uploadfecha1) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] < @AV218Poicrosswwds_12_poi_uploadfecha1)");
			}
			else
			{
				GXv_int6[19] = 1;
			}
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV218Poicrosswwds_12_poi_uploadfecha1) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] = @AV218Poicrosswwds_12_poi_uploadfecha1)");
			}
			else
			{
				GXv_int6[20] = 1;
			}
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV218Poicrosswwds_12_poi_uploadfecha1) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] > @AV218Poicrosswwds_12_poi_uploadfecha1)");
			}
			else
			{
				GXv_int6[21] = 1;
			}
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV218Poicrosswwds_12_poi_uploadfecha1) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] >= @AV218Poicrosswwds_12_poi_uploadfecha1)");
			}
			else
			{
				GXv_int6[22] = 1;
			}
			// Upper bound of the upload-date range, flag 23, taken from its own to argument.
			// Example: operator 3 with both dates set adds two conditions and leaves flags 22 and
			// 23 at 0. With only the to date set, flag 22 becomes 1 and flag 23 stays 0.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV219Poicrosswwds_13_poi_uploadfecha_to1) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] <= @AV219Poicrosswwds_13_poi_uploadfecha_to1)");
			}
			else
			{
				GXv_int6[23] = 1;
			}
			// The upload time arrives as a string and is matched with like, the same way as the
			// text columns, using flags 24 and 25. No time-of-day comparison operators are offered
			// for it.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADHORA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Poicrosswwds_14_poi_uploadhora1)) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like @lV220Poicrosswwds_14_poi_uploadhora1)");
			}
			else
			{
				GXv_int6[24] = 1;
			}
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADHORA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Poicrosswwds_14_poi_uploadhora1)) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like '%' + @lV220Poicrosswwds_14_poi_uploadhora1)");
			}
			else
			{
				GXv_int6[25] = 1;
			}
			// The folio is a long whose unset value is 0, so a folio of 0 cannot be searched
			// through this selector. This numeric selector has only operators 0 (<), 1 (=) and 2
			// (>), with flags 26 to 28. Operator 3 matches none of them and adds nothing. A
			// two-sided folio range is possible only through the per-column from/to pair.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( AV221Poicrosswwds_15_poi_syvevel_foliosii1 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] < @AV221Poicrosswwds_15_poi_syvevel_foliosii1)");
			}
			else
			{
				GXv_int6[26] = 1;
			}
			// Equality on the folio, flag 27. Example: folio 500 with operator 1 adds
			// '[POI_Syvevel_FolioSII] = @AV221...', leaving flag 27 at 0 and flags 26 and 28 at 1.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( AV221Poicrosswwds_15_poi_syvevel_foliosii1 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] = @AV221Poicrosswwds_15_poi_syvevel_foliosii1)");
			}
			else
			{
				GXv_int6[27] = 1;
			}
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ( AV221Poicrosswwds_15_poi_syvevel_foliosii1 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] > @AV221Poicrosswwds_15_poi_syvevel_foliosii1)");
			}
			else
			{
				GXv_int6[28] = 1;
			}
			// The SII date repeats the full five-condition date block with flags 29 to 33.
			// Operator 3 again uses the separate to value for its upper bound.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV222Poicrosswwds_16_poi_syvevel_fechasii1) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] < @AV222Poicrosswwds_16_poi_syvevel_fechasii1)");
			}
			else
			{
				GXv_int6[29] = 1;
			}
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV222Poicrosswwds_16_poi_syvevel_fechasii1) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] = @AV222Poicrosswwds_16_poi_syvevel_fechasii1)");
			}
			else
			{
				GXv_int6[30] = 1;
			}
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV222Poicrosswwds_16_poi_syvevel_fechasii1) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] > @AV222Poicrosswwds_16_poi_syvevel_fechasii1)");
			}
			else
			{
				GXv_int6[31] = 1;
			}
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV222Poicrosswwds_16_poi_syvevel_fechasii1) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV222Poicrosswwds_16_poi_syvevel_fechasii1)");
			}
			else
			{
				GXv_int6[32] = 1;
			}
			// Upper bound of the SII-date range, flag 33. It is evaluated independently of the
			// lower bound, exactly like the order and upload dates.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV223Poicrosswwds_17_poi_syvevel_fechasii_to1) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV223Poicrosswwds_17_poi_syvevel_fechasii_to1)");
			}
			else
			{
				GXv_int6[33] = 1;
			}
			// Document type, matched as text with like, flags 34 and 35. Any non-blank value is
			// used as given.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV224Poicrosswwds_18_poi_syvevel_tipodocto1)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like @lV224Poicrosswwds_18_poi_syvevel_tipodocto1)");
			}
			else
			{
				GXv_int6[34] = 1;
			}
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV224Poicrosswwds_18_poi_syvevel_tipodocto1)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like '%' + @lV224Poicrosswwds_18_poi_syvevel_tipodocto1)");
			}
			else
			{
				GXv_int6[35] = 1;
			}
			// Car advisor, matched as text, flags 36 and 37. These are the last text pair of slot
			// 1.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Poicrosswwds_19_poi_syvevel_caradvisor1)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV225Poicrosswwds_19_poi_syvevel_caradvisor1)");
			}
			else
			{
				GXv_int6[36] = 1;
			}
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Poicrosswwds_19_poi_syvevel_caradvisor1)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like '%' + @lV225Poicrosswwds_19_poi_syvevel_caradvisor1)");
			}
			else
			{
				GXv_int6[37] = 1;
			}
			// The Homologado selector compares a short. Operator 0 means equal and operator 1
			// means not equal, unlike the text columns, where 1 adds a leading wildcard. Because 0
			// counts as unset, neither condition can target the value 0. Example: value 0 with
			// operator 1 sets flags 38 and 39 and adds nothing, instead of excluding rows with 0.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_HOMOLOGADO") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( AV226Poicrosswwds_20_poi_homologado1 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Homologado] = @AV226Poicrosswwds_20_poi_homologado1)");
			}
			else
			{
				GXv_int6[38] = 1;
			}
			// Not-equal condition, flag 39, the last index of slot 1. Slot 2 begins at index 40.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_HOMOLOGADO") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( AV226Poicrosswwds_20_poi_homologado1 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Homologado] <> @AV226Poicrosswwds_20_poi_homologado1)");
			}
			else
			{
				GXv_int6[39] = 1;
			}
			// Slot 2 repeats slot 1 condition for condition, with its own selector, operator and
			// values, but only when its enabled flag is true. With the flag false, every check
			// fails at the first operand and flags 40 to 79 all become 1. Each slot-2 index is the
			// slot-1 index plus 40. For example, the VIN leading-wildcard condition is 8 in slot 1
			// and 48 here.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_NUMBER") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV230Poicrosswwds_24_poi_order_number2)) ) )
			{
				AddWhere(sWhereString, "([POI_order_number] like @lV230Poicrosswwds_24_poi_order_number2)");
			}
			else
			{
				GXv_int6[40] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_NUMBER") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV230Poicrosswwds_24_poi_order_number2)) ) )
			{
				AddWhere(sWhereString, "([POI_order_number] like '%' + @lV230Poicrosswwds_24_poi_order_number2)");
			}
			else
			{
				GXv_int6[41] = 1;
			}
			// Slot-2 order date, flags 42 to 46. The same codes apply: 0 <, 1 =, 2 >, and 3 as a
			// from/to pair checked bound by bound.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV231Poicrosswwds_25_poi_order_date2) )
			{
				AddWhere(sWhereString, "([POI_order_date] < @AV231Poicrosswwds_25_poi_order_date2)");
			}
			else
			{
				GXv_int6[42] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV231Poicrosswwds_25_poi_order_date2) )
			{
				AddWhere(sWhereString, "([POI_order_date] = @AV231Poicrosswwds_25_poi_order_date2)");
			}
			else
			{
				GXv_int6[43] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV231Poicrosswwds_25_poi_order_date2) )
			{
				AddWhere(sWhereString, "([POI_order_date] > @AV231Poicrosswwds_25_poi_order_date2)");
			}
			else
			{
				GXv_int6[44] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV231Poicrosswwds_25_poi_order_date2) )
			{
				AddWhere(sWhereString, "([POI_order_date] >= @AV231Poicrosswwds_25_poi_order_date2)");
			}
			else
			{
				GXv_int6[45] = 1;
			}
			// Upper bound for the slot-2 order-date range, flag 46. Like slot 1, it depends only
			// on the enabled flag, selector, operator 3 and its own to date.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV232Poicrosswwds_26_poi_order_date_to2) )
			{
				AddWhere(sWhereString, "([POI_order_date] <= @AV232Poicrosswwds_26_poi_order_date_to2)");
			}
			else
			{
				GXv_int6[46] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_VIN") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV233Poicrosswwds_27_poi_vin2)) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like @lV233Poicrosswwds_27_poi_vin2)");
			}
			else
			{
				GXv_int6[47] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_VIN") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV233Poicrosswwds_27_poi_vin2)) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like '%' + @lV233Poicrosswwds_27_poi_vin2)");
			}
			else
			{
				GXv_int6[48] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_DEALER_NUMBER") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV234Poicrosswwds_28_poi_dealer_number2)) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like @lV234Poicrosswwds_28_poi_dealer_number2)");
			}
			else
			{
				GXv_int6[49] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_DEALER_NUMBER") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV234Poicrosswwds_28_poi_dealer_number2)) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like '%' + @lV234Poicrosswwds_28_poi_dealer_number2)");
			}
			else
			{
				GXv_int6[50] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_COMPANY_NAME") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Poicrosswwds_29_poi_company_name2)) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like @lV235Poicrosswwds_29_poi_company_name2)");
			}
			else
			{
				GXv_int6[51] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_COMPANY_NAME") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Poicrosswwds_29_poi_company_name2)) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like '%' + @lV235Poicrosswwds_29_poi_company_name2)");
			}
			else
			{
				GXv_int6[52] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Poicrosswwds_30_poi_customer_tax_number_rut2)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV236Poicrosswwds_30_poi_customer_tax_number_rut2)");
			}
			else
			{
				GXv_int6[53] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Poicrosswwds_30_poi_customer_tax_number_rut2)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like '%' + @lV236Poicrosswwds_30_poi_customer_tax_number_rut2)");
			}
			else
			{
				GXv_int6[54] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_BRAND") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV237Poicrosswwds_31_poi_brand2)) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like @lV237Poicrosswwds_31_poi_brand2)");
			}
			else
			{
				GXv_int6[55] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_BRAND") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV237Poicrosswwds_31_poi_brand2)) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like '%' + @lV237Poicrosswwds_31_poi_brand2)");
			}
			else
			{
				GXv_int6[56] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_WORKER_NAME") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV238Poicrosswwds_32_poi_worker_name2)) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like @lV238Poicrosswwds_32_poi_worker_name2)");
			}
			else
			{
				GXv_int6[57] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_WORKER_NAME") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV238Poicrosswwds_32_poi_worker_name2)) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like '%' + @lV238Poicrosswwds_32_poi_worker_name2)");
			}
			else
			{
				GXv_int6[58] = 1;
			}
			// Slot-2 upload date, flags 59 to 63. If slot 1 also selects POI_UPLOADFECHA, both
			// slots add their conditions to the same builder.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV239Poicrosswwds_33_poi_uploadfecha2) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] < @AV239Poicrosswwds_33_poi_uploadfecha2)");
			}
			else
			{
				GXv_int6[59] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV239Poicrosswwds_33_poi_uploadfecha2) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] = @AV239Poicrosswwds_33_poi_uploadfecha2)");
			}
			else
			{
				GXv_int6[60] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV239Poicrosswwds_33_poi_uploadfecha2) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] > @AV239Poicrosswwds_33_poi_uploadfecha2)");
			}
			else
			{
				GXv_int6[61] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV239Poicrosswwds_33_poi_uploadfecha2) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] >= @AV239Poicrosswwds_33_poi_uploadfecha2)");
			}
			else
			{
				GXv_int6[62] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV240Poicrosswwds_34_poi_uploadfecha_to2) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] <= @AV240Poicrosswwds_34_poi_uploadfecha_to2)");
			}
			else
			{
				GXv_int6[63] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADHORA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV241Poicrosswwds_35_poi_uploadhora2)) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like @lV241Poicrosswwds_35_poi_uploadhora2)");
			}
			else
			{
				GXv_int6[64] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADHORA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV241Poicrosswwds_35_poi_uploadhora2)) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like '%' + @lV241Poicrosswwds_35_poi_uploadhora2)");
			}
			else
			{
				GXv_int6[65] = 1;
			}
			// Slot-2 folio, flags 66 to 68, with only operators 0 to 2. A value of 0 again means
			// "no folio filter".
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( AV242Poicrosswwds_36_poi_syvevel_foliosii2 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] < @AV242Poicrosswwds_36_poi_syvevel_foliosii2)");
			}
			else
			{
				GXv_int6[66] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( AV242Poicrosswwds_36_poi_syvevel_foliosii2 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] = @AV242Poicrosswwds_36_poi_syvevel_foliosii2)");
			}
			else
			{
				GXv_int6[67] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ( AV242Poicrosswwds_36_poi_syvevel_foliosii2 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] > @AV242Poicrosswwds_36_poi_syvevel_foliosii2)");
			}
			else
			{
				GXv_int6[68] = 1;
			}
			// Slot-2 SII date, flags 69 to 73, following the same five-condition layout as every
			// other date block.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV243Poicrosswwds_37_poi_syvevel_fechasii2) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] < @AV243Poicrosswwds_37_poi_syvevel_fechasii2)");
			}
			else
			{
				GXv_int6[69] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV243Poicrosswwds_37_poi_syvevel_fechasii2) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] = @AV243Poicrosswwds_37_poi_syvevel_fechasii2)");
			}
			else
			{
				GXv_int6[70] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV243Poicrosswwds_37_poi_syvevel_fechasii2) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] > @AV243Poicrosswwds_37_poi_syvevel_fechasii2)");
			}
			else
			{
				GXv_int6[71] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV243Poicrosswwds_37_poi_syvevel_fechasii2) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV243Poicrosswwds_37_poi_syvevel_fechasii2)");
			}
			else
			{
				GXv_int6[72] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV244Poicrosswwds_38_poi_syvevel_fechasii_to2) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV244Poicrosswwds_38_poi_syvevel_fechasii_to2)");
			}
			else
			{
				GXv_int6[73] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV245Poicrosswwds_39_poi_syvevel_tipodocto2)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like @lV245Poicrosswwds_39_poi_syvevel_tipodocto2)");
			}
			else
			{
				GXv_int6[74] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV245Poicrosswwds_39_poi_syvevel_tipodocto2)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like '%' + @lV245Poicrosswwds_39_poi_syvevel_tipodocto2)");
			}
			else
			{
				GXv_int6[75] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV246Poicrosswwds_40_poi_syvevel_caradvisor2)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV246Poicrosswwds_40_poi_syvevel_caradvisor2)");
			}
			else
			{
				GXv_int6[76] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV246Poicrosswwds_40_poi_syvevel_caradvisor2)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like '%' + @lV246Poicrosswwds_40_poi_syvevel_caradvisor2)");
			}
			else
			{
				GXv_int6[77] = 1;
			}
			// Slot-2 Homologado, flags 78 and 79, with 0 meaning equal and 1 meaning not equal.
			// The value 0 still counts as unset.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_HOMOLOGADO") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( AV247Poicrosswwds_41_poi_homologado2 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Homologado] = @AV247Poicrosswwds_41_poi_homologado2)");
			}
			else
			{
				GXv_int6[78] = 1;
			}
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_HOMOLOGADO") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( AV247Poicrosswwds_41_poi_homologado2 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Homologado] <> @AV247Poicrosswwds_41_poi_homologado2)");
			}
			else
			{
				GXv_int6[79] = 1;
			}
			// Slot 3 mirrors slot 2, gated by its own enabled flag, with indices equal to the
			// slot-1 index plus 80 (flags 80 to 119). All three slots feed one builder, so
			// choosing the same selector twice adds both conditions. Example: slots 1 and 3 both
			// select POI_BRAND with operator 0 and values 'X' and 'Y'. Two brand like conditions
			// with separate parameters are added, and flags 15 and 95 stay 0.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_NUMBER") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV251Poicrosswwds_45_poi_order_number3)) ) )
			{
				AddWhere(sWhereString, "([POI_order_number] like @lV251Poicrosswwds_45_poi_order_number3)");
			}
			else
			{
				GXv_int6[80] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_NUMBER") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV251Poicrosswwds_45_poi_order_number3)) ) )
			{
				AddWhere(sWhereString, "([POI_order_number] like '%' + @lV251Poicrosswwds_45_poi_order_number3)");
			}
			else
			{
				GXv_int6[81] = 1;
			}
			// Slot-3 order date, flags 82 to 86. The operator values have the same meaning as in
			// the other two slots.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV252Poicrosswwds_46_poi_order_date3) )
			{
				AddWhere(sWhereString, "([POI_order_date] < @AV252Poicrosswwds_46_poi_order_date3)");
			}
			else
			{
				GXv_int6[82] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV252Poicrosswwds_46_poi_order_date3) )
			{
				AddWhere(sWhereString, "([POI_order_date] = @AV252Poicrosswwds_46_poi_order_date3)");
			}
			else
			{
				GXv_int6[83] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV252Poicrosswwds_46_poi_order_date3) )
			{
				AddWhere(sWhereString, "([POI_order_date] > @AV252Poicrosswwds_46_poi_order_date3)");
			}
			else
			{
				GXv_int6[84] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV252Poicrosswwds_46_poi_order_date3) )
			{
				AddWhere(sWhereString, "([POI_order_date] >= @AV252Poicrosswwds_46_poi_order_date3)");
			}
			else
			{
				GXv_int6[85] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV253Poicrosswwds_47_poi_order_date_to3) )
			{
				AddWhere(sWhereString, "([POI_order_date] <= @AV253Poicrosswwds_47_poi_order_date_to3)");
			}
			else
			{
				GXv_int6[86] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_VIN") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV254Poicrosswwds_48_poi_vin3)) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like @lV254Poicrosswwds_48_poi_vin3)");
			}
			else
			{
				GXv_int6[87] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_VIN") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV254Poicrosswwds_48_poi_vin3)) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like '%' + @lV254Poicrosswwds_48_poi_vin3)");
			}
			else
			{
				GXv_int6[88] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_DEALER_NUMBER") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV255Poicrosswwds_49_poi_dealer_number3)) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like @lV255Poicrosswwds_49_poi_dealer_number3)");
			}
			else
			{
				GXv_int6[89] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_DEALER_NUMBER") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV255Poicrosswwds_49_poi_dealer_number3)) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like '%' + @lV255Poicrosswwds_49_poi_dealer_number3)");
			}
			else
			{
				GXv_int6[90] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_COMPANY_NAME") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV256Poicrosswwds_50_poi_company_name3)) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like @lV256Poicrosswwds_50_poi_company_name3)");
			}
			else
			{
				GXv_int6[91] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_COMPANY_NAME") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV256Poicrosswwds_50_poi_company_name3)) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like '%' + @lV256Poicrosswwds_50_poi_company_name3)");
			}
			else
			{
				GXv_int6[92] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV257Poicrosswwds_51_poi_customer_tax_number_rut3)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV257Poicrosswwds_51_poi_customer_tax_number_rut3)");
			}
			else
			{
				GXv_int6[93] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV257Poicrosswwds_51_poi_customer_tax_number_rut3)) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like '%' + @lV257Poicrosswwds_51_poi_customer_tax_number_rut3)");
			}
			else
			{
				GXv_int6[94] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_BRAND") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV258Poicrosswwds_52_poi_brand3)) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like @lV258Poicrosswwds_52_poi_brand3)");
			}
			else
			{
				GXv_int6[95] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_BRAND") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV258Poicrosswwds_52_poi_brand3)) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like '%' + @lV258Poicrosswwds_52_poi_brand3)");
			}
			else
			{
				GXv_int6[96] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_WORKER_NAME") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV259Poicrosswwds_53_poi_worker_name3)) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like @lV259Poicrosswwds_53_poi_worker_name3)");
			}
			else
			{
				GXv_int6[97] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_WORKER_NAME") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV259Poicrosswwds_53_poi_worker_name3)) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like '%' + @lV259Poicrosswwds_53_poi_worker_name3)");
			}
			else
			{
				GXv_int6[98] = 1;
			}
			// Slot-3 upload date, flags 99 to 103.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV260Poicrosswwds_54_poi_uploadfecha3) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] < @AV260Poicrosswwds_54_poi_uploadfecha3)");
			}
			else
			{
				GXv_int6[99] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV260Poicrosswwds_54_poi_uploadfecha3) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] = @AV260Poicrosswwds_54_poi_uploadfecha3)");
			}
			else
			{
				GXv_int6[100] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV260Poicrosswwds_54_poi_uploadfecha3) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] > @AV260Poicrosswwds_54_poi_uploadfecha3)");
			}
			else
			{
				GXv_int6[101] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV260Poicrosswwds_54_poi_uploadfecha3) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] >= @AV260Poicrosswwds_54_poi_uploadfecha3)");
			}
			else
			{
				GXv_int6[102] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV261Poicrosswwds_55_poi_uploadfecha_to3) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] <= @AV261Poicrosswwds_55_poi_uploadfecha_to3)");
			}
			else
			{
				GXv_int6[103] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADHORA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV262Poicrosswwds_56_poi_uploadhora3)) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like @lV262Poicrosswwds_56_poi_uploadhora3)");
			}
			else
			{
				GXv_int6[104] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADHORA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV262Poicrosswwds_56_poi_uploadhora3)) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like '%' + @lV262Poicrosswwds_56_poi_uploadhora3)");
			}
			else
			{
				GXv_int6[105] = 1;
			}
			// Slot-3 folio, flags 106 to 108. A nonzero value and an operator of 0, 1 or 2 are
			// both required.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( AV263Poicrosswwds_57_poi_syvevel_foliosii3 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] < @AV263Poicrosswwds_57_poi_syvevel_foliosii3)");
			}
			else
			{
				GXv_int6[106] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( AV263Poicrosswwds_57_poi_syvevel_foliosii3 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] = @AV263Poicrosswwds_57_poi_syvevel_foliosii3)");
			}
			else
			{
				GXv_int6[107] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ( AV263Poicrosswwds_57_poi_syvevel_foliosii3 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] > @AV263Poicrosswwds_57_poi_syvevel_foliosii3)");
			}
			else
			{
				GXv_int6[108] = 1;
			}
			// Slot-3 SII date, flags 109 to 113, including the separate to value for operator 3.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV264Poicrosswwds_58_poi_syvevel_fechasii3) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] < @AV264Poicrosswwds_58_poi_syvevel_fechasii3)");
			}
			else
			{
				GXv_int6[109] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV264Poicrosswwds_58_poi_syvevel_fechasii3) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] = @AV264Poicrosswwds_58_poi_syvevel_fechasii3)");
			}
			else
			{
				GXv_int6[110] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV264Poicrosswwds_58_poi_syvevel_fechasii3) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] > @AV264Poicrosswwds_58_poi_syvevel_fechasii3)");
			}
			else
			{
				GXv_int6[111] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV264Poicrosswwds_58_poi_syvevel_fechasii3) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV264Poicrosswwds_58_poi_syvevel_fechasii3)");
			}
			else
			{
				GXv_int6[112] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV265Poicrosswwds_59_poi_syvevel_fechasii_to3) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV265Poicrosswwds_59_poi_syvevel_fechasii_to3)");
			}
			else
			{
				GXv_int6[113] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV266Poicrosswwds_60_poi_syvevel_tipodocto3)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like @lV266Poicrosswwds_60_poi_syvevel_tipodocto3)");
			}
			else
			{
				GXv_int6[114] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV266Poicrosswwds_60_poi_syvevel_tipodocto3)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like '%' + @lV266Poicrosswwds_60_poi_syvevel_tipodocto3)");
			}
			else
			{
				GXv_int6[115] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV267Poicrosswwds_61_poi_syvevel_caradvisor3)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV267Poicrosswwds_61_poi_syvevel_caradvisor3)");
			}
			else
			{
				GXv_int6[116] = 1;
			}
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV267Poicrosswwds_61_poi_syvevel_caradvisor3)) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like '%' + @lV267Poicrosswwds_61_poi_syvevel_caradvisor3)");
			}
			else
			{
				GXv_int6[117] = 1;
			}
			// Slot-3 Homologado equality, flag 118. Zero counts as unset.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_HOMOLOGADO") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( AV268Poicrosswwds_62_poi_homologado3 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Homologado] = @AV268Poicrosswwds_62_poi_homologado3)");
			}
			else
			{
				GXv_int6[118] = 1;
			}
			// Flag 119 closes the dynamic-filter block. Everything after it belongs to the
			// per-column filters, which have no selector or enabled flag and are checked on every
			// call.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_HOMOLOGADO") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( AV268Poicrosswwds_62_poi_homologado3 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Homologado] <> @AV268Poicrosswwds_62_poi_homologado3)");
			}
			else
			{
				GXv_int6[119] = 1;
			}
			// Each per-column text filter is a pair of a _sel value and a free-text value. The
			// like condition on the free text is added only when the _sel value is blank, so a
			// selected exact value overrides the typed pattern. Example: a blank _sel and the text
			// '12' add '[POI_dealer_number] like @lV269...'. Flag 120 stays 0 and flag 121 becomes
			// 1.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV270Poicrosswwds_64_tfpoi_dealer_number_sel))) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV269Poicrosswwds_63_tfpoi_dealer_number))) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like @lV269Poicrosswwds_63_tfpoi_dealer_number)");
			}
			else
			{
				GXv_int6[120] = 1;
			}
			// Exact match on the selected value, regardless of the free text. Example: _sel 'D1'
			// with text '12' adds only '[POI_dealer_number] = @AV270...', setting flag 120 to 1
			// and leaving 121 at 0. With both blank, both flags are 1 and the dealer number is not
			// filtered by this pair.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV270Poicrosswwds_64_tfpoi_dealer_number_sel))) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] = @AV270Poicrosswwds_64_tfpoi_dealer_number_sel)");
			}
			else
			{
				GXv_int6[121] = 1;
			}
			// Order number as a _sel/text pair, flags 122 and 123. It can be combined with a
			// dynamic order-number condition in any slot.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV272Poicrosswwds_66_tfpoi_order_number_sel))) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV271Poicrosswwds_65_tfpoi_order_number))) )
			{
				AddWhere(sWhereString, "([POI_order_number] like @lV271Poicrosswwds_65_tfpoi_order_number)");
			}
			else
			{
				GXv_int6[122] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV272Poicrosswwds_66_tfpoi_order_number_sel))) )
			{
				AddWhere(sWhereString, "([POI_order_number] = @AV272Poicrosswwds_66_tfpoi_order_number_sel)");
			}
			else
			{
				GXv_int6[123] = 1;
			}
			// Suborder pair, flags 124 and 125. The suborder is filterable only here, not through
			// the dynamic slots.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV274Poicrosswwds_68_tfpoi_suborder_sel))) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV273Poicrosswwds_67_tfpoi_suborder))) )
			{
				AddWhere(sWhereString, "([POI_suborder] like @lV273Poicrosswwds_67_tfpoi_suborder)");
			}
			else
			{
				GXv_int6[124] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV274Poicrosswwds_68_tfpoi_suborder_sel))) )
			{
				AddWhere(sWhereString, "([POI_suborder] = @AV274Poicrosswwds_68_tfpoi_suborder_sel)");
			}
			else
			{
				GXv_int6[125] = 1;
			}
			// Per-column date ranges are two independent inclusive bounds. A from date other than
			// DateTime.MinValue adds >=, and a to date other than DateTime.MinValue adds <=, with
			// flags 126 and 127 for the order date. Setting only one bound gives an open range.
			// Example: from set and to empty adds only '>=', with flag 126 at 0 and flag 127 at 1.
			if ( ! (DateTime.MinValue==AV275Poicrosswwds_69_tfpoi_order_date) )
			{
				AddWhere(sWhereString, "([POI_order_date] >= @AV275Poicrosswwds_69_tfpoi_order_date)");
			}
			else
			{
				GXv_int6[126] = 1;
			}
			if ( ! (DateTime.MinValue==AV276Poicrosswwds_70_tfpoi_order_date_to) )
			{
				AddWhere(sWhereString, "([POI_order_date] <= @AV276Poicrosswwds_70_tfpoi_order_date_to)");
			}
			else
			{
				GXv_int6[127] = 1;
			}
			// The remaining text pairs follow the same rule that a non-blank _sel wins. The
			// indices run order mode 128-129, client number 130-131, tax number 132-133, first
			// name 134-135, surname 136-137, company name 138-139 and email 140-141.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV278Poicrosswwds_72_tfpoi_order_mode_sel))) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV277Poicrosswwds_71_tfpoi_order_mode))) )
			{
				AddWhere(sWhereString, "([POI_order_mode] like @lV277Poicrosswwds_71_tfpoi_order_mode)");
			}
			else
			{
				GXv_int6[128] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV278Poicrosswwds_72_tfpoi_order_mode_sel))) )
			{
				AddWhere(sWhereString, "([POI_order_mode] = @AV278Poicrosswwds_72_tfpoi_order_mode_sel)");
			}
			else
			{
				GXv_int6[129] = 1;
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV280Poicrosswwds_74_tfpoi_client_number_sel))) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV279Poicrosswwds_73_tfpoi_client_number))) )
			{
				AddWhere(sWhereString, "([POI_client_number] like @lV279Poicrosswwds_73_tfpoi_client_number)");
			}
			else
			{
				GXv_int6[130] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV280Poicrosswwds_74_tfpoi_client_number_sel))) )
			{
				AddWhere(sWhereString, "([POI_client_number] = @AV280Poicrosswwds_74_tfpoi_client_number_sel)");
			}
			else
			{
				GXv_int6[131] = 1;
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV282Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel))) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV281Poicrosswwds_75_tfpoi_customer_tax_number_rut))) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV281Poicrosswwds_75_tfpoi_customer_tax_number_rut)");
			}
			else
			{
				GXv_int6[132] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV282Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel))) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] = @AV282Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel)");
			}
			else
			{
				GXv_int6[133] = 1;
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV284Poicrosswwds_78_tfpoi_customer_first_name_sel))) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV283Poicrosswwds_77_tfpoi_customer_first_name))) )
			{
				AddWhere(sWhereString, "([POI_customer_first_name] like @lV283Poicrosswwds_77_tfpoi_customer_first_name)");
			}
			else
			{
				GXv_int6[134] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV284Poicrosswwds_78_tfpoi_customer_first_name_sel))) )
			{
				AddWhere(sWhereString, "([POI_customer_first_name] = @AV284Poicrosswwds_78_tfpoi_customer_first_name_sel)");
			}
			else
			{
				GXv_int6[135] = 1;
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV286Poicrosswwds_80_tfpoi_customer_surname_sel))) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV285Poicrosswwds_79_tfpoi_customer_surname))) )
			{
				AddWhere(sWhereString, "([POI_customer_surname] like @lV285Poicrosswwds_79_tfpoi_customer_surname)");
			}
			else
			{
				GXv_int6[136] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV286Poicrosswwds_80_tfpoi_customer_surname_sel))) )
			{
				AddWhere(sWhereString, "([POI_customer_surname] = @AV286Poicrosswwds_80_tfpoi_customer_surname_sel)");
			}
			else
			{
				GXv_int6[137] = 1;
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV288Poicrosswwds_82_tfpoi_company_name_sel))) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV287Poicrosswwds_81_tfpoi_company_name))) )
			{
				AddWhere(sWhereString, "([POI_company_name] like @lV287Poicrosswwds_81_tfpoi_company_name)");
			}
			else
			{
				GXv_int6[138] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV288Poicrosswwds_82_tfpoi_company_name_sel))) )
			{
				AddWhere(sWhereString, "([POI_company_name] = @AV288Poicrosswwds_82_tfpoi_company_name_sel)");
			}
			else
			{
				GXv_int6[139] = 1;
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV290Poicrosswwds_84_tfpoi_customer_email_sel))) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV289Poicrosswwds_83_tfpoi_customer_email))) )
			{
				AddWhere(sWhereString, "([POI_customer_email] like @lV289Poicrosswwds_83_tfpoi_customer_email)");
			}
			else
			{
				GXv_int6[140] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV290Poicrosswwds_84_tfpoi_customer_email_sel))) )
			{
				AddWhere(sWhereString, "([POI_customer_email] = @AV290Poicrosswwds_84_tfpoi_customer_email_sel)");
			}
			else
			{
				GXv_int6[141] = 1;
			}
			// Reception date range, flags 142 and 143. Each bound is dropped when it equals
			// DateTime.MinValue.
			if ( ! (DateTime.MinValue==AV291Poicrosswwds_85_tfpoi_reception_date) )
			{
				AddWhere(sWhereString, "([POI_reception_date] >= @AV291Poicrosswwds_85_tfpoi_reception_date)");
			}
			else
			{
				GXv_int6[142] = 1;
			}
			if ( ! (DateTime.MinValue==AV292Poicrosswwds_86_tfpoi_reception_date_to) )
			{
				AddWhere(sWhereString, "([POI_reception_date] <= @AV292Poicrosswwds_86_tfpoi_reception_date_to)");
			}
			else
			{
				GXv_int6[143] = 1;
			}
			// Date range on the recipt column, flags 144 and 145. It is handled exactly like the
			// reception-date range.
			if ( ! (DateTime.MinValue==AV293Poicrosswwds_87_tfpoi_recipt_date) )
			{
				AddWhere(sWhereString, "([POI_recipt_date] >= @AV293Poicrosswwds_87_tfpoi_recipt_date)");
			}
			else
			{
				GXv_int6[144] = 1;
			}
			if ( ! (DateTime.MinValue==AV294Poicrosswwds_88_tfpoi_recipt_date_to) )
			{
				AddWhere(sWhereString, "([POI_recipt_date] <= @AV294Poicrosswwds_88_tfpoi_recipt_date_to)");
			}
			else
			{
				GXv_int6[145] = 1;
			}
			// Upload-date range, flags 146 and 147. It can coexist with dynamic upload-date
			// conditions, and every added condition goes into the same filter text.
			if ( ! (DateTime.MinValue==AV295Poicrosswwds_89_tfpoi_uploadfecha) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] >= @AV295Poicrosswwds_89_tfpoi_uploadfecha)");
			}
			else
			{
				GXv_int6[146] = 1;
			}
			if ( ! (DateTime.MinValue==AV296Poicrosswwds_90_tfpoi_uploadfecha_to) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] <= @AV296Poicrosswwds_90_tfpoi_uploadfecha_to)");
			}
			else
			{
				GXv_int6[147] = 1;
			}
			// Upload-time pair, flags 148 and 149. Both the like and the exact value are strings,
			// matching the dynamic-slot handling of this column.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV298Poicrosswwds_92_tfpoi_uploadhora_sel))) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV297Poicrosswwds_91_tfpoi_uploadhora))) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like @lV297Poicrosswwds_91_tfpoi_uploadhora)");
			}
			else
			{
				GXv_int6[148] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV298Poicrosswwds_92_tfpoi_uploadhora_sel))) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] = @AV298Poicrosswwds_92_tfpoi_uploadhora_sel)");
			}
			else
			{
				GXv_int6[149] = 1;
			}
			// The vehicle text pairs continue with the same _sel-first rule. The indices run VIN
			// 150-151, salutation 152-153, licence plate 154-155, brand 156-157 and model
			// designation 158-159.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV300Poicrosswwds_94_tfpoi_vin_sel))) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV299Poicrosswwds_93_tfpoi_vin))) )
			{
				AddWhere(sWhereString, "([POI_vin] like @lV299Poicrosswwds_93_tfpoi_vin)");
			}
			else
			{
				GXv_int6[150] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV300Poicrosswwds_94_tfpoi_vin_sel))) )
			{
				AddWhere(sWhereString, "([POI_vin] = @AV300Poicrosswwds_94_tfpoi_vin_sel)");
			}
			else
			{
				GXv_int6[151] = 1;
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV302Poicrosswwds_96_tfpoi_customer_salutation_sel))) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV301Poicrosswwds_95_tfpoi_customer_salutation))) )
			{
				AddWhere(sWhereString, "([POI_customer_salutation] like @lV301Poicrosswwds_95_tfpoi_customer_salutation)");
			}
			else
			{
				GXv_int6[152] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV302Poicrosswwds_96_tfpoi_customer_salutation_sel))) )
			{
				AddWhere(sWhereString, "([POI_customer_salutation] = @AV302Poicrosswwds_96_tfpoi_customer_salutation_sel)");
			}
			else
			{
				GXv_int6[153] = 1;
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV304Poicrosswwds_98_tfpoi_license_plate_sel))) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV303Poicrosswwds_97_tfpoi_license_plate))) )
			{
				AddWhere(sWhereString, "([POI_license_plate] like @lV303Poicrosswwds_97_tfpoi_license_plate)");
			}
			else
			{
				GXv_int6[154] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV304Poicrosswwds_98_tfpoi_license_plate_sel))) )
			{
				AddWhere(sWhereString, "([POI_license_plate] = @AV304Poicrosswwds_98_tfpoi_license_plate_sel)");
			}
			else
			{
				GXv_int6[155] = 1;
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV306Poicrosswwds_100_tfpoi_brand_sel))) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV305Poicrosswwds_99_tfpoi_brand))) )
			{
				AddWhere(sWhereString, "([POI_brand] like @lV305Poicrosswwds_99_tfpoi_brand)");
			}
			else
			{
				GXv_int6[156] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV306Poicrosswwds_100_tfpoi_brand_sel))) )
			{
				AddWhere(sWhereString, "([POI_brand] = @AV306Poicrosswwds_100_tfpoi_brand_sel)");
			}
			else
			{
				GXv_int6[157] = 1;
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV308Poicrosswwds_102_tfpoi_model_designation_sel))) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV307Poicrosswwds_101_tfpoi_model_designation))) )
			{
				AddWhere(sWhereString, "([POI_model_designation] like @lV307Poicrosswwds_101_tfpoi_model_designation)");
			}
			else
			{
				GXv_int6[158] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV308Poicrosswwds_102_tfpoi_model_designation_sel))) )
			{
				AddWhere(sWhereString, "([POI_model_designation] = @AV308Poicrosswwds_102_tfpoi_model_designation_sel)");
			}
			else
			{
				GXv_int6[159] = 1;
			}
			// The SII code range uses a short with 0 as unset for each bound, so a bound of
			// exactly 0 is dropped. Example: from 0 and to 5 add only '[POI_Syvevel_CodeSII] <=
			// ...', setting flag 160 to 1 and leaving 161 at 0. Negative values are not zero and
			// count as set.
			if ( ! (0==AV309Poicrosswwds_103_tfpoi_syvevel_codesii) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CodeSII] >= @AV309Poicrosswwds_103_tfpoi_syvevel_codesii)");
			}
			else
			{
				GXv_int6[160] = 1;
			}
			if ( ! (0==AV310Poicrosswwds_104_tfpoi_syvevel_codesii_to) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CodeSII] <= @AV310Poicrosswwds_104_tfpoi_syvevel_codesii_to)");
			}
			else
			{
				GXv_int6[161] = 1;
			}
			// Folio range, flags 162 and 163, on the long folio value. A folio of 0 cannot serve
			// as a bound.
			if ( ! (0==AV311Poicrosswwds_105_tfpoi_syvevel_foliosii) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] >= @AV311Poicrosswwds_105_tfpoi_syvevel_foliosii)");
			}
			else
			{
				GXv_int6[162] = 1;
			}
			if ( ! (0==AV312Poicrosswwds_106_tfpoi_syvevel_foliosii_to) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] <= @AV312Poicrosswwds_106_tfpoi_syvevel_foliosii_to)");
			}
			else
			{
				GXv_int6[163] = 1;
			}
			// SII-date range, flags 164 and 165. It follows the same MinValue rule as the other
			// date pairs.
			if ( ! (DateTime.MinValue==AV313Poicrosswwds_107_tfpoi_syvevel_fechasii) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV313Poicrosswwds_107_tfpoi_syvevel_fechasii)");
			}
			else
			{
				GXv_int6[164] = 1;
			}
			if ( ! (DateTime.MinValue==AV314Poicrosswwds_108_tfpoi_syvevel_fechasii_to) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV314Poicrosswwds_108_tfpoi_syvevel_fechasii_to)");
			}
			else
			{
				GXv_int6[165] = 1;
			}
			// Car-advisor pair (166-167), followed by the SII type pair (168-169). Both use the
			// same rule that a non-blank _sel turns the filter into equality.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV316Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel))) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV315Poicrosswwds_109_tfpoi_syvevel_caradvisor))) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV315Poicrosswwds_109_tfpoi_syvevel_caradvisor)");
			}
			else
			{
				GXv_int6[166] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV316Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel))) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] = @AV316Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel)");
			}
			else
			{
				GXv_int6[167] = 1;
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV318Poicrosswwds_112_tfpoi_syvevel_tiposii_sel))) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV317Poicrosswwds_111_tfpoi_syvevel_tiposii))) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoSII] like @lV317Poicrosswwds_111_tfpoi_syvevel_tiposii)");
			}
			else
			{
				GXv_int6[168] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV318Poicrosswwds_112_tfpoi_syvevel_tiposii_sel))) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoSII] = @AV318Poicrosswwds_112_tfpoi_syvevel_tiposii_sel)");
			}
			else
			{
				GXv_int6[169] = 1;
			}
			// Decimal bounds are compared with Convert.ToDecimal(0). Decimal equality ignores
			// scale, so 0.00 also counts as unset. This block covers the Syvevel net amount with
			// flags 170 and 171, where a nonzero from adds >= and a nonzero to adds <=.
			if ( ! (Convert.ToDecimal(0)==AV319Poicrosswwds_113_tfpoi_syvevel_neto) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_Neto] >= @AV319Poicrosswwds_113_tfpoi_syvevel_neto)");
			}
			else
			{
				GXv_int6[170] = 1;
			}
			if ( ! (Convert.ToDecimal(0)==AV320Poicrosswwds_114_tfpoi_syvevel_neto_to) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_Neto] <= @AV320Poicrosswwds_114_tfpoi_syvevel_neto_to)");
			}
			else
			{
				GXv_int6[171] = 1;
			}
			// Worker-name pair, flags 172 and 173, the last text pair of the per-column filters.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV322Poicrosswwds_116_tfpoi_worker_name_sel))) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV321Poicrosswwds_115_tfpoi_worker_name))) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like @lV321Poicrosswwds_115_tfpoi_worker_name)");
			}
			else
			{
				GXv_int6[172] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV322Poicrosswwds_116_tfpoi_worker_name_sel))) )
			{
				AddWhere(sWhereString, "([POI_worker_name] = @AV322Poicrosswwds_116_tfpoi_worker_name_sel)");
			}
			else
			{
				GXv_int6[173] = 1;
			}
			// Net amount range, flags 174 and 175. A bound of zero is omitted, so filtering for
			// amounts of exactly 0 is not possible through this pair.
			if ( ! (Convert.ToDecimal(0)==AV323Poicrosswwds_117_tfpoi_neto) )
			{
				AddWhere(sWhereString, "([POI_Neto] >= @AV323Poicrosswwds_117_tfpoi_neto)");
			}
			else
			{
				GXv_int6[174] = 1;
			}
			if ( ! (Convert.ToDecimal(0)==AV324Poicrosswwds_118_tfpoi_neto_to) )
			{
				AddWhere(sWhereString, "([POI_Neto] <= @AV324Poicrosswwds_118_tfpoi_neto_to)");
			}
			else
			{
				GXv_int6[175] = 1;
			}
			// Gross amount range, flags 176 and 177, with the same zero-means-unset rule as the
			// other decimal pairs.
			if ( ! (Convert.ToDecimal(0)==AV325Poicrosswwds_119_tfpoi_bruto) )
			{
				AddWhere(sWhereString, "([POI_Bruto] >= @AV325Poicrosswwds_119_tfpoi_bruto)");
			}
			else
			{
				GXv_int6[176] = 1;
			}
			// Index 177 is the last slot of the 178-entry flag array. Any new parameterised
			// condition would need the array enlarged before its index is used.
			if ( ! (Convert.ToDecimal(0)==AV326Poicrosswwds_120_tfpoi_bruto_to) )
			{
				AddWhere(sWhereString, "([POI_Bruto] <= @AV326Poicrosswwds_120_tfpoi_bruto_to)");
			}
			else
			{
				GXv_int6[177] = 1;
			}
			// The Homologado multi-select is decided by the separately passed count, not by
			// inspecting the collection. The condition is used only when the count is greater than
			// 0. No @ parameter name appears in it and no flag index is reserved for it, so the
			// flag array says nothing about whether it was added. With a count of 0, this list
			// does not restrict Homologado.
			if ( AV327Poicrosswwds_121_tfpoi_homologado_sels_Count > 0 )
			{
				// GxDbmsUtils with a GxSqlServer dialect produces the text that wraps the
				// collection between '[POI_Homologado] IN (' and ')'. The outer parentheses then
				// enclose it like every other condition. A new utility object and dialect object
				// are created on each call that reaches this branch.
				AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV327Poicrosswwds_121_tfpoi_homologado_sels, "[POI_Homologado] IN (", ")") + ")");
			}
			// The accumulated conditions are placed directly after 'FROM [POICross]', and no WHERE
			// keyword is written here. The builder's content therefore supplies everything between
			// the FROM clause and the ORDER BY. With no filter set, nothing is appended and the
			// query reads the whole table.
			scmdbuf += sWhereString;
			// Rows are sorted by client number only. Rows that share a client number come back in
			// an order the query leaves undefined.
			scmdbuf += " ORDER BY [POI_client_number]";
			// The command text goes into slot 0 only after the ORDER BY has been added, so the
			// stored string is complete.
			GXv_Object7[0] = scmdbuf;
			// The flag array is stored as the same array object that was filled above, not a copy.
			// Its 178 entries line up with the conditions in the order they were checked.
			GXv_Object7[1] = GXv_int6;
			// The caller receives both parts together. Neither part is meaningful without the
			// other, because the flags describe exactly this command text.
			return GXv_Object7 ;
		}

	}
}
