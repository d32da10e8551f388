/*
 * Builds, at run time, the SQL text for a filtered read of the POICross table, along with a record
 * of which optional conditions went into that text. A fixed SELECT list is followed by conditions
 * from three sources: three selector/operator/value filter slots, a set of per-column filters, and
 * a list of POI_Homologado values. A condition is added only when its input holds a real value.
 * The sentinels for "no value" are an empty or all-blank string, DateTime.MinValue, or numeric
 * zero. Every optional condition has a slot in a short array, and the method returns that array
 * with the SQL so the caller can line values up with what the text uses.
 */
using System;
using System.Drawing.Drawing2D;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Data.SqlTypes;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
	public partial class poicrosswwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Returns a two-element object array: element 0 is the complete SQL string and element 1
		/// is a short[178] flag array with one entry per optional condition block, in source order.
		/// Only the AV-prefixed filter inputs, the homologado collection and its separately passed
		/// Count change the output. The context, the A-prefixed column values and
		/// A1377POI_Homologado take no part in building the text. The method reads no instance
		/// state, so equal inputs always give equal text and flags. Blocks are independent, so
		/// conditions from different sources on the same column can all appear together.
		/// </summary>
		protected object[] conditional_P00DJ20(IGxContext context ,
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
			// Collects every condition passed to AddWhere in the order the blocks run. It is
			// appended after the FROM clause only at the end, so nothing is added to the command
			// text until all blocks have been evaluated.
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			short[] GXv_int8 ;
			// Holds one entry per optional condition block, indexed 0 to 177 in the order the
			// blocks appear below. Entries start at 0 because a new short array is zero-filled. A
			// block sets its entry to 1 only when it skips its condition. The index belongs to the
			// block, not the variable: AV210Poicrosswwds_4_poi_order_date1 alone owns indices 2,
			// 3, 4 and 5. Adding or removing a block means renumbering every later index and
			// resizing the array to match.
			GXv_int8 = new short [178] ;
			Object[] GXv_Object9 ;
			// Holds the two results together: the command text at position 0 and the flag array at
			// position 1. Both are filled only after every condition has been decided.
			GXv_Object9 = new Object [2] ;
			// Fixed part of the statement: an unfiltered SELECT over POICross. It lists
			// POI_worker_name first and has no WHERE of its own. Bracketed identifiers are SQL
			// Server quoting, which matches the GxSqlServer helper used for the IN list further
			// down.
			scmdbuf = "SELECT [POI_worker_name], [POI_Bruto], [POI_Neto], [POI_Syvevel_Neto], [POI_Syvevel_TipoSII], [POI_Syvevel_CodeSII]," +
			" [POI_model_designation], [POI_license_plate], [POI_customer_salutation], [POI_recipt_date], [POI_reception_date], [POI_cu" +
			"stomer_email], [POI_customer_surname], [POI_customer_first_name], [POI_client_number], [POI_order_mode], [POI_suborder]" +
			", [POI_Homologado], [POI_Syvevel_CarAdvisor], [POI_Syvevel_TipoDocto], [POI_Syvevel_FechaSII], [POI_Syvevel_FolioSII], [" +
			"POI_UploadHora], [POI_UploadFecha], [POI_brand], [POI_customer_tax_number_rut], [POI_company_name], [POI_dealer_number]," +
			" [POI_vin], [POI_order_date], [POI_order_number] FROM [POICross]";
			// First filter slot. It has no enabled flag, so it is always evaluated, and AV207
			// names the target column. For text columns, operator 0 passes the value to LIKE as
			// is, and operator 1 puts a fixed '%' in front. The value must be non-blank after
			// RTrim, so "   " counts as empty and adds nothing. An operator other than 0 or 1 on a
			// text column matches neither block, and both flags are set.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_NUMBER") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV209Poicrosswwds_3_poi_order_number1))) ) )
			{
				// The LIKE pattern comes entirely from the parameter
				// @lV209Poicrosswwds_3_poi_order_number1, so any wildcards must already be in its
				// value. The text references the parameter, and the filter value is never
				// concatenated into the SQL.
				AddWhere(sWhereString, "([POI_order_number] like @lV209Poicrosswwds_3_poi_order_number1)");
			}
			else
			{
				// Flag 0 is set whenever the operator-0 order-number condition is absent. Example:
				// selector "POI_VIN" with operator 0 and value present sets flags 0 and 1 here,
				// because the selector differs. Flag 7 stays 0 because its VIN block adds the
				// condition.
				GXv_int8[0] = 1;
			}
			// Same column and value as the previous block, but operator 1. Because the operator
			// tests are 0 and 1, at most one of these two conditions is ever added. At least one
			// of flags 0 and 1 is always set.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_NUMBER") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV209Poicrosswwds_3_poi_order_number1))) ) )
			{
				// The SQL concatenates '%' in front of the parameter, so the column may have any
				// leading text before whatever the parameter's pattern matches. With operator 0
				// the parameter alone has to supply any leading wildcard.
				AddWhere(sWhereString, "([POI_order_number] like '%' + @lV209Poicrosswwds_3_poi_order_number1)");
			}
			else
			{
				GXv_int8[1] = 1;
			}
			// Date columns in slot 1 use four operator codes: 0 gives "<", 1 gives "=", 2 gives
			// ">", and 3 gives a range built from two separate blocks. DateTime.MinValue means "no
			// date", so a default DateTime never produces a condition. Operator codes 0 to 2 are
			// mutually exclusive, and each uses only the from-date variable.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV210Poicrosswwds_4_poi_order_date1) )
			{
				// Strict "less than" on POI_order_date. The parameter is the same from-date
				// variable that the "=", ">" and ">=" blocks use.
				AddWhere(sWhereString, "([POI_order_date] < @AV210Poicrosswwds_4_poi_order_date1)");
			}
			else
			{
				GXv_int8[2] = 1;
			}
			// Equality on the order date uses the from-date variable and adds no range. Flags 2,
			// 4, 5 and 6 are set in this case.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV210Poicrosswwds_4_poi_order_date1) )
			{
				AddWhere(sWhereString, "([POI_order_date] = @AV210Poicrosswwds_4_poi_order_date1)");
			}
			else
			{
				GXv_int8[3] = 1;
			}
			// Strict "greater than". The bound is exclusive, unlike the ">=" bound that operator 3
			// uses.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV210Poicrosswwds_4_poi_order_date1) )
			{
				AddWhere(sWhereString, "([POI_order_date] > @AV210Poicrosswwds_4_poi_order_date1)");
			}
			else
			{
				GXv_int8[4] = 1;
			}
			// Operator 3, lower half of the range. Only the from-date decides this block, and it
			// adds an inclusive ">=". Example: from-date set and to-date left at MinValue gives
			// only "[POI_order_date] >= @AV210…", with flag 5 at 0 and flag 6 at 1. The result is
			// an open-ended range.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV210Poicrosswwds_4_poi_order_date1) )
			{
				AddWhere(sWhereString, "([POI_order_date] >= @AV210Poicrosswwds_4_poi_order_date1)");
			}
			else
			{
				GXv_int8[5] = 1;
			}
			// Operator 3, upper half, checked on its own. With only the to-date set, the result is
			// "<= @AV211…" and no lower bound. With both set, both conditions are added and both
			// flags stay 0. Nothing checks that the from-date is not after the to-date. With such
			// inputs the SQL simply returns no rows.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_ORDER_DATE") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV211Poicrosswwds_5_poi_order_date_to1) )
			{
				AddWhere(sWhereString, "([POI_order_date] <= @AV211Poicrosswwds_5_poi_order_date_to1)");
			}
			else
			{
				GXv_int8[6] = 1;
			}
			// Text filter on POI_vin. It follows the same operator 0 / operator 1 LIKE pattern and
			// the same blank rule as the order-number blocks.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_VIN") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Poicrosswwds_6_poi_vin1))) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like @lV212Poicrosswwds_6_poi_vin1)");
			}
			else
			{
				GXv_int8[7] = 1;
			}
			// Operator 1 on POI_vin: '%' is placed in front of the parameter. Flag 8 is set
			// whenever this condition is absent.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_VIN") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Poicrosswwds_6_poi_vin1))) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like '%' + @lV212Poicrosswwds_6_poi_vin1)");
			}
			else
			{
				GXv_int8[8] = 1;
			}
			// Dealer-number text filter for slot 1. It can coexist with the per-column
			// dealer-number filters further down, because each block is judged independently.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_DEALER_NUMBER") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Poicrosswwds_7_poi_dealer_number1))) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like @lV213Poicrosswwds_7_poi_dealer_number1)");
			}
			else
			{
				GXv_int8[9] = 1;
			}
			// Leading-'%' form of the dealer-number filter. At most one of flags 9 and 10 can be
			// 0.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_DEALER_NUMBER") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Poicrosswwds_7_poi_dealer_number1))) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like '%' + @lV213Poicrosswwds_7_poi_dealer_number1)");
			}
			else
			{
				GXv_int8[10] = 1;
			}
			// Company-name text filter in slot 1 with the same two operator codes.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_COMPANY_NAME") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV214Poicrosswwds_8_poi_company_name1))) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like @lV214Poicrosswwds_8_poi_company_name1)");
			}
			else
			{
				GXv_int8[11] = 1;
			}
			// Operator 1 on POI_company_name. The two flags 11 and 12 describe this pair.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_COMPANY_NAME") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV214Poicrosswwds_8_poi_company_name1))) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like '%' + @lV214Poicrosswwds_8_poi_company_name1)");
			}
			else
			{
				GXv_int8[12] = 1;
			}
			// Text filter on POI_customer_tax_number_rut. The comparison is LIKE, not equality, so
			// the outcome depends on the pattern held by the parameter.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV215Poicrosswwds_9_poi_customer_tax_number_rut1))) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV215Poicrosswwds_9_poi_customer_tax_number_rut1)");
			}
			else
			{
				GXv_int8[13] = 1;
			}
			// Leading-'%' variant for the tax-number column, flag 14.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV215Poicrosswwds_9_poi_customer_tax_number_rut1))) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like '%' + @lV215Poicrosswwds_9_poi_customer_tax_number_rut1)");
			}
			else
			{
				GXv_int8[14] = 1;
			}
			// Brand text filter, operator 0, flag 15.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_BRAND") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Poicrosswwds_10_poi_brand1))) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like @lV216Poicrosswwds_10_poi_brand1)");
			}
			else
			{
				GXv_int8[15] = 1;
			}
			// Brand with '%' in front, operator 1, flag 16.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_BRAND") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Poicrosswwds_10_poi_brand1))) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like '%' + @lV216Poicrosswwds_10_poi_brand1)");
			}
			else
			{
				GXv_int8[16] = 1;
			}
			// Worker-name text filter, operator 0. The same column is also the ORDER BY key at the
			// end of the statement.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_WORKER_NAME") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Poicrosswwds_11_poi_worker_name1))) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like @lV217Poicrosswwds_11_poi_worker_name1)");
			}
			else
			{
				GXv_int8[17] = 1;
			}
			// Worker-name filter with '%' in front, flag 18.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_WORKER_NAME") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Poicrosswwds_11_poi_worker_name1))) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like '%' + @lV217Poicrosswwds_11_poi_worker_name1)");
			}
			else
			{
				GXv_int8[18] = 1;
			}
			// POI_UploadFecha uses the same four-code date scheme as POI_order_date: 0 gives "<",
			// 1 gives "=", 2 gives ">", and 3 gives a range. MinValue disables it. These blocks
			// own flags 19 to 23.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV218Poicrosswwds_12_poi_uploadfecha1) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] < @AV218Poicrosswwds_12_poi_uploadfecha1)");
			}
			else
			{
				GXv_int8[19] = 1;
			}
			// Equality on the upload date uses the from-date variable only.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV218Poicrosswwds_12_poi_uploadfecha1) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] = @AV218Poicrosswwds_12_poi_uploadfecha1)");
			}
			else
			{
				GXv_int8[20] = 1;
			}
			// Strict "greater than" on the upload date, flag 21.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV218Poicrosswwds_12_poi_uploadfecha1) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] > @AV218Poicrosswwds_12_poi_uploadfecha1)");
			}
			else
			{
				GXv_int8[21] = 1;
			}
			// Lower, inclusive half of the operator-3 upload-date range. It depends only on AV218
			// being set.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV218Poicrosswwds_12_poi_uploadfecha1) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] >= @AV218Poicrosswwds_12_poi_uploadfecha1)");
			}
			else
			{
				GXv_int8[22] = 1;
			}
			// Upper, inclusive half of the operator-3 range. It depends only on AV219, so either
			// half can appear without the other.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADFECHA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV219Poicrosswwds_13_poi_uploadfecha_to1) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] <= @AV219Poicrosswwds_13_poi_uploadfecha_to1)");
			}
			else
			{
				GXv_int8[23] = 1;
			}
			// POI_UploadHora is filtered as text with LIKE, not as a time value. Operators 0 and 1
			// behave as they do for the other text columns.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADHORA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Poicrosswwds_14_poi_uploadhora1))) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like @lV220Poicrosswwds_14_poi_uploadhora1)");
			}
			else
			{
				GXv_int8[24] = 1;
			}
			// Operator 1 on the upload hour puts '%' in front, flag 25.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_UPLOADHORA") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Poicrosswwds_14_poi_uploadhora1))) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like '%' + @lV220Poicrosswwds_14_poi_uploadhora1)");
			}
			else
			{
				GXv_int8[25] = 1;
			}
			// Numeric filter on POI_Syvevel_FolioSII. Zero means "no value", so a folio of 0 can
			// never be searched through this slot. Only codes 0 ("<"), 1 ("=") and 2 (">") exist
			// here. Operator 3 adds nothing and sets flags 26 to 28, because there is no range
			// variable.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( ( AV221Poicrosswwds_15_poi_syvevel_foliosii1 == 0 ) ) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] < @AV221Poicrosswwds_15_poi_syvevel_foliosii1)");
			}
			else
			{
				GXv_int8[26] = 1;
			}
			// Equality on the folio. Example: value 500 with operator 1 gives
			// "[POI_Syvevel_FolioSII] = @AV221…" with flag 27 at 0 and flags 26 and 28 at 1.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( ( AV221Poicrosswwds_15_poi_syvevel_foliosii1 == 0 ) ) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] = @AV221Poicrosswwds_15_poi_syvevel_foliosii1)");
			}
			else
			{
				GXv_int8[27] = 1;
			}
			// Strict "greater than" on the folio. Example: value 500 with operator 2 keeps rows
			// whose folio is 501 or more, when the column holds whole numbers.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! ( ( AV221Poicrosswwds_15_poi_syvevel_foliosii1 == 0 ) ) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] > @AV221Poicrosswwds_15_poi_syvevel_foliosii1)");
			}
			else
			{
				GXv_int8[28] = 1;
			}
			// POI_Syvevel_FechaSII uses the four-code date scheme. These blocks own flags 29 to
			// 33, and MinValue leaves them out.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV222Poicrosswwds_16_poi_syvevel_fechasii1) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] < @AV222Poicrosswwds_16_poi_syvevel_fechasii1)");
			}
			else
			{
				GXv_int8[29] = 1;
			}
			// Equality on the SII date, from-date variable only.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV222Poicrosswwds_16_poi_syvevel_fechasii1) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] = @AV222Poicrosswwds_16_poi_syvevel_fechasii1)");
			}
			else
			{
				GXv_int8[30] = 1;
			}
			// Strict "greater than" on the SII date, flag 31.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV222Poicrosswwds_16_poi_syvevel_fechasii1) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] > @AV222Poicrosswwds_16_poi_syvevel_fechasii1)");
			}
			else
			{
				GXv_int8[31] = 1;
			}
			// Inclusive lower bound for operator 3 on the SII date.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV222Poicrosswwds_16_poi_syvevel_fechasii1) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV222Poicrosswwds_16_poi_syvevel_fechasii1)");
			}
			else
			{
				GXv_int8[32] = 1;
			}
			// Inclusive upper bound for operator 3, driven by the separate to-date variable AV223.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV223Poicrosswwds_17_poi_syvevel_fechasii_to1) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV223Poicrosswwds_17_poi_syvevel_fechasii_to1)");
			}
			else
			{
				GXv_int8[33] = 1;
			}
			// Document-type text filter, operator 0, flag 34. The value must be non-blank after
			// RTrim.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Poicrosswwds_18_poi_syvevel_tipodocto1))) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like @lV224Poicrosswwds_18_poi_syvevel_tipodocto1)");
			}
			else
			{
				GXv_int8[34] = 1;
			}
			// Document type with '%' in front, flag 35.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Poicrosswwds_18_poi_syvevel_tipodocto1))) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like '%' + @lV224Poicrosswwds_18_poi_syvevel_tipodocto1)");
			}
			else
			{
				GXv_int8[35] = 1;
			}
			// Car-advisor text filter in slot 1, operator 0, flag 36.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Poicrosswwds_19_poi_syvevel_caradvisor1))) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV225Poicrosswwds_19_poi_syvevel_caradvisor1)");
			}
			else
			{
				GXv_int8[36] = 1;
			}
			// Car advisor with '%' in front, operator 1, flag 37.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Poicrosswwds_19_poi_syvevel_caradvisor1))) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like '%' + @lV225Poicrosswwds_19_poi_syvevel_caradvisor1)");
			}
			else
			{
				GXv_int8[37] = 1;
			}
			// POI_Homologado in a slot has only two codes: 0 gives "=" and 1 gives "<>". Zero is
			// the "no value" marker, so filtering for Homologado equal to 0 is not possible here.
			// That case can still be expressed through the IN list at the end of the method.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_HOMOLOGADO") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( ( AV226Poicrosswwds_20_poi_homologado1 == 0 ) ) ) )
			{
				AddWhere(sWhereString, "([POI_Homologado] = @AV226Poicrosswwds_20_poi_homologado1)");
			}
			else
			{
				GXv_int8[38] = 1;
			}
			// Inequality form. Example: value 1 with operator 1 gives "[POI_Homologado] <>
			// @AV226…", with flag 38 at 1 and flag 39 at 0.
			if ( ( StringUtil.StrCmp(AV207Poicrosswwds_1_dynamicfiltersselector1, "POI_HOMOLOGADO") == 0 ) && ( AV208Poicrosswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( ( AV226Poicrosswwds_20_poi_homologado1 == 0 ) ) ) )
			{
				AddWhere(sWhereString, "([POI_Homologado] <> @AV226Poicrosswwds_20_poi_homologado1)");
			}
			else
			{
				GXv_int8[39] = 1;
			}
			// Second filter slot. It mirrors slot 1 block for block but is gated by AV227. When
			// the flag is false, every block here fails and flags 40 to 79 are all set, whatever
			// the selector, operator and values hold. The flag index for each condition is its
			// slot-1 counterpart plus 40.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_NUMBER") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV230Poicrosswwds_24_poi_order_number2))) ) )
			{
				AddWhere(sWhereString, "([POI_order_number] like @lV230Poicrosswwds_24_poi_order_number2)");
			}
			else
			{
				GXv_int8[40] = 1;
			}
			// Slot 2 order-number filter with '%' in front, flag 41.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_NUMBER") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV230Poicrosswwds_24_poi_order_number2))) ) )
			{
				AddWhere(sWhereString, "([POI_order_number] like '%' + @lV230Poicrosswwds_24_poi_order_number2)");
			}
			else
			{
				GXv_int8[41] = 1;
			}
			// Slot 2 date filters on POI_order_date follow the same four-code scheme as slot 1,
			// flags 42 to 46. The enabled flag is checked first.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV231Poicrosswwds_25_poi_order_date2) )
			{
				AddWhere(sWhereString, "([POI_order_date] < @AV231Poicrosswwds_25_poi_order_date2)");
			}
			else
			{
				GXv_int8[42] = 1;
			}
			// Slot 2 equality on the order date, flag 43.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV231Poicrosswwds_25_poi_order_date2) )
			{
				AddWhere(sWhereString, "([POI_order_date] = @AV231Poicrosswwds_25_poi_order_date2)");
			}
			else
			{
				GXv_int8[43] = 1;
			}
			// Slot 2 strict "greater than" on the order date, flag 44.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV231Poicrosswwds_25_poi_order_date2) )
			{
				AddWhere(sWhereString, "([POI_order_date] > @AV231Poicrosswwds_25_poi_order_date2)");
			}
			else
			{
				GXv_int8[44] = 1;
			}
			// Slot 2 operator-3 lower bound, inclusive, flag 45. It is independent of the upper
			// bound.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV231Poicrosswwds_25_poi_order_date2) )
			{
				AddWhere(sWhereString, "([POI_order_date] >= @AV231Poicrosswwds_25_poi_order_date2)");
			}
			else
			{
				GXv_int8[45] = 1;
			}
			// Slot 2 operator-3 upper bound, inclusive, flag 46, using AV232. If slots 1 and 2
			// both pick POI_order_date, all their conditions are added side by side.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_ORDER_DATE") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV232Poicrosswwds_26_poi_order_date_to2) )
			{
				AddWhere(sWhereString, "([POI_order_date] <= @AV232Poicrosswwds_26_poi_order_date_to2)");
			}
			else
			{
				GXv_int8[46] = 1;
			}
			// Slot 2 VIN text filter, operator 0, flag 47.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_VIN") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV233Poicrosswwds_27_poi_vin2))) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like @lV233Poicrosswwds_27_poi_vin2)");
			}
			else
			{
				GXv_int8[47] = 1;
			}
			// Slot 2 VIN filter with '%' in front, flag 48.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_VIN") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV233Poicrosswwds_27_poi_vin2))) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like '%' + @lV233Poicrosswwds_27_poi_vin2)");
			}
			else
			{
				GXv_int8[48] = 1;
			}
			// Slot 2 dealer-number text filter, flag 49.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_DEALER_NUMBER") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV234Poicrosswwds_28_poi_dealer_number2))) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like @lV234Poicrosswwds_28_poi_dealer_number2)");
			}
			else
			{
				GXv_int8[49] = 1;
			}
			// Slot 2 dealer number with '%' in front, flag 50.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_DEALER_NUMBER") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV234Poicrosswwds_28_poi_dealer_number2))) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like '%' + @lV234Poicrosswwds_28_poi_dealer_number2)");
			}
			else
			{
				GXv_int8[50] = 1;
			}
			// Slot 2 company-name text filter, flag 51.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_COMPANY_NAME") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV235Poicrosswwds_29_poi_company_name2))) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like @lV235Poicrosswwds_29_poi_company_name2)");
			}
			else
			{
				GXv_int8[51] = 1;
			}
			// Slot 2 company name with '%' in front, flag 52.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_COMPANY_NAME") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV235Poicrosswwds_29_poi_company_name2))) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like '%' + @lV235Poicrosswwds_29_poi_company_name2)");
			}
			else
			{
				GXv_int8[52] = 1;
			}
			// Slot 2 tax-number text filter, flag 53.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Poicrosswwds_30_poi_customer_tax_number_rut2))) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV236Poicrosswwds_30_poi_customer_tax_number_rut2)");
			}
			else
			{
				GXv_int8[53] = 1;
			}
			// Slot 2 tax number with '%' in front, flag 54.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Poicrosswwds_30_poi_customer_tax_number_rut2))) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like '%' + @lV236Poicrosswwds_30_poi_customer_tax_number_rut2)");
			}
			else
			{
				GXv_int8[54] = 1;
			}
			// Slot 2 brand text filter, flag 55.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_BRAND") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Poicrosswwds_31_poi_brand2))) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like @lV237Poicrosswwds_31_poi_brand2)");
			}
			else
			{
				GXv_int8[55] = 1;
			}
			// Slot 2 brand with '%' in front, flag 56.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_BRAND") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Poicrosswwds_31_poi_brand2))) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like '%' + @lV237Poicrosswwds_31_poi_brand2)");
			}
			else
			{
				GXv_int8[56] = 1;
			}
			// Slot 2 worker-name text filter, flag 57.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_WORKER_NAME") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Poicrosswwds_32_poi_worker_name2))) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like @lV238Poicrosswwds_32_poi_worker_name2)");
			}
			else
			{
				GXv_int8[57] = 1;
			}
			// Slot 2 worker name with '%' in front, flag 58.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_WORKER_NAME") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Poicrosswwds_32_poi_worker_name2))) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like '%' + @lV238Poicrosswwds_32_poi_worker_name2)");
			}
			else
			{
				GXv_int8[58] = 1;
			}
			// Slot 2 upload-date filters, flags 59 to 63, using the four-code date scheme.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV239Poicrosswwds_33_poi_uploadfecha2) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] < @AV239Poicrosswwds_33_poi_uploadfecha2)");
			}
			else
			{
				GXv_int8[59] = 1;
			}
			// Slot 2 equality on the upload date, flag 60.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV239Poicrosswwds_33_poi_uploadfecha2) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] = @AV239Poicrosswwds_33_poi_uploadfecha2)");
			}
			else
			{
				GXv_int8[60] = 1;
			}
			// Slot 2 strict "greater than" on the upload date, flag 61.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV239Poicrosswwds_33_poi_uploadfecha2) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] > @AV239Poicrosswwds_33_poi_uploadfecha2)");
			}
			else
			{
				GXv_int8[61] = 1;
			}
			// Slot 2 inclusive lower bound on the upload date for operator 3, flag 62.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV239Poicrosswwds_33_poi_uploadfecha2) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] >= @AV239Poicrosswwds_33_poi_uploadfecha2)");
			}
			else
			{
				GXv_int8[62] = 1;
			}
			// Slot 2 inclusive upper bound on the upload date, from AV240, flag 63.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADFECHA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV240Poicrosswwds_34_poi_uploadfecha_to2) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] <= @AV240Poicrosswwds_34_poi_uploadfecha_to2)");
			}
			else
			{
				GXv_int8[63] = 1;
			}
			// Slot 2 upload-hour text filter, flag 64.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADHORA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV241Poicrosswwds_35_poi_uploadhora2))) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like @lV241Poicrosswwds_35_poi_uploadhora2)");
			}
			else
			{
				GXv_int8[64] = 1;
			}
			// Slot 2 upload hour with '%' in front, flag 65.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_UPLOADHORA") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV241Poicrosswwds_35_poi_uploadhora2))) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like '%' + @lV241Poicrosswwds_35_poi_uploadhora2)");
			}
			else
			{
				GXv_int8[65] = 1;
			}
			// Slot 2 folio filter: "<" for operator 0, flag 66. Zero still means "no value" here.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! ( ( AV242Poicrosswwds_36_poi_syvevel_foliosii2 == 0 ) ) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] < @AV242Poicrosswwds_36_poi_syvevel_foliosii2)");
			}
			else
			{
				GXv_int8[66] = 1;
			}
			// Slot 2 folio equality, flag 67.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! ( ( AV242Poicrosswwds_36_poi_syvevel_foliosii2 == 0 ) ) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] = @AV242Poicrosswwds_36_poi_syvevel_foliosii2)");
			}
			else
			{
				GXv_int8[67] = 1;
			}
			// Slot 2 folio strict "greater than", flag 68. As in slot 1, operator 3 adds no folio
			// condition.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ( ! ( ( AV242Poicrosswwds_36_poi_syvevel_foliosii2 == 0 ) ) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] > @AV242Poicrosswwds_36_poi_syvevel_foliosii2)");
			}
			else
			{
				GXv_int8[68] = 1;
			}
			// Slot 2 SII-date filters, flags 69 to 73.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV243Poicrosswwds_37_poi_syvevel_fechasii2) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] < @AV243Poicrosswwds_37_poi_syvevel_fechasii2)");
			}
			else
			{
				GXv_int8[69] = 1;
			}
			// Slot 2 equality on the SII date, flag 70.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV243Poicrosswwds_37_poi_syvevel_fechasii2) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] = @AV243Poicrosswwds_37_poi_syvevel_fechasii2)");
			}
			else
			{
				GXv_int8[70] = 1;
			}
			// Slot 2 strict "greater than" on the SII date, flag 71.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV243Poicrosswwds_37_poi_syvevel_fechasii2) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] > @AV243Poicrosswwds_37_poi_syvevel_fechasii2)");
			}
			else
			{
				GXv_int8[71] = 1;
			}
			// Slot 2 operator-3 lower bound on the SII date, flag 72.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV243Poicrosswwds_37_poi_syvevel_fechasii2) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV243Poicrosswwds_37_poi_syvevel_fechasii2)");
			}
			else
			{
				GXv_int8[72] = 1;
			}
			// Slot 2 operator-3 upper bound on the SII date, from AV244, flag 73.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV244Poicrosswwds_38_poi_syvevel_fechasii_to2) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV244Poicrosswwds_38_poi_syvevel_fechasii_to2)");
			}
			else
			{
				GXv_int8[73] = 1;
			}
			// Slot 2 document-type text filter, flag 74.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Poicrosswwds_39_poi_syvevel_tipodocto2))) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like @lV245Poicrosswwds_39_poi_syvevel_tipodocto2)");
			}
			else
			{
				GXv_int8[74] = 1;
			}
			// Slot 2 document type with '%' in front, flag 75.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Poicrosswwds_39_poi_syvevel_tipodocto2))) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like '%' + @lV245Poicrosswwds_39_poi_syvevel_tipodocto2)");
			}
			else
			{
				GXv_int8[75] = 1;
			}
			// Slot 2 car-advisor text filter, flag 76.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Poicrosswwds_40_poi_syvevel_caradvisor2))) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV246Poicrosswwds_40_poi_syvevel_caradvisor2)");
			}
			else
			{
				GXv_int8[76] = 1;
			}
			// Slot 2 car advisor with '%' in front, flag 77.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Poicrosswwds_40_poi_syvevel_caradvisor2))) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like '%' + @lV246Poicrosswwds_40_poi_syvevel_caradvisor2)");
			}
			else
			{
				GXv_int8[77] = 1;
			}
			// Slot 2 Homologado equality, flag 78. A zero value is treated as unset.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_HOMOLOGADO") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 0 ) && ( ! ( ( AV247Poicrosswwds_41_poi_homologado2 == 0 ) ) ) )
			{
				AddWhere(sWhereString, "([POI_Homologado] = @AV247Poicrosswwds_41_poi_homologado2)");
			}
			else
			{
				GXv_int8[78] = 1;
			}
			// Slot 2 Homologado inequality, flag 79.
			if ( AV227Poicrosswwds_21_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV228Poicrosswwds_22_dynamicfiltersselector2, "POI_HOMOLOGADO") == 0 ) && ( AV229Poicrosswwds_23_dynamicfiltersoperator2 == 1 ) && ( ! ( ( AV247Poicrosswwds_41_poi_homologado2 == 0 ) ) ) )
			{
				AddWhere(sWhereString, "([POI_Homologado] <> @AV247Poicrosswwds_41_poi_homologado2)");
			}
			else
			{
				GXv_int8[79] = 1;
			}
			// Third filter slot, gated by AV248 and otherwise the same as slot 2. Its flags are
			// the slot-1 indices plus 80, covering 80 to 119. When AV248 is false, all forty flags
			// are set. Slot 3 does not depend on slot 2 being enabled.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_NUMBER") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV251Poicrosswwds_45_poi_order_number3))) ) )
			{
				AddWhere(sWhereString, "([POI_order_number] like @lV251Poicrosswwds_45_poi_order_number3)");
			}
			else
			{
				GXv_int8[80] = 1;
			}
			// Slot 3 order number with '%' in front, flag 81.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_NUMBER") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV251Poicrosswwds_45_poi_order_number3))) ) )
			{
				AddWhere(sWhereString, "([POI_order_number] like '%' + @lV251Poicrosswwds_45_poi_order_number3)");
			}
			else
			{
				GXv_int8[81] = 1;
			}
			// Slot 3 order-date filters, flags 82 to 86.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV252Poicrosswwds_46_poi_order_date3) )
			{
				AddWhere(sWhereString, "([POI_order_date] < @AV252Poicrosswwds_46_poi_order_date3)");
			}
			else
			{
				GXv_int8[82] = 1;
			}
			// Slot 3 equality on the order date, flag 83.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV252Poicrosswwds_46_poi_order_date3) )
			{
				AddWhere(sWhereString, "([POI_order_date] = @AV252Poicrosswwds_46_poi_order_date3)");
			}
			else
			{
				GXv_int8[83] = 1;
			}
			// Slot 3 strict "greater than" on the order date, flag 84.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV252Poicrosswwds_46_poi_order_date3) )
			{
				AddWhere(sWhereString, "([POI_order_date] > @AV252Poicrosswwds_46_poi_order_date3)");
			}
			else
			{
				GXv_int8[84] = 1;
			}
			// Slot 3 inclusive lower bound on the order date, flag 85.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV252Poicrosswwds_46_poi_order_date3) )
			{
				AddWhere(sWhereString, "([POI_order_date] >= @AV252Poicrosswwds_46_poi_order_date3)");
			}
			else
			{
				GXv_int8[85] = 1;
			}
			// Slot 3 inclusive upper bound on the order date, from AV253, flag 86.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_ORDER_DATE") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV253Poicrosswwds_47_poi_order_date_to3) )
			{
				AddWhere(sWhereString, "([POI_order_date] <= @AV253Poicrosswwds_47_poi_order_date_to3)");
			}
			else
			{
				GXv_int8[86] = 1;
			}
			// Slot 3 VIN text filter, flag 87.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_VIN") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV254Poicrosswwds_48_poi_vin3))) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like @lV254Poicrosswwds_48_poi_vin3)");
			}
			else
			{
				GXv_int8[87] = 1;
			}
			// Slot 3 VIN with '%' in front, flag 88.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_VIN") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV254Poicrosswwds_48_poi_vin3))) ) )
			{
				AddWhere(sWhereString, "([POI_vin] like '%' + @lV254Poicrosswwds_48_poi_vin3)");
			}
			else
			{
				GXv_int8[88] = 1;
			}
			// Slot 3 dealer-number text filter, flag 89.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_DEALER_NUMBER") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV255Poicrosswwds_49_poi_dealer_number3))) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like @lV255Poicrosswwds_49_poi_dealer_number3)");
			}
			else
			{
				GXv_int8[89] = 1;
			}
			// Slot 3 dealer number with '%' in front, flag 90.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_DEALER_NUMBER") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV255Poicrosswwds_49_poi_dealer_number3))) ) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like '%' + @lV255Poicrosswwds_49_poi_dealer_number3)");
			}
			else
			{
				GXv_int8[90] = 1;
			}
			// Slot 3 company-name text filter, flag 91.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_COMPANY_NAME") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV256Poicrosswwds_50_poi_company_name3))) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like @lV256Poicrosswwds_50_poi_company_name3)");
			}
			else
			{
				GXv_int8[91] = 1;
			}
			// Slot 3 company name with '%' in front, flag 92.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_COMPANY_NAME") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV256Poicrosswwds_50_poi_company_name3))) ) )
			{
				AddWhere(sWhereString, "([POI_company_name] like '%' + @lV256Poicrosswwds_50_poi_company_name3)");
			}
			else
			{
				GXv_int8[92] = 1;
			}
			// Slot 3 tax-number text filter, flag 93.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV257Poicrosswwds_51_poi_customer_tax_number_rut3))) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV257Poicrosswwds_51_poi_customer_tax_number_rut3)");
			}
			else
			{
				GXv_int8[93] = 1;
			}
			// Slot 3 tax number with '%' in front, flag 94.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV257Poicrosswwds_51_poi_customer_tax_number_rut3))) ) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like '%' + @lV257Poicrosswwds_51_poi_customer_tax_number_rut3)");
			}
			else
			{
				GXv_int8[94] = 1;
			}
			// Slot 3 brand text filter, flag 95.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_BRAND") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV258Poicrosswwds_52_poi_brand3))) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like @lV258Poicrosswwds_52_poi_brand3)");
			}
			else
			{
				GXv_int8[95] = 1;
			}
			// Slot 3 brand with '%' in front, flag 96.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_BRAND") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV258Poicrosswwds_52_poi_brand3))) ) )
			{
				AddWhere(sWhereString, "([POI_brand] like '%' + @lV258Poicrosswwds_52_poi_brand3)");
			}
			else
			{
				GXv_int8[96] = 1;
			}
			// Slot 3 worker-name text filter, flag 97.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_WORKER_NAME") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV259Poicrosswwds_53_poi_worker_name3))) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like @lV259Poicrosswwds_53_poi_worker_name3)");
			}
			else
			{
				GXv_int8[97] = 1;
			}
			// Slot 3 worker name with '%' in front, flag 98.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_WORKER_NAME") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV259Poicrosswwds_53_poi_worker_name3))) ) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like '%' + @lV259Poicrosswwds_53_poi_worker_name3)");
			}
			else
			{
				GXv_int8[98] = 1;
			}
			// Slot 3 upload-date filters, flags 99 to 103.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV260Poicrosswwds_54_poi_uploadfecha3) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] < @AV260Poicrosswwds_54_poi_uploadfecha3)");
			}
			else
			{
				GXv_int8[99] = 1;
			}
			// Slot 3 equality on the upload date, flag 100.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV260Poicrosswwds_54_poi_uploadfecha3) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] = @AV260Poicrosswwds_54_poi_uploadfecha3)");
			}
			else
			{
				GXv_int8[100] = 1;
			}
			// Slot 3 strict "greater than" on the upload date, flag 101.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV260Poicrosswwds_54_poi_uploadfecha3) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] > @AV260Poicrosswwds_54_poi_uploadfecha3)");
			}
			else
			{
				GXv_int8[101] = 1;
			}
			// Slot 3 inclusive lower bound on the upload date, flag 102.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV260Poicrosswwds_54_poi_uploadfecha3) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] >= @AV260Poicrosswwds_54_poi_uploadfecha3)");
			}
			else
			{
				GXv_int8[102] = 1;
			}
			// Slot 3 inclusive upper bound on the upload date, from AV261, flag 103.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADFECHA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV261Poicrosswwds_55_poi_uploadfecha_to3) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] <= @AV261Poicrosswwds_55_poi_uploadfecha_to3)");
			}
			else
			{
				GXv_int8[103] = 1;
			}
			// Slot 3 upload-hour text filter, flag 104.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADHORA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV262Poicrosswwds_56_poi_uploadhora3))) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like @lV262Poicrosswwds_56_poi_uploadhora3)");
			}
			else
			{
				GXv_int8[104] = 1;
			}
			// Slot 3 upload hour with '%' in front, flag 105.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_UPLOADHORA") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV262Poicrosswwds_56_poi_uploadhora3))) ) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like '%' + @lV262Poicrosswwds_56_poi_uploadhora3)");
			}
			else
			{
				GXv_int8[105] = 1;
			}
			// Slot 3 folio "<" filter, flag 106. A zero folio value disables all three folio
			// blocks.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! ( ( AV263Poicrosswwds_57_poi_syvevel_foliosii3 == 0 ) ) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] < @AV263Poicrosswwds_57_poi_syvevel_foliosii3)");
			}
			else
			{
				GXv_int8[106] = 1;
			}
			// Slot 3 folio equality, flag 107.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! ( ( AV263Poicrosswwds_57_poi_syvevel_foliosii3 == 0 ) ) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] = @AV263Poicrosswwds_57_poi_syvevel_foliosii3)");
			}
			else
			{
				GXv_int8[107] = 1;
			}
			// Slot 3 folio strict "greater than", flag 108.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FOLIOSII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ( ! ( ( AV263Poicrosswwds_57_poi_syvevel_foliosii3 == 0 ) ) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] > @AV263Poicrosswwds_57_poi_syvevel_foliosii3)");
			}
			else
			{
				GXv_int8[108] = 1;
			}
			// Slot 3 SII-date filters, flags 109 to 113.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV264Poicrosswwds_58_poi_syvevel_fechasii3) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] < @AV264Poicrosswwds_58_poi_syvevel_fechasii3)");
			}
			else
			{
				GXv_int8[109] = 1;
			}
			// Slot 3 equality on the SII date, flag 110.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV264Poicrosswwds_58_poi_syvevel_fechasii3) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] = @AV264Poicrosswwds_58_poi_syvevel_fechasii3)");
			}
			else
			{
				GXv_int8[110] = 1;
			}
			// Slot 3 strict "greater than" on the SII date, flag 111.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV264Poicrosswwds_58_poi_syvevel_fechasii3) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] > @AV264Poicrosswwds_58_poi_syvevel_fechasii3)");
			}
			else
			{
				GXv_int8[111] = 1;
			}
			// Slot 3 inclusive lower bound on the SII date, flag 112.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV264Poicrosswwds_58_poi_syvevel_fechasii3) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV264Poicrosswwds_58_poi_syvevel_fechasii3)");
			}
			else
			{
				GXv_int8[112] = 1;
			}
			// Slot 3 inclusive upper bound on the SII date, from AV265, flag 114 minus one, that
			// is 113.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_FECHASII") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV265Poicrosswwds_59_poi_syvevel_fechasii_to3) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV265Poicrosswwds_59_poi_syvevel_fechasii_to3)");
			}
			else
			{
				GXv_int8[113] = 1;
			}
			// Slot 3 document-type text filter, flag 114.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV266Poicrosswwds_60_poi_syvevel_tipodocto3))) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like @lV266Poicrosswwds_60_poi_syvevel_tipodocto3)");
			}
			else
			{
				GXv_int8[114] = 1;
			}
			// Slot 3 document type with '%' in front, flag 115.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_TIPODOCTO") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV266Poicrosswwds_60_poi_syvevel_tipodocto3))) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoDocto] like '%' + @lV266Poicrosswwds_60_poi_syvevel_tipodocto3)");
			}
			else
			{
				GXv_int8[115] = 1;
			}
			// Slot 3 car-advisor text filter, flag 116.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV267Poicrosswwds_61_poi_syvevel_caradvisor3))) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV267Poicrosswwds_61_poi_syvevel_caradvisor3)");
			}
			else
			{
				GXv_int8[116] = 1;
			}
			// Slot 3 car advisor with '%' in front, flag 117.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_SYVEVEL_CARADVISOR") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV267Poicrosswwds_61_poi_syvevel_caradvisor3))) ) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like '%' + @lV267Poicrosswwds_61_poi_syvevel_caradvisor3)");
			}
			else
			{
				GXv_int8[117] = 1;
			}
			// Slot 3 Homologado equality, flag 118.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_HOMOLOGADO") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 0 ) && ( ! ( ( AV268Poicrosswwds_62_poi_homologado3 == 0 ) ) ) )
			{
				AddWhere(sWhereString, "([POI_Homologado] = @AV268Poicrosswwds_62_poi_homologado3)");
			}
			else
			{
				GXv_int8[118] = 1;
			}
			// Slot 3 Homologado inequality, flag 119. This is the last slot-based block, and the
			// per-column filters start at index 120.
			if ( AV248Poicrosswwds_42_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV249Poicrosswwds_43_dynamicfiltersselector3, "POI_HOMOLOGADO") == 0 ) && ( AV250Poicrosswwds_44_dynamicfiltersoperator3 == 1 ) && ( ! ( ( AV268Poicrosswwds_62_poi_homologado3 == 0 ) ) ) )
			{
				AddWhere(sWhereString, "([POI_Homologado] <> @AV268Poicrosswwds_62_poi_homologado3)");
			}
			else
			{
				GXv_int8[119] = 1;
			}
			// Per-column text filters come in pairs: a "_sel" value and a typed value. The LIKE on
			// the typed value is used only when the "_sel" value is blank, so a selected value
			// always overrides typed text. Example: a blank _sel with typed text gives flags 120=0
			// and 121=1. Any non-blank _sel gives 120=1 and 121=0.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV270Poicrosswwds_64_tfpoi_dealer_number_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV269Poicrosswwds_63_tfpoi_dealer_number))) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] like @lV269Poicrosswwds_63_tfpoi_dealer_number)");
			}
			else
			{
				GXv_int8[120] = 1;
			}
			// Exact match on the selected dealer number. It applies whenever the "_sel" value is
			// non-blank, regardless of the typed text, and uses "=" rather than LIKE.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV270Poicrosswwds_64_tfpoi_dealer_number_sel))) )
			{
				AddWhere(sWhereString, "([POI_dealer_number] = @AV270Poicrosswwds_64_tfpoi_dealer_number_sel)");
			}
			else
			{
				GXv_int8[121] = 1;
			}
			// Per-column order-number pair, following the same rule: LIKE on the typed text only
			// when the "_sel" value is blank.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV272Poicrosswwds_66_tfpoi_order_number_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV271Poicrosswwds_65_tfpoi_order_number))) )
			{
				AddWhere(sWhereString, "([POI_order_number] like @lV271Poicrosswwds_65_tfpoi_order_number)");
			}
			else
			{
				GXv_int8[122] = 1;
			}
			// Exact order-number match from the "_sel" value, flag 123.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV272Poicrosswwds_66_tfpoi_order_number_sel))) )
			{
				AddWhere(sWhereString, "([POI_order_number] = @AV272Poicrosswwds_66_tfpoi_order_number_sel)");
			}
			else
			{
				GXv_int8[123] = 1;
			}
			// Per-column suborder LIKE filter, the only filter on POI_suborder.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV274Poicrosswwds_68_tfpoi_suborder_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV273Poicrosswwds_67_tfpoi_suborder))) )
			{
				AddWhere(sWhereString, "([POI_suborder] like @lV273Poicrosswwds_67_tfpoi_suborder)");
			}
			else
			{
				GXv_int8[124] = 1;
			}
			// Exact suborder match, flag 125.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV274Poicrosswwds_68_tfpoi_suborder_sel))) )
			{
				AddWhere(sWhereString, "([POI_suborder] = @AV274Poicrosswwds_68_tfpoi_suborder_sel)");
			}
			else
			{
				GXv_int8[125] = 1;
			}
			// Per-column date ranges are two independent inclusive bounds with no operator code.
			// Each bound is added only when its value is not MinValue. Setting only the lower
			// bound gives an open-ended ">=" condition.
			if ( ! (DateTime.MinValue==AV275Poicrosswwds_69_tfpoi_order_date) )
			{
				AddWhere(sWhereString, "([POI_order_date] >= @AV275Poicrosswwds_69_tfpoi_order_date)");
			}
			else
			{
				GXv_int8[126] = 1;
			}
			// Inclusive upper bound on the order date, flag 127. It is combined with any
			// slot-based order-date conditions.
			if ( ! (DateTime.MinValue==AV276Poicrosswwds_70_tfpoi_order_date_to) )
			{
				AddWhere(sWhereString, "([POI_order_date] <= @AV276Poicrosswwds_70_tfpoi_order_date_to)");
			}
			else
			{
				GXv_int8[127] = 1;
			}
			// Per-column order-mode pair. The only filters on POI_order_mode are here.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV278Poicrosswwds_72_tfpoi_order_mode_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV277Poicrosswwds_71_tfpoi_order_mode))) )
			{
				AddWhere(sWhereString, "([POI_order_mode] like @lV277Poicrosswwds_71_tfpoi_order_mode)");
			}
			else
			{
				GXv_int8[128] = 1;
			}
			// Exact order-mode match, flag 129.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV278Poicrosswwds_72_tfpoi_order_mode_sel))) )
			{
				AddWhere(sWhereString, "([POI_order_mode] = @AV278Poicrosswwds_72_tfpoi_order_mode_sel)");
			}
			else
			{
				GXv_int8[129] = 1;
			}
			// Per-column client-number LIKE filter, used when no client number is selected.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV280Poicrosswwds_74_tfpoi_client_number_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV279Poicrosswwds_73_tfpoi_client_number))) )
			{
				AddWhere(sWhereString, "([POI_client_number] like @lV279Poicrosswwds_73_tfpoi_client_number)");
			}
			else
			{
				GXv_int8[130] = 1;
			}
			// Exact client-number match, flag 131.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV280Poicrosswwds_74_tfpoi_client_number_sel))) )
			{
				AddWhere(sWhereString, "([POI_client_number] = @AV280Poicrosswwds_74_tfpoi_client_number_sel)");
			}
			else
			{
				GXv_int8[131] = 1;
			}
			// Per-column tax-number LIKE filter, flag 132.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV282Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV281Poicrosswwds_75_tfpoi_customer_tax_number_rut))) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] like @lV281Poicrosswwds_75_tfpoi_customer_tax_number_rut)");
			}
			else
			{
				GXv_int8[132] = 1;
			}
			// Exact tax-number match, flag 133.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV282Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel))) )
			{
				AddWhere(sWhereString, "([POI_customer_tax_number_rut] = @AV282Poicrosswwds_76_tfpoi_customer_tax_number_rut_sel)");
			}
			else
			{
				GXv_int8[133] = 1;
			}
			// Per-column first-name LIKE filter, flag 134.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV284Poicrosswwds_78_tfpoi_customer_first_name_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV283Poicrosswwds_77_tfpoi_customer_first_name))) )
			{
				AddWhere(sWhereString, "([POI_customer_first_name] like @lV283Poicrosswwds_77_tfpoi_customer_first_name)");
			}
			else
			{
				GXv_int8[134] = 1;
			}
			// Exact first-name match, flag 135.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV284Poicrosswwds_78_tfpoi_customer_first_name_sel))) )
			{
				AddWhere(sWhereString, "([POI_customer_first_name] = @AV284Poicrosswwds_78_tfpoi_customer_first_name_sel)");
			}
			else
			{
				GXv_int8[135] = 1;
			}
			// Per-column surname LIKE filter, flag 136.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV286Poicrosswwds_80_tfpoi_customer_surname_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV285Poicrosswwds_79_tfpoi_customer_surname))) )
			{
				AddWhere(sWhereString, "([POI_customer_surname] like @lV285Poicrosswwds_79_tfpoi_customer_surname)");
			}
			else
			{
				GXv_int8[136] = 1;
			}
			// Exact surname match, flag 137.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV286Poicrosswwds_80_tfpoi_customer_surname_sel))) )
			{
				AddWhere(sWhereString, "([POI_customer_surname] = @AV286Poicrosswwds_80_tfpoi_customer_surname_sel)");
			}
			else
			{
				GXv_int8[137] = 1;
			}
			// Per-column company-name LIKE filter, flag 138.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV288Poicrosswwds_82_tfpoi_company_name_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV287Poicrosswwds_81_tfpoi_company_name))) )
			{
				AddWhere(sWhereString, "([POI_company_name] like @lV287Poicrosswwds_81_tfpoi_company_name)");
			}
			else
			{
				GXv_int8[138] = 1;
			}
			// Exact company-name match, flag 139.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV288Poicrosswwds_82_tfpoi_company_name_sel))) )
			{
				AddWhere(sWhereString, "([POI_company_name] = @AV288Poicrosswwds_82_tfpoi_company_name_sel)");
			}
			else
			{
				GXv_int8[139] = 1;
			}
			// Per-column e-mail LIKE filter, flag 140.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV290Poicrosswwds_84_tfpoi_customer_email_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV289Poicrosswwds_83_tfpoi_customer_email))) )
			{
				AddWhere(sWhereString, "([POI_customer_email] like @lV289Poicrosswwds_83_tfpoi_customer_email)");
			}
			else
			{
				GXv_int8[140] = 1;
			}
			// Exact e-mail match, flag 141.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV290Poicrosswwds_84_tfpoi_customer_email_sel))) )
			{
				AddWhere(sWhereString, "([POI_customer_email] = @AV290Poicrosswwds_84_tfpoi_customer_email_sel)");
			}
			else
			{
				GXv_int8[141] = 1;
			}
			// Inclusive lower bound on the reception date, flag 142. MinValue leaves it out.
			if ( ! (DateTime.MinValue==AV291Poicrosswwds_85_tfpoi_reception_date) )
			{
				AddWhere(sWhereString, "([POI_reception_date] >= @AV291Poicrosswwds_85_tfpoi_reception_date)");
			}
			else
			{
				GXv_int8[142] = 1;
			}
			// Inclusive upper bound on the reception date, flag 143.
			if ( ! (DateTime.MinValue==AV292Poicrosswwds_86_tfpoi_reception_date_to) )
			{
				AddWhere(sWhereString, "([POI_reception_date] <= @AV292Poicrosswwds_86_tfpoi_reception_date_to)");
			}
			else
			{
				GXv_int8[143] = 1;
			}
			// Inclusive lower bound on POI_recipt_date, a separate column from POI_reception_date,
			// flag 144.
			if ( ! (DateTime.MinValue==AV293Poicrosswwds_87_tfpoi_recipt_date) )
			{
				AddWhere(sWhereString, "([POI_recipt_date] >= @AV293Poicrosswwds_87_tfpoi_recipt_date)");
			}
			else
			{
				GXv_int8[144] = 1;
			}
			// Inclusive upper bound on POI_recipt_date, flag 145.
			if ( ! (DateTime.MinValue==AV294Poicrosswwds_88_tfpoi_recipt_date_to) )
			{
				AddWhere(sWhereString, "([POI_recipt_date] <= @AV294Poicrosswwds_88_tfpoi_recipt_date_to)");
			}
			else
			{
				GXv_int8[145] = 1;
			}
			// Per-column lower bound on the upload date. It is added alongside any slot-based
			// upload-date conditions, flag 146.
			if ( ! (DateTime.MinValue==AV295Poicrosswwds_89_tfpoi_uploadfecha) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] >= @AV295Poicrosswwds_89_tfpoi_uploadfecha)");
			}
			else
			{
				GXv_int8[146] = 1;
			}
			// Per-column upper bound on the upload date, flag 147.
			if ( ! (DateTime.MinValue==AV296Poicrosswwds_90_tfpoi_uploadfecha_to) )
			{
				AddWhere(sWhereString, "([POI_UploadFecha] <= @AV296Poicrosswwds_90_tfpoi_uploadfecha_to)");
			}
			else
			{
				GXv_int8[147] = 1;
			}
			// Per-column upload-hour LIKE filter on the text column, flag 148.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV298Poicrosswwds_92_tfpoi_uploadhora_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV297Poicrosswwds_91_tfpoi_uploadhora))) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] like @lV297Poicrosswwds_91_tfpoi_uploadhora)");
			}
			else
			{
				GXv_int8[148] = 1;
			}
			// Exact upload-hour match, flag 149.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV298Poicrosswwds_92_tfpoi_uploadhora_sel))) )
			{
				AddWhere(sWhereString, "([POI_UploadHora] = @AV298Poicrosswwds_92_tfpoi_uploadhora_sel)");
			}
			else
			{
				GXv_int8[149] = 1;
			}
			// Per-column VIN LIKE filter, flag 150.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV300Poicrosswwds_94_tfpoi_vin_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV299Poicrosswwds_93_tfpoi_vin))) )
			{
				AddWhere(sWhereString, "([POI_vin] like @lV299Poicrosswwds_93_tfpoi_vin)");
			}
			else
			{
				GXv_int8[150] = 1;
			}
			// Exact VIN match, flag 151.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV300Poicrosswwds_94_tfpoi_vin_sel))) )
			{
				AddWhere(sWhereString, "([POI_vin] = @AV300Poicrosswwds_94_tfpoi_vin_sel)");
			}
			else
			{
				GXv_int8[151] = 1;
			}
			// Per-column salutation LIKE filter, flag 152.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV302Poicrosswwds_96_tfpoi_customer_salutation_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV301Poicrosswwds_95_tfpoi_customer_salutation))) )
			{
				AddWhere(sWhereString, "([POI_customer_salutation] like @lV301Poicrosswwds_95_tfpoi_customer_salutation)");
			}
			else
			{
				GXv_int8[152] = 1;
			}
			// Exact salutation match, flag 153.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV302Poicrosswwds_96_tfpoi_customer_salutation_sel))) )
			{
				AddWhere(sWhereString, "([POI_customer_salutation] = @AV302Poicrosswwds_96_tfpoi_customer_salutation_sel)");
			}
			else
			{
				GXv_int8[153] = 1;
			}
			// Per-column license-plate LIKE filter, flag 154.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV304Poicrosswwds_98_tfpoi_license_plate_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV303Poicrosswwds_97_tfpoi_license_plate))) )
			{
				AddWhere(sWhereString, "([POI_license_plate] like @lV303Poicrosswwds_97_tfpoi_license_plate)");
			}
			else
			{
				GXv_int8[154] = 1;
			}
			// Exact license-plate match, flag 155.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV304Poicrosswwds_98_tfpoi_license_plate_sel))) )
			{
				AddWhere(sWhereString, "([POI_license_plate] = @AV304Poicrosswwds_98_tfpoi_license_plate_sel)");
			}
			else
			{
				GXv_int8[155] = 1;
			}
			// Per-column brand LIKE filter, flag 156.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV306Poicrosswwds_100_tfpoi_brand_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV305Poicrosswwds_99_tfpoi_brand))) )
			{
				AddWhere(sWhereString, "([POI_brand] like @lV305Poicrosswwds_99_tfpoi_brand)");
			}
			else
			{
				GXv_int8[156] = 1;
			}
			// Exact brand match, flag 157.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV306Poicrosswwds_100_tfpoi_brand_sel))) )
			{
				AddWhere(sWhereString, "([POI_brand] = @AV306Poicrosswwds_100_tfpoi_brand_sel)");
			}
			else
			{
				GXv_int8[157] = 1;
			}
			// Per-column model-designation LIKE filter, flag 158.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV308Poicrosswwds_102_tfpoi_model_designation_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV307Poicrosswwds_101_tfpoi_model_designation))) )
			{
				AddWhere(sWhereString, "([POI_model_designation] like @lV307Poicrosswwds_101_tfpoi_model_designation)");
			}
			else
			{
				GXv_int8[158] = 1;
			}
			// Exact model-designation match, flag 159.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV308Poicrosswwds_102_tfpoi_model_designation_sel))) )
			{
				AddWhere(sWhereString, "([POI_model_designation] = @AV308Poicrosswwds_102_tfpoi_model_designation_sel)");
			}
			else
			{
				GXv_int8[159] = 1;
			}
			// Numeric ranges use zero as "unset", with each bound checked on its own. A range that
			// should start or end at exactly 0 cannot be stated. Example: from 0 and to 10 gives
			// only "<= @AV310…", which also admits negative codes.
			if ( ! (0==AV309Poicrosswwds_103_tfpoi_syvevel_codesii) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CodeSII] >= @AV309Poicrosswwds_103_tfpoi_syvevel_codesii)");
			}
			else
			{
				GXv_int8[160] = 1;
			}
			// Inclusive upper bound on POI_Syvevel_CodeSII, flag 161.
			if ( ! (0==AV310Poicrosswwds_104_tfpoi_syvevel_codesii_to) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CodeSII] <= @AV310Poicrosswwds_104_tfpoi_syvevel_codesii_to)");
			}
			else
			{
				GXv_int8[161] = 1;
			}
			// Inclusive lower bound on the folio, a long compared with 0, flag 162. This is
			// separate from any slot-based folio conditions.
			if ( ! (0==AV311Poicrosswwds_105_tfpoi_syvevel_foliosii) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] >= @AV311Poicrosswwds_105_tfpoi_syvevel_foliosii)");
			}
			else
			{
				GXv_int8[162] = 1;
			}
			// Inclusive upper bound on the folio, flag 163.
			if ( ! (0==AV312Poicrosswwds_106_tfpoi_syvevel_foliosii_to) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FolioSII] <= @AV312Poicrosswwds_106_tfpoi_syvevel_foliosii_to)");
			}
			else
			{
				GXv_int8[163] = 1;
			}
			// Inclusive lower bound on the SII date, flag 164.
			if ( ! (DateTime.MinValue==AV313Poicrosswwds_107_tfpoi_syvevel_fechasii) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] >= @AV313Poicrosswwds_107_tfpoi_syvevel_fechasii)");
			}
			else
			{
				GXv_int8[164] = 1;
			}
			// Inclusive upper bound on the SII date, flag 165.
			if ( ! (DateTime.MinValue==AV314Poicrosswwds_108_tfpoi_syvevel_fechasii_to) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_FechaSII] <= @AV314Poicrosswwds_108_tfpoi_syvevel_fechasii_to)");
			}
			else
			{
				GXv_int8[165] = 1;
			}
			// Per-column car-advisor LIKE filter, flag 166.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV316Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV315Poicrosswwds_109_tfpoi_syvevel_caradvisor))) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] like @lV315Poicrosswwds_109_tfpoi_syvevel_caradvisor)");
			}
			else
			{
				GXv_int8[166] = 1;
			}
			// Exact car-advisor match, flag 167.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV316Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel))) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_CarAdvisor] = @AV316Poicrosswwds_110_tfpoi_syvevel_caradvisor_sel)");
			}
			else
			{
				GXv_int8[167] = 1;
			}
			// Per-column POI_Syvevel_TipoSII LIKE filter. This column is filtered only here, flag
			// 168.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV318Poicrosswwds_112_tfpoi_syvevel_tiposii_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV317Poicrosswwds_111_tfpoi_syvevel_tiposii))) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoSII] like @lV317Poicrosswwds_111_tfpoi_syvevel_tiposii)");
			}
			else
			{
				GXv_int8[168] = 1;
			}
			// Exact POI_Syvevel_TipoSII match, flag 169.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV318Poicrosswwds_112_tfpoi_syvevel_tiposii_sel))) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_TipoSII] = @AV318Poicrosswwds_112_tfpoi_syvevel_tiposii_sel)");
			}
			else
			{
				GXv_int8[169] = 1;
			}
			// Decimal bounds compare against Convert.ToDecimal(0), so 0.00 also counts as unset
			// because decimal equality ignores scale. Example: from 0.00 and to 250.50 gives only
			// "<= @AV320…".
			if ( ! (Convert.ToDecimal(0)==AV319Poicrosswwds_113_tfpoi_syvevel_neto) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_Neto] >= @AV319Poicrosswwds_113_tfpoi_syvevel_neto)");
			}
			else
			{
				GXv_int8[170] = 1;
			}
			// Inclusive upper bound on POI_Syvevel_Neto, flag 171.
			if ( ! (Convert.ToDecimal(0)==AV320Poicrosswwds_114_tfpoi_syvevel_neto_to) )
			{
				AddWhere(sWhereString, "([POI_Syvevel_Neto] <= @AV320Poicrosswwds_114_tfpoi_syvevel_neto_to)");
			}
			else
			{
				GXv_int8[171] = 1;
			}
			// Per-column worker-name LIKE filter, flag 172.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV322Poicrosswwds_116_tfpoi_worker_name_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV321Poicrosswwds_115_tfpoi_worker_name))) )
			{
				AddWhere(sWhereString, "([POI_worker_name] like @lV321Poicrosswwds_115_tfpoi_worker_name)");
			}
			else
			{
				GXv_int8[172] = 1;
			}
			// Exact worker-name match, flag 173.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV322Poicrosswwds_116_tfpoi_worker_name_sel))) )
			{
				AddWhere(sWhereString, "([POI_worker_name] = @AV322Poicrosswwds_116_tfpoi_worker_name_sel)");
			}
			else
			{
				GXv_int8[173] = 1;
			}
			// Inclusive lower bound on POI_Neto, with zero treated as unset, flag 174.
			if ( ! (Convert.ToDecimal(0)==AV323Poicrosswwds_117_tfpoi_neto) )
			{
				AddWhere(sWhereString, "([POI_Neto] >= @AV323Poicrosswwds_117_tfpoi_neto)");
			}
			else
			{
				GXv_int8[174] = 1;
			}
			// Inclusive upper bound on POI_Neto, flag 175.
			if ( ! (Convert.ToDecimal(0)==AV324Poicrosswwds_118_tfpoi_neto_to) )
			{
				AddWhere(sWhereString, "([POI_Neto] <= @AV324Poicrosswwds_118_tfpoi_neto_to)");
			}
			else
			{
				GXv_int8[175] = 1;
			}
			// Inclusive lower bound on POI_Bruto, flag 176.
			if ( ! (Convert.ToDecimal(0)==AV325Poicrosswwds_119_tfpoi_bruto) )
			{
				AddWhere(sWhereString, "([POI_Bruto] >= @AV325Poicrosswwds_119_tfpoi_bruto)");
			}
			else
			{
				GXv_int8[176] = 1;
			}
			// Inclusive upper bound on POI_Bruto, flag 177. This is the last flagged block and the
			// top index of the 178-entry array.
			if ( ! (Convert.ToDecimal(0)==AV326Poicrosswwds_120_tfpoi_bruto_to) )
			{
				AddWhere(sWhereString, "([POI_Bruto] <= @AV326Poicrosswwds_120_tfpoi_bruto_to)");
			}
			else
			{
				GXv_int8[177] = 1;
			}
			// The homologado list is the only condition with no flag entry, because no @ parameter
			// is written for it. The test uses the Count argument, not the collection itself, so
			// the two must agree. A Count of 0 skips the list entirely and puts no restriction on
			// POI_Homologado.
			if ( AV327Poicrosswwds_121_tfpoi_homologado_sels_Count > 0 )
			{
				// ValueList writes the collection's values into the SQL text between
				// "[POI_Homologado] IN (" and ")", and the outer parentheses wrap the whole term.
				// Example: a collection holding 1 and 2 would yield an IN list naming both values.
				AddWhere(sWhereString, "(" + new GxDbmsUtils(new GxSqlServer()).ValueList(AV327Poicrosswwds_121_tfpoi_homologado_sels, "[POI_Homologado] IN (", ")") + ")");
			}
			// Appends all collected conditions after "FROM [POICross]". If no block added
			// anything, sWhereString is empty and the statement reads every row of the table.
			scmdbuf = scmdbuf + sWhereString;
			// Sorting comes last so it follows any conditions. Rows with the same POI_worker_name
			// arrive next to each other, and no second sort key is given.
			scmdbuf = scmdbuf + " ORDER BY [POI_worker_name]";
			GXv_Object9[0] = scmdbuf;
			// The flag array goes back as the same instance filled above, at position 1, next to
			// the finished SQL text.
			GXv_Object9[1] = GXv_int8;
			return GXv_Object9 ;
		}

	}

}
