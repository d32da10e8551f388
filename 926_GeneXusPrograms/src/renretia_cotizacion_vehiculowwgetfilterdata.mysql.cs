/*
 * Builds the text of one SELECT over RENRETIA_COTIZACION_VEHICULO whose WHERE clause depends on
 * which filter values the caller has set, and returns it with a 160-entry array of flags. Three
 * dynamic filter rows are tested first, then a set of per-column filters, always in a fixed order.
 * Each dynamic row names one field through a selector and gives an operator code and a value.
 * Every test that passes adds one parameterised condition through the inherited AddWhere, and
 * every test that fails sets its own slot in the flag array to 1. The SQL only names its
 * placeholders, and the flag array shows which of the 160 candidate placeholders actually appear
 * in it.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.DataAccess;
using System;
using System.Data.Common;
using System.Text;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class renretia_cotizacion_vehiculowwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Takes the three dynamic filter rows, each with a selector, an operator code and one
		/// value argument per selectable field, plus enabled flags for rows 2 and 3. The column
		/// filter values follow, as free-text and selected-value pairs for text columns and from/to
		/// pairs for numbers and dates. The body runs 160 if/else blocks in a fixed sequence, one
		/// per candidate condition, and builds its result in three locals created at the start. The
		/// result is an untyped two-element object array, so a caller must cast element 0 to string
		/// and element 1 to short[].
		/// </summary>
		protected Object[] conditional_P009B10( IGxContext context ,
															String AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1 ,
															short AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 ,
															String AV172Renretia_cotizacion_vehiculowwds_3_tbcountry1 ,
															String AV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1 ,
															String AV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1 ,
															long AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1 ,
															String AV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1 ,
															String AV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1 ,
															String AV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1 ,
															String AV179Renretia_cotizacion_vehiculowwds_10_ov_version1 ,
															String AV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1 ,
															String AV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1 ,
															String AV182Renretia_cotizacion_vehiculowwds_13_ov_vin1 ,
															String AV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1 ,
															String AV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1 ,
															short AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1 ,
															DateTime AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1 ,
															DateTime AV187Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1 ,
															DateTime AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1 ,
															DateTime AV189Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1 ,
															String AV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1 ,
															bool AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ,
															String AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2 ,
															short AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 ,
															String AV194Renretia_cotizacion_vehiculowwds_25_tbcountry2 ,
															String AV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2 ,
															String AV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2 ,
															long AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2 ,
															String AV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2 ,
															String AV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2 ,
															String AV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2 ,
															String AV201Renretia_cotizacion_vehiculowwds_32_ov_version2 ,
															String AV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2 ,
															String AV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2 ,
															String AV204Renretia_cotizacion_vehiculowwds_35_ov_vin2 ,
															String AV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2 ,
															String AV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2 ,
															short AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2 ,
															DateTime AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2 ,
															DateTime AV209Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2 ,
															DateTime AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2 ,
															DateTime AV211Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2 ,
															String AV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2 ,
															bool AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ,
															String AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3 ,
															short AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 ,
															String AV216Renretia_cotizacion_vehiculowwds_47_tbcountry3 ,
															String AV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3 ,
															String AV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3 ,
															long AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3 ,
															String AV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3 ,
															String AV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3 ,
															String AV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3 ,
															String AV223Renretia_cotizacion_vehiculowwds_54_ov_version3 ,
															String AV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3 ,
															String AV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3 ,
															String AV226Renretia_cotizacion_vehiculowwds_57_ov_vin3 ,
															String AV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3 ,
															String AV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3 ,
															short AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3 ,
															DateTime AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3 ,
															DateTime AV231Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3 ,
															DateTime AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3 ,
															DateTime AV233Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3 ,
															String AV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3 ,
															String AV236Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel ,
															String AV235Renretia_cotizacion_vehiculowwds_66_tftbcountry ,
															String AV238Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel ,
															String AV237Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid ,
															String AV240Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel ,
															String AV239Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer ,
															long AV241Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion ,
															long AV242Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to ,
															String AV244Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel ,
															String AV243Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca ,
															String AV246Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel ,
															String AV245Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo ,
															String AV248Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel ,
															String AV247Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor ,
															String AV250Renretia_cotizacion_vehiculowwds_81_tfov_version_sel ,
															String AV249Renretia_cotizacion_vehiculowwds_80_tfov_version ,
															String AV252Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel ,
															String AV251Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa ,
															String AV254Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel ,
															String AV253Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs ,
															String AV256Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel ,
															String AV255Renretia_cotizacion_vehiculowwds_86_tfov_vin ,
															String AV258Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel ,
															String AV257Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente ,
															String AV260Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel ,
															String AV259Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp ,
															short AV261Renretia_cotizacion_vehiculowwds_92_tfov_homologado ,
															short AV262Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to ,
															DateTime AV263Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa ,
															DateTime AV264Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to ,
															DateTime AV265Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha ,
															DateTime AV266Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to ,
															String AV268Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel ,
															String AV267Renretia_cotizacion_vehiculowwds_98_tfov_cargahora ,
															String A1tbCountry ,
															String A2VELRANEXGrupoID ,
															String A471OV_CodigoDealer ,
															long A486OV_CodigoCotizacion ,
															String A478OV_CodigoMarca ,
															String A480OV_CodigoModelo ,
															String A409OV_CodigoColor ,
															String A482OV_Version ,
															String A473OV_NombreEmpresa ,
															String A474OV_NombreVELRANEX ,
															String A477OV_VIN ,
															String A499OV_RutCliente ,
															String A500OV_AutorizacionTDP ,
															short A1196OV_Homologado ,
															DateTime A485OV_FechaVenta ,
															DateTime A1194OV_CargaFecha ,
															String A1195OV_CargaHora )
		{
			// Receives the fixed SELECT and FROM text first, then the collected conditions, then
			// the ORDER BY, in that order. Its final ToString is what the method returns as
			// element 0.
			StringBuilder scmdbuf = new StringBuilder();
			// Conditions are gathered here through AddWhere rather than straight into scmdbuf, so
			// the whole filter text can follow the FROM clause in one append at the end. If no
			// test passes, AddWhere is never called, this builder stays empty and the statement
			// reads the table without any row filter.
			StringBuilder sWhereString = new StringBuilder();
			// Holds one flag per candidate condition, in the order the tests run: 0–41 for dynamic
			// row 1, 42–83 for row 2, 84–125 for row 3 and 126–159 for the column filters. A new
			// short array is all zeros and only else branches write 1. After the tests, 0 means
			// that condition and its placeholder are in the SQL, and 1 means they are not. Adding
			// or removing a test means changing the size 160 and renumbering every later slot.
			short[] GxParameterSpec = new short[160];
			// This column list is the same whatever filters are set. Each result row carries these
			// 17 values in this order, from OV_NombreVELRANEX first through OV_CodigoDealer, then
			// VELRANEXGrupoID and tbCountry on the next line. Inserting or moving a column shifts
			// the position of every value after it.
			scmdbuf.Append("SELECT [OV_NombreVELRANEX], [OV_CargaHora], [OV_CargaFecha], [OV_FechaVenta], [OV_Homologado], [OV_AutorizacionTDP], [OV_RutCliente], [OV_VIN], [OV_NombreEmpresa], [OV_Version], [OV_CodigoColor], [OV_CodigoModelo], [OV_CodigoMarca], [OV_CodigoCotizacion], [OV_CodigoDealer],");
			// Finishes the column list and names the single table read, with no join. The leading
			// space keeps this fragment apart from the trailing comma of the previous append.
			// Every condition added below tests one of the 17 columns listed.
			scmdbuf.Append(" [VELRANEXGrupoID], [tbCountry] FROM [RENRETIA_COTIZACION_VEHICULO]");
			// Dynamic row 1 has no enabled flag, so its tests depend only on its selector, its
			// operator code and the value field that the selector names. This test needs selector
			// TBCOUNTRY, operator 0 and a country value that is still non-empty after trailing
			// blanks are trimmed, so a value of only spaces counts as unset. StrCmp compares with
			// the exact upper-case selector text.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_cotizacion_vehiculowwds_3_tbcountry1)) )
			{
				// Operator 0 puts the placeholder straight into like, so the match follows
				// whatever pattern is bound to it. The placeholder carries an lV prefix instead of
				// the AV name of the argument tested above. This method only names it; the value
				// is supplied where the parameters are filled in.
				AddWhere(sWhereString, "([tbCountry] like @lV172Renretia_cotizacion_vehiculowwds_3_tbcountry1)");
			}
			else
			{
				// Slot 0 set to 1 records that the operator-0 tbCountry condition, and with it its
				// placeholder, is not in the statement.
				GxParameterSpec[0] = 1;
			}
			// Operator 1 on the same selector tests the same value and reuses the same placeholder
			// name. The operator code cannot be 0 and 1 at once, so at most one of slots 0 and 1
			// stays 0. Any other code, such as 2, adds neither condition and leaves both slots at
			// 1.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_cotizacion_vehiculowwds_3_tbcountry1)) )
			{
				// The '%' joined in front of the placeholder allows any text before the bound
				// value. For a bound value AR with no wildcards, operator 0 keeps rows whose
				// tbCountry matches AR as a whole. Operator 1 also keeps rows whose tbCountry ends
				// with AR after any prefix.
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV172Renretia_cotizacion_vehiculowwds_3_tbcountry1)");
			}
			else
			{
				// Slot 1 set to 1: the operator-1 tbCountry condition is absent.
				GxParameterSpec[1] = 1;
			}
			// Selector CCSGRUPOID filters the column VELRANEXGrupoID, so the selector text and the
			// column name differ and each must be changed separately when renaming. The same
			// blank-value rule applies as for tbCountry: a group value of only spaces disables
			// both group tests, slots 2 and 3.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1)) )
			{
				// Plain like on the group column with the operator-0 placeholder. Slot 2 stays 0
				// only in this case.
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1)");
			}
			else
			{
				// Slot 2 set to 1 when the selector, the operator or a blank value rules out the
				// plain group condition.
				GxParameterSpec[2] = 1;
			}
			// Operator 1 for the group; slot 3 stays 0 only in this case.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1)) )
			{
				// The leading '%' lets any text precede the bound group pattern.
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV173Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1)");
			}
			else
			{
				// Slot 3 set to 1: the operator-1 group condition is absent.
				GxParameterSpec[3] = 1;
			}
			// A row has exactly one selector, so every row-1 slot that belongs to another selector
			// ends up 1. With selector OV_CODIGODEALER, operator 0 and a non-blank dealer value,
			// slot 4 is the only one of slots 0–41 that stays 0.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGODEALER") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1)) )
			{
				// Plain like on OV_CodigoDealer.
				AddWhere(sWhereString, "([OV_CodigoDealer] like @lV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1)");
			}
			else
			{
				// Slot 4 set to 1: the plain dealer condition is absent.
				GxParameterSpec[4] = 1;
			}
			// Operator 1 for the dealer code needs the same non-blank value. A blank dealer value
			// therefore leaves slots 4 and 5 both at 1, whatever the operator.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGODEALER") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1)) )
			{
				// The leading '%' lets any text precede the bound dealer pattern.
				AddWhere(sWhereString, "([OV_CodigoDealer] like '%' + @lV174Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1)");
			}
			else
			{
				// Slot 5 set to 1: the operator-1 dealer condition is absent.
				GxParameterSpec[5] = 1;
			}
			// For OV_CODIGOCOTIZACION the operator codes mean less than (0), equal (1) and greater
			// than (2). A value of 0 counts as unset, so none of the three conditions is added and
			// slots 6, 7 and 8 all become 1. This row cannot compare against the number 0 itself.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOTIZACION") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 && 0 != AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1 )
			{
				// Number comparisons bind the argument under its own AV name, not an lV name.
				// Example: operator 0 with 5000 keeps quotation numbers up to 4999, and slots 7
				// and 8 are set to 1 by the next two tests.
				AddWhere(sWhereString, "([OV_CodigoCotizacion] < @AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1)");
			}
			else
			{
				// Slot 6 set to 1: no less-than condition on the quotation number.
				GxParameterSpec[6] = 1;
			}
			// Operator 1 asks for exact equality with the quotation number; slot 7 stays 0 only
			// here.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOTIZACION") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 && 0 != AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1 )
			{
				// Exact match on the bound quotation number. With 5000 bound, only rows numbered
				// 5000 remain.
				AddWhere(sWhereString, "([OV_CodigoCotizacion] = @AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1)");
			}
			else
			{
				// Slot 7 set to 1: no equality condition on the quotation number.
				GxParameterSpec[7] = 1;
			}
			// Operator 2 is the strict greater-than case. For this selector an operator code of 3
			// or more adds no quotation condition at all, and slots 6 to 8 all become 1.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOTIZACION") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 && 0 != AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1 )
			{
				// Strictly greater: with 5000 bound, a row numbered exactly 5000 is left out.
				AddWhere(sWhereString, "([OV_CodigoCotizacion] > @AV175Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1)");
			}
			else
			{
				// Slot 8 set to 1, the last of the three quotation slots for row 1.
				GxParameterSpec[8] = 1;
			}
			// Brand code is a text selector with operator 0 (plain like) and operator 1 (leading
			// '%'), using slots 9 and 10. A blank brand value disables both tests.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMARCA") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1)) )
			{
				// Plain like on the brand column; slot 9 stays 0.
				AddWhere(sWhereString, "([OV_CodigoMarca] like @lV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1)");
			}
			else
			{
				GxParameterSpec[9] = 1;
			}
			// Operator-1 brand test; it cannot pass together with the operator-0 test above.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMARCA") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1)) )
			{
				// The leading '%' form for the brand code; slot 10 stays 0.
				AddWhere(sWhereString, "([OV_CodigoMarca] like '%' + @lV176Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1)");
			}
			else
			{
				GxParameterSpec[10] = 1;
			}
			// Model code follows the brand pattern with slots 11 and 12, and a blank model value
			// disables both.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMODELO") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1)) )
			{
				// Plain like on the model column.
				AddWhere(sWhereString, "([OV_CodigoModelo] like @lV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1)");
			}
			else
			{
				GxParameterSpec[11] = 1;
			}
			// Operator-1 model test; slot 12.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOMODELO") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1)) )
			{
				// The leading '%' form for the model code.
				AddWhere(sWhereString, "([OV_CodigoModelo] like '%' + @lV177Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1)");
			}
			else
			{
				GxParameterSpec[12] = 1;
			}
			// Colour code, slots 13 and 14, with the same two text operators and the same blank
			// check.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOLOR") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1)) )
			{
				// Plain like on the colour column.
				AddWhere(sWhereString, "([OV_CodigoColor] like @lV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1)");
			}
			else
			{
				GxParameterSpec[13] = 1;
			}
			// Operator-1 colour test; slot 14.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CODIGOCOLOR") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1)) )
			{
				// The leading '%' form for the colour code.
				AddWhere(sWhereString, "([OV_CodigoColor] like '%' + @lV178Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1)");
			}
			else
			{
				GxParameterSpec[14] = 1;
			}
			// Version text, slots 15 and 16. Like every text field here, it uses like and never an
			// equality test in the dynamic rows.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VERSION") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Renretia_cotizacion_vehiculowwds_10_ov_version1)) )
			{
				// Plain like on OV_Version.
				AddWhere(sWhereString, "([OV_Version] like @lV179Renretia_cotizacion_vehiculowwds_10_ov_version1)");
			}
			else
			{
				GxParameterSpec[15] = 1;
			}
			// Operator-1 version test; slot 16.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VERSION") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Renretia_cotizacion_vehiculowwds_10_ov_version1)) )
			{
				// The leading '%' form for the version text.
				AddWhere(sWhereString, "([OV_Version] like '%' + @lV179Renretia_cotizacion_vehiculowwds_10_ov_version1)");
			}
			else
			{
				GxParameterSpec[16] = 1;
			}
			// Company name, slots 17 and 18, with the same two text operators.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBREEMPRESA") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1)) )
			{
				// Plain like on OV_NombreEmpresa.
				AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1)");
			}
			else
			{
				GxParameterSpec[17] = 1;
			}
			// Operator-1 company-name test; slot 18.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBREEMPRESA") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1)) )
			{
				// The leading '%' form for the company name.
				AddWhere(sWhereString, "([OV_NombreEmpresa] like '%' + @lV180Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1)");
			}
			else
			{
				GxParameterSpec[18] = 1;
			}
			// Selector OV_NOMBRECCS tests the column OV_NombreVELRANEX, the same column the
			// results are sorted by. It uses slots 19 and 20.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBRECCS") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1)) )
			{
				// Plain like on OV_NombreVELRANEX, bound under the nombreccs placeholder name.
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1)");
			}
			else
			{
				GxParameterSpec[19] = 1;
			}
			// Operator-1 test on the same column; slot 20.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_NOMBRECCS") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1)) )
			{
				// The leading '%' form on OV_NombreVELRANEX.
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like '%' + @lV181Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1)");
			}
			else
			{
				GxParameterSpec[20] = 1;
			}
			// VIN text, slots 21 and 22. A VIN of only spaces counts as unset after trimming.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VIN") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_cotizacion_vehiculowwds_13_ov_vin1)) )
			{
				// Plain like on OV_VIN.
				AddWhere(sWhereString, "([OV_VIN] like @lV182Renretia_cotizacion_vehiculowwds_13_ov_vin1)");
			}
			else
			{
				GxParameterSpec[21] = 1;
			}
			// Operator-1 VIN test; slot 22.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_VIN") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Renretia_cotizacion_vehiculowwds_13_ov_vin1)) )
			{
				// The leading '%' form, so any characters may come before the bound VIN pattern.
				AddWhere(sWhereString, "([OV_VIN] like '%' + @lV182Renretia_cotizacion_vehiculowwds_13_ov_vin1)");
			}
			else
			{
				GxParameterSpec[22] = 1;
			}
			// Client identifier text, slots 23 and 24.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_RUTCLIENTE") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1)) )
			{
				// Plain like on OV_RutCliente.
				AddWhere(sWhereString, "([OV_RutCliente] like @lV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1)");
			}
			else
			{
				GxParameterSpec[23] = 1;
			}
			// Operator-1 client identifier test; slot 24.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_RUTCLIENTE") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1)) )
			{
				// The leading '%' form for the client identifier.
				AddWhere(sWhereString, "([OV_RutCliente] like '%' + @lV183Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1)");
			}
			else
			{
				GxParameterSpec[24] = 1;
			}
			// OV_AutorizacionTDP text, slots 25 and 26. These are the last text-only selectors
			// before the numeric and date fields.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_AUTORIZACIONTDP") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1)) )
			{
				// Plain like on OV_AutorizacionTDP.
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1)");
			}
			else
			{
				GxParameterSpec[25] = 1;
			}
			// Operator-1 test on OV_AutorizacionTDP; slot 26.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_AUTORIZACIONTDP") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1)) )
			{
				// The leading '%' form for OV_AutorizacionTDP.
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like '%' + @lV184Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1)");
			}
			else
			{
				GxParameterSpec[26] = 1;
			}
			// Homologado is a short compared like the quotation number: operator 0 is less than, 1
			// is equal and 2 is greater than, using slots 27 to 29. A value of 0 counts as unset,
			// so this row never produces a condition against 0. With value 1 and operator 1, only
			// slot 28 of the three stays 0.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_HOMOLOGADO") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 && 0 != AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1 )
			{
				// Strictly less than the bound homologado value.
				AddWhere(sWhereString, "([OV_Homologado] < @AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1)");
			}
			else
			{
				GxParameterSpec[27] = 1;
			}
			// Equality case for homologado; slot 28.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_HOMOLOGADO") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 && 0 != AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1 )
			{
				// Exact match on the bound homologado value.
				AddWhere(sWhereString, "([OV_Homologado] = @AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1)");
			}
			else
			{
				GxParameterSpec[28] = 1;
			}
			// Greater-than case for homologado; slot 29.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_HOMOLOGADO") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 && 0 != AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1 )
			{
				// Strictly greater than the bound homologado value.
				AddWhere(sWhereString, "([OV_Homologado] > @AV185Renretia_cotizacion_vehiculowwds_16_ov_homologado1)");
			}
			else
			{
				GxParameterSpec[29] = 1;
			}
			// For the sale date, operators 0, 1 and 2 give <, = and > against one date, and
			// operator 3 gives a range. DateTime.MinValue marks the date as unset, so any other
			// value enables the test. Slots 30 to 34 belong to this field.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 && ! ( DateTime.MinValue == AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1 ) )
			{
				// Strictly before the bound sale date; slot 30 stays 0.
				AddWhere(sWhereString, "([OV_FechaVenta] < @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
			}
			else
			{
				GxParameterSpec[30] = 1;
			}
			// Equality case for the sale date; slot 31.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 && ! ( DateTime.MinValue == AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1 ) )
			{
				// = compares the stored sale date with the bound value exactly.
				AddWhere(sWhereString, "([OV_FechaVenta] = @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
			}
			else
			{
				GxParameterSpec[31] = 1;
			}
			// Greater-than case for the sale date; slot 32.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 && ! ( DateTime.MinValue == AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1 ) )
			{
				// Strictly after the bound sale date.
				AddWhere(sWhereString, "([OV_FechaVenta] > @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
			}
			else
			{
				GxParameterSpec[32] = 1;
			}
			// Operator 3 splits into two independent tests. This lower bound reads the same date
			// argument as operators 0 to 2, and the next test reads the separate _to argument.
			// Each is skipped on its own when its value is MinValue, so a range with only a start
			// yields just >= and sets slot 34 to 1.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 && ! ( DateTime.MinValue == AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1 ) )
			{
				// Inclusive lower end of the sale-date range; slot 33 stays 0.
				AddWhere(sWhereString, "([OV_FechaVenta] >= @AV186Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1)");
			}
			else
			{
				GxParameterSpec[33] = 1;
			}
			// Upper end of the operator-3 range, which depends only on the _to argument and not on
			// the start date. With both ends set, the two conditions form an inclusive range. With
			// only the end set, just <= is added and slot 33 becomes 1.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_FECHAVENTA") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 && ! ( DateTime.MinValue == AV187Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1 ) )
			{
				// Inclusive upper end of the sale-date range; slot 34 stays 0.
				AddWhere(sWhereString, "([OV_FechaVenta] <= @AV187Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1)");
			}
			else
			{
				GxParameterSpec[34] = 1;
			}
			// The load date mirrors the sale-date tests, with slots 35 to 39 and its own from and
			// _to arguments.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 && ! ( DateTime.MinValue == AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1 ) )
			{
				// Strictly before the bound load date.
				AddWhere(sWhereString, "([OV_CargaFecha] < @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
			}
			else
			{
				GxParameterSpec[35] = 1;
			}
			// Equality case for the load date; slot 36.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 && ! ( DateTime.MinValue == AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1 ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] = @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
			}
			else
			{
				GxParameterSpec[36] = 1;
			}
			// Greater-than case for the load date; slot 37.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 2 && ! ( DateTime.MinValue == AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1 ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] > @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
			}
			else
			{
				GxParameterSpec[37] = 1;
			}
			// Operator-3 lower bound on the load date. As with the sale date, the two ends of the
			// range are checked separately.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 && ! ( DateTime.MinValue == AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1 ) )
			{
				// Inclusive lower end of the load-date range; slot 38.
				AddWhere(sWhereString, "([OV_CargaFecha] >= @AV188Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1)");
			}
			else
			{
				GxParameterSpec[38] = 1;
			}
			// Operator-3 upper bound on the load date, taken from the _to argument; slot 39.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAFECHA") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 3 && ! ( DateTime.MinValue == AV189Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1 ) )
			{
				// Inclusive upper end of the load-date range.
				AddWhere(sWhereString, "([OV_CargaFecha] <= @AV189Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1)");
			}
			else
			{
				GxParameterSpec[39] = 1;
			}
			// Load time is a text field, so it gets the two like operators and the blank check
			// instead of date comparisons. Its slots 40 and 41 close row 1.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAHORA") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1)) )
			{
				// Plain like on OV_CargaHora.
				AddWhere(sWhereString, "([OV_CargaHora] like @lV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1)");
			}
			else
			{
				GxParameterSpec[40] = 1;
			}
			// Operator-1 load-time test; slot 41, the last slot of row 1.
			if ( StringUtil.StrCmp(AV170Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1, "OV_CARGAHORA") == 0 && AV171Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1)) )
			{
				// The leading '%' form for the load time.
				AddWhere(sWhereString, "([OV_CargaHora] like '%' + @lV190Renretia_cotizacion_vehiculowwds_21_ov_cargahora1)");
			}
			else
			{
				GxParameterSpec[41] = 1;
			}
			// Dynamic row 2 starts here. Its 42 tests repeat row 1's in the same order with slots
			// shifted by 42, so row 1's slot n matches slot n+42, and each test also needs the
			// row's enabled flag. When that flag is false, every slot from 42 to 83 is set to 1
			// whatever the selector, operator and value hold.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "TBCOUNTRY") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_cotizacion_vehiculowwds_25_tbcountry2)) )
			{
				// Row 2 uses its own placeholder names, so row 1 and row 2 can filter the same
				// field together, each with its own bound value.
				AddWhere(sWhereString, "([tbCountry] like @lV194Renretia_cotizacion_vehiculowwds_25_tbcountry2)");
			}
			else
			{
				GxParameterSpec[42] = 1;
			}
			// Operator 1 on tbCountry for row 2; slot 43.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "TBCOUNTRY") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV194Renretia_cotizacion_vehiculowwds_25_tbcountry2)) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV194Renretia_cotizacion_vehiculowwds_25_tbcountry2)");
			}
			else
			{
				GxParameterSpec[43] = 1;
			}
			// Group selector for row 2, slots 44 and 45, also tested against VELRANEXGrupoID.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "CCSGRUPOID") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2)");
			}
			else
			{
				GxParameterSpec[44] = 1;
			}
			// Operator-1 group test for row 2; slot 45.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "CCSGRUPOID") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV195Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2)");
			}
			else
			{
				GxParameterSpec[45] = 1;
			}
			// Dealer code for row 2, slots 46 and 47.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGODEALER") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2)) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like @lV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2)");
			}
			else
			{
				GxParameterSpec[46] = 1;
			}
			// Operator-1 dealer test for row 2; slot 47.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGODEALER") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2)) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like '%' + @lV196Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2)");
			}
			else
			{
				GxParameterSpec[47] = 1;
			}
			// Quotation number for row 2 uses slots 48 to 50, and 0 again means unset.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOTIZACION") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 && 0 != AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2 )
			{
				// Less-than case for the row-2 quotation number.
				AddWhere(sWhereString, "([OV_CodigoCotizacion] < @AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2)");
			}
			else
			{
				GxParameterSpec[48] = 1;
			}
			// Equality case for the row-2 quotation number; slot 49.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOTIZACION") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 && 0 != AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2 )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] = @AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2)");
			}
			else
			{
				GxParameterSpec[49] = 1;
			}
			// Greater-than case for the row-2 quotation number; slot 50.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOTIZACION") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 && 0 != AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2 )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] > @AV197Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2)");
			}
			else
			{
				GxParameterSpec[50] = 1;
			}
			// Brand code for row 2, slots 51 and 52.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMARCA") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2)) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like @lV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2)");
			}
			else
			{
				GxParameterSpec[51] = 1;
			}
			// Operator-1 brand test for row 2; slot 52.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMARCA") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2)) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like '%' + @lV198Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2)");
			}
			else
			{
				GxParameterSpec[52] = 1;
			}
			// Model code for row 2, slots 53 and 54.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMODELO") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2)) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like @lV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2)");
			}
			else
			{
				GxParameterSpec[53] = 1;
			}
			// Operator-1 model test for row 2; slot 54.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOMODELO") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2)) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like '%' + @lV199Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2)");
			}
			else
			{
				GxParameterSpec[54] = 1;
			}
			// Colour code for row 2, slots 55 and 56.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOLOR") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2)) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like @lV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2)");
			}
			else
			{
				GxParameterSpec[55] = 1;
			}
			// Operator-1 colour test for row 2; slot 56.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CODIGOCOLOR") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2)) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like '%' + @lV200Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2)");
			}
			else
			{
				GxParameterSpec[56] = 1;
			}
			// Version for row 2, slots 57 and 58.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VERSION") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_cotizacion_vehiculowwds_32_ov_version2)) )
			{
				AddWhere(sWhereString, "([OV_Version] like @lV201Renretia_cotizacion_vehiculowwds_32_ov_version2)");
			}
			else
			{
				GxParameterSpec[57] = 1;
			}
			// Operator-1 version test for row 2; slot 58.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VERSION") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_cotizacion_vehiculowwds_32_ov_version2)) )
			{
				AddWhere(sWhereString, "([OV_Version] like '%' + @lV201Renretia_cotizacion_vehiculowwds_32_ov_version2)");
			}
			else
			{
				GxParameterSpec[58] = 1;
			}
			// Company name for row 2, slots 59 and 60.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBREEMPRESA") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2)) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2)");
			}
			else
			{
				GxParameterSpec[59] = 1;
			}
			// Operator-1 company-name test for row 2; slot 60.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBREEMPRESA") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2)) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like '%' + @lV202Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2)");
			}
			else
			{
				GxParameterSpec[60] = 1;
			}
			// Selector OV_NOMBRECCS in row 2 tests OV_NombreVELRANEX, slots 61 and 62.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBRECCS") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2)) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2)");
			}
			else
			{
				GxParameterSpec[61] = 1;
			}
			// Operator-1 test on OV_NombreVELRANEX for row 2; slot 62.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_NOMBRECCS") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2)) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like '%' + @lV203Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2)");
			}
			else
			{
				GxParameterSpec[62] = 1;
			}
			// VIN for row 2, slots 63 and 64.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VIN") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_cotizacion_vehiculowwds_35_ov_vin2)) )
			{
				AddWhere(sWhereString, "([OV_VIN] like @lV204Renretia_cotizacion_vehiculowwds_35_ov_vin2)");
			}
			else
			{
				GxParameterSpec[63] = 1;
			}
			// Operator-1 VIN test for row 2; slot 64.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_VIN") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_cotizacion_vehiculowwds_35_ov_vin2)) )
			{
				AddWhere(sWhereString, "([OV_VIN] like '%' + @lV204Renretia_cotizacion_vehiculowwds_35_ov_vin2)");
			}
			else
			{
				GxParameterSpec[64] = 1;
			}
			// Client identifier for row 2, slots 65 and 66.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_RUTCLIENTE") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2)) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like @lV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2)");
			}
			else
			{
				GxParameterSpec[65] = 1;
			}
			// Operator-1 client identifier test for row 2; slot 66.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_RUTCLIENTE") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2)) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like '%' + @lV205Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2)");
			}
			else
			{
				GxParameterSpec[66] = 1;
			}
			// OV_AutorizacionTDP for row 2, slots 67 and 68.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_AUTORIZACIONTDP") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2)) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2)");
			}
			else
			{
				GxParameterSpec[67] = 1;
			}
			// Operator-1 test on OV_AutorizacionTDP for row 2; slot 68.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_AUTORIZACIONTDP") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2)) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like '%' + @lV206Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2)");
			}
			else
			{
				GxParameterSpec[68] = 1;
			}
			// Homologado for row 2, slots 69 to 71, with 0 treated as unset.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_HOMOLOGADO") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 && 0 != AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2 )
			{
				AddWhere(sWhereString, "([OV_Homologado] < @AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2)");
			}
			else
			{
				GxParameterSpec[69] = 1;
			}
			// Equality case for row-2 homologado; slot 70.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_HOMOLOGADO") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 && 0 != AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2 )
			{
				AddWhere(sWhereString, "([OV_Homologado] = @AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2)");
			}
			else
			{
				GxParameterSpec[70] = 1;
			}
			// Greater-than case for row-2 homologado; slot 71.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_HOMOLOGADO") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 && 0 != AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2 )
			{
				AddWhere(sWhereString, "([OV_Homologado] > @AV207Renretia_cotizacion_vehiculowwds_38_ov_homologado2)");
			}
			else
			{
				GxParameterSpec[71] = 1;
			}
			// Sale date for row 2, slots 72 to 76, with MinValue as the unset marker.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 && ! ( DateTime.MinValue == AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2 ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] < @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
			}
			else
			{
				GxParameterSpec[72] = 1;
			}
			// Equality case for the row-2 sale date; slot 73.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 && ! ( DateTime.MinValue == AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2 ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] = @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
			}
			else
			{
				GxParameterSpec[73] = 1;
			}
			// Greater-than case for the row-2 sale date; slot 74.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 && ! ( DateTime.MinValue == AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2 ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] > @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
			}
			else
			{
				GxParameterSpec[74] = 1;
			}
			// Operator-3 lower bound for the row-2 sale date, slot 75, independent of the upper
			// bound below.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 && ! ( DateTime.MinValue == AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2 ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] >= @AV208Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2)");
			}
			else
			{
				GxParameterSpec[75] = 1;
			}
			// Operator-3 upper bound for the row-2 sale date from its own _to argument; slot 76.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_FECHAVENTA") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 && ! ( DateTime.MinValue == AV209Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2 ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] <= @AV209Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2)");
			}
			else
			{
				GxParameterSpec[76] = 1;
			}
			// Load date for row 2, slots 77 to 81.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 && ! ( DateTime.MinValue == AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2 ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] < @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
			}
			else
			{
				GxParameterSpec[77] = 1;
			}
			// Equality case for the row-2 load date; slot 78.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 && ! ( DateTime.MinValue == AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2 ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] = @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
			}
			else
			{
				GxParameterSpec[78] = 1;
			}
			// Greater-than case for the row-2 load date; slot 79.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 2 && ! ( DateTime.MinValue == AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2 ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] > @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
			}
			else
			{
				GxParameterSpec[79] = 1;
			}
			// Operator-3 lower bound for the row-2 load date; slot 80.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 && ! ( DateTime.MinValue == AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2 ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] >= @AV210Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2)");
			}
			else
			{
				GxParameterSpec[80] = 1;
			}
			// Operator-3 upper bound for the row-2 load date; slot 81.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAFECHA") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 3 && ! ( DateTime.MinValue == AV211Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2 ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] <= @AV211Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2)");
			}
			else
			{
				GxParameterSpec[81] = 1;
			}
			// Load time for row 2, slots 82 and 83, the last slots of row 2.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAHORA") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2)) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like @lV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2)");
			}
			else
			{
				GxParameterSpec[82] = 1;
			}
			// Operator-1 load-time test for row 2; slot 83.
			if ( AV191Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 && StringUtil.StrCmp(AV192Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2, "OV_CARGAHORA") == 0 && AV193Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2)) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like '%' + @lV212Renretia_cotizacion_vehiculowwds_43_ov_cargahora2)");
			}
			else
			{
				GxParameterSpec[83] = 1;
			}
			// Dynamic row 3 starts here and repeats row 1's tests with slots shifted by 84, so row
			// 1's slot n matches slot n+84. Each test needs the row-3 enabled flag, which is
			// separate from row 2's. Row 3 can therefore be active while row 2 is off, and slots
			// 42–83 are then all 1.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "TBCOUNTRY") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_cotizacion_vehiculowwds_47_tbcountry3)) )
			{
				// Plain like on tbCountry for row 3; slot 84.
				AddWhere(sWhereString, "([tbCountry] like @lV216Renretia_cotizacion_vehiculowwds_47_tbcountry3)");
			}
			else
			{
				GxParameterSpec[84] = 1;
			}
			// Operator-1 tbCountry test for row 3; slot 85.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "TBCOUNTRY") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_cotizacion_vehiculowwds_47_tbcountry3)) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV216Renretia_cotizacion_vehiculowwds_47_tbcountry3)");
			}
			else
			{
				GxParameterSpec[85] = 1;
			}
			// Group selector for row 3, slots 86 and 87, tested against VELRANEXGrupoID.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "CCSGRUPOID") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3)");
			}
			else
			{
				GxParameterSpec[86] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "CCSGRUPOID") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV217Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3)");
			}
			else
			{
				GxParameterSpec[87] = 1;
			}
			// Dealer code for row 3, slots 88 and 89.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGODEALER") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3)) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like @lV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3)");
			}
			else
			{
				GxParameterSpec[88] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGODEALER") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3)) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like '%' + @lV218Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3)");
			}
			else
			{
				GxParameterSpec[89] = 1;
			}
			// Quotation number for row 3 uses slots 90 to 92; a value of 0 adds none of the three.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOTIZACION") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 && 0 != AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3 )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] < @AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3)");
			}
			else
			{
				GxParameterSpec[90] = 1;
			}
			// Equality case for the row-3 quotation number; slot 91.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOTIZACION") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 && 0 != AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3 )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] = @AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3)");
			}
			else
			{
				GxParameterSpec[91] = 1;
			}
			// Greater-than case for the row-3 quotation number; slot 92.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOTIZACION") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 && 0 != AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3 )
			{
				AddWhere(sWhereString, "([OV_CodigoCotizacion] > @AV219Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3)");
			}
			else
			{
				GxParameterSpec[92] = 1;
			}
			// Brand code for row 3, slots 93 and 94.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMARCA") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3)) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like @lV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3)");
			}
			else
			{
				GxParameterSpec[93] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMARCA") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3)) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like '%' + @lV220Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3)");
			}
			else
			{
				GxParameterSpec[94] = 1;
			}
			// Model code for row 3, slots 95 and 96.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMODELO") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3)) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like @lV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3)");
			}
			else
			{
				GxParameterSpec[95] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOMODELO") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3)) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like '%' + @lV221Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3)");
			}
			else
			{
				GxParameterSpec[96] = 1;
			}
			// Colour code for row 3, slots 97 and 98.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOLOR") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3)) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like @lV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3)");
			}
			else
			{
				GxParameterSpec[97] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CODIGOCOLOR") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3)) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like '%' + @lV222Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3)");
			}
			else
			{
				GxParameterSpec[98] = 1;
			}
			// Version for row 3, slots 99 and 100.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VERSION") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_cotizacion_vehiculowwds_54_ov_version3)) )
			{
				AddWhere(sWhereString, "([OV_Version] like @lV223Renretia_cotizacion_vehiculowwds_54_ov_version3)");
			}
			else
			{
				GxParameterSpec[99] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VERSION") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_cotizacion_vehiculowwds_54_ov_version3)) )
			{
				AddWhere(sWhereString, "([OV_Version] like '%' + @lV223Renretia_cotizacion_vehiculowwds_54_ov_version3)");
			}
			else
			{
				GxParameterSpec[100] = 1;
			}
			// Company name for row 3, slots 101 and 102.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBREEMPRESA") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3)) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3)");
			}
			else
			{
				GxParameterSpec[101] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBREEMPRESA") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3)) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like '%' + @lV224Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3)");
			}
			else
			{
				GxParameterSpec[102] = 1;
			}
			// Selector OV_NOMBRECCS in row 3 tests OV_NombreVELRANEX, slots 103 and 104.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBRECCS") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3)) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3)");
			}
			else
			{
				GxParameterSpec[103] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_NOMBRECCS") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3)) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like '%' + @lV225Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3)");
			}
			else
			{
				GxParameterSpec[104] = 1;
			}
			// VIN for row 3, slots 105 and 106.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VIN") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_cotizacion_vehiculowwds_57_ov_vin3)) )
			{
				AddWhere(sWhereString, "([OV_VIN] like @lV226Renretia_cotizacion_vehiculowwds_57_ov_vin3)");
			}
			else
			{
				GxParameterSpec[105] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_VIN") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_cotizacion_vehiculowwds_57_ov_vin3)) )
			{
				AddWhere(sWhereString, "([OV_VIN] like '%' + @lV226Renretia_cotizacion_vehiculowwds_57_ov_vin3)");
			}
			else
			{
				GxParameterSpec[106] = 1;
			}
			// Client identifier for row 3, slots 107 and 108.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_RUTCLIENTE") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3)) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like @lV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3)");
			}
			else
			{
				GxParameterSpec[107] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_RUTCLIENTE") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3)) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like '%' + @lV227Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3)");
			}
			else
			{
				GxParameterSpec[108] = 1;
			}
			// OV_AutorizacionTDP for row 3, slots 109 and 110.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_AUTORIZACIONTDP") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3)) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3)");
			}
			else
			{
				GxParameterSpec[109] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_AUTORIZACIONTDP") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3)) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like '%' + @lV228Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3)");
			}
			else
			{
				GxParameterSpec[110] = 1;
			}
			// Homologado for row 3, slots 111 to 113, with 0 treated as unset.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_HOMOLOGADO") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 && 0 != AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3 )
			{
				AddWhere(sWhereString, "([OV_Homologado] < @AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3)");
			}
			else
			{
				GxParameterSpec[111] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_HOMOLOGADO") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 && 0 != AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3 )
			{
				AddWhere(sWhereString, "([OV_Homologado] = @AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3)");
			}
			else
			{
				GxParameterSpec[112] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_HOMOLOGADO") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 && 0 != AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3 )
			{
				AddWhere(sWhereString, "([OV_Homologado] > @AV229Renretia_cotizacion_vehiculowwds_60_ov_homologado3)");
			}
			else
			{
				GxParameterSpec[113] = 1;
			}
			// Sale date for row 3, slots 114 to 118.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 && ! ( DateTime.MinValue == AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3 ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] < @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
			}
			else
			{
				GxParameterSpec[114] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 && ! ( DateTime.MinValue == AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3 ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] = @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
			}
			else
			{
				GxParameterSpec[115] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 && ! ( DateTime.MinValue == AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3 ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] > @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
			}
			else
			{
				GxParameterSpec[116] = 1;
			}
			// Operator-3 lower bound for the row-3 sale date; slot 117.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 && ! ( DateTime.MinValue == AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3 ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] >= @AV230Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3)");
			}
			else
			{
				GxParameterSpec[117] = 1;
			}
			// Operator-3 upper bound for the row-3 sale date; slot 118.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_FECHAVENTA") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 && ! ( DateTime.MinValue == AV231Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3 ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] <= @AV231Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3)");
			}
			else
			{
				GxParameterSpec[118] = 1;
			}
			// Load date for row 3, slots 119 to 123.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 && ! ( DateTime.MinValue == AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3 ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] < @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
			}
			else
			{
				GxParameterSpec[119] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 && ! ( DateTime.MinValue == AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3 ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] = @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
			}
			else
			{
				GxParameterSpec[120] = 1;
			}
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 2 && ! ( DateTime.MinValue == AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3 ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] > @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
			}
			else
			{
				GxParameterSpec[121] = 1;
			}
			// Operator-3 lower bound for the row-3 load date; slot 122.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 && ! ( DateTime.MinValue == AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3 ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] >= @AV232Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3)");
			}
			else
			{
				GxParameterSpec[122] = 1;
			}
			// Operator-3 upper bound for the row-3 load date; slot 123.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAFECHA") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 3 && ! ( DateTime.MinValue == AV233Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3 ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] <= @AV233Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3)");
			}
			else
			{
				GxParameterSpec[123] = 1;
			}
			// Load time for row 3, slots 124 and 125, the last dynamic-row slots.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAHORA") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3)) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like @lV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3)");
			}
			else
			{
				GxParameterSpec[124] = 1;
			}
			// Operator-1 load-time test for row 3; slot 125.
			if ( AV213Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 && StringUtil.StrCmp(AV214Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3, "OV_CARGAHORA") == 0 && AV215Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 == 1 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3)) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like '%' + @lV234Renretia_cotizacion_vehiculowwds_65_ov_cargahora3)");
			}
			else
			{
				GxParameterSpec[125] = 1;
			}
			// The column filters start here, apply on top of the dynamic rows and have no enabled
			// flag. Each text column has a pair of arguments: a free-text value tested with like
			// and a selected value tested with =. The like test runs only when the selected value
			// is blank, so a non-blank selection always wins. Example: free text A with selection
			// AR gives only [tbCountry] = AR once bound; slot 126 becomes 1 and slot 127 stays 0.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Renretia_cotizacion_vehiculowwds_66_tftbcountry)) )
			{
				// Free-text like on tbCountry; slot 126 stays 0.
				AddWhere(sWhereString, "([tbCountry] like @lV235Renretia_cotizacion_vehiculowwds_66_tftbcountry)");
			}
			else
			{
				GxParameterSpec[126] = 1;
			}
			// A non-blank selected country alone decides this equality test, slot 127, whatever
			// the free-text value holds.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel)) )
			{
				// Exact match on the selected country, bound under its AV name.
				AddWhere(sWhereString, "([tbCountry] = @AV236Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel)");
			}
			else
			{
				GxParameterSpec[127] = 1;
			}
			// The group column pair uses slots 128 and 129, with the selection again taking
			// precedence over the free text.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV237Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV237Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid)");
			}
			else
			{
				GxParameterSpec[128] = 1;
			}
			// Selected group value gives an equality test; slot 129.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV238Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel)");
			}
			else
			{
				GxParameterSpec[129] = 1;
			}
			// The dealer code pair uses slots 130 and 131.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV239Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer)) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] like @lV239Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer)");
			}
			else
			{
				GxParameterSpec[130] = 1;
			}
			// Selected dealer code gives an equality test; slot 131.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel)) )
			{
				AddWhere(sWhereString, "([OV_CodigoDealer] = @AV240Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel)");
			}
			else
			{
				GxParameterSpec[131] = 1;
			}
			// The quotation number filter has independent lower and upper bounds, each ignored
			// when 0. From 100 with to 0 adds only >= 100. From 100 with to 200 adds both, keeping
			// 100 through 200 inclusive. If the from value is greater than the to value, both are
			// still added and no row can satisfy them.
			if ( ! ( 0 == AV241Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion ) )
			{
				// Inclusive lower bound on the quotation number; slot 132.
				AddWhere(sWhereString, "([OV_CodigoCotizacion] >= @AV241Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion)");
			}
			else
			{
				GxParameterSpec[132] = 1;
			}
			// Upper bound, checked only against its own value; slot 133.
			if ( ! ( 0 == AV242Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to ) )
			{
				// Inclusive upper bound on the quotation number.
				AddWhere(sWhereString, "([OV_CodigoCotizacion] <= @AV242Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to)");
			}
			else
			{
				GxParameterSpec[133] = 1;
			}
			// The brand code pair uses slots 134 and 135.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV243Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca)) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] like @lV243Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca)");
			}
			else
			{
				GxParameterSpec[134] = 1;
			}
			// Selected brand code gives an equality test; slot 135.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel)) )
			{
				AddWhere(sWhereString, "([OV_CodigoMarca] = @AV244Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel)");
			}
			else
			{
				GxParameterSpec[135] = 1;
			}
			// The model code pair uses slots 136 and 137.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV245Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo)) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] like @lV245Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo)");
			}
			else
			{
				GxParameterSpec[136] = 1;
			}
			// Selected model code gives an equality test; slot 137.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV246Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel)) )
			{
				AddWhere(sWhereString, "([OV_CodigoModelo] = @AV246Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel)");
			}
			else
			{
				GxParameterSpec[137] = 1;
			}
			// The colour code pair uses slots 138 and 139.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV248Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV247Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor)) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] like @lV247Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor)");
			}
			else
			{
				GxParameterSpec[138] = 1;
			}
			// Selected colour code gives an equality test; slot 139.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV248Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel)) )
			{
				AddWhere(sWhereString, "([OV_CodigoColor] = @AV248Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel)");
			}
			else
			{
				GxParameterSpec[139] = 1;
			}
			// The version pair uses slots 140 and 141.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV250Renretia_cotizacion_vehiculowwds_81_tfov_version_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV249Renretia_cotizacion_vehiculowwds_80_tfov_version)) )
			{
				AddWhere(sWhereString, "([OV_Version] like @lV249Renretia_cotizacion_vehiculowwds_80_tfov_version)");
			}
			else
			{
				GxParameterSpec[140] = 1;
			}
			// Selected version gives an equality test; slot 141.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV250Renretia_cotizacion_vehiculowwds_81_tfov_version_sel)) )
			{
				AddWhere(sWhereString, "([OV_Version] = @AV250Renretia_cotizacion_vehiculowwds_81_tfov_version_sel)");
			}
			else
			{
				GxParameterSpec[141] = 1;
			}
			// The company name pair uses slots 142 and 143.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV251Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa)) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] like @lV251Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa)");
			}
			else
			{
				GxParameterSpec[142] = 1;
			}
			// Selected company name gives an equality test; slot 143.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel)) )
			{
				AddWhere(sWhereString, "([OV_NombreEmpresa] = @AV252Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel)");
			}
			else
			{
				GxParameterSpec[143] = 1;
			}
			// The nombreccs pair filters OV_NombreVELRANEX, slots 144 and 145.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV254Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV253Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs)) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] like @lV253Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs)");
			}
			else
			{
				GxParameterSpec[144] = 1;
			}
			// Selected nombreccs value gives an equality test on OV_NombreVELRANEX; slot 145.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV254Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel)) )
			{
				AddWhere(sWhereString, "([OV_NombreVELRANEX] = @AV254Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel)");
			}
			else
			{
				GxParameterSpec[145] = 1;
			}
			// The VIN pair uses slots 146 and 147.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV256Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV255Renretia_cotizacion_vehiculowwds_86_tfov_vin)) )
			{
				AddWhere(sWhereString, "([OV_VIN] like @lV255Renretia_cotizacion_vehiculowwds_86_tfov_vin)");
			}
			else
			{
				GxParameterSpec[146] = 1;
			}
			// Selected VIN gives an equality test; slot 147.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV256Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel)) )
			{
				AddWhere(sWhereString, "([OV_VIN] = @AV256Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel)");
			}
			else
			{
				GxParameterSpec[147] = 1;
			}
			// The client identifier pair uses slots 148 and 149.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV257Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente)) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] like @lV257Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente)");
			}
			else
			{
				GxParameterSpec[148] = 1;
			}
			// Selected client identifier gives an equality test; slot 149.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel)) )
			{
				AddWhere(sWhereString, "([OV_RutCliente] = @AV258Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel)");
			}
			else
			{
				GxParameterSpec[149] = 1;
			}
			// The OV_AutorizacionTDP pair uses slots 150 and 151.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV260Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV259Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp)) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] like @lV259Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp)");
			}
			else
			{
				GxParameterSpec[150] = 1;
			}
			// Selected OV_AutorizacionTDP value gives an equality test; slot 151.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV260Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel)) )
			{
				AddWhere(sWhereString, "([OV_AutorizacionTDP] = @AV260Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel)");
			}
			else
			{
				GxParameterSpec[151] = 1;
			}
			// Homologado range bounds work like the quotation range: each is skipped when 0. From
			// 1 with to 0 adds only >= 1, and slot 153 becomes 1.
			if ( ! ( 0 == AV261Renretia_cotizacion_vehiculowwds_92_tfov_homologado ) )
			{
				// Inclusive lower bound on homologado; slot 152.
				AddWhere(sWhereString, "([OV_Homologado] >= @AV261Renretia_cotizacion_vehiculowwds_92_tfov_homologado)");
			}
			else
			{
				GxParameterSpec[152] = 1;
			}
			// Upper homologado bound, checked on its own; slot 153.
			if ( ! ( 0 == AV262Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to ) )
			{
				AddWhere(sWhereString, "([OV_Homologado] <= @AV262Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to)");
			}
			else
			{
				GxParameterSpec[153] = 1;
			}
			// The sale date range is set by two dates, each left out when equal to
			// DateTime.MinValue. Setting only the end date adds just <=.
			if ( ! ( DateTime.MinValue == AV263Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa ) )
			{
				// Inclusive lower bound on the sale date; slot 154.
				AddWhere(sWhereString, "([OV_FechaVenta] >= @AV263Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa)");
			}
			else
			{
				GxParameterSpec[154] = 1;
			}
			// Upper sale-date bound, checked on its own; slot 155.
			if ( ! ( DateTime.MinValue == AV264Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to ) )
			{
				AddWhere(sWhereString, "([OV_FechaVenta] <= @AV264Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to)");
			}
			else
			{
				GxParameterSpec[155] = 1;
			}
			// The load date range works the same way, using slots 156 and 157.
			if ( ! ( DateTime.MinValue == AV265Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha ) )
			{
				// Inclusive lower bound on the load date.
				AddWhere(sWhereString, "([OV_CargaFecha] >= @AV265Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha)");
			}
			else
			{
				GxParameterSpec[156] = 1;
			}
			// Upper load-date bound, checked on its own; slot 157.
			if ( ! ( DateTime.MinValue == AV266Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to ) )
			{
				AddWhere(sWhereString, "([OV_CargaFecha] <= @AV266Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to)");
			}
			else
			{
				GxParameterSpec[157] = 1;
			}
			// The load time pair uses slots 158 and 159, the last pair: free-text like only when
			// the selection is blank.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV267Renretia_cotizacion_vehiculowwds_98_tfov_cargahora)) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] like @lV267Renretia_cotizacion_vehiculowwds_98_tfov_cargahora)");
			}
			else
			{
				GxParameterSpec[158] = 1;
			}
			// Selected load time gives an equality test; slot 159.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel)) )
			{
				AddWhere(sWhereString, "([OV_CargaHora] = @AV268Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel)");
			}
			else
			{
				// Slot 159 is the last index of the 160-entry array, so any further test needs the
				// array enlarged.
				GxParameterSpec[159] = 1;
			}
			// Appended once, after all 160 tests, so the conditions appear in test order. When
			// none was accepted, nothing is added and the statement has no row filter.
			scmdbuf.Append(sWhereString);
			// Rows come back sorted by OV_NombreVELRANEX only. Rows with equal names have no defined
			// order between them.
			scmdbuf.Append(" ORDER BY [OV_NombreVELRANEX]");
			// Element 0 is the finished SQL and element 1 the flag array. Each flag's meaning
			// depends on the position of its test above, so reordering tests changes what every
			// later slot refers to.
			return new Object[] {scmdbuf.ToString(), GxParameterSpec};
		}

	}

}
