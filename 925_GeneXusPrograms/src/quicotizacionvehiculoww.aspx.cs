/*
 * Builds the text of a SELECT COUNT(*) command over the RENRETIA_COTIZACION_VEHICULO table, plus a
 * 160-entry array of flags that records which optional WHERE clauses the text leaves out. Three
 * selector-driven filter slots and a set of per-column filters are tested in a fixed order. Each
 * candidate clause either goes into the command through AddWhere or has its flag set to 1. The
 * method names SQL parameters but never puts their values into the text. The result depends only
 * on its arguments and on AddWhere, so there is no state to set up and no required call order.
 */
using GeneXus.Procedure;
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Management;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus.Http;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Notifications;
using System.Text;
using System.Web.Script.Serialization;
namespace GeneXus.Programs {
	public partial class renretia_cotizacion_vehiculoww__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns a two-element array: element 0 is the command text and element 1 is the
		/// short[160] flag array. Filter slot 1 is read through the AV200–AV220 arguments, slot 2
		/// through AV221–AV242 and slot 3 through AV243–AV264. Each slot has a selector string
		/// naming one column, an operator code and one value argument per column. Dates also have a
		/// _to bound. The tf arguments (AV265–AV298) hold per-column filters that apply whatever
		/// the selectors say. The A-prefixed arguments and the ordering pair do not change the
		/// returned text.
		/// </summary>
		protected Object[] conditional_H003S3( IGxContext context ,
												string AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1 ,
												short AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 ,
												string AV202Renretia_cotizacion_vehiculowwds_3_tbcountry1 ,
												string AV203Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1 ,
												string AV204Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1 ,
												long AV205Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1 ,
												string AV206Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1 ,
												string AV207Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1 ,
												string AV208Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1 ,
												string AV209Renretia_cotizacion_vehiculowwds_10_ov_version1 ,
												string AV210Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1 ,
												string AV211Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1 ,
												string AV212Renretia_cotizacion_vehiculowwds_13_ov_vin1 ,
												string AV213Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1 ,
												string AV214Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1 ,
												short AV215Renretia_cotizacion_vehiculowwds_16_ov_homologado1 ,
												DateTime AV216Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1 ,
												DateTime AV217Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1 ,
												DateTime AV218Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1 ,
												DateTime AV219Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1 ,
												string AV220Renretia_cotizacion_vehiculowwds_21_ov_cargahora1 ,
												bool AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ,
												string AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2 ,
												short AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 ,
												string AV224Renretia_cotizacion_vehiculowwds_25_tbcountry2 ,
												string AV225Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2 ,
												string AV226Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2 ,
												long AV227Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2 ,
												string AV228Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2 ,
												string AV229Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2 ,
												string AV230Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2 ,
												string AV231Renretia_cotizacion_vehiculowwds_32_ov_version2 ,
												string AV232Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2 ,
												string AV233Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2 ,
												string AV234Renretia_cotizacion_vehiculowwds_35_ov_vin2 ,
												string AV235Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2 ,
												string AV236Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2 ,
												short AV237Renretia_cotizacion_vehiculowwds_38_ov_homologado2 ,
												DateTime AV238Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2 ,
												DateTime AV239Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2 ,
												DateTime AV240Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2 ,
												DateTime AV241Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2 ,
												string AV242Renretia_cotizacion_vehiculowwds_43_ov_cargahora2 ,
												bool AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ,
												string AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3 ,
												short AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 ,
												string AV246Renretia_cotizacion_vehiculowwds_47_tbcountry3 ,
												string AV247Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3 ,
												string AV248Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3 ,
												long AV249Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3 ,
												string AV250Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3 ,
												string AV251Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3 ,
												string AV252Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3 ,
												string AV253Renretia_cotizacion_vehiculowwds_54_ov_version3 ,
												string AV254Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3 ,
												string AV255Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3 ,
												string AV256Renretia_cotizacion_vehiculowwds_57_ov_vin3 ,
												string AV257Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3 ,
												string AV258Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3 ,
												short AV259Renretia_cotizacion_vehiculowwds_60_ov_homologado3 ,
												DateTime AV260Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3 ,
												DateTime AV261Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3 ,
												DateTime AV262Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3 ,
												DateTime AV263Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3 ,
												string AV264Renretia_cotizacion_vehiculowwds_65_ov_cargahora3 ,
												string AV266Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel ,
												string AV265Renretia_cotizacion_vehiculowwds_66_tftbcountry ,
												string AV268Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel ,
												string AV267Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid ,
												string AV270Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel ,
												string AV269Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer ,
												long AV271Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion ,
												long AV272Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to ,
												string AV274Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel ,
												string AV273Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca ,
												string AV276Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel ,
												string AV275Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo ,
												string AV278Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel ,
												string AV277Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor ,
												string AV280Renretia_cotizacion_vehiculowwds_81_tfov_version_sel ,
												string AV279Renretia_cotizacion_vehiculowwds_80_tfov_version ,
												string AV282Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel ,
												string AV281Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa ,
												string AV284Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel ,
												string AV283Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs ,
												string AV286Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel ,
												string AV285Renretia_cotizacion_vehiculowwds_86_tfov_vin ,
												string AV288Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel ,
												string AV287Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente ,
												string AV290Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel ,
												string AV289Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp ,
												short AV291Renretia_cotizacion_vehiculowwds_92_tfov_homologado ,
												short AV292Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to ,
												DateTime AV293Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa ,
												DateTime AV294Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to ,
												DateTime AV295Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha ,
												DateTime AV296Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to ,
												string AV298Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel ,
												string AV297Renretia_cotizacion_vehiculowwds_98_tfov_cargahora ,
												string A1tbCountry ,
												string A2VELRANEXGrupoID ,
												string A471OV_CodigoDealer ,
												long A486OV_CodigoCotizacion ,
												string A478OV_CodigoMarca ,
												string A480OV_CodigoModelo ,
												string A409OV_CodigoColor ,
												string A482OV_Version ,
												string A473OV_NombreEmpresa ,
												string A474OV_NombreVELRANEX ,
												string A477OV_VIN ,
												string A499OV_RutCliente ,
												string A500OV_AutorizacionTDP ,
												short A1196OV_Homologado ,
												DateTime A485OV_FechaVenta ,
												DateTime A1194OV_CargaFecha ,
												string A1195OV_CargaHora ,
												short AV14OrderedBy ,
												bool AV15OrderedDsc )
		{
			// Collects the accepted clauses through AddWhere, in the order they are tested. It is
			// appended to the command only once, after every test has run, so no clause ever
			// reaches scmdbuf on its own.
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int6;
			// One flag per candidate clause, numbered in the order the ifs appear: slot 1 uses
			// 0–41, slot 2 uses 42–83, slot 3 uses 84–125, and the column filters use 126–159. A
			// new short array starts at all zeros, so a 0 means the clause was added and its
			// parameter is named in the text. Adding, removing or reordering a test shifts every
			// later index, so the numbering must stay in step with the parameter list the flags
			// are matched against.
			GXv_int6 = new short [160];
			Object[] GXv_Object7;
			// The pair is built up front and filled only at the end. The two nulls are always
			// replaced before the return.
			GXv_Object7 = new Object [2] {null, null};
			// The count comes from the table alone. No column list or join is involved, and the
			// WHERE clauses are the only thing appended later that changes this text.
			scmdbuf = "SELECT COUNT(*) FROM [RENRETIA_COTIZACION_VEHICULO]";
			// Slot 1 has no enabled flag, unlike slots 2 and 3, so its selector is always looked
			// at. Text columns support two operator codes. With code 0, the column is matched with
			// LIKE against the bound pattern as it stands, so the match is anchored at the start
			// of the column. For example, selector "TBCOUNTRY", operator 0 and value "CL" add this
			// clause and leave flag 0 at 0, while flag 1 becomes 1. A value that is empty after
			// RTrim, such as "   ", adds nothing.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_cotizacion_vehiculowwds_3_tbcountry1 ))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV202Renretia_cotizacion_vehiculowwds_3_tbcountry1)");
			}
			else
			{
				GXv_int6[0] = 1;
			}
			// Operator code 1 puts '%' in front of the parameter inside the SQL, so any text may
			// come before whatever the bound pattern matches. The two operator tests exclude each
			// other for one selector value. At most one of flags 0 and 1 stays 0, and both are 1
			// whenever the selector names another column.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_cotizacion_vehiculowwds_3_tbcountry1 ))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV202Renretia_cotizacion_vehiculowwds_3_tbcountry1)");
			}
			else
			{
				GXv_int6[1] = 1;
			}
			// The selector value "CCSGRUPOID" filters the column VELRANEXGrupoID, so the selector
			// text and the column name differ here. Flags 2 and 3 cover its two operators. The
			// same pairing of selector value and column is repeated in slots 2 and 3, so a change
			// to this mapping has to be made in all three places.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1 ))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV203Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int6[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1 ))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV203Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int6[3] = 1;
			}
			// Dealer code filter for slot 1, flags 4 (prefix LIKE, operator 0) and 5 (leading '%',
			// operator 1). The value test uses RTrim, so a dealer code of only spaces is treated
			// as no filter, and both flags are set.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGODEALER") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like @lV204Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1)");
			}
			else
			{
				GXv_int6[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGODEALER") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like '%' + @lV204Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1)");
			}
			else
			{
				GXv_int6[5] = 1;
			}
			// Numeric quotation-code filter with three operator codes: 0 gives <, 1 gives = and 2
			// gives >. These use flags 6, 7 and 8. A value of 0 switches the filter off, so a
			// count restricted to code 0 cannot be asked for through this slot. For example,
			// operator 2 with value 1500 adds "[OV_CodigoCotizacion] > @AV205…" and sets flags 6
			// and 7. Operator 3 matches none of the three tests, so it adds nothing for this
			// column.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOTIZACION") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV205Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] < @AV205Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1)");
			}
			else
			{
				GXv_int6[6] = 1;
			}
			// Equality form of the same filter. All three branches bind the same AV205 parameter
			// name, so one bound value serves whichever operator was chosen.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOTIZACION") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV205Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] = @AV205Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1)");
			}
			else
			{
				GXv_int6[7] = 1;
			}
			// Greater-than form, flag 8. Unlike dates, numeric columns have no range operator, so
			// no _to argument exists for slots on this column.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOTIZACION") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV205Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] > @AV205Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1)");
			}
			else
			{
				GXv_int6[8] = 1;
			}
			// Brand code text filter for slot 1, flags 9 and 10. It works like the country filter:
			// operator 0 anchors the LIKE at the column start, and operator 1 prepends '%' in SQL.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMARCA") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like @lV206Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1)");
			}
			else
			{
				GXv_int6[9] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMARCA") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like '%' + @lV206Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1)");
			}
			else
			{
				GXv_int6[10] = 1;
			}
			// Model code filter, flags 11 and 12. The @lV-prefixed parameter name differs from the
			// AV-prefixed argument name, so the value bound for LIKE is a separate parameter from
			// the argument tested here.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMODELO") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like @lV207Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1)");
			}
			else
			{
				GXv_int6[11] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMODELO") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like '%' + @lV207Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1)");
			}
			else
			{
				GXv_int6[12] = 1;
			}
			// Color code filter, flags 13 and 14. It follows the same two-operator text rule. Any
			// operator code other than 0 or 1 leaves both flags at 1 and adds no clause.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOLOR") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like @lV208Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1)");
			}
			else
			{
				GXv_int6[13] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOLOR") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like '%' + @lV208Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1)");
			}
			else
			{
				GXv_int6[14] = 1;
			}
			// Version text filter, flags 15 and 16.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VERSION") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV209Renretia_cotizacion_vehiculowwds_10_ov_version1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_Version] like @lV209Renretia_cotizacion_vehiculowwds_10_ov_version1)");
			}
			else
			{
				GXv_int6[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VERSION") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV209Renretia_cotizacion_vehiculowwds_10_ov_version1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_Version] like '%' + @lV209Renretia_cotizacion_vehiculowwds_10_ov_version1)");
			}
			else
			{
				GXv_int6[16] = 1;
			}
			// Company name text filter, flags 17 and 18. The slot 1 name filters continue after
			// this with the VELRANEX name pair at 19 and 20.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBREEMPRESA") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV210Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV210Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1)");
			}
			else
			{
				GXv_int6[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBREEMPRESA") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV210Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like '%' + @lV210Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1)");
			}
			else
			{
				GXv_int6[18] = 1;
			}
			// VELRANEX name uses the two text operators, in slots 19 and 20.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBRECCS") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV211Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV211Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1)");
			}
			else
			{
				GXv_int6[19] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBRECCS") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV211Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like '%' + @lV211Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1)");
			}
			else
			{
				GXv_int6[20] = 1;
			}
			// VIN column text filter, flags 21 and 22. Matching is done with LIKE in both
			// branches, so even operator 0 is a pattern match, not an equality test.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VIN") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_cotizacion_vehiculowwds_13_ov_vin1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_VIN] like @lV212Renretia_cotizacion_vehiculowwds_13_ov_vin1)");
			}
			else
			{
				GXv_int6[21] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VIN") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_cotizacion_vehiculowwds_13_ov_vin1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_VIN] like '%' + @lV212Renretia_cotizacion_vehiculowwds_13_ov_vin1)");
			}
			else
			{
				GXv_int6[22] = 1;
			}
			// Client RUT text filter, flags 23 and 24.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_RUTCLIENTE") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like @lV213Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1)");
			}
			else
			{
				GXv_int6[23] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_RUTCLIENTE") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like '%' + @lV213Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1)");
			}
			else
			{
				GXv_int6[24] = 1;
			}
			// Authorization text filter on OV_AutorizacionTDP, flags 25 and 26.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_AUTORIZACIONTDP") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV214Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV214Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1)");
			}
			else
			{
				GXv_int6[25] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_AUTORIZACIONTDP") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV214Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like '%' + @lV214Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1)");
			}
			else
			{
				GXv_int6[26] = 1;
			}
			// Homologation filter on a short value with the same three comparison codes as the
			// quotation code: 0 gives <, 1 gives = and 2 gives >. These use flags 27–29. Zero
			// again means no filter, so for example operator 1 with value 0 adds nothing and sets
			// all three flags.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_HOMOLOGADO") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV215Renretia_cotizacion_vehiculowwds_16_ov_homologado1) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] < @AV215Renretia_cotizacion_vehiculowwds_16_ov_homologado1)");
			}
			else
			{
				GXv_int6[27] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_HOMOLOGADO") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV215Renretia_cotizacion_vehiculowwds_16_ov_homologado1) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] = @AV215Renretia_cotizacion_vehiculowwds_16_ov_homologado1)");
			}
			else
			{
				GXv_int6[28] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_HOMOLOGADO") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV215Renretia_cotizacion_vehiculowwds_16_ov_homologado1) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] > @AV215Renretia_cotizacion_vehiculowwds_16_ov_homologado1)");
			}
			else
			{
				GXv_int6[29] = 1;
			}
			// Sale date filter with four operator codes, using flags 30–34. Codes 0, 1 and 2
			// compare against the single date with <, = and >. Code 3 is a range that may add two
			// clauses. An unset date is DateTime.MinValue and adds nothing, which is why the test
			// compares against MinValue rather than null.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV216Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] < @AV216Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
			}
			else
			{
				GXv_int6[30] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV216Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] = @AV216Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
			}
			else
			{
				GXv_int6[31] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV216Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] > @AV216Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
			}
			else
			{
				GXv_int6[32] = 1;
			}
			// Lower bound of the code 3 range (>=), flag 33. It is tested apart from the upper
			// bound, so either end may be left open.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV216Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] >= @AV216Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
			}
			else
			{
				GXv_int6[33] = 1;
			}
			// Upper bound of the code 3 range, read from the separate _to argument (flag 34). For
			// example, operator 3 with from 2023-01-01 and _to equal to MinValue adds only the >=
			// clause, flag 33 stays 0 and flag 34 becomes 1. Setting only _to gives the reverse:
			// an upper bound with no lower bound.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV217Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] <= @AV217Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1)");
			}
			else
			{
				GXv_int6[34] = 1;
			}
			// Load date filter, flags 35–39. It has the same four codes as the sale date,
			// including a two-sided range under code 3.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV218Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] < @AV218Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
			}
			else
			{
				GXv_int6[35] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV218Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] = @AV218Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
			}
			else
			{
				GXv_int6[36] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV218Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] > @AV218Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
			}
			else
			{
				GXv_int6[37] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV218Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] >= @AV218Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
			}
			else
			{
				GXv_int6[38] = 1;
			}
			// Upper end of the load-date range. Because both ends use <= and >= on the same
			// column, a from date later than the to date still produces two clauses, and together
			// they match no rows.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV219Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] <= @AV219Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1)");
			}
			else
			{
				GXv_int6[39] = 1;
			}
			// Load time is held as text and filtered with LIKE, not compared as a time. Operator 0
			// uses flag 40 and operator 1 uses flag 41. These are the last indices of slot 1.
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAHORA") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_cotizacion_vehiculowwds_21_ov_cargahora1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like @lV220Renretia_cotizacion_vehiculowwds_21_ov_cargahora1)");
			}
			else
			{
				GXv_int6[40] = 1;
			}
			if ( ( StringUtil.StrCmp(AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAHORA") == 0 ) && ( AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_cotizacion_vehiculowwds_21_ov_cargahora1 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like '%' + @lV220Renretia_cotizacion_vehiculowwds_21_ov_cargahora1)");
			}
			else
			{
				GXv_int6[41] = 1;
			}
			// Slot 2 starts here. Each of its tests adds a leading check of the enabled2 flag, so
			// when that flag is false all 42 flags from 42 to 83 are set and no slot 2 clause
			// appears, whatever its selector holds. Index = slot 1 index + 42, for example country
			// operator 0 is flag 42 here against flag 0 in slot 1.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_cotizacion_vehiculowwds_25_tbcountry2 ))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV224Renretia_cotizacion_vehiculowwds_25_tbcountry2)");
			}
			else
			{
				GXv_int6[42] = 1;
			}
			// Leading-wildcard country match for slot 2, flag 43. It binds the slot 2 parameter
			// name, so slots 1 and 2 can filter the same column with different values at once.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_cotizacion_vehiculowwds_25_tbcountry2 ))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV224Renretia_cotizacion_vehiculowwds_25_tbcountry2)");
			}
			else
			{
				GXv_int6[43] = 1;
			}
			// Slot 2 group ID filter on VELRANEXGrupoID, flags 44 and 45. The selector value is
			// "CCSGRUPOID", as in slot 1.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2 ))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV225Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2)");
			}
			else
			{
				GXv_int6[44] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2 ))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV225Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2)");
			}
			else
			{
				GXv_int6[45] = 1;
			}
			// Slot 2 dealer code filter, flags 46 and 47.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGODEALER") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like @lV226Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2)");
			}
			else
			{
				GXv_int6[46] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGODEALER") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like '%' + @lV226Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2)");
			}
			else
			{
				GXv_int6[47] = 1;
			}
			// Slot 2 quotation code filter, flags 48–50 for <, = and >. If slot 1 and slot 2 both
			// select this column, both clauses are added. For example, slot 1 "> 100" and slot 2
			// "< 200" together name both parameters and leave flags 8 and 48 at 0.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOTIZACION") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV227Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] < @AV227Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2)");
			}
			else
			{
				GXv_int6[48] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOTIZACION") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV227Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] = @AV227Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2)");
			}
			else
			{
				GXv_int6[49] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOTIZACION") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV227Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] > @AV227Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2)");
			}
			else
			{
				GXv_int6[50] = 1;
			}
			// Slot 2 brand code pair, flags 51 and 52. From here to the load time, slot 2 repeats
			// slot 1's column order exactly, which keeps the +42 offset valid.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMARCA") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like @lV228Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2)");
			}
			else
			{
				GXv_int6[51] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMARCA") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like '%' + @lV228Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2)");
			}
			else
			{
				GXv_int6[52] = 1;
			}
			// Slot 2 model code, flags 53 and 54.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMODELO") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV229Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like @lV229Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2)");
			}
			else
			{
				GXv_int6[53] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMODELO") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV229Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like '%' + @lV229Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2)");
			}
			else
			{
				GXv_int6[54] = 1;
			}
			// Slot 2 color code, flags 55 and 56.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOLOR") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV230Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like @lV230Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2)");
			}
			else
			{
				GXv_int6[55] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOLOR") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV230Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like '%' + @lV230Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2)");
			}
			else
			{
				GXv_int6[56] = 1;
			}
			// Slot 2 version, flags 57 and 58.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VERSION") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV231Renretia_cotizacion_vehiculowwds_32_ov_version2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_Version] like @lV231Renretia_cotizacion_vehiculowwds_32_ov_version2)");
			}
			else
			{
				GXv_int6[57] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VERSION") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV231Renretia_cotizacion_vehiculowwds_32_ov_version2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_Version] like '%' + @lV231Renretia_cotizacion_vehiculowwds_32_ov_version2)");
			}
			else
			{
				GXv_int6[58] = 1;
			}
			// Slot 2 company name, flags 59 and 60.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBREEMPRESA") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV232Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2)");
			}
			else
			{
				GXv_int6[59] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBREEMPRESA") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like '%' + @lV232Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2)");
			}
			else
			{
				GXv_int6[60] = 1;
			}
			// Slot 2 name filter on OV_NombreVELRANEX under the selector "OV_NOMBRECCS", flags 61
			// and 62.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBRECCS") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV233Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV233Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2)");
			}
			else
			{
				GXv_int6[61] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBRECCS") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV233Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like '%' + @lV233Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2)");
			}
			else
			{
				GXv_int6[62] = 1;
			}
			// Slot 2 VIN column, flags 63 and 64.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VIN") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_cotizacion_vehiculowwds_35_ov_vin2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_VIN] like @lV234Renretia_cotizacion_vehiculowwds_35_ov_vin2)");
			}
			else
			{
				GXv_int6[63] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VIN") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_cotizacion_vehiculowwds_35_ov_vin2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_VIN] like '%' + @lV234Renretia_cotizacion_vehiculowwds_35_ov_vin2)");
			}
			else
			{
				GXv_int6[64] = 1;
			}
			// Slot 2 client RUT, flags 65 and 66.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_RUTCLIENTE") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV235Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like @lV235Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2)");
			}
			else
			{
				GXv_int6[65] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_RUTCLIENTE") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV235Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like '%' + @lV235Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2)");
			}
			else
			{
				GXv_int6[66] = 1;
			}
			// Slot 2 authorization column, flags 67 and 68.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_AUTORIZACIONTDP") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV236Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2)");
			}
			else
			{
				GXv_int6[67] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_AUTORIZACIONTDP") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like '%' + @lV236Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2)");
			}
			else
			{
				GXv_int6[68] = 1;
			}
			// Slot 2 homologation comparison, flags 69–71. Zero still means no filter, and the
			// enabled2 flag is checked first.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_HOMOLOGADO") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV237Renretia_cotizacion_vehiculowwds_38_ov_homologado2) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] < @AV237Renretia_cotizacion_vehiculowwds_38_ov_homologado2)");
			}
			else
			{
				GXv_int6[69] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_HOMOLOGADO") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV237Renretia_cotizacion_vehiculowwds_38_ov_homologado2) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] = @AV237Renretia_cotizacion_vehiculowwds_38_ov_homologado2)");
			}
			else
			{
				GXv_int6[70] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_HOMOLOGADO") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV237Renretia_cotizacion_vehiculowwds_38_ov_homologado2) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] > @AV237Renretia_cotizacion_vehiculowwds_38_ov_homologado2)");
			}
			else
			{
				GXv_int6[71] = 1;
			}
			// Slot 2 sale date, flags 72–76. The layout matches slot 1: codes 0–2 use the single
			// date, and code 3 uses both it and the slot 2 _to date.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV238Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] < @AV238Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
			}
			else
			{
				GXv_int6[72] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV238Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] = @AV238Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
			}
			else
			{
				GXv_int6[73] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV238Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] > @AV238Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
			}
			else
			{
				GXv_int6[74] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV238Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] >= @AV238Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
			}
			else
			{
				GXv_int6[75] = 1;
			}
			// Slot 2 sale-date upper bound, flag 76. It is reached only with operator 3 and a _to
			// date that is not MinValue.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV239Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] <= @AV239Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2)");
			}
			else
			{
				GXv_int6[76] = 1;
			}
			// Slot 2 load date, flags 77–81.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV240Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] < @AV240Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
			}
			else
			{
				GXv_int6[77] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV240Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] = @AV240Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
			}
			else
			{
				GXv_int6[78] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV240Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] > @AV240Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
			}
			else
			{
				GXv_int6[79] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV240Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] >= @AV240Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
			}
			else
			{
				GXv_int6[80] = 1;
			}
			// Slot 2 load-date upper bound, flag 81.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV241Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] <= @AV241Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2)");
			}
			else
			{
				GXv_int6[81] = 1;
			}
			// Slot 2 load time text filter, flags 82 and 83, the last slot 2 indices.
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAHORA") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_cotizacion_vehiculowwds_43_ov_cargahora2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like @lV242Renretia_cotizacion_vehiculowwds_43_ov_cargahora2)");
			}
			else
			{
				GXv_int6[82] = 1;
			}
			if ( ( AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAHORA") == 0 ) && ( AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_cotizacion_vehiculowwds_43_ov_cargahora2 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like '%' + @lV242Renretia_cotizacion_vehiculowwds_43_ov_cargahora2)");
			}
			else
			{
				GXv_int6[83] = 1;
			}
			// Slot 3 starts here. It is gated by enabled3, which is tested independently of
			// enabled2, so slot 3 can add clauses even when slot 2 is off. Index = slot 1 index +
			// 84, for example country operator 0 is flag 84 here.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_cotizacion_vehiculowwds_47_tbcountry3 ))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV246Renretia_cotizacion_vehiculowwds_47_tbcountry3)");
			}
			else
			{
				GXv_int6[84] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_cotizacion_vehiculowwds_47_tbcountry3 ))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV246Renretia_cotizacion_vehiculowwds_47_tbcountry3)");
			}
			else
			{
				GXv_int6[85] = 1;
			}
			// Slot 3 group ID filter, flags 86 and 87.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV247Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3 ))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV247Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3)");
			}
			else
			{
				GXv_int6[86] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV247Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3 ))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV247Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3)");
			}
			else
			{
				GXv_int6[87] = 1;
			}
			// Slot 3 dealer code, flags 88 and 89.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGODEALER") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV248Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like @lV248Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3)");
			}
			else
			{
				GXv_int6[88] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGODEALER") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV248Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like '%' + @lV248Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3)");
			}
			else
			{
				GXv_int6[89] = 1;
			}
			// Slot 3 quotation code, flags 90–92 for <, = and >. A zero value or a disabled slot
			// sets all three.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOTIZACION") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV249Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] < @AV249Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3)");
			}
			else
			{
				GXv_int6[90] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOTIZACION") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV249Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] = @AV249Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3)");
			}
			else
			{
				GXv_int6[91] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOTIZACION") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV249Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] > @AV249Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3)");
			}
			else
			{
				GXv_int6[92] = 1;
			}
			// Slot 3 brand code, flags 93 and 94.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMARCA") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV250Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like @lV250Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3)");
			}
			else
			{
				GXv_int6[93] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMARCA") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV250Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like '%' + @lV250Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3)");
			}
			else
			{
				GXv_int6[94] = 1;
			}
			// Slot 3 model code, flags 95 and 96.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMODELO") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV251Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like @lV251Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3)");
			}
			else
			{
				GXv_int6[95] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMODELO") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV251Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like '%' + @lV251Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3)");
			}
			else
			{
				GXv_int6[96] = 1;
			}
			// Slot 3 color code, flags 97 and 98.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOLOR") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like @lV252Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3)");
			}
			else
			{
				GXv_int6[97] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOLOR") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like '%' + @lV252Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3)");
			}
			else
			{
				GXv_int6[98] = 1;
			}
			// Slot 3 version, flags 99 and 100.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VERSION") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV253Renretia_cotizacion_vehiculowwds_54_ov_version3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_Version] like @lV253Renretia_cotizacion_vehiculowwds_54_ov_version3)");
			}
			else
			{
				GXv_int6[99] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VERSION") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV253Renretia_cotizacion_vehiculowwds_54_ov_version3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_Version] like '%' + @lV253Renretia_cotizacion_vehiculowwds_54_ov_version3)");
			}
			else
			{
				GXv_int6[100] = 1;
			}
			// Slot 3 company name, flags 101 and 102.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBREEMPRESA") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV254Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV254Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3)");
			}
			else
			{
				GXv_int6[101] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBREEMPRESA") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV254Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like '%' + @lV254Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3)");
			}
			else
			{
				GXv_int6[102] = 1;
			}
			// Slot 3 OV_NombreVELRANEX name, flags 103 and 104.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBRECCS") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV255Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV255Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3)");
			}
			else
			{
				GXv_int6[103] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBRECCS") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV255Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like '%' + @lV255Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3)");
			}
			else
			{
				GXv_int6[104] = 1;
			}
			// Slot 3 VIN column, flags 105 and 106.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VIN") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV256Renretia_cotizacion_vehiculowwds_57_ov_vin3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_VIN] like @lV256Renretia_cotizacion_vehiculowwds_57_ov_vin3)");
			}
			else
			{
				GXv_int6[105] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VIN") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV256Renretia_cotizacion_vehiculowwds_57_ov_vin3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_VIN] like '%' + @lV256Renretia_cotizacion_vehiculowwds_57_ov_vin3)");
			}
			else
			{
				GXv_int6[106] = 1;
			}
			// Slot 3 client RUT, flags 107 and 108.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_RUTCLIENTE") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV257Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like @lV257Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3)");
			}
			else
			{
				GXv_int6[107] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_RUTCLIENTE") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV257Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like '%' + @lV257Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3)");
			}
			else
			{
				GXv_int6[108] = 1;
			}
			// Slot 3 authorization column, flags 109 and 110.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_AUTORIZACIONTDP") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV258Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3)");
			}
			else
			{
				GXv_int6[109] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_AUTORIZACIONTDP") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like '%' + @lV258Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3)");
			}
			else
			{
				GXv_int6[110] = 1;
			}
			// Slot 3 homologation comparison, flags 111–113.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_HOMOLOGADO") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV259Renretia_cotizacion_vehiculowwds_60_ov_homologado3) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] < @AV259Renretia_cotizacion_vehiculowwds_60_ov_homologado3)");
			}
			else
			{
				GXv_int6[111] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_HOMOLOGADO") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV259Renretia_cotizacion_vehiculowwds_60_ov_homologado3) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] = @AV259Renretia_cotizacion_vehiculowwds_60_ov_homologado3)");
			}
			else
			{
				GXv_int6[112] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_HOMOLOGADO") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV259Renretia_cotizacion_vehiculowwds_60_ov_homologado3) ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] > @AV259Renretia_cotizacion_vehiculowwds_60_ov_homologado3)");
			}
			else
			{
				GXv_int6[113] = 1;
			}
			// Slot 3 sale date, flags 114–118, with the same four-code scheme as the other slots.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV260Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] < @AV260Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
			}
			else
			{
				GXv_int6[114] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV260Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] = @AV260Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
			}
			else
			{
				GXv_int6[115] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV260Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] > @AV260Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
			}
			else
			{
				GXv_int6[116] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV260Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] >= @AV260Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
			}
			else
			{
				GXv_int6[117] = 1;
			}
			// Slot 3 sale-date upper bound, flag 118.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV261Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3) ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] <= @AV261Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3)");
			}
			else
			{
				GXv_int6[118] = 1;
			}
			// Slot 3 load date, flags 119–123.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV262Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] < @AV262Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
			}
			else
			{
				GXv_int6[119] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV262Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] = @AV262Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
			}
			else
			{
				GXv_int6[120] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV262Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] > @AV262Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
			}
			else
			{
				GXv_int6[121] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV262Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] >= @AV262Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
			}
			else
			{
				GXv_int6[122] = 1;
			}
			// Slot 3 load-date upper bound, flag 123.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV263Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3) ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] <= @AV263Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3)");
			}
			else
			{
				GXv_int6[123] = 1;
			}
			// Slot 3 load time, flags 124 and 125. These end the selector-driven part, so every
			// index from here on belongs to the column filters.
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAHORA") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV264Renretia_cotizacion_vehiculowwds_65_ov_cargahora3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like @lV264Renretia_cotizacion_vehiculowwds_65_ov_cargahora3)");
			}
			else
			{
				GXv_int6[124] = 1;
			}
			if ( ( AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAHORA") == 0 ) && ( AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV264Renretia_cotizacion_vehiculowwds_65_ov_cargahora3 ))) ) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like '%' + @lV264Renretia_cotizacion_vehiculowwds_65_ov_cargahora3)");
			}
			else
			{
				GXv_int6[125] = 1;
			}
			// Column filters start at flag 126. They do not depend on any selector or enabled
			// flag, so they stack with whatever the slots added. Each text column has a LIKE
			// pattern and a _sel exact value. The pattern is used only while _sel is blank after
			// RTrim, so at most one of the two clauses is added per column.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV266Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel )) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV265Renretia_cotizacion_vehiculowwds_66_tftbcountry ))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV265Renretia_cotizacion_vehiculowwds_66_tftbcountry)");
			}
			else
			{
				GXv_int6[126] = 1;
			}
			// Exact country match, flag 127. For example, _sel "CL" with pattern "A%" adds only
			// "[tbCountry] = @AV266…". The LIKE test above fails because _sel is filled, which
			// sets flag 126.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV266Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel ))) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV266Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel)");
			}
			else
			{
				GXv_int6[127] = 1;
			}
			// Group ID column filter on VELRANEXGrupoID, flags 128 (LIKE) and 129 (exact).
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel )) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV267Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid ))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV267Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid)");
			}
			else
			{
				GXv_int6[128] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel ))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV268Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int6[129] = 1;
			}
			// Dealer code column filter, flags 130 and 131.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV270Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel )) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV269Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like @lV269Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer)");
			}
			else
			{
				GXv_int6[130] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV270Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel ))) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] = @AV270Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel)");
			}
			else
			{
				GXv_int6[131] = 1;
			}
			// Quotation code range, lower end, flag 132. Zero switches it off. The lower and upper
			// ends are independent, so from 100 with to 0 counts rows with code 100 or more.
			if ( ! (0==AV271Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] >= @AV271Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion)");
			}
			else
			{
				GXv_int6[132] = 1;
			}
			// Upper end of the quotation code range (<=), flag 133. Equal from and to values, such
			// as 5 and 5, narrow the count to code 5.
			if ( ! (0==AV272Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to) )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] <= @AV272Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to)");
			}
			else
			{
				GXv_int6[133] = 1;
			}
			// Brand code column filter, flags 134 and 135.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV274Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel )) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV273Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like @lV273Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca)");
			}
			else
			{
				GXv_int6[134] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV274Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel ))) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] = @AV274Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel)");
			}
			else
			{
				GXv_int6[135] = 1;
			}
			// Model code column filter, flags 136 and 137.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV276Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel )) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV275Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like @lV275Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo)");
			}
			else
			{
				GXv_int6[136] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV276Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel ))) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] = @AV276Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel)");
			}
			else
			{
				GXv_int6[137] = 1;
			}
			// Color code column filter, flags 138 and 139.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV278Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel )) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV277Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor ))) ) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like @lV277Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor)");
			}
			else
			{
				GXv_int6[138] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV278Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel ))) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] = @AV278Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel)");
			}
			else
			{
				GXv_int6[139] = 1;
			}
			// Version column filter, flags 140 and 141.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV280Renretia_cotizacion_vehiculowwds_81_tfov_version_sel )) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV279Renretia_cotizacion_vehiculowwds_80_tfov_version ))) ) )
			{
				AddWhere(sWhereString, "([OV_Version] like @lV279Renretia_cotizacion_vehiculowwds_80_tfov_version)");
			}
			else
			{
				GXv_int6[140] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV280Renretia_cotizacion_vehiculowwds_81_tfov_version_sel ))) )
			{
				AddWhere(sWhereString, "([OV_Version] = @AV280Renretia_cotizacion_vehiculowwds_81_tfov_version_sel)");
			}
			else
			{
				GXv_int6[141] = 1;
			}
			// Company name column filter, flags 142 and 143.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV282Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel )) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV281Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa ))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV281Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa)");
			}
			else
			{
				GXv_int6[142] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV282Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel ))) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] = @AV282Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel)");
			}
			else
			{
				GXv_int6[143] = 1;
			}
			// This is the VELRANEX name column filter. Its _sel value takes precedence over the LIKE
			// pattern.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV284Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel )) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV283Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs ))) ) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV283Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs)");
			}
			else
			{
				GXv_int6[144] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV284Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel ))) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] = @AV284Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel)");
			}
			else
			{
				GXv_int6[145] = 1;
			}
			// VIN column filter, flags 146 and 147. The name filter at 144 and 145 sits just
			// before this.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV286Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel )) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV285Renretia_cotizacion_vehiculowwds_86_tfov_vin ))) ) )
			{
				AddWhere(sWhereString, "([OV_VIN] like @lV285Renretia_cotizacion_vehiculowwds_86_tfov_vin)");
			}
			else
			{
				GXv_int6[146] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV286Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel ))) )
			{
				AddWhere(sWhereString, "([OV_VIN] = @AV286Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel)");
			}
			else
			{
				GXv_int6[147] = 1;
			}
			// Client RUT column filter, flags 148 and 149.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV288Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel )) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV287Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente ))) ) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like @lV287Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente)");
			}
			else
			{
				GXv_int6[148] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV288Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel ))) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] = @AV288Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel)");
			}
			else
			{
				GXv_int6[149] = 1;
			}
			// Authorization column filter, flags 150 and 151.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV290Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel )) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV289Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp ))) ) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV289Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp)");
			}
			else
			{
				GXv_int6[150] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV290Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel ))) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] = @AV290Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel)");
			}
			else
			{
				GXv_int6[151] = 1;
			}
			// Homologation range, from 152 and to 153. Zero disables each end, so a range whose
			// lower end is exactly 0 is the same as having no lower end.
			if ( ! (0==AV291Renretia_cotizacion_vehiculowwds_92_tfov_homologado) )
			{
				AddWhere(sWhereString, "([OV_Homologado] >= @AV291Renretia_cotizacion_vehiculowwds_92_tfov_homologado)");
			}
			else
			{
				GXv_int6[152] = 1;
			}
			if ( ! (0==AV292Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to) )
			{
				AddWhere(sWhereString, "([OV_Homologado] <= @AV292Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to)");
			}
			else
			{
				GXv_int6[153] = 1;
			}
			// Sale date range, from 154 and to 155. MinValue disables either end.
			if ( ! (DateTime.MinValue==AV293Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] >= @AV293Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa)");
			}
			else
			{
				GXv_int6[154] = 1;
			}
			if ( ! (DateTime.MinValue==AV294Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] <= @AV294Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to)");
			}
			else
			{
				GXv_int6[155] = 1;
			}
			// Load date range, from 156 and to 157.
			if ( ! (DateTime.MinValue==AV295Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] >= @AV295Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha)");
			}
			else
			{
				GXv_int6[156] = 1;
			}
			if ( ! (DateTime.MinValue==AV296Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] <= @AV296Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to)");
			}
			else
			{
				GXv_int6[157] = 1;
			}
			// Load time column filter, flags 158 and 159. These are the final two of the 160
			// indices, so a new filter would need a larger array.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV298Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel )) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV297Renretia_cotizacion_vehiculowwds_98_tfov_cargahora ))) ) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like @lV297Renretia_cotizacion_vehiculowwds_98_tfov_cargahora)");
			}
			else
			{
				GXv_int6[158] = 1;
			}
			// Exact load-time match. Flag 159 is the last index, and GXv_int6 has exactly 160
			// entries, so nothing after this point writes to the array.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV298Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel ))) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] = @AV298Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel)");
			}
			else
			{
				GXv_int6[159] = 1;
			}
			// The accumulated clauses go directly after the table name. If no filter was active,
			// sWhereString is empty and the command counts every row of the table.
			scmdbuf = scmdbuf + sWhereString;
			// A count does not depend on row order. Every branch of this chain appends an empty
			// string, so the returned text is the same for any AV14OrderedBy from 1 to 17, for
			// either direction, and for the final else.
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
			else
			{
				// Any ordering value outside 1–17, for example 0, falls here, and the text is
				// again left unchanged.
				scmdbuf += "";
			}
			// Slot 0 gets the finished command text.
			GXv_Object7[0] = scmdbuf;
			// Slot 1 gets the flag array itself rather than a copy, so changes made through the
			// returned array are seen by anyone holding the same reference.
			GXv_Object7[1] = GXv_int6;
			// The caller must read both elements together. The text alone does not say which of
			// the 160 possible parameters it names.
			return GXv_Object7 ;
		}

	}

}
