/*
 * Builds the SQL text for one read of the POICross table, with a WHERE part that depends on which
 * filters the caller filled in. The single method tests each filter value in a fixed order. Three
 * groups of selector-driven filters come first, and the second and third are gated by an enabled
 * flag. Per-column text filters and ranges follow, then a POI_Homologado value list. Each check
 * either passes a condition to AddWhere or sets its own slot of a 178-entry short array to 1. The
 * text, sorted by POI_order_number, is returned with that array, so the array records which
 * placeholder conditions the text leaves out.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Data;
namespace GeneXus.Programs {
   public partial class poicrosswwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      protected Object[] conditional_P00DJ3( IGxContext context ,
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
         // Receives, through AddWhere, every condition whose check passes. It starts empty on each
         // call. When no check passes, nothing is appended after FROM [POICross] and the query
         // returns the whole table in order-number order.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         // Assigned only after every check below has run, so the command always reflects the
         // complete set of filter decisions of this call.
         String scmdbuf ;
         // One slot per conditional check, numbered 0 to 177 in the order the checks appear below.
         // A new short array is all zeros, so a slot still at 0 on return means its condition is
         // in the text, and 1 means it was left out. The POI_Homologado value list at the end has
         // no slot. Adding, removing or moving a check shifts the number of every later slot, and
         // the size 178 must stay equal to the last index plus one.
         short[] GXv_int2 = new short[178] ;
         // The selected columns and their order are the same on every call; only the conditions
         // and the trailing ORDER BY vary. The string ends right after the table name so the
         // collected conditions can be concatenated straight onto it.
         String sSelectString = "SELECT [POI_order_number], [POI_Bruto], [POI_Neto], [POI_Syvevel_Neto], [POI_Syvevel_TipoSII], [POI_Syvevel_CodeSII], [POI_model_designation], [POI_license_plate], [POI_customer_salutation], [POI_recipt_date], [POI_reception_date], [POI_customer_email], [POI_customer_surname], [POI_customer_first_name], [POI_client_number], [POI_order_mode], [POI_suborder], [POI_Homologado], [POI_Syvevel_CarAdvisor], [POI_Syvevel_TipoDocto], [POI_Syvevel_FechaSII], [POI_Syvevel_FolioSII], [POI_UploadHora], [POI_UploadFecha], [POI_worker_name], [POI_brand], [POI_customer_tax_number_rut], [POI_company_name], [POI_dealer_number], [POI_vin], [POI_order_date] FROM [POICross]";
         // First dynamic filter group: AV207 names the column to filter and AV208 the operator.
         // Unlike groups two and three, it has no enabled flag, so it is tested on every call. For
         // text columns, operator 0 uses the placeholder as the whole LIKE pattern. Example:
         // selector POI_ORDER_NUMBER, operator 0 and value "A12" add this condition and leave slot
         // 0 at 0. A blank value, operator 1 or any other selector sets slot 0 to 1.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_NUMBER") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV209Poicrosswwds_3_poi_order_number1 ))) ) )
         {
            // The condition names the parameter @lV209…, which is a different name from the AV209
            // argument tested above. The text carries only that name; the pattern it stands for is
            // supplied wherever the parameter values are bound.
            AddWhere(sWhereString, "([POI_order_number] like @lV209Poicrosswwds_3_poi_order_number1)");
         }
         else
         {
            // Slot 0 is set whatever made the test fail: another selector, another operator or a
            // blank value. Every later slot follows the same rule, so a 1 records only that the
            // condition is absent, not why.
            GXv_int2[0] = 1;
         }
         // Operator 1 on a text column puts '%' in front of the placeholder, so the match may
         // begin anywhere in the column value. The two order-number checks require different
         // operator values, so at most one of them fires on a call, and the other sets its slot.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_NUMBER") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV209Poicrosswwds_3_poi_order_number1 ))) ) )
         {
            AddWhere(sWhereString, "([POI_order_number] like '%' + @lV209Poicrosswwds_3_poi_order_number1)");
         }
         else
         {
            // Slot 1 belongs to the operator-1 form only. When operator 0 fired just above, this
            // slot is still set to 1, even though an order-number condition is active.
            GXv_int2[1] = 1;
         }
         // Date columns accept operators 0 to 3, all reading the same value AV210. Operator 0 is a
         // strict upper limit, so a row holding exactly the chosen date is excluded. An unset date
         // is DateTime.MinValue, so that exact value can never act as a filter.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV210Poicrosswwds_4_poi_order_date1) )
         {
            AddWhere(sWhereString, "([POI_order_date] < @AV210Poicrosswwds_4_poi_order_date1)");
         }
         else
         {
            GXv_int2[2] = 1;
         }
         // Operator 1 tests equality with the same AV210 value that operators 0, 2 and 3 read.
         // Only the operator decides which of these four checks fires; the value itself is shared.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV210Poicrosswwds_4_poi_order_date1) )
         {
            AddWhere(sWhereString, "([POI_order_date] = @AV210Poicrosswwds_4_poi_order_date1)");
         }
         else
         {
            GXv_int2[3] = 1;
         }
         // Operator 2 is the strict lower limit, the mirror of operator 0. Rows holding exactly
         // the chosen date are excluded again, unlike the inclusive bounds of operator 3.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV210Poicrosswwds_4_poi_order_date1) )
         {
            AddWhere(sWhereString, "([POI_order_date] > @AV210Poicrosswwds_4_poi_order_date1)");
         }
         else
         {
            GXv_int2[4] = 1;
         }
         // Operator 3 builds a range from two independent checks. This one uses AV210 as an
         // inclusive lower bound, and the next uses AV211 as an inclusive upper bound. Either
         // bound may be missing. Example: operator 3 with only a start date adds this condition
         // alone, leaving slot 5 at 0 and setting slot 6 to 1.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV210Poicrosswwds_4_poi_order_date1) )
         {
            AddWhere(sWhereString, "([POI_order_date] >= @AV210Poicrosswwds_4_poi_order_date1)");
         }
         else
         {
            GXv_int2[5] = 1;
         }
         // This is the only check that reads AV211, and it fires for operator 3 even when AV210 is
         // empty, which gives an upper-bound-only range. With operator 3 both date checks can
         // pass, so one group adds at most two conditions on a call; every other operator adds at
         // most one.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV211Poicrosswwds_5_poi_order_date_to1) )
         {
            AddWhere(sWhereString, "([POI_order_date] <= @AV211Poicrosswwds_5_poi_order_date_to1)");
         }
         else
         {
            // Slot 6 is set for every operator other than 3, so a date filter with operator 0, 1
            // or 2 always leaves this slot at 1.
            GXv_int2[6] = 1;
         }
         // VIN uses the same two LIKE forms as the order number, on slots 7 and 8, testing AV212
         // for blankness after RTrim.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_VIN") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Poicrosswwds_6_poi_vin1 ))) ) )
         {
            AddWhere(sWhereString, "([POI_vin] like @lV212Poicrosswwds_6_poi_vin1)");
         }
         else
         {
            GXv_int2[7] = 1;
         }
         // As with every text column in this group, operators 0 and 1 exclude each other, so slots
         // 7 and 8 are never both 0 on the same call.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_VIN") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Poicrosswwds_6_poi_vin1 ))) ) )
         {
            AddWhere(sWhereString, "([POI_vin] like '%' + @lV212Poicrosswwds_6_poi_vin1)");
         }
         else
         {
            GXv_int2[8] = 1;
         }
         // Dealer number, slots 9 and 10. The same column can also be constrained by the
         // per-column dealer filter further down; both conditions are then added independently.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_DEALER_NUMBER") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Poicrosswwds_7_poi_dealer_number1 ))) ) )
         {
            AddWhere(sWhereString, "([POI_dealer_number] like @lV213Poicrosswwds_7_poi_dealer_number1)");
         }
         else
         {
            GXv_int2[9] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_DEALER_NUMBER") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Poicrosswwds_7_poi_dealer_number1 ))) ) )
         {
            AddWhere(sWhereString, "([POI_dealer_number] like '%' + @lV213Poicrosswwds_7_poi_dealer_number1)");
         }
         else
         {
            GXv_int2[10] = 1;
         }
         // Company name, slots 11 and 12, tested against AV214. A value made only of spaces is
         // blank after RTrim, so it adds nothing here and sets slot 11 to 1.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_COMPANY_NAME") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV214Poicrosswwds_8_poi_company_name1 ))) ) )
         {
            AddWhere(sWhereString, "([POI_company_name] like @lV214Poicrosswwds_8_poi_company_name1)");
         }
         else
         {
            GXv_int2[11] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_COMPANY_NAME") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV214Poicrosswwds_8_poi_company_name1 ))) ) )
         {
            AddWhere(sWhereString, "([POI_company_name] like '%' + @lV214Poicrosswwds_8_poi_company_name1)");
         }
         else
         {
            GXv_int2[12] = 1;
         }
         // Customer tax number, slots 13 and 14. The selector is compared as a whole string with
         // StrCmp, so this column is reached only when AV207 holds exactly the key
         // POI_CUSTOMER_TAX_NUMBER_RUT.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV215Poicrosswwds_9_poi_customer_tax_number_rut1 ))) ) )
         {
            AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV215Poicrosswwds_9_poi_customer_tax_number_rut1)");
         }
         else
         {
            GXv_int2[13] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV215Poicrosswwds_9_poi_customer_tax_number_rut1 ))) ) )
         {
            AddWhere(sWhereString, "([POI_customer_tax_number_rut] like '%' + @lV215Poicrosswwds_9_poi_customer_tax_number_rut1)");
         }
         else
         {
            GXv_int2[14] = 1;
         }
         // Brand, slots 15 and 16, value AV216. Like every text column here, it offers only a
         // pattern match and has no equality operator.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_BRAND") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Poicrosswwds_10_poi_brand1 ))) ) )
         {
            AddWhere(sWhereString, "([POI_brand] like @lV216Poicrosswwds_10_poi_brand1)");
         }
         else
         {
            GXv_int2[15] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_BRAND") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Poicrosswwds_10_poi_brand1 ))) ) )
         {
            AddWhere(sWhereString, "([POI_brand] like '%' + @lV216Poicrosswwds_10_poi_brand1)");
         }
         else
         {
            GXv_int2[16] = 1;
         }
         // Worker name, slots 17 and 18, value AV217. Text columns in this group take only
         // operators 0 and 1; operator 2 or 3 with a text selector leaves both of the column's
         // slots at 1 and adds nothing.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_WORKER_NAME") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Poicrosswwds_11_poi_worker_name1 ))) ) )
         {
            AddWhere(sWhereString, "([POI_worker_name] like @lV217Poicrosswwds_11_poi_worker_name1)");
         }
         else
         {
            GXv_int2[17] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_WORKER_NAME") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Poicrosswwds_11_poi_worker_name1 ))) ) )
         {
            AddWhere(sWhereString, "([POI_worker_name] like '%' + @lV217Poicrosswwds_11_poi_worker_name1)");
         }
         else
         {
            GXv_int2[18] = 1;
         }
         // UploadFecha repeats the four date operators of POI_ORDER_DATE on slots 19 to 23. AV218
         // is the single value, and AV219 is the range end for operator 3.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV218Poicrosswwds_12_poi_uploadfecha1) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] < @AV218Poicrosswwds_12_poi_uploadfecha1)");
         }
         else
         {
            GXv_int2[19] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV218Poicrosswwds_12_poi_uploadfecha1) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] = @AV218Poicrosswwds_12_poi_uploadfecha1)");
         }
         else
         {
            GXv_int2[20] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV218Poicrosswwds_12_poi_uploadfecha1) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] > @AV218Poicrosswwds_12_poi_uploadfecha1)");
         }
         else
         {
            GXv_int2[21] = 1;
         }
         // Lower end of the UploadFecha range, slot 22. It is checked apart from the upper end at
         // slot 23, so either end may be absent.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV218Poicrosswwds_12_poi_uploadfecha1) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] >= @AV218Poicrosswwds_12_poi_uploadfecha1)");
         }
         else
         {
            GXv_int2[22] = 1;
         }
         // Upper end, slot 23, read from AV219. An operator-3 filter with both ends set leaves
         // slots 22 and 23 at 0 and adds two conditions.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV219Poicrosswwds_13_poi_uploadfecha_to1) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] <= @AV219Poicrosswwds_13_poi_uploadfecha_to1)");
         }
         else
         {
            GXv_int2[23] = 1;
         }
         // POI_UploadHora is filtered as text with LIKE, not as a range, on slots 24 and 25. The
         // tested value AV220 is a string, so its blankness decides whether anything is added.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADHORA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Poicrosswwds_14_poi_uploadhora1 ))) ) )
         {
            AddWhere(sWhereString, "([POI_UploadHora] like @lV220Poicrosswwds_14_poi_uploadhora1)");
         }
         else
         {
            GXv_int2[24] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADHORA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Poicrosswwds_14_poi_uploadhora1 ))) ) )
         {
            AddWhere(sWhereString, "([POI_UploadHora] like '%' + @lV220Poicrosswwds_14_poi_uploadhora1)");
         }
         else
         {
            GXv_int2[25] = 1;
         }
         // FolioSII is a long and supports only operators 0 (less than), 1 (equal) and 2 (greater
         // than), on slots 26 to 28. Operator 3 adds nothing here and sets all three slots. Zero
         // means not set, so a search for folio 0 produces no condition.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV221Poicrosswwds_15_poi_syvevel_foliosii1) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FolioSII] < @AV221Poicrosswwds_15_poi_syvevel_foliosii1)");
         }
         else
         {
            GXv_int2[26] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV221Poicrosswwds_15_poi_syvevel_foliosii1) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FolioSII] = @AV221Poicrosswwds_15_poi_syvevel_foliosii1)");
         }
         else
         {
            GXv_int2[27] = 1;
         }
         // Strictly greater than. Example: folio 500 with operator 2 adds this condition and keeps
         // rows whose folio is at least 501, since the column is compared with a whole-number
         // value.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV221Poicrosswwds_15_poi_syvevel_foliosii1) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FolioSII] > @AV221Poicrosswwds_15_poi_syvevel_foliosii1)");
         }
         else
         {
            GXv_int2[28] = 1;
         }
         // FechaSII follows the same four-operator date scheme as the order date, on slots 29 to
         // 33, with AV222 as the value and AV223 as the range end.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV222Poicrosswwds_16_poi_syvevel_fechasii1) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] < @AV222Poicrosswwds_16_poi_syvevel_fechasii1)");
         }
         else
         {
            GXv_int2[29] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV222Poicrosswwds_16_poi_syvevel_fechasii1) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] = @AV222Poicrosswwds_16_poi_syvevel_fechasii1)");
         }
         else
         {
            GXv_int2[30] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV222Poicrosswwds_16_poi_syvevel_fechasii1) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] > @AV222Poicrosswwds_16_poi_syvevel_fechasii1)");
         }
         else
         {
            GXv_int2[31] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV222Poicrosswwds_16_poi_syvevel_fechasii1) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV222Poicrosswwds_16_poi_syvevel_fechasii1)");
         }
         else
         {
            GXv_int2[32] = 1;
         }
         // Upper bound for FechaSII, slot 33. Like the other range ends, it depends only on
         // operator 3 and a set AV223, not on AV222.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV223Poicrosswwds_17_poi_syvevel_fechasii_to1) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV223Poicrosswwds_17_poi_syvevel_fechasii_to1)");
         }
         else
         {
            GXv_int2[33] = 1;
         }
         // TipoDocto, text LIKE forms on slots 34 and 35, value AV224. A blank AV224 sets both
         // slots whatever the operator.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Poicrosswwds_18_poi_syvevel_tipodocto1 ))) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like @lV224Poicrosswwds_18_poi_syvevel_tipodocto1)");
         }
         else
         {
            GXv_int2[34] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Poicrosswwds_18_poi_syvevel_tipodocto1 ))) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like '%' + @lV224Poicrosswwds_18_poi_syvevel_tipodocto1)");
         }
         else
         {
            GXv_int2[35] = 1;
         }
         // Car advisor, slots 36 and 37, value AV225. It is the last text column of the group
         // before the Homologado checks.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Poicrosswwds_19_poi_syvevel_caradvisor1 ))) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV225Poicrosswwds_19_poi_syvevel_caradvisor1)");
         }
         else
         {
            GXv_int2[36] = 1;
         }
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Poicrosswwds_19_poi_syvevel_caradvisor1 ))) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like '%' + @lV225Poicrosswwds_19_poi_syvevel_caradvisor1)");
         }
         else
         {
            GXv_int2[37] = 1;
         }
         // POI_Homologado takes operator 0 for equality and operator 1 for inequality, on slots 38
         // and 39. Zero means not set, so these checks can never select by the value 0. Within
         // this method, the only way to reach that value is the value list at the end.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_HOMOLOGADO") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV226Poicrosswwds_20_poi_homologado1) ) )
         {
            AddWhere(sWhereString, "([POI_Homologado] = @AV226Poicrosswwds_20_poi_homologado1)");
         }
         else
         {
            GXv_int2[38] = 1;
         }
         // Operator 1 excludes rows equal to AV226. Example: value 2 with operator 1 adds the
         // inequality, sets slot 38 to 1 and leaves slot 39 at 0.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_HOMOLOGADO") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV226Poicrosswwds_20_poi_homologado1) ) )
         {
            AddWhere(sWhereString, "([POI_Homologado] <> @AV226Poicrosswwds_20_poi_homologado1)");
         }
         else
         {
            GXv_int2[39] = 1;
         }
         // Second dynamic group: it uses the same selector keys and operators as the first, read
         // from AV228, AV229 and the values AV230 to AV247, but every check also needs AV227 to be
         // true. Its slots are the first group's plus 40, so the VIN LIKE check at slot 7 becomes
         // slot 47 here and 87 in the third group. With AV227 false, all slots 40 to 79 are set to
         // 1 regardless of the selector.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_NUMBER") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV230Poicrosswwds_24_poi_order_number2 ))) ) )
         {
            AddWhere(sWhereString, "([POI_order_number] like @lV230Poicrosswwds_24_poi_order_number2)");
         }
         else
         {
            GXv_int2[40] = 1;
         }
         // Operator-1 form for the second group, slot 41. The groups are independent, so groups
         // one and two may target the same column, and both conditions are then added.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_NUMBER") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV230Poicrosswwds_24_poi_order_number2 ))) ) )
         {
            AddWhere(sWhereString, "([POI_order_number] like '%' + @lV230Poicrosswwds_24_poi_order_number2)");
         }
         else
         {
            GXv_int2[41] = 1;
         }
         // Order date in group two, slots 42 to 46, with value AV231 and range end AV232. The
         // strict, equal and inclusive-range meanings of operators 0 to 3 match group one.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV231Poicrosswwds_25_poi_order_date2) )
         {
            AddWhere(sWhereString, "([POI_order_date] < @AV231Poicrosswwds_25_poi_order_date2)");
         }
         else
         {
            GXv_int2[42] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV231Poicrosswwds_25_poi_order_date2) )
         {
            AddWhere(sWhereString, "([POI_order_date] = @AV231Poicrosswwds_25_poi_order_date2)");
         }
         else
         {
            GXv_int2[43] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV231Poicrosswwds_25_poi_order_date2) )
         {
            AddWhere(sWhereString, "([POI_order_date] > @AV231Poicrosswwds_25_poi_order_date2)");
         }
         else
         {
            GXv_int2[44] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV231Poicrosswwds_25_poi_order_date2) )
         {
            AddWhere(sWhereString, "([POI_order_date] >= @AV231Poicrosswwds_25_poi_order_date2)");
         }
         else
         {
            GXv_int2[45] = 1;
         }
         // Range end for group two's order date, slot 46. As in group one, it needs only operator
         // 3, the enabled flag and a set AV232.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV232Poicrosswwds_26_poi_order_date_to2) )
         {
            AddWhere(sWhereString, "([POI_order_date] <= @AV232Poicrosswwds_26_poi_order_date_to2)");
         }
         else
         {
            GXv_int2[46] = 1;
         }
         // VIN in group two, slots 47 and 48, matching slots 7 and 8 of group one.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_VIN") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV233Poicrosswwds_27_poi_vin2 ))) ) )
         {
            AddWhere(sWhereString, "([POI_vin] like @lV233Poicrosswwds_27_poi_vin2)");
         }
         else
         {
            GXv_int2[47] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_VIN") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV233Poicrosswwds_27_poi_vin2 ))) ) )
         {
            AddWhere(sWhereString, "([POI_vin] like '%' + @lV233Poicrosswwds_27_poi_vin2)");
         }
         else
         {
            GXv_int2[48] = 1;
         }
         // Dealer number in group two, slots 49 and 50. A dealer condition from group one can be
         // present at the same time.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_DEALER_NUMBER") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV234Poicrosswwds_28_poi_dealer_number2 ))) ) )
         {
            AddWhere(sWhereString, "([POI_dealer_number] like @lV234Poicrosswwds_28_poi_dealer_number2)");
         }
         else
         {
            GXv_int2[49] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_DEALER_NUMBER") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV234Poicrosswwds_28_poi_dealer_number2 ))) ) )
         {
            AddWhere(sWhereString, "([POI_dealer_number] like '%' + @lV234Poicrosswwds_28_poi_dealer_number2)");
         }
         else
         {
            GXv_int2[50] = 1;
         }
         // Company name in group two, slots 51 and 52, value AV235.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_COMPANY_NAME") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV235Poicrosswwds_29_poi_company_name2 ))) ) )
         {
            AddWhere(sWhereString, "([POI_company_name] like @lV235Poicrosswwds_29_poi_company_name2)");
         }
         else
         {
            GXv_int2[51] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_COMPANY_NAME") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV235Poicrosswwds_29_poi_company_name2 ))) ) )
         {
            AddWhere(sWhereString, "([POI_company_name] like '%' + @lV235Poicrosswwds_29_poi_company_name2)");
         }
         else
         {
            GXv_int2[52] = 1;
         }
         // Tax number in group two, slots 53 and 54, value AV236.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Poicrosswwds_30_poi_customer_tax_number_rut2 ))) ) )
         {
            AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV236Poicrosswwds_30_poi_customer_tax_number_rut2)");
         }
         else
         {
            GXv_int2[53] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Poicrosswwds_30_poi_customer_tax_number_rut2 ))) ) )
         {
            AddWhere(sWhereString, "([POI_customer_tax_number_rut] like '%' + @lV236Poicrosswwds_30_poi_customer_tax_number_rut2)");
         }
         else
         {
            GXv_int2[54] = 1;
         }
         // Brand in group two, slots 55 and 56, value AV237.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_BRAND") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Poicrosswwds_31_poi_brand2 ))) ) )
         {
            AddWhere(sWhereString, "([POI_brand] like @lV237Poicrosswwds_31_poi_brand2)");
         }
         else
         {
            GXv_int2[55] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_BRAND") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Poicrosswwds_31_poi_brand2 ))) ) )
         {
            AddWhere(sWhereString, "([POI_brand] like '%' + @lV237Poicrosswwds_31_poi_brand2)");
         }
         else
         {
            GXv_int2[56] = 1;
         }
         // Worker name in group two, slots 57 and 58, value AV238.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_WORKER_NAME") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Poicrosswwds_32_poi_worker_name2 ))) ) )
         {
            AddWhere(sWhereString, "([POI_worker_name] like @lV238Poicrosswwds_32_poi_worker_name2)");
         }
         else
         {
            GXv_int2[57] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_WORKER_NAME") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Poicrosswwds_32_poi_worker_name2 ))) ) )
         {
            AddWhere(sWhereString, "([POI_worker_name] like '%' + @lV238Poicrosswwds_32_poi_worker_name2)");
         }
         else
         {
            GXv_int2[58] = 1;
         }
         // UploadFecha in group two, slots 59 to 63, with value AV239 and range end AV240.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV239Poicrosswwds_33_poi_uploadfecha2) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] < @AV239Poicrosswwds_33_poi_uploadfecha2)");
         }
         else
         {
            GXv_int2[59] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV239Poicrosswwds_33_poi_uploadfecha2) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] = @AV239Poicrosswwds_33_poi_uploadfecha2)");
         }
         else
         {
            GXv_int2[60] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV239Poicrosswwds_33_poi_uploadfecha2) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] > @AV239Poicrosswwds_33_poi_uploadfecha2)");
         }
         else
         {
            GXv_int2[61] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV239Poicrosswwds_33_poi_uploadfecha2) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] >= @AV239Poicrosswwds_33_poi_uploadfecha2)");
         }
         else
         {
            GXv_int2[62] = 1;
         }
         // The upper end at slot 63 fires without the lower end when AV239 is DateTime.MinValue
         // and operator 3 is chosen.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV240Poicrosswwds_34_poi_uploadfecha_to2) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] <= @AV240Poicrosswwds_34_poi_uploadfecha_to2)");
         }
         else
         {
            GXv_int2[63] = 1;
         }
         // UploadHora text forms in group two, slots 64 and 65.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADHORA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV241Poicrosswwds_35_poi_uploadhora2 ))) ) )
         {
            AddWhere(sWhereString, "([POI_UploadHora] like @lV241Poicrosswwds_35_poi_uploadhora2)");
         }
         else
         {
            GXv_int2[64] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADHORA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV241Poicrosswwds_35_poi_uploadhora2 ))) ) )
         {
            AddWhere(sWhereString, "([POI_UploadHora] like '%' + @lV241Poicrosswwds_35_poi_uploadhora2)");
         }
         else
         {
            GXv_int2[65] = 1;
         }
         // FolioSII in group two, slots 66 to 68. As in group one, both operator 3 and the value 0
         // leave all three slots at 1.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV242Poicrosswwds_36_poi_syvevel_foliosii2) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FolioSII] < @AV242Poicrosswwds_36_poi_syvevel_foliosii2)");
         }
         else
         {
            GXv_int2[66] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV242Poicrosswwds_36_poi_syvevel_foliosii2) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FolioSII] = @AV242Poicrosswwds_36_poi_syvevel_foliosii2)");
         }
         else
         {
            GXv_int2[67] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV242Poicrosswwds_36_poi_syvevel_foliosii2) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FolioSII] > @AV242Poicrosswwds_36_poi_syvevel_foliosii2)");
         }
         else
         {
            GXv_int2[68] = 1;
         }
         // FechaSII in group two, slots 69 to 73, with value AV243 and range end AV244.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV243Poicrosswwds_37_poi_syvevel_fechasii2) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] < @AV243Poicrosswwds_37_poi_syvevel_fechasii2)");
         }
         else
         {
            GXv_int2[69] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV243Poicrosswwds_37_poi_syvevel_fechasii2) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] = @AV243Poicrosswwds_37_poi_syvevel_fechasii2)");
         }
         else
         {
            GXv_int2[70] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV243Poicrosswwds_37_poi_syvevel_fechasii2) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] > @AV243Poicrosswwds_37_poi_syvevel_fechasii2)");
         }
         else
         {
            GXv_int2[71] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV243Poicrosswwds_37_poi_syvevel_fechasii2) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV243Poicrosswwds_37_poi_syvevel_fechasii2)");
         }
         else
         {
            GXv_int2[72] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV244Poicrosswwds_38_poi_syvevel_fechasii_to2) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV244Poicrosswwds_38_poi_syvevel_fechasii_to2)");
         }
         else
         {
            GXv_int2[73] = 1;
         }
         // TipoDocto in group two, slots 74 and 75, value AV245.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Poicrosswwds_39_poi_syvevel_tipodocto2 ))) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like @lV245Poicrosswwds_39_poi_syvevel_tipodocto2)");
         }
         else
         {
            GXv_int2[74] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Poicrosswwds_39_poi_syvevel_tipodocto2 ))) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like '%' + @lV245Poicrosswwds_39_poi_syvevel_tipodocto2)");
         }
         else
         {
            GXv_int2[75] = 1;
         }
         // CarAdvisor in group two, slots 76 and 77, value AV246.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Poicrosswwds_40_poi_syvevel_caradvisor2 ))) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV246Poicrosswwds_40_poi_syvevel_caradvisor2)");
         }
         else
         {
            GXv_int2[76] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Poicrosswwds_40_poi_syvevel_caradvisor2 ))) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like '%' + @lV246Poicrosswwds_40_poi_syvevel_caradvisor2)");
         }
         else
         {
            GXv_int2[77] = 1;
         }
         // Homologado equality and inequality in group two, slots 78 and 79, value AV247. Zero
         // again means not set.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_HOMOLOGADO") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV247Poicrosswwds_41_poi_homologado2) ) )
         {
            AddWhere(sWhereString, "([POI_Homologado] = @AV247Poicrosswwds_41_poi_homologado2)");
         }
         else
         {
            GXv_int2[78] = 1;
         }
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_HOMOLOGADO") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV247Poicrosswwds_41_poi_homologado2) ) )
         {
            AddWhere(sWhereString, "([POI_Homologado] <> @AV247Poicrosswwds_41_poi_homologado2)");
         }
         else
         {
            // Slot 79 is the last of group two; group three starts at 80.
            GXv_int2[79] = 1;
         }
         // Third dynamic group, gated by AV248, with selector AV249, operator AV250 and values
         // AV251 to AV268, on slots 80 to 119. Its checks follow group two one for one. Keeping
         // the three groups in the same order is what keeps the fixed offset of 40 between
         // matching slots.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_NUMBER") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV251Poicrosswwds_45_poi_order_number3 ))) ) )
         {
            AddWhere(sWhereString, "([POI_order_number] like @lV251Poicrosswwds_45_poi_order_number3)");
         }
         else
         {
            GXv_int2[80] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_NUMBER") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV251Poicrosswwds_45_poi_order_number3 ))) ) )
         {
            AddWhere(sWhereString, "([POI_order_number] like '%' + @lV251Poicrosswwds_45_poi_order_number3)");
         }
         else
         {
            GXv_int2[81] = 1;
         }
         // Order date in group three, slots 82 to 86, value AV252.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV252Poicrosswwds_46_poi_order_date3) )
         {
            AddWhere(sWhereString, "([POI_order_date] < @AV252Poicrosswwds_46_poi_order_date3)");
         }
         else
         {
            GXv_int2[82] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV252Poicrosswwds_46_poi_order_date3) )
         {
            AddWhere(sWhereString, "([POI_order_date] = @AV252Poicrosswwds_46_poi_order_date3)");
         }
         else
         {
            GXv_int2[83] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV252Poicrosswwds_46_poi_order_date3) )
         {
            AddWhere(sWhereString, "([POI_order_date] > @AV252Poicrosswwds_46_poi_order_date3)");
         }
         else
         {
            GXv_int2[84] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV252Poicrosswwds_46_poi_order_date3) )
         {
            AddWhere(sWhereString, "([POI_order_date] >= @AV252Poicrosswwds_46_poi_order_date3)");
         }
         else
         {
            GXv_int2[85] = 1;
         }
         // Group three's order-date range end, slot 86, read from AV253.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV253Poicrosswwds_47_poi_order_date_to3) )
         {
            AddWhere(sWhereString, "([POI_order_date] <= @AV253Poicrosswwds_47_poi_order_date_to3)");
         }
         else
         {
            GXv_int2[86] = 1;
         }
         // VIN in group three, slots 87 and 88, value AV254.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_VIN") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV254Poicrosswwds_48_poi_vin3 ))) ) )
         {
            AddWhere(sWhereString, "([POI_vin] like @lV254Poicrosswwds_48_poi_vin3)");
         }
         else
         {
            GXv_int2[87] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_VIN") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV254Poicrosswwds_48_poi_vin3 ))) ) )
         {
            AddWhere(sWhereString, "([POI_vin] like '%' + @lV254Poicrosswwds_48_poi_vin3)");
         }
         else
         {
            GXv_int2[88] = 1;
         }
         // Dealer number in group three, slots 89 and 90, value AV255.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_DEALER_NUMBER") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV255Poicrosswwds_49_poi_dealer_number3 ))) ) )
         {
            AddWhere(sWhereString, "([POI_dealer_number] like @lV255Poicrosswwds_49_poi_dealer_number3)");
         }
         else
         {
            GXv_int2[89] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_DEALER_NUMBER") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV255Poicrosswwds_49_poi_dealer_number3 ))) ) )
         {
            AddWhere(sWhereString, "([POI_dealer_number] like '%' + @lV255Poicrosswwds_49_poi_dealer_number3)");
         }
         else
         {
            GXv_int2[90] = 1;
         }
         // Company name in group three, slots 91 and 92, value AV256.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_COMPANY_NAME") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV256Poicrosswwds_50_poi_company_name3 ))) ) )
         {
            AddWhere(sWhereString, "([POI_company_name] like @lV256Poicrosswwds_50_poi_company_name3)");
         }
         else
         {
            GXv_int2[91] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_COMPANY_NAME") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV256Poicrosswwds_50_poi_company_name3 ))) ) )
         {
            AddWhere(sWhereString, "([POI_company_name] like '%' + @lV256Poicrosswwds_50_poi_company_name3)");
         }
         else
         {
            GXv_int2[92] = 1;
         }
         // Tax number in group three, slots 93 and 94, value AV257.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV257Poicrosswwds_51_poi_customer_tax_number_rut3 ))) ) )
         {
            AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV257Poicrosswwds_51_poi_customer_tax_number_rut3)");
         }
         else
         {
            GXv_int2[93] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV257Poicrosswwds_51_poi_customer_tax_number_rut3 ))) ) )
         {
            AddWhere(sWhereString, "([POI_customer_tax_number_rut] like '%' + @lV257Poicrosswwds_51_poi_customer_tax_number_rut3)");
         }
         else
         {
            GXv_int2[94] = 1;
         }
         // Brand in group three, slots 95 and 96, value AV258.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_BRAND") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV258Poicrosswwds_52_poi_brand3 ))) ) )
         {
            AddWhere(sWhereString, "([POI_brand] like @lV258Poicrosswwds_52_poi_brand3)");
         }
         else
         {
            GXv_int2[95] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_BRAND") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV258Poicrosswwds_52_poi_brand3 ))) ) )
         {
            AddWhere(sWhereString, "([POI_brand] like '%' + @lV258Poicrosswwds_52_poi_brand3)");
         }
         else
         {
            GXv_int2[96] = 1;
         }
         // Worker name in group three, slots 97 and 98, value AV259.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_WORKER_NAME") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV259Poicrosswwds_53_poi_worker_name3 ))) ) )
         {
            AddWhere(sWhereString, "([POI_worker_name] like @lV259Poicrosswwds_53_poi_worker_name3)");
         }
         else
         {
            GXv_int2[97] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_WORKER_NAME") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV259Poicrosswwds_53_poi_worker_name3 ))) ) )
         {
            AddWhere(sWhereString, "([POI_worker_name] like '%' + @lV259Poicrosswwds_53_poi_worker_name3)");
         }
         else
         {
            GXv_int2[98] = 1;
         }
         // UploadFecha in group three, slots 99 to 103, with value AV260 and range end AV261.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV260Poicrosswwds_54_poi_uploadfecha3) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] < @AV260Poicrosswwds_54_poi_uploadfecha3)");
         }
         else
         {
            GXv_int2[99] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV260Poicrosswwds_54_poi_uploadfecha3) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] = @AV260Poicrosswwds_54_poi_uploadfecha3)");
         }
         else
         {
            GXv_int2[100] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV260Poicrosswwds_54_poi_uploadfecha3) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] > @AV260Poicrosswwds_54_poi_uploadfecha3)");
         }
         else
         {
            GXv_int2[101] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV260Poicrosswwds_54_poi_uploadfecha3) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] >= @AV260Poicrosswwds_54_poi_uploadfecha3)");
         }
         else
         {
            GXv_int2[102] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV261Poicrosswwds_55_poi_uploadfecha_to3) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] <= @AV261Poicrosswwds_55_poi_uploadfecha_to3)");
         }
         else
         {
            GXv_int2[103] = 1;
         }
         // UploadHora in group three, slots 104 and 105, value AV262.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADHORA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV262Poicrosswwds_56_poi_uploadhora3 ))) ) )
         {
            AddWhere(sWhereString, "([POI_UploadHora] like @lV262Poicrosswwds_56_poi_uploadhora3)");
         }
         else
         {
            GXv_int2[104] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADHORA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV262Poicrosswwds_56_poi_uploadhora3 ))) ) )
         {
            AddWhere(sWhereString, "([POI_UploadHora] like '%' + @lV262Poicrosswwds_56_poi_uploadhora3)");
         }
         else
         {
            GXv_int2[105] = 1;
         }
         // FolioSII in group three, slots 106 to 108, value AV263.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV263Poicrosswwds_57_poi_syvevel_foliosii3) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FolioSII] < @AV263Poicrosswwds_57_poi_syvevel_foliosii3)");
         }
         else
         {
            GXv_int2[106] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV263Poicrosswwds_57_poi_syvevel_foliosii3) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FolioSII] = @AV263Poicrosswwds_57_poi_syvevel_foliosii3)");
         }
         else
         {
            GXv_int2[107] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV263Poicrosswwds_57_poi_syvevel_foliosii3) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FolioSII] > @AV263Poicrosswwds_57_poi_syvevel_foliosii3)");
         }
         else
         {
            GXv_int2[108] = 1;
         }
         // FechaSII in group three, slots 109 to 113, with value AV264 and range end AV265.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV264Poicrosswwds_58_poi_syvevel_fechasii3) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] < @AV264Poicrosswwds_58_poi_syvevel_fechasii3)");
         }
         else
         {
            GXv_int2[109] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV264Poicrosswwds_58_poi_syvevel_fechasii3) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] = @AV264Poicrosswwds_58_poi_syvevel_fechasii3)");
         }
         else
         {
            GXv_int2[110] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV264Poicrosswwds_58_poi_syvevel_fechasii3) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] > @AV264Poicrosswwds_58_poi_syvevel_fechasii3)");
         }
         else
         {
            GXv_int2[111] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV264Poicrosswwds_58_poi_syvevel_fechasii3) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV264Poicrosswwds_58_poi_syvevel_fechasii3)");
         }
         else
         {
            GXv_int2[112] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV265Poicrosswwds_59_poi_syvevel_fechasii_to3) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV265Poicrosswwds_59_poi_syvevel_fechasii_to3)");
         }
         else
         {
            GXv_int2[113] = 1;
         }
         // TipoDocto in group three, slots 114 and 115, value AV266.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV266Poicrosswwds_60_poi_syvevel_tipodocto3 ))) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like @lV266Poicrosswwds_60_poi_syvevel_tipodocto3)");
         }
         else
         {
            GXv_int2[114] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV266Poicrosswwds_60_poi_syvevel_tipodocto3 ))) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like '%' + @lV266Poicrosswwds_60_poi_syvevel_tipodocto3)");
         }
         else
         {
            GXv_int2[115] = 1;
         }
         // CarAdvisor in group three, slots 116 and 117, value AV267.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV267Poicrosswwds_61_poi_syvevel_caradvisor3 ))) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV267Poicrosswwds_61_poi_syvevel_caradvisor3)");
         }
         else
         {
            GXv_int2[116] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV267Poicrosswwds_61_poi_syvevel_caradvisor3 ))) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like '%' + @lV267Poicrosswwds_61_poi_syvevel_caradvisor3)");
         }
         else
         {
            GXv_int2[117] = 1;
         }
         // Homologado in group three, slots 118 and 119, which closes the dynamic groups at 3 × 40
         // = 120 slots.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_HOMOLOGADO") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV268Poicrosswwds_62_poi_homologado3) ) )
         {
            AddWhere(sWhereString, "([POI_Homologado] = @AV268Poicrosswwds_62_poi_homologado3)");
         }
         else
         {
            GXv_int2[118] = 1;
         }
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_HOMOLOGADO") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV268Poicrosswwds_62_poi_homologado3) ) )
         {
            AddWhere(sWhereString, "([POI_Homologado] <> @AV268Poicrosswwds_62_poi_homologado3)");
         }
         else
         {
            GXv_int2[119] = 1;
         }
         // Per-column filters follow, none of them driven by a selector. Each text column has a
         // pair of checks. The LIKE check runs only when the exact-selection value (_sel) is blank
         // and the typed text is not. These conditions are added in addition to any dynamic-group
         // condition on the same column. Example: text "D" with a blank _sel adds this LIKE,
         // leaving slot 120 at 0.
         if ( ( (String.IsNullOrEmpty(StringUtil.RTrim( AV270Poicrosswwds_64_tfpoi_dealer_number_sel))) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV269Poicrosswwds_63_tfpoi_dealer_number))) ) )
         {
            AddWhere(sWhereString, "([POI_dealer_number] like @lV269Poicrosswwds_63_tfpoi_dealer_number)");
         }
         else
         {
            GXv_int2[120] = 1;
         }
         // An exact selection wins over typed text. This check needs only _sel to be non-blank,
         // and the LIKE check above runs only when _sel is blank, so the two never fire together.
         // Example: _sel "D01" with text "D" adds only this equality, so slot 120 is 1 and slot
         // 121 is 0.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV270Poicrosswwds_64_tfpoi_dealer_number_sel))) )
         {
            AddWhere(sWhereString, "([POI_dealer_number] = @AV270Poicrosswwds_64_tfpoi_dealer_number_sel)");
         }
         else
         {
            GXv_int2[121] = 1;
         }
         // Order number by column, slots 122 and 123. This is independent of any order-number
         // condition added by a dynamic group.
         if ( ( (String.IsNullOrEmpty(StringUtil.RTrim( AV272Poicrosswwds_66_tfpoi_order_number_sel))) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV271Poicrosswwds_65_tfpoi_order_number))) ) )
         {
            AddWhere(sWhereString, "([POI_order_number] like @lV271Poicrosswwds_65_tfpoi_order_number)");
         }
         else
         {
            GXv_int2[122] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV272Poicrosswwds_66_tfpoi_order_number_sel))) )
         {
            AddWhere(sWhereString, "([POI_order_number] = @AV272Poicrosswwds_66_tfpoi_order_number_sel)");
         }
         else
         {
            GXv_int2[123] = 1;
         }
         // Suborder, slots 124 and 125. This column is not offered by the dynamic groups.
         if ( ( (String.IsNullOrEmpty(StringUtil.RTrim( AV274Poicrosswwds_68_tfpoi_suborder_sel))) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV273Poicrosswwds_67_tfpoi_suborder))) ) )
         {
            AddWhere(sWhereString, "([POI_suborder] like @lV273Poicrosswwds_67_tfpoi_suborder)");
         }
         else
         {
            GXv_int2[124] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV274Poicrosswwds_68_tfpoi_suborder_sel))) )
         {
            AddWhere(sWhereString, "([POI_suborder] = @AV274Poicrosswwds_68_tfpoi_suborder_sel)");
         }
         else
         {
            GXv_int2[125] = 1;
         }
         // Dates in this section are plain inclusive ranges with no operator. A from value adds
         // >=, and a to value adds <=, each on its own slot (126 and 127 for order date). Both set
         // gives a closed range, one set gives an open range, and neither adds nothing.
         if ( ! (DateTime.MinValue==AV275Poicrosswwds_69_tfpoi_order_date) )
         {
            AddWhere(sWhereString, "([POI_order_date] >= @AV275Poicrosswwds_69_tfpoi_order_date)");
         }
         else
         {
            GXv_int2[126] = 1;
         }
         // Checked apart from the from value, so a to value alone still adds this upper bound.
         if ( ! (DateTime.MinValue==AV276Poicrosswwds_70_tfpoi_order_date_to) )
         {
            AddWhere(sWhereString, "([POI_order_date] <= @AV276Poicrosswwds_70_tfpoi_order_date_to)");
         }
         else
         {
            GXv_int2[127] = 1;
         }
         // Order mode, slots 128 and 129, with the same override rule: a non-blank _sel suppresses
         // the LIKE check.
         if ( ( (String.IsNullOrEmpty(StringUtil.RTrim( AV278Poicrosswwds_72_tfpoi_order_mode_sel))) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV277Poicrosswwds_71_tfpoi_order_mode))) ) )
         {
            AddWhere(sWhereString, "([POI_order_mode] like @lV277Poicrosswwds_71_tfpoi_order_mode)");
         }
         else
         {
            GXv_int2[128] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV278Poicrosswwds_72_tfpoi_order_mode_sel))) )
         {
            AddWhere(sWhereString, "([POI_order_mode] = @AV278Poicrosswwds_72_tfpoi_order_mode_sel)");
         }
         else
         {
            GXv_int2[129] = 1;
         }
         // Client number, slots 130 and 131. Client number is not among the dynamic selectors.
         if ( ( (String.IsNullOrEmpty(StringUtil.RTrim( AV280Poicrosswwds_74_tfpoi_client_number_sel))) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV279Poicrosswwds_73_tfpoi_client_number))) ) )
         {
            AddWhere(sWhereString, "([POI_client_number] like @lV279Poicrosswwds_73_tfpoi_client_number)");
         }
         else
         {
            GXv_int2[130] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV280Poicrosswwds_74_tfpoi_client_number_sel))) )
         {
            AddWhere(sWhereString, "([POI_client_number] = @AV280Poicrosswwds_74_tfpoi_client_number_sel)");
         }
         else
         {
            GXv_int2[131] = 1;
         }
         // Tax number by column, slots 132 and 133.
         if ( ( (String.IsNullOrEmpty(StringUtil.RTrim( AV282Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel))) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV281Poicrosswwds_75_tfpoi_customer_tax_number_rut))) ) )
         {
            AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV281Poicrosswwds_75_tfpoi_customer_tax_number_rut)");
         }
         else
         {
            GXv_int2[132] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV282Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel))) )
         {
            AddWhere(sWhereString, "([POI_customer_tax_number_rut] = @AV282Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel)");
         }
         else
         {
            GXv_int2[133] = 1;
         }
         // First name, slots 134 and 135.
         if ( ( (String.IsNullOrEmpty(StringUtil.RTrim( AV284Poicrosswwds_78_tfpoi_customer_first_name_sel))) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV283Poicrosswwds_77_tfpoi_customer_first_name))) ) )
         {
            AddWhere(sWhereString, "([POI_customer_first_name] like @lV283Poicrosswwds_77_tfpoi_customer_first_name)");
         }
         else
         {
            GXv_int2[134] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV284Poicrosswwds_78_tfpoi_customer_first_name_sel))) )
         {
            AddWhere(sWhereString, "([POI_customer_first_name] = @AV284Poicrosswwds_78_tfpoi_customer_first_name_sel)");
         }
         else
         {
            GXv_int2[135] = 1;
         }
         // Surname, slots 136 and 137.
         if ( ( (String.IsNullOrEmpty(StringUtil.RTrim( AV286Poicrosswwds_80_tfpoi_customer_surname_sel))) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV285Poicrosswwds_79_tfpoi_customer_surname))) ) )
         {
            AddWhere(sWhereString, "([POI_customer_surname] like @lV285Poicrosswwds_79_tfpoi_customer_surname)");
         }
         else
         {
            GXv_int2[136] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV286Poicrosswwds_80_tfpoi_customer_surname_sel))) )
         {
            AddWhere(sWhereString, "([POI_customer_surname] = @AV286Poicrosswwds_80_tfpoi_customer_surname_sel)");
         }
         else
         {
            GXv_int2[137] = 1;
         }
         // Company name by column, slots 138 and 139.
         if ( ( (String.IsNullOrEmpty(StringUtil.RTrim( AV288Poicrosswwds_82_tfpoi_company_name_sel))) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV287Poicrosswwds_81_tfpoi_company_name))) ) )
         {
            AddWhere(sWhereString, "([POI_company_name] like @lV287Poicrosswwds_81_tfpoi_company_name)");
         }
         else
         {
            GXv_int2[138] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV288Poicrosswwds_82_tfpoi_company_name_sel))) )
         {
            AddWhere(sWhereString, "([POI_company_name] = @AV288Poicrosswwds_82_tfpoi_company_name_sel)");
         }
         else
         {
            GXv_int2[139] = 1;
         }
         // Email, slots 140 and 141.
         if ( ( (String.IsNullOrEmpty(StringUtil.RTrim( AV290Poicrosswwds_84_tfpoi_customer_email_sel))) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV289Poicrosswwds_83_tfpoi_customer_email))) ) )
         {
            AddWhere(sWhereString, "([POI_customer_email] like @lV289Poicrosswwds_83_tfpoi_customer_email)");
         }
         else
         {
            GXv_int2[140] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV290Poicrosswwds_84_tfpoi_customer_email_sel))) )
         {
            AddWhere(sWhereString, "([POI_customer_email] = @AV290Poicrosswwds_84_tfpoi_customer_email_sel)");
         }
         else
         {
            GXv_int2[141] = 1;
         }
         // Reception date range, slots 142 and 143. Each end is tested against DateTime.MinValue
         // on its own.
         if ( ! (DateTime.MinValue==AV291Poicrosswwds_85_tfpoi_reception_date) )
         {
            AddWhere(sWhereString, "([POI_reception_date] >= @AV291Poicrosswwds_85_tfpoi_reception_date)");
         }
         else
         {
            GXv_int2[142] = 1;
         }
         if ( ! (DateTime.MinValue==AV292Poicrosswwds_86_tfpoi_reception_date_to) )
         {
            AddWhere(sWhereString, "([POI_reception_date] <= @AV292Poicrosswwds_86_tfpoi_reception_date_to)");
         }
         else
         {
            GXv_int2[143] = 1;
         }
         // Recipt date range, slots 144 and 145, with both ends inclusive.
         if ( ! (DateTime.MinValue==AV293Poicrosswwds_87_tfpoi_recipt_date) )
         {
            AddWhere(sWhereString, "([POI_recipt_date] >= @AV293Poicrosswwds_87_tfpoi_recipt_date)");
         }
         else
         {
            GXv_int2[144] = 1;
         }
         if ( ! (DateTime.MinValue==AV294Poicrosswwds_88_tfpoi_recipt_date_to) )
         {
            AddWhere(sWhereString, "([POI_recipt_date] <= @AV294Poicrosswwds_88_tfpoi_recipt_date_to)");
         }
         else
         {
            GXv_int2[145] = 1;
         }
         // UploadFecha range, slots 146 and 147. It can be added alongside an UploadFecha
         // condition from any dynamic group.
         if ( ! (DateTime.MinValue==AV295Poicrosswwds_89_tfpoi_uploadfecha) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] >= @AV295Poicrosswwds_89_tfpoi_uploadfecha)");
         }
         else
         {
            GXv_int2[146] = 1;
         }
         if ( ! (DateTime.MinValue==AV296Poicrosswwds_90_tfpoi_uploadfecha_to) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] <= @AV296Poicrosswwds_90_tfpoi_uploadfecha_to)");
         }
         else
         {
            GXv_int2[147] = 1;
         }
         // UploadHora text filter by column, slots 148 and 149.
         if ( ( (String.IsNullOrEmpty(StringUtil.RTrim( AV298Poicrosswwds_92_tfpoi_uploadhora_sel))) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV297Poicrosswwds_91_tfpoi_uploadhora))) ) )
         {
            AddWhere(sWhereString, "([POI_UploadHora] like @lV297Poicrosswwds_91_tfpoi_uploadhora)");
         }
         else
         {
            GXv_int2[148] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV298Poicrosswwds_92_tfpoi_uploadhora_sel))) )
         {
            AddWhere(sWhereString, "([POI_UploadHora] = @AV298Poicrosswwds_92_tfpoi_uploadhora_sel)");
         }
         else
         {
            GXv_int2[149] = 1;
         }
         // VIN by column, slots 150 and 151.
         if ( ( (String.IsNullOrEmpty(StringUtil.RTrim( AV300Poicrosswwds_94_tfpoi_vin_sel))) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV299Poicrosswwds_93_tfpoi_vin))) ) )
         {
            AddWhere(sWhereString, "([POI_vin] like @lV299Poicrosswwds_93_tfpoi_vin)");
         }
         else
         {
            GXv_int2[150] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV300Poicrosswwds_94_tfpoi_vin_sel))) )
         {
            AddWhere(sWhereString, "([POI_vin] = @AV300Poicrosswwds_94_tfpoi_vin_sel)");
         }
         else
         {
            GXv_int2[151] = 1;
         }
         // Salutation, slots 152 and 153.
         if ( ( (String.IsNullOrEmpty(StringUtil.RTrim( AV302Poicrosswwds_96_tfpoi_customer_salutation_sel))) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV301Poicrosswwds_95_tfpoi_customer_salutation))) ) )
         {
            AddWhere(sWhereString, "([POI_customer_salutation] like @lV301Poicrosswwds_95_tfpoi_customer_salutation)");
         }
         else
         {
            GXv_int2[152] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV302Poicrosswwds_96_tfpoi_customer_salutation_sel))) )
         {
            AddWhere(sWhereString, "([POI_customer_salutation] = @AV302Poicrosswwds_96_tfpoi_customer_salutation_sel)");
         }
         else
         {
            GXv_int2[153] = 1;
         }
         // License plate, slots 154 and 155.
         if ( ( (String.IsNullOrEmpty(StringUtil.RTrim( AV304Poicrosswwds_98_tfpoi_license_plate_sel))) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV303Poicrosswwds_97_tfpoi_license_plate))) ) )
         {
            AddWhere(sWhereString, "([POI_license_plate] like @lV303Poicrosswwds_97_tfpoi_license_plate)");
         }
         else
         {
            GXv_int2[154] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV304Poicrosswwds_98_tfpoi_license_plate_sel))) )
         {
            AddWhere(sWhereString, "([POI_license_plate] = @AV304Poicrosswwds_98_tfpoi_license_plate_sel)");
         }
         else
         {
            GXv_int2[155] = 1;
         }
         // Brand by column, slots 156 and 157.
         if ( ( (String.IsNullOrEmpty(StringUtil.RTrim( AV306Poicrosswwds_100_tfpoi_brand_sel))) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV305Poicrosswwds_99_tfpoi_brand))) ) )
         {
            AddWhere(sWhereString, "([POI_brand] like @lV305Poicrosswwds_99_tfpoi_brand)");
         }
         else
         {
            GXv_int2[156] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV306Poicrosswwds_100_tfpoi_brand_sel))) )
         {
            AddWhere(sWhereString, "([POI_brand] = @AV306Poicrosswwds_100_tfpoi_brand_sel)");
         }
         else
         {
            GXv_int2[157] = 1;
         }
         // Model designation, slots 158 and 159.
         if ( ( (String.IsNullOrEmpty(StringUtil.RTrim( AV308Poicrosswwds_102_tfpoi_model_designation_sel))) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV307Poicrosswwds_101_tfpoi_model_designation))) ) )
         {
            AddWhere(sWhereString, "([POI_model_designation] like @lV307Poicrosswwds_101_tfpoi_model_designation)");
         }
         else
         {
            GXv_int2[158] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV308Poicrosswwds_102_tfpoi_model_designation_sel))) )
         {
            AddWhere(sWhereString, "([POI_model_designation] = @AV308Poicrosswwds_102_tfpoi_model_designation_sel)");
         }
         else
         {
            GXv_int2[159] = 1;
         }
         // CodeSII is a short range, slots 160 and 161. Zero means not set, so a from value of 0
         // adds no lower bound.
         if ( ! (0==AV309Poicrosswwds_103_tfpoi_syvevel_codesii) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_CodeSII] >= @AV309Poicrosswwds_103_tfpoi_syvevel_codesii)");
         }
         else
         {
            GXv_int2[160] = 1;
         }
         if ( ! (0==AV310Poicrosswwds_104_tfpoi_syvevel_codesii_to) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_CodeSII] <= @AV310Poicrosswwds_104_tfpoi_syvevel_codesii_to)");
         }
         else
         {
            GXv_int2[161] = 1;
         }
         // FolioSII range, slots 162 and 163. Example: from 100 and to 0 adds only the lower
         // bound, leaving slot 162 at 0 and setting slot 163 to 1.
         if ( ! (0==AV311Poicrosswwds_105_tfpoi_syvevel_foliosii) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FolioSII] >= @AV311Poicrosswwds_105_tfpoi_syvevel_foliosii)");
         }
         else
         {
            GXv_int2[162] = 1;
         }
         if ( ! (0==AV312Poicrosswwds_106_tfpoi_syvevel_foliosii_to) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FolioSII] <= @AV312Poicrosswwds_106_tfpoi_syvevel_foliosii_to)");
         }
         else
         {
            GXv_int2[163] = 1;
         }
         // FechaSII range, slots 164 and 165, with both ends inclusive.
         if ( ! (DateTime.MinValue==AV313Poicrosswwds_107_tfpoi_syvevel_fechasii) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV313Poicrosswwds_107_tfpoi_syvevel_fechasii)");
         }
         else
         {
            GXv_int2[164] = 1;
         }
         if ( ! (DateTime.MinValue==AV314Poicrosswwds_108_tfpoi_syvevel_fechasii_to) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV314Poicrosswwds_108_tfpoi_syvevel_fechasii_to)");
         }
         else
         {
            GXv_int2[165] = 1;
         }
         // CarAdvisor by column, slots 166 and 167.
         if ( ( (String.IsNullOrEmpty(StringUtil.RTrim( AV316Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel))) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV315Poicrosswwds_109_tfpoi_syvevel_caradvisor))) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV315Poicrosswwds_109_tfpoi_syvevel_caradvisor)");
         }
         else
         {
            GXv_int2[166] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV316Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel))) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] = @AV316Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel)");
         }
         else
         {
            GXv_int2[167] = 1;
         }
         // TipoSII, slots 168 and 169. This column appears only here, not among the dynamic
         // selectors.
         if ( ( (String.IsNullOrEmpty(StringUtil.RTrim( AV318Poicrosswwds_112_tfpoi_syvevel_tiposii_sel))) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV317Poicrosswwds_111_tfpoi_syvevel_tiposii))) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_TipoSII] like @lV317Poicrosswwds_111_tfpoi_syvevel_tiposii)");
         }
         else
         {
            GXv_int2[168] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV318Poicrosswwds_112_tfpoi_syvevel_tiposii_sel))) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_TipoSII] = @AV318Poicrosswwds_112_tfpoi_syvevel_tiposii_sel)");
         }
         else
         {
            GXv_int2[169] = 1;
         }
         // Decimal bounds are compared with Convert.ToDecimal(0). Decimal equality ignores scale,
         // so 0.00 also counts as not set, while a negative bound is not zero and is added.
         // Syvevel_Neto uses slots 170 and 171.
         if ( ! (Convert.ToDecimal(0)==AV319Poicrosswwds_113_tfpoi_syvevel_neto) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_Neto] >= @AV319Poicrosswwds_113_tfpoi_syvevel_neto)");
         }
         else
         {
            GXv_int2[170] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV320Poicrosswwds_114_tfpoi_syvevel_neto_to) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_Neto] <= @AV320Poicrosswwds_114_tfpoi_syvevel_neto_to)");
         }
         else
         {
            GXv_int2[171] = 1;
         }
         // Worker name by column, slots 172 and 173.
         if ( ( (String.IsNullOrEmpty(StringUtil.RTrim( AV322Poicrosswwds_116_tfpoi_worker_name_sel))) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV321Poicrosswwds_115_tfpoi_worker_name))) ) )
         {
            AddWhere(sWhereString, "([POI_worker_name] like @lV321Poicrosswwds_115_tfpoi_worker_name)");
         }
         else
         {
            GXv_int2[172] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV322Poicrosswwds_116_tfpoi_worker_name_sel))) )
         {
            AddWhere(sWhereString, "([POI_worker_name] = @AV322Poicrosswwds_116_tfpoi_worker_name_sel)");
         }
         else
         {
            GXv_int2[173] = 1;
         }
         // POI_Neto range, slots 174 and 175. Example: from 0 and to 1000 adds only the upper
         // bound, so slot 174 is 1 and slot 175 is 0.
         if ( ! (Convert.ToDecimal(0)==AV323Poicrosswwds_117_tfpoi_neto) )
         {
            AddWhere(sWhereString, "([POI_Neto] >= @AV323Poicrosswwds_117_tfpoi_neto)");
         }
         else
         {
            GXv_int2[174] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV324Poicrosswwds_118_tfpoi_neto_to) )
         {
            AddWhere(sWhereString, "([POI_Neto] <= @AV324Poicrosswwds_118_tfpoi_neto_to)");
         }
         else
         {
            GXv_int2[175] = 1;
         }
         // POI_Bruto range, slots 176 and 177, the last slots of the array.
         if ( ! (Convert.ToDecimal(0)==AV325Poicrosswwds_119_tfpoi_bruto) )
         {
            AddWhere(sWhereString, "([POI_Bruto] >= @AV325Poicrosswwds_119_tfpoi_bruto)");
         }
         else
         {
            GXv_int2[176] = 1;
         }
         if ( ! (Convert.ToDecimal(0)==AV326Poicrosswwds_120_tfpoi_bruto_to) )
         {
            AddWhere(sWhereString, "([POI_Bruto] <= @AV326Poicrosswwds_120_tfpoi_bruto_to)");
         }
         else
         {
            GXv_int2[177] = 1;
         }
         // The Homologado selection is tested through its separately passed count, not the
         // collection itself, and a count of 0 adds no condition. This is the only check without
         // an else branch and a slot.
         if ( AV327Poicrosswwds_121_tfpoi_homologado_sels_Count > 0 )
         {
            // ValueList receives the collection together with the prefix "[POI_Homologado] IN ("
            // and the closing ")", using the SQL Server dialect object created here. The outer
            // parentheses keep the list as one condition. No placeholder name is passed, so this
            // condition has no slot in the array.
            AddWhere(sWhereString, "(" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxSqlServer()).ValueList(AV327Poicrosswwds_121_tfpoi_homologado_sels, "[POI_Homologado] IN (", ")") + ")");
         }
         // The conditions are joined to the select string only after all checks have run, in the
         // order they were added.
         scmdbuf = sSelectString + sWhereString;
         // ORDER BY has to follow the conditions. Rows come back sorted by POI_order_number
         // whichever filters applied.
         scmdbuf = scmdbuf + " ORDER BY [POI_order_number]";
         // Element 0 is the command text and element 1 the slot array. The array is returned as
         // built, so its flags describe exactly the text in element 0.
         return new Object[] {scmdbuf,GXv_int2} ;
      }

   }

}
