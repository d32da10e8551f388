/*
 * Builds the SQL text for a filtered, ordered SELECT over SeldeLix joined to PrideRix. It decides
 * at run time which of 111 candidate conditions to include, using three dynamic filter slots and a
 * set of per-column filters. The single method checks every candidate in a fixed order. It adds
 * each matching condition to a shared StringBuilder and otherwise sets that candidate's slot in a
 * short array to 1. At the end it appends the collected conditions and an ORDER BY on the hour
 * column to the base SELECT, and returns the command text together with the flag array, whose
 * indices line up one to one with the checks.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GxClasses.Web;
namespace GeneXus.Programs
{
	public partial class seldelixwwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Inputs come in three groups. First are the three dynamic filter slots, each with a
		/// selector name, an operator code and one value per column; slots 2 and 3 also have an
		/// enabled flag. Next are the column filters, given as a pattern plus a selected value for
		/// text columns and as from/to bounds for numbers and dates. Last are row attribute values.
		/// Blank or all-space strings, the number 0 and DateTime.MinValue each mean that no filter
		/// is set for that input, so no condition is built from it.
		/// </summary>
		protected Object[] conditional_P00BA7( IGxContext context ,
		                                       String AV101Seldelixwwds_1_dynamicfiltersselector1 ,
		                                       short AV102Seldelixwwds_2_dynamicfiltersoperator1 ,
		                                       String AV103Seldelixwwds_3_ccsgrupoid1 ,
		                                       String AV104Seldelixwwds_4_ccsgrupodescripcion1 ,
		                                       int AV105Seldelixwwds_5_velranex_empresa1 ,
		                                       String AV106Seldelixwwds_6_velranex_empresanombre1 ,
		                                       int AV107Seldelixwwds_7_velranex_sucursal1 ,
		                                       String AV108Seldelixwwds_8_velranex_sucursalnombre1 ,
		                                       int AV109Seldelixwwds_9_ccscodigo1 ,
		                                       int AV110Seldelixwwds_10_ccssucursal1 ,
		                                       DateTime AV111Seldelixwwds_11_ccshomofecha1 ,
		                                       DateTime AV112Seldelixwwds_12_ccshomofecha_to1 ,
		                                       String AV113Seldelixwwds_13_ccshomohora1 ,
		                                       String AV114Seldelixwwds_14_ccshomousuario1 ,
		                                       bool AV115Seldelixwwds_15_dynamicfiltersenabled2 ,
		                                       String AV116Seldelixwwds_16_dynamicfiltersselector2 ,
		                                       short AV117Seldelixwwds_17_dynamicfiltersoperator2 ,
		                                       String AV118Seldelixwwds_18_ccsgrupoid2 ,
		                                       String AV119Seldelixwwds_19_ccsgrupodescripcion2 ,
		                                       int AV120Seldelixwwds_20_velranex_empresa2 ,
		                                       String AV121Seldelixwwds_21_velranex_empresanombre2 ,
		                                       int AV122Seldelixwwds_22_velranex_sucursal2 ,
		                                       String AV123Seldelixwwds_23_velranex_sucursalnombre2 ,
		                                       int AV124Seldelixwwds_24_ccscodigo2 ,
		                                       int AV125Seldelixwwds_25_ccssucursal2 ,
		                                       DateTime AV126Seldelixwwds_26_ccshomofecha2 ,
		                                       DateTime AV127Seldelixwwds_27_ccshomofecha_to2 ,
		                                       String AV128Seldelixwwds_28_ccshomohora2 ,
		                                       String AV129Seldelixwwds_29_ccshomousuario2 ,
		                                       bool AV130Seldelixwwds_30_dynamicfiltersenabled3 ,
		                                       String AV131Seldelixwwds_31_dynamicfiltersselector3 ,
		                                       short AV132Seldelixwwds_32_dynamicfiltersoperator3 ,
		                                       String AV133Seldelixwwds_33_ccsgrupoid3 ,
		                                       String AV134Seldelixwwds_34_ccsgrupodescripcion3 ,
		                                       int AV135Seldelixwwds_35_velranex_empresa3 ,
		                                       String AV136Seldelixwwds_36_velranex_empresanombre3 ,
		                                       int AV137Seldelixwwds_37_velranex_sucursal3 ,
		                                       String AV138Seldelixwwds_38_velranex_sucursalnombre3 ,
		                                       int AV139Seldelixwwds_39_ccscodigo3 ,
		                                       int AV140Seldelixwwds_40_ccssucursal3 ,
		                                       DateTime AV141Seldelixwwds_41_ccshomofecha3 ,
		                                       DateTime AV142Seldelixwwds_42_ccshomofecha_to3 ,
		                                       String AV143Seldelixwwds_43_ccshomohora3 ,
		                                       String AV144Seldelixwwds_44_ccshomousuario3 ,
		                                       String AV146Seldelixwwds_46_tftbcountry_sel ,
		                                       String AV145Seldelixwwds_45_tftbcountry ,
		                                       String AV148Seldelixwwds_48_tfccsgrupoid_sel ,
		                                       String AV147Seldelixwwds_47_tfccsgrupoid ,
		                                       String AV150Seldelixwwds_50_tfccsgrupodescripcion_sel ,
		                                       String AV149Seldelixwwds_49_tfccsgrupodescripcion ,
		                                       int AV151Seldelixwwds_51_tfccs_empresa ,
		                                       int AV152Seldelixwwds_52_tfccs_empresa_to ,
		                                       String AV154Seldelixwwds_54_tfccs_empresanombre_sel ,
		                                       String AV153Seldelixwwds_53_tfccs_empresanombre ,
		                                       int AV155Seldelixwwds_55_tfccs_sucursal ,
		                                       int AV156Seldelixwwds_56_tfccs_sucursal_to ,
		                                       String AV158Seldelixwwds_58_tfccs_sucursalnombre_sel ,
		                                       String AV157Seldelixwwds_57_tfccs_sucursalnombre ,
		                                       int AV159Seldelixwwds_59_tfccscodigo ,
		                                       int AV160Seldelixwwds_60_tfccscodigo_to ,
		                                       int AV161Seldelixwwds_61_tfccssucursal ,
		                                       int AV162Seldelixwwds_62_tfccssucursal_to ,
		                                       DateTime AV163Seldelixwwds_63_tfccshomofecha ,
		                                       DateTime AV164Seldelixwwds_64_tfccshomofecha_to ,
		                                       String AV166Seldelixwwds_66_tfccshomohora_sel ,
		                                       String AV165Seldelixwwds_65_tfccshomohora ,
		                                       String AV168Seldelixwwds_68_tfccshomousuario_sel ,
		                                       String AV167Seldelixwwds_67_tfccshomousuario ,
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
		                                       String A1tbCountry )
		{
			// Every passing check adds its condition fragment here through AddWhere. The builder
			// is shared by all 111 checks and read only once, after the last one, so the order of
			// the checks is the order of the fragments in the final text.
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf ;
			// Holds one slot per candidate condition, 111 in all: 0 to 28 for dynamic slot 1, 29
			// to 57 for slot 2, 58 to 86 for slot 3, and 87 to 110 for the column filters. A new
			// short array starts at all zeros, so a slot left at 0 marks a condition that was
			// added and a slot set to 1 marks one that was left out. Adding, removing or
			// reordering a check means resizing this array and shifting every later index to
			// match.
			short[] GXv_int1 = new short[111];
			// Return container with exactly two elements: index 0 receives the finished command
			// text and index 1 receives the flag array.
			Object[] GXv_Object2 = new Object[2];
			// Only the base SELECT goes here. The WHERE text collected in sWhereString is appended
			// afterwards, and ORDER BY comes last. The inner join needs both tbCountry and
			// VELRANEXGrupoID to match, so a homologation row with no matching PrideRix row is never
			// returned. The group description filters below test T2, while every other filter
			// tests T1.
			scmdbuf = "SELECT T1.[VELRANEXHomoHora], T1.[tbCountry], T1.[VELRANEXHomoUsuario], T1.[VELRANEXHomoFecha], "
			+ " T1.[VELRANEXSucursal], T1.[VELRANEXCodigo], T1.[VELRANEX_SucursalNombre], T1.[VELRANEX_Sucursal], "
			+ " T1.[VELRANEX_EmpresaNombre], T1.[VELRANEX_Empresa], T2.[VELRANEXGrupoDescripcion], T1.[VELRANEXGrupoID] FROM ([SeldeLix] T1 "
			+ " INNER JOIN [PrideRix] T2 ON T2.[tbCountry] = T1.[tbCountry] AND T2.[VELRANEXGrupoID] = T1.[VELRANEXGrupoID])";
			// Dynamic slot 1 has no enabled flag, so its checks run on every call and depend only
			// on the selector name, the operator code and a non-blank value. For text columns,
			// operator 0 uses the parameter as the whole LIKE pattern. Operator 1 prepends '%' in
			// SQL, so any leading text may come before the parameter's pattern. Because the value
			// is RTrimmed before the emptiness test, a value made only of spaces counts as blank
			// and adds nothing.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV103Seldelixwwds_3_ccsgrupoid1)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV103Seldelixwwds_3_ccsgrupoid1)");
			}
			else
			{
				// Reached whenever the selector, the operator or a blank value rules this
				// condition out. Marking index 0 here keeps that slot tied to this exact check,
				// whatever the reason it failed.
				GXv_int1[0] = 1;
			}
			// Same column and value as the check before, but for operator 1. The operator can
			// equal only one code, so at most one of the two group ID conditions is added. An
			// operator of 2 or more leaves both indices 0 and 1 at 1.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV103Seldelixwwds_3_ccsgrupoid1)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV103Seldelixwwds_3_ccsgrupoid1)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			// Selector CCSGRUPODESCRIPCION selects the second text pair of slot 1 (indices 2 and
			// 3). It has the same two LIKE forms as the group ID pair but reads its own value
			// parameter, so a value typed for group ID is ignored here.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPODESCRIPCION") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV104Seldelixwwds_4_ccsgrupodescripcion1)) ) ) )
			{
				AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like @lV104Seldelixwwds_4_ccsgrupodescripcion1)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			// Operator 1 form of the description filter; like every LIKE variant, it puts '%' in
			// front of the parameter's pattern.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPODESCRIPCION") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV104Seldelixwwds_4_ccsgrupodescripcion1)) ) ) )
			{
				AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like '%' + @lV104Seldelixwwds_4_ccsgrupodescripcion1)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// Numeric columns accept three operator codes: 0 gives <, 1 gives = and 2 gives >, so
			// the three checks for a column are mutually exclusive. A value of 0 counts as not
			// set, so none of them fires and rows cannot be selected by the value 0 itself.
			// Example: selector VELRANEX_EMPRESA, operator 2 and value 5 add
			// "T1.[VELRANEX_Empresa] > @AV105…", set indices 4 and 5 to 1, and leave index 6 at 0.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV105Seldelixwwds_5_velranex_empresa1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] < @AV105Seldelixwwds_5_velranex_empresa1)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			// Equality variant for the company number. An operator code outside 0 to 2, such as 3,
			// fails all three checks and leaves indices 4 to 6 at 1.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV105Seldelixwwds_5_velranex_empresa1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] = @AV105Seldelixwwds_5_velranex_empresa1)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			// Greater-than variant, the last of the three company checks in slot 1.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV105Seldelixwwds_5_velranex_empresa1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] > @AV105Seldelixwwds_5_velranex_empresa1)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			// Company name text filter (indices 7 and 8), using the same two LIKE forms as the
			// group ID pair. Operators 2 and 3 produce nothing for text columns.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV106Seldelixwwds_6_velranex_empresanombre1)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like @lV106Seldelixwwds_6_velranex_empresanombre1)");
			}
			else
			{
				GXv_int1[7] = 1;
			}
			// Operator 1 form for company name, with '%' prepended in SQL.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV106Seldelixwwds_6_velranex_empresanombre1)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like '%' + @lV106Seldelixwwds_6_velranex_empresanombre1)");
			}
			else
			{
				GXv_int1[8] = 1;
			}
			// VELRANEX_SUCURSAL (indices 9 to 11) and CCSSUCURSAL (indices 17 to 19) filter
			// different columns: the first compares T1.[VELRANEX_Sucursal] and the second
			// T1.[VELRANEXSucursal]. Their selectors and value parameters are separate, so keep
			// them apart when editing.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV107Seldelixwwds_7_velranex_sucursal1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] < @AV107Seldelixwwds_7_velranex_sucursal1)");
			}
			else
			{
				GXv_int1[9] = 1;
			}
			// Equality form for VELRANEX_Sucursal; as with the other numeric filters, a zero value
			// skips it.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV107Seldelixwwds_7_velranex_sucursal1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] = @AV107Seldelixwwds_7_velranex_sucursal1)");
			}
			else
			{
				GXv_int1[10] = 1;
			}
			// Greater-than form for VELRANEX_Sucursal (index 11).
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV107Seldelixwwds_7_velranex_sucursal1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] > @AV107Seldelixwwds_7_velranex_sucursal1)");
			}
			else
			{
				GXv_int1[11] = 1;
			}
			// Branch name text pair (indices 12 and 13), using the same two LIKE forms as the
			// other text columns.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV108Seldelixwwds_8_velranex_sucursalnombre1)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like @lV108Seldelixwwds_8_velranex_sucursalnombre1)");
			}
			else
			{
				GXv_int1[12] = 1;
			}
			// Operator 1 form for branch name, with '%' prepended.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV108Seldelixwwds_8_velranex_sucursalnombre1)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like '%' + @lV108Seldelixwwds_8_velranex_sucursalnombre1)");
			}
			else
			{
				GXv_int1[13] = 1;
			}
			// Code column with the same three numeric operators (indices 14 to 16). Zero means not
			// set. Example: operator 1 with value 42 adds the equality and leaves index 15 at 0,
			// while 14 and 16 become 1.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV109Seldelixwwds_9_ccscodigo1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] < @AV109Seldelixwwds_9_ccscodigo1)");
			}
			else
			{
				GXv_int1[14] = 1;
			}
			// Equality on T1.[VELRANEXCodigo].
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV109Seldelixwwds_9_ccscodigo1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] = @AV109Seldelixwwds_9_ccscodigo1)");
			}
			else
			{
				GXv_int1[15] = 1;
			}
			// Greater-than on the code, the last numeric check for this column in slot 1.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV109Seldelixwwds_9_ccscodigo1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] > @AV109Seldelixwwds_9_ccscodigo1)");
			}
			else
			{
				GXv_int1[16] = 1;
			}
			// CCSSUCURSAL targets T1.[VELRANEXSucursal] (indices 17 to 19). The operator mapping
			// is the same as the other numeric columns: 0 is <, 1 is = and 2 is >.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSSUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV110Seldelixwwds_10_ccssucursal1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] < @AV110Seldelixwwds_10_ccssucursal1)");
			}
			else
			{
				GXv_int1[17] = 1;
			}
			// Equality form for VELRANEXSucursal.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSSUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV110Seldelixwwds_10_ccssucursal1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] = @AV110Seldelixwwds_10_ccssucursal1)");
			}
			else
			{
				GXv_int1[18] = 1;
			}
			// Greater-than form for VELRANEXSucursal.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSSUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV110Seldelixwwds_10_ccssucursal1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] > @AV110Seldelixwwds_10_ccssucursal1)");
			}
			else
			{
				GXv_int1[19] = 1;
			}
			// Date filters treat DateTime.MinValue as not set and accept four operator codes: 0 is
			// <, 1 is =, 2 is > and 3 is a range. This column uses indices 20 to 24 in slot 1,
			// five slots instead of three because the range form can produce two conditions.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV111Seldelixwwds_11_ccshomofecha1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] < @AV111Seldelixwwds_11_ccshomofecha1)");
			}
			else
			{
				GXv_int1[20] = 1;
			}
			// Equality reuses the same start value as the < and > forms; the separate end value is
			// read only by operator 3.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV111Seldelixwwds_11_ccshomofecha1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] = @AV111Seldelixwwds_11_ccshomofecha1)");
			}
			else
			{
				GXv_int1[21] = 1;
			}
			// Greater-than form on the homologation date.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV111Seldelixwwds_11_ccshomofecha1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] > @AV111Seldelixwwds_11_ccshomofecha1)");
			}
			else
			{
				GXv_int1[22] = 1;
			}
			// Operator 3 can produce up to two conditions, and each bound is checked on its own:
			// the start value gives >= here, and the end value gives <= in the next check. Either
			// side may be missing, which leaves the range open on that side. Example: operator 3
			// with a start date set and the end left at DateTime.MinValue adds only the >=
			// condition. Index 23 stays 0, index 24 becomes 1, and indices 20 to 22 become 1
			// because their operator codes do not match.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV111Seldelixwwds_11_ccshomofecha1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] >= @AV111Seldelixwwds_11_ccshomofecha1)");
			}
			else
			{
				GXv_int1[23] = 1;
			}
			// Reads the separate end value. The two bounds are not compared with each other, so an
			// end earlier than the start produces conditions that no row can satisfy together, and
			// the query returns no rows.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV112Seldelixwwds_12_ccshomofecha_to1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] <= @AV112Seldelixwwds_12_ccshomofecha_to1)");
			}
			else
			{
				GXv_int1[24] = 1;
			}
			// The hour filter takes a string value and uses the LIKE pair (indices 25 and 26)
			// rather than numeric comparisons, so operators 2 and 3 add nothing for it.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOHORA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV113Seldelixwwds_13_ccshomohora1)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like @lV113Seldelixwwds_13_ccshomohora1)");
			}
			else
			{
				GXv_int1[25] = 1;
			}
			// Operator 1 form for hour, with '%' prepended.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOHORA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV113Seldelixwwds_13_ccshomohora1)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like '%' + @lV113Seldelixwwds_13_ccshomohora1)");
			}
			else
			{
				GXv_int1[26] = 1;
			}
			// User text pair (indices 27 and 28), the last checks of slot 1.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOUSUARIO") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV114Seldelixwwds_14_ccshomousuario1)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like @lV114Seldelixwwds_14_ccshomousuario1)");
			}
			else
			{
				GXv_int1[27] = 1;
			}
			// Operator 1 form for user, which ends slot 1's block of 29 checks.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOUSUARIO") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV114Seldelixwwds_14_ccshomousuario1)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like '%' + @lV114Seldelixwwds_14_ccshomousuario1)");
			}
			else
			{
				GXv_int1[28] = 1;
			}
			// Slot 2 repeats slot 1's 29 checks in the same order with its own inputs, shifted by
			// 29 in the flag array (indices 29 to 57). Each check is also gated by the slot 2
			// enabled flag, so when that flag is false all 29 indices become 1 whatever the
			// selector, operator or value say. Conditions from different slots are added
			// independently, so if two slots name the same column, both contribute a condition.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV118Seldelixwwds_18_ccsgrupoid2)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV118Seldelixwwds_18_ccsgrupoid2)");
			}
			else
			{
				GXv_int1[29] = 1;
			}
			// Operator 1 form for group ID in slot 2, with '%' prepended.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV118Seldelixwwds_18_ccsgrupoid2)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV118Seldelixwwds_18_ccsgrupoid2)");
			}
			else
			{
				GXv_int1[30] = 1;
			}
			// Slot 2 description filter on T2 (indices 31 and 32).
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSGRUPODESCRIPCION") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV119Seldelixwwds_19_ccsgrupodescripcion2)) ) ) )
			{
				AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like @lV119Seldelixwwds_19_ccsgrupodescripcion2)");
			}
			else
			{
				GXv_int1[31] = 1;
			}
			// Operator 1 form for the slot 2 description.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSGRUPODESCRIPCION") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV119Seldelixwwds_19_ccsgrupodescripcion2)) ) ) )
			{
				AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like '%' + @lV119Seldelixwwds_19_ccsgrupodescripcion2)");
			}
			else
			{
				GXv_int1[32] = 1;
			}
			// Slot 2 company number (indices 33 to 35) with the same three operator codes; a zero
			// value or a disabled slot leaves all three at 1.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV120Seldelixwwds_20_velranex_empresa2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] < @AV120Seldelixwwds_20_velranex_empresa2)");
			}
			else
			{
				GXv_int1[33] = 1;
			}
			// Slot 2 company equality.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV120Seldelixwwds_20_velranex_empresa2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] = @AV120Seldelixwwds_20_velranex_empresa2)");
			}
			else
			{
				GXv_int1[34] = 1;
			}
			// Slot 2 company greater-than.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV120Seldelixwwds_20_velranex_empresa2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] > @AV120Seldelixwwds_20_velranex_empresa2)");
			}
			else
			{
				GXv_int1[35] = 1;
			}
			// Slot 2 company name text pair (indices 36 and 37).
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV121Seldelixwwds_21_velranex_empresanombre2)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like @lV121Seldelixwwds_21_velranex_empresanombre2)");
			}
			else
			{
				GXv_int1[36] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV121Seldelixwwds_21_velranex_empresanombre2)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like '%' + @lV121Seldelixwwds_21_velranex_empresanombre2)");
			}
			else
			{
				GXv_int1[37] = 1;
			}
			// Slot 2 VELRANEX_Sucursal (indices 38 to 40). Its value parameter is distinct from
			// the CCSSUCURSAL one further down.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV122Seldelixwwds_22_velranex_sucursal2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] < @AV122Seldelixwwds_22_velranex_sucursal2)");
			}
			else
			{
				GXv_int1[38] = 1;
			}
			// Slot 2 VELRANEX_Sucursal equality.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV122Seldelixwwds_22_velranex_sucursal2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] = @AV122Seldelixwwds_22_velranex_sucursal2)");
			}
			else
			{
				GXv_int1[39] = 1;
			}
			// Slot 2 VELRANEX_Sucursal greater-than.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV122Seldelixwwds_22_velranex_sucursal2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] > @AV122Seldelixwwds_22_velranex_sucursal2)");
			}
			else
			{
				GXv_int1[40] = 1;
			}
			// Slot 2 branch name text pair (indices 41 and 42).
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV123Seldelixwwds_23_velranex_sucursalnombre2)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like @lV123Seldelixwwds_23_velranex_sucursalnombre2)");
			}
			else
			{
				GXv_int1[41] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV123Seldelixwwds_23_velranex_sucursalnombre2)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like '%' + @lV123Seldelixwwds_23_velranex_sucursalnombre2)");
			}
			else
			{
				GXv_int1[42] = 1;
			}
			// Slot 2 code column (indices 43 to 45), where zero means not set.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV124Seldelixwwds_24_ccscodigo2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] < @AV124Seldelixwwds_24_ccscodigo2)");
			}
			else
			{
				GXv_int1[43] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV124Seldelixwwds_24_ccscodigo2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] = @AV124Seldelixwwds_24_ccscodigo2)");
			}
			else
			{
				GXv_int1[44] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV124Seldelixwwds_24_ccscodigo2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] > @AV124Seldelixwwds_24_ccscodigo2)");
			}
			else
			{
				GXv_int1[45] = 1;
			}
			// Slot 2 CCSSUCURSAL on T1.[VELRANEXSucursal] (indices 46 to 48).
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSSUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV125Seldelixwwds_25_ccssucursal2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] < @AV125Seldelixwwds_25_ccssucursal2)");
			}
			else
			{
				GXv_int1[46] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSSUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV125Seldelixwwds_25_ccssucursal2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] = @AV125Seldelixwwds_25_ccssucursal2)");
			}
			else
			{
				GXv_int1[47] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSSUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV125Seldelixwwds_25_ccssucursal2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] > @AV125Seldelixwwds_25_ccssucursal2)");
			}
			else
			{
				GXv_int1[48] = 1;
			}
			// Slot 2 date filter (indices 49 to 53), with the same four operator codes and
			// DateTime.MinValue meaning not set.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV126Seldelixwwds_26_ccshomofecha2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] < @AV126Seldelixwwds_26_ccshomofecha2)");
			}
			else
			{
				GXv_int1[49] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV126Seldelixwwds_26_ccshomofecha2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] = @AV126Seldelixwwds_26_ccshomofecha2)");
			}
			else
			{
				GXv_int1[50] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV126Seldelixwwds_26_ccshomofecha2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] > @AV126Seldelixwwds_26_ccshomofecha2)");
			}
			else
			{
				GXv_int1[51] = 1;
			}
			// Start bound of the slot 2 range; it is checked independently of the end bound that
			// follows.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV126Seldelixwwds_26_ccshomofecha2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] >= @AV126Seldelixwwds_26_ccshomofecha2)");
			}
			else
			{
				GXv_int1[52] = 1;
			}
			// End bound of the slot 2 range, read from its own "to" input. It is added even when
			// the start bound is missing.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV127Seldelixwwds_27_ccshomofecha_to2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] <= @AV127Seldelixwwds_27_ccshomofecha_to2)");
			}
			else
			{
				GXv_int1[53] = 1;
			}
			// Slot 2 hour text pair (indices 54 and 55).
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOHORA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV128Seldelixwwds_28_ccshomohora2)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like @lV128Seldelixwwds_28_ccshomohora2)");
			}
			else
			{
				GXv_int1[54] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOHORA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV128Seldelixwwds_28_ccshomohora2)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like '%' + @lV128Seldelixwwds_28_ccshomohora2)");
			}
			else
			{
				GXv_int1[55] = 1;
			}
			// Slot 2 user text pair (indices 56 and 57), which closes slot 2.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOUSUARIO") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV129Seldelixwwds_29_ccshomousuario2)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like @lV129Seldelixwwds_29_ccshomousuario2)");
			}
			else
			{
				GXv_int1[56] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOUSUARIO") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV129Seldelixwwds_29_ccshomousuario2)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like '%' + @lV129Seldelixwwds_29_ccshomousuario2)");
			}
			else
			{
				GXv_int1[57] = 1;
			}
			// Slot 3 is a third copy of the same 29 checks (indices 58 to 86), gated by the slot 3
			// enabled flag. That flag is read independently of slot 2's, so slot 3 can apply while
			// slot 2 is off. Its conditions are then added with slot 2's indices all set to 1.
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV133Seldelixwwds_33_ccsgrupoid3)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV133Seldelixwwds_33_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[58] = 1;
			}
			// Operator 1 form for group ID in slot 3.
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV133Seldelixwwds_33_ccsgrupoid3)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV133Seldelixwwds_33_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[59] = 1;
			}
			// Slot 3 description filter on T2 (indices 60 and 61).
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSGRUPODESCRIPCION") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV134Seldelixwwds_34_ccsgrupodescripcion3)) ) ) )
			{
				AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like @lV134Seldelixwwds_34_ccsgrupodescripcion3)");
			}
			else
			{
				GXv_int1[60] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSGRUPODESCRIPCION") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV134Seldelixwwds_34_ccsgrupodescripcion3)) ) ) )
			{
				AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like '%' + @lV134Seldelixwwds_34_ccsgrupodescripcion3)");
			}
			else
			{
				GXv_int1[61] = 1;
			}
			// Slot 3 company number (indices 62 to 64), using the operators <, = and > for codes
			// 0, 1 and 2.
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV135Seldelixwwds_35_velranex_empresa3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] < @AV135Seldelixwwds_35_velranex_empresa3)");
			}
			else
			{
				GXv_int1[62] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV135Seldelixwwds_35_velranex_empresa3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] = @AV135Seldelixwwds_35_velranex_empresa3)");
			}
			else
			{
				GXv_int1[63] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV135Seldelixwwds_35_velranex_empresa3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] > @AV135Seldelixwwds_35_velranex_empresa3)");
			}
			else
			{
				GXv_int1[64] = 1;
			}
			// Slot 3 company name text pair (indices 65 and 66).
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV136Seldelixwwds_36_velranex_empresanombre3)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like @lV136Seldelixwwds_36_velranex_empresanombre3)");
			}
			else
			{
				GXv_int1[65] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV136Seldelixwwds_36_velranex_empresanombre3)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like '%' + @lV136Seldelixwwds_36_velranex_empresanombre3)");
			}
			else
			{
				GXv_int1[66] = 1;
			}
			// Slot 3 VELRANEX_Sucursal (indices 67 to 69).
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV137Seldelixwwds_37_velranex_sucursal3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] < @AV137Seldelixwwds_37_velranex_sucursal3)");
			}
			else
			{
				GXv_int1[67] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV137Seldelixwwds_37_velranex_sucursal3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] = @AV137Seldelixwwds_37_velranex_sucursal3)");
			}
			else
			{
				GXv_int1[68] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV137Seldelixwwds_37_velranex_sucursal3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] > @AV137Seldelixwwds_37_velranex_sucursal3)");
			}
			else
			{
				GXv_int1[69] = 1;
			}
			// Slot 3 branch name text pair (indices 70 and 71).
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV138Seldelixwwds_38_velranex_sucursalnombre3)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like @lV138Seldelixwwds_38_velranex_sucursalnombre3)");
			}
			else
			{
				GXv_int1[70] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV138Seldelixwwds_38_velranex_sucursalnombre3)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like '%' + @lV138Seldelixwwds_38_velranex_sucursalnombre3)");
			}
			else
			{
				GXv_int1[71] = 1;
			}
			// Slot 3 code column (indices 72 to 74).
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV139Seldelixwwds_39_ccscodigo3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] < @AV139Seldelixwwds_39_ccscodigo3)");
			}
			else
			{
				GXv_int1[72] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV139Seldelixwwds_39_ccscodigo3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] = @AV139Seldelixwwds_39_ccscodigo3)");
			}
			else
			{
				GXv_int1[73] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV139Seldelixwwds_39_ccscodigo3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] > @AV139Seldelixwwds_39_ccscodigo3)");
			}
			else
			{
				GXv_int1[74] = 1;
			}
			// Slot 3 CCSSUCURSAL on T1.[VELRANEXSucursal] (indices 75 to 77).
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSSUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV140Seldelixwwds_40_ccssucursal3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] < @AV140Seldelixwwds_40_ccssucursal3)");
			}
			else
			{
				GXv_int1[75] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSSUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV140Seldelixwwds_40_ccssucursal3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] = @AV140Seldelixwwds_40_ccssucursal3)");
			}
			else
			{
				GXv_int1[76] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSSUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV140Seldelixwwds_40_ccssucursal3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] > @AV140Seldelixwwds_40_ccssucursal3)");
			}
			else
			{
				GXv_int1[77] = 1;
			}
			// Slot 3 date filter (indices 78 to 82), with four operator codes; code 3 is a range
			// built from two separately checked bounds.
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV141Seldelixwwds_41_ccshomofecha3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] < @AV141Seldelixwwds_41_ccshomofecha3)");
			}
			else
			{
				GXv_int1[78] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV141Seldelixwwds_41_ccshomofecha3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] = @AV141Seldelixwwds_41_ccshomofecha3)");
			}
			else
			{
				GXv_int1[79] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV141Seldelixwwds_41_ccshomofecha3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] > @AV141Seldelixwwds_41_ccshomofecha3)");
			}
			else
			{
				GXv_int1[80] = 1;
			}
			// Start bound of the slot 3 range (index 81).
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV141Seldelixwwds_41_ccshomofecha3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] >= @AV141Seldelixwwds_41_ccshomofecha3)");
			}
			else
			{
				GXv_int1[81] = 1;
			}
			// End bound of the slot 3 range (index 82); it is skipped when the "to" input is
			// DateTime.MinValue.
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV142Seldelixwwds_42_ccshomofecha_to3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] <= @AV142Seldelixwwds_42_ccshomofecha_to3)");
			}
			else
			{
				GXv_int1[82] = 1;
			}
			// Slot 3 hour text pair (indices 83 and 84).
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOHORA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV143Seldelixwwds_43_ccshomohora3)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like @lV143Seldelixwwds_43_ccshomohora3)");
			}
			else
			{
				GXv_int1[83] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOHORA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV143Seldelixwwds_43_ccshomohora3)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like '%' + @lV143Seldelixwwds_43_ccshomohora3)");
			}
			else
			{
				GXv_int1[84] = 1;
			}
			// Slot 3 user text pair (indices 85 and 86), the last of the dynamic filter checks.
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOUSUARIO") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV144Seldelixwwds_44_ccshomousuario3)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like @lV144Seldelixwwds_44_ccshomousuario3)");
			}
			else
			{
				GXv_int1[85] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOUSUARIO") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV144Seldelixwwds_44_ccshomousuario3)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like '%' + @lV144Seldelixwwds_44_ccshomousuario3)");
			}
			else
			{
				GXv_int1[86] = 1;
			}
			// Column filters start here (indices 87 to 110) and have no enabled flag and no
			// operator code. Each text column comes as a pattern plus a selected value. The LIKE
			// on the pattern is added only while the selected value is blank, and a non-blank
			// selected value adds an equality instead, so at most one of each pair applies.
			// Example: a non-blank pattern with a blank selection adds the LIKE, leaving index 87
			// at 0 and setting 88 to 1. Any non-blank selection sets index 87 to 1 and leaves 88
			// at 0, whatever the pattern holds.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV146Seldelixwwds_46_tftbcountry_sel))) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV145Seldelixwwds_45_tftbcountry)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] like @lV145Seldelixwwds_45_tftbcountry)");
			}
			else
			{
				GXv_int1[87] = 1;
			}
			// The selected value takes precedence: it is compared with = against tbCountry exactly
			// as given, with no wildcard added in SQL.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV146Seldelixwwds_46_tftbcountry_sel)) ) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] = @AV146Seldelixwwds_46_tftbcountry_sel)");
			}
			else
			{
				GXv_int1[88] = 1;
			}
			// Group ID column filter (indices 89 and 90), using the same pattern-or-selection
			// rule.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV148Seldelixwwds_48_tfccsgrupoid_sel))) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV147Seldelixwwds_47_tfccsgrupoid)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV147Seldelixwwds_47_tfccsgrupoid)");
			}
			else
			{
				GXv_int1[89] = 1;
			}
			// Exact selection for group ID, which overrides the pattern above.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV148Seldelixwwds_48_tfccsgrupoid_sel)) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] = @AV148Seldelixwwds_48_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int1[90] = 1;
			}
			// Description column filter on T2 (indices 91 and 92).
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV150Seldelixwwds_50_tfccsgrupodescripcion_sel))) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV149Seldelixwwds_49_tfccsgrupodescripcion)) ) ) )
			{
				AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like @lV149Seldelixwwds_49_tfccsgrupodescripcion)");
			}
			else
			{
				GXv_int1[91] = 1;
			}
			// Exact description selection, also compared on T2.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV150Seldelixwwds_50_tfccsgrupodescripcion_sel)) ) )
			{
				AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] = @AV150Seldelixwwds_50_tfccsgrupodescripcion_sel)");
			}
			else
			{
				GXv_int1[92] = 1;
			}
			// Numeric column filters are from/to bounds, each added on its own when non-zero; from
			// gives >= and to gives <=, so both ends are inclusive. Example: from 10 and to 0 add
			// only "T1.[VELRANEX_Empresa] >= …", leaving index 93 at 0 and setting 94 to 1. With
			// from 10 and to 20, both are added and rows from 10 through 20 pass.
			if ( ! (0==AV151Seldelixwwds_51_tfccs_empresa) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] >= @AV151Seldelixwwds_51_tfccs_empresa)");
			}
			else
			{
				GXv_int1[93] = 1;
			}
			// Upper bound for company (index 94); zero leaves the range open above.
			if ( ! (0==AV152Seldelixwwds_52_tfccs_empresa_to) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] <= @AV152Seldelixwwds_52_tfccs_empresa_to)");
			}
			else
			{
				GXv_int1[94] = 1;
			}
			// Company name column filter (indices 95 and 96), pattern or exact selection.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV154Seldelixwwds_54_tfccs_empresanombre_sel))) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV153Seldelixwwds_53_tfccs_empresanombre)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like @lV153Seldelixwwds_53_tfccs_empresanombre)");
			}
			else
			{
				GXv_int1[95] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV154Seldelixwwds_54_tfccs_empresanombre_sel)) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] = @AV154Seldelixwwds_54_tfccs_empresanombre_sel)");
			}
			else
			{
				GXv_int1[96] = 1;
			}
			// VELRANEX_Sucursal bounds (indices 97 and 98), both inclusive and each skipped when
			// zero.
			if ( ! (0==AV155Seldelixwwds_55_tfccs_sucursal) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] >= @AV155Seldelixwwds_55_tfccs_sucursal)");
			}
			else
			{
				GXv_int1[97] = 1;
			}
			if ( ! (0==AV156Seldelixwwds_56_tfccs_sucursal_to) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] <= @AV156Seldelixwwds_56_tfccs_sucursal_to)");
			}
			else
			{
				GXv_int1[98] = 1;
			}
			// Branch name column filter (indices 99 and 100).
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV158Seldelixwwds_58_tfccs_sucursalnombre_sel))) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV157Seldelixwwds_57_tfccs_sucursalnombre)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like @lV157Seldelixwwds_57_tfccs_sucursalnombre)");
			}
			else
			{
				GXv_int1[99] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV158Seldelixwwds_58_tfccs_sucursalnombre_sel)) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] = @AV158Seldelixwwds_58_tfccs_sucursalnombre_sel)");
			}
			else
			{
				GXv_int1[100] = 1;
			}
			// Code bounds (indices 101 and 102); as elsewhere, zero means open on that side.
			if ( ! (0==AV159Seldelixwwds_59_tfccscodigo) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] >= @AV159Seldelixwwds_59_tfccscodigo)");
			}
			else
			{
				GXv_int1[101] = 1;
			}
			if ( ! (0==AV160Seldelixwwds_60_tfccscodigo_to) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] <= @AV160Seldelixwwds_60_tfccscodigo_to)");
			}
			else
			{
				GXv_int1[102] = 1;
			}
			// VELRANEXSucursal bounds (indices 103 and 104), a different column from the
			// VELRANEX_Sucursal bounds above.
			if ( ! (0==AV161Seldelixwwds_61_tfccssucursal) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] >= @AV161Seldelixwwds_61_tfccssucursal)");
			}
			else
			{
				GXv_int1[103] = 1;
			}
			if ( ! (0==AV162Seldelixwwds_62_tfccssucursal_to) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] <= @AV162Seldelixwwds_62_tfccssucursal_to)");
			}
			else
			{
				GXv_int1[104] = 1;
			}
			// Date column bounds (indices 105 and 106), where DateTime.MinValue leaves a side
			// open. Both ends use inclusive comparisons.
			if ( ! (DateTime.MinValue==AV163Seldelixwwds_63_tfccshomofecha) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] >= @AV163Seldelixwwds_63_tfccshomofecha)");
			}
			else
			{
				GXv_int1[105] = 1;
			}
			// Inclusive upper date bound; it is added without reference to the lower one.
			if ( ! (DateTime.MinValue==AV164Seldelixwwds_64_tfccshomofecha_to) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] <= @AV164Seldelixwwds_64_tfccshomofecha_to)");
			}
			else
			{
				GXv_int1[106] = 1;
			}
			// Hour column filter (indices 107 and 108), pattern or exact selection.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV166Seldelixwwds_66_tfccshomohora_sel))) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV165Seldelixwwds_65_tfccshomohora)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like @lV165Seldelixwwds_65_tfccshomohora)");
			}
			else
			{
				GXv_int1[107] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV166Seldelixwwds_66_tfccshomohora_sel)) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] = @AV166Seldelixwwds_66_tfccshomohora_sel)");
			}
			else
			{
				GXv_int1[108] = 1;
			}
			// User column filter (indices 109 and 110), the last pair.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV168Seldelixwwds_68_tfccshomousuario_sel))) && ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV167Seldelixwwds_67_tfccshomousuario)) ) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like @lV167Seldelixwwds_67_tfccshomousuario)");
			}
			else
			{
				GXv_int1[109] = 1;
			}
			// Index 110 is the highest slot the 111-element array holds, so any new check after
			// this one needs the array enlarged.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV168Seldelixwwds_68_tfccshomousuario_sel)) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] = @AV168Seldelixwwds_68_tfccshomousuario_sel)");
			}
			else
			{
				GXv_int1[110] = 1;
			}
			// Appends the collected condition text directly after the join. If no check passed,
			// the builder is empty and the query returns every joined row.
			scmdbuf = scmdbuf + sWhereString.ToString();
			// The ORDER BY is appended last so that it follows any conditions. It sorts on the
			// hour column only, so rows with the same hour come back in no guaranteed order.
			scmdbuf = scmdbuf + " ORDER BY T1.[VELRANEXHomoHora]";
			// Index 0 carries the complete command text built above.
			GXv_Object2[0] = scmdbuf;
			// Index 1 carries the same array instance filled by the checks. Its index order must
			// keep matching the order of the checks.
			GXv_Object2[1] = GXv_int1;
			// The returned array always has both elements set, even when no condition was added.
			return GXv_Object2 ;
		}

	}

}
