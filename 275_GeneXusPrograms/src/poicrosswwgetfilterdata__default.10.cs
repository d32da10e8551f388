/*
			   File: POI_CrossWWGetFilterData
		Description: Get Filter Data
               Program type: Callable routine
*/
using System;
using System.Collections;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Programs;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Server;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class poicrosswwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Builds the SQL text for a filtered read of the POICross table, sorted by customer email,
		/// and returns it together with a flag array. Three dynamic filter rows and a set of
		/// per-column filters each add a condition through AddWhere only when their inputs are set.
		/// Each row is a selector, an operator and values, and rows two and three also need an
		/// enabled flag. Each check that adds its condition leaves its own slot in the flag array
		/// at 0, and each check that skips it sets the slot to 1. The slot order must therefore
		/// follow the order of the checks exactly. Conditions use named @ placeholders, except the
		/// final multi-value list, whose values are written into the SQL text.
		/// </summary>
		protected Object[] conditional_P00DJ11( IGxContext context ,
		                                        short A1377POI_Homologado ,
		                                        GxSimpleCollection<short> AV327Poicrosswwds_121_tfpoi_homologado_sels ,
		                                        String AV207Poicrosswwds_1_dynamicfiltersselector1 ,
		                                        short AV208Poicrosswwds_2_dynamicfiltersoperator1 ,
		                                        String AV209Poicrosswwds_3_poi_order_number1 ,
		                                        DateTime AV210Poicrosswwds_4_poi_order_date1 ,
		                                        DateTime AV211Poicrosswwds_5_poi_order_date_to1 ,
		                                        String AV212Poicrosswwds_6_poi_vin1 ,
		                                        String AV213Poicrosswwds_7_poi_dealer_number1 ,
		                                        String AV214Poicrosswwds_8_poi_company_name1 ,
		                                        String AV215Poicrosswwds_9_poi_customer_tax_number_rut1 ,
		                                        String AV216Poicrosswwds_10_poi_brand1 ,
		                                        String AV217Poicrosswwds_11_poi_worker_name1 ,
		                                        DateTime AV218Poicrosswwds_12_poi_uploadfecha1 ,
		                                        DateTime AV219Poicrosswwds_13_poi_uploadfecha_to1 ,
		                                        String AV220Poicrosswwds_14_poi_uploadhora1 ,
		                                        long AV221Poicrosswwds_15_poi_syvevel_foliosii1 ,
		                                        DateTime AV222Poicrosswwds_16_poi_syvevel_fechasii1 ,
		                                        DateTime AV223Poicrosswwds_17_poi_syvevel_fechasii_to1 ,
		                                        String AV224Poicrosswwds_18_poi_syvevel_tipodocto1 ,
		                                        String AV225Poicrosswwds_19_poi_syvevel_caradvisor1 ,
		                                        short AV226Poicrosswwds_20_poi_homologado1 ,
		                                        bool AV227Poicrosswwds_21_dynamicfiltersenabled2 ,
		                                        String AV228Poicrosswwds_22_dynamicfiltersselector2 ,
		                                        short AV229Poicrosswwds_23_dynamicfiltersoperator2 ,
		                                        String AV230Poicrosswwds_24_poi_order_number2 ,
		                                        DateTime AV231Poicrosswwds_25_poi_order_date2 ,
		                                        DateTime AV232Poicrosswwds_26_poi_order_date_to2 ,
		                                        String AV233Poicrosswwds_27_poi_vin2 ,
		                                        String AV234Poicrosswwds_28_poi_dealer_number2 ,
		                                        String AV235Poicrosswwds_29_poi_company_name2 ,
		                                        String AV236Poicrosswwds_30_poi_customer_tax_number_rut2 ,
		                                        String AV237Poicrosswwds_31_poi_brand2 ,
		                                        String AV238Poicrosswwds_32_poi_worker_name2 ,
		                                        DateTime AV239Poicrosswwds_33_poi_uploadfecha2 ,
		                                        DateTime AV240Poicrosswwds_34_poi_uploadfecha_to2 ,
		                                        String AV241Poicrosswwds_35_poi_uploadhora2 ,
		                                        long AV242Poicrosswwds_36_poi_syvevel_foliosii2 ,
		                                        DateTime AV243Poicrosswwds_37_poi_syvevel_fechasii2 ,
		                                        DateTime AV244Poicrosswwds_38_poi_syvevel_fechasii_to2 ,
		                                        String AV245Poicrosswwds_39_poi_syvevel_tipodocto2 ,
		                                        String AV246Poicrosswwds_40_poi_syvevel_caradvisor2 ,
		                                        short AV247Poicrosswwds_41_poi_homologado2 ,
		                                        bool AV248Poicrosswwds_42_dynamicfiltersenabled3 ,
		                                        String AV249Poicrosswwds_43_dynamicfiltersselector3 ,
		                                        short AV250Poicrosswwds_44_dynamicfiltersoperator3 ,
		                                        String AV251Poicrosswwds_45_poi_order_number3 ,
		                                        DateTime AV252Poicrosswwds_46_poi_order_date3 ,
		                                        DateTime AV253Poicrosswwds_47_poi_order_date_to3 ,
		                                        String AV254Poicrosswwds_48_poi_vin3 ,
		                                        String AV255Poicrosswwds_49_poi_dealer_number3 ,
		                                        String AV256Poicrosswwds_50_poi_company_name3 ,
		                                        String AV257Poicrosswwds_51_poi_customer_tax_number_rut3 ,
		                                        String AV258Poicrosswwds_52_poi_brand3 ,
		                                        String AV259Poicrosswwds_53_poi_worker_name3 ,
		                                        DateTime AV260Poicrosswwds_54_poi_uploadfecha3 ,
		                                        DateTime AV261Poicrosswwds_55_poi_uploadfecha_to3 ,
		                                        String AV262Poicrosswwds_56_poi_uploadhora3 ,
		                                        long AV263Poicrosswwds_57_poi_syvevel_foliosii3 ,
		                                        DateTime AV264Poicrosswwds_58_poi_syvevel_fechasii3 ,
		                                        DateTime AV265Poicrosswwds_59_poi_syvevel_fechasii_to3 ,
		                                        String AV266Poicrosswwds_60_poi_syvevel_tipodocto3 ,
		                                        String AV267Poicrosswwds_61_poi_syvevel_caradvisor3 ,
		                                        short AV268Poicrosswwds_62_poi_homologado3 ,
		                                        String AV270Poicrosswwds_64_tfpoi_dealer_number_sel ,
		                                        String AV269Poicrosswwds_63_tfpoi_dealer_number ,
		                                        String AV272Poicrosswwds_66_tfpoi_order_number_sel ,
		                                        String AV271Poicrosswwds_65_tfpoi_order_number ,
		                                        String AV274Poicrosswwds_68_tfpoi_suborder_sel ,
		                                        String AV273Poicrosswwds_67_tfpoi_suborder ,
		                                        DateTime AV275Poicrosswwds_69_tfpoi_order_date ,
		                                        DateTime AV276Poicrosswwds_70_tfpoi_order_date_to ,
		                                        String AV278Poicrosswwds_72_tfpoi_order_mode_sel ,
		                                        String AV277Poicrosswwds_71_tfpoi_order_mode ,
		                                        String AV280Poicrosswwds_74_tfpoi_client_number_sel ,
		                                        String AV279Poicrosswwds_73_tfpoi_client_number ,
		                                        String AV282Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel ,
		                                        String AV281Poicrosswwds_75_tfpoi_customer_tax_number_rut ,
		                                        String AV284Poicrosswwds_78_tfpoi_customer_first_name_sel ,
		                                        String AV283Poicrosswwds_77_tfpoi_customer_first_name ,
		                                        String AV286Poicrosswwds_80_tfpoi_customer_surname_sel ,
		                                        String AV285Poicrosswwds_79_tfpoi_customer_surname ,
		                                        String AV288Poicrosswwds_82_tfpoi_company_name_sel ,
		                                        String AV287Poicrosswwds_81_tfpoi_company_name ,
		                                        String AV290Poicrosswwds_84_tfpoi_customer_email_sel ,
		                                        String AV289Poicrosswwds_83_tfpoi_customer_email ,
		                                        DateTime AV291Poicrosswwds_85_tfpoi_reception_date ,
		                                        DateTime AV292Poicrosswwds_86_tfpoi_reception_date_to ,
		                                        DateTime AV293Poicrosswwds_87_tfpoi_recipt_date ,
		                                        DateTime AV294Poicrosswwds_88_tfpoi_recipt_date_to ,
		                                        DateTime AV295Poicrosswwds_89_tfpoi_uploadfecha ,
		                                        DateTime AV296Poicrosswwds_90_tfpoi_uploadfecha_to ,
		                                        String AV298Poicrosswwds_92_tfpoi_uploadhora_sel ,
		                                        String AV297Poicrosswwds_91_tfpoi_uploadhora ,
		                                        String AV300Poicrosswwds_94_tfpoi_vin_sel ,
		                                        String AV299Poicrosswwds_93_tfpoi_vin ,
		                                        String AV302Poicrosswwds_96_tfpoi_customer_salutation_sel ,
		                                        String AV301Poicrosswwds_95_tfpoi_customer_salutation ,
		                                        String AV304Poicrosswwds_98_tfpoi_license_plate_sel ,
		                                        String AV303Poicrosswwds_97_tfpoi_license_plate ,
		                                        String AV306Poicrosswwds_100_tfpoi_brand_sel ,
		                                        String AV305Poicrosswwds_99_tfpoi_brand ,
		                                        String AV308Poicrosswwds_102_tfpoi_model_designation_sel ,
		                                        String AV307Poicrosswwds_101_tfpoi_model_designation ,
		                                        short AV309Poicrosswwds_103_tfpoi_syvevel_codesii ,
		                                        short AV310Poicrosswwds_104_tfpoi_syvevel_codesii_to ,
		                                        long AV311Poicrosswwds_105_tfpoi_syvevel_foliosii ,
		                                        long AV312Poicrosswwds_106_tfpoi_syvevel_foliosii_to ,
		                                        DateTime AV313Poicrosswwds_107_tfpoi_syvevel_fechasii ,
		                                        DateTime AV314Poicrosswwds_108_tfpoi_syvevel_fechasii_to ,
		                                        String AV316Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel ,
		                                        String AV315Poicrosswwds_109_tfpoi_syvevel_caradvisor ,
		                                        String AV318Poicrosswwds_112_tfpoi_syvevel_tiposii_sel ,
		                                        String AV317Poicrosswwds_111_tfpoi_syvevel_tiposii ,
		                                        decimal AV319Poicrosswwds_113_tfpoi_syvevel_neto ,
		                                        decimal AV320Poicrosswwds_114_tfpoi_syvevel_neto_to ,
		                                        String AV322Poicrosswwds_116_tfpoi_worker_name_sel ,
		                                        String AV321Poicrosswwds_115_tfpoi_worker_name ,
		                                        decimal AV323Poicrosswwds_117_tfpoi_neto ,
		                                        decimal AV324Poicrosswwds_118_tfpoi_neto_to ,
		                                        decimal AV325Poicrosswwds_119_tfpoi_bruto ,
		                                        decimal AV326Poicrosswwds_120_tfpoi_bruto_to ,
		                                        int AV327Poicrosswwds_121_tfpoi_homologado_sels_Count ,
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
		                                        decimal A1368POI_Bruto )
		{
			// Collects every condition added by AddWhere; it stays empty when no filter applies,
			// and the statement then carries no WHERE part.
			StringBuilder sWhereString = new StringBuilder();
			// Never filled in this method; appending it after the conditions leaves the SQL
			// unchanged while it is empty.
			String sDynamicWhere = "";
			String scmdbuf;
			// The flag array has one short per parameterized condition, 178 in all. Slots 0–39
			// belong to dynamic row one, 40–79 to row two, 80–119 to row three and 120–177 to the
			// per-column filters.
			short[] GXv_int55;
			// A new short array starts all zero, so a slot ends at 0 only when its condition was
			// added and at 1 when it was skipped.
			GXv_int55 = new short [178] ;
			// Result pair: element 0 will hold the finished SQL text and element 1 the flag array.
			Object[] GXv_Object56;
			GXv_Object56 = new Object [2] ;
			// The column list and table are fixed; only the WHERE part below varies. The order of
			// the names here fixes the position of each column in every result row.
			scmdbuf = "SELECT [POI_customer_email], [POI_Bruto], [POI_Neto], [POI_Syvevel_Neto], [POI_Syvevel_TipoSII], [POI_Syvevel_CodeSII], [POI_model_designation], [POI_license_plate], [POI_customer_salutation], [POI_recipt_date], [POI_reception_date], [POI_customer_surname], [POI_customer_first_name], [POI_client_number], [POI_order_mode], [POI_suborder], [POI_Homologado], [POI_Syvevel_CarAdvisor], [POI_Syvevel_TipoDocto], [POI_Syvevel_FechaSII], [POI_Syvevel_FolioSII], [POI_UploadHora], [POI_UploadFecha], [POI_worker_name], [POI_brand], [POI_customer_tax_number_rut], [POI_company_name], [POI_dealer_number], [POI_vin], [POI_order_date], [POI_order_number] FROM [POICross]";
			// Dynamic row one has no enabled flag, so its conditions depend only on selector,
			// operator and value. This check fires when the selector equals "POI_ORDER_NUMBER",
			// the operator is 0 and the value is not blank once trailing spaces are trimmed. A
			// value made only of spaces counts as empty. Any other combination sets slot 0
			// instead.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_NUMBER") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV209Poicrosswwds_3_poi_order_number1)) > 0 ) )
			{
				// Operator 0 hands the parameter to LIKE as the whole pattern, so the match
				// depends entirely on the wildcards the parameter itself holds.
				AddWhere(sWhereString, "([POI_order_number] like @lV209Poicrosswwds_3_poi_order_number1)");
			}
			else
			{
				// Setting slot 0 to 1 records that this condition's placeholder does not appear in
				// the SQL text.
				GXv_int55[0] = 1;
			}
			// Same selector and value test as above, but for operator 1. The operator is a single
			// number, so at most one of the two order-number conditions of row one can be added.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_NUMBER") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV209Poicrosswwds_3_poi_order_number1)) > 0 ) )
			{
				// The leading '%' is concatenated inside SQL, so any text may come before the
				// parameter's pattern. A pattern of "45" matches "A45" but not "45A" unless the
				// parameter itself ends in a wildcard.
				AddWhere(sWhereString, "([POI_order_number] like '%' + @lV209Poicrosswwds_3_poi_order_number1)");
			}
			else
			{
				// Slot 1 pairs with the operator-1 order-number condition of row one.
				GXv_int55[1] = 1;
			}
			// Dates count as unset when they equal DateTime.MinValue. Operator 0 on the order date
			// keeps rows strictly before the given date.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV210Poicrosswwds_4_poi_order_date1) )
			{
				// Strict comparison: a row whose order date equals the parameter is excluded.
				AddWhere(sWhereString, "([POI_order_date] < @AV210Poicrosswwds_4_poi_order_date1)");
			}
			else
			{
				// Slot 2 is set when the selector differs, the operator is not 0 or the date is
				// unset.
				GXv_int55[2] = 1;
			}
			// Operator 1 on the order date asks for equality with the row-one date value.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV210Poicrosswwds_4_poi_order_date1) )
			{
				AddWhere(sWhereString, "([POI_order_date] = @AV210Poicrosswwds_4_poi_order_date1)");
			}
			else
			{
				GXv_int55[3] = 1;
			}
			// Operator 2 keeps rows strictly after the date, the mirror of operator 0.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV210Poicrosswwds_4_poi_order_date1) )
			{
				AddWhere(sWhereString, "([POI_order_date] > @AV210Poicrosswwds_4_poi_order_date1)");
			}
			else
			{
				GXv_int55[4] = 1;
			}
			// Operator 3 means a range. This check supplies only its lower bound, taken from the
			// same date value that operators 0–2 use.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV210Poicrosswwds_4_poi_order_date1) )
			{
				// Inclusive lower bound, unlike the strict comparisons of operators 0 and 2.
				AddWhere(sWhereString, "([POI_order_date] >= @AV210Poicrosswwds_4_poi_order_date1)");
			}
			else
			{
				GXv_int55[5] = 1;
			}
			// The upper bound reads a separate "to" date and is tested on its own. Operator 3 with
			// only the from-date gives a range open upward, and with only the to-date a range open
			// downward. With both it gives an inclusive window. With the from-date set and the
			// to-date at MinValue, slot 5 stays 0 and slot 6 becomes 1.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV211Poicrosswwds_5_poi_order_date_to1) )
			{
				AddWhere(sWhereString, "([POI_order_date] <= @AV211Poicrosswwds_5_poi_order_date_to1)");
			}
			else
			{
				// Slot 6 is the only row-one order-date slot tied to the "to" value; slots 2–5 all
				// depend on the first date.
				GXv_int55[6] = 1;
			}
			// VIN uses the same two text operators as order number: 0 uses the pattern as given,
			// and 1 puts a wildcard in front. Operators 2 and 3 add nothing for text selectors and
			// leave both slots (7 and 8) at 1.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_VIN") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV212Poicrosswwds_6_poi_vin1)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_vin] like @lV212Poicrosswwds_6_poi_vin1)");
			}
			else
			{
				GXv_int55[7] = 1;
			}
			// Operator 1 for VIN; with a blank value neither VIN condition is added, whatever the
			// operator.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_VIN") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV212Poicrosswwds_6_poi_vin1)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_vin] like '%' + @lV212Poicrosswwds_6_poi_vin1)");
			}
			else
			{
				GXv_int55[8] = 1;
			}
			// Dealer number in row one follows the text pattern and owns slots 9 and 10.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_DEALER_NUMBER") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV213Poicrosswwds_7_poi_dealer_number1)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like @lV213Poicrosswwds_7_poi_dealer_number1)");
			}
			else
			{
				GXv_int55[9] = 1;
			}
			// Leading-wildcard variant for dealer number; its slot is 10.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_DEALER_NUMBER") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV213Poicrosswwds_7_poi_dealer_number1)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like '%' + @lV213Poicrosswwds_7_poi_dealer_number1)");
			}
			else
			{
				GXv_int55[10] = 1;
			}
			// Company name in row one, text pattern, slots 11 and 12.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_COMPANY_NAME") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV214Poicrosswwds_8_poi_company_name1)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like @lV214Poicrosswwds_8_poi_company_name1)");
			}
			else
			{
				GXv_int55[11] = 1;
			}
			// Operator 1 for company name adds the leading wildcard in SQL.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_COMPANY_NAME") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV214Poicrosswwds_8_poi_company_name1)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like '%' + @lV214Poicrosswwds_8_poi_company_name1)");
			}
			else
			{
				GXv_int55[12] = 1;
			}
			// The tax number is matched with LIKE like any other text field, so its value is
			// compared as characters and not as a number. Slots 13 and 14.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV215Poicrosswwds_9_poi_customer_tax_number_rut1)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV215Poicrosswwds_9_poi_customer_tax_number_rut1)");
			}
			else
			{
				GXv_int55[13] = 1;
			}
			// Leading-wildcard variant for the tax number, slot 14.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV215Poicrosswwds_9_poi_customer_tax_number_rut1)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like '%' + @lV215Poicrosswwds_9_poi_customer_tax_number_rut1)");
			}
			else
			{
				GXv_int55[14] = 1;
			}
			// Brand in row one, text pattern, slots 15 and 16.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_BRAND") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV216Poicrosswwds_10_poi_brand1)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_brand] like @lV216Poicrosswwds_10_poi_brand1)");
			}
			else
			{
				GXv_int55[15] = 1;
			}
			// Operator 1 for brand; slot 16.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_BRAND") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV216Poicrosswwds_10_poi_brand1)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_brand] like '%' + @lV216Poicrosswwds_10_poi_brand1)");
			}
			else
			{
				GXv_int55[16] = 1;
			}
			// Worker name in row one, text pattern, slots 17 and 18.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_WORKER_NAME") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV217Poicrosswwds_11_poi_worker_name1)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like @lV217Poicrosswwds_11_poi_worker_name1)");
			}
			else
			{
				GXv_int55[17] = 1;
			}
			// Operator 1 for worker name; slot 18.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_WORKER_NAME") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV217Poicrosswwds_11_poi_worker_name1)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like '%' + @lV217Poicrosswwds_11_poi_worker_name1)");
			}
			else
			{
				GXv_int55[18] = 1;
			}
			// Upload date repeats the five-check date pattern in slots 19–23. Operators 0, 1 and 2
			// compare strictly or by equality against the first date, and operator 3 splits into a
			// lower bound and an upper bound.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV218Poicrosswwds_12_poi_uploadfecha1) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] < @AV218Poicrosswwds_12_poi_uploadfecha1)");
			}
			else
			{
				GXv_int55[19] = 1;
			}
			// Equality on the upload date, slot 20.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV218Poicrosswwds_12_poi_uploadfecha1) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] = @AV218Poicrosswwds_12_poi_uploadfecha1)");
			}
			else
			{
				GXv_int55[20] = 1;
			}
			// Strictly after the upload date, slot 21.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV218Poicrosswwds_12_poi_uploadfecha1) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] > @AV218Poicrosswwds_12_poi_uploadfecha1)");
			}
			else
			{
				GXv_int55[21] = 1;
			}
			// Inclusive lower bound of the operator-3 upload range, slot 22.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV218Poicrosswwds_12_poi_uploadfecha1) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] >= @AV218Poicrosswwds_12_poi_uploadfecha1)");
			}
			else
			{
				GXv_int55[22] = 1;
			}
			// The upper bound of the upload range uses its own "to" value and slot 23, so either
			// bound can be left open by keeping it at MinValue.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV219Poicrosswwds_13_poi_uploadfecha_to1) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] <= @AV219Poicrosswwds_13_poi_uploadfecha_to1)");
			}
			else
			{
				GXv_int55[23] = 1;
			}
			// Upload time is matched as text with LIKE, not compared as a time value, so a range
			// of times cannot be asked for here. Slots 24 and 25.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADHORA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV220Poicrosswwds_14_poi_uploadhora1)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like @lV220Poicrosswwds_14_poi_uploadhora1)");
			}
			else
			{
				GXv_int55[24] = 1;
			}
			// Leading-wildcard variant for upload time, slot 25.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADHORA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV220Poicrosswwds_14_poi_uploadhora1)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like '%' + @lV220Poicrosswwds_14_poi_uploadhora1)");
			}
			else
			{
				GXv_int55[25] = 1;
			}
			// Folio is a long whose zero means unset, so a folio of 0 cannot be filtered on from
			// this row. Only operators 0, 1 and 2 exist for it (slots 26–28). Operator 3 adds
			// nothing for this selector, unlike the date fields.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( AV221Poicrosswwds_15_poi_syvevel_foliosii1 != 0 ) )
			{
				// Strictly below the given folio number.
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] < @AV221Poicrosswwds_15_poi_syvevel_foliosii1)");
			}
			else
			{
				GXv_int55[26] = 1;
			}
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( AV221Poicrosswwds_15_poi_syvevel_foliosii1 != 0 ) )
			{
				// Exact folio match, slot 27.
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] = @AV221Poicrosswwds_15_poi_syvevel_foliosii1)");
			}
			else
			{
				GXv_int55[27] = 1;
			}
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ( AV221Poicrosswwds_15_poi_syvevel_foliosii1 != 0 ) )
			{
				// Strictly above the given folio number, slot 28.
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] > @AV221Poicrosswwds_15_poi_syvevel_foliosii1)");
			}
			else
			{
				GXv_int55[28] = 1;
			}
			// The SII date follows the same five-check date pattern as the order date, in slots
			// 29–33.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV222Poicrosswwds_16_poi_syvevel_fechasii1) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] < @AV222Poicrosswwds_16_poi_syvevel_fechasii1)");
			}
			else
			{
				GXv_int55[29] = 1;
			}
			// Equality on the SII date, slot 30.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV222Poicrosswwds_16_poi_syvevel_fechasii1) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] = @AV222Poicrosswwds_16_poi_syvevel_fechasii1)");
			}
			else
			{
				GXv_int55[30] = 1;
			}
			// Strictly after the SII date, slot 31.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV222Poicrosswwds_16_poi_syvevel_fechasii1) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] > @AV222Poicrosswwds_16_poi_syvevel_fechasii1)");
			}
			else
			{
				GXv_int55[31] = 1;
			}
			// Lower bound of the operator-3 SII range, inclusive, slot 32.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV222Poicrosswwds_16_poi_syvevel_fechasii1) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV222Poicrosswwds_16_poi_syvevel_fechasii1)");
			}
			else
			{
				GXv_int55[32] = 1;
			}
			// The upper bound takes the separate "to" SII date and fills slot 33 independently of
			// the lower bound.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV223Poicrosswwds_17_poi_syvevel_fechasii_to1) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV223Poicrosswwds_17_poi_syvevel_fechasii_to1)");
			}
			else
			{
				GXv_int55[33] = 1;
			}
			// Document type in row one is text matched with LIKE, slots 34 and 35.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV224Poicrosswwds_18_poi_syvevel_tipodocto1)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like @lV224Poicrosswwds_18_poi_syvevel_tipodocto1)");
			}
			else
			{
				GXv_int55[34] = 1;
			}
			// Leading-wildcard variant for document type, slot 35.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV224Poicrosswwds_18_poi_syvevel_tipodocto1)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like '%' + @lV224Poicrosswwds_18_poi_syvevel_tipodocto1)");
			}
			else
			{
				GXv_int55[35] = 1;
			}
			// Car advisor in row one, text pattern, slots 36 and 37.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV225Poicrosswwds_19_poi_syvevel_caradvisor1)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV225Poicrosswwds_19_poi_syvevel_caradvisor1)");
			}
			else
			{
				GXv_int55[36] = 1;
			}
			// Operator 1 for car advisor, slot 37.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV225Poicrosswwds_19_poi_syvevel_caradvisor1)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like '%' + @lV225Poicrosswwds_19_poi_syvevel_caradvisor1)");
			}
			else
			{
				GXv_int55[37] = 1;
			}
			// Homologado uses operator 0 for equality and 1 for inequality. Zero counts as unset,
			// so no dynamic row can filter on the value 0; the multi-value list at the end is the
			// only place 0 can be asked for.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_HOMOLOGADO") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( AV226Poicrosswwds_20_poi_homologado1 != 0 ) )
			{
				// Equality with the row-one homologado value, slot 38.
				AddWhere(sWhereString, "([POI_Homologado] = @AV226Poicrosswwds_20_poi_homologado1)");
			}
			else
			{
				GXv_int55[38] = 1;
			}
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_HOMOLOGADO") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( AV226Poicrosswwds_20_poi_homologado1 != 0 ) )
			{
				// Operator 1 drops rows holding the given value. Rows whose column is NULL drop
				// out as well, since a SQL comparison with NULL is never true.
				AddWhere(sWhereString, "([POI_Homologado] <> @AV226Poicrosswwds_20_poi_homologado1)");
			}
			else
			{
				// Slot 39 closes row one; slots 0–39 cover every selector and operator pair that
				// row one can turn into a condition.
				GXv_int55[39] = 1;
			}
			// Row two repeats row one's checks with its own selector, operator and values, and
			// every check also requires the row-two enabled flag. Each slot here is the matching
			// row-one slot plus 40, so this check owns slot 40. When the flag is false, slots
			// 40–79 all end at 1 whatever the selector says.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_NUMBER") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV230Poicrosswwds_24_poi_order_number2)) > 0 ) )
			{
				// Same pattern-as-given LIKE as row one, bound to the row-two value.
				AddWhere(sWhereString, "([POI_order_number] like @lV230Poicrosswwds_24_poi_order_number2)");
			}
			else
			{
				// Slot 40 is row one's slot 0 shifted by 40.
				GXv_int55[40] = 1;
			}
			// Leading-wildcard order-number check for row two, slot 41.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_NUMBER") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV230Poicrosswwds_24_poi_order_number2)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_order_number] like '%' + @lV230Poicrosswwds_24_poi_order_number2)");
			}
			else
			{
				GXv_int55[41] = 1;
			}
			// Conditions from different rows all go into the same condition list, so two rows on
			// one column act together. For example, row one with operator 2 and row two with
			// operator 0 on the order date keep slots 4 and 42 at 0, and both bounds appear in the
			// SQL.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV231Poicrosswwds_25_poi_order_date2) )
			{
				AddWhere(sWhereString, "([POI_order_date] < @AV231Poicrosswwds_25_poi_order_date2)");
			}
			else
			{
				GXv_int55[42] = 1;
			}
			// Equality on the row-two order date, slot 43.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV231Poicrosswwds_25_poi_order_date2) )
			{
				AddWhere(sWhereString, "([POI_order_date] = @AV231Poicrosswwds_25_poi_order_date2)");
			}
			else
			{
				GXv_int55[43] = 1;
			}
			// Strictly after the row-two order date, slot 44.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV231Poicrosswwds_25_poi_order_date2) )
			{
				AddWhere(sWhereString, "([POI_order_date] > @AV231Poicrosswwds_25_poi_order_date2)");
			}
			else
			{
				GXv_int55[44] = 1;
			}
			// Lower bound of the row-two order-date range, slot 45.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV231Poicrosswwds_25_poi_order_date2) )
			{
				AddWhere(sWhereString, "([POI_order_date] >= @AV231Poicrosswwds_25_poi_order_date2)");
			}
			else
			{
				GXv_int55[45] = 1;
			}
			// Upper bound of the row-two range from its own "to" date, slot 46.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV232Poicrosswwds_26_poi_order_date_to2) )
			{
				AddWhere(sWhereString, "([POI_order_date] <= @AV232Poicrosswwds_26_poi_order_date_to2)");
			}
			else
			{
				GXv_int55[46] = 1;
			}
			// VIN in row two, text pattern, slots 47 and 48.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_VIN") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV233Poicrosswwds_27_poi_vin2)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_vin] like @lV233Poicrosswwds_27_poi_vin2)");
			}
			else
			{
				GXv_int55[47] = 1;
			}
			// Operator 1 for the row-two VIN, slot 48.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_VIN") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV233Poicrosswwds_27_poi_vin2)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_vin] like '%' + @lV233Poicrosswwds_27_poi_vin2)");
			}
			else
			{
				GXv_int55[48] = 1;
			}
			// Dealer number in row two, slots 49 and 50.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_DEALER_NUMBER") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV234Poicrosswwds_28_poi_dealer_number2)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like @lV234Poicrosswwds_28_poi_dealer_number2)");
			}
			else
			{
				GXv_int55[49] = 1;
			}
			// Leading-wildcard dealer-number check, slot 50.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_DEALER_NUMBER") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV234Poicrosswwds_28_poi_dealer_number2)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like '%' + @lV234Poicrosswwds_28_poi_dealer_number2)");
			}
			else
			{
				GXv_int55[50] = 1;
			}
			// Company name in row two, slots 51 and 52.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_COMPANY_NAME") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV235Poicrosswwds_29_poi_company_name2)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like @lV235Poicrosswwds_29_poi_company_name2)");
			}
			else
			{
				GXv_int55[51] = 1;
			}
			// Operator 1 for the row-two company name, slot 52.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_COMPANY_NAME") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV235Poicrosswwds_29_poi_company_name2)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like '%' + @lV235Poicrosswwds_29_poi_company_name2)");
			}
			else
			{
				GXv_int55[52] = 1;
			}
			// Tax number in row two, matched as text, slots 53 and 54.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV236Poicrosswwds_30_poi_customer_tax_number_rut2)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV236Poicrosswwds_30_poi_customer_tax_number_rut2)");
			}
			else
			{
				GXv_int55[53] = 1;
			}
			// Leading-wildcard tax-number check, slot 54.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV236Poicrosswwds_30_poi_customer_tax_number_rut2)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like '%' + @lV236Poicrosswwds_30_poi_customer_tax_number_rut2)");
			}
			else
			{
				GXv_int55[54] = 1;
			}
			// Brand in row two, slots 55 and 56.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_BRAND") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV237Poicrosswwds_31_poi_brand2)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_brand] like @lV237Poicrosswwds_31_poi_brand2)");
			}
			else
			{
				GXv_int55[55] = 1;
			}
			// Operator 1 for the row-two brand, slot 56.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_BRAND") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV237Poicrosswwds_31_poi_brand2)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_brand] like '%' + @lV237Poicrosswwds_31_poi_brand2)");
			}
			else
			{
				GXv_int55[56] = 1;
			}
			// Worker name in row two, slots 57 and 58.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_WORKER_NAME") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV238Poicrosswwds_32_poi_worker_name2)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like @lV238Poicrosswwds_32_poi_worker_name2)");
			}
			else
			{
				GXv_int55[57] = 1;
			}
			// Leading-wildcard worker-name check, slot 58.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_WORKER_NAME") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV238Poicrosswwds_32_poi_worker_name2)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like '%' + @lV238Poicrosswwds_32_poi_worker_name2)");
			}
			else
			{
				GXv_int55[58] = 1;
			}
			// Upload date in row two uses the date pattern in slots 59–63, with MinValue meaning
			// unset.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV239Poicrosswwds_33_poi_uploadfecha2) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] < @AV239Poicrosswwds_33_poi_uploadfecha2)");
			}
			else
			{
				GXv_int55[59] = 1;
			}
			// Equality on the row-two upload date, slot 60.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV239Poicrosswwds_33_poi_uploadfecha2) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] = @AV239Poicrosswwds_33_poi_uploadfecha2)");
			}
			else
			{
				GXv_int55[60] = 1;
			}
			// Strictly after the row-two upload date, slot 61.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV239Poicrosswwds_33_poi_uploadfecha2) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] > @AV239Poicrosswwds_33_poi_uploadfecha2)");
			}
			else
			{
				GXv_int55[61] = 1;
			}
			// Lower bound of the row-two upload range, slot 62.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV239Poicrosswwds_33_poi_uploadfecha2) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] >= @AV239Poicrosswwds_33_poi_uploadfecha2)");
			}
			else
			{
				GXv_int55[62] = 1;
			}
			// Upper bound of the row-two upload range from its "to" date, slot 63.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV240Poicrosswwds_34_poi_uploadfecha_to2) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] <= @AV240Poicrosswwds_34_poi_uploadfecha_to2)");
			}
			else
			{
				GXv_int55[63] = 1;
			}
			// Upload time in row two, matched as text, slots 64 and 65.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADHORA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV241Poicrosswwds_35_poi_uploadhora2)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like @lV241Poicrosswwds_35_poi_uploadhora2)");
			}
			else
			{
				GXv_int55[64] = 1;
			}
			// Leading-wildcard upload-time check, slot 65.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADHORA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV241Poicrosswwds_35_poi_uploadhora2)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like '%' + @lV241Poicrosswwds_35_poi_uploadhora2)");
			}
			else
			{
				GXv_int55[65] = 1;
			}
			// Folio in row two: zero means unset and only operators 0–2 apply, slots 66–68.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( AV242Poicrosswwds_36_poi_syvevel_foliosii2 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] < @AV242Poicrosswwds_36_poi_syvevel_foliosii2)");
			}
			else
			{
				GXv_int55[66] = 1;
			}
			// Exact folio match for row two, slot 67.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( AV242Poicrosswwds_36_poi_syvevel_foliosii2 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] = @AV242Poicrosswwds_36_poi_syvevel_foliosii2)");
			}
			else
			{
				GXv_int55[67] = 1;
			}
			// Strictly above the row-two folio, slot 68.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ( AV242Poicrosswwds_36_poi_syvevel_foliosii2 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] > @AV242Poicrosswwds_36_poi_syvevel_foliosii2)");
			}
			else
			{
				GXv_int55[68] = 1;
			}
			// SII date in row two, date pattern in slots 69–73.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV243Poicrosswwds_37_poi_syvevel_fechasii2) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] < @AV243Poicrosswwds_37_poi_syvevel_fechasii2)");
			}
			else
			{
				GXv_int55[69] = 1;
			}
			// Equality on the row-two SII date, slot 70.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV243Poicrosswwds_37_poi_syvevel_fechasii2) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] = @AV243Poicrosswwds_37_poi_syvevel_fechasii2)");
			}
			else
			{
				GXv_int55[70] = 1;
			}
			// Strictly after the row-two SII date, slot 71.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV243Poicrosswwds_37_poi_syvevel_fechasii2) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] > @AV243Poicrosswwds_37_poi_syvevel_fechasii2)");
			}
			else
			{
				GXv_int55[71] = 1;
			}
			// Lower bound of the row-two SII range, slot 72.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV243Poicrosswwds_37_poi_syvevel_fechasii2) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV243Poicrosswwds_37_poi_syvevel_fechasii2)");
			}
			else
			{
				GXv_int55[72] = 1;
			}
			// Upper bound of the row-two SII range, from its own "to" date, slot 73.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV244Poicrosswwds_38_poi_syvevel_fechasii_to2) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV244Poicrosswwds_38_poi_syvevel_fechasii_to2)");
			}
			else
			{
				GXv_int55[73] = 1;
			}
			// Document type in row two, slots 74 and 75.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV245Poicrosswwds_39_poi_syvevel_tipodocto2)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like @lV245Poicrosswwds_39_poi_syvevel_tipodocto2)");
			}
			else
			{
				GXv_int55[74] = 1;
			}
			// Leading-wildcard document-type check, slot 75.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV245Poicrosswwds_39_poi_syvevel_tipodocto2)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like '%' + @lV245Poicrosswwds_39_poi_syvevel_tipodocto2)");
			}
			else
			{
				GXv_int55[75] = 1;
			}
			// Car advisor in row two, slots 76 and 77.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV246Poicrosswwds_40_poi_syvevel_caradvisor2)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV246Poicrosswwds_40_poi_syvevel_caradvisor2)");
			}
			else
			{
				GXv_int55[76] = 1;
			}
			// Operator 1 for the row-two car advisor, slot 77.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV246Poicrosswwds_40_poi_syvevel_caradvisor2)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like '%' + @lV246Poicrosswwds_40_poi_syvevel_caradvisor2)");
			}
			else
			{
				GXv_int55[77] = 1;
			}
			// Homologado in row two: equality for operator 0, and zero means unset, slot 78.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_HOMOLOGADO") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( AV247Poicrosswwds_41_poi_homologado2 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Homologado] = @AV247Poicrosswwds_41_poi_homologado2)");
			}
			else
			{
				GXv_int55[78] = 1;
			}
			// Inequality for operator 1, slot 79.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_HOMOLOGADO") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( AV247Poicrosswwds_41_poi_homologado2 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Homologado] <> @AV247Poicrosswwds_41_poi_homologado2)");
			}
			else
			{
				// Slot 79 ends row two's block of 40.
				GXv_int55[79] = 1;
			}
			// Row three has its own enabled flag, tested independently of row two's, so row three
			// can add conditions while row two is off. Each slot is the row-one slot plus 80,
			// starting with slot 80 here.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_NUMBER") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV251Poicrosswwds_45_poi_order_number3)) > 0 ) )
			{
				// Pattern-as-given LIKE for the row-three order number.
				AddWhere(sWhereString, "([POI_order_number] like @lV251Poicrosswwds_45_poi_order_number3)");
			}
			else
			{
				GXv_int55[80] = 1;
			}
			// Leading-wildcard order-number check for row three, slot 81.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_NUMBER") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV251Poicrosswwds_45_poi_order_number3)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_order_number] like '%' + @lV251Poicrosswwds_45_poi_order_number3)");
			}
			else
			{
				GXv_int55[81] = 1;
			}
			// Order date in row three, date pattern in slots 82–86.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV252Poicrosswwds_46_poi_order_date3) )
			{
				AddWhere(sWhereString, "([POI_order_date] < @AV252Poicrosswwds_46_poi_order_date3)");
			}
			else
			{
				GXv_int55[82] = 1;
			}
			// Equality on the row-three order date, slot 83.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV252Poicrosswwds_46_poi_order_date3) )
			{
				AddWhere(sWhereString, "([POI_order_date] = @AV252Poicrosswwds_46_poi_order_date3)");
			}
			else
			{
				GXv_int55[83] = 1;
			}
			// Strictly after the row-three order date, slot 84.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV252Poicrosswwds_46_poi_order_date3) )
			{
				AddWhere(sWhereString, "([POI_order_date] > @AV252Poicrosswwds_46_poi_order_date3)");
			}
			else
			{
				GXv_int55[84] = 1;
			}
			// Lower bound of the row-three order-date range, slot 85.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV252Poicrosswwds_46_poi_order_date3) )
			{
				AddWhere(sWhereString, "([POI_order_date] >= @AV252Poicrosswwds_46_poi_order_date3)");
			}
			else
			{
				GXv_int55[85] = 1;
			}
			// Upper bound from the row-three "to" date, slot 86.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV253Poicrosswwds_47_poi_order_date_to3) )
			{
				AddWhere(sWhereString, "([POI_order_date] <= @AV253Poicrosswwds_47_poi_order_date_to3)");
			}
			else
			{
				GXv_int55[86] = 1;
			}
			// VIN in row three, slots 87 and 88.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_VIN") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV254Poicrosswwds_48_poi_vin3)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_vin] like @lV254Poicrosswwds_48_poi_vin3)");
			}
			else
			{
				GXv_int55[87] = 1;
			}
			// Leading-wildcard VIN check, slot 88.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_VIN") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV254Poicrosswwds_48_poi_vin3)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_vin] like '%' + @lV254Poicrosswwds_48_poi_vin3)");
			}
			else
			{
				GXv_int55[88] = 1;
			}
			// Dealer number in row three, slots 89 and 90.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_DEALER_NUMBER") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV255Poicrosswwds_49_poi_dealer_number3)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like @lV255Poicrosswwds_49_poi_dealer_number3)");
			}
			else
			{
				GXv_int55[89] = 1;
			}
			// Operator 1 for the row-three dealer number, slot 90.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_DEALER_NUMBER") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV255Poicrosswwds_49_poi_dealer_number3)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like '%' + @lV255Poicrosswwds_49_poi_dealer_number3)");
			}
			else
			{
				GXv_int55[90] = 1;
			}
			// Company name in row three, slots 91 and 92.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_COMPANY_NAME") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV256Poicrosswwds_50_poi_company_name3)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like @lV256Poicrosswwds_50_poi_company_name3)");
			}
			else
			{
				GXv_int55[91] = 1;
			}
			// Leading-wildcard company-name check, slot 92.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_COMPANY_NAME") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV256Poicrosswwds_50_poi_company_name3)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like '%' + @lV256Poicrosswwds_50_poi_company_name3)");
			}
			else
			{
				GXv_int55[92] = 1;
			}
			// Tax number in row three, matched as text, slots 93 and 94.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV257Poicrosswwds_51_poi_customer_tax_number_rut3)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV257Poicrosswwds_51_poi_customer_tax_number_rut3)");
			}
			else
			{
				GXv_int55[93] = 1;
			}
			// Operator 1 for the row-three tax number, slot 94.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV257Poicrosswwds_51_poi_customer_tax_number_rut3)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like '%' + @lV257Poicrosswwds_51_poi_customer_tax_number_rut3)");
			}
			else
			{
				GXv_int55[94] = 1;
			}
			// Brand in row three, slots 95 and 96.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_BRAND") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV258Poicrosswwds_52_poi_brand3)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_brand] like @lV258Poicrosswwds_52_poi_brand3)");
			}
			else
			{
				GXv_int55[95] = 1;
			}
			// Leading-wildcard brand check, slot 96.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_BRAND") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV258Poicrosswwds_52_poi_brand3)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_brand] like '%' + @lV258Poicrosswwds_52_poi_brand3)");
			}
			else
			{
				GXv_int55[96] = 1;
			}
			// Worker name in row three, slots 97 and 98.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_WORKER_NAME") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV259Poicrosswwds_53_poi_worker_name3)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like @lV259Poicrosswwds_53_poi_worker_name3)");
			}
			else
			{
				GXv_int55[97] = 1;
			}
			// Operator 1 for the row-three worker name, slot 98.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_WORKER_NAME") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV259Poicrosswwds_53_poi_worker_name3)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like '%' + @lV259Poicrosswwds_53_poi_worker_name3)");
			}
			else
			{
				GXv_int55[98] = 1;
			}
			// Upload date in row three, date pattern in slots 99–103.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV260Poicrosswwds_54_poi_uploadfecha3) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] < @AV260Poicrosswwds_54_poi_uploadfecha3)");
			}
			else
			{
				GXv_int55[99] = 1;
			}
			// Equality on the row-three upload date, slot 100.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV260Poicrosswwds_54_poi_uploadfecha3) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] = @AV260Poicrosswwds_54_poi_uploadfecha3)");
			}
			else
			{
				GXv_int55[100] = 1;
			}
			// Strictly after the row-three upload date, slot 101.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV260Poicrosswwds_54_poi_uploadfecha3) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] > @AV260Poicrosswwds_54_poi_uploadfecha3)");
			}
			else
			{
				GXv_int55[101] = 1;
			}
			// Lower bound of the row-three upload range, slot 102.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV260Poicrosswwds_54_poi_uploadfecha3) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] >= @AV260Poicrosswwds_54_poi_uploadfecha3)");
			}
			else
			{
				GXv_int55[102] = 1;
			}
			// Upper bound from the row-three "to" date, slot 103.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV261Poicrosswwds_55_poi_uploadfecha_to3) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] <= @AV261Poicrosswwds_55_poi_uploadfecha_to3)");
			}
			else
			{
				GXv_int55[103] = 1;
			}
			// Upload time in row three, matched as text, slots 104 and 105.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADHORA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV262Poicrosswwds_56_poi_uploadhora3)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like @lV262Poicrosswwds_56_poi_uploadhora3)");
			}
			else
			{
				GXv_int55[104] = 1;
			}
			// Leading-wildcard upload-time check, slot 105.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADHORA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV262Poicrosswwds_56_poi_uploadhora3)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like '%' + @lV262Poicrosswwds_56_poi_uploadhora3)");
			}
			else
			{
				GXv_int55[105] = 1;
			}
			// Folio in row three: zero means unset and only operators 0–2 apply, slots 106–108.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( AV263Poicrosswwds_57_poi_syvevel_foliosii3 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] < @AV263Poicrosswwds_57_poi_syvevel_foliosii3)");
			}
			else
			{
				GXv_int55[106] = 1;
			}
			// Exact folio match for row three, slot 107.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( AV263Poicrosswwds_57_poi_syvevel_foliosii3 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] = @AV263Poicrosswwds_57_poi_syvevel_foliosii3)");
			}
			else
			{
				GXv_int55[107] = 1;
			}
			// Strictly above the row-three folio, slot 108.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ( AV263Poicrosswwds_57_poi_syvevel_foliosii3 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] > @AV263Poicrosswwds_57_poi_syvevel_foliosii3)");
			}
			else
			{
				GXv_int55[108] = 1;
			}
			// SII date in row three, date pattern in slots 109–113.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV264Poicrosswwds_58_poi_syvevel_fechasii3) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] < @AV264Poicrosswwds_58_poi_syvevel_fechasii3)");
			}
			else
			{
				GXv_int55[109] = 1;
			}
			// Equality on the row-three SII date, slot 110.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV264Poicrosswwds_58_poi_syvevel_fechasii3) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] = @AV264Poicrosswwds_58_poi_syvevel_fechasii3)");
			}
			else
			{
				GXv_int55[110] = 1;
			}
			// Strictly after the row-three SII date, slot 111.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV264Poicrosswwds_58_poi_syvevel_fechasii3) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] > @AV264Poicrosswwds_58_poi_syvevel_fechasii3)");
			}
			else
			{
				GXv_int55[111] = 1;
			}
			// Lower bound of the row-three SII range, slot 112.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV264Poicrosswwds_58_poi_syvevel_fechasii3) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV264Poicrosswwds_58_poi_syvevel_fechasii3)");
			}
			else
			{
				GXv_int55[112] = 1;
			}
			// Upper bound from the row-three "to" SII date, slot 113.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV265Poicrosswwds_59_poi_syvevel_fechasii_to3) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV265Poicrosswwds_59_poi_syvevel_fechasii_to3)");
			}
			else
			{
				GXv_int55[113] = 1;
			}
			// Document type in row three, slots 114 and 115.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV266Poicrosswwds_60_poi_syvevel_tipodocto3)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like @lV266Poicrosswwds_60_poi_syvevel_tipodocto3)");
			}
			else
			{
				GXv_int55[114] = 1;
			}
			// Leading-wildcard document-type check, slot 115.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV266Poicrosswwds_60_poi_syvevel_tipodocto3)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like '%' + @lV266Poicrosswwds_60_poi_syvevel_tipodocto3)");
			}
			else
			{
				GXv_int55[115] = 1;
			}
			// Car advisor in row three, slots 116 and 117.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV267Poicrosswwds_61_poi_syvevel_caradvisor3)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV267Poicrosswwds_61_poi_syvevel_caradvisor3)");
			}
			else
			{
				GXv_int55[116] = 1;
			}
			// Operator 1 for the row-three car advisor, slot 117.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV267Poicrosswwds_61_poi_syvevel_caradvisor3)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like '%' + @lV267Poicrosswwds_61_poi_syvevel_caradvisor3)");
			}
			else
			{
				GXv_int55[117] = 1;
			}
			// Homologado in row three, equality for operator 0, slot 118.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_HOMOLOGADO") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( AV268Poicrosswwds_62_poi_homologado3 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Homologado] = @AV268Poicrosswwds_62_poi_homologado3)");
			}
			else
			{
				GXv_int55[118] = 1;
			}
			// Inequality for operator 1, slot 119.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_HOMOLOGADO") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( AV268Poicrosswwds_62_poi_homologado3 != 0 ) )
			{
				AddWhere(sWhereString, "([POI_Homologado] <> @AV268Poicrosswwds_62_poi_homologado3)");
			}
			else
			{
				// Slot 119 is the last slot of the dynamic rows; the per-column filters start at
				// 120.
				GXv_int55[119] = 1;
			}
			// The per-column filters apply whatever the dynamic rows hold and can add conditions
			// on the same columns. A text column has a selected value ("_sel") and a free-text
			// pattern, and the pattern is used only while the selected value is blank. For
			// example, selected "D1" with pattern "D" adds only the equality below: slot 120
			// becomes 1 and slot 121 stays 0.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV270Poicrosswwds_64_tfpoi_dealer_number_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV269Poicrosswwds_63_tfpoi_dealer_number)) > 0 ) )
			{
				// LIKE with the parameter as the full pattern; no wildcard is added in SQL for the
				// per-column text filters.
				AddWhere(sWhereString, "([POI_dealer_number] like @lV269Poicrosswwds_63_tfpoi_dealer_number)");
			}
			else
			{
				GXv_int55[120] = 1;
			}
			// Any non-blank selected value gives an exact match and suppresses the pattern check
			// above, so at most one of slots 120 and 121 stays 0.
			if ( ! ( ( StringUtil.Len( StringUtil.RTrim( AV270Poicrosswwds_64_tfpoi_dealer_number_sel)) == 0 ) ) )
			{
				// Plain equality, so wildcard characters in the selected value have no special
				// meaning.
				AddWhere(sWhereString, "([POI_dealer_number] = @AV270Poicrosswwds_64_tfpoi_dealer_number_sel)");
			}
			else
			{
				GXv_int55[121] = 1;
			}
			// Order number follows the same selected-value-over-pattern rule, slots 122 and 123.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV272Poicrosswwds_66_tfpoi_order_number_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV271Poicrosswwds_65_tfpoi_order_number)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_order_number] like @lV271Poicrosswwds_65_tfpoi_order_number)");
			}
			else
			{
				GXv_int55[122] = 1;
			}
			// Exact order-number match when a value is selected, slot 123.
			if ( ! ( ( StringUtil.Len( StringUtil.RTrim( AV272Poicrosswwds_66_tfpoi_order_number_sel)) == 0 ) ) )
			{
				AddWhere(sWhereString, "([POI_order_number] = @AV272Poicrosswwds_66_tfpoi_order_number_sel)");
			}
			else
			{
				GXv_int55[123] = 1;
			}
			// Suborder, pattern only while no value is selected, slots 124 and 125.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV274Poicrosswwds_68_tfpoi_suborder_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV273Poicrosswwds_67_tfpoi_suborder)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_suborder] like @lV273Poicrosswwds_67_tfpoi_suborder)");
			}
			else
			{
				GXv_int55[124] = 1;
			}
			// Exact suborder match, slot 125.
			if ( ! ( ( StringUtil.Len( StringUtil.RTrim( AV274Poicrosswwds_68_tfpoi_suborder_sel)) == 0 ) ) )
			{
				AddWhere(sWhereString, "([POI_suborder] = @AV274Poicrosswwds_68_tfpoi_suborder_sel)");
			}
			else
			{
				GXv_int55[125] = 1;
			}
			// Order-date range for the column filter: each bound stands alone, MinValue leaves it
			// open, and both bounds are inclusive. These conditions apply on top of any order-date
			// condition from the dynamic rows.
			if ( ! (DateTime.MinValue==AV275Poicrosswwds_69_tfpoi_order_date) )
			{
				AddWhere(sWhereString, "([POI_order_date] >= @AV275Poicrosswwds_69_tfpoi_order_date)");
			}
			else
			{
				GXv_int55[126] = 1;
			}
			// Upper order-date bound, slot 127; a range with only this bound keeps every earlier
			// date.
			if ( ! (DateTime.MinValue==AV276Poicrosswwds_70_tfpoi_order_date_to) )
			{
				AddWhere(sWhereString, "([POI_order_date] <= @AV276Poicrosswwds_70_tfpoi_order_date_to)");
			}
			else
			{
				GXv_int55[127] = 1;
			}
			// Order mode, pattern only while no value is selected, slots 128 and 129.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV278Poicrosswwds_72_tfpoi_order_mode_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV277Poicrosswwds_71_tfpoi_order_mode)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_order_mode] like @lV277Poicrosswwds_71_tfpoi_order_mode)");
			}
			else
			{
				GXv_int55[128] = 1;
			}
			// Exact order-mode match, slot 129.
			if ( ! ( ( StringUtil.Len( StringUtil.RTrim( AV278Poicrosswwds_72_tfpoi_order_mode_sel)) == 0 ) ) )
			{
				AddWhere(sWhereString, "([POI_order_mode] = @AV278Poicrosswwds_72_tfpoi_order_mode_sel)");
			}
			else
			{
				GXv_int55[129] = 1;
			}
			// Client number, slots 130 and 131, same selected-value rule.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV280Poicrosswwds_74_tfpoi_client_number_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV279Poicrosswwds_73_tfpoi_client_number)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_client_number] like @lV279Poicrosswwds_73_tfpoi_client_number)");
			}
			else
			{
				GXv_int55[130] = 1;
			}
			// Exact client-number match, slot 131.
			if ( ! ( ( StringUtil.Len( StringUtil.RTrim( AV280Poicrosswwds_74_tfpoi_client_number_sel)) == 0 ) ) )
			{
				AddWhere(sWhereString, "([POI_client_number] = @AV280Poicrosswwds_74_tfpoi_client_number_sel)");
			}
			else
			{
				GXv_int55[131] = 1;
			}
			// Tax number column filter, slots 132 and 133.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV282Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV281Poicrosswwds_75_tfpoi_customer_tax_number_rut)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV281Poicrosswwds_75_tfpoi_customer_tax_number_rut)");
			}
			else
			{
				GXv_int55[132] = 1;
			}
			// Exact tax-number match, slot 133.
			if ( ! ( ( StringUtil.Len( StringUtil.RTrim( AV282Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel)) == 0 ) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] = @AV282Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel)");
			}
			else
			{
				GXv_int55[133] = 1;
			}
			// Customer first name, slots 134 and 135.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV284Poicrosswwds_78_tfpoi_customer_first_name_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV283Poicrosswwds_77_tfpoi_customer_first_name)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_customer_first_name] like @lV283Poicrosswwds_77_tfpoi_customer_first_name)");
			}
			else
			{
				GXv_int55[134] = 1;
			}
			// Exact first-name match, slot 135.
			if ( ! ( ( StringUtil.Len( StringUtil.RTrim( AV284Poicrosswwds_78_tfpoi_customer_first_name_sel)) == 0 ) ) )
			{
				AddWhere(sWhereString, "([POI_customer_first_name] = @AV284Poicrosswwds_78_tfpoi_customer_first_name_sel)");
			}
			else
			{
				GXv_int55[135] = 1;
			}
			// Customer surname, slots 136 and 137.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV286Poicrosswwds_80_tfpoi_customer_surname_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV285Poicrosswwds_79_tfpoi_customer_surname)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_customer_surname] like @lV285Poicrosswwds_79_tfpoi_customer_surname)");
			}
			else
			{
				GXv_int55[136] = 1;
			}
			// Exact surname match, slot 137.
			if ( ! ( ( StringUtil.Len( StringUtil.RTrim( AV286Poicrosswwds_80_tfpoi_customer_surname_sel)) == 0 ) ) )
			{
				AddWhere(sWhereString, "([POI_customer_surname] = @AV286Poicrosswwds_80_tfpoi_customer_surname_sel)");
			}
			else
			{
				GXv_int55[137] = 1;
			}
			// Company name column filter, slots 138 and 139.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV288Poicrosswwds_82_tfpoi_company_name_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV287Poicrosswwds_81_tfpoi_company_name)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like @lV287Poicrosswwds_81_tfpoi_company_name)");
			}
			else
			{
				GXv_int55[138] = 1;
			}
			// Exact company-name match, slot 139.
			if ( ! ( ( StringUtil.Len( StringUtil.RTrim( AV288Poicrosswwds_82_tfpoi_company_name_sel)) == 0 ) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] = @AV288Poicrosswwds_82_tfpoi_company_name_sel)");
			}
			else
			{
				GXv_int55[139] = 1;
			}
			// Customer email, slots 140 and 141; this is also the sort column.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV290Poicrosswwds_84_tfpoi_customer_email_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV289Poicrosswwds_83_tfpoi_customer_email)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_customer_email] like @lV289Poicrosswwds_83_tfpoi_customer_email)");
			}
			else
			{
				GXv_int55[140] = 1;
			}
			// Exact email match, slot 141.
			if ( ! ( ( StringUtil.Len( StringUtil.RTrim( AV290Poicrosswwds_84_tfpoi_customer_email_sel)) == 0 ) ) )
			{
				AddWhere(sWhereString, "([POI_customer_email] = @AV290Poicrosswwds_84_tfpoi_customer_email_sel)");
			}
			else
			{
				GXv_int55[141] = 1;
			}
			// Reception-date range, inclusive bounds, MinValue leaves a bound open, slots 142 and
			// 143.
			if ( ! (DateTime.MinValue==AV291Poicrosswwds_85_tfpoi_reception_date) )
			{
				AddWhere(sWhereString, "([POI_reception_date] >= @AV291Poicrosswwds_85_tfpoi_reception_date)");
			}
			else
			{
				GXv_int55[142] = 1;
			}
			// Upper reception-date bound, slot 143.
			if ( ! (DateTime.MinValue==AV292Poicrosswwds_86_tfpoi_reception_date_to) )
			{
				AddWhere(sWhereString, "([POI_reception_date] <= @AV292Poicrosswwds_86_tfpoi_reception_date_to)");
			}
			else
			{
				GXv_int55[143] = 1;
			}
			// Receipt-date range uses the column as spelled in the table ("recipt"), slots 144 and
			// 145.
			if ( ! (DateTime.MinValue==AV293Poicrosswwds_87_tfpoi_recipt_date) )
			{
				AddWhere(sWhereString, "([POI_recipt_date] >= @AV293Poicrosswwds_87_tfpoi_recipt_date)");
			}
			else
			{
				GXv_int55[144] = 1;
			}
			// Upper receipt-date bound, slot 145.
			if ( ! (DateTime.MinValue==AV294Poicrosswwds_88_tfpoi_recipt_date_to) )
			{
				AddWhere(sWhereString, "([POI_recipt_date] <= @AV294Poicrosswwds_88_tfpoi_recipt_date_to)");
			}
			else
			{
				GXv_int55[145] = 1;
			}
			// Upload-date range for the column filter, slots 146 and 147, independent of the
			// dynamic-row upload conditions.
			if ( ! (DateTime.MinValue==AV295Poicrosswwds_89_tfpoi_uploadfecha) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] >= @AV295Poicrosswwds_89_tfpoi_uploadfecha)");
			}
			else
			{
				GXv_int55[146] = 1;
			}
			// Upper upload-date bound, slot 147.
			if ( ! (DateTime.MinValue==AV296Poicrosswwds_90_tfpoi_uploadfecha_to) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] <= @AV296Poicrosswwds_90_tfpoi_uploadfecha_to)");
			}
			else
			{
				GXv_int55[147] = 1;
			}
			// Upload time column filter, text rules, slots 148 and 149.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV298Poicrosswwds_92_tfpoi_uploadhora_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV297Poicrosswwds_91_tfpoi_uploadhora)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like @lV297Poicrosswwds_91_tfpoi_uploadhora)");
			}
			else
			{
				GXv_int55[148] = 1;
			}
			// Exact upload-time match, slot 149.
			if ( ! ( ( StringUtil.Len( StringUtil.RTrim( AV298Poicrosswwds_92_tfpoi_uploadhora_sel)) == 0 ) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] = @AV298Poicrosswwds_92_tfpoi_uploadhora_sel)");
			}
			else
			{
				GXv_int55[149] = 1;
			}
			// VIN column filter, slots 150 and 151.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV300Poicrosswwds_94_tfpoi_vin_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV299Poicrosswwds_93_tfpoi_vin)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_vin] like @lV299Poicrosswwds_93_tfpoi_vin)");
			}
			else
			{
				GXv_int55[150] = 1;
			}
			// Exact VIN match, slot 151.
			if ( ! ( ( StringUtil.Len( StringUtil.RTrim( AV300Poicrosswwds_94_tfpoi_vin_sel)) == 0 ) ) )
			{
				AddWhere(sWhereString, "([POI_vin] = @AV300Poicrosswwds_94_tfpoi_vin_sel)");
			}
			else
			{
				GXv_int55[151] = 1;
			}
			// Customer salutation, slots 152 and 153.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV302Poicrosswwds_96_tfpoi_customer_salutation_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV301Poicrosswwds_95_tfpoi_customer_salutation)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_customer_salutation] like @lV301Poicrosswwds_95_tfpoi_customer_salutation)");
			}
			else
			{
				GXv_int55[152] = 1;
			}
			// Exact salutation match, slot 153.
			if ( ! ( ( StringUtil.Len( StringUtil.RTrim( AV302Poicrosswwds_96_tfpoi_customer_salutation_sel)) == 0 ) ) )
			{
				AddWhere(sWhereString, "([POI_customer_salutation] = @AV302Poicrosswwds_96_tfpoi_customer_salutation_sel)");
			}
			else
			{
				GXv_int55[153] = 1;
			}
			// License plate, slots 154 and 155.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV304Poicrosswwds_98_tfpoi_license_plate_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV303Poicrosswwds_97_tfpoi_license_plate)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_license_plate] like @lV303Poicrosswwds_97_tfpoi_license_plate)");
			}
			else
			{
				GXv_int55[154] = 1;
			}
			// Exact plate match, slot 155.
			if ( ! ( ( StringUtil.Len( StringUtil.RTrim( AV304Poicrosswwds_98_tfpoi_license_plate_sel)) == 0 ) ) )
			{
				AddWhere(sWhereString, "([POI_license_plate] = @AV304Poicrosswwds_98_tfpoi_license_plate_sel)");
			}
			else
			{
				GXv_int55[155] = 1;
			}
			// Brand column filter, slots 156 and 157.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV306Poicrosswwds_100_tfpoi_brand_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV305Poicrosswwds_99_tfpoi_brand)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_brand] like @lV305Poicrosswwds_99_tfpoi_brand)");
			}
			else
			{
				GXv_int55[156] = 1;
			}
			// Exact brand match, slot 157.
			if ( ! ( ( StringUtil.Len( StringUtil.RTrim( AV306Poicrosswwds_100_tfpoi_brand_sel)) == 0 ) ) )
			{
				AddWhere(sWhereString, "([POI_brand] = @AV306Poicrosswwds_100_tfpoi_brand_sel)");
			}
			else
			{
				GXv_int55[157] = 1;
			}
			// Model designation, slots 158 and 159.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV308Poicrosswwds_102_tfpoi_model_designation_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV307Poicrosswwds_101_tfpoi_model_designation)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_model_designation] like @lV307Poicrosswwds_101_tfpoi_model_designation)");
			}
			else
			{
				GXv_int55[158] = 1;
			}
			// Exact model match, slot 159.
			if ( ! ( ( StringUtil.Len( StringUtil.RTrim( AV308Poicrosswwds_102_tfpoi_model_designation_sel)) == 0 ) ) )
			{
				AddWhere(sWhereString, "([POI_model_designation] = @AV308Poicrosswwds_102_tfpoi_model_designation_sel)");
			}
			else
			{
				GXv_int55[159] = 1;
			}
			// CodeSII bounds are shorts where zero means open, so a lower bound of 0 acts like no
			// lower bound. For example, from 5 and to 0 adds only ">= 5": slot 160 stays 0 and
			// slot 161 becomes 1.
			if ( ! ( (0==AV309Poicrosswwds_103_tfpoi_syvevel_codesii) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CodeSII] >= @AV309Poicrosswwds_103_tfpoi_syvevel_codesii)");
			}
			else
			{
				GXv_int55[160] = 1;
			}
			// Upper CodeSII bound, inclusive, slot 161.
			if ( ! ( (0==AV310Poicrosswwds_104_tfpoi_syvevel_codesii_to) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CodeSII] <= @AV310Poicrosswwds_104_tfpoi_syvevel_codesii_to)");
			}
			else
			{
				GXv_int55[161] = 1;
			}
			// Folio range for the column filter: zero leaves either bound open, so a cap of 0
			// cannot be set. Slots 162 and 163.
			if ( ! ( (0==AV311Poicrosswwds_105_tfpoi_syvevel_foliosii) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] >= @AV311Poicrosswwds_105_tfpoi_syvevel_foliosii)");
			}
			else
			{
				GXv_int55[162] = 1;
			}
			// Upper folio bound, inclusive, slot 163.
			if ( ! ( (0==AV312Poicrosswwds_106_tfpoi_syvevel_foliosii_to) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] <= @AV312Poicrosswwds_106_tfpoi_syvevel_foliosii_to)");
			}
			else
			{
				GXv_int55[163] = 1;
			}
			// SII-date range for the column filter, MinValue leaves a bound open, slots 164 and
			// 165.
			if ( ! (DateTime.MinValue==AV313Poicrosswwds_107_tfpoi_syvevel_fechasii) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV313Poicrosswwds_107_tfpoi_syvevel_fechasii)");
			}
			else
			{
				GXv_int55[164] = 1;
			}
			// Upper SII-date bound, slot 165.
			if ( ! (DateTime.MinValue==AV314Poicrosswwds_108_tfpoi_syvevel_fechasii_to) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV314Poicrosswwds_108_tfpoi_syvevel_fechasii_to)");
			}
			else
			{
				GXv_int55[165] = 1;
			}
			// Car advisor column filter, slots 166 and 167.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV316Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV315Poicrosswwds_109_tfpoi_syvevel_caradvisor)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV315Poicrosswwds_109_tfpoi_syvevel_caradvisor)");
			}
			else
			{
				GXv_int55[166] = 1;
			}
			// Exact car-advisor match, slot 167.
			if ( ! ( ( StringUtil.Len( StringUtil.RTrim( AV316Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel)) == 0 ) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] = @AV316Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel)");
			}
			else
			{
				GXv_int55[167] = 1;
			}
			// TipoSII, pattern only while no value is selected, slots 168 and 169.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV318Poicrosswwds_112_tfpoi_syvevel_tiposii_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV317Poicrosswwds_111_tfpoi_syvevel_tiposii)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoSII] like @lV317Poicrosswwds_111_tfpoi_syvevel_tiposii)");
			}
			else
			{
				GXv_int55[168] = 1;
			}
			// Exact TipoSII match, slot 169.
			if ( ! ( ( StringUtil.Len( StringUtil.RTrim( AV318Poicrosswwds_112_tfpoi_syvevel_tiposii_sel)) == 0 ) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoSII] = @AV318Poicrosswwds_112_tfpoi_syvevel_tiposii_sel)");
			}
			else
			{
				GXv_int55[169] = 1;
			}
			// Decimal bounds treat zero as unset. From 0 to 100 adds only "<= 100", so negative
			// amounts still pass: slot 170 becomes 1 and slot 171 stays 0.
			if ( ! ( (Convert.ToDecimal(0)==AV319Poicrosswwds_113_tfpoi_syvevel_neto) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_Neto] >= @AV319Poicrosswwds_113_tfpoi_syvevel_neto)");
			}
			else
			{
				GXv_int55[170] = 1;
			}
			// Upper Syvevel net bound, inclusive, slot 171.
			if ( ! ( (Convert.ToDecimal(0)==AV320Poicrosswwds_114_tfpoi_syvevel_neto_to) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_Neto] <= @AV320Poicrosswwds_114_tfpoi_syvevel_neto_to)");
			}
			else
			{
				GXv_int55[171] = 1;
			}
			// Worker name column filter, slots 172 and 173.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV322Poicrosswwds_116_tfpoi_worker_name_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV321Poicrosswwds_115_tfpoi_worker_name)) > 0 ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like @lV321Poicrosswwds_115_tfpoi_worker_name)");
			}
			else
			{
				GXv_int55[172] = 1;
			}
			// Exact worker-name match, slot 173.
			if ( ! ( ( StringUtil.Len( StringUtil.RTrim( AV322Poicrosswwds_116_tfpoi_worker_name_sel)) == 0 ) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] = @AV322Poicrosswwds_116_tfpoi_worker_name_sel)");
			}
			else
			{
				GXv_int55[173] = 1;
			}
			// Net amount range, zero leaves a bound open, slots 174 and 175.
			if ( ! ( (Convert.ToDecimal(0)==AV323Poicrosswwds_117_tfpoi_neto) ) )
			{
				AddWhere(sWhereString, "([POI_Neto] >= @AV323Poicrosswwds_117_tfpoi_neto)");
			}
			else
			{
				GXv_int55[174] = 1;
			}
			// Upper net bound, slot 175.
			if ( ! ( (Convert.ToDecimal(0)==AV324Poicrosswwds_118_tfpoi_neto_to) ) )
			{
				AddWhere(sWhereString, "([POI_Neto] <= @AV324Poicrosswwds_118_tfpoi_neto_to)");
			}
			else
			{
				GXv_int55[175] = 1;
			}
			// Gross amount range, zero leaves a bound open, slots 176 and 177.
			if ( ! ( (Convert.ToDecimal(0)==AV325Poicrosswwds_119_tfpoi_bruto) ) )
			{
				AddWhere(sWhereString, "([POI_Bruto] >= @AV325Poicrosswwds_119_tfpoi_bruto)");
			}
			else
			{
				GXv_int55[176] = 1;
			}
			// Upper gross bound; slot 177 is the last slot of the flag array.
			if ( ! ( (Convert.ToDecimal(0)==AV326Poicrosswwds_120_tfpoi_bruto_to) ) )
			{
				AddWhere(sWhereString, "([POI_Bruto] <= @AV326Poicrosswwds_120_tfpoi_bruto_to)");
			}
			else
			{
				GXv_int55[177] = 1;
			}
			// The homologado multi-select has no flag slot. It is keyed on the count argument
			// rather than on the collection, and an empty selection adds nothing.
			if ( AV327Poicrosswwds_121_tfpoi_homologado_sels_Count > 0 )
			{
				// ValueList, built for SQL Server, writes the collection's values straight into
				// the text between the "[POI_Homologado] IN (" prefix and ")" suffix, so no
				// placeholder or flag is involved. A selection of 1 and 2 yields an IN list
				// holding both values. Unlike the dynamic rows, 0 can be selected here.
				AddWhere(sWhereString, "("+new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxSqlServer()).ValueList((IList)(AV327Poicrosswwds_121_tfpoi_homologado_sels), "[POI_Homologado] IN (", ")")+")");
			}
			// With no condition added, both parts are empty and the statement reads every row of
			// the table.
			scmdbuf += sWhereString + sDynamicWhere;
			// The ORDER BY comes after all conditions. Rows sharing an email have no order fixed
			// by this statement.
			scmdbuf += " ORDER BY [POI_customer_email]";
			// Element 0 carries the finished SQL text.
			GXv_Object56[0] = scmdbuf;
			// The flag array is returned even when every slot is 1, and its 178 entries keep the
			// order in which the checks above ran.
			GXv_Object56[1] = GXv_int55;
			return GXv_Object56 ;
		}

	}

}
