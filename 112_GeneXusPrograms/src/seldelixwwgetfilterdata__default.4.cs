/*
 * Builds the text of one SQL query over the SeldeLix table joined to PrideRix, with a WHERE part
 * shaped at run time by the filter values passed in. conditional_P00BA6 starts from a fixed SELECT
 * and then runs 111 checks in a fixed order: three dynamic filter rows, each naming a field and an
 * operator, and after them a set of per-column filters. Each check either adds one condition to a
 * shared StringBuilder or sets its own slot in a flag array to 1. The text then gets an ORDER BY,
 * and the method returns the command text with the flag array. Filter values never enter the text;
 * every condition names a parameter placeholder instead.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
	#region Data Handler
	public partial class seldelixwwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns a two-element array: the finished command text, then the flag array, whose slot
		/// i is 1 when the i-th check below added no condition and 0 when it did. Each dynamic row
		/// brings a selector string naming a field, a numeric operator code and one value per
		/// field, and only the value that matches the selector is looked at. Row 1 is tested with
		/// no enabled flag; rows 2 and 3 are tested only when their enabled flag is true. The
		/// column filters come after the rows: for text columns a typed pattern plus an exact
		/// selection, for numeric and date columns a from/to range.
		/// </summary>
		protected Object[] conditional_P00BA6(IGxContext context, string AV101Seldelixwwds_1_dynamicfiltersselector1 ,
                                             short AV102Seldelixwwds_2_dynamicfiltersoperator1 ,
                                             string AV103Seldelixwwds_3_ccsgrupoid1 ,
                                             string AV104Seldelixwwds_4_ccsgrupodescripcion1 ,
                                             int AV105Seldelixwwds_5_velranex_empresa1 ,
                                             string AV106Seldelixwwds_6_velranex_empresanombre1 ,
                                             int AV107Seldelixwwds_7_velranex_sucursal1 ,
                                             string AV108Seldelixwwds_8_velranex_sucursalnombre1 ,
                                             int AV109Seldelixwwds_9_ccscodigo1 ,
                                             int AV110Seldelixwwds_10_ccssucursal1 ,
                                             DateTime AV111Seldelixwwds_11_ccshomofecha1 ,
                                             DateTime AV112Seldelixwwds_12_ccshomofecha_to1 ,
                                             string AV113Seldelixwwds_13_ccshomohora1 ,
                                             string AV114Seldelixwwds_14_ccshomousuario1 ,
                                             bool AV115Seldelixwwds_15_dynamicfiltersenabled2 ,
                                             string AV116Seldelixwwds_16_dynamicfiltersselector2 ,
                                             short AV117Seldelixwwds_17_dynamicfiltersoperator2 ,
                                             string AV118Seldelixwwds_18_ccsgrupoid2 ,
                                             string AV119Seldelixwwds_19_ccsgrupodescripcion2 ,
                                             int AV120Seldelixwwds_20_velranex_empresa2 ,
                                             string AV121Seldelixwwds_21_velranex_empresanombre2 ,
                                             int AV122Seldelixwwds_22_velranex_sucursal2 ,
                                             string AV123Seldelixwwds_23_velranex_sucursalnombre2 ,
                                             int AV124Seldelixwwds_24_ccscodigo2 ,
                                             int AV125Seldelixwwds_25_ccssucursal2 ,
                                             DateTime AV126Seldelixwwds_26_ccshomofecha2 ,
                                             DateTime AV127Seldelixwwds_27_ccshomofecha_to2 ,
                                             string AV128Seldelixwwds_28_ccshomohora2 ,
                                             string AV129Seldelixwwds_29_ccshomousuario2 ,
                                             bool AV130Seldelixwwds_30_dynamicfiltersenabled3 ,
                                             string AV131Seldelixwwds_31_dynamicfiltersselector3 ,
                                             short AV132Seldelixwwds_32_dynamicfiltersoperator3 ,
                                             string AV133Seldelixwwds_33_ccsgrupoid3 ,
                                             string AV134Seldelixwwds_34_ccsgrupodescripcion3 ,
                                             int AV135Seldelixwwds_35_velranex_empresa3 ,
                                             string AV136Seldelixwwds_36_velranex_empresanombre3 ,
                                             int AV137Seldelixwwds_37_velranex_sucursal3 ,
                                             string AV138Seldelixwwds_38_velranex_sucursalnombre3 ,
                                             int AV139Seldelixwwds_39_ccscodigo3 ,
                                             int AV140Seldelixwwds_40_ccssucursal3 ,
                                             DateTime AV141Seldelixwwds_41_ccshomofecha3 ,
                                             DateTime AV142Seldelixwwds_42_ccshomofecha_to3 ,
                                             string AV143Seldelixwwds_43_ccshomohora3 ,
                                             string AV144Seldelixwwds_44_ccshomousuario3 ,
                                             string AV146Seldelixwwds_46_tftbcountry_sel ,
                                             string AV145Seldelixwwds_45_tftbcountry ,
                                             string AV148Seldelixwwds_48_tfccsgrupoid_sel ,
                                             string AV147Seldelixwwds_47_tfccsgrupoid ,
                                             string AV150Seldelixwwds_50_tfccsgrupodescripcion_sel ,
                                             string AV149Seldelixwwds_49_tfccsgrupodescripcion ,
                                             int AV151Seldelixwwds_51_tfccs_empresa ,
                                             int AV152Seldelixwwds_52_tfccs_empresa_to ,
                                             string AV154Seldelixwwds_54_tfccs_empresanombre_sel ,
                                             string AV153Seldelixwwds_53_tfccs_empresanombre ,
                                             int AV155Seldelixwwds_55_tfccs_sucursal ,
                                             int AV156Seldelixwwds_56_tfccs_sucursal_to ,
                                             string AV158Seldelixwwds_58_tfccs_sucursalnombre_sel ,
                                             string AV157Seldelixwwds_57_tfccs_sucursalnombre ,
                                             int AV159Seldelixwwds_59_tfccscodigo ,
                                             int AV160Seldelixwwds_60_tfccscodigo_to ,
                                             int AV161Seldelixwwds_61_tfccssucursal ,
                                             int AV162Seldelixwwds_62_tfccssucursal_to ,
                                             DateTime AV163Seldelixwwds_63_tfccshomofecha ,
                                             DateTime AV164Seldelixwwds_64_tfccshomofecha_to ,
                                             string AV166Seldelixwwds_66_tfccshomohora_sel ,
                                             string AV165Seldelixwwds_65_tfccshomohora ,
                                             string AV168Seldelixwwds_68_tfccshomousuario_sel ,
                                             string AV167Seldelixwwds_67_tfccshomousuario ,
                                             string A2VELRANEXGrupoID ,
                                             string A319VELRANEXGrupoDescripcion ,
                                             int A1116VELRANEX_Empresa ,
                                             string A1119VELRANEX_EmpresaNombre ,
                                             int A1117VELRANEX_Sucursal ,
                                             string A1120VELRANEX_SucursalNombre ,
                                             int A3VELRANEXCodigo ,
                                             int A1118VELRANEXSucursal ,
                                             DateTime A1121VELRANEXHomoFecha ,
                                             string A1122VELRANEXHomoHora ,
                                             string A1123VELRANEXHomoUsuario ,
                                             string A1tbCountry )
		{
			// Gathers every condition chosen below. The strings handed to AddWhere hold no WHERE
			// or AND keyword and the builder is appended right after the FROM clause, so any
			// joining text has to come from AddWhere. The builder only changes through AddWhere,
			// so if no check passes it stays empty and the query returns every joined row.
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			// One slot per check, in the order the checks appear: slot 0 for the first group ID
			// test through slot 110 for the last user selection test. A new short array starts at
			// 0, so only skipped checks write a value. The slots are matched by position, so
			// adding or removing a check means resizing the array and renumbering every later
			// slot.
			short[] GXv_int22 = new short[111];
			// Holder for the result: index 0 gets the command text and index 1 the flag array.
			// Both are filled only at the very end, after every check has run.
			Object[] GXv_Object23 = new Object[2];
			// Group descriptions live in PrideRix, so the join matches on both tbCountry and
			// VELRANEXGrupoID. A row with no matching group is dropped by the INNER JOIN even when no
			// filter touches the description.
			scmdbuf = "SELECT T1.[VELRANEX_SucursalNombre], T1.[tbCountry], T1.[VELRANEXHomoUsuario], T1.[VELRANEXHomoHora], T1.[VELRANEXHomoFecha], T1.[VELRANEXSucursal], T1.[VELRANEXCodigo], T1.[VELRANEX_Sucursal], T1.[VELRANEX_EmpresaNombre], T1.[VELRANEX_Empresa], T2.[VELRANEXGrupoDescripcion], T1.[VELRANEXGrupoID] FROM ([SeldeLix] T1 INNER JOIN [PrideRix] T2 ON T2.[tbCountry] = T1.[tbCountry] AND T2.[VELRANEXGrupoID] = T1.[VELRANEXGrupoID])";
			// Row 1, group ID, operator 0. The column is matched with LIKE against the parameter
			// as given, so the match starts at the column's first character unless the parameter
			// itself begins with a wildcard. The value is right-trimmed before the emptiness test,
			// so a value of only spaces counts as blank and adds no condition.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV103Seldelixwwds_3_ccsgrupoid1)) )
			{
				// Only the placeholder goes into the text. This method never binds the group ID
				// value to @lV103Seldelixwwds_3_ccsgrupoid1.
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV103Seldelixwwds_3_ccsgrupoid1)");
			}
			else
			{
				// This branch runs whenever the selector, the operator or the value rules the
				// check out. So slot 0 is also 1 when the selector names some other field, not
				// only when the group ID is blank.
				GXv_int22[0] = 1;
			}
			// Operator 1 puts '%' in front of the parameter, so any text may come before the
			// value. For example, if the parameter held 'AB' the pattern would be '%AB', which
			// matches group IDs ending in AB.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV103Seldelixwwds_3_ccsgrupoid1)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV103Seldelixwwds_3_ccsgrupoid1)");
			}
			else
			{
				// Slot 1 belongs to the '%'-prefixed test and slot 0 to the plain one, even though
				// both tests use the same placeholder name.
				GXv_int22[1] = 1;
			}
			// Filter 1 on group description compares against T2, the PrideRix row joined by
			// country and group ID.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPODESCRIPCION") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV104Seldelixwwds_4_ccsgrupodescripcion1)) )
			{
				AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like @lV104Seldelixwwds_4_ccsgrupodescripcion1)");
			}
			else
			{
				GXv_int22[2] = 1;
			}
			// Uses the same leading-'%' rule as the group ID, but on the joined description. If
			// the parameter held 'AB', rows whose PrideRix description ends in AB would match.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPODESCRIPCION") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV104Seldelixwwds_4_ccsgrupodescripcion1)) )
			{
				AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like '%' + @lV104Seldelixwwds_4_ccsgrupodescripcion1)");
			}
			else
			{
				GXv_int22[3] = 1;
			}
			// Numeric fields use three operator codes: 0 gives <, 1 gives = and 2 gives >. A value
			// of 0 is read as no filter, so these checks can never test a field against 0 itself.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV105Seldelixwwds_5_velranex_empresa1) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] < @AV105Seldelixwwds_5_velranex_empresa1)");
			}
			else
			{
				GXv_int22[4] = 1;
			}
			// Operator 1 is exact equality, so only rows whose VELRANEX_Empresa holds the same
			// number as the filter are kept.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV105Seldelixwwds_5_velranex_empresa1) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] = @AV105Seldelixwwds_5_velranex_empresa1)");
			}
			else
			{
				GXv_int22[5] = 1;
			}
			// Example: selector VELRANEX_EMPRESA, operator 2 and value 5 skip the two checks
			// above, so slots 4 and 5 become 1. This check adds the > condition and leaves slot 6
			// at 0.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV105Seldelixwwds_5_velranex_empresa1) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] > @AV105Seldelixwwds_5_velranex_empresa1)");
			}
			else
			{
				GXv_int22[6] = 1;
			}
			// The VELRANEX_EmpresaNombre test follows the same text scheme as the group ID:
			// operator 0 is a plain LIKE and operator 1 is a LIKE with a leading '%'.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV106Seldelixwwds_6_velranex_empresanombre1)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like @lV106Seldelixwwds_6_velranex_empresanombre1)");
			}
			else
			{
				GXv_int22[7] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV106Seldelixwwds_6_velranex_empresanombre1)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like '%' + @lV106Seldelixwwds_6_velranex_empresanombre1)");
			}
			else
			{
				GXv_int22[8] = 1;
			}
			// VELRANEX_Sucursal, with the underscore, is a different column from VELRANEXSucursal,
			// which is tested further down under the CCSSUCURSAL selector. The selector strings
			// alone decide which of the two columns a filter hits.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV107Seldelixwwds_7_velranex_sucursal1) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] < @AV107Seldelixwwds_7_velranex_sucursal1)");
			}
			else
			{
				GXv_int22[9] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV107Seldelixwwds_7_velranex_sucursal1) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] = @AV107Seldelixwwds_7_velranex_sucursal1)");
			}
			else
			{
				GXv_int22[10] = 1;
			}
			// Example: operator 2 with value 4 keeps rows whose VELRANEX_Sucursal is 5 or more.
			// With value 0 nothing is added, whatever the operator.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV107Seldelixwwds_7_velranex_sucursal1) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] > @AV107Seldelixwwds_7_velranex_sucursal1)");
			}
			else
			{
				GXv_int22[11] = 1;
			}
			// VELRANEX_SucursalNombre is also the column the finished query is sorted by, so
			// narrowing it here only shortens the sorted list.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV108Seldelixwwds_8_velranex_sucursalnombre1)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like @lV108Seldelixwwds_8_velranex_sucursalnombre1)");
			}
			else
			{
				GXv_int22[12] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV108Seldelixwwds_8_velranex_sucursalnombre1)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like '%' + @lV108Seldelixwwds_8_velranex_sucursalnombre1)");
			}
			else
			{
				GXv_int22[13] = 1;
			}
			// Selector CCSCODIGO filters the VELRANEXCodigo column. Selector strings and column
			// names differ, so the only record of that mapping is these pairs of strings.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV109Seldelixwwds_9_ccscodigo1) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] < @AV109Seldelixwwds_9_ccscodigo1)");
			}
			else
			{
				GXv_int22[14] = 1;
			}
			// The operator code is compared with 0, 1 and 2 in turn, so any one code passes at
			// most one of these three checks. A numeric field given code 3 adds no condition and
			// sets all three of its slots, here 14, 15 and 16.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV109Seldelixwwds_9_ccscodigo1) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] = @AV109Seldelixwwds_9_ccscodigo1)");
			}
			else
			{
				GXv_int22[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV109Seldelixwwds_9_ccscodigo1) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] > @AV109Seldelixwwds_9_ccscodigo1)");
			}
			else
			{
				GXv_int22[16] = 1;
			}
			// VELRANEXSucursal uses the numeric operator codes, and 0 means the filter is not set.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSSUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV110Seldelixwwds_10_ccssucursal1) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] < @AV110Seldelixwwds_10_ccssucursal1)");
			}
			else
			{
				GXv_int22[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSSUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV110Seldelixwwds_10_ccssucursal1) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] = @AV110Seldelixwwds_10_ccssucursal1)");
			}
			else
			{
				GXv_int22[18] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSSUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV110Seldelixwwds_10_ccssucursal1) )
			{
				// Example: CCSSUCURSAL with operator 2 and value 3 keeps rows whose
				// VELRANEXSucursal is above 3, leaving slot 19 at 0 and slots 17 and 18 at 1.
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] > @AV110Seldelixwwds_10_ccssucursal1)");
			}
			else
			{
				GXv_int22[19] = 1;
			}
			// Date filters treat DateTime.MinValue as unset, the date version of the 0 rule for
			// numbers. Operators 0, 1 and 2 mean <, = and >, as for numbers.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV111Seldelixwwds_11_ccshomofecha1) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] < @AV111Seldelixwwds_11_ccshomofecha1)");
			}
			else
			{
				GXv_int22[20] = 1;
			}
			// Equality on a DateTime compares the whole stored value, so the column and the
			// parameter must agree exactly for a row to match.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV111Seldelixwwds_11_ccshomofecha1) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] = @AV111Seldelixwwds_11_ccshomofecha1)");
			}
			else
			{
				GXv_int22[21] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV111Seldelixwwds_11_ccshomofecha1) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] > @AV111Seldelixwwds_11_ccshomofecha1)");
			}
			else
			{
				GXv_int22[22] = 1;
			}
			// Operator 3 is a range that uses two values: the from date here and the to date in
			// the next check. Each bound is tested on its own, so a from date with the to date
			// left at MinValue adds only the >= condition, leaving slot 23 at 0 and setting slot
			// 24 to 1.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV111Seldelixwwds_11_ccshomofecha1) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] >= @AV111Seldelixwwds_11_ccshomofecha1)");
			}
			else
			{
				GXv_int22[23] = 1;
			}
			// The upper bound is inclusive like the lower one, so equal from and to values select
			// only rows whose VELRANEXHomoFecha equals that value.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV112Seldelixwwds_12_ccshomofecha_to1) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] <= @AV112Seldelixwwds_12_ccshomofecha_to1)");
			}
			else
			{
				GXv_int22[24] = 1;
			}
			// VELRANEXHomoHora is filtered as text with LIKE, not as a time value, so the pattern
			// is compared character by character.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOHORA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV113Seldelixwwds_13_ccshomohora1)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like @lV113Seldelixwwds_13_ccshomohora1)");
			}
			else
			{
				GXv_int22[25] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOHORA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV113Seldelixwwds_13_ccshomohora1)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like '%' + @lV113Seldelixwwds_13_ccshomohora1)");
			}
			else
			{
				GXv_int22[26] = 1;
			}
			// Only codes 0 and 1 are tested for text fields. For example, code 2 on
			// VELRANEXHomoUsuario adds nothing and leaves slots 27 and 28 both at 1.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOUSUARIO") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV114Seldelixwwds_14_ccshomousuario1)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like @lV114Seldelixwwds_14_ccshomousuario1)");
			}
			else
			{
				GXv_int22[27] = 1;
			}
			// Slot 28 is the last slot of row 1. The 29 checks of row 1 fill slots 0 through 28.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOUSUARIO") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV114Seldelixwwds_14_ccshomousuario1)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like '%' + @lV114Seldelixwwds_14_ccshomousuario1)");
			}
			else
			{
				GXv_int22[28] = 1;
			}
			// Row 2 repeats row 1's checks against its own selector, operator and values, and
			// every one of its checks also requires the enabled flag. With the flag false, all 29
			// slots from 29 to 57 become 1, whatever the other row 2 values hold.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV118Seldelixwwds_18_ccsgrupoid2)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV118Seldelixwwds_18_ccsgrupoid2)");
			}
			else
			{
				GXv_int22[29] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV118Seldelixwwds_18_ccsgrupoid2)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV118Seldelixwwds_18_ccsgrupoid2)");
			}
			else
			{
				GXv_int22[30] = 1;
			}
			// A description filter in row 2 also tests T2. Its placeholder names end with the row
			// number 2, so they are distinct from row 1's placeholders even when both rows pick
			// the same field.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSGRUPODESCRIPCION") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV119Seldelixwwds_19_ccsgrupodescripcion2)) )
			{
				AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like @lV119Seldelixwwds_19_ccsgrupodescripcion2)");
			}
			else
			{
				GXv_int22[31] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSGRUPODESCRIPCION") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV119Seldelixwwds_19_ccsgrupodescripcion2)) )
			{
				AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like '%' + @lV119Seldelixwwds_19_ccsgrupodescripcion2)");
			}
			else
			{
				GXv_int22[32] = 1;
			}
			// Rows are independent, so two rows may pick the same field. For example, row 1 with
			// operator 2 and value 5 and row 2 with operator 0 and value 10 both add a condition
			// on VELRANEX_Empresa, one > and one <.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ! (0==AV120Seldelixwwds_20_velranex_empresa2) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] < @AV120Seldelixwwds_20_velranex_empresa2)");
			}
			else
			{
				GXv_int22[33] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ! (0==AV120Seldelixwwds_20_velranex_empresa2) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] = @AV120Seldelixwwds_20_velranex_empresa2)");
			}
			else
			{
				GXv_int22[34] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ! (0==AV120Seldelixwwds_20_velranex_empresa2) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] > @AV120Seldelixwwds_20_velranex_empresa2)");
			}
			else
			{
				GXv_int22[35] = 1;
			}
			// The text rule for row 2 is the same as for row 1: a value that is blank after
			// right-trimming adds nothing and sets slots 36 and 37.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV121Seldelixwwds_21_velranex_empresanombre2)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like @lV121Seldelixwwds_21_velranex_empresanombre2)");
			}
			else
			{
				GXv_int22[36] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV121Seldelixwwds_21_velranex_empresanombre2)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like '%' + @lV121Seldelixwwds_21_velranex_empresanombre2)");
			}
			else
			{
				GXv_int22[37] = 1;
			}
			// Row 2 may pick VELRANEX_Sucursal even when row 1 picked VELRANEXSucursal, since the
			// two columns have separate selector strings.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ! (0==AV122Seldelixwwds_22_velranex_sucursal2) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] < @AV122Seldelixwwds_22_velranex_sucursal2)");
			}
			else
			{
				GXv_int22[38] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ! (0==AV122Seldelixwwds_22_velranex_sucursal2) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] = @AV122Seldelixwwds_22_velranex_sucursal2)");
			}
			else
			{
				GXv_int22[39] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ! (0==AV122Seldelixwwds_22_velranex_sucursal2) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] > @AV122Seldelixwwds_22_velranex_sucursal2)");
			}
			else
			{
				GXv_int22[40] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV123Seldelixwwds_23_velranex_sucursalnombre2)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like @lV123Seldelixwwds_23_velranex_sucursalnombre2)");
			}
			else
			{
				GXv_int22[41] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV123Seldelixwwds_23_velranex_sucursalnombre2)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like '%' + @lV123Seldelixwwds_23_velranex_sucursalnombre2)");
			}
			else
			{
				GXv_int22[42] = 1;
			}
			// The 0-means-unset rule applies per row. A 0 in row 2 leaves a condition that row 1
			// placed on the same field untouched.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ! (0==AV124Seldelixwwds_24_ccscodigo2) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] < @AV124Seldelixwwds_24_ccscodigo2)");
			}
			else
			{
				GXv_int22[43] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ! (0==AV124Seldelixwwds_24_ccscodigo2) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] = @AV124Seldelixwwds_24_ccscodigo2)");
			}
			else
			{
				GXv_int22[44] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ! (0==AV124Seldelixwwds_24_ccscodigo2) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] > @AV124Seldelixwwds_24_ccscodigo2)");
			}
			else
			{
				GXv_int22[45] = 1;
			}
			// Row 2, CCSSUCURSAL, uses the same operator codes as row 1 and fills slots 46 to 48.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSSUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ! (0==AV125Seldelixwwds_25_ccssucursal2) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] < @AV125Seldelixwwds_25_ccssucursal2)");
			}
			else
			{
				GXv_int22[46] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSSUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ! (0==AV125Seldelixwwds_25_ccssucursal2) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] = @AV125Seldelixwwds_25_ccssucursal2)");
			}
			else
			{
				GXv_int22[47] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSSUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ! (0==AV125Seldelixwwds_25_ccssucursal2) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] > @AV125Seldelixwwds_25_ccssucursal2)");
			}
			else
			{
				GXv_int22[48] = 1;
			}
			// Row 2 dates follow the row 1 scheme, with DateTime.MinValue meaning unset and codes
			// 0 to 2 meaning <, = and >.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV126Seldelixwwds_26_ccshomofecha2) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] < @AV126Seldelixwwds_26_ccshomofecha2)");
			}
			else
			{
				GXv_int22[49] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV126Seldelixwwds_26_ccshomofecha2) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] = @AV126Seldelixwwds_26_ccshomofecha2)");
			}
			else
			{
				GXv_int22[50] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV126Seldelixwwds_26_ccshomofecha2) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] > @AV126Seldelixwwds_26_ccshomofecha2)");
			}
			else
			{
				GXv_int22[51] = 1;
			}
			// In the row 2 range, the from date is tested against MinValue here and the to date in
			// the next check. Each bound sets its own slot, 52 and 53.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV126Seldelixwwds_26_ccshomofecha2) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] >= @AV126Seldelixwwds_26_ccshomofecha2)");
			}
			else
			{
				GXv_int22[52] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV127Seldelixwwds_27_ccshomofecha_to2) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] <= @AV127Seldelixwwds_27_ccshomofecha_to2)");
			}
			else
			{
				GXv_int22[53] = 1;
			}
			// The row 2 VELRANEXHomoHora test is the LIKE text test again. Its placeholder is
			// @lV128Seldelixwwds_28_ccshomohora2.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOHORA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV128Seldelixwwds_28_ccshomohora2)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like @lV128Seldelixwwds_28_ccshomohora2)");
			}
			else
			{
				GXv_int22[54] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOHORA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV128Seldelixwwds_28_ccshomohora2)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like '%' + @lV128Seldelixwwds_28_ccshomohora2)");
			}
			else
			{
				GXv_int22[55] = 1;
			}
			// VELRANEXHomoUsuario closes row 2. Slot 57, two checks below, is the row's last slot.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOUSUARIO") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV129Seldelixwwds_29_ccshomousuario2)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like @lV129Seldelixwwds_29_ccshomousuario2)");
			}
			else
			{
				GXv_int22[56] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOUSUARIO") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV129Seldelixwwds_29_ccshomousuario2)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like '%' + @lV129Seldelixwwds_29_ccshomousuario2)");
			}
			else
			{
				GXv_int22[57] = 1;
			}
			// Row 3 mirrors row 2 but is gated by its own enabled flag, and its 29 checks fill
			// slots 58 through 86. Row 3 can be enabled while row 2 is off, since neither flag is
			// checked against the other.
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV133Seldelixwwds_33_ccsgrupoid3)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV133Seldelixwwds_33_ccsgrupoid3)");
			}
			else
			{
				GXv_int22[58] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV133Seldelixwwds_33_ccsgrupoid3)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV133Seldelixwwds_33_ccsgrupoid3)");
			}
			else
			{
				GXv_int22[59] = 1;
			}
			// The row 3 description test also targets T2, so the INNER JOIN has to supply a
			// matching PrideRix row for the test to see any value.
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSGRUPODESCRIPCION") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV134Seldelixwwds_34_ccsgrupodescripcion3)) )
			{
				AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like @lV134Seldelixwwds_34_ccsgrupodescripcion3)");
			}
			else
			{
				GXv_int22[60] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSGRUPODESCRIPCION") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV134Seldelixwwds_34_ccsgrupodescripcion3)) )
			{
				AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like '%' + @lV134Seldelixwwds_34_ccsgrupodescripcion3)");
			}
			else
			{
				GXv_int22[61] = 1;
			}
			// The row 3 numeric codes are 0, 1 and 2 for <, = and >. A value of 0 adds nothing and
			// sets slots 62 to 64.
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ! (0==AV135Seldelixwwds_35_velranex_empresa3) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] < @AV135Seldelixwwds_35_velranex_empresa3)");
			}
			else
			{
				GXv_int22[62] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ! (0==AV135Seldelixwwds_35_velranex_empresa3) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] = @AV135Seldelixwwds_35_velranex_empresa3)");
			}
			else
			{
				GXv_int22[63] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ! (0==AV135Seldelixwwds_35_velranex_empresa3) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] > @AV135Seldelixwwds_35_velranex_empresa3)");
			}
			else
			{
				GXv_int22[64] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Seldelixwwds_36_velranex_empresanombre3)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like @lV136Seldelixwwds_36_velranex_empresanombre3)");
			}
			else
			{
				GXv_int22[65] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Seldelixwwds_36_velranex_empresanombre3)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like '%' + @lV136Seldelixwwds_36_velranex_empresanombre3)");
			}
			else
			{
				GXv_int22[66] = 1;
			}
			// Row 3, VELRANEX_Sucursal, fills slots 67 to 69, three more than the matching row 2
			// checks at 38 to 40 plus 29.
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ! (0==AV137Seldelixwwds_37_velranex_sucursal3) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] < @AV137Seldelixwwds_37_velranex_sucursal3)");
			}
			else
			{
				GXv_int22[67] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ! (0==AV137Seldelixwwds_37_velranex_sucursal3) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] = @AV137Seldelixwwds_37_velranex_sucursal3)");
			}
			else
			{
				GXv_int22[68] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ! (0==AV137Seldelixwwds_37_velranex_sucursal3) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] > @AV137Seldelixwwds_37_velranex_sucursal3)");
			}
			else
			{
				GXv_int22[69] = 1;
			}
			// The row 3 text rules are unchanged: only codes 0 and 1 are tested, and the value is
			// right-trimmed before the blank test.
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV138Seldelixwwds_38_velranex_sucursalnombre3)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like @lV138Seldelixwwds_38_velranex_sucursalnombre3)");
			}
			else
			{
				GXv_int22[70] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV138Seldelixwwds_38_velranex_sucursalnombre3)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like '%' + @lV138Seldelixwwds_38_velranex_sucursalnombre3)");
			}
			else
			{
				GXv_int22[71] = 1;
			}
			// Selector CCSCODIGO again maps to VELRANEXCodigo. Slots 72 to 74 belong to it in row
			// 3.
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ! (0==AV139Seldelixwwds_39_ccscodigo3) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] < @AV139Seldelixwwds_39_ccscodigo3)");
			}
			else
			{
				GXv_int22[72] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ! (0==AV139Seldelixwwds_39_ccscodigo3) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] = @AV139Seldelixwwds_39_ccscodigo3)");
			}
			else
			{
				GXv_int22[73] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ! (0==AV139Seldelixwwds_39_ccscodigo3) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] > @AV139Seldelixwwds_39_ccscodigo3)");
			}
			else
			{
				GXv_int22[74] = 1;
			}
			// Row 3, CCSSUCURSAL, fills slots 75 to 77.
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSSUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ! (0==AV140Seldelixwwds_40_ccssucursal3) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] < @AV140Seldelixwwds_40_ccssucursal3)");
			}
			else
			{
				GXv_int22[75] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSSUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ! (0==AV140Seldelixwwds_40_ccssucursal3) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] = @AV140Seldelixwwds_40_ccssucursal3)");
			}
			else
			{
				GXv_int22[76] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSSUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ! (0==AV140Seldelixwwds_40_ccssucursal3) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] > @AV140Seldelixwwds_40_ccssucursal3)");
			}
			else
			{
				GXv_int22[77] = 1;
			}
			// The row 3 date tests follow the same scheme as rows 1 and 2. Slots 78 to 82 cover
			// operators 0, 1 and 2 and the two ends of the range.
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV141Seldelixwwds_41_ccshomofecha3) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] < @AV141Seldelixwwds_41_ccshomofecha3)");
			}
			else
			{
				GXv_int22[78] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV141Seldelixwwds_41_ccshomofecha3) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] = @AV141Seldelixwwds_41_ccshomofecha3)");
			}
			else
			{
				GXv_int22[79] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV141Seldelixwwds_41_ccshomofecha3) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] > @AV141Seldelixwwds_41_ccshomofecha3)");
			}
			else
			{
				GXv_int22[80] = 1;
			}
			// Example for the row 3 range: with the from date at MinValue and a to date set, only
			// the <= condition in the next check is added, so the range is open below.
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV141Seldelixwwds_41_ccshomofecha3) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] >= @AV141Seldelixwwds_41_ccshomofecha3)");
			}
			else
			{
				GXv_int22[81] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV142Seldelixwwds_42_ccshomofecha_to3) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] <= @AV142Seldelixwwds_42_ccshomofecha_to3)");
			}
			else
			{
				GXv_int22[82] = 1;
			}
			// VELRANEXHomoHora in row 3 is matched as text through
			// @lV143Seldelixwwds_43_ccshomohora3.
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOHORA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV143Seldelixwwds_43_ccshomohora3)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like @lV143Seldelixwwds_43_ccshomohora3)");
			}
			else
			{
				GXv_int22[83] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOHORA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV143Seldelixwwds_43_ccshomohora3)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like '%' + @lV143Seldelixwwds_43_ccshomohora3)");
			}
			else
			{
				GXv_int22[84] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOUSUARIO") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV144Seldelixwwds_44_ccshomousuario3)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like @lV144Seldelixwwds_44_ccshomousuario3)");
			}
			else
			{
				GXv_int22[85] = 1;
			}
			// This is the last dynamic-row check and sets slot 86. The column filters that follow
			// start at slot 87.
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOUSUARIO") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV144Seldelixwwds_44_ccshomousuario3)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like '%' + @lV144Seldelixwwds_44_ccshomousuario3)");
			}
			else
			{
				GXv_int22[86] = 1;
			}
			// Column filters begin here and do not depend on any dynamic row or enabled flag. For
			// text columns the pattern is used only when the selection is blank, and a selection
			// forces an exact = match, so at most one of each pair is ever added.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV146Seldelixwwds_46_tftbcountry_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV145Seldelixwwds_45_tftbcountry)) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] like @lV145Seldelixwwds_45_tftbcountry)");
			}
			else
			{
				GXv_int22[87] = 1;
			}
			// Example: a blank selection and the pattern 'XY' add the LIKE condition and set slot
			// 88 to 1. The selection 'XY' adds this = condition, and the pattern check above is
			// skipped with slot 87 set to 1, even if a pattern was typed.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV146Seldelixwwds_46_tftbcountry_sel)) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] = @AV146Seldelixwwds_46_tftbcountry_sel)");
			}
			else
			{
				GXv_int22[88] = 1;
			}
			// The group ID pair works like the tbCountry pair: the pattern check is skipped
			// whenever a selection is present.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV148Seldelixwwds_48_tfccsgrupoid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Seldelixwwds_47_tfccsgrupoid)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV147Seldelixwwds_47_tfccsgrupoid)");
			}
			else
			{
				GXv_int22[89] = 1;
			}
			// The exact group ID match can sit alongside a dynamic-row LIKE on the same column,
			// and then a row must satisfy both conditions the builder holds.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Seldelixwwds_48_tfccsgrupoid_sel)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] = @AV148Seldelixwwds_48_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int22[90] = 1;
			}
			// The description column filter also tests T2, the PrideRix row joined by tbCountry
			// and VELRANEXGrupoID.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV150Seldelixwwds_50_tfccsgrupodescripcion_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Seldelixwwds_49_tfccsgrupodescripcion)) )
			{
				AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like @lV149Seldelixwwds_49_tfccsgrupodescripcion)");
			}
			else
			{
				GXv_int22[91] = 1;
			}
			// An exact match on the joined description: the selected text must equal the PrideRix
			// value.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Seldelixwwds_50_tfccsgrupodescripcion_sel)) )
			{
				AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] = @AV150Seldelixwwds_50_tfccsgrupodescripcion_sel)");
			}
			else
			{
				GXv_int22[92] = 1;
			}
			// Numeric column filters are an inclusive from/to range, and each bound is added on
			// its own when it is not 0. For example, from 3 with to 0 keeps rows whose
			// VELRANEX_Empresa is 3 or more, with no upper limit.
			if ( ! (0==AV151Seldelixwwds_51_tfccs_empresa) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] >= @AV151Seldelixwwds_51_tfccs_empresa)");
			}
			else
			{
				GXv_int22[93] = 1;
			}
			// Example: from 7 with to 3 adds both conditions, and since no single value is both at
			// least 7 and at most 3, the query returns no rows.
			if ( ! (0==AV152Seldelixwwds_52_tfccs_empresa_to) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] <= @AV152Seldelixwwds_52_tfccs_empresa_to)");
			}
			else
			{
				GXv_int22[94] = 1;
			}
			// The VELRANEX_EmpresaNombre pair follows the usual pattern-or-selection rule and
			// fills slots 95 and 96.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV154Seldelixwwds_54_tfccs_empresanombre_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Seldelixwwds_53_tfccs_empresanombre)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like @lV153Seldelixwwds_53_tfccs_empresanombre)");
			}
			else
			{
				GXv_int22[95] = 1;
			}
			// The selection wins over any typed pattern. The check above tests whether this
			// selection is blank before it adds its LIKE.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Seldelixwwds_54_tfccs_empresanombre_sel)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] = @AV154Seldelixwwds_54_tfccs_empresanombre_sel)");
			}
			else
			{
				GXv_int22[96] = 1;
			}
			// Inclusive range on VELRANEX_Sucursal, with the same 0-means-open rule.
			if ( ! (0==AV155Seldelixwwds_55_tfccs_sucursal) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] >= @AV155Seldelixwwds_55_tfccs_sucursal)");
			}
			else
			{
				GXv_int22[97] = 1;
			}
			if ( ! (0==AV156Seldelixwwds_56_tfccs_sucursal_to) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] <= @AV156Seldelixwwds_56_tfccs_sucursal_to)");
			}
			else
			{
				GXv_int22[98] = 1;
			}
			// The VELRANEX_SucursalNombre pair follows the pattern-or-selection rule. This is the
			// sort column, so the matching rows still come back ordered by it.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV158Seldelixwwds_58_tfccs_sucursalnombre_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Seldelixwwds_57_tfccs_sucursalnombre)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like @lV157Seldelixwwds_57_tfccs_sucursalnombre)");
			}
			else
			{
				GXv_int22[99] = 1;
			}
			// An exact VELRANEX_SucursalNombre selection leaves one name, so every returned row
			// then shares the sort key.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Seldelixwwds_58_tfccs_sucursalnombre_sel)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] = @AV158Seldelixwwds_58_tfccs_sucursalnombre_sel)");
			}
			else
			{
				GXv_int22[100] = 1;
			}
			// Inclusive range on VELRANEXCodigo, with the same 0-means-open rule.
			if ( ! (0==AV159Seldelixwwds_59_tfccscodigo) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] >= @AV159Seldelixwwds_59_tfccscodigo)");
			}
			else
			{
				GXv_int22[101] = 1;
			}
			// The upper VELRANEXCodigo bound is tested apart from the lower one. A to of 0 means
			// no upper limit, not an upper limit of 0.
			if ( ! (0==AV160Seldelixwwds_60_tfccscodigo_to) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] <= @AV160Seldelixwwds_60_tfccscodigo_to)");
			}
			else
			{
				GXv_int22[102] = 1;
			}
			// Inclusive range on VELRANEXSucursal, with the same 0-means-open rule.
			if ( ! (0==AV161Seldelixwwds_61_tfccssucursal) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] >= @AV161Seldelixwwds_61_tfccssucursal)");
			}
			else
			{
				GXv_int22[103] = 1;
			}
			if ( ! (0==AV162Seldelixwwds_62_tfccssucursal_to) )
			{
				// The VELRANEXSucursal upper bound sets slot 104 when it is 0. The slot pairs
				// 101/102 and 103/104 keep the range checks in order.
				AddWhere(sWhereString, "(T1.[VELRANEXSucursal] <= @AV162Seldelixwwds_62_tfccssucursal_to)");
			}
			else
			{
				GXv_int22[104] = 1;
			}
			// The date column range uses DateTime.MinValue for an open end, and both ends are
			// inclusive, matching the dynamic operator 3 range.
			if ( ! (DateTime.MinValue==AV163Seldelixwwds_63_tfccshomofecha) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] >= @AV163Seldelixwwds_63_tfccshomofecha)");
			}
			else
			{
				GXv_int22[105] = 1;
			}
			// Example: only the to date set adds a single <= condition, keeping every row dated on
			// or before it.
			if ( ! (DateTime.MinValue==AV164Seldelixwwds_64_tfccshomofecha_to) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] <= @AV164Seldelixwwds_64_tfccshomofecha_to)");
			}
			else
			{
				GXv_int22[106] = 1;
			}
			// The VELRANEXHomoHora column filter compares text, as in the dynamic rows, with the
			// selection taking precedence over the pattern.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV166Seldelixwwds_66_tfccshomohora_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Seldelixwwds_65_tfccshomohora)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like @lV165Seldelixwwds_65_tfccshomohora)");
			}
			else
			{
				GXv_int22[107] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Seldelixwwds_66_tfccshomohora_sel)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] = @AV166Seldelixwwds_66_tfccshomohora_sel)");
			}
			else
			{
				GXv_int22[108] = 1;
			}
			// The VELRANEXHomoUsuario pair is the last column filter. Its slots are 109 and 110.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV168Seldelixwwds_68_tfccshomousuario_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Seldelixwwds_67_tfccshomousuario)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like @lV167Seldelixwwds_67_tfccshomousuario)");
			}
			else
			{
				GXv_int22[109] = 1;
			}
			// Slot 110 is the highest index written, which is why the flag array holds 111
			// entries.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Seldelixwwds_68_tfccshomousuario_sel)) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] = @AV168Seldelixwwds_68_tfccshomousuario_sel)");
			}
			else
			{
				GXv_int22[110] = 1;
			}
			// The collected conditions go right after the closing parenthesis of the FROM clause
			// and before the ORDER BY. With no conditions the builder adds no text.
			scmdbuf = scmdbuf + sWhereString;
			// The sort is always by VELRANEX_SucursalNombre, whatever filters apply. With no
			// direction given SQL sorts ascending, and rows with equal names come back in no order
			// this text fixes.
			scmdbuf = scmdbuf + " ORDER BY T1.[VELRANEX_SucursalNombre]";
			// Position 0 holds the full command text: the SELECT with its join, any conditions and
			// the ORDER BY.
			GXv_Object23[0] = scmdbuf;
			// Position 1 holds the array reference itself, so the flags returned are exactly those
			// set by the checks above.
			GXv_Object23[1] = GXv_int22;
			// The text and flags are returned together because each flag slot refers to a
			// placeholder that may or may not appear in the text.
			return GXv_Object23 ;
		}

	}

	#endregion
}
