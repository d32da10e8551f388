/*
 * Builds the SQL text and a flag array for a filtered read of SeldeLix rows joined to PrideRix
 * group descriptions, sorted by that description. The single method starts from a fixed SELECT
 * with the join, then walks 111 if blocks in a fixed order: three dynamic filter sets, each a
 * selector, an operator and a value, then per-column filters with exact, pattern or range values.
 * Each block either appends a parameterized condition through AddWhere or sets its own slot in a
 * short array to 1. The finished text and that array are returned together, so slot numbers are
 * tied to the order of the blocks.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class seldelixwwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Takes every filter value by position and returns a two-element object array: the
		/// complete SQL string, then the short array of per-block flags. The method keeps no state
		/// between calls and rebuilds the text from scratch each time. Parameters are positional
		/// and their numeric suffixes do not give their order, since each _sel value comes before
		/// its pattern partner, for example AV146 before AV145; swapping two of them silently
		/// changes which value a block tests.
		/// </summary>
		protected object[] conditional_P00BA4(IGxContext context ,
															string AV101Seldelixwwds_1_dynamicfiltersselector1 ,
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
			StringBuilder scmdbuf;
			string sSelectString;
			short[] GXv_int1;
			// One slot per if block below, indices 0 to 110 in block order. A new short array
			// starts at all zeros, so a slot left at 0 marks a block that added its condition, and
			// a 1 marks a block whose placeholder does not appear in the SQL. With no filter set
			// at all, every slot ends at 1.
			GXv_int1 = new short [111];
			Object[] GXv_Object2;
			// Holds the returned pair: the finished SQL at index 0 and GXv_int1 at index 1.
			GXv_Object2 = new Object [2];
			// Collects the filter text that is later appended after the FROM clause. If no block
			// adds a condition it stays empty, and the query returns every joined row, still
			// sorted by group description.
			scmdbuf = new StringBuilder();
			// The inner join matches a group on both tbCountry and VELRANEXGrupoID. A mapping row whose
			// group has no row in PrideRix for the same country is dropped from the list. Matching
			// on the group id alone could pair a row with another country's group description.
			sSelectString = "SELECT T2.[VELRANEXGrupoDescripcion], T1.[tbCountry], T1.[VELRANEXHomoUsuario], T1.[VELRANEXHomoHora], T1.[VELRANEXHomoFecha], T1.[VELRANEXSucursal], T1.[VELRANEXCodigo], T1.[VELRANEX_SucursalNombre], T1.[VELRANEX_Sucursal], T1.[VELRANEX_EmpresaNombre], T1.[VELRANEX_Empresa], T1.[VELRANEXGrupoID] FROM ([SeldeLix] T1 INNER JOIN [PrideRix] T2 ON T2.[tbCountry] = T1.[tbCountry] AND T2.[VELRANEXGrupoID] = T1.[VELRANEXGrupoID])";
			// Dynamic filter set 1 has no enabled flag, so it is always evaluated. A block applies
			// only when the selector names its column, the operator matches, and the value is not
			// blank after trailing spaces are trimmed; a value of only spaces counts as empty. For
			// text columns only operators 0 and 1 produce a clause, so any other operator leaves
			// both of that column's slots at 1.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV103Seldelixwwds_3_ccsgrupoid1)) ) )
			{
				// Operator 0 compares with LIKE against the placeholder as given, with no wildcard
				// written into the SQL text, so the value's own content decides the match.
				AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] like @lV103Seldelixwwds_3_ccsgrupoid1)");
			}
			else
			{
				// Slot 0 records that this condition is absent; every block below follows the same
				// else pattern with its own slot number.
				GXv_int1[0] = 1;
			}
			// Only one of this pair can fire for a given call, because the operator cannot be both
			// 0 and 1.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV103Seldelixwwds_3_ccsgrupoid1)) ) )
			{
				// Operator 1 writes '%' before the placeholder, so any text may come before the
				// value in the column, while operator 0 has no such leading wildcard in its SQL.
				AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] like '%' + @lV103Seldelixwwds_3_ccsgrupoid1)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			// Description filters reference T2, the PrideRix side of the join, so they test the
			// group description matched through country and group id rather than a column stored
			// in SeldeLix.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPODESCRIPCION") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV104Seldelixwwds_4_ccsgrupodescripcion1)) ) )
			{
				AddWhere(scmdbuf, "(T2.[VELRANEXGrupoDescripcion] like @lV104Seldelixwwds_4_ccsgrupodescripcion1)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPODESCRIPCION") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV104Seldelixwwds_4_ccsgrupodescripcion1)) ) )
			{
				AddWhere(scmdbuf, "(T2.[VELRANEXGrupoDescripcion] like '%' + @lV104Seldelixwwds_4_ccsgrupodescripcion1)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// For numeric columns, operator 0 is less-than, 1 is equals and 2 is greater-than, all
			// strict. A value of 0 means unset, so this slot can never filter for a column equal
			// to 0, and "< 0" cannot be asked for either. For example, operator 0 with 5 keeps
			// rows with VELRANEX_Empresa 1 to 4 and below. Operator 3 adds nothing for these columns.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV105Seldelixwwds_5_velranex_empresa1) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] < @AV105Seldelixwwds_5_velranex_empresa1)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV105Seldelixwwds_5_velranex_empresa1) ) )
			{
				// Operator 1 is exact equality: with value 5 only rows whose VELRANEX_Empresa is 5
				// remain.
				AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] = @AV105Seldelixwwds_5_velranex_empresa1)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV105Seldelixwwds_5_velranex_empresa1) ) )
			{
				// Operator 2 with value 5 keeps rows with VELRANEX_Empresa 6 and above. Since each
				// operator has its own block, at most one of these three adds a clause in a single
				// call.
				AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] > @AV105Seldelixwwds_5_velranex_empresa1)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			// Company name is a text column, so it gets the two LIKE forms; trimming only trailing
			// spaces means a value with content after leading spaces still triggers the filter.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV106Seldelixwwds_6_velranex_empresanombre1)) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_EmpresaNombre] like @lV106Seldelixwwds_6_velranex_empresanombre1)");
			}
			else
			{
				GXv_int1[7] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV106Seldelixwwds_6_velranex_empresanombre1)) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_EmpresaNombre] like '%' + @lV106Seldelixwwds_6_velranex_empresanombre1)");
			}
			else
			{
				GXv_int1[8] = 1;
			}
			// VELRANEX_SUCURSAL targets the VELRANEX_Sucursal column, which is a different column
			// from VELRANEXSucursal, the target of the CCSSUCURSAL selector further down;
			// confusing the two selectors filters the wrong column.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV107Seldelixwwds_7_velranex_sucursal1) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] < @AV107Seldelixwwds_7_velranex_sucursal1)");
			}
			else
			{
				GXv_int1[9] = 1;
			}
			// Example: selector VELRANEX_SUCURSAL, operator 1 and value 4 add this equality
			// clause, set slots 9 and 11 to 1, and leave slot 10 at 0.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV107Seldelixwwds_7_velranex_sucursal1) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] = @AV107Seldelixwwds_7_velranex_sucursal1)");
			}
			else
			{
				GXv_int1[10] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV107Seldelixwwds_7_velranex_sucursal1) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] > @AV107Seldelixwwds_7_velranex_sucursal1)");
			}
			else
			{
				GXv_int1[11] = 1;
			}
			// Branch name text filter, with the same two LIKE forms and blank test as the company
			// name.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV108Seldelixwwds_8_velranex_sucursalnombre1)) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_SucursalNombre] like @lV108Seldelixwwds_8_velranex_sucursalnombre1)");
			}
			else
			{
				GXv_int1[12] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV108Seldelixwwds_8_velranex_sucursalnombre1)) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_SucursalNombre] like '%' + @lV108Seldelixwwds_8_velranex_sucursalnombre1)");
			}
			else
			{
				GXv_int1[13] = 1;
			}
			// Selector CCSCODIGO maps to the VELRANEXCodigo column; selector strings and column
			// names do not match one to one, so the string in each StrCmp decides which column is
			// filtered.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV109Seldelixwwds_9_ccscodigo1) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] < @AV109Seldelixwwds_9_ccscodigo1)");
			}
			else
			{
				GXv_int1[14] = 1;
			}
			// Example: CCSCODIGO with operator 1 and value 0 adds nothing, because 0 is the unset
			// marker, so slots 14, 15 and 16 all end at 1.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV109Seldelixwwds_9_ccscodigo1) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] = @AV109Seldelixwwds_9_ccscodigo1)");
			}
			else
			{
				GXv_int1[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV109Seldelixwwds_9_ccscodigo1) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] > @AV109Seldelixwwds_9_ccscodigo1)");
			}
			else
			{
				GXv_int1[16] = 1;
			}
			// Selector CCSSUCURSAL filters VELRANEXSucursal, with the same strict operators and
			// 0-as-unset rule as the other numeric columns.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSSUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV110Seldelixwwds_10_ccssucursal1) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXSucursal] < @AV110Seldelixwwds_10_ccssucursal1)");
			}
			else
			{
				GXv_int1[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSSUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV110Seldelixwwds_10_ccssucursal1) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXSucursal] = @AV110Seldelixwwds_10_ccssucursal1)");
			}
			else
			{
				GXv_int1[18] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSSUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV110Seldelixwwds_10_ccssucursal1) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXSucursal] > @AV110Seldelixwwds_10_ccssucursal1)");
			}
			else
			{
				GXv_int1[19] = 1;
			}
			// Date filters use DateTime.MinValue as the unset marker in the way numeric filters
			// use 0. Operators 0, 1 and 2 are strict less-than, equality and strict greater-than
			// against VELRANEXHomoFecha.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV111Seldelixwwds_11_ccshomofecha1) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] < @AV111Seldelixwwds_11_ccshomofecha1)");
			}
			else
			{
				GXv_int1[20] = 1;
			}
			// Equality on the date keeps only rows whose stored VELRANEXHomoFecha equals the given
			// value exactly.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV111Seldelixwwds_11_ccshomofecha1) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] = @AV111Seldelixwwds_11_ccshomofecha1)");
			}
			else
			{
				GXv_int1[21] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV111Seldelixwwds_11_ccshomofecha1) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] > @AV111Seldelixwwds_11_ccshomofecha1)");
			}
			else
			{
				GXv_int1[22] = 1;
			}
			// Operator 3 is a range built from two blocks tested on their own: this one adds the
			// inclusive lower bound from the first date, the next adds the inclusive upper bound
			// from the second. With only the first date set, the range is open above and slot 24
			// stays at 1. This is the only case where one dynamic filter set adds two clauses.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV111Seldelixwwds_11_ccshomofecha1) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] >= @AV111Seldelixwwds_11_ccshomofecha1)");
			}
			else
			{
				GXv_int1[23] = 1;
			}
			// The upper bound reads the separate to-date parameter, not the first date, so the two
			// ends can be set or left unset independently.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV112Seldelixwwds_12_ccshomofecha_to1) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] <= @AV112Seldelixwwds_12_ccshomofecha_to1)");
			}
			else
			{
				GXv_int1[24] = 1;
			}
			// HomoHora is matched as text, with the same two LIKE forms as the other string
			// columns.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOHORA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV113Seldelixwwds_13_ccshomohora1)) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoHora] like @lV113Seldelixwwds_13_ccshomohora1)");
			}
			else
			{
				GXv_int1[25] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOHORA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV113Seldelixwwds_13_ccshomohora1)) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoHora] like '%' + @lV113Seldelixwwds_13_ccshomohora1)");
			}
			else
			{
				GXv_int1[26] = 1;
			}
			// CCSHOMOUSUARIO is the last selector checked for set 1. A selector matching none of
			// the names tested here leaves all 29 slots, 0 to 28, at 1.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOUSUARIO") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV114Seldelixwwds_14_ccshomousuario1)) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoUsuario] like @lV114Seldelixwwds_14_ccshomousuario1)");
			}
			else
			{
				GXv_int1[27] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOUSUARIO") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV114Seldelixwwds_14_ccshomousuario1)) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoUsuario] like '%' + @lV114Seldelixwwds_14_ccshomousuario1)");
			}
			else
			{
				GXv_int1[28] = 1;
			}
			// Set 2 repeats the set 1 mapping of selectors, operators and columns, but every block
			// also requires its enabled flag; with the flag false, slots 29 to 57 all end at 1
			// whatever the selector holds. Sets do not cancel each other: if set 1 picks
			// VELRANEX_EMPRESA with operator 2 and value 3 and set 2 picks it with operator 0 and
			// value 9, both the greater-than-3 and less-than-9 clauses are added.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV118Seldelixwwds_18_ccsgrupoid2)) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] like @lV118Seldelixwwds_18_ccsgrupoid2)");
			}
			else
			{
				GXv_int1[29] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV118Seldelixwwds_18_ccsgrupoid2)) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] like '%' + @lV118Seldelixwwds_18_ccsgrupoid2)");
			}
			else
			{
				GXv_int1[30] = 1;
			}
			// Like set 1, the description blocks of set 2 test T2 from the join.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSGRUPODESCRIPCION") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV119Seldelixwwds_19_ccsgrupodescripcion2)) ) )
			{
				AddWhere(scmdbuf, "(T2.[VELRANEXGrupoDescripcion] like @lV119Seldelixwwds_19_ccsgrupodescripcion2)");
			}
			else
			{
				GXv_int1[31] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSGRUPODESCRIPCION") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV119Seldelixwwds_19_ccsgrupodescripcion2)) ) )
			{
				AddWhere(scmdbuf, "(T2.[VELRANEXGrupoDescripcion] like '%' + @lV119Seldelixwwds_19_ccsgrupodescripcion2)");
			}
			else
			{
				GXv_int1[32] = 1;
			}
			// Same numeric rules as set 1: 0 means unset and operators 0 to 2 are strict
			// comparisons.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV120Seldelixwwds_20_velranex_empresa2) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] < @AV120Seldelixwwds_20_velranex_empresa2)");
			}
			else
			{
				GXv_int1[33] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV120Seldelixwwds_20_velranex_empresa2) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] = @AV120Seldelixwwds_20_velranex_empresa2)");
			}
			else
			{
				GXv_int1[34] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV120Seldelixwwds_20_velranex_empresa2) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] > @AV120Seldelixwwds_20_velranex_empresa2)");
			}
			else
			{
				GXv_int1[35] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV121Seldelixwwds_21_velranex_empresanombre2)) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_EmpresaNombre] like @lV121Seldelixwwds_21_velranex_empresanombre2)");
			}
			else
			{
				GXv_int1[36] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV121Seldelixwwds_21_velranex_empresanombre2)) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_EmpresaNombre] like '%' + @lV121Seldelixwwds_21_velranex_empresanombre2)");
			}
			else
			{
				GXv_int1[37] = 1;
			}
			// Set 2 also keeps VELRANEX_SUCURSAL and CCSSUCURSAL apart as two different columns.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV122Seldelixwwds_22_velranex_sucursal2) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] < @AV122Seldelixwwds_22_velranex_sucursal2)");
			}
			else
			{
				GXv_int1[38] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV122Seldelixwwds_22_velranex_sucursal2) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] = @AV122Seldelixwwds_22_velranex_sucursal2)");
			}
			else
			{
				GXv_int1[39] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV122Seldelixwwds_22_velranex_sucursal2) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] > @AV122Seldelixwwds_22_velranex_sucursal2)");
			}
			else
			{
				GXv_int1[40] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV123Seldelixwwds_23_velranex_sucursalnombre2)) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_SucursalNombre] like @lV123Seldelixwwds_23_velranex_sucursalnombre2)");
			}
			else
			{
				GXv_int1[41] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV123Seldelixwwds_23_velranex_sucursalnombre2)) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_SucursalNombre] like '%' + @lV123Seldelixwwds_23_velranex_sucursalnombre2)");
			}
			else
			{
				GXv_int1[42] = 1;
			}
			// CCSCODIGO again maps to VELRANEXCodigo within set 2.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV124Seldelixwwds_24_ccscodigo2) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] < @AV124Seldelixwwds_24_ccscodigo2)");
			}
			else
			{
				GXv_int1[43] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV124Seldelixwwds_24_ccscodigo2) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] = @AV124Seldelixwwds_24_ccscodigo2)");
			}
			else
			{
				GXv_int1[44] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV124Seldelixwwds_24_ccscodigo2) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] > @AV124Seldelixwwds_24_ccscodigo2)");
			}
			else
			{
				GXv_int1[45] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSSUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV125Seldelixwwds_25_ccssucursal2) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXSucursal] < @AV125Seldelixwwds_25_ccssucursal2)");
			}
			else
			{
				GXv_int1[46] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSSUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV125Seldelixwwds_25_ccssucursal2) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXSucursal] = @AV125Seldelixwwds_25_ccssucursal2)");
			}
			else
			{
				GXv_int1[47] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSSUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV125Seldelixwwds_25_ccssucursal2) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXSucursal] > @AV125Seldelixwwds_25_ccssucursal2)");
			}
			else
			{
				GXv_int1[48] = 1;
			}
			// Date rules match set 1: MinValue means unset, and operator 3 splits into the two
			// inclusive bounds that follow.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV126Seldelixwwds_26_ccshomofecha2) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] < @AV126Seldelixwwds_26_ccshomofecha2)");
			}
			else
			{
				GXv_int1[49] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV126Seldelixwwds_26_ccshomofecha2) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] = @AV126Seldelixwwds_26_ccshomofecha2)");
			}
			else
			{
				GXv_int1[50] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV126Seldelixwwds_26_ccshomofecha2) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] > @AV126Seldelixwwds_26_ccshomofecha2)");
			}
			else
			{
				GXv_int1[51] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV126Seldelixwwds_26_ccshomofecha2) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] >= @AV126Seldelixwwds_26_ccshomofecha2)");
			}
			else
			{
				GXv_int1[52] = 1;
			}
			// Upper bound of set 2's date range, from its own to-date; slot 53 records when it is
			// absent.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV127Seldelixwwds_27_ccshomofecha_to2) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] <= @AV127Seldelixwwds_27_ccshomofecha_to2)");
			}
			else
			{
				GXv_int1[53] = 1;
			}
			// HomoHora in set 2 uses the same text forms as everywhere else.
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOHORA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV128Seldelixwwds_28_ccshomohora2)) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoHora] like @lV128Seldelixwwds_28_ccshomohora2)");
			}
			else
			{
				GXv_int1[54] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOHORA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV128Seldelixwwds_28_ccshomohora2)) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoHora] like '%' + @lV128Seldelixwwds_28_ccshomohora2)");
			}
			else
			{
				GXv_int1[55] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOUSUARIO") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV129Seldelixwwds_29_ccshomousuario2)) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoUsuario] like @lV129Seldelixwwds_29_ccshomousuario2)");
			}
			else
			{
				GXv_int1[56] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOUSUARIO") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV129Seldelixwwds_29_ccshomousuario2)) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoUsuario] like '%' + @lV129Seldelixwwds_29_ccshomousuario2)");
			}
			else
			{
				GXv_int1[57] = 1;
			}
			// Set 3 follows the same pattern under its own enabled flag and owns slots 58 to 86.
			// All three sets compare against the same selector strings, so a renamed selector has
			// to change in all three for the sets to stay consistent.
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV133Seldelixwwds_33_ccsgrupoid3)) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] like @lV133Seldelixwwds_33_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[58] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV133Seldelixwwds_33_ccsgrupoid3)) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] like '%' + @lV133Seldelixwwds_33_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[59] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSGRUPODESCRIPCION") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV134Seldelixwwds_34_ccsgrupodescripcion3)) ) )
			{
				AddWhere(scmdbuf, "(T2.[VELRANEXGrupoDescripcion] like @lV134Seldelixwwds_34_ccsgrupodescripcion3)");
			}
			else
			{
				GXv_int1[60] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSGRUPODESCRIPCION") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV134Seldelixwwds_34_ccsgrupodescripcion3)) ) )
			{
				AddWhere(scmdbuf, "(T2.[VELRANEXGrupoDescripcion] like '%' + @lV134Seldelixwwds_34_ccsgrupodescripcion3)");
			}
			else
			{
				GXv_int1[61] = 1;
			}
			// Company number in set 3: 0 unset, strict comparisons, one clause at most.
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV135Seldelixwwds_35_velranex_empresa3) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] < @AV135Seldelixwwds_35_velranex_empresa3)");
			}
			else
			{
				GXv_int1[62] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV135Seldelixwwds_35_velranex_empresa3) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] = @AV135Seldelixwwds_35_velranex_empresa3)");
			}
			else
			{
				GXv_int1[63] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV135Seldelixwwds_35_velranex_empresa3) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] > @AV135Seldelixwwds_35_velranex_empresa3)");
			}
			else
			{
				GXv_int1[64] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Seldelixwwds_36_velranex_empresanombre3)) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_EmpresaNombre] like @lV136Seldelixwwds_36_velranex_empresanombre3)");
			}
			else
			{
				GXv_int1[65] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Seldelixwwds_36_velranex_empresanombre3)) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_EmpresaNombre] like '%' + @lV136Seldelixwwds_36_velranex_empresanombre3)");
			}
			else
			{
				GXv_int1[66] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV137Seldelixwwds_37_velranex_sucursal3) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] < @AV137Seldelixwwds_37_velranex_sucursal3)");
			}
			else
			{
				GXv_int1[67] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV137Seldelixwwds_37_velranex_sucursal3) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] = @AV137Seldelixwwds_37_velranex_sucursal3)");
			}
			else
			{
				GXv_int1[68] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV137Seldelixwwds_37_velranex_sucursal3) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] > @AV137Seldelixwwds_37_velranex_sucursal3)");
			}
			else
			{
				GXv_int1[69] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV138Seldelixwwds_38_velranex_sucursalnombre3)) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_SucursalNombre] like @lV138Seldelixwwds_38_velranex_sucursalnombre3)");
			}
			else
			{
				GXv_int1[70] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV138Seldelixwwds_38_velranex_sucursalnombre3)) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_SucursalNombre] like '%' + @lV138Seldelixwwds_38_velranex_sucursalnombre3)");
			}
			else
			{
				GXv_int1[71] = 1;
			}
			// CCSCODIGO maps to VELRANEXCodigo for set 3 as well.
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV139Seldelixwwds_39_ccscodigo3) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] < @AV139Seldelixwwds_39_ccscodigo3)");
			}
			else
			{
				GXv_int1[72] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV139Seldelixwwds_39_ccscodigo3) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] = @AV139Seldelixwwds_39_ccscodigo3)");
			}
			else
			{
				GXv_int1[73] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV139Seldelixwwds_39_ccscodigo3) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] > @AV139Seldelixwwds_39_ccscodigo3)");
			}
			else
			{
				GXv_int1[74] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSSUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV140Seldelixwwds_40_ccssucursal3) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXSucursal] < @AV140Seldelixwwds_40_ccssucursal3)");
			}
			else
			{
				GXv_int1[75] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSSUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV140Seldelixwwds_40_ccssucursal3) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXSucursal] = @AV140Seldelixwwds_40_ccssucursal3)");
			}
			else
			{
				GXv_int1[76] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSSUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV140Seldelixwwds_40_ccssucursal3) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXSucursal] > @AV140Seldelixwwds_40_ccssucursal3)");
			}
			else
			{
				GXv_int1[77] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV141Seldelixwwds_41_ccshomofecha3) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] < @AV141Seldelixwwds_41_ccshomofecha3)");
			}
			else
			{
				GXv_int1[78] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV141Seldelixwwds_41_ccshomofecha3) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] = @AV141Seldelixwwds_41_ccshomofecha3)");
			}
			else
			{
				GXv_int1[79] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV141Seldelixwwds_41_ccshomofecha3) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] > @AV141Seldelixwwds_41_ccshomofecha3)");
			}
			else
			{
				GXv_int1[80] = 1;
			}
			// With operator 3 and both dates set, the rows kept are those from the first date
			// through the second, both inclusive; if the first date is later than the second, no
			// row can pass both clauses.
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV141Seldelixwwds_41_ccshomofecha3) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] >= @AV141Seldelixwwds_41_ccshomofecha3)");
			}
			else
			{
				GXv_int1[81] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV142Seldelixwwds_42_ccshomofecha_to3) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] <= @AV142Seldelixwwds_42_ccshomofecha_to3)");
			}
			else
			{
				GXv_int1[82] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOHORA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV143Seldelixwwds_43_ccshomohora3)) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoHora] like @lV143Seldelixwwds_43_ccshomohora3)");
			}
			else
			{
				GXv_int1[83] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOHORA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV143Seldelixwwds_43_ccshomohora3)) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoHora] like '%' + @lV143Seldelixwwds_43_ccshomohora3)");
			}
			else
			{
				GXv_int1[84] = 1;
			}
			// Last block of set 3; slot 86 is its flag.
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOUSUARIO") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV144Seldelixwwds_44_ccshomousuario3)) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoUsuario] like @lV144Seldelixwwds_44_ccshomousuario3)");
			}
			else
			{
				GXv_int1[85] = 1;
			}
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOUSUARIO") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV144Seldelixwwds_44_ccshomousuario3)) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoUsuario] like '%' + @lV144Seldelixwwds_44_ccshomousuario3)");
			}
			else
			{
				GXv_int1[86] = 1;
			}
			// Per-column filters start here and run whether or not any dynamic set is enabled.
			// Each text column has a pattern value and a _sel exact value, and the exact value
			// wins: with _sel non-blank, only the equality block below adds a clause, even when a
			// pattern is also set. For example, both set gives slot 87 = 1 and slot 88 = 0.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV146Seldelixwwds_46_tftbcountry_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV145Seldelixwwds_45_tftbcountry)) )
			{
				AddWhere(scmdbuf, "(T1.[tbCountry] like @lV145Seldelixwwds_45_tftbcountry)");
			}
			else
			{
				GXv_int1[87] = 1;
			}
			// Exact match on tbCountry, tested on its own, so it is added whenever _sel is
			// non-blank.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV146Seldelixwwds_46_tftbcountry_sel)) )
			{
				AddWhere(scmdbuf, "(T1.[tbCountry] = @AV146Seldelixwwds_46_tftbcountry_sel)");
			}
			else
			{
				GXv_int1[88] = 1;
			}
			// Same pattern-versus-exact pair for the group id. These column filters stack with any
			// dynamic filter on the same column, so a dynamic CCSGRUPOID filter and this one can
			// both add a clause on VELRANEXGrupoID.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV148Seldelixwwds_48_tfccsgrupoid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Seldelixwwds_47_tfccsgrupoid)) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] like @lV147Seldelixwwds_47_tfccsgrupoid)");
			}
			else
			{
				GXv_int1[89] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Seldelixwwds_48_tfccsgrupoid_sel)) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] = @AV148Seldelixwwds_48_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int1[90] = 1;
			}
			// Group description filters again reference T2 from the join.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV150Seldelixwwds_50_tfccsgrupodescripcion_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Seldelixwwds_49_tfccsgrupodescripcion)) )
			{
				AddWhere(scmdbuf, "(T2.[VELRANEXGrupoDescripcion] like @lV149Seldelixwwds_49_tfccsgrupodescripcion)");
			}
			else
			{
				GXv_int1[91] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Seldelixwwds_50_tfccsgrupodescripcion_sel)) )
			{
				AddWhere(scmdbuf, "(T2.[VELRANEXGrupoDescripcion] = @AV150Seldelixwwds_50_tfccsgrupodescripcion_sel)");
			}
			else
			{
				GXv_int1[92] = 1;
			}
			// Per-column numeric ranges are inclusive on both ends, and each end is independent. 0
			// means that end is unset. For example, from 3 to 7 keeps VELRANEX_Empresa 3 to 7
			// inclusive. From 3 with to 0 keeps everything 3 and above. A range can never be
			// bounded at 0.
			if ( ! (0==AV151Seldelixwwds_51_tfccs_empresa) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] >= @AV151Seldelixwwds_51_tfccs_empresa)");
			}
			else
			{
				GXv_int1[93] = 1;
			}
			if ( ! (0==AV152Seldelixwwds_52_tfccs_empresa_to) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] <= @AV152Seldelixwwds_52_tfccs_empresa_to)");
			}
			else
			{
				GXv_int1[94] = 1;
			}
			// Company name pair, where a non-blank _sel again suppresses the LIKE form.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV154Seldelixwwds_54_tfccs_empresanombre_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Seldelixwwds_53_tfccs_empresanombre)) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_EmpresaNombre] like @lV153Seldelixwwds_53_tfccs_empresanombre)");
			}
			else
			{
				GXv_int1[95] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Seldelixwwds_54_tfccs_empresanombre_sel)) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_EmpresaNombre] = @AV154Seldelixwwds_54_tfccs_empresanombre_sel)");
			}
			else
			{
				GXv_int1[96] = 1;
			}
			// Inclusive range on VELRANEX_Sucursal with 0 unset at either end, as for the company
			// range above; from 2 to 2 keeps only rows where VELRANEX_Sucursal is 2.
			if ( ! (0==AV155Seldelixwwds_55_tfccs_sucursal) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] >= @AV155Seldelixwwds_55_tfccs_sucursal)");
			}
			else
			{
				GXv_int1[97] = 1;
			}
			if ( ! (0==AV156Seldelixwwds_56_tfccs_sucursal_to) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] <= @AV156Seldelixwwds_56_tfccs_sucursal_to)");
			}
			else
			{
				GXv_int1[98] = 1;
			}
			// Branch name pair, with the same exact-over-pattern rule.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV158Seldelixwwds_58_tfccs_sucursalnombre_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Seldelixwwds_57_tfccs_sucursalnombre)) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_SucursalNombre] like @lV157Seldelixwwds_57_tfccs_sucursalnombre)");
			}
			else
			{
				GXv_int1[99] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Seldelixwwds_58_tfccs_sucursalnombre_sel)) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEX_SucursalNombre] = @AV158Seldelixwwds_58_tfccs_sucursalnombre_sel)");
			}
			else
			{
				GXv_int1[100] = 1;
			}
			// Inclusive range on VELRANEXCodigo, with 0 as unset on either end.
			if ( ! (0==AV159Seldelixwwds_59_tfccscodigo) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] >= @AV159Seldelixwwds_59_tfccscodigo)");
			}
			else
			{
				GXv_int1[101] = 1;
			}
			if ( ! (0==AV160Seldelixwwds_60_tfccscodigo_to) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] <= @AV160Seldelixwwds_60_tfccscodigo_to)");
			}
			else
			{
				GXv_int1[102] = 1;
			}
			// Inclusive range on VELRANEXSucursal, with 0 as unset on either end.
			if ( ! (0==AV161Seldelixwwds_61_tfccssucursal) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXSucursal] >= @AV161Seldelixwwds_61_tfccssucursal)");
			}
			else
			{
				GXv_int1[103] = 1;
			}
			if ( ! (0==AV162Seldelixwwds_62_tfccssucursal_to) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXSucursal] <= @AV162Seldelixwwds_62_tfccssucursal_to)");
			}
			else
			{
				GXv_int1[104] = 1;
			}
			// Inclusive date range on VELRANEXHomoFecha with DateTime.MinValue as unset. For
			// example, a from date set with the to date left at MinValue keeps every date from the
			// first onward and sets slot 106 to 1.
			if ( ! (DateTime.MinValue==AV163Seldelixwwds_63_tfccshomofecha) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] >= @AV163Seldelixwwds_63_tfccshomofecha)");
			}
			else
			{
				GXv_int1[105] = 1;
			}
			if ( ! (DateTime.MinValue==AV164Seldelixwwds_64_tfccshomofecha_to) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] <= @AV164Seldelixwwds_64_tfccshomofecha_to)");
			}
			else
			{
				GXv_int1[106] = 1;
			}
			// VELRANEXHomoHora is filtered as text, not as a time, so the LIKE and exact-match rules of
			// the other text columns apply.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV166Seldelixwwds_66_tfccshomohora_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Seldelixwwds_65_tfccshomohora)) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoHora] like @lV165Seldelixwwds_65_tfccshomohora)");
			}
			else
			{
				GXv_int1[107] = 1;
			}
			// Exact time text match; when set, it suppresses the LIKE block above for the same
			// column.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Seldelixwwds_66_tfccshomohora_sel)) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoHora] = @AV166Seldelixwwds_66_tfccshomohora_sel)");
			}
			else
			{
				GXv_int1[108] = 1;
			}
			// User pattern filter, applied only when no exact user value is given.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV168Seldelixwwds_68_tfccshomousuario_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Seldelixwwds_67_tfccshomousuario)) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoUsuario] like @lV167Seldelixwwds_67_tfccshomousuario)");
			}
			else
			{
				GXv_int1[109] = 1;
			}
			// Exact user match, the final block; slot 110 is the last index of the 111-slot array.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Seldelixwwds_68_tfccshomousuario_sel)) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoUsuario] = @AV168Seldelixwwds_68_tfccshomousuario_sel)");
			}
			else
			{
				GXv_int1[110] = 1;
			}
			// Appends every accepted condition after the join, so the filter text sits between
			// FROM and ORDER BY.
			sSelectString = sSelectString + scmdbuf.ToString();
			// The sort is added last so it follows all filters; anything appended after this line
			// would land after ORDER BY. Rows with equal descriptions have no defined order among
			// themselves, since no second sort key is given.
			sSelectString = sSelectString + " ORDER BY T2.[VELRANEXGrupoDescripcion]";
			// The SQL text carries only placeholder names; this method writes no filter value into
			// it.
			GXv_Object2[0] = sSelectString;
			// Slot i of this array is 1 exactly when block i added no condition.
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

	}

}
