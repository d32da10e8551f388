/*
 * Builds the SQL text for a filtered read of the POICross table, choosing at run time which WHERE
 * conditions to include from the filter values passed in. A fixed SELECT of 31 columns is extended
 * by three selector-driven filter groups, per-column text, exact-value, date and numeric range
 * filters, and a homologado IN list, then sorted by customer first name. Alongside the text it
 * fills a 178-entry short array in which every optional condition owns one position, set to 1 when
 * that condition was left out. The SQL string and that array are returned together as a
 * two-element object array.
 */
using System;
using System.Text;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class poicrosswwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Returns object[2]: element 0 is the finished command text and element 1 the skip-flag
      /// array. Each string filter is tested after right-trimming, so an empty or all-space value
      /// means "no filter". DateTime.MinValue means "no date", and zero means "no bound" for short,
      /// long and decimal filters. The first 178 checks run in a fixed order, and each one ends
      /// either with a condition handed to AddWhere or with its flag set, never both.
      /// </summary>
      protected object[] conditional_P00DJ8(IGxContext context, short A1377POI_Homologado ,
                                            GeneXus.Utils.GxSimpleCollection<short> AV327Poicrosswwds_121_tfpoi_homologado_sels ,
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
         // Collects the accepted conditions. When no filter applies it stays empty and nothing is
         // appended after FROM, so the statement reads the whole table, still sorted.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int59 ;
         // One slot per optional condition, indices 0 to 177, assigned in the order the checks
         // appear below. A new short array starts at 0, so an untouched slot means its condition
         // was added, while the else branches write 1. Slots 0–39 belong to the first selector
         // filter, 40–79 to the second, 80–119 to the third and 120–177 to the per-column filters.
         // The closing homologado IN list has no slot.
         GXv_int59 = new short[178] ;
         Object[] GXv_Object60 ;
         // Return envelope: position 0 takes the command text and position 1 the flag array, both
         // filled only at the very end.
         GXv_Object60 = new Object[2] ;
         // Base statement with no WHERE clause yet, using SQL Server bracket quoting like the
         // helper at the end of the method. The column positions in each result row follow this
         // list, so adding, removing or reordering a column here changes those positions.
         scmdbuf = "SELECT [POI_customer_first_name], [POI_Bruto], [POI_Neto], [POI_Syvevel_Neto], [POI_Syvevel_TipoSII], [POI_Syvevel_CodeSII], [POI_model_designation], [POI_license_plate], [POI_customer_salutation], [POI_recipt_date], [POI_reception_date], [POI_customer_email], [POI_customer_surname], [POI_client_number], [POI_order_mode], [POI_suborder], [POI_Homologado], [POI_Syvevel_CarAdvisor], [POI_Syvevel_TipoDocto], [POI_Syvevel_FechaSII], [POI_Syvevel_FolioSII], [POI_UploadHora], [POI_UploadFecha], [POI_worker_name], [POI_brand], [POI_customer_tax_number_rut], [POI_company_name], [POI_dealer_number], [POI_vin], [POI_order_date], [POI_order_number] FROM [POICross]";
         // First selector filter, text field, operator 0: a plain LIKE on the order number. The
         // selector must equal the upper-case field name (StrCmp result 0), and a blank value
         // disables the check, so choosing a field alone emits nothing. This group has no enabled
         // flag, unlike groups 2 and 3, so it is evaluated on every call.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_NUMBER") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV209Poicrosswwds_3_poi_order_number1))) ) ) )
         {
            // The value is referenced through the @lV parameter rather than spliced into the text.
            // With no '%' written in the SQL for operator 0, the match is only as broad as any
            // wildcards present in the bound value.
            AddWhere(sWhereString, "([POI_order_number] like @lV209Poicrosswwds_3_poi_order_number1)");
         }
         else
         {
            // Example: selector "POI_VIN" with operator 0 and value "X" fails this test, so slot 0
            // becomes 1, while slot 7 further down stays 0 and its LIKE is added.
            GXv_int59[0] = 1;
         }
         // Operator 1 differs from operator 0 only by a leading '%' concatenated in SQL, so the
         // column may carry any text before the bound pattern. Both tests read the same value and
         // parameter name but need different operator codes, so at most one of the two conditions
         // for a field is emitted.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_NUMBER") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV209Poicrosswwds_3_poi_order_number1))) ) ) )
         {
            AddWhere(sWhereString, "([POI_order_number] like '%' + @lV209Poicrosswwds_3_poi_order_number1)");
         }
         else
         {
            GXv_int59[1] = 1;
         }
         // Date fields use four operator codes: 0 is before, 1 is equal, 2 is after, and 3 is a
         // between range split into two separate checks. DateTime.MinValue is the "no date"
         // marker, so a date equal to it emits nothing whatever operator is chosen.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV210Poicrosswwds_4_poi_order_date1) ) )
         {
            // Operator 0 for dates is strictly earlier, so a row dated exactly on the given date
            // is excluded here, unlike the inclusive operator-3 range.
            AddWhere(sWhereString, "([POI_order_date] < @AV210Poicrosswwds_4_poi_order_date1)");
         }
         else
         {
            GXv_int59[2] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV210Poicrosswwds_4_poi_order_date1) ) )
         {
            // Operator 1 is exact equality on the column, so any time-of-day part in the column or
            // in the bound value must match as well.
            AddWhere(sWhereString, "([POI_order_date] = @AV210Poicrosswwds_4_poi_order_date1)");
         }
         else
         {
            GXv_int59[3] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV210Poicrosswwds_4_poi_order_date1) ) )
         {
            // Operator 2 is strictly later, so the given date itself is excluded.
            AddWhere(sWhereString, "([POI_order_date] > @AV210Poicrosswwds_4_poi_order_date1)");
         }
         else
         {
            GXv_int59[4] = 1;
         }
         // Operator 3, lower bound. The from-date and the to-date are tested independently, so a
         // range with only one end filled becomes a one-sided filter. Example: operator 3 with the
         // from-date set and the to-date at MinValue leaves slot 5 at 0 and emits '>='. Slot 6
         // becomes 1, and slots 2, 3 and 4 are all 1 because their operator codes do not match.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV210Poicrosswwds_4_poi_order_date1) ) )
         {
            AddWhere(sWhereString, "([POI_order_date] >= @AV210Poicrosswwds_4_poi_order_date1)");
         }
         else
         {
            GXv_int59[5] = 1;
         }
         // The upper bound of the operator-3 range reads the separate to-date argument. Both
         // bounds are inclusive, and no check compares the two dates, so a to-date earlier than
         // the from-date yields a pair of conditions that no row satisfies.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV211Poicrosswwds_5_poi_order_date_to1) ) )
         {
            AddWhere(sWhereString, "([POI_order_date] <= @AV211Poicrosswwds_5_poi_order_date_to1)");
         }
         else
         {
            GXv_int59[6] = 1;
         }
         // VIN, dealer number, company name, tax number, brand and worker name below repeat the
         // order-number text pattern: operator 0 is a plain LIKE and operator 1 a LIKE with a
         // leading '%'. Any other operator code for these selectors emits nothing and leaves both
         // slots at 1.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_VIN") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV212Poicrosswwds_6_poi_vin1))) ) ) )
         {
            AddWhere(sWhereString, "([POI_vin] like @lV212Poicrosswwds_6_poi_vin1)");
         }
         else
         {
            GXv_int59[7] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_VIN") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV212Poicrosswwds_6_poi_vin1))) ) ) )
         {
            AddWhere(sWhereString, "([POI_vin] like '%' + @lV212Poicrosswwds_6_poi_vin1)");
         }
         else
         {
            GXv_int59[8] = 1;
         }
         // Dealer number uses slots 9–10. A blank dealer value with this selector leaves both
         // slots at 1, even though the selector matched.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_DEALER_NUMBER") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV213Poicrosswwds_7_poi_dealer_number1))) ) ) )
         {
            AddWhere(sWhereString, "([POI_dealer_number] like @lV213Poicrosswwds_7_poi_dealer_number1)");
         }
         else
         {
            GXv_int59[9] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_DEALER_NUMBER") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV213Poicrosswwds_7_poi_dealer_number1))) ) ) )
         {
            AddWhere(sWhereString, "([POI_dealer_number] like '%' + @lV213Poicrosswwds_7_poi_dealer_number1)");
         }
         else
         {
            GXv_int59[10] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_COMPANY_NAME") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV214Poicrosswwds_8_poi_company_name1))) ) ) )
         {
            AddWhere(sWhereString, "([POI_company_name] like @lV214Poicrosswwds_8_poi_company_name1)");
         }
         else
         {
            GXv_int59[11] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_COMPANY_NAME") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV214Poicrosswwds_8_poi_company_name1))) ) ) )
         {
            AddWhere(sWhereString, "([POI_company_name] like '%' + @lV214Poicrosswwds_8_poi_company_name1)");
         }
         else
         {
            GXv_int59[12] = 1;
         }
         // Example: selector "POI_CUSTOMER_TAX_NUMBER_RUT", operator 1 and value "123" set slot 13
         // to 1 while slot 14 stays 0, and the leading-'%' LIKE on the tax number column is the
         // condition added.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV215Poicrosswwds_9_poi_customer_tax_number_rut1))) ) ) )
         {
            AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV215Poicrosswwds_9_poi_customer_tax_number_rut1)");
         }
         else
         {
            GXv_int59[13] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV215Poicrosswwds_9_poi_customer_tax_number_rut1))) ) ) )
         {
            AddWhere(sWhereString, "([POI_customer_tax_number_rut] like '%' + @lV215Poicrosswwds_9_poi_customer_tax_number_rut1)");
         }
         else
         {
            GXv_int59[14] = 1;
         }
         // Brand uses slots 15–16. Its parameter is the first group's own @lV brand value,
         // separate from the column-filter brand parameter further down, so both can narrow brand
         // at once.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_BRAND") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV216Poicrosswwds_10_poi_brand1))) ) ) )
         {
            AddWhere(sWhereString, "([POI_brand] like @lV216Poicrosswwds_10_poi_brand1)");
         }
         else
         {
            GXv_int59[15] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_BRAND") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV216Poicrosswwds_10_poi_brand1))) ) ) )
         {
            AddWhere(sWhereString, "([POI_brand] like '%' + @lV216Poicrosswwds_10_poi_brand1)");
         }
         else
         {
            GXv_int59[16] = 1;
         }
         // Worker name uses slots 17–18. The column filters later offer a separate worker-name
         // pair in slots 172–173.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_WORKER_NAME") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV217Poicrosswwds_11_poi_worker_name1))) ) ) )
         {
            AddWhere(sWhereString, "([POI_worker_name] like @lV217Poicrosswwds_11_poi_worker_name1)");
         }
         else
         {
            GXv_int59[17] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_WORKER_NAME") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV217Poicrosswwds_11_poi_worker_name1))) ) ) )
         {
            AddWhere(sWhereString, "([POI_worker_name] like '%' + @lV217Poicrosswwds_11_poi_worker_name1)");
         }
         else
         {
            GXv_int59[18] = 1;
         }
         // Upload date follows the same five-slot date layout as the order date (slots 19–23):
         // less, equal, greater, and the inclusive from/to pair under operator 3.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV218Poicrosswwds_12_poi_uploadfecha1) ) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] < @AV218Poicrosswwds_12_poi_uploadfecha1)");
         }
         else
         {
            GXv_int59[19] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV218Poicrosswwds_12_poi_uploadfecha1) ) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] = @AV218Poicrosswwds_12_poi_uploadfecha1)");
         }
         else
         {
            GXv_int59[20] = 1;
         }
         // Example: selector "POI_UPLOADFECHA", operator 2 and a set date leave only slot 21 at 0,
         // giving a strictly-later condition, while slots 19, 20, 22 and 23 become 1.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV218Poicrosswwds_12_poi_uploadfecha1) ) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] > @AV218Poicrosswwds_12_poi_uploadfecha1)");
         }
         else
         {
            GXv_int59[21] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV218Poicrosswwds_12_poi_uploadfecha1) ) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] >= @AV218Poicrosswwds_12_poi_uploadfecha1)");
         }
         else
         {
            GXv_int59[22] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV219Poicrosswwds_13_poi_uploadfecha_to1) ) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] <= @AV219Poicrosswwds_13_poi_uploadfecha_to1)");
         }
         else
         {
            GXv_int59[23] = 1;
         }
         // Upload hour is matched as text with LIKE rather than as a time value, so its matching
         // follows a string comparison of whatever the column stores.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADHORA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV220Poicrosswwds_14_poi_uploadhora1))) ) ) )
         {
            AddWhere(sWhereString, "([POI_UploadHora] like @lV220Poicrosswwds_14_poi_uploadhora1)");
         }
         else
         {
            GXv_int59[24] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADHORA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV220Poicrosswwds_14_poi_uploadhora1))) ) ) )
         {
            AddWhere(sWhereString, "([POI_UploadHora] like '%' + @lV220Poicrosswwds_14_poi_uploadhora1)");
         }
         else
         {
            GXv_int59[25] = 1;
         }
         // Folio numbers support only operators 0, 1 and 2 (less, equal, greater), with no
         // operator-3 range. A folio of zero counts as "no filter", so folio 0 itself can never be
         // selected through this group.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV221Poicrosswwds_15_poi_syvevel_foliosii1) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FolioSII] < @AV221Poicrosswwds_15_poi_syvevel_foliosii1)");
         }
         else
         {
            GXv_int59[26] = 1;
         }
         // Equality on the folio number. Because the guard excludes zero, only non-zero folios can
         // be matched exactly.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV221Poicrosswwds_15_poi_syvevel_foliosii1) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FolioSII] = @AV221Poicrosswwds_15_poi_syvevel_foliosii1)");
         }
         else
         {
            GXv_int59[27] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV221Poicrosswwds_15_poi_syvevel_foliosii1) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FolioSII] > @AV221Poicrosswwds_15_poi_syvevel_foliosii1)");
         }
         else
         {
            GXv_int59[28] = 1;
         }
         // The FechaSII date filter uses the full five-slot date layout again (slots 29–33) with
         // the same MinValue rule.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV222Poicrosswwds_16_poi_syvevel_fechasii1) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] < @AV222Poicrosswwds_16_poi_syvevel_fechasii1)");
         }
         else
         {
            GXv_int59[29] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV222Poicrosswwds_16_poi_syvevel_fechasii1) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] = @AV222Poicrosswwds_16_poi_syvevel_fechasii1)");
         }
         else
         {
            GXv_int59[30] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV222Poicrosswwds_16_poi_syvevel_fechasii1) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] > @AV222Poicrosswwds_16_poi_syvevel_fechasii1)");
         }
         else
         {
            GXv_int59[31] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV222Poicrosswwds_16_poi_syvevel_fechasii1) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV222Poicrosswwds_16_poi_syvevel_fechasii1)");
         }
         else
         {
            GXv_int59[32] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV223Poicrosswwds_17_poi_syvevel_fechasii_to1) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV223Poicrosswwds_17_poi_syvevel_fechasii_to1)");
         }
         else
         {
            GXv_int59[33] = 1;
         }
         // TipoDocto and CarAdvisor are plain text fields with the usual two LIKE forms, in slots
         // 34–37.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV224Poicrosswwds_18_poi_syvevel_tipodocto1))) ) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like @lV224Poicrosswwds_18_poi_syvevel_tipodocto1)");
         }
         else
         {
            GXv_int59[34] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV224Poicrosswwds_18_poi_syvevel_tipodocto1))) ) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like '%' + @lV224Poicrosswwds_18_poi_syvevel_tipodocto1)");
         }
         else
         {
            GXv_int59[35] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV225Poicrosswwds_19_poi_syvevel_caradvisor1))) ) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV225Poicrosswwds_19_poi_syvevel_caradvisor1)");
         }
         else
         {
            GXv_int59[36] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV225Poicrosswwds_19_poi_syvevel_caradvisor1))) ) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like '%' + @lV225Poicrosswwds_19_poi_syvevel_caradvisor1)");
         }
         else
         {
            GXv_int59[37] = 1;
         }
         // Homologado is a short compared as a number: operator 0 emits equality and operator 1
         // inequality. The value is converted to decimal only for the zero test, and zero disables
         // both forms, so neither "= 0" nor "<> 0" can be requested through a selector.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_HOMOLOGADO") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( Convert.ToDecimal(AV226Poicrosswwds_20_poi_homologado1) != 0 ) )
         {
            AddWhere(sWhereString, "([POI_Homologado] = @AV226Poicrosswwds_20_poi_homologado1)");
         }
         else
         {
            GXv_int59[38] = 1;
         }
         // Example: selector "POI_HOMOLOGADO", operator 1 and value 2 set slot 38 to 1 while slot
         // 39 stays 0, keeping rows whose homologado differs from 2.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_HOMOLOGADO") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( Convert.ToDecimal(AV226Poicrosswwds_20_poi_homologado1) != 0 ) )
         {
            AddWhere(sWhereString, "([POI_Homologado] <> @AV226Poicrosswwds_20_poi_homologado1)");
         }
         else
         {
            // Slot 39 ends the first selector group. The second group repeats the same 40 checks
            // starting at slot 40, each offset by exactly 40.
            GXv_int59[39] = 1;
         }
         // Second selector filter. Every test starts with the enabled flag, so when it is false
         // all 40 conditions of this group are skipped and slots 40–79 all become 1, whatever
         // selector, operator or value was passed. When it is enabled, the rules match the first
         // group, using the second set of arguments.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_NUMBER") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV230Poicrosswwds_24_poi_order_number2))) ) ) )
         {
            AddWhere(sWhereString, "([POI_order_number] like @lV230Poicrosswwds_24_poi_order_number2)");
         }
         else
         {
            // Example: enabled2 true, selector2 "POI_ORDER_NUMBER", operator 0 and a value of
            // spaces only. Right-trimming leaves an empty string, so the test fails and slot 40 is
            // set here.
            GXv_int59[40] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_NUMBER") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV230Poicrosswwds_24_poi_order_number2))) ) ) )
         {
            AddWhere(sWhereString, "([POI_order_number] like '%' + @lV230Poicrosswwds_24_poi_order_number2)");
         }
         else
         {
            GXv_int59[41] = 1;
         }
         // Second-group parameters have their own names, so a first-group and a second-group
         // condition on the same column bind different values and can both appear in one
         // statement.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV231Poicrosswwds_25_poi_order_date2) ) )
         {
            AddWhere(sWhereString, "([POI_order_date] < @AV231Poicrosswwds_25_poi_order_date2)");
         }
         else
         {
            GXv_int59[42] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV231Poicrosswwds_25_poi_order_date2) ) )
         {
            AddWhere(sWhereString, "([POI_order_date] = @AV231Poicrosswwds_25_poi_order_date2)");
         }
         else
         {
            GXv_int59[43] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV231Poicrosswwds_25_poi_order_date2) ) )
         {
            AddWhere(sWhereString, "([POI_order_date] > @AV231Poicrosswwds_25_poi_order_date2)");
         }
         else
         {
            GXv_int59[44] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV231Poicrosswwds_25_poi_order_date2) ) )
         {
            AddWhere(sWhereString, "([POI_order_date] >= @AV231Poicrosswwds_25_poi_order_date2)");
         }
         else
         {
            GXv_int59[45] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV232Poicrosswwds_26_poi_order_date_to2) ) )
         {
            AddWhere(sWhereString, "([POI_order_date] <= @AV232Poicrosswwds_26_poi_order_date_to2)");
         }
         else
         {
            GXv_int59[46] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_VIN") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV233Poicrosswwds_27_poi_vin2))) ) ) )
         {
            AddWhere(sWhereString, "([POI_vin] like @lV233Poicrosswwds_27_poi_vin2)");
         }
         else
         {
            GXv_int59[47] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_VIN") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV233Poicrosswwds_27_poi_vin2))) ) ) )
         {
            AddWhere(sWhereString, "([POI_vin] like '%' + @lV233Poicrosswwds_27_poi_vin2)");
         }
         else
         {
            GXv_int59[48] = 1;
         }
         // Second-group dealer number uses slots 49–50, bound through its own @lV234 parameter.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_DEALER_NUMBER") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV234Poicrosswwds_28_poi_dealer_number2))) ) ) )
         {
            AddWhere(sWhereString, "([POI_dealer_number] like @lV234Poicrosswwds_28_poi_dealer_number2)");
         }
         else
         {
            GXv_int59[49] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_DEALER_NUMBER") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV234Poicrosswwds_28_poi_dealer_number2))) ) ) )
         {
            AddWhere(sWhereString, "([POI_dealer_number] like '%' + @lV234Poicrosswwds_28_poi_dealer_number2)");
         }
         else
         {
            GXv_int59[50] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_COMPANY_NAME") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV235Poicrosswwds_29_poi_company_name2))) ) ) )
         {
            AddWhere(sWhereString, "([POI_company_name] like @lV235Poicrosswwds_29_poi_company_name2)");
         }
         else
         {
            GXv_int59[51] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_COMPANY_NAME") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV235Poicrosswwds_29_poi_company_name2))) ) ) )
         {
            AddWhere(sWhereString, "([POI_company_name] like '%' + @lV235Poicrosswwds_29_poi_company_name2)");
         }
         else
         {
            GXv_int59[52] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV236Poicrosswwds_30_poi_customer_tax_number_rut2))) ) ) )
         {
            AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV236Poicrosswwds_30_poi_customer_tax_number_rut2)");
         }
         else
         {
            GXv_int59[53] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV236Poicrosswwds_30_poi_customer_tax_number_rut2))) ) ) )
         {
            AddWhere(sWhereString, "([POI_customer_tax_number_rut] like '%' + @lV236Poicrosswwds_30_poi_customer_tax_number_rut2)");
         }
         else
         {
            GXv_int59[54] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_BRAND") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV237Poicrosswwds_31_poi_brand2))) ) ) )
         {
            AddWhere(sWhereString, "([POI_brand] like @lV237Poicrosswwds_31_poi_brand2)");
         }
         else
         {
            GXv_int59[55] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_BRAND") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV237Poicrosswwds_31_poi_brand2))) ) ) )
         {
            AddWhere(sWhereString, "([POI_brand] like '%' + @lV237Poicrosswwds_31_poi_brand2)");
         }
         else
         {
            GXv_int59[56] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_WORKER_NAME") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV238Poicrosswwds_32_poi_worker_name2))) ) ) )
         {
            AddWhere(sWhereString, "([POI_worker_name] like @lV238Poicrosswwds_32_poi_worker_name2)");
         }
         else
         {
            GXv_int59[57] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_WORKER_NAME") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV238Poicrosswwds_32_poi_worker_name2))) ) ) )
         {
            AddWhere(sWhereString, "([POI_worker_name] like '%' + @lV238Poicrosswwds_32_poi_worker_name2)");
         }
         else
         {
            GXv_int59[58] = 1;
         }
         // Upload-date slots 59–63 mirror slots 19–23 for the second filter.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV239Poicrosswwds_33_poi_uploadfecha2) ) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] < @AV239Poicrosswwds_33_poi_uploadfecha2)");
         }
         else
         {
            GXv_int59[59] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV239Poicrosswwds_33_poi_uploadfecha2) ) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] = @AV239Poicrosswwds_33_poi_uploadfecha2)");
         }
         else
         {
            GXv_int59[60] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV239Poicrosswwds_33_poi_uploadfecha2) ) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] > @AV239Poicrosswwds_33_poi_uploadfecha2)");
         }
         else
         {
            GXv_int59[61] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV239Poicrosswwds_33_poi_uploadfecha2) ) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] >= @AV239Poicrosswwds_33_poi_uploadfecha2)");
         }
         else
         {
            GXv_int59[62] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV240Poicrosswwds_34_poi_uploadfecha_to2) ) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] <= @AV240Poicrosswwds_34_poi_uploadfecha_to2)");
         }
         else
         {
            GXv_int59[63] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADHORA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV241Poicrosswwds_35_poi_uploadhora2))) ) ) )
         {
            AddWhere(sWhereString, "([POI_UploadHora] like @lV241Poicrosswwds_35_poi_uploadhora2)");
         }
         else
         {
            GXv_int59[64] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADHORA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV241Poicrosswwds_35_poi_uploadhora2))) ) ) )
         {
            AddWhere(sWhereString, "([POI_UploadHora] like '%' + @lV241Poicrosswwds_35_poi_uploadhora2)");
         }
         else
         {
            GXv_int59[65] = 1;
         }
         // Folio checks for the second filter use slots 66–68, again with no range form and zero
         // meaning no filter.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ! (0==AV242Poicrosswwds_36_poi_syvevel_foliosii2) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FolioSII] < @AV242Poicrosswwds_36_poi_syvevel_foliosii2)");
         }
         else
         {
            GXv_int59[66] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ! (0==AV242Poicrosswwds_36_poi_syvevel_foliosii2) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FolioSII] = @AV242Poicrosswwds_36_poi_syvevel_foliosii2)");
         }
         else
         {
            GXv_int59[67] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ! (0==AV242Poicrosswwds_36_poi_syvevel_foliosii2) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FolioSII] > @AV242Poicrosswwds_36_poi_syvevel_foliosii2)");
         }
         else
         {
            GXv_int59[68] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV243Poicrosswwds_37_poi_syvevel_fechasii2) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] < @AV243Poicrosswwds_37_poi_syvevel_fechasii2)");
         }
         else
         {
            GXv_int59[69] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV243Poicrosswwds_37_poi_syvevel_fechasii2) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] = @AV243Poicrosswwds_37_poi_syvevel_fechasii2)");
         }
         else
         {
            GXv_int59[70] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV243Poicrosswwds_37_poi_syvevel_fechasii2) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] > @AV243Poicrosswwds_37_poi_syvevel_fechasii2)");
         }
         else
         {
            GXv_int59[71] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV243Poicrosswwds_37_poi_syvevel_fechasii2) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV243Poicrosswwds_37_poi_syvevel_fechasii2)");
         }
         else
         {
            GXv_int59[72] = 1;
         }
         // Upper bound of the second filter's FechaSII range. Its own to-date argument is tested
         // separately from the from-date above, so either end may be missing.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV244Poicrosswwds_38_poi_syvevel_fechasii_to2) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV244Poicrosswwds_38_poi_syvevel_fechasii_to2)");
         }
         else
         {
            GXv_int59[73] = 1;
         }
         // The second filter's TipoDocto and CarAdvisor checks use slots 74–77.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV245Poicrosswwds_39_poi_syvevel_tipodocto2))) ) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like @lV245Poicrosswwds_39_poi_syvevel_tipodocto2)");
         }
         else
         {
            GXv_int59[74] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV245Poicrosswwds_39_poi_syvevel_tipodocto2))) ) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like '%' + @lV245Poicrosswwds_39_poi_syvevel_tipodocto2)");
         }
         else
         {
            GXv_int59[75] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV246Poicrosswwds_40_poi_syvevel_caradvisor2))) ) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV246Poicrosswwds_40_poi_syvevel_caradvisor2)");
         }
         else
         {
            GXv_int59[76] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV246Poicrosswwds_40_poi_syvevel_caradvisor2))) ) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like '%' + @lV246Poicrosswwds_40_poi_syvevel_caradvisor2)");
         }
         else
         {
            GXv_int59[77] = 1;
         }
         // The second filter's homologado checks (slots 78 and 79) share the rule that zero
         // disables them.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_HOMOLOGADO") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( Convert.ToDecimal(AV247Poicrosswwds_41_poi_homologado2) != 0 ) )
         {
            AddWhere(sWhereString, "([POI_Homologado] = @AV247Poicrosswwds_41_poi_homologado2)");
         }
         else
         {
            GXv_int59[78] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_HOMOLOGADO") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( Convert.ToDecimal(AV247Poicrosswwds_41_poi_homologado2) != 0 ) )
         {
            AddWhere(sWhereString, "([POI_Homologado] <> @AV247Poicrosswwds_41_poi_homologado2)");
         }
         else
         {
            // Slot 79 ends the second group. Slots 80–119 below repeat the block for the third
            // filter, gated by its own enabled flag.
            GXv_int59[79] = 1;
         }
         // Third selector filter. The enabled flags are independent, so the third filter can be
         // active while the second is off.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_NUMBER") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV251Poicrosswwds_45_poi_order_number3))) ) ) )
         {
            AddWhere(sWhereString, "([POI_order_number] like @lV251Poicrosswwds_45_poi_order_number3)");
         }
         else
         {
            GXv_int59[80] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_NUMBER") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV251Poicrosswwds_45_poi_order_number3))) ) ) )
         {
            AddWhere(sWhereString, "([POI_order_number] like '%' + @lV251Poicrosswwds_45_poi_order_number3)");
         }
         else
         {
            GXv_int59[81] = 1;
         }
         // Order-date checks for the third filter, slots 82–86, follow the five-way date layout,
         // with MinValue as "no date".
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV252Poicrosswwds_46_poi_order_date3) ) )
         {
            AddWhere(sWhereString, "([POI_order_date] < @AV252Poicrosswwds_46_poi_order_date3)");
         }
         else
         {
            GXv_int59[82] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV252Poicrosswwds_46_poi_order_date3) ) )
         {
            AddWhere(sWhereString, "([POI_order_date] = @AV252Poicrosswwds_46_poi_order_date3)");
         }
         else
         {
            GXv_int59[83] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV252Poicrosswwds_46_poi_order_date3) ) )
         {
            AddWhere(sWhereString, "([POI_order_date] > @AV252Poicrosswwds_46_poi_order_date3)");
         }
         else
         {
            GXv_int59[84] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV252Poicrosswwds_46_poi_order_date3) ) )
         {
            AddWhere(sWhereString, "([POI_order_date] >= @AV252Poicrosswwds_46_poi_order_date3)");
         }
         else
         {
            GXv_int59[85] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV253Poicrosswwds_47_poi_order_date_to3) ) )
         {
            AddWhere(sWhereString, "([POI_order_date] <= @AV253Poicrosswwds_47_poi_order_date_to3)");
         }
         else
         {
            GXv_int59[86] = 1;
         }
         // The third filter's text fields continue with VIN at slots 87–88, and the rule that a
         // blank value emits nothing is unchanged.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_VIN") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV254Poicrosswwds_48_poi_vin3))) ) ) )
         {
            AddWhere(sWhereString, "([POI_vin] like @lV254Poicrosswwds_48_poi_vin3)");
         }
         else
         {
            GXv_int59[87] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_VIN") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV254Poicrosswwds_48_poi_vin3))) ) ) )
         {
            AddWhere(sWhereString, "([POI_vin] like '%' + @lV254Poicrosswwds_48_poi_vin3)");
         }
         else
         {
            GXv_int59[88] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_DEALER_NUMBER") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV255Poicrosswwds_49_poi_dealer_number3))) ) ) )
         {
            AddWhere(sWhereString, "([POI_dealer_number] like @lV255Poicrosswwds_49_poi_dealer_number3)");
         }
         else
         {
            GXv_int59[89] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_DEALER_NUMBER") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV255Poicrosswwds_49_poi_dealer_number3))) ) ) )
         {
            AddWhere(sWhereString, "([POI_dealer_number] like '%' + @lV255Poicrosswwds_49_poi_dealer_number3)");
         }
         else
         {
            GXv_int59[90] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_COMPANY_NAME") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV256Poicrosswwds_50_poi_company_name3))) ) ) )
         {
            AddWhere(sWhereString, "([POI_company_name] like @lV256Poicrosswwds_50_poi_company_name3)");
         }
         else
         {
            GXv_int59[91] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_COMPANY_NAME") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV256Poicrosswwds_50_poi_company_name3))) ) ) )
         {
            AddWhere(sWhereString, "([POI_company_name] like '%' + @lV256Poicrosswwds_50_poi_company_name3)");
         }
         else
         {
            GXv_int59[92] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV257Poicrosswwds_51_poi_customer_tax_number_rut3))) ) ) )
         {
            AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV257Poicrosswwds_51_poi_customer_tax_number_rut3)");
         }
         else
         {
            GXv_int59[93] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV257Poicrosswwds_51_poi_customer_tax_number_rut3))) ) ) )
         {
            AddWhere(sWhereString, "([POI_customer_tax_number_rut] like '%' + @lV257Poicrosswwds_51_poi_customer_tax_number_rut3)");
         }
         else
         {
            GXv_int59[94] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_BRAND") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV258Poicrosswwds_52_poi_brand3))) ) ) )
         {
            AddWhere(sWhereString, "([POI_brand] like @lV258Poicrosswwds_52_poi_brand3)");
         }
         else
         {
            GXv_int59[95] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_BRAND") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV258Poicrosswwds_52_poi_brand3))) ) ) )
         {
            AddWhere(sWhereString, "([POI_brand] like '%' + @lV258Poicrosswwds_52_poi_brand3)");
         }
         else
         {
            GXv_int59[96] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_WORKER_NAME") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV259Poicrosswwds_53_poi_worker_name3))) ) ) )
         {
            AddWhere(sWhereString, "([POI_worker_name] like @lV259Poicrosswwds_53_poi_worker_name3)");
         }
         else
         {
            GXv_int59[97] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_WORKER_NAME") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV259Poicrosswwds_53_poi_worker_name3))) ) ) )
         {
            AddWhere(sWhereString, "([POI_worker_name] like '%' + @lV259Poicrosswwds_53_poi_worker_name3)");
         }
         else
         {
            GXv_int59[98] = 1;
         }
         // Upload-date slots 99–103 serve the third filter.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV260Poicrosswwds_54_poi_uploadfecha3) ) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] < @AV260Poicrosswwds_54_poi_uploadfecha3)");
         }
         else
         {
            GXv_int59[99] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV260Poicrosswwds_54_poi_uploadfecha3) ) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] = @AV260Poicrosswwds_54_poi_uploadfecha3)");
         }
         else
         {
            GXv_int59[100] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV260Poicrosswwds_54_poi_uploadfecha3) ) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] > @AV260Poicrosswwds_54_poi_uploadfecha3)");
         }
         else
         {
            GXv_int59[101] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV260Poicrosswwds_54_poi_uploadfecha3) ) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] >= @AV260Poicrosswwds_54_poi_uploadfecha3)");
         }
         else
         {
            GXv_int59[102] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV261Poicrosswwds_55_poi_uploadfecha_to3) ) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] <= @AV261Poicrosswwds_55_poi_uploadfecha_to3)");
         }
         else
         {
            GXv_int59[103] = 1;
         }
         // The third filter's upload hour uses slots 104–105.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADHORA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV262Poicrosswwds_56_poi_uploadhora3))) ) ) )
         {
            AddWhere(sWhereString, "([POI_UploadHora] like @lV262Poicrosswwds_56_poi_uploadhora3)");
         }
         else
         {
            GXv_int59[104] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADHORA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV262Poicrosswwds_56_poi_uploadhora3))) ) ) )
         {
            AddWhere(sWhereString, "([POI_UploadHora] like '%' + @lV262Poicrosswwds_56_poi_uploadhora3)");
         }
         else
         {
            GXv_int59[105] = 1;
         }
         // Folio slots 106–108 serve the third filter, with the same three operators and zero
         // rule.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ! (0==AV263Poicrosswwds_57_poi_syvevel_foliosii3) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FolioSII] < @AV263Poicrosswwds_57_poi_syvevel_foliosii3)");
         }
         else
         {
            GXv_int59[106] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ! (0==AV263Poicrosswwds_57_poi_syvevel_foliosii3) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FolioSII] = @AV263Poicrosswwds_57_poi_syvevel_foliosii3)");
         }
         else
         {
            GXv_int59[107] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ! (0==AV263Poicrosswwds_57_poi_syvevel_foliosii3) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FolioSII] > @AV263Poicrosswwds_57_poi_syvevel_foliosii3)");
         }
         else
         {
            GXv_int59[108] = 1;
         }
         // The third filter's FechaSII uses slots 109–113 in the five-way layout.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV264Poicrosswwds_58_poi_syvevel_fechasii3) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] < @AV264Poicrosswwds_58_poi_syvevel_fechasii3)");
         }
         else
         {
            GXv_int59[109] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV264Poicrosswwds_58_poi_syvevel_fechasii3) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] = @AV264Poicrosswwds_58_poi_syvevel_fechasii3)");
         }
         else
         {
            GXv_int59[110] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV264Poicrosswwds_58_poi_syvevel_fechasii3) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] > @AV264Poicrosswwds_58_poi_syvevel_fechasii3)");
         }
         else
         {
            GXv_int59[111] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV264Poicrosswwds_58_poi_syvevel_fechasii3) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV264Poicrosswwds_58_poi_syvevel_fechasii3)");
         }
         else
         {
            GXv_int59[112] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV265Poicrosswwds_59_poi_syvevel_fechasii_to3) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV265Poicrosswwds_59_poi_syvevel_fechasii_to3)");
         }
         else
         {
            GXv_int59[113] = 1;
         }
         // The third filter's TipoDocto and CarAdvisor use slots 114–117.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV266Poicrosswwds_60_poi_syvevel_tipodocto3))) ) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like @lV266Poicrosswwds_60_poi_syvevel_tipodocto3)");
         }
         else
         {
            GXv_int59[114] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV266Poicrosswwds_60_poi_syvevel_tipodocto3))) ) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like '%' + @lV266Poicrosswwds_60_poi_syvevel_tipodocto3)");
         }
         else
         {
            GXv_int59[115] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV267Poicrosswwds_61_poi_syvevel_caradvisor3))) ) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV267Poicrosswwds_61_poi_syvevel_caradvisor3)");
         }
         else
         {
            GXv_int59[116] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV267Poicrosswwds_61_poi_syvevel_caradvisor3))) ) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like '%' + @lV267Poicrosswwds_61_poi_syvevel_caradvisor3)");
         }
         else
         {
            GXv_int59[117] = 1;
         }
         // These are the last selector-driven checks, slots 118 and 119. After them, every
         // condition depends only on its own argument, with no selector or enabled flag.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_HOMOLOGADO") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( Convert.ToDecimal(AV268Poicrosswwds_62_poi_homologado3) != 0 ) )
         {
            AddWhere(sWhereString, "([POI_Homologado] = @AV268Poicrosswwds_62_poi_homologado3)");
         }
         else
         {
            GXv_int59[118] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_HOMOLOGADO") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( Convert.ToDecimal(AV268Poicrosswwds_62_poi_homologado3) != 0 ) )
         {
            AddWhere(sWhereString, "([POI_Homologado] <> @AV268Poicrosswwds_62_poi_homologado3)");
         }
         else
         {
            GXv_int59[119] = 1;
         }
         // Per-column filters start here at slot 120. Text columns come in pairs: a free-text
         // value applied with LIKE and a _sel value applied with equality. The LIKE form is used
         // only when _sel is blank, so a chosen value always replaces the typed text for that
         // column.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV270Poicrosswwds_64_tfpoi_dealer_number_sel))) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV269Poicrosswwds_63_tfpoi_dealer_number))) ) )
         {
            AddWhere(sWhereString, "([POI_dealer_number] like @lV269Poicrosswwds_63_tfpoi_dealer_number)");
         }
         else
         {
            // Example: free text "AB" with _sel blank leaves slot 120 at 0 with a LIKE and sets
            // slot 121 to 1. With _sel "AB01" the LIKE test fails, so slot 120 becomes 1 and slot
            // 121 stays 0 with '='. With both blank, both slots are 1.
            GXv_int59[120] = 1;
         }
         // Only the _sel value is tested here, and the free-text value is ignored whenever _sel is
         // filled, so a pair never yields both conditions together.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV270Poicrosswwds_64_tfpoi_dealer_number_sel))) )
         {
            AddWhere(sWhereString, "([POI_dealer_number] = @AV270Poicrosswwds_64_tfpoi_dealer_number_sel)");
         }
         else
         {
            GXv_int59[121] = 1;
         }
         // The same LIKE-or-equal pair repeats for order number (122–123), suborder (124–125),
         // order mode (128–129), client number (130–131) and every later text column, each with
         // its own slot pair.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV272Poicrosswwds_66_tfpoi_order_number_sel))) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV271Poicrosswwds_65_tfpoi_order_number))) ) )
         {
            AddWhere(sWhereString, "([POI_order_number] like @lV271Poicrosswwds_65_tfpoi_order_number)");
         }
         else
         {
            GXv_int59[122] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV272Poicrosswwds_66_tfpoi_order_number_sel))) )
         {
            AddWhere(sWhereString, "([POI_order_number] = @AV272Poicrosswwds_66_tfpoi_order_number_sel)");
         }
         else
         {
            GXv_int59[123] = 1;
         }
         // Suborder has no selector form and can be filtered only through this column pair.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV274Poicrosswwds_68_tfpoi_suborder_sel))) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV273Poicrosswwds_67_tfpoi_suborder))) ) )
         {
            AddWhere(sWhereString, "([POI_suborder] like @lV273Poicrosswwds_67_tfpoi_suborder)");
         }
         else
         {
            GXv_int59[124] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV274Poicrosswwds_68_tfpoi_suborder_sel))) )
         {
            AddWhere(sWhereString, "([POI_suborder] = @AV274Poicrosswwds_68_tfpoi_suborder_sel)");
         }
         else
         {
            GXv_int59[125] = 1;
         }
         // Column date ranges use only >= and <=, and each end is tested on its own against
         // MinValue. Order date uses slots 126 and 127. These can apply together with a
         // selector-driven order-date filter, since both add conditions on the same column.
         if ( ! (DateTime.MinValue==AV275Poicrosswwds_69_tfpoi_order_date) )
         {
            AddWhere(sWhereString, "([POI_order_date] >= @AV275Poicrosswwds_69_tfpoi_order_date)");
         }
         else
         {
            GXv_int59[126] = 1;
         }
         if ( ! (DateTime.MinValue==AV276Poicrosswwds_70_tfpoi_order_date_to) )
         {
            AddWhere(sWhereString, "([POI_order_date] <= @AV276Poicrosswwds_70_tfpoi_order_date_to)");
         }
         else
         {
            GXv_int59[127] = 1;
         }
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV278Poicrosswwds_72_tfpoi_order_mode_sel))) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV277Poicrosswwds_71_tfpoi_order_mode))) ) )
         {
            AddWhere(sWhereString, "([POI_order_mode] like @lV277Poicrosswwds_71_tfpoi_order_mode)");
         }
         else
         {
            GXv_int59[128] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV278Poicrosswwds_72_tfpoi_order_mode_sel))) )
         {
            AddWhere(sWhereString, "([POI_order_mode] = @AV278Poicrosswwds_72_tfpoi_order_mode_sel)");
         }
         else
         {
            GXv_int59[129] = 1;
         }
         // Client number, like suborder and order mode, exists only in the column filters.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV280Poicrosswwds_74_tfpoi_client_number_sel))) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV279Poicrosswwds_73_tfpoi_client_number))) ) )
         {
            AddWhere(sWhereString, "([POI_client_number] like @lV279Poicrosswwds_73_tfpoi_client_number)");
         }
         else
         {
            GXv_int59[130] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV280Poicrosswwds_74_tfpoi_client_number_sel))) )
         {
            AddWhere(sWhereString, "([POI_client_number] = @AV280Poicrosswwds_74_tfpoi_client_number_sel)");
         }
         else
         {
            GXv_int59[131] = 1;
         }
         // The tax-number column pair uses slots 132–133. It can combine with a selector
         // tax-number filter, each adding its own condition.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV282Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel))) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV281Poicrosswwds_75_tfpoi_customer_tax_number_rut))) ) )
         {
            AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV281Poicrosswwds_75_tfpoi_customer_tax_number_rut)");
         }
         else
         {
            GXv_int59[132] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV282Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel))) )
         {
            AddWhere(sWhereString, "([POI_customer_tax_number_rut] = @AV282Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel)");
         }
         else
         {
            GXv_int59[133] = 1;
         }
         // The first-name pair uses slots 134–135. This is also the ORDER BY column, so an
         // equality match from _sel leaves only rows that tie on the sort key.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV284Poicrosswwds_78_tfpoi_customer_first_name_sel))) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV283Poicrosswwds_77_tfpoi_customer_first_name))) ) )
         {
            AddWhere(sWhereString, "([POI_customer_first_name] like @lV283Poicrosswwds_77_tfpoi_customer_first_name)");
         }
         else
         {
            GXv_int59[134] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV284Poicrosswwds_78_tfpoi_customer_first_name_sel))) )
         {
            AddWhere(sWhereString, "([POI_customer_first_name] = @AV284Poicrosswwds_78_tfpoi_customer_first_name_sel)");
         }
         else
         {
            GXv_int59[135] = 1;
         }
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV286Poicrosswwds_80_tfpoi_customer_surname_sel))) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV285Poicrosswwds_79_tfpoi_customer_surname))) ) )
         {
            AddWhere(sWhereString, "([POI_customer_surname] like @lV285Poicrosswwds_79_tfpoi_customer_surname)");
         }
         else
         {
            GXv_int59[136] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV286Poicrosswwds_80_tfpoi_customer_surname_sel))) )
         {
            AddWhere(sWhereString, "([POI_customer_surname] = @AV286Poicrosswwds_80_tfpoi_customer_surname_sel)");
         }
         else
         {
            GXv_int59[137] = 1;
         }
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV288Poicrosswwds_82_tfpoi_company_name_sel))) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV287Poicrosswwds_81_tfpoi_company_name))) ) )
         {
            AddWhere(sWhereString, "([POI_company_name] like @lV287Poicrosswwds_81_tfpoi_company_name)");
         }
         else
         {
            GXv_int59[138] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV288Poicrosswwds_82_tfpoi_company_name_sel))) )
         {
            AddWhere(sWhereString, "([POI_company_name] = @AV288Poicrosswwds_82_tfpoi_company_name_sel)");
         }
         else
         {
            GXv_int59[139] = 1;
         }
         // The email pair uses slots 140–141.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV290Poicrosswwds_84_tfpoi_customer_email_sel))) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV289Poicrosswwds_83_tfpoi_customer_email))) ) )
         {
            AddWhere(sWhereString, "([POI_customer_email] like @lV289Poicrosswwds_83_tfpoi_customer_email)");
         }
         else
         {
            GXv_int59[140] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV290Poicrosswwds_84_tfpoi_customer_email_sel))) )
         {
            AddWhere(sWhereString, "([POI_customer_email] = @AV290Poicrosswwds_84_tfpoi_customer_email_sel)");
         }
         else
         {
            GXv_int59[141] = 1;
         }
         // Reception date and recipt date (slots 142–145) are two separate columns, each with its
         // own inclusive from/to pair.
         if ( ! (DateTime.MinValue==AV291Poicrosswwds_85_tfpoi_reception_date) )
         {
            AddWhere(sWhereString, "([POI_reception_date] >= @AV291Poicrosswwds_85_tfpoi_reception_date)");
         }
         else
         {
            GXv_int59[142] = 1;
         }
         if ( ! (DateTime.MinValue==AV292Poicrosswwds_86_tfpoi_reception_date_to) )
         {
            AddWhere(sWhereString, "([POI_reception_date] <= @AV292Poicrosswwds_86_tfpoi_reception_date_to)");
         }
         else
         {
            GXv_int59[143] = 1;
         }
         if ( ! (DateTime.MinValue==AV293Poicrosswwds_87_tfpoi_recipt_date) )
         {
            AddWhere(sWhereString, "([POI_recipt_date] >= @AV293Poicrosswwds_87_tfpoi_recipt_date)");
         }
         else
         {
            GXv_int59[144] = 1;
         }
         if ( ! (DateTime.MinValue==AV294Poicrosswwds_88_tfpoi_recipt_date_to) )
         {
            AddWhere(sWhereString, "([POI_recipt_date] <= @AV294Poicrosswwds_88_tfpoi_recipt_date_to)");
         }
         else
         {
            GXv_int59[145] = 1;
         }
         // The column upload-date range uses slots 146–147 and is independent of the upload-date
         // selector filters earlier.
         if ( ! (DateTime.MinValue==AV295Poicrosswwds_89_tfpoi_uploadfecha) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] >= @AV295Poicrosswwds_89_tfpoi_uploadfecha)");
         }
         else
         {
            GXv_int59[146] = 1;
         }
         if ( ! (DateTime.MinValue==AV296Poicrosswwds_90_tfpoi_uploadfecha_to) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] <= @AV296Poicrosswwds_90_tfpoi_uploadfecha_to)");
         }
         else
         {
            GXv_int59[147] = 1;
         }
         // Upload hour as a column filter keeps the text pair form (slots 148–149), matching its
         // LIKE use in the selector filters.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV298Poicrosswwds_92_tfpoi_uploadhora_sel))) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV297Poicrosswwds_91_tfpoi_uploadhora))) ) )
         {
            AddWhere(sWhereString, "([POI_UploadHora] like @lV297Poicrosswwds_91_tfpoi_uploadhora)");
         }
         else
         {
            GXv_int59[148] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV298Poicrosswwds_92_tfpoi_uploadhora_sel))) )
         {
            AddWhere(sWhereString, "([POI_UploadHora] = @AV298Poicrosswwds_92_tfpoi_uploadhora_sel)");
         }
         else
         {
            GXv_int59[149] = 1;
         }
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV300Poicrosswwds_94_tfpoi_vin_sel))) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV299Poicrosswwds_93_tfpoi_vin))) ) )
         {
            AddWhere(sWhereString, "([POI_vin] like @lV299Poicrosswwds_93_tfpoi_vin)");
         }
         else
         {
            GXv_int59[150] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV300Poicrosswwds_94_tfpoi_vin_sel))) )
         {
            AddWhere(sWhereString, "([POI_vin] = @AV300Poicrosswwds_94_tfpoi_vin_sel)");
         }
         else
         {
            GXv_int59[151] = 1;
         }
         // Salutation, license plate, brand and model designation pairs follow in slots 152–159.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV302Poicrosswwds_96_tfpoi_customer_salutation_sel))) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV301Poicrosswwds_95_tfpoi_customer_salutation))) ) )
         {
            AddWhere(sWhereString, "([POI_customer_salutation] like @lV301Poicrosswwds_95_tfpoi_customer_salutation)");
         }
         else
         {
            GXv_int59[152] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV302Poicrosswwds_96_tfpoi_customer_salutation_sel))) )
         {
            AddWhere(sWhereString, "([POI_customer_salutation] = @AV302Poicrosswwds_96_tfpoi_customer_salutation_sel)");
         }
         else
         {
            GXv_int59[153] = 1;
         }
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV304Poicrosswwds_98_tfpoi_license_plate_sel))) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV303Poicrosswwds_97_tfpoi_license_plate))) ) )
         {
            AddWhere(sWhereString, "([POI_license_plate] like @lV303Poicrosswwds_97_tfpoi_license_plate)");
         }
         else
         {
            GXv_int59[154] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV304Poicrosswwds_98_tfpoi_license_plate_sel))) )
         {
            AddWhere(sWhereString, "([POI_license_plate] = @AV304Poicrosswwds_98_tfpoi_license_plate_sel)");
         }
         else
         {
            GXv_int59[155] = 1;
         }
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV306Poicrosswwds_100_tfpoi_brand_sel))) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV305Poicrosswwds_99_tfpoi_brand))) ) )
         {
            AddWhere(sWhereString, "([POI_brand] like @lV305Poicrosswwds_99_tfpoi_brand)");
         }
         else
         {
            GXv_int59[156] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV306Poicrosswwds_100_tfpoi_brand_sel))) )
         {
            AddWhere(sWhereString, "([POI_brand] = @AV306Poicrosswwds_100_tfpoi_brand_sel)");
         }
         else
         {
            GXv_int59[157] = 1;
         }
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV308Poicrosswwds_102_tfpoi_model_designation_sel))) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV307Poicrosswwds_101_tfpoi_model_designation))) ) )
         {
            AddWhere(sWhereString, "([POI_model_designation] like @lV307Poicrosswwds_101_tfpoi_model_designation)");
         }
         else
         {
            GXv_int59[158] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV308Poicrosswwds_102_tfpoi_model_designation_sel))) )
         {
            AddWhere(sWhereString, "([POI_model_designation] = @AV308Poicrosswwds_102_tfpoi_model_designation_sel)");
         }
         else
         {
            GXv_int59[159] = 1;
         }
         // Numeric ranges use 0 as "no bound", so a lower CodeSII bound of 0 adds nothing, and the
         // same holds for the upper bound below. Example: from 5 and to 0 give only '>= 5',
         // leaving slot 160 at 0 and setting slot 161 to 1.
         if ( ! (0==AV309Poicrosswwds_103_tfpoi_syvevel_codesii) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_CodeSII] >= @AV309Poicrosswwds_103_tfpoi_syvevel_codesii)");
         }
         else
         {
            GXv_int59[160] = 1;
         }
         // Example: from 0 and to 7 give only '<= 7', setting slot 160 to 1 while slot 161 stays
         // 0.
         if ( ! (0==AV310Poicrosswwds_104_tfpoi_syvevel_codesii_to) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_CodeSII] <= @AV310Poicrosswwds_104_tfpoi_syvevel_codesii_to)");
         }
         else
         {
            GXv_int59[161] = 1;
         }
         // Folio range bounds are longs in slots 162–163, with the same zero rule. This pair is
         // separate from the folio selector checks, which use <, = and >.
         if ( ! (0==AV311Poicrosswwds_105_tfpoi_syvevel_foliosii) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FolioSII] >= @AV311Poicrosswwds_105_tfpoi_syvevel_foliosii)");
         }
         else
         {
            GXv_int59[162] = 1;
         }
         if ( ! (0==AV312Poicrosswwds_106_tfpoi_syvevel_foliosii_to) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FolioSII] <= @AV312Poicrosswwds_106_tfpoi_syvevel_foliosii_to)");
         }
         else
         {
            GXv_int59[163] = 1;
         }
         // The FechaSII column range uses slots 164–165, with MinValue meaning no date on either
         // end.
         if ( ! (DateTime.MinValue==AV313Poicrosswwds_107_tfpoi_syvevel_fechasii) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV313Poicrosswwds_107_tfpoi_syvevel_fechasii)");
         }
         else
         {
            GXv_int59[164] = 1;
         }
         if ( ! (DateTime.MinValue==AV314Poicrosswwds_108_tfpoi_syvevel_fechasii_to) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV314Poicrosswwds_108_tfpoi_syvevel_fechasii_to)");
         }
         else
         {
            GXv_int59[165] = 1;
         }
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV316Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel))) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV315Poicrosswwds_109_tfpoi_syvevel_caradvisor))) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV315Poicrosswwds_109_tfpoi_syvevel_caradvisor)");
         }
         else
         {
            GXv_int59[166] = 1;
         }
         // The CarAdvisor column pair uses slots 166–167, independent of the three selector
         // CarAdvisor filters.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV316Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel))) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] = @AV316Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel)");
         }
         else
         {
            GXv_int59[167] = 1;
         }
         // TipoSII appears only in the column filters, not among the selectors, and its pair
         // occupies slots 168–169.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV318Poicrosswwds_112_tfpoi_syvevel_tiposii_sel))) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV317Poicrosswwds_111_tfpoi_syvevel_tiposii))) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_TipoSII] like @lV317Poicrosswwds_111_tfpoi_syvevel_tiposii)");
         }
         else
         {
            GXv_int59[168] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV318Poicrosswwds_112_tfpoi_syvevel_tiposii_sel))) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_TipoSII] = @AV318Poicrosswwds_112_tfpoi_syvevel_tiposii_sel)");
         }
         else
         {
            GXv_int59[169] = 1;
         }
         // Decimal bounds are compared with Convert.ToDecimal(0), so 0.00 also counts as "no
         // bound", while any non-zero amount, including a negative one, adds the condition.
         if ( ! (Convert.ToDecimal(0)==AV319Poicrosswwds_113_tfpoi_syvevel_neto) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_Neto] >= @AV319Poicrosswwds_113_tfpoi_syvevel_neto)");
         }
         else
         {
            GXv_int59[170] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV320Poicrosswwds_114_tfpoi_syvevel_neto_to) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_Neto] <= @AV320Poicrosswwds_114_tfpoi_syvevel_neto_to)");
         }
         else
         {
            GXv_int59[171] = 1;
         }
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV322Poicrosswwds_116_tfpoi_worker_name_sel))) && ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV321Poicrosswwds_115_tfpoi_worker_name))) ) )
         {
            AddWhere(sWhereString, "([POI_worker_name] like @lV321Poicrosswwds_115_tfpoi_worker_name)");
         }
         else
         {
            GXv_int59[172] = 1;
         }
         // Worker-name equality uses slot 173 and takes precedence over the free-text worker name
         // checked just above.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV322Poicrosswwds_116_tfpoi_worker_name_sel))) )
         {
            AddWhere(sWhereString, "([POI_worker_name] = @AV322Poicrosswwds_116_tfpoi_worker_name_sel)");
         }
         else
         {
            GXv_int59[173] = 1;
         }
         // The Neto range uses slots 174–175 and the Bruto range 176–177, the last flagged
         // positions, which is why the array length is 178.
         if ( ! (Convert.ToDecimal(0)==AV323Poicrosswwds_117_tfpoi_neto) )
         {
            AddWhere(sWhereString, "([POI_Neto] >= @AV323Poicrosswwds_117_tfpoi_neto)");
         }
         else
         {
            GXv_int59[174] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV324Poicrosswwds_118_tfpoi_neto_to) )
         {
            AddWhere(sWhereString, "([POI_Neto] <= @AV324Poicrosswwds_118_tfpoi_neto_to)");
         }
         else
         {
            GXv_int59[175] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV325Poicrosswwds_119_tfpoi_bruto) )
         {
            AddWhere(sWhereString, "([POI_Bruto] >= @AV325Poicrosswwds_119_tfpoi_bruto)");
         }
         else
         {
            GXv_int59[176] = 1;
         }
         // The upper Bruto bound is slot 177, the last guarded check that writes a flag.
         if ( ! (Convert.ToDecimal(0)==AV326Poicrosswwds_120_tfpoi_bruto_to) )
         {
            AddWhere(sWhereString, "([POI_Bruto] <= @AV326Poicrosswwds_120_tfpoi_bruto_to)");
         }
         else
         {
            GXv_int59[177] = 1;
         }
         // The homologado multi-select is decided by the separately passed count, not by the
         // collection itself, and a count of 0 adds nothing. This check has no flag slot and binds
         // no parameter, because the values are written into the SQL text.
         if ( AV327Poicrosswwds_121_tfpoi_homologado_sels_Count > 0 )
         {
            // ValueList from the SQL Server helper wraps the collection's values between the given
            // "[POI_Homologado] IN (" prefix and ")" suffix. The extra outer parentheses keep the
            // IN list as one unit next to the other conditions. Example: a collection holding 1
            // and 2 yields an IN list of those two values.
            AddWhere(sWhereString, "("+new GeneXus.Data.GxDbmsUtils((IGxDataRecord) new GeneXus.Data.GxSqlServer()).ValueList(AV327Poicrosswwds_121_tfpoi_homologado_sels, "[POI_Homologado] IN (", ")")+")");
         }
         // Appends the collected conditions after FROM, adding nothing when the builder is empty.
         // It must come before the ORDER BY text, or the conditions would land after the ordering.
         scmdbuf += sWhereString;
         // The sort order is fixed to customer first name regardless of which filters were
         // applied.
         scmdbuf += " ORDER BY [POI_customer_first_name]";
         GXv_Object60[0] = scmdbuf;
         // The caller gets the flags next to the text, and their indices are the slot numbers set
         // above, so reordering or inserting a check changes what each position refers to.
         GXv_Object60[1] = GXv_int59;
         return GXv_Object60 ;
      }

   }

}
