/*
 * Builds the SQL text that counts SeldeLix rows joined to PrideRix under the filters a caller
 * passes in, and records which optional conditions were left out. The single method tests up to
 * 111 conditions in a fixed order: 29 for each of three dynamic filter slots, then 24 column
 * filters. Each condition that applies is appended through AddWhere to a StringBuilder. Each
 * condition that does not apply sets its position in a short array to 1. The SQL text and that
 * array are returned together in a two-element object array.
 */
using System;
using System.Text;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Objects;
using GeneXus.Search;
using GeneXus.Management;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class seldelixww__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns an Object[2]: element 0 is the COUNT statement and element 1 is the 111-slot
		/// omission array. Slot positions are tied to the order of the if-blocks below, so
		/// inserting, removing or reordering a condition shifts every later slot. Such a change
		/// also requires the array size and anything that reads the slots by position to change
		/// with it. Filter slot 1 is evaluated on every call; filter slots 2 and 3 only add
		/// conditions when their enabled flags are true.
		/// </summary>
		protected Object[] conditional_H006U3( IGxContext context ,
													String AV125Seldelixwwds_1_dynamicfiltersselector1 ,
													short AV126Seldelixwwds_2_dynamicfiltersoperator1 ,
													String AV127Seldelixwwds_3_ccsgrupoid1 ,
													String AV128Seldelixwwds_4_ccsgrupodescripcion1 ,
													int AV129Seldelixwwds_5_velranex_empresa1 ,
													String AV130Seldelixwwds_6_velranex_empresanombre1 ,
													int AV131Seldelixwwds_7_velranex_sucursal1 ,
													String AV132Seldelixwwds_8_velranex_sucursalnombre1 ,
													int AV133Seldelixwwds_9_ccscodigo1 ,
													int AV134Seldelixwwds_10_ccssucursal1 ,
													DateTime AV135Seldelixwwds_11_ccshomofecha1 ,
													DateTime AV136Seldelixwwds_12_ccshomofecha_to1 ,
													String AV137Seldelixwwds_13_ccshomohora1 ,
													String AV138Seldelixwwds_14_ccshomousuario1 ,
													bool AV139Seldelixwwds_15_dynamicfiltersenabled2 ,
													String AV140Seldelixwwds_16_dynamicfiltersselector2 ,
													short AV141Seldelixwwds_17_dynamicfiltersoperator2 ,
													String AV142Seldelixwwds_18_ccsgrupoid2 ,
													String AV143Seldelixwwds_19_ccsgrupodescripcion2 ,
													int AV144Seldelixwwds_20_velranex_empresa2 ,
													String AV145Seldelixwwds_21_velranex_empresanombre2 ,
													int AV146Seldelixwwds_22_velranex_sucursal2 ,
													String AV147Seldelixwwds_23_velranex_sucursalnombre2 ,
													int AV148Seldelixwwds_24_ccscodigo2 ,
													int AV149Seldelixwwds_25_ccssucursal2 ,
													DateTime AV150Seldelixwwds_26_ccshomofecha2 ,
													DateTime AV151Seldelixwwds_27_ccshomofecha_to2 ,
													String AV152Seldelixwwds_28_ccshomohora2 ,
													String AV153Seldelixwwds_29_ccshomousuario2 ,
													bool AV154Seldelixwwds_30_dynamicfiltersenabled3 ,
													String AV155Seldelixwwds_31_dynamicfiltersselector3 ,
													short AV156Seldelixwwds_32_dynamicfiltersoperator3 ,
													String AV157Seldelixwwds_33_ccsgrupoid3 ,
													String AV158Seldelixwwds_34_ccsgrupodescripcion3 ,
													int AV159Seldelixwwds_35_velranex_empresa3 ,
													String AV160Seldelixwwds_36_velranex_empresanombre3 ,
													int AV161Seldelixwwds_37_velranex_sucursal3 ,
													String AV162Seldelixwwds_38_velranex_sucursalnombre3 ,
													int AV163Seldelixwwds_39_ccscodigo3 ,
													int AV164Seldelixwwds_40_ccssucursal3 ,
													DateTime AV165Seldelixwwds_41_ccshomofecha3 ,
													DateTime AV166Seldelixwwds_42_ccshomofecha_to3 ,
													String AV167Seldelixwwds_43_ccshomohora3 ,
													String AV168Seldelixwwds_44_ccshomousuario3 ,
													String AV170Seldelixwwds_46_tftbcountry_sel ,
													String AV169Seldelixwwds_45_tftbcountry ,
													String AV172Seldelixwwds_48_tfccsgrupoid_sel ,
													String AV171Seldelixwwds_47_tfccsgrupoid ,
													String AV174Seldelixwwds_50_tfccsgrupodescripcion_sel ,
													String AV173Seldelixwwds_49_tfccsgrupodescripcion ,
													int AV175Seldelixwwds_51_tfccs_empresa ,
													int AV176Seldelixwwds_52_tfccs_empresa_to ,
													String AV178Seldelixwwds_54_tfccs_empresanombre_sel ,
													String AV177Seldelixwwds_53_tfccs_empresanombre ,
													int AV179Seldelixwwds_55_tfccs_sucursal ,
													int AV180Seldelixwwds_56_tfccs_sucursal_to ,
													String AV182Seldelixwwds_58_tfccs_sucursalnombre_sel ,
													String AV181Seldelixwwds_57_tfccs_sucursalnombre ,
													int AV183Seldelixwwds_59_tfccscodigo ,
													int AV184Seldelixwwds_60_tfccscodigo_to ,
													int AV185Seldelixwwds_61_tfccssucursal ,
													int AV186Seldelixwwds_62_tfccssucursal_to ,
													DateTime AV187Seldelixwwds_63_tfccshomofecha ,
													DateTime AV188Seldelixwwds_64_tfccshomofecha_to ,
													String AV190Seldelixwwds_66_tfccshomohora_sel ,
													String AV189Seldelixwwds_65_tfccshomohora ,
													String AV192Seldelixwwds_68_tfccshomousuario_sel ,
													String AV191Seldelixwwds_67_tfccshomousuario ,
													String A2VELRANEXGrupoID ,
													String A319VELRANEXGrupoDescripcion ,
													int A1116VELRANEX_Empresa ,
													String A1119VELRANEX_EmpresaNombre ,
													int A1117VELRANEX_Sucursal ,
													String A1120VELRANEX_SucursalNombre ,
													int A3VELRANEXCodigo ,
													int A1118VELRANEXSucursal ,
													DateTime A1121VELRANEXHomoFecha ,
													String A1122VELRANEXHomoHora ,
													String A1123VELRANEXHomoUsuario ,
													String A1tbCountry ,
													short AV14OrderedBy ,
													bool AV15OrderedDsc )
		{
			// Collects the conditions in the order they are tested. It stays empty when no filter
			// applies, and the statement then counts every joined row.
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			// Holds one entry per possible condition, 111 in all. A new short array starts at 0,
			// so a slot keeps 0 only when its condition is added. Every skipped condition writes 1
			// into its own slot.
			short[] GXv_int1 = new short[111] ;
			// Holds the two results handed back at the end: the finished SQL text and the omission
			// array.
			Object[] GXv_Object2 = new Object[2] ;
			// Only the number of rows is read, so no columns are selected. The inner join on both
			// tbCountry and VELRANEXGrupoID means a homologation row with no matching PrideRix row is
			// not counted, even when no filter is set.
			scmdbuf = "SELECT COUNT(*) FROM ([SeldeLix] T1 INNER JOIN [PrideRix] T2 ON T2.[tbCountry] = T1.[tbCountry] AND T2.[VELRANEXGrupoID] = T1.[VELRANEXGrupoID])";
			// Dynamic filter slot 1 uses indexes 0 to 28. It has no enabled flag, so only its
			// selector, operator and value decide what is added. The selector must equal the
			// literal exactly under StringUtil.StrCmp. A text value counts as set only if
			// something remains after RTrim, so a value made only of spaces adds nothing and sets
			// the slot to 1.
			if ( ( StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV127Seldelixwwds_3_ccsgrupoid1))) )
			{
				// Operator 0 compares the column with the parameter
				// @lV127Seldelixwwds_3_ccsgrupoid1 through LIKE, with no wildcard written into the
				// text. Any wildcard therefore has to come from the value bound to that parameter.
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV127Seldelixwwds_3_ccsgrupoid1)");
			}
			else
			{
				// Slot 0 set to 1 records that the operator-0 form of the group ID condition is
				// absent from this statement.
				GXv_int1[0] = 1;
			}
			// Operator 1 on a text field puts a '%' wildcard in front of the parameter, so any
			// characters may come before the value in the column. Operators 0 and 1 exclude each
			// other, so at most one of slots 0 and 1 stays 0. Any other operator number, such as
			// 2, adds neither condition and sets both slots to 1.
			if ( ( StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV127Seldelixwwds_3_ccsgrupoid1))) )
			{
				// Uses the same parameter name as the operator-0 branch. Because only one of the
				// two branches can match, the name appears at most once in the text.
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV127Seldelixwwds_3_ccsgrupoid1)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			// The group description lives in PrideRix, so its conditions refer to T2. Most other
			// columns come from SeldeLix as T1.
			if ( ( StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPODESCRIPCION") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV128Seldelixwwds_4_ccsgrupodescripcion1))) )
			{
				// Slot 2 is the plain LIKE form on the description. Slot 3 below is the form with
				// the leading wildcard.
				AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like @lV128Seldelixwwds_4_ccsgrupodescripcion1)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			// As with the group ID, a blank description or an operator other than 0 or 1 leaves
			// both slots 2 and 3 at 1.
			if ( ( StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPODESCRIPCION") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV128Seldelixwwds_4_ccsgrupodescripcion1))) )
			{
				AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like '%' + @lV128Seldelixwwds_4_ccsgrupodescripcion1)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// Numeric selectors map operator 0 to <, 1 to = and 2 to >. Zero means unset, so a
			// value of 0 adds no condition and a comparison against 0 cannot be expressed through
			// this filter. Example: selector VELRANEX_EMPRESA, operator 2 and value 7 add only
			// T1.[VELRANEX_Empresa] > 7. That leaves slot 6 at 0 and sets slots 4 and 5 to 1.
			if ( ( StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESA") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV129Seldelixwwds_5_velranex_empresa1) )
			{
				// The comparison is strict, so with value 7 a row whose company number is exactly
				// 7 is not counted.
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] < @AV129Seldelixwwds_5_velranex_empresa1)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			// Uses the same @AV129Seldelixwwds_5_velranex_empresa1 name as the < and > branches.
			// Since the operator matches only one branch, the name enters the text at most once.
			if ( ( StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESA") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV129Seldelixwwds_5_velranex_empresa1) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] = @AV129Seldelixwwds_5_velranex_empresa1)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			// Operator 3 and above add nothing for numeric selectors; only the date selector gives
			// operator 3 a meaning.
			if ( ( StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESA") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV129Seldelixwwds_5_velranex_empresa1) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] > @AV129Seldelixwwds_5_velranex_empresa1)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			// The company name uses the same two text operators as the group ID. The plain form
			// goes into slot 7 and the wildcard form into slot 8.
			if ( ( StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV130Seldelixwwds_6_velranex_empresanombre1))) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like @lV130Seldelixwwds_6_velranex_empresanombre1)");
			}
			else
			{
				GXv_int1[7] = 1;
			}
			if ( ( StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV130Seldelixwwds_6_velranex_empresanombre1))) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like '%' + @lV130Seldelixwwds_6_velranex_empresanombre1)");
			}
			else
			{
				GXv_int1[8] = 1;
			}
			// Slots 9 to 11 repeat the three numeric comparisons for VELRANEX_Sucursal, again
			// treating 0 as no filter.
			if ( ( StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSAL") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV131Seldelixwwds_7_velranex_sucursal1) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] < @AV131Seldelixwwds_7_velranex_sucursal1)");
			}
			else
			{
				GXv_int1[9] = 1;
			}
			// Equality on the branch number leaves slots 9 and 11 at 1 whenever it applies.
			if ( ( StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSAL") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV131Seldelixwwds_7_velranex_sucursal1) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] = @AV131Seldelixwwds_7_velranex_sucursal1)");
			}
			else
			{
				GXv_int1[10] = 1;
			}
			if ( ( StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSAL") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV131Seldelixwwds_7_velranex_sucursal1) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] > @AV131Seldelixwwds_7_velranex_sucursal1)");
			}
			else
			{
				GXv_int1[11] = 1;
			}
			// Branch name text conditions use slots 12 and 13, following the same
			// blank-after-RTrim rule.
			if ( ( StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV132Seldelixwwds_8_velranex_sucursalnombre1))) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like @lV132Seldelixwwds_8_velranex_sucursalnombre1)");
			}
			else
			{
				GXv_int1[12] = 1;
			}
			if ( ( StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV132Seldelixwwds_8_velranex_sucursalnombre1))) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like '%' + @lV132Seldelixwwds_8_velranex_sucursalnombre1)");
			}
			else
			{
				GXv_int1[13] = 1;
			}
			// VELRANEXCodigo comparisons use slots 14 to 16. With value 0 or an operator above 2,
			// none of them is added.
			if ( ( StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV133Seldelixwwds_9_ccscodigo1) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] < @AV133Seldelixwwds_9_ccscodigo1)");
			}
			else
			{
				GXv_int1[14] = 1;
			}
			if ( ( StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV133Seldelixwwds_9_ccscodigo1) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] = @AV133Seldelixwwds_9_ccscodigo1)");
			}
			else
			{
				GXv_int1[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV133Seldelixwwds_9_ccscodigo1) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] > @AV133Seldelixwwds_9_ccscodigo1)");
			}
			else
			{
				GXv_int1[16] = 1;
			}
			// VELRANEXSucursal is a different T1 column from VELRANEX_Sucursal above. The selector
			// CCSSUCURSAL picks this one, which uses slots 17 to 19.
			if ( ( StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSSUCURSAL") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV134Seldelixwwds_10_ccssucursal1) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] < @AV134Seldelixwwds_10_ccssucursal1)");
			}
			else
			{
				GXv_int1[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSSUCURSAL") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV134Seldelixwwds_10_ccssucursal1) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] = @AV134Seldelixwwds_10_ccssucursal1)");
			}
			else
			{
				GXv_int1[18] = 1;
			}
			if ( ( StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSSUCURSAL") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV134Seldelixwwds_10_ccssucursal1) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] > @AV134Seldelixwwds_10_ccssucursal1)");
			}
			else
			{
				GXv_int1[19] = 1;
			}
			// The date selector accepts four operators. DateTime.MinValue counts as unset for the
			// date in the same way 0 does for numbers. Operators 0 to 2 give <, = and > against
			// the single date in slots 20 to 22.
			if ( ( StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV135Seldelixwwds_11_ccshomofecha1) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] < @AV135Seldelixwwds_11_ccshomofecha1)");
			}
			else
			{
				GXv_int1[20] = 1;
			}
			// The = comparison passes the whole DateTime value, so the match depends on how the
			// column and the parameter store the time of day.
			if ( ( StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV135Seldelixwwds_11_ccshomofecha1) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] = @AV135Seldelixwwds_11_ccshomofecha1)");
			}
			else
			{
				GXv_int1[21] = 1;
			}
			if ( ( StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV135Seldelixwwds_11_ccshomofecha1) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] > @AV135Seldelixwwds_11_ccshomofecha1)");
			}
			else
			{
				GXv_int1[22] = 1;
			}
			// Operator 3 builds a range from two separate checks: the from date feeds slot 23 and
			// the to date feeds slot 24. Example: with the from date set and the to date left at
			// DateTime.MinValue, only VELRANEXHomoFecha >= from is added, so slot 23 stays 0 and
			// slot 24 becomes 1.
			if ( ( StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV135Seldelixwwds_11_ccshomofecha1) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] >= @AV135Seldelixwwds_11_ccshomofecha1)");
			}
			else
			{
				GXv_int1[23] = 1;
			}
			// This is the only filter-1 condition that reads
			// AV136Seldelixwwds_12_ccshomofecha_to1. For operators 0 to 2, a supplied to date is
			// ignored.
			if ( ( StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV136Seldelixwwds_12_ccshomofecha_to1) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] <= @AV136Seldelixwwds_12_ccshomofecha_to1)");
			}
			else
			{
				GXv_int1[24] = 1;
			}
			// The time field is text and supports only operators 0 and 1, in slots 25 and 26.
			if ( ( StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOHORA") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV137Seldelixwwds_13_ccshomohora1))) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like @lV137Seldelixwwds_13_ccshomohora1)");
			}
			else
			{
				GXv_int1[25] = 1;
			}
			if ( ( StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOHORA") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV137Seldelixwwds_13_ccshomohora1))) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like '%' + @lV137Seldelixwwds_13_ccshomohora1)");
			}
			else
			{
				GXv_int1[26] = 1;
			}
			// The user field conditions, slots 27 and 28, are the last of filter slot 1.
			if ( ( StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOUSUARIO") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV138Seldelixwwds_14_ccshomousuario1))) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like @lV138Seldelixwwds_14_ccshomousuario1)");
			}
			else
			{
				GXv_int1[27] = 1;
			}
			if ( ( StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOUSUARIO") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV138Seldelixwwds_14_ccshomousuario1))) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like '%' + @lV138Seldelixwwds_14_ccshomousuario1)");
			}
			else
			{
				GXv_int1[28] = 1;
			}
			// Filter slot 2 uses indexes 29 to 57 and mirrors slot 1 condition for condition, with
			// an offset of 29. Each test also requires AV139Seldelixwwds_15_dynamicfiltersenabled2
			// to be true. When that flag is false, all 29 slots are set to 1 whatever the selector
			// and value hold.
			if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV142Seldelixwwds_18_ccsgrupoid2))) )
			{
				// Uses its own parameter @lV142Seldelixwwds_18_ccsgrupoid2, so slots 1 and 2 can
				// filter the same column with different values in one statement.
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV142Seldelixwwds_18_ccsgrupoid2)");
			}
			else
			{
				// Slot 29 corresponds to slot 0 of the first filter. The same offset of 29 holds
				// for every condition in this group.
				GXv_int1[29] = 1;
			}
			if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV142Seldelixwwds_18_ccsgrupoid2))) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV142Seldelixwwds_18_ccsgrupoid2)");
			}
			else
			{
				GXv_int1[30] = 1;
			}
			// Description conditions for filter 2 go to T2 in slots 31 and 32.
			if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSGRUPODESCRIPCION") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV143Seldelixwwds_19_ccsgrupodescripcion2))) )
			{
				AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like @lV143Seldelixwwds_19_ccsgrupodescripcion2)");
			}
			else
			{
				GXv_int1[31] = 1;
			}
			if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSGRUPODESCRIPCION") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV143Seldelixwwds_19_ccsgrupodescripcion2))) )
			{
				AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like '%' + @lV143Seldelixwwds_19_ccsgrupodescripcion2)");
			}
			else
			{
				GXv_int1[32] = 1;
			}
			// Company number comparisons for filter 2 use slots 33 to 35. Example: enabled,
			// selector VELRANEX_EMPRESA, operator 0 and value 3 add VELRANEX_Empresa < 3 and set
			// slots 34 and 35 to 1.
			if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESA") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ! (0==AV144Seldelixwwds_20_velranex_empresa2) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] < @AV144Seldelixwwds_20_velranex_empresa2)");
			}
			else
			{
				GXv_int1[33] = 1;
			}
			if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESA") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ! (0==AV144Seldelixwwds_20_velranex_empresa2) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] = @AV144Seldelixwwds_20_velranex_empresa2)");
			}
			else
			{
				GXv_int1[34] = 1;
			}
			if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESA") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ! (0==AV144Seldelixwwds_20_velranex_empresa2) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] > @AV144Seldelixwwds_20_velranex_empresa2)");
			}
			else
			{
				GXv_int1[35] = 1;
			}
			// Company name text forms for filter 2 use slots 36 and 37.
			if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV145Seldelixwwds_21_velranex_empresanombre2))) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like @lV145Seldelixwwds_21_velranex_empresanombre2)");
			}
			else
			{
				GXv_int1[36] = 1;
			}
			if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV145Seldelixwwds_21_velranex_empresanombre2))) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like '%' + @lV145Seldelixwwds_21_velranex_empresanombre2)");
			}
			else
			{
				GXv_int1[37] = 1;
			}
			// Branch number comparisons for filter 2 use slots 38 to 40.
			if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSAL") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ! (0==AV146Seldelixwwds_22_velranex_sucursal2) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] < @AV146Seldelixwwds_22_velranex_sucursal2)");
			}
			else
			{
				GXv_int1[38] = 1;
			}
			if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSAL") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ! (0==AV146Seldelixwwds_22_velranex_sucursal2) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] = @AV146Seldelixwwds_22_velranex_sucursal2)");
			}
			else
			{
				GXv_int1[39] = 1;
			}
			if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSAL") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ! (0==AV146Seldelixwwds_22_velranex_sucursal2) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] > @AV146Seldelixwwds_22_velranex_sucursal2)");
			}
			else
			{
				GXv_int1[40] = 1;
			}
			// Branch name text forms for filter 2 use slots 41 and 42.
			if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Seldelixwwds_23_velranex_sucursalnombre2))) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like @lV147Seldelixwwds_23_velranex_sucursalnombre2)");
			}
			else
			{
				GXv_int1[41] = 1;
			}
			if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Seldelixwwds_23_velranex_sucursalnombre2))) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like '%' + @lV147Seldelixwwds_23_velranex_sucursalnombre2)");
			}
			else
			{
				GXv_int1[42] = 1;
			}
			// Code comparisons for filter 2 use slots 43 to 45.
			if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ! (0==AV148Seldelixwwds_24_ccscodigo2) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] < @AV148Seldelixwwds_24_ccscodigo2)");
			}
			else
			{
				GXv_int1[43] = 1;
			}
			if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ! (0==AV148Seldelixwwds_24_ccscodigo2) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] = @AV148Seldelixwwds_24_ccscodigo2)");
			}
			else
			{
				GXv_int1[44] = 1;
			}
			if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ! (0==AV148Seldelixwwds_24_ccscodigo2) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] > @AV148Seldelixwwds_24_ccscodigo2)");
			}
			else
			{
				GXv_int1[45] = 1;
			}
			// VELRANEXSucursal comparisons for filter 2 use slots 46 to 48.
			if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSSUCURSAL") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ! (0==AV149Seldelixwwds_25_ccssucursal2) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] < @AV149Seldelixwwds_25_ccssucursal2)");
			}
			else
			{
				GXv_int1[46] = 1;
			}
			if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSSUCURSAL") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ! (0==AV149Seldelixwwds_25_ccssucursal2) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] = @AV149Seldelixwwds_25_ccssucursal2)");
			}
			else
			{
				GXv_int1[47] = 1;
			}
			if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSSUCURSAL") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ! (0==AV149Seldelixwwds_25_ccssucursal2) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] > @AV149Seldelixwwds_25_ccssucursal2)");
			}
			else
			{
				GXv_int1[48] = 1;
			}
			// Date comparisons for filter 2 start at slot 49. The enabled flag is tested first, so
			// a disabled filter ignores even a set date.
			if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV150Seldelixwwds_26_ccshomofecha2) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] < @AV150Seldelixwwds_26_ccshomofecha2)");
			}
			else
			{
				GXv_int1[49] = 1;
			}
			if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV150Seldelixwwds_26_ccshomofecha2) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] = @AV150Seldelixwwds_26_ccshomofecha2)");
			}
			else
			{
				GXv_int1[50] = 1;
			}
			if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV150Seldelixwwds_26_ccshomofecha2) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] > @AV150Seldelixwwds_26_ccshomofecha2)");
			}
			else
			{
				GXv_int1[51] = 1;
			}
			// The range operator 3 for filter 2 uses slots 52 and 53. It reads the from date AV150
			// and the to date AV151 independently, so either bound alone is accepted.
			if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV150Seldelixwwds_26_ccshomofecha2) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] >= @AV150Seldelixwwds_26_ccshomofecha2)");
			}
			else
			{
				GXv_int1[52] = 1;
			}
			if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV151Seldelixwwds_27_ccshomofecha_to2) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] <= @AV151Seldelixwwds_27_ccshomofecha_to2)");
			}
			else
			{
				GXv_int1[53] = 1;
			}
			// Time text forms for filter 2 use slots 54 and 55.
			if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOHORA") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Seldelixwwds_28_ccshomohora2))) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like @lV152Seldelixwwds_28_ccshomohora2)");
			}
			else
			{
				GXv_int1[54] = 1;
			}
			if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOHORA") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Seldelixwwds_28_ccshomohora2))) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like '%' + @lV152Seldelixwwds_28_ccshomohora2)");
			}
			else
			{
				GXv_int1[55] = 1;
			}
			// User text forms for filter 2 use slots 56 and 57, closing the second filter.
			if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOUSUARIO") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Seldelixwwds_29_ccshomousuario2))) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like @lV153Seldelixwwds_29_ccshomousuario2)");
			}
			else
			{
				GXv_int1[56] = 1;
			}
			if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOUSUARIO") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Seldelixwwds_29_ccshomousuario2))) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like '%' + @lV153Seldelixwwds_29_ccshomousuario2)");
			}
			else
			{
				GXv_int1[57] = 1;
			}
			// Filter slot 3 uses indexes 58 to 86 and repeats the same pattern with an offset of
			// 58 from filter 1. It requires AV154Seldelixwwds_30_dynamicfiltersenabled3 to be
			// true. It does not depend on filter 2 being enabled, so filter 3 can apply while
			// filter 2 is off.
			if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Seldelixwwds_33_ccsgrupoid3))) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV157Seldelixwwds_33_ccsgrupoid3)");
			}
			else
			{
				// Slot 58 matches slot 0 of filter 1 and slot 29 of filter 2.
				GXv_int1[58] = 1;
			}
			if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Seldelixwwds_33_ccsgrupoid3))) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV157Seldelixwwds_33_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[59] = 1;
			}
			// Description conditions for filter 3 compare T2 in slots 60 and 61.
			if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSGRUPODESCRIPCION") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Seldelixwwds_34_ccsgrupodescripcion3))) )
			{
				AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like @lV158Seldelixwwds_34_ccsgrupodescripcion3)");
			}
			else
			{
				GXv_int1[60] = 1;
			}
			if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSGRUPODESCRIPCION") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Seldelixwwds_34_ccsgrupodescripcion3))) )
			{
				AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like '%' + @lV158Seldelixwwds_34_ccsgrupodescripcion3)");
			}
			else
			{
				GXv_int1[61] = 1;
			}
			// Company number comparisons for filter 3 use slots 62 to 64, with 0 meaning unset.
			if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESA") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ! (0==AV159Seldelixwwds_35_velranex_empresa3) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] < @AV159Seldelixwwds_35_velranex_empresa3)");
			}
			else
			{
				GXv_int1[62] = 1;
			}
			if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESA") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ! (0==AV159Seldelixwwds_35_velranex_empresa3) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] = @AV159Seldelixwwds_35_velranex_empresa3)");
			}
			else
			{
				GXv_int1[63] = 1;
			}
			if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESA") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ! (0==AV159Seldelixwwds_35_velranex_empresa3) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] > @AV159Seldelixwwds_35_velranex_empresa3)");
			}
			else
			{
				GXv_int1[64] = 1;
			}
			// Company name text forms for filter 3 use slots 65 and 66.
			if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV160Seldelixwwds_36_velranex_empresanombre3))) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like @lV160Seldelixwwds_36_velranex_empresanombre3)");
			}
			else
			{
				GXv_int1[65] = 1;
			}
			if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV160Seldelixwwds_36_velranex_empresanombre3))) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like '%' + @lV160Seldelixwwds_36_velranex_empresanombre3)");
			}
			else
			{
				GXv_int1[66] = 1;
			}
			// Branch number comparisons for filter 3 use slots 67 to 69.
			if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSAL") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ! (0==AV161Seldelixwwds_37_velranex_sucursal3) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] < @AV161Seldelixwwds_37_velranex_sucursal3)");
			}
			else
			{
				GXv_int1[67] = 1;
			}
			if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSAL") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ! (0==AV161Seldelixwwds_37_velranex_sucursal3) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] = @AV161Seldelixwwds_37_velranex_sucursal3)");
			}
			else
			{
				GXv_int1[68] = 1;
			}
			if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSAL") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ! (0==AV161Seldelixwwds_37_velranex_sucursal3) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] > @AV161Seldelixwwds_37_velranex_sucursal3)");
			}
			else
			{
				GXv_int1[69] = 1;
			}
			// Branch name text forms for filter 3 use slots 70 and 71.
			if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Seldelixwwds_38_velranex_sucursalnombre3))) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like @lV162Seldelixwwds_38_velranex_sucursalnombre3)");
			}
			else
			{
				GXv_int1[70] = 1;
			}
			if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Seldelixwwds_38_velranex_sucursalnombre3))) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like '%' + @lV162Seldelixwwds_38_velranex_sucursalnombre3)");
			}
			else
			{
				GXv_int1[71] = 1;
			}
			// Code comparisons for filter 3 use slots 72 to 74.
			if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ! (0==AV163Seldelixwwds_39_ccscodigo3) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] < @AV163Seldelixwwds_39_ccscodigo3)");
			}
			else
			{
				GXv_int1[72] = 1;
			}
			if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ! (0==AV163Seldelixwwds_39_ccscodigo3) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] = @AV163Seldelixwwds_39_ccscodigo3)");
			}
			else
			{
				GXv_int1[73] = 1;
			}
			if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ! (0==AV163Seldelixwwds_39_ccscodigo3) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] > @AV163Seldelixwwds_39_ccscodigo3)");
			}
			else
			{
				GXv_int1[74] = 1;
			}
			// VELRANEXSucursal comparisons for filter 3 use slots 75 to 77.
			if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSSUCURSAL") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ! (0==AV164Seldelixwwds_40_ccssucursal3) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] < @AV164Seldelixwwds_40_ccssucursal3)");
			}
			else
			{
				GXv_int1[75] = 1;
			}
			if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSSUCURSAL") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ! (0==AV164Seldelixwwds_40_ccssucursal3) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] = @AV164Seldelixwwds_40_ccssucursal3)");
			}
			else
			{
				GXv_int1[76] = 1;
			}
			if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSSUCURSAL") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ! (0==AV164Seldelixwwds_40_ccssucursal3) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] > @AV164Seldelixwwds_40_ccssucursal3)");
			}
			else
			{
				GXv_int1[77] = 1;
			}
			// Dates for filter 3 use slots 78 to 82: three single comparisons, then the from and
			// to bounds for operator 3.
			if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV165Seldelixwwds_41_ccshomofecha3) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] < @AV165Seldelixwwds_41_ccshomofecha3)");
			}
			else
			{
				GXv_int1[78] = 1;
			}
			if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV165Seldelixwwds_41_ccshomofecha3) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] = @AV165Seldelixwwds_41_ccshomofecha3)");
			}
			else
			{
				GXv_int1[79] = 1;
			}
			if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV165Seldelixwwds_41_ccshomofecha3) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] > @AV165Seldelixwwds_41_ccshomofecha3)");
			}
			else
			{
				GXv_int1[80] = 1;
			}
			// Slot 81 holds the from bound of the operator-3 range; the to bound below goes to
			// slot 82.
			if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV165Seldelixwwds_41_ccshomofecha3) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] >= @AV165Seldelixwwds_41_ccshomofecha3)");
			}
			else
			{
				GXv_int1[81] = 1;
			}
			if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV166Seldelixwwds_42_ccshomofecha_to3) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] <= @AV166Seldelixwwds_42_ccshomofecha_to3)");
			}
			else
			{
				GXv_int1[82] = 1;
			}
			// Time text forms for filter 3 use slots 83 and 84.
			if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOHORA") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Seldelixwwds_43_ccshomohora3))) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like @lV167Seldelixwwds_43_ccshomohora3)");
			}
			else
			{
				GXv_int1[83] = 1;
			}
			if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOHORA") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Seldelixwwds_43_ccshomohora3))) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like '%' + @lV167Seldelixwwds_43_ccshomohora3)");
			}
			else
			{
				GXv_int1[84] = 1;
			}
			// User text forms for filter 3 use slots 85 and 86, the last of the dynamic filters.
			if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOUSUARIO") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Seldelixwwds_44_ccshomousuario3))) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like @lV168Seldelixwwds_44_ccshomousuario3)");
			}
			else
			{
				GXv_int1[85] = 1;
			}
			if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOUSUARIO") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Seldelixwwds_44_ccshomousuario3))) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like '%' + @lV168Seldelixwwds_44_ccshomousuario3)");
			}
			else
			{
				GXv_int1[86] = 1;
			}
			// Column filters start here, use slots 87 to 110, and need no selector or enabled
			// flag. Text columns come in pairs: a selected value ending in _sel and a typed
			// pattern. The pattern applies only when the selected value is blank after RTrim.
			// Example: with tftbcountry_sel blank and tftbcountry set, the LIKE in slot 87 is
			// added and slot 88 is set to 1. With both set, only the = in slot 88 is added and
			// slot 87 is set to 1.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV170Seldelixwwds_46_tftbcountry_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Seldelixwwds_45_tftbcountry)) ) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] like @lV169Seldelixwwds_45_tftbcountry)");
			}
			else
			{
				GXv_int1[87] = 1;
			}
			// This is an exact match on tbCountry. Whenever it is added, the pattern condition
			// above has already been skipped, so the two never appear together.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV170Seldelixwwds_46_tftbcountry_sel)) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] = @AV170Seldelixwwds_46_tftbcountry_sel)");
			}
			else
			{
				GXv_int1[88] = 1;
			}
			// The group ID pair uses slots 89 (pattern) and 90 (exact value).
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV172Seldelixwwds_48_tfccsgrupoid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Seldelixwwds_47_tfccsgrupoid)) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV171Seldelixwwds_47_tfccsgrupoid)");
			}
			else
			{
				GXv_int1[89] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Seldelixwwds_48_tfccsgrupoid_sel)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] = @AV172Seldelixwwds_48_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int1[90] = 1;
			}
			// The description pair uses slots 91 and 92 and compares T2, like every other
			// description condition.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV174Seldelixwwds_50_tfccsgrupodescripcion_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Seldelixwwds_49_tfccsgrupodescripcion)) ) )
			{
				AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like @lV173Seldelixwwds_49_tfccsgrupodescripcion)");
			}
			else
			{
				GXv_int1[91] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Seldelixwwds_50_tfccsgrupodescripcion_sel)) )
			{
				AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] = @AV174Seldelixwwds_50_tfccsgrupodescripcion_sel)");
			}
			else
			{
				GXv_int1[92] = 1;
			}
			// Numeric column ranges treat 0 as an open end, and each bound is checked on its own.
			// For example, a from value of 5 and a to value of 0 gives only VELRANEX_Empresa >= 5. If
			// from is greater than to, both conditions are added and no row can match.
			if ( ! (0==AV175Seldelixwwds_51_tfccs_empresa) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] >= @AV175Seldelixwwds_51_tfccs_empresa)");
			}
			else
			{
				GXv_int1[93] = 1;
			}
			// This is the upper bound, slot 94. With from 0 and to 9, only <= 9 is added and slot
			// 93 is 1.
			if ( ! (0==AV176Seldelixwwds_52_tfccs_empresa_to) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] <= @AV176Seldelixwwds_52_tfccs_empresa_to)");
			}
			else
			{
				GXv_int1[94] = 1;
			}
			// The company name pair uses slots 95 and 96, with the selected value taking priority
			// over the pattern.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV178Seldelixwwds_54_tfccs_empresanombre_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Seldelixwwds_53_tfccs_empresanombre)) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like @lV177Seldelixwwds_53_tfccs_empresanombre)");
			}
			else
			{
				GXv_int1[95] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Seldelixwwds_54_tfccs_empresanombre_sel)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] = @AV178Seldelixwwds_54_tfccs_empresanombre_sel)");
			}
			else
			{
				GXv_int1[96] = 1;
			}
			// The branch number range uses slots 97 and 98. Both bounds are inclusive.
			if ( ! (0==AV179Seldelixwwds_55_tfccs_sucursal) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] >= @AV179Seldelixwwds_55_tfccs_sucursal)");
			}
			else
			{
				GXv_int1[97] = 1;
			}
			if ( ! (0==AV180Seldelixwwds_56_tfccs_sucursal_to) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] <= @AV180Seldelixwwds_56_tfccs_sucursal_to)");
			}
			else
			{
				GXv_int1[98] = 1;
			}
			// The branch name pair uses slots 99 and 100.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV182Seldelixwwds_58_tfccs_sucursalnombre_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV181Seldelixwwds_57_tfccs_sucursalnombre)) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like @lV181Seldelixwwds_57_tfccs_sucursalnombre)");
			}
			else
			{
				GXv_int1[99] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Seldelixwwds_58_tfccs_sucursalnombre_sel)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] = @AV182Seldelixwwds_58_tfccs_sucursalnombre_sel)");
			}
			else
			{
				GXv_int1[100] = 1;
			}
			// The code range uses slots 101 and 102. A code equal to either bound is counted.
			if ( ! (0==AV183Seldelixwwds_59_tfccscodigo) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] >= @AV183Seldelixwwds_59_tfccscodigo)");
			}
			else
			{
				GXv_int1[101] = 1;
			}
			if ( ! (0==AV184Seldelixwwds_60_tfccscodigo_to) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] <= @AV184Seldelixwwds_60_tfccscodigo_to)");
			}
			else
			{
				GXv_int1[102] = 1;
			}
			// The VELRANEXSucursal range uses slots 103 and 104.
			if ( ! (0==AV185Seldelixwwds_61_tfccssucursal) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] >= @AV185Seldelixwwds_61_tfccssucursal)");
			}
			else
			{
				GXv_int1[103] = 1;
			}
			if ( ! (0==AV186Seldelixwwds_62_tfccssucursal_to) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] <= @AV186Seldelixwwds_62_tfccssucursal_to)");
			}
			else
			{
				GXv_int1[104] = 1;
			}
			// The date range for this column uses slots 105 and 106, with DateTime.MinValue
			// leaving an end open in the same way 0 does for numbers. Both bounds are inclusive,
			// so a row dated on either bound is counted.
			if ( ! (DateTime.MinValue==AV187Seldelixwwds_63_tfccshomofecha) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] >= @AV187Seldelixwwds_63_tfccshomofecha)");
			}
			else
			{
				GXv_int1[105] = 1;
			}
			if ( ! (DateTime.MinValue==AV188Seldelixwwds_64_tfccshomofecha_to) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] <= @AV188Seldelixwwds_64_tfccshomofecha_to)");
			}
			else
			{
				GXv_int1[106] = 1;
			}
			// The time pair uses slots 107 and 108.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV190Seldelixwwds_66_tfccshomohora_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Seldelixwwds_65_tfccshomohora)) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like @lV189Seldelixwwds_65_tfccshomohora)");
			}
			else
			{
				GXv_int1[107] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Seldelixwwds_66_tfccshomohora_sel)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] = @AV190Seldelixwwds_66_tfccshomohora_sel)");
			}
			else
			{
				GXv_int1[108] = 1;
			}
			// The user pair uses slots 109 and 110.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV192Seldelixwwds_68_tfccshomousuario_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Seldelixwwds_67_tfccshomousuario)) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like @lV191Seldelixwwds_67_tfccshomousuario)");
			}
			else
			{
				GXv_int1[109] = 1;
			}
			// Slot 110 is the last index of the 111-entry array, so no further condition can be
			// appended without enlarging it.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Seldelixwwds_68_tfccshomousuario_sel)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] = @AV192Seldelixwwds_68_tfccshomousuario_sel)");
			}
			else
			{
				GXv_int1[110] = 1;
			}
			// The collected conditions go right after the joined FROM clause. An empty builder
			// leaves the bare COUNT statement.
			scmdbuf = scmdbuf + sWhereString;
			if ( ( AV14OrderedBy == 1 ) )
			{
				scmdbuf = scmdbuf + "";
			}
			else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
			{
				scmdbuf = scmdbuf + "";
			}
			else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf = scmdbuf + "";
			}
			else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
			{
				scmdbuf = scmdbuf + "";
			}
			else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf = scmdbuf + "";
			}
			else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
			{
				scmdbuf = scmdbuf + "";
			}
			else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf = scmdbuf + "";
			}
			else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
			{
				scmdbuf = scmdbuf + "";
			}
			else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf = scmdbuf + "";
			}
			else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
			{
				scmdbuf = scmdbuf + "";
			}
			else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf = scmdbuf + "";
			}
			else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
			{
				scmdbuf = scmdbuf + "";
			}
			else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf = scmdbuf + "";
			}
			else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
			{
				scmdbuf = scmdbuf + "";
			}
			else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf = scmdbuf + "";
			}
			else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
			{
				scmdbuf = scmdbuf + "";
			}
			else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf = scmdbuf + "";
			}
			else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
			{
				scmdbuf = scmdbuf + "";
			}
			else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf = scmdbuf + "";
			}
			else if ( ( AV14OrderedBy == 11 ) && ! AV15OrderedDsc )
			{
				scmdbuf = scmdbuf + "";
			}
			else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf = scmdbuf + "";
			}
			else if ( ( AV14OrderedBy == 12 ) && ! AV15OrderedDsc )
			{
				scmdbuf = scmdbuf + "";
			}
			else if ( ( AV14OrderedBy == 12 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf = scmdbuf + "";
			}
			else if ( ( AV14OrderedBy == 13 ) && ! AV15OrderedDsc )
			{
				scmdbuf = scmdbuf + "";
			}
			else if ( ( AV14OrderedBy == 13 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf = scmdbuf + "";
			}
			else
			{
				scmdbuf = scmdbuf + "";
			}
			// Element 0 carries the finished statement text.
			GXv_Object2[0] = scmdbuf;
			// Element 1 holds the array itself, since arrays are references. It has a 1 in the
			// slot of each condition left out, so the text's named parameters can be matched to
			// the 0 slots.
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

	}

}
