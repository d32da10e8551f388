/*
 * Builds the SQL text for one query over the POICross table, whose WHERE clause depends on which
 * filters the caller has filled in. The first filters come from three dynamic filter slots. Each
 * slot has a selector string naming a column, an operator code and a value, and slots two and
 * three also need an enabled flag. Next come per-column filters: a text column pairs a pattern
 * value with an exact "_sel" value, and other columns take from/to bounds. Last comes an optional
 * list of homologado values. Each candidate condition goes through the base-class AddWhere only
 * when its value counts as set; otherwise its fixed position in a 178-entry short array is set to
 * 1. The method returns the SQL string and that array together, with rows sorted by
 * POI_Syvevel_TipoSII.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class poicrosswwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the query for one call from the filter values passed in. Text values that are blank
      /// after RTrim count as unset, as do dates equal to DateTime.MinValue and numbers equal to
      /// zero. The homologado collection is used only when the separate count argument is above
      /// zero. The result is a two-element Object[]: the SQL string at index 0 and the short flag
      /// array at index 1. This body reads only the AV filter arguments, the collection and its
      /// count; it evaluates the A-prefixed column arguments nowhere.
      /// </summary>
      protected Object[] conditional_P00DJ19( IGxContext context ,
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
         // Collects every condition that passes its test, in the order the tests below run. The
         // builder is only appended to the base SELECT at the end, so a condition's position in
         // the clause follows its position in this method.
         StringBuilder sWhereString = new StringBuilder();
         // Starts as the fixed SELECT ... FROM text and later gets the conditions and the ORDER BY
         // appended.
         string scmdbuf;
         // One entry per parameterised condition, indices 0 to 177 in the order the tests run. A
         // new short array starts at all zeros, so an entry stays 0 when its condition is added
         // and becomes 1 when it is left out. The homologado IN list at the end has no entry here.
         short[] GXv_int = new short[178];
         // The returned pair: slot 0 takes the command text and slot 1 takes the flag array.
         Object[] GXv_Object = new Object[2];
         // Selects 31 columns of POICross in a fixed order, which is the order they appear in each
         // result row. No condition changes this column list; only the WHERE and ORDER BY parts
         // that follow vary.
         scmdbuf = "SELECT [POI_Syvevel_TipoSII], [POI_Bruto], [POI_Neto], [POI_Syvevel_Neto], [POI_Syvevel_CodeSII], [POI_model_designation], [POI_license_plate], [POI_customer_salutation], [POI_recipt_date], [POI_reception_date], [POI_customer_email], [POI_customer_surname], [POI_customer_first_name], [POI_client_number], [POI_order_mode], [POI_suborder], [POI_Homologado], [POI_Syvevel_CarAdvisor], [POI_Syvevel_TipoDocto], [POI_Syvevel_FechaSII], [POI_Syvevel_FolioSII], [POI_UploadHora], [POI_UploadFecha], [POI_worker_name], [POI_brand], [POI_customer_tax_number_rut], [POI_company_name], [POI_dealer_number], [POI_vin], [POI_order_date], [POI_order_number] FROM [POICross]";
         // Slot 1 has no enabled flag, so its selector alone decides. Selectors are compared with
         // StrCmp against upper-case column tags, and a selector that matches no tag adds nothing.
         // Operator 0 on a text column gives a plain like, with no wildcard written into the SQL.
         // The test reads AV209, but the SQL binds the separately named @lV209 placeholder.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_NUMBER") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV209Poicrosswwds_3_poi_order_number1)) ) )
         {
            // Any pattern characters for this like must already be in the bound lV value, since
            // the SQL text adds none of its own.
            AddWhere(sWhereString, "([POI_order_number] like @lV209Poicrosswwds_3_poi_order_number1)");
         }
         else
         {
            // Index 0 becomes 1 for every other selector or operator, and also when the order
            // number is blank. For example, selector POI_VIN leaves this condition out and marks
            // index 0.
            GXv_int[0] = 1;
         }
         // Operator 1 on the same column writes a leading '%' into the SQL, so any text may come
         // before the bound pattern. Operators 0 and 1 exclude each other, so for order number at
         // most one of indices 0 and 1 stays 0.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_NUMBER") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV209Poicrosswwds_3_poi_order_number1)) ) )
         {
            // The '%' is concatenated in SQL, not in the C# value, so the parameter itself carries
            // only what the caller put in it.
            AddWhere(sWhereString, "([POI_order_number] like '%' + @lV209Poicrosswwds_3_poi_order_number1)");
         }
         else
         {
            // Index 1 covers only this leading-wildcard variant; operators 2 and 3 on a text
            // column match neither test, and both indices 0 and 1 become 1.
            GXv_int[1] = 1;
         }
         // Date selectors use four operator codes instead of two: 0 strictly before, 1 equal, 2
         // strictly after, 3 a range. DateTime.MinValue counts as no date entered, so such a value
         // adds no condition at all.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV210Poicrosswwds_4_poi_order_date1) ) )
         {
            // A strict less-than, so rows whose order date equals the entered value are excluded.
            AddWhere(sWhereString, "([POI_order_date] < @AV210Poicrosswwds_4_poi_order_date1)");
         }
         else
         {
            // Index 2 is the first of five indices (2 to 6) that belong to the order date under
            // slot 1.
            GXv_int[2] = 1;
         }
         // Operator 1 compares for exact equality on the stored date value.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV210Poicrosswwds_4_poi_order_date1) ) )
         {
            // The equality compares whatever the column and the parameter hold; any time part
            // takes part in the comparison.
            AddWhere(sWhereString, "([POI_order_date] = @AV210Poicrosswwds_4_poi_order_date1)");
         }
         else
         {
            // Index 3 marks equality as absent.
            GXv_int[3] = 1;
         }
         // Operator 2 is the mirror of operator 0: strictly after the entered date.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV210Poicrosswwds_4_poi_order_date1) ) )
         {
            AddWhere(sWhereString, "([POI_order_date] > @AV210Poicrosswwds_4_poi_order_date1)");
         }
         else
         {
            // Index 4 covers the strictly-after variant.
            GXv_int[4] = 1;
         }
         // Operator 3 yields up to two conditions: this inclusive lower bound from the first date
         // and the next inclusive upper bound from the "_to" date. Each end is tested on its own.
         // With a from date and a MinValue to date, index 5 stays 0 and index 6 becomes 1, leaving
         // an open-ended range.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV210Poicrosswwds_4_poi_order_date1) ) )
         {
            // The inclusive >= makes the entered start date itself part of the range.
            AddWhere(sWhereString, "([POI_order_date] >= @AV210Poicrosswwds_4_poi_order_date1)");
         }
         else
         {
            // Index 5 is the lower bound of the operator 3 range.
            GXv_int[5] = 1;
         }
         // The upper bound depends only on the "_to" argument, not on the from date, so a range
         // given only by its end also works.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV211Poicrosswwds_5_poi_order_date_to1) ) )
         {
            // With both ends set, the two conditions together keep rows whose order date lies
            // between the two values, both ends included. If from is later than to, no row can
            // pass both.
            AddWhere(sWhereString, "([POI_order_date] <= @AV211Poicrosswwds_5_poi_order_date_to1)");
         }
         else
         {
            // Index 6 completes the order date group for slot 1.
            GXv_int[6] = 1;
         }
         // The VIN filter follows the same two-operator text pattern as the order number: 0 is a
         // plain like on @lV212, 1 adds a leading '%'.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_VIN") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Poicrosswwds_6_poi_vin1)) ) )
         {
            // The blank test uses the AV212 value, while the bound placeholder is lV212; the two
            // names are separate arguments to the command.
            AddWhere(sWhereString, "([POI_vin] like @lV212Poicrosswwds_6_poi_vin1)");
         }
         else
         {
            // Index 7 marks the plain VIN like as absent.
            GXv_int[7] = 1;
         }
         // A VIN entered with trailing spaces still counts as set, because RTrim runs only for the
         // emptiness test and is not applied to the bound value here.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_VIN") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Poicrosswwds_6_poi_vin1)) ) )
         {
            AddWhere(sWhereString, "([POI_vin] like '%' + @lV212Poicrosswwds_6_poi_vin1)");
         }
         else
         {
            // Index 8; a selector other than POI_VIN sets both 7 and 8.
            GXv_int[8] = 1;
         }
         // Dealer number under slot 1: a text column with operators 0 and 1 only, at indices 9 and
         // 10.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_DEALER_NUMBER") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Poicrosswwds_7_poi_dealer_number1)) ) )
         {
            AddWhere(sWhereString, "([POI_dealer_number] like @lV213Poicrosswwds_7_poi_dealer_number1)");
         }
         else
         {
            // Index 9 marks the plain dealer-number like as absent.
            GXv_int[9] = 1;
         }
         // Leading-wildcard variant for the dealer number.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_DEALER_NUMBER") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Poicrosswwds_7_poi_dealer_number1)) ) )
         {
            AddWhere(sWhereString, "([POI_dealer_number] like '%' + @lV213Poicrosswwds_7_poi_dealer_number1)");
         }
         else
         {
            // Index 10 completes the dealer-number pair.
            GXv_int[10] = 1;
         }
         // Company name uses the same like pair at indices 11 and 12. It can also be filtered
         // again by the per-column filter further down, and both conditions then apply.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_COMPANY_NAME") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV214Poicrosswwds_8_poi_company_name1)) ) )
         {
            AddWhere(sWhereString, "([POI_company_name] like @lV214Poicrosswwds_8_poi_company_name1)");
         }
         else
         {
            // Index 11 marks the plain company-name like as absent.
            GXv_int[11] = 1;
         }
         // Leading-wildcard variant of the company-name filter.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_COMPANY_NAME") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV214Poicrosswwds_8_poi_company_name1)) ) )
         {
            AddWhere(sWhereString, "([POI_company_name] like '%' + @lV214Poicrosswwds_8_poi_company_name1)");
         }
         else
         {
            // Index 12 completes the company-name pair.
            GXv_int[12] = 1;
         }
         // Customer tax number (RUT) under slot 1, at indices 13 and 14, with the same blank test
         // and the lV-named pattern placeholder.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV215Poicrosswwds_9_poi_customer_tax_number_rut1)) ) )
         {
            AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV215Poicrosswwds_9_poi_customer_tax_number_rut1)");
         }
         else
         {
            // Index 13 marks the plain tax-number like as absent.
            GXv_int[13] = 1;
         }
         // Operator 1 for the tax number puts '%' in front of the bound pattern.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV215Poicrosswwds_9_poi_customer_tax_number_rut1)) ) )
         {
            AddWhere(sWhereString, "([POI_customer_tax_number_rut] like '%' + @lV215Poicrosswwds_9_poi_customer_tax_number_rut1)");
         }
         else
         {
            // Index 14 completes the tax-number pair.
            GXv_int[14] = 1;
         }
         // Brand filter, indices 15 and 16. Only selector text exactly equal to "POI_BRAND"
         // triggers it.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_BRAND") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV216Poicrosswwds_10_poi_brand1)) ) )
         {
            AddWhere(sWhereString, "([POI_brand] like @lV216Poicrosswwds_10_poi_brand1)");
         }
         else
         {
            // Index 15 marks the plain brand like as absent.
            GXv_int[15] = 1;
         }
         // Leading-wildcard brand match.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_BRAND") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV216Poicrosswwds_10_poi_brand1)) ) )
         {
            AddWhere(sWhereString, "([POI_brand] like '%' + @lV216Poicrosswwds_10_poi_brand1)");
         }
         else
         {
            // Index 16 completes the brand pair.
            GXv_int[16] = 1;
         }
         // Worker name, indices 17 and 18, on the same text pattern as the other like filters.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_WORKER_NAME") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Poicrosswwds_11_poi_worker_name1)) ) )
         {
            AddWhere(sWhereString, "([POI_worker_name] like @lV217Poicrosswwds_11_poi_worker_name1)");
         }
         else
         {
            // Index 17 marks the plain worker-name like as absent.
            GXv_int[17] = 1;
         }
         // Leading-wildcard worker-name match.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_WORKER_NAME") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Poicrosswwds_11_poi_worker_name1)) ) )
         {
            AddWhere(sWhereString, "([POI_worker_name] like '%' + @lV217Poicrosswwds_11_poi_worker_name1)");
         }
         else
         {
            // Index 18 completes the worker-name pair.
            GXv_int[18] = 1;
         }
         // The upload date uses the four date operators again, at indices 19 to 23, in the same
         // order as the order date group: less, equal, greater, then the two range ends.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV218Poicrosswwds_12_poi_uploadfecha1) ) )
         {
            // Strictly before the entered upload date.
            AddWhere(sWhereString, "([POI_UploadFecha] < @AV218Poicrosswwds_12_poi_uploadfecha1)");
         }
         else
         {
            // Index 19 marks the strictly-before upload-date condition as absent.
            GXv_int[19] = 1;
         }
         // Exact equality on the upload date.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV218Poicrosswwds_12_poi_uploadfecha1) ) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] = @AV218Poicrosswwds_12_poi_uploadfecha1)");
         }
         else
         {
            // Index 20 marks upload-date equality as absent.
            GXv_int[20] = 1;
         }
         // Strictly after the entered upload date.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV218Poicrosswwds_12_poi_uploadfecha1) ) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] > @AV218Poicrosswwds_12_poi_uploadfecha1)");
         }
         else
         {
            // Index 21 marks the strictly-after upload-date condition as absent.
            GXv_int[21] = 1;
         }
         // Lower bound of the operator 3 upload-date range; it is checked apart from the upper
         // bound that follows.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV218Poicrosswwds_12_poi_uploadfecha1) ) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] >= @AV218Poicrosswwds_12_poi_uploadfecha1)");
         }
         else
         {
            // Index 22 marks the range lower bound as absent.
            GXv_int[22] = 1;
         }
         // The upper bound comes from the separate AV219 "_to" value; MinValue there leaves the
         // range open above.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV219Poicrosswwds_13_poi_uploadfecha_to1) ) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] <= @AV219Poicrosswwds_13_poi_uploadfecha_to1)");
         }
         else
         {
            // Index 23 ends the upload-date group.
            GXv_int[23] = 1;
         }
         // Upload hour is filtered as text, not as a time, so operators 0 and 1 give like matches
         // on @lV220, at indices 24 and 25.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADHORA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Poicrosswwds_14_poi_uploadhora1)) ) )
         {
            AddWhere(sWhereString, "([POI_UploadHora] like @lV220Poicrosswwds_14_poi_uploadhora1)");
         }
         else
         {
            // Index 24 marks the plain upload-hour like as absent.
            GXv_int[24] = 1;
         }
         // Leading-wildcard match on the upload hour string.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADHORA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Poicrosswwds_14_poi_uploadhora1)) ) )
         {
            AddWhere(sWhereString, "([POI_UploadHora] like '%' + @lV220Poicrosswwds_14_poi_uploadhora1)");
         }
         else
         {
            // Index 25 completes the upload-hour pair.
            GXv_int[25] = 1;
         }
         // FolioSII is a long with only three operators: 0 less, 1 equal, 2 greater. Zero counts
         // as unset, so folio 0 itself cannot be searched through this slot. Operator 3 matches
         // none of the three tests and marks indices 26 to 28.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( 0 != AV221Poicrosswwds_15_poi_syvevel_foliosii1 ) )
         {
            // Strictly-less comparison against the folio number, bound as its own AV221 parameter.
            AddWhere(sWhereString, "([POI_Syvevel_FolioSII] < @AV221Poicrosswwds_15_poi_syvevel_foliosii1)");
         }
         else
         {
            // Index 26 marks the folio less-than condition as absent.
            GXv_int[26] = 1;
         }
         // Exact folio match.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( 0 != AV221Poicrosswwds_15_poi_syvevel_foliosii1 ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FolioSII] = @AV221Poicrosswwds_15_poi_syvevel_foliosii1)");
         }
         else
         {
            // Index 27 marks the exact folio match as absent.
            GXv_int[27] = 1;
         }
         // Strictly greater than the entered folio.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ( 0 != AV221Poicrosswwds_15_poi_syvevel_foliosii1 ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FolioSII] > @AV221Poicrosswwds_15_poi_syvevel_foliosii1)");
         }
         else
         {
            // Index 28 completes the three folio conditions for slot 1.
            GXv_int[28] = 1;
         }
         // FechaSII repeats the four-operator date pattern, at indices 29 to 33.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV222Poicrosswwds_16_poi_syvevel_fechasii1) ) )
         {
            // Strictly before the entered FechaSII.
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] < @AV222Poicrosswwds_16_poi_syvevel_fechasii1)");
         }
         else
         {
            // Index 29 marks the strictly-before FechaSII condition as absent.
            GXv_int[29] = 1;
         }
         // Exact FechaSII match.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV222Poicrosswwds_16_poi_syvevel_fechasii1) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] = @AV222Poicrosswwds_16_poi_syvevel_fechasii1)");
         }
         else
         {
            // Index 30 marks the FechaSII equality as absent.
            GXv_int[30] = 1;
         }
         // Strictly after the entered FechaSII.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV222Poicrosswwds_16_poi_syvevel_fechasii1) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] > @AV222Poicrosswwds_16_poi_syvevel_fechasii1)");
         }
         else
         {
            // Index 31 marks the strictly-after FechaSII condition as absent.
            GXv_int[31] = 1;
         }
         // Inclusive lower end of the FechaSII range for operator 3.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV222Poicrosswwds_16_poi_syvevel_fechasii1) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV222Poicrosswwds_16_poi_syvevel_fechasii1)");
         }
         else
         {
            // Index 32 marks the FechaSII range lower end as absent.
            GXv_int[32] = 1;
         }
         // Inclusive upper end from AV223; tested apart from the lower end, so either end may be
         // missing.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV223Poicrosswwds_17_poi_syvevel_fechasii_to1) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV223Poicrosswwds_17_poi_syvevel_fechasii_to1)");
         }
         else
         {
            // Index 33 ends the FechaSII group.
            GXv_int[33] = 1;
         }
         // TipoDocto is matched as text with operators 0 and 1, at indices 34 and 35.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV224Poicrosswwds_18_poi_syvevel_tipodocto1)) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like @lV224Poicrosswwds_18_poi_syvevel_tipodocto1)");
         }
         else
         {
            // Index 34 marks the plain TipoDocto like as absent.
            GXv_int[34] = 1;
         }
         // Leading-wildcard TipoDocto match.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV224Poicrosswwds_18_poi_syvevel_tipodocto1)) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like '%' + @lV224Poicrosswwds_18_poi_syvevel_tipodocto1)");
         }
         else
         {
            // Index 35 completes the TipoDocto pair.
            GXv_int[35] = 1;
         }
         // CarAdvisor text filter, indices 36 and 37; the per-column filter further down can add
         // another CarAdvisor condition alongside this one.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Poicrosswwds_19_poi_syvevel_caradvisor1)) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV225Poicrosswwds_19_poi_syvevel_caradvisor1)");
         }
         else
         {
            // Index 36 marks the plain CarAdvisor like as absent.
            GXv_int[36] = 1;
         }
         // Leading-wildcard CarAdvisor match.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Poicrosswwds_19_poi_syvevel_caradvisor1)) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like '%' + @lV225Poicrosswwds_19_poi_syvevel_caradvisor1)");
         }
         else
         {
            // Index 37 completes the CarAdvisor pair.
            GXv_int[37] = 1;
         }
         // Homologado is a short compared by value: operator 0 gives equality and operator 1 gives
         // inequality. Zero counts as unset, so neither "equal to 0" nor "not equal to 0" can be
         // asked for here.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_HOMOLOGADO") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( 0 != AV226Poicrosswwds_20_poi_homologado1 ) )
         {
            // Equality on the homologado flag value from slot 1.
            AddWhere(sWhereString, "([POI_Homologado] = @AV226Poicrosswwds_20_poi_homologado1)");
         }
         else
         {
            // Index 38 marks the homologado equality as absent.
            GXv_int[38] = 1;
         }
         // Operator 1 gives <>. In SQL this comparison is not true for rows whose column is NULL,
         // so those rows are also dropped.
         if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_HOMOLOGADO") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( 0 != AV226Poicrosswwds_20_poi_homologado1 ) )
         {
            AddWhere(sWhereString, "([POI_Homologado] <> @AV226Poicrosswwds_20_poi_homologado1)");
         }
         else
         {
            // Index 39 is the last slot-1 index; slot 1 spans indices 0 to 39.
            GXv_int[39] = 1;
         }
         // Slot 2 repeats slot 1's 40 conditions in the same order, with every index shifted by
         // 40. Each test first requires the slot-2 enabled flag, so when that flag is false all of
         // indices 40 to 79 become 1 whatever the selector and values say.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_NUMBER") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV230Poicrosswwds_24_poi_order_number2)) ) )
         {
            // Slot 2 binds its own lV230 placeholder, so it can match a different order-number
            // pattern than slot 1. Conditions from both slots are added to the same clause.
            AddWhere(sWhereString, "([POI_order_number] like @lV230Poicrosswwds_24_poi_order_number2)");
         }
         else
         {
            // Index 40 corresponds to index 0 of slot 1.
            GXv_int[40] = 1;
         }
         // Leading-wildcard order-number match for slot 2.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_NUMBER") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV230Poicrosswwds_24_poi_order_number2)) ) )
         {
            AddWhere(sWhereString, "([POI_order_number] like '%' + @lV230Poicrosswwds_24_poi_order_number2)");
         }
         else
         {
            // Index 41 marks the slot-2 leading-wildcard order-number match as absent.
            GXv_int[41] = 1;
         }
         // Order-date group for slot 2, at indices 42 to 46, with operator codes 0 to 3 as in slot
         // 1.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV231Poicrosswwds_25_poi_order_date2) ) )
         {
            // Strictly before the slot-2 order date.
            AddWhere(sWhereString, "([POI_order_date] < @AV231Poicrosswwds_25_poi_order_date2)");
         }
         else
         {
            // Index 42 marks the slot-2 strictly-before order-date condition as absent.
            GXv_int[42] = 1;
         }
         // Exact order-date match for slot 2.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV231Poicrosswwds_25_poi_order_date2) ) )
         {
            AddWhere(sWhereString, "([POI_order_date] = @AV231Poicrosswwds_25_poi_order_date2)");
         }
         else
         {
            // Index 43 marks the slot-2 order-date equality as absent.
            GXv_int[43] = 1;
         }
         // Strictly after the slot-2 order date.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV231Poicrosswwds_25_poi_order_date2) ) )
         {
            AddWhere(sWhereString, "([POI_order_date] > @AV231Poicrosswwds_25_poi_order_date2)");
         }
         else
         {
            // Index 44 marks the slot-2 strictly-after order-date condition as absent.
            GXv_int[44] = 1;
         }
         // Lower end of the slot-2 order-date range.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV231Poicrosswwds_25_poi_order_date2) ) )
         {
            AddWhere(sWhereString, "([POI_order_date] >= @AV231Poicrosswwds_25_poi_order_date2)");
         }
         else
         {
            // Index 45 marks the slot-2 range lower end as absent.
            GXv_int[45] = 1;
         }
         // Upper end from AV232. If slot 1 and slot 2 both give order-date ranges, a row must
         // satisfy all of the bounds that were added.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV232Poicrosswwds_26_poi_order_date_to2) ) )
         {
            AddWhere(sWhereString, "([POI_order_date] <= @AV232Poicrosswwds_26_poi_order_date_to2)");
         }
         else
         {
            // Index 46 ends the slot-2 order-date group.
            GXv_int[46] = 1;
         }
         // VIN under slot 2, at indices 47 and 48.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_VIN") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV233Poicrosswwds_27_poi_vin2)) ) )
         {
            AddWhere(sWhereString, "([POI_vin] like @lV233Poicrosswwds_27_poi_vin2)");
         }
         else
         {
            // Index 47 marks the slot-2 plain VIN like as absent.
            GXv_int[47] = 1;
         }
         // Leading-wildcard VIN match for slot 2.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_VIN") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV233Poicrosswwds_27_poi_vin2)) ) )
         {
            AddWhere(sWhereString, "([POI_vin] like '%' + @lV233Poicrosswwds_27_poi_vin2)");
         }
         else
         {
            // Index 48 completes the slot-2 VIN pair.
            GXv_int[48] = 1;
         }
         // Dealer number under slot 2, at indices 49 and 50.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_DEALER_NUMBER") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV234Poicrosswwds_28_poi_dealer_number2)) ) )
         {
            AddWhere(sWhereString, "([POI_dealer_number] like @lV234Poicrosswwds_28_poi_dealer_number2)");
         }
         else
         {
            // Index 49 marks the slot-2 plain dealer-number like as absent.
            GXv_int[49] = 1;
         }
         // Leading-wildcard dealer-number match for slot 2.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_DEALER_NUMBER") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV234Poicrosswwds_28_poi_dealer_number2)) ) )
         {
            AddWhere(sWhereString, "([POI_dealer_number] like '%' + @lV234Poicrosswwds_28_poi_dealer_number2)");
         }
         else
         {
            // Index 50 completes the slot-2 dealer-number pair.
            GXv_int[50] = 1;
         }
         // Company name under slot 2, at indices 51 and 52.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_COMPANY_NAME") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Poicrosswwds_29_poi_company_name2)) ) )
         {
            AddWhere(sWhereString, "([POI_company_name] like @lV235Poicrosswwds_29_poi_company_name2)");
         }
         else
         {
            // Index 51 marks the slot-2 plain company-name like as absent.
            GXv_int[51] = 1;
         }
         // Leading-wildcard company-name match for slot 2.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_COMPANY_NAME") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Poicrosswwds_29_poi_company_name2)) ) )
         {
            AddWhere(sWhereString, "([POI_company_name] like '%' + @lV235Poicrosswwds_29_poi_company_name2)");
         }
         else
         {
            // Index 52 completes the slot-2 company-name pair.
            GXv_int[52] = 1;
         }
         // Tax number under slot 2, at indices 53 and 54.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Poicrosswwds_30_poi_customer_tax_number_rut2)) ) )
         {
            AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV236Poicrosswwds_30_poi_customer_tax_number_rut2)");
         }
         else
         {
            // Index 53 marks the slot-2 plain tax-number like as absent.
            GXv_int[53] = 1;
         }
         // Leading-wildcard tax-number match for slot 2.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Poicrosswwds_30_poi_customer_tax_number_rut2)) ) )
         {
            AddWhere(sWhereString, "([POI_customer_tax_number_rut] like '%' + @lV236Poicrosswwds_30_poi_customer_tax_number_rut2)");
         }
         else
         {
            // Index 54 completes the slot-2 tax-number pair.
            GXv_int[54] = 1;
         }
         // Brand under slot 2, at indices 55 and 56.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_BRAND") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV237Poicrosswwds_31_poi_brand2)) ) )
         {
            AddWhere(sWhereString, "([POI_brand] like @lV237Poicrosswwds_31_poi_brand2)");
         }
         else
         {
            // Index 55 marks the slot-2 plain brand like as absent.
            GXv_int[55] = 1;
         }
         // Leading-wildcard brand match for slot 2.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_BRAND") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV237Poicrosswwds_31_poi_brand2)) ) )
         {
            AddWhere(sWhereString, "([POI_brand] like '%' + @lV237Poicrosswwds_31_poi_brand2)");
         }
         else
         {
            // Index 56 completes the slot-2 brand pair.
            GXv_int[56] = 1;
         }
         // Worker name under slot 2, at indices 57 and 58.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_WORKER_NAME") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV238Poicrosswwds_32_poi_worker_name2)) ) )
         {
            AddWhere(sWhereString, "([POI_worker_name] like @lV238Poicrosswwds_32_poi_worker_name2)");
         }
         else
         {
            // Index 57 marks the slot-2 plain worker-name like as absent.
            GXv_int[57] = 1;
         }
         // Leading-wildcard worker-name match for slot 2.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_WORKER_NAME") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV238Poicrosswwds_32_poi_worker_name2)) ) )
         {
            AddWhere(sWhereString, "([POI_worker_name] like '%' + @lV238Poicrosswwds_32_poi_worker_name2)");
         }
         else
         {
            // Index 58 completes the slot-2 worker-name pair.
            GXv_int[58] = 1;
         }
         // Upload-date group for slot 2, at indices 59 to 63. MinValue again means no date.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV239Poicrosswwds_33_poi_uploadfecha2) ) )
         {
            // Strictly before the slot-2 upload date.
            AddWhere(sWhereString, "([POI_UploadFecha] < @AV239Poicrosswwds_33_poi_uploadfecha2)");
         }
         else
         {
            // Index 59 marks the slot-2 strictly-before upload-date condition as absent.
            GXv_int[59] = 1;
         }
         // Exact upload-date match for slot 2.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV239Poicrosswwds_33_poi_uploadfecha2) ) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] = @AV239Poicrosswwds_33_poi_uploadfecha2)");
         }
         else
         {
            // Index 60 marks the slot-2 upload-date equality as absent.
            GXv_int[60] = 1;
         }
         // Strictly after the slot-2 upload date.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV239Poicrosswwds_33_poi_uploadfecha2) ) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] > @AV239Poicrosswwds_33_poi_uploadfecha2)");
         }
         else
         {
            // Index 61 marks the slot-2 strictly-after upload-date condition as absent.
            GXv_int[61] = 1;
         }
         // Inclusive lower end of the slot-2 upload-date range.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV239Poicrosswwds_33_poi_uploadfecha2) ) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] >= @AV239Poicrosswwds_33_poi_uploadfecha2)");
         }
         else
         {
            // Index 62 marks the slot-2 range lower end as absent.
            GXv_int[62] = 1;
         }
         // Inclusive upper end, from AV240.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV240Poicrosswwds_34_poi_uploadfecha_to2) ) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] <= @AV240Poicrosswwds_34_poi_uploadfecha_to2)");
         }
         else
         {
            // Index 63 ends the slot-2 upload-date group.
            GXv_int[63] = 1;
         }
         // Upload hour as text under slot 2, at indices 64 and 65.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADHORA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV241Poicrosswwds_35_poi_uploadhora2)) ) )
         {
            AddWhere(sWhereString, "([POI_UploadHora] like @lV241Poicrosswwds_35_poi_uploadhora2)");
         }
         else
         {
            // Index 64 marks the slot-2 plain upload-hour like as absent.
            GXv_int[64] = 1;
         }
         // Leading-wildcard upload-hour match for slot 2.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADHORA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV241Poicrosswwds_35_poi_uploadhora2)) ) )
         {
            AddWhere(sWhereString, "([POI_UploadHora] like '%' + @lV241Poicrosswwds_35_poi_uploadhora2)");
         }
         else
         {
            // Index 65 completes the slot-2 upload-hour pair.
            GXv_int[65] = 1;
         }
         // Folio under slot 2, at indices 66 to 68, with only operators 0 to 2 and zero counting
         // as unset.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( 0 != AV242Poicrosswwds_36_poi_syvevel_foliosii2 ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FolioSII] < @AV242Poicrosswwds_36_poi_syvevel_foliosii2)");
         }
         else
         {
            // Index 66 marks the slot-2 folio less-than condition as absent.
            GXv_int[66] = 1;
         }
         // Exact folio match for slot 2.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( 0 != AV242Poicrosswwds_36_poi_syvevel_foliosii2 ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FolioSII] = @AV242Poicrosswwds_36_poi_syvevel_foliosii2)");
         }
         else
         {
            // Index 67 marks the slot-2 exact folio match as absent.
            GXv_int[67] = 1;
         }
         // Strictly greater folio for slot 2.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ( 0 != AV242Poicrosswwds_36_poi_syvevel_foliosii2 ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FolioSII] > @AV242Poicrosswwds_36_poi_syvevel_foliosii2)");
         }
         else
         {
            // Index 68 completes the slot-2 folio conditions.
            GXv_int[68] = 1;
         }
         // FechaSII group for slot 2, at indices 69 to 73.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV243Poicrosswwds_37_poi_syvevel_fechasii2) ) )
         {
            // Strictly before the slot-2 FechaSII.
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] < @AV243Poicrosswwds_37_poi_syvevel_fechasii2)");
         }
         else
         {
            // Index 69 marks the slot-2 strictly-before FechaSII condition as absent.
            GXv_int[69] = 1;
         }
         // Exact FechaSII match for slot 2.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV243Poicrosswwds_37_poi_syvevel_fechasii2) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] = @AV243Poicrosswwds_37_poi_syvevel_fechasii2)");
         }
         else
         {
            // Index 70 marks the slot-2 FechaSII equality as absent.
            GXv_int[70] = 1;
         }
         // Strictly after the slot-2 FechaSII.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV243Poicrosswwds_37_poi_syvevel_fechasii2) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] > @AV243Poicrosswwds_37_poi_syvevel_fechasii2)");
         }
         else
         {
            // Index 71 marks the slot-2 strictly-after FechaSII condition as absent.
            GXv_int[71] = 1;
         }
         // Lower end of the slot-2 FechaSII range.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV243Poicrosswwds_37_poi_syvevel_fechasii2) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV243Poicrosswwds_37_poi_syvevel_fechasii2)");
         }
         else
         {
            // Index 72 marks the slot-2 range lower end as absent.
            GXv_int[72] = 1;
         }
         // Upper end from AV244, tested on its own.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV244Poicrosswwds_38_poi_syvevel_fechasii_to2) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV244Poicrosswwds_38_poi_syvevel_fechasii_to2)");
         }
         else
         {
            // Index 73 ends the slot-2 FechaSII group.
            GXv_int[73] = 1;
         }
         // TipoDocto under slot 2, at indices 74 and 75.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV245Poicrosswwds_39_poi_syvevel_tipodocto2)) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like @lV245Poicrosswwds_39_poi_syvevel_tipodocto2)");
         }
         else
         {
            // Index 74 marks the slot-2 plain TipoDocto like as absent.
            GXv_int[74] = 1;
         }
         // Leading-wildcard TipoDocto match for slot 2.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV245Poicrosswwds_39_poi_syvevel_tipodocto2)) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like '%' + @lV245Poicrosswwds_39_poi_syvevel_tipodocto2)");
         }
         else
         {
            // Index 75 completes the slot-2 TipoDocto pair.
            GXv_int[75] = 1;
         }
         // CarAdvisor under slot 2, at indices 76 and 77.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV246Poicrosswwds_40_poi_syvevel_caradvisor2)) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV246Poicrosswwds_40_poi_syvevel_caradvisor2)");
         }
         else
         {
            // Index 76 marks the slot-2 plain CarAdvisor like as absent.
            GXv_int[76] = 1;
         }
         // Leading-wildcard CarAdvisor match for slot 2.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV246Poicrosswwds_40_poi_syvevel_caradvisor2)) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like '%' + @lV246Poicrosswwds_40_poi_syvevel_caradvisor2)");
         }
         else
         {
            // Index 77 completes the slot-2 CarAdvisor pair.
            GXv_int[77] = 1;
         }
         // Homologado under slot 2: operator 0 is equality, 1 is inequality, and zero counts as
         // unset.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_HOMOLOGADO") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( 0 != AV247Poicrosswwds_41_poi_homologado2 ) )
         {
            AddWhere(sWhereString, "([POI_Homologado] = @AV247Poicrosswwds_41_poi_homologado2)");
         }
         else
         {
            // Index 78 marks the slot-2 homologado equality as absent.
            GXv_int[78] = 1;
         }
         // Slot-2 inequality. Combined with a slot-1 equality on the same value, no row can pass
         // both.
         if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_HOMOLOGADO") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( 0 != AV247Poicrosswwds_41_poi_homologado2 ) )
         {
            AddWhere(sWhereString, "([POI_Homologado] <> @AV247Poicrosswwds_41_poi_homologado2)");
         }
         else
         {
            // Index 79 is the last slot-2 index.
            GXv_int[79] = 1;
         }
         // Slot 3 repeats the same 40 conditions at indices 80 to 119, which is slot 1's index
         // plus 80. Each test is gated by the slot-3 enabled flag, and all slot-3 conditions are
         // added to the same clause as slots 1 and 2.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_NUMBER") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV251Poicrosswwds_45_poi_order_number3)) ) )
         {
            // Plain order-number like for slot 3, bound to @lV251.
            AddWhere(sWhereString, "([POI_order_number] like @lV251Poicrosswwds_45_poi_order_number3)");
         }
         else
         {
            // Index 80 marks the slot-3 plain order-number like as absent.
            GXv_int[80] = 1;
         }
         // Leading-wildcard order-number match for slot 3.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_NUMBER") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV251Poicrosswwds_45_poi_order_number3)) ) )
         {
            AddWhere(sWhereString, "([POI_order_number] like '%' + @lV251Poicrosswwds_45_poi_order_number3)");
         }
         else
         {
            // Index 81 completes the slot-3 order-number pair.
            GXv_int[81] = 1;
         }
         // Order-date group for slot 3, at indices 82 to 86.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV252Poicrosswwds_46_poi_order_date3) ) )
         {
            // Strictly before the slot-3 order date.
            AddWhere(sWhereString, "([POI_order_date] < @AV252Poicrosswwds_46_poi_order_date3)");
         }
         else
         {
            // Index 82 marks the slot-3 strictly-before order-date condition as absent.
            GXv_int[82] = 1;
         }
         // Exact order-date match for slot 3.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV252Poicrosswwds_46_poi_order_date3) ) )
         {
            AddWhere(sWhereString, "([POI_order_date] = @AV252Poicrosswwds_46_poi_order_date3)");
         }
         else
         {
            // Index 83 marks the slot-3 order-date equality as absent.
            GXv_int[83] = 1;
         }
         // Strictly after the slot-3 order date.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV252Poicrosswwds_46_poi_order_date3) ) )
         {
            AddWhere(sWhereString, "([POI_order_date] > @AV252Poicrosswwds_46_poi_order_date3)");
         }
         else
         {
            // Index 84 marks the slot-3 strictly-after order-date condition as absent.
            GXv_int[84] = 1;
         }
         // Lower end of the slot-3 order-date range.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV252Poicrosswwds_46_poi_order_date3) ) )
         {
            AddWhere(sWhereString, "([POI_order_date] >= @AV252Poicrosswwds_46_poi_order_date3)");
         }
         else
         {
            // Index 85 marks the slot-3 range lower end as absent.
            GXv_int[85] = 1;
         }
         // Upper end from AV253.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV253Poicrosswwds_47_poi_order_date_to3) ) )
         {
            AddWhere(sWhereString, "([POI_order_date] <= @AV253Poicrosswwds_47_poi_order_date_to3)");
         }
         else
         {
            // Index 86 ends the slot-3 order-date group.
            GXv_int[86] = 1;
         }
         // VIN under slot 3, at indices 87 and 88.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_VIN") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV254Poicrosswwds_48_poi_vin3)) ) )
         {
            AddWhere(sWhereString, "([POI_vin] like @lV254Poicrosswwds_48_poi_vin3)");
         }
         else
         {
            // Index 87 marks the slot-3 plain VIN like as absent.
            GXv_int[87] = 1;
         }
         // Leading-wildcard VIN match for slot 3.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_VIN") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV254Poicrosswwds_48_poi_vin3)) ) )
         {
            AddWhere(sWhereString, "([POI_vin] like '%' + @lV254Poicrosswwds_48_poi_vin3)");
         }
         else
         {
            // Index 88 completes the slot-3 VIN pair.
            GXv_int[88] = 1;
         }
         // Dealer number under slot 3, at indices 89 and 90.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_DEALER_NUMBER") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV255Poicrosswwds_49_poi_dealer_number3)) ) )
         {
            AddWhere(sWhereString, "([POI_dealer_number] like @lV255Poicrosswwds_49_poi_dealer_number3)");
         }
         else
         {
            // Index 89 marks the slot-3 plain dealer-number like as absent.
            GXv_int[89] = 1;
         }
         // Leading-wildcard dealer-number match for slot 3.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_DEALER_NUMBER") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV255Poicrosswwds_49_poi_dealer_number3)) ) )
         {
            AddWhere(sWhereString, "([POI_dealer_number] like '%' + @lV255Poicrosswwds_49_poi_dealer_number3)");
         }
         else
         {
            // Index 90 completes the slot-3 dealer-number pair.
            GXv_int[90] = 1;
         }
         // Company name under slot 3, at indices 91 and 92.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_COMPANY_NAME") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV256Poicrosswwds_50_poi_company_name3)) ) )
         {
            AddWhere(sWhereString, "([POI_company_name] like @lV256Poicrosswwds_50_poi_company_name3)");
         }
         else
         {
            // Index 91 marks the slot-3 plain company-name like as absent.
            GXv_int[91] = 1;
         }
         // Leading-wildcard company-name match for slot 3.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_COMPANY_NAME") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV256Poicrosswwds_50_poi_company_name3)) ) )
         {
            AddWhere(sWhereString, "([POI_company_name] like '%' + @lV256Poicrosswwds_50_poi_company_name3)");
         }
         else
         {
            // Index 92 completes the slot-3 company-name pair.
            GXv_int[92] = 1;
         }
         // Tax number under slot 3, at indices 93 and 94.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV257Poicrosswwds_51_poi_customer_tax_number_rut3)) ) )
         {
            AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV257Poicrosswwds_51_poi_customer_tax_number_rut3)");
         }
         else
         {
            // Index 93 marks the slot-3 plain tax-number like as absent.
            GXv_int[93] = 1;
         }
         // Leading-wildcard tax-number match for slot 3.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV257Poicrosswwds_51_poi_customer_tax_number_rut3)) ) )
         {
            AddWhere(sWhereString, "([POI_customer_tax_number_rut] like '%' + @lV257Poicrosswwds_51_poi_customer_tax_number_rut3)");
         }
         else
         {
            // Index 94 completes the slot-3 tax-number pair.
            GXv_int[94] = 1;
         }
         // Brand under slot 3, at indices 95 and 96.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_BRAND") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV258Poicrosswwds_52_poi_brand3)) ) )
         {
            AddWhere(sWhereString, "([POI_brand] like @lV258Poicrosswwds_52_poi_brand3)");
         }
         else
         {
            // Index 95 marks the slot-3 plain brand like as absent.
            GXv_int[95] = 1;
         }
         // Leading-wildcard brand match for slot 3.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_BRAND") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV258Poicrosswwds_52_poi_brand3)) ) )
         {
            AddWhere(sWhereString, "([POI_brand] like '%' + @lV258Poicrosswwds_52_poi_brand3)");
         }
         else
         {
            // Index 96 completes the slot-3 brand pair.
            GXv_int[96] = 1;
         }
         // Worker name under slot 3, at indices 97 and 98.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_WORKER_NAME") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV259Poicrosswwds_53_poi_worker_name3)) ) )
         {
            AddWhere(sWhereString, "([POI_worker_name] like @lV259Poicrosswwds_53_poi_worker_name3)");
         }
         else
         {
            // Index 97 marks the slot-3 plain worker-name like as absent.
            GXv_int[97] = 1;
         }
         // Leading-wildcard worker-name match for slot 3.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_WORKER_NAME") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV259Poicrosswwds_53_poi_worker_name3)) ) )
         {
            AddWhere(sWhereString, "([POI_worker_name] like '%' + @lV259Poicrosswwds_53_poi_worker_name3)");
         }
         else
         {
            // Index 98 completes the slot-3 worker-name pair.
            GXv_int[98] = 1;
         }
         // Upload-date group for slot 3, at indices 99 to 103.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV260Poicrosswwds_54_poi_uploadfecha3) ) )
         {
            // Strictly before the slot-3 upload date.
            AddWhere(sWhereString, "([POI_UploadFecha] < @AV260Poicrosswwds_54_poi_uploadfecha3)");
         }
         else
         {
            // Index 99 marks the slot-3 strictly-before upload-date condition as absent.
            GXv_int[99] = 1;
         }
         // Exact upload-date match for slot 3.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV260Poicrosswwds_54_poi_uploadfecha3) ) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] = @AV260Poicrosswwds_54_poi_uploadfecha3)");
         }
         else
         {
            // Index 100 marks the slot-3 upload-date equality as absent.
            GXv_int[100] = 1;
         }
         // Strictly after the slot-3 upload date.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV260Poicrosswwds_54_poi_uploadfecha3) ) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] > @AV260Poicrosswwds_54_poi_uploadfecha3)");
         }
         else
         {
            // Index 101 marks the slot-3 strictly-after upload-date condition as absent.
            GXv_int[101] = 1;
         }
         // Lower end of the slot-3 upload-date range.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV260Poicrosswwds_54_poi_uploadfecha3) ) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] >= @AV260Poicrosswwds_54_poi_uploadfecha3)");
         }
         else
         {
            // Index 102 marks the slot-3 range lower end as absent.
            GXv_int[102] = 1;
         }
         // Upper end from AV261.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV261Poicrosswwds_55_poi_uploadfecha_to3) ) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] <= @AV261Poicrosswwds_55_poi_uploadfecha_to3)");
         }
         else
         {
            // Index 103 ends the slot-3 upload-date group.
            GXv_int[103] = 1;
         }
         // Upload hour under slot 3, at indices 104 and 105.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADHORA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV262Poicrosswwds_56_poi_uploadhora3)) ) )
         {
            AddWhere(sWhereString, "([POI_UploadHora] like @lV262Poicrosswwds_56_poi_uploadhora3)");
         }
         else
         {
            // Index 104 marks the slot-3 plain upload-hour like as absent.
            GXv_int[104] = 1;
         }
         // Leading-wildcard upload-hour match for slot 3.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADHORA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV262Poicrosswwds_56_poi_uploadhora3)) ) )
         {
            AddWhere(sWhereString, "([POI_UploadHora] like '%' + @lV262Poicrosswwds_56_poi_uploadhora3)");
         }
         else
         {
            // Index 105 completes the slot-3 upload-hour pair.
            GXv_int[105] = 1;
         }
         // Folio under slot 3, at indices 106 to 108; operators 0 to 2 only.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( 0 != AV263Poicrosswwds_57_poi_syvevel_foliosii3 ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FolioSII] < @AV263Poicrosswwds_57_poi_syvevel_foliosii3)");
         }
         else
         {
            // Index 106 marks the slot-3 folio less-than condition as absent.
            GXv_int[106] = 1;
         }
         // Exact folio match for slot 3.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( 0 != AV263Poicrosswwds_57_poi_syvevel_foliosii3 ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FolioSII] = @AV263Poicrosswwds_57_poi_syvevel_foliosii3)");
         }
         else
         {
            // Index 107 marks the slot-3 exact folio match as absent.
            GXv_int[107] = 1;
         }
         // Strictly greater folio for slot 3.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ( 0 != AV263Poicrosswwds_57_poi_syvevel_foliosii3 ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FolioSII] > @AV263Poicrosswwds_57_poi_syvevel_foliosii3)");
         }
         else
         {
            // Index 108 completes the slot-3 folio conditions.
            GXv_int[108] = 1;
         }
         // FechaSII group for slot 3, at indices 109 to 113.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV264Poicrosswwds_58_poi_syvevel_fechasii3) ) )
         {
            // Strictly before the slot-3 FechaSII.
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] < @AV264Poicrosswwds_58_poi_syvevel_fechasii3)");
         }
         else
         {
            // Index 109 marks the slot-3 strictly-before FechaSII condition as absent.
            GXv_int[109] = 1;
         }
         // Exact FechaSII match for slot 3.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV264Poicrosswwds_58_poi_syvevel_fechasii3) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] = @AV264Poicrosswwds_58_poi_syvevel_fechasii3)");
         }
         else
         {
            // Index 110 marks the slot-3 FechaSII equality as absent.
            GXv_int[110] = 1;
         }
         // Strictly after the slot-3 FechaSII.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV264Poicrosswwds_58_poi_syvevel_fechasii3) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] > @AV264Poicrosswwds_58_poi_syvevel_fechasii3)");
         }
         else
         {
            // Index 111 marks the slot-3 strictly-after FechaSII condition as absent.
            GXv_int[111] = 1;
         }
         // Lower end of the slot-3 FechaSII range.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV264Poicrosswwds_58_poi_syvevel_fechasii3) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV264Poicrosswwds_58_poi_syvevel_fechasii3)");
         }
         else
         {
            // Index 112 marks the slot-3 range lower end as absent.
            GXv_int[112] = 1;
         }
         // Upper end from AV265.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV265Poicrosswwds_59_poi_syvevel_fechasii_to3) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV265Poicrosswwds_59_poi_syvevel_fechasii_to3)");
         }
         else
         {
            // Index 113 ends the slot-3 FechaSII group.
            GXv_int[113] = 1;
         }
         // TipoDocto under slot 3, at indices 114 and 115.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV266Poicrosswwds_60_poi_syvevel_tipodocto3)) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like @lV266Poicrosswwds_60_poi_syvevel_tipodocto3)");
         }
         else
         {
            // Index 114 marks the slot-3 plain TipoDocto like as absent.
            GXv_int[114] = 1;
         }
         // Leading-wildcard TipoDocto match for slot 3.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV266Poicrosswwds_60_poi_syvevel_tipodocto3)) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like '%' + @lV266Poicrosswwds_60_poi_syvevel_tipodocto3)");
         }
         else
         {
            // Index 115 completes the slot-3 TipoDocto pair.
            GXv_int[115] = 1;
         }
         // CarAdvisor under slot 3, at indices 116 and 117.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV267Poicrosswwds_61_poi_syvevel_caradvisor3)) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV267Poicrosswwds_61_poi_syvevel_caradvisor3)");
         }
         else
         {
            // Index 116 marks the slot-3 plain CarAdvisor like as absent.
            GXv_int[116] = 1;
         }
         // Leading-wildcard CarAdvisor match for slot 3.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV267Poicrosswwds_61_poi_syvevel_caradvisor3)) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like '%' + @lV267Poicrosswwds_61_poi_syvevel_caradvisor3)");
         }
         else
         {
            // Index 117 completes the slot-3 CarAdvisor pair.
            GXv_int[117] = 1;
         }
         // Homologado under slot 3, at indices 118 and 119, with zero counting as unset.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_HOMOLOGADO") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( 0 != AV268Poicrosswwds_62_poi_homologado3 ) )
         {
            AddWhere(sWhereString, "([POI_Homologado] = @AV268Poicrosswwds_62_poi_homologado3)");
         }
         else
         {
            // Index 118 marks the slot-3 homologado equality as absent.
            GXv_int[118] = 1;
         }
         // Inequality on homologado for slot 3.
         if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_HOMOLOGADO") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( 0 != AV268Poicrosswwds_62_poi_homologado3 ) )
         {
            AddWhere(sWhereString, "([POI_Homologado] <> @AV268Poicrosswwds_62_poi_homologado3)");
         }
         else
         {
            // Index 119 closes the three dynamic slots; the per-column filters start at index 120.
            GXv_int[119] = 1;
         }
         // Per-column text filters come in pairs, a like on the pattern and an equality on the
         // "_sel" value. The like applies only while "_sel" is blank, so an exact selection takes
         // precedence. For example, pattern "D1" with a blank "_sel" leaves index 120 at 0 and
         // sets 121 to 1. Any non-blank "_sel" reverses that, whatever the pattern holds.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV270Poicrosswwds_64_tfpoi_dealer_number_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV269Poicrosswwds_63_tfpoi_dealer_number)) ) )
         {
            // The pattern is bound through the lV269 placeholder, and no wildcard is added in the
            // SQL text.
            AddWhere(sWhereString, "([POI_dealer_number] like @lV269Poicrosswwds_63_tfpoi_dealer_number)");
         }
         else
         {
            // Index 120 also becomes 1 when both values are blank, so a blank pair leaves both 120
            // and 121 at 1.
            GXv_int[120] = 1;
         }
         // Exact match on the selected dealer number; this test does not look at the pattern
         // argument at all.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV270Poicrosswwds_64_tfpoi_dealer_number_sel)) )
         {
            AddWhere(sWhereString, "([POI_dealer_number] = @AV270Poicrosswwds_64_tfpoi_dealer_number_sel)");
         }
         else
         {
            // Index 121 marks the exact dealer-number match as absent.
            GXv_int[121] = 1;
         }
         // Order number column filter, indices 122 and 123, with the same "_sel" precedence.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV272Poicrosswwds_66_tfpoi_order_number_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV271Poicrosswwds_65_tfpoi_order_number)) ) )
         {
            AddWhere(sWhereString, "([POI_order_number] like @lV271Poicrosswwds_65_tfpoi_order_number)");
         }
         else
         {
            // Index 122 marks the order-number pattern filter as absent.
            GXv_int[122] = 1;
         }
         // Exact selected order number.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV272Poicrosswwds_66_tfpoi_order_number_sel)) )
         {
            AddWhere(sWhereString, "([POI_order_number] = @AV272Poicrosswwds_66_tfpoi_order_number_sel)");
         }
         else
         {
            // Index 123 marks the exact order-number match as absent.
            GXv_int[123] = 1;
         }
         // Suborder exists only as a column filter, not as a dynamic selector, at indices 124 and
         // 125.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV274Poicrosswwds_68_tfpoi_suborder_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV273Poicrosswwds_67_tfpoi_suborder)) ) )
         {
            AddWhere(sWhereString, "([POI_suborder] like @lV273Poicrosswwds_67_tfpoi_suborder)");
         }
         else
         {
            // Index 124 marks the suborder pattern filter as absent.
            GXv_int[124] = 1;
         }
         // Exact selected suborder.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV274Poicrosswwds_68_tfpoi_suborder_sel)) )
         {
            AddWhere(sWhereString, "([POI_suborder] = @AV274Poicrosswwds_68_tfpoi_suborder_sel)");
         }
         else
         {
            // Index 125 marks the exact suborder match as absent.
            GXv_int[125] = 1;
         }
         // Column date ranges need no selector or operator; each end applies on its own once it
         // differs from MinValue. They are added on top of any order-date condition from the
         // dynamic slots.
         if ( ! (DateTime.MinValue==AV275Poicrosswwds_69_tfpoi_order_date) )
         {
            AddWhere(sWhereString, "([POI_order_date] >= @AV275Poicrosswwds_69_tfpoi_order_date)");
         }
         else
         {
            // Index 126 marks the order-date lower bound as absent.
            GXv_int[126] = 1;
         }
         // Inclusive upper bound, independent of the lower one at index 126.
         if ( ! (DateTime.MinValue==AV276Poicrosswwds_70_tfpoi_order_date_to) )
         {
            AddWhere(sWhereString, "([POI_order_date] <= @AV276Poicrosswwds_70_tfpoi_order_date_to)");
         }
         else
         {
            // Index 127 marks the order-date upper bound as absent.
            GXv_int[127] = 1;
         }
         // Order mode filter pair, indices 128 and 129.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV278Poicrosswwds_72_tfpoi_order_mode_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV277Poicrosswwds_71_tfpoi_order_mode)) ) )
         {
            AddWhere(sWhereString, "([POI_order_mode] like @lV277Poicrosswwds_71_tfpoi_order_mode)");
         }
         else
         {
            // Index 128 marks the order-mode pattern filter as absent.
            GXv_int[128] = 1;
         }
         // Exact selected order mode.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV278Poicrosswwds_72_tfpoi_order_mode_sel)) )
         {
            AddWhere(sWhereString, "([POI_order_mode] = @AV278Poicrosswwds_72_tfpoi_order_mode_sel)");
         }
         else
         {
            // Index 129 marks the exact order-mode match as absent.
            GXv_int[129] = 1;
         }
         // Client number filter pair, indices 130 and 131.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV280Poicrosswwds_74_tfpoi_client_number_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV279Poicrosswwds_73_tfpoi_client_number)) ) )
         {
            AddWhere(sWhereString, "([POI_client_number] like @lV279Poicrosswwds_73_tfpoi_client_number)");
         }
         else
         {
            // Index 130 marks the client-number pattern filter as absent.
            GXv_int[130] = 1;
         }
         // Exact selected client number.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV280Poicrosswwds_74_tfpoi_client_number_sel)) )
         {
            AddWhere(sWhereString, "([POI_client_number] = @AV280Poicrosswwds_74_tfpoi_client_number_sel)");
         }
         else
         {
            // Index 131 marks the exact client-number match as absent.
            GXv_int[131] = 1;
         }
         // Tax number column filter, indices 132 and 133; it adds to any tax-number condition from
         // the dynamic slots.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV282Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV281Poicrosswwds_75_tfpoi_customer_tax_number_rut)) ) )
         {
            AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV281Poicrosswwds_75_tfpoi_customer_tax_number_rut)");
         }
         else
         {
            // Index 132 marks the tax-number pattern filter as absent.
            GXv_int[132] = 1;
         }
         // Exact selected tax number.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV282Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel)) )
         {
            AddWhere(sWhereString, "([POI_customer_tax_number_rut] = @AV282Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel)");
         }
         else
         {
            // Index 133 marks the exact tax-number match as absent.
            GXv_int[133] = 1;
         }
         // Customer first name filter pair, indices 134 and 135.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV284Poicrosswwds_78_tfpoi_customer_first_name_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV283Poicrosswwds_77_tfpoi_customer_first_name)) ) )
         {
            AddWhere(sWhereString, "([POI_customer_first_name] like @lV283Poicrosswwds_77_tfpoi_customer_first_name)");
         }
         else
         {
            // Index 134 marks the first-name pattern filter as absent.
            GXv_int[134] = 1;
         }
         // Exact selected first name.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV284Poicrosswwds_78_tfpoi_customer_first_name_sel)) )
         {
            AddWhere(sWhereString, "([POI_customer_first_name] = @AV284Poicrosswwds_78_tfpoi_customer_first_name_sel)");
         }
         else
         {
            // Index 135 marks the exact first-name match as absent.
            GXv_int[135] = 1;
         }
         // Customer surname filter pair, indices 136 and 137.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV286Poicrosswwds_80_tfpoi_customer_surname_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV285Poicrosswwds_79_tfpoi_customer_surname)) ) )
         {
            AddWhere(sWhereString, "([POI_customer_surname] like @lV285Poicrosswwds_79_tfpoi_customer_surname)");
         }
         else
         {
            // Index 136 marks the surname pattern filter as absent.
            GXv_int[136] = 1;
         }
         // Exact selected surname.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286Poicrosswwds_80_tfpoi_customer_surname_sel)) )
         {
            AddWhere(sWhereString, "([POI_customer_surname] = @AV286Poicrosswwds_80_tfpoi_customer_surname_sel)");
         }
         else
         {
            // Index 137 marks the exact surname match as absent.
            GXv_int[137] = 1;
         }
         // Company name column filter, indices 138 and 139.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV288Poicrosswwds_82_tfpoi_company_name_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV287Poicrosswwds_81_tfpoi_company_name)) ) )
         {
            AddWhere(sWhereString, "([POI_company_name] like @lV287Poicrosswwds_81_tfpoi_company_name)");
         }
         else
         {
            // Index 138 marks the company-name pattern filter as absent.
            GXv_int[138] = 1;
         }
         // Exact selected company name.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV288Poicrosswwds_82_tfpoi_company_name_sel)) )
         {
            AddWhere(sWhereString, "([POI_company_name] = @AV288Poicrosswwds_82_tfpoi_company_name_sel)");
         }
         else
         {
            // Index 139 marks the exact company-name match as absent.
            GXv_int[139] = 1;
         }
         // Customer email filter pair, indices 140 and 141.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV290Poicrosswwds_84_tfpoi_customer_email_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV289Poicrosswwds_83_tfpoi_customer_email)) ) )
         {
            AddWhere(sWhereString, "([POI_customer_email] like @lV289Poicrosswwds_83_tfpoi_customer_email)");
         }
         else
         {
            // Index 140 marks the email pattern filter as absent.
            GXv_int[140] = 1;
         }
         // Exact selected email.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV290Poicrosswwds_84_tfpoi_customer_email_sel)) )
         {
            AddWhere(sWhereString, "([POI_customer_email] = @AV290Poicrosswwds_84_tfpoi_customer_email_sel)");
         }
         else
         {
            // Index 141 marks the exact email match as absent.
            GXv_int[141] = 1;
         }
         // Reception date range, indices 142 and 143; each end is optional.
         if ( ! (DateTime.MinValue==AV291Poicrosswwds_85_tfpoi_reception_date) )
         {
            AddWhere(sWhereString, "([POI_reception_date] >= @AV291Poicrosswwds_85_tfpoi_reception_date)");
         }
         else
         {
            // Index 142 marks the reception-date lower bound as absent.
            GXv_int[142] = 1;
         }
         // Inclusive upper reception date.
         if ( ! (DateTime.MinValue==AV292Poicrosswwds_86_tfpoi_reception_date_to) )
         {
            AddWhere(sWhereString, "([POI_reception_date] <= @AV292Poicrosswwds_86_tfpoi_reception_date_to)");
         }
         else
         {
            // Index 143 marks the reception-date upper bound as absent.
            GXv_int[143] = 1;
         }
         // Recipt date range, indices 144 and 145, filtering the POI_recipt_date column as it is
         // named.
         if ( ! (DateTime.MinValue==AV293Poicrosswwds_87_tfpoi_recipt_date) )
         {
            AddWhere(sWhereString, "([POI_recipt_date] >= @AV293Poicrosswwds_87_tfpoi_recipt_date)");
         }
         else
         {
            // Index 144 marks the recipt-date lower bound as absent.
            GXv_int[144] = 1;
         }
         // Inclusive upper recipt date.
         if ( ! (DateTime.MinValue==AV294Poicrosswwds_88_tfpoi_recipt_date_to) )
         {
            AddWhere(sWhereString, "([POI_recipt_date] <= @AV294Poicrosswwds_88_tfpoi_recipt_date_to)");
         }
         else
         {
            // Index 145 marks the recipt-date upper bound as absent.
            GXv_int[145] = 1;
         }
         // Upload date column range, indices 146 and 147, combined with any upload-date conditions
         // from the dynamic slots.
         if ( ! (DateTime.MinValue==AV295Poicrosswwds_89_tfpoi_uploadfecha) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] >= @AV295Poicrosswwds_89_tfpoi_uploadfecha)");
         }
         else
         {
            // Index 146 marks the upload-date lower bound as absent.
            GXv_int[146] = 1;
         }
         // Inclusive upper upload date.
         if ( ! (DateTime.MinValue==AV296Poicrosswwds_90_tfpoi_uploadfecha_to) )
         {
            AddWhere(sWhereString, "([POI_UploadFecha] <= @AV296Poicrosswwds_90_tfpoi_uploadfecha_to)");
         }
         else
         {
            // Index 147 marks the upload-date upper bound as absent.
            GXv_int[147] = 1;
         }
         // Upload hour column filter pair, indices 148 and 149, matched as text.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV298Poicrosswwds_92_tfpoi_uploadhora_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV297Poicrosswwds_91_tfpoi_uploadhora)) ) )
         {
            AddWhere(sWhereString, "([POI_UploadHora] like @lV297Poicrosswwds_91_tfpoi_uploadhora)");
         }
         else
         {
            // Index 148 marks the upload-hour pattern filter as absent.
            GXv_int[148] = 1;
         }
         // Exact selected upload hour string.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV298Poicrosswwds_92_tfpoi_uploadhora_sel)) )
         {
            AddWhere(sWhereString, "([POI_UploadHora] = @AV298Poicrosswwds_92_tfpoi_uploadhora_sel)");
         }
         else
         {
            // Index 149 marks the exact upload-hour match as absent.
            GXv_int[149] = 1;
         }
         // VIN column filter pair, indices 150 and 151.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV300Poicrosswwds_94_tfpoi_vin_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV299Poicrosswwds_93_tfpoi_vin)) ) )
         {
            AddWhere(sWhereString, "([POI_vin] like @lV299Poicrosswwds_93_tfpoi_vin)");
         }
         else
         {
            // Index 150 marks the VIN pattern filter as absent.
            GXv_int[150] = 1;
         }
         // Exact selected VIN.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV300Poicrosswwds_94_tfpoi_vin_sel)) )
         {
            AddWhere(sWhereString, "([POI_vin] = @AV300Poicrosswwds_94_tfpoi_vin_sel)");
         }
         else
         {
            // Index 151 marks the exact VIN match as absent.
            GXv_int[151] = 1;
         }
         // Customer salutation filter pair, indices 152 and 153.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV302Poicrosswwds_96_tfpoi_customer_salutation_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV301Poicrosswwds_95_tfpoi_customer_salutation)) ) )
         {
            AddWhere(sWhereString, "([POI_customer_salutation] like @lV301Poicrosswwds_95_tfpoi_customer_salutation)");
         }
         else
         {
            // Index 152 marks the salutation pattern filter as absent.
            GXv_int[152] = 1;
         }
         // Exact selected salutation.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV302Poicrosswwds_96_tfpoi_customer_salutation_sel)) )
         {
            AddWhere(sWhereString, "([POI_customer_salutation] = @AV302Poicrosswwds_96_tfpoi_customer_salutation_sel)");
         }
         else
         {
            // Index 153 marks the exact salutation match as absent.
            GXv_int[153] = 1;
         }
         // License plate filter pair, indices 154 and 155.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV304Poicrosswwds_98_tfpoi_license_plate_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV303Poicrosswwds_97_tfpoi_license_plate)) ) )
         {
            AddWhere(sWhereString, "([POI_license_plate] like @lV303Poicrosswwds_97_tfpoi_license_plate)");
         }
         else
         {
            // Index 154 marks the license-plate pattern filter as absent.
            GXv_int[154] = 1;
         }
         // Exact selected license plate.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV304Poicrosswwds_98_tfpoi_license_plate_sel)) )
         {
            AddWhere(sWhereString, "([POI_license_plate] = @AV304Poicrosswwds_98_tfpoi_license_plate_sel)");
         }
         else
         {
            // Index 155 marks the exact license-plate match as absent.
            GXv_int[155] = 1;
         }
         // Brand column filter pair, indices 156 and 157.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV306Poicrosswwds_100_tfpoi_brand_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV305Poicrosswwds_99_tfpoi_brand)) ) )
         {
            AddWhere(sWhereString, "([POI_brand] like @lV305Poicrosswwds_99_tfpoi_brand)");
         }
         else
         {
            // Index 156 marks the brand pattern filter as absent.
            GXv_int[156] = 1;
         }
         // Exact selected brand.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV306Poicrosswwds_100_tfpoi_brand_sel)) )
         {
            AddWhere(sWhereString, "([POI_brand] = @AV306Poicrosswwds_100_tfpoi_brand_sel)");
         }
         else
         {
            // Index 157 marks the exact brand match as absent.
            GXv_int[157] = 1;
         }
         // Model designation filter pair, indices 158 and 159.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV308Poicrosswwds_102_tfpoi_model_designation_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV307Poicrosswwds_101_tfpoi_model_designation)) ) )
         {
            AddWhere(sWhereString, "([POI_model_designation] like @lV307Poicrosswwds_101_tfpoi_model_designation)");
         }
         else
         {
            // Index 158 marks the model-designation pattern filter as absent.
            GXv_int[158] = 1;
         }
         // Exact selected model designation.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV308Poicrosswwds_102_tfpoi_model_designation_sel)) )
         {
            AddWhere(sWhereString, "([POI_model_designation] = @AV308Poicrosswwds_102_tfpoi_model_designation_sel)");
         }
         else
         {
            // Index 159 marks the exact model-designation match as absent.
            GXv_int[159] = 1;
         }
         // CodeSII numeric range, indices 160 and 161. Zero counts as unset, so a range such as 0
         // to 5 adds only the upper bound and still admits negative codes.
         if ( ! (0==AV309Poicrosswwds_103_tfpoi_syvevel_codesii) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_CodeSII] >= @AV309Poicrosswwds_103_tfpoi_syvevel_codesii)");
         }
         else
         {
            // Index 160 marks the CodeSII lower bound as absent.
            GXv_int[160] = 1;
         }
         // Inclusive upper CodeSII bound, tested on its own.
         if ( ! (0==AV310Poicrosswwds_104_tfpoi_syvevel_codesii_to) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_CodeSII] <= @AV310Poicrosswwds_104_tfpoi_syvevel_codesii_to)");
         }
         else
         {
            // Index 161 marks the CodeSII upper bound as absent.
            GXv_int[161] = 1;
         }
         // Folio column range, indices 162 and 163, with zero as unset on each end.
         if ( ! (0==AV311Poicrosswwds_105_tfpoi_syvevel_foliosii) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FolioSII] >= @AV311Poicrosswwds_105_tfpoi_syvevel_foliosii)");
         }
         else
         {
            // Index 162 marks the folio lower bound as absent.
            GXv_int[162] = 1;
         }
         // Inclusive upper folio bound.
         if ( ! (0==AV312Poicrosswwds_106_tfpoi_syvevel_foliosii_to) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FolioSII] <= @AV312Poicrosswwds_106_tfpoi_syvevel_foliosii_to)");
         }
         else
         {
            // Index 163 marks the folio upper bound as absent.
            GXv_int[163] = 1;
         }
         // FechaSII column range, indices 164 and 165.
         if ( ! (DateTime.MinValue==AV313Poicrosswwds_107_tfpoi_syvevel_fechasii) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV313Poicrosswwds_107_tfpoi_syvevel_fechasii)");
         }
         else
         {
            // Index 164 marks the FechaSII lower bound as absent.
            GXv_int[164] = 1;
         }
         // Inclusive upper FechaSII.
         if ( ! (DateTime.MinValue==AV314Poicrosswwds_108_tfpoi_syvevel_fechasii_to) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV314Poicrosswwds_108_tfpoi_syvevel_fechasii_to)");
         }
         else
         {
            // Index 165 marks the FechaSII upper bound as absent.
            GXv_int[165] = 1;
         }
         // CarAdvisor column filter pair, indices 166 and 167.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV316Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV315Poicrosswwds_109_tfpoi_syvevel_caradvisor)) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV315Poicrosswwds_109_tfpoi_syvevel_caradvisor)");
         }
         else
         {
            // Index 166 marks the CarAdvisor pattern filter as absent.
            GXv_int[166] = 1;
         }
         // Exact selected CarAdvisor.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV316Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel)) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] = @AV316Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel)");
         }
         else
         {
            // Index 167 marks the exact CarAdvisor match as absent.
            GXv_int[167] = 1;
         }
         // TipoSII filter pair, indices 168 and 169; the same column also sets the final sort
         // order.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV318Poicrosswwds_112_tfpoi_syvevel_tiposii_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV317Poicrosswwds_111_tfpoi_syvevel_tiposii)) ) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_TipoSII] like @lV317Poicrosswwds_111_tfpoi_syvevel_tiposii)");
         }
         else
         {
            // Index 168 marks the TipoSII pattern filter as absent.
            GXv_int[168] = 1;
         }
         // Exact selected TipoSII.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV318Poicrosswwds_112_tfpoi_syvevel_tiposii_sel)) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_TipoSII] = @AV318Poicrosswwds_112_tfpoi_syvevel_tiposii_sel)");
         }
         else
         {
            // Index 169 marks the exact TipoSII match as absent.
            GXv_int[169] = 1;
         }
         // Decimal range on Syvevel_Neto, indices 170 and 171; a bound equal to decimal zero is
         // treated as not entered.
         if ( ! (Convert.ToDecimal(0)==AV319Poicrosswwds_113_tfpoi_syvevel_neto) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_Neto] >= @AV319Poicrosswwds_113_tfpoi_syvevel_neto)");
         }
         else
         {
            // Index 170 marks the Syvevel_Neto lower bound as absent.
            GXv_int[170] = 1;
         }
         // Inclusive upper Syvevel_Neto bound.
         if ( ! (Convert.ToDecimal(0)==AV320Poicrosswwds_114_tfpoi_syvevel_neto_to) )
         {
            AddWhere(sWhereString, "([POI_Syvevel_Neto] <= @AV320Poicrosswwds_114_tfpoi_syvevel_neto_to)");
         }
         else
         {
            // Index 171 marks the Syvevel_Neto upper bound as absent.
            GXv_int[171] = 1;
         }
         // Worker name column filter pair, indices 172 and 173.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV322Poicrosswwds_116_tfpoi_worker_name_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV321Poicrosswwds_115_tfpoi_worker_name)) ) )
         {
            AddWhere(sWhereString, "([POI_worker_name] like @lV321Poicrosswwds_115_tfpoi_worker_name)");
         }
         else
         {
            // Index 172 marks the worker-name pattern filter as absent.
            GXv_int[172] = 1;
         }
         // Exact selected worker name.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV322Poicrosswwds_116_tfpoi_worker_name_sel)) )
         {
            AddWhere(sWhereString, "([POI_worker_name] = @AV322Poicrosswwds_116_tfpoi_worker_name_sel)");
         }
         else
         {
            // Index 173 marks the exact worker-name match as absent.
            GXv_int[173] = 1;
         }
         // POI_Neto range, indices 174 and 175, with zero as unset.
         if ( ! (Convert.ToDecimal(0)==AV323Poicrosswwds_117_tfpoi_neto) )
         {
            AddWhere(sWhereString, "([POI_Neto] >= @AV323Poicrosswwds_117_tfpoi_neto)");
         }
         else
         {
            // Index 174 marks the POI_Neto lower bound as absent.
            GXv_int[174] = 1;
         }
         // Inclusive upper POI_Neto bound.
         if ( ! (Convert.ToDecimal(0)==AV324Poicrosswwds_118_tfpoi_neto_to) )
         {
            AddWhere(sWhereString, "([POI_Neto] <= @AV324Poicrosswwds_118_tfpoi_neto_to)");
         }
         else
         {
            // Index 175 marks the POI_Neto upper bound as absent.
            GXv_int[175] = 1;
         }
         // POI_Bruto range, indices 176 and 177, the last entries in the flag array.
         if ( ! (Convert.ToDecimal(0)==AV325Poicrosswwds_119_tfpoi_bruto) )
         {
            AddWhere(sWhereString, "([POI_Bruto] >= @AV325Poicrosswwds_119_tfpoi_bruto)");
         }
         else
         {
            // Index 176 marks the POI_Bruto lower bound as absent.
            GXv_int[176] = 1;
         }
         // Inclusive upper POI_Bruto bound.
         if ( ! (Convert.ToDecimal(0)==AV326Poicrosswwds_120_tfpoi_bruto_to) )
         {
            AddWhere(sWhereString, "([POI_Bruto] <= @AV326Poicrosswwds_120_tfpoi_bruto_to)");
         }
         else
         {
            // Index 177 is the final flag; the array length of 178 matches these indices exactly.
            GXv_int[177] = 1;
         }
         // The homologado list is the one condition with no flag entry. ValueList, using the SQL
         // Server dialect, writes the collection's values into the command text between
         // "[POI_Homologado] IN (" and ")". The separate count argument decides whether the list
         // is used.
         if ( AV327Poicrosswwds_121_tfpoi_homologado_sels_Count > 0 )
         {
            // The extra outer parentheses keep the IN list a single term within the combined
            // conditions.
            AddWhere(sWhereString, "("+new GxDbmsUtils( new GxSqlServer()).ValueList(AV327Poicrosswwds_121_tfpoi_homologado_sels, "[POI_Homologado] IN (", ")")+")");
         }
         // Appends every condition collected above after the FROM clause; when no test passed, the
         // builder is empty and the query keeps only the base SELECT.
         scmdbuf += sWhereString;
         // The ordering is fixed and does not depend on any filter argument.
         scmdbuf += " ORDER BY [POI_Syvevel_TipoSII]";
         // The caller receives the complete command text in the first slot.
         GXv_Object[0] = scmdbuf;
         // The flag array sits in the second slot, holding 1 at each index whose condition was
         // left out and 0 at each index whose condition was added.
         GXv_Object[1] = GXv_int;
         return GXv_Object ;
      }

   }

}
