/*
 * Builds the text of one SQL SELECT over SeldeLix (T1) inner-joined to PrideRix (T2), with a WHERE
 * part made only from the filter values the caller actually set, and returns that text together
 * with a flag array. One method, conditional_P00BA8, does all the work. It runs three dynamic
 * filter slots, then a set of per-column filters, and for each candidate condition either appends
 * it through the inherited AddWhere helper or marks that condition's entry in a 111-entry short
 * array. The finished statement and the array come back as a two-element object array, so the
 * caller receives both the SQL and a positional record of which conditions were left out.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data.ADO;
using GeneXus.WebServices;
using GeneXus.Http.Client;
namespace GeneXus.Programs
{
	public partial class seldelixwwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		protected Object[] conditional_P00BA8(IGxContext context, string AV101Seldelixwwds_1_dynamicfiltersselector1 ,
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
			// Collects only the condition text. The fixed SELECT/FROM head and the ORDER BY tail
			// are kept apart and joined around it at the end, so the conditions land between FROM
			// and ORDER BY.
			StringBuilder scmdbuf = new StringBuilder();
			string sSelectString;
			// Each index stands for one candidate condition, in the exact order of the checks
			// below. The three dynamic slots use 29 checks each (0 to 28, 29 to 57, 58 to 86), and
			// the column filters use 24 (87 to 110): 3 × 29 + 24 = 111. A new short array starts
			// at all zeros, and an entry is set to 1 only when its condition is not added. After
			// the method runs, a 0 marks a condition present in the SQL. Inserting, removing or
			// reordering any check shifts every later index, so the size and all indices must be
			// kept in step.
			short[] GXv_int1 = new short [111] ;
			// Two slots: element 0 receives the final SQL string and element 1 receives GXv_int1.
			// They are filled just before the return.
			Object[] GXv_Object2 = new Object [2] ;
			// The join is an inner join on both tbCountry and VELRANEXGrupoID. A homologation row with
			// no PrideRix row matching on both columns never appears, whatever filters are chosen.
			// The join is needed because the group description filters (T2.[VELRANEXGrupoDescripcion])
			// read the joined table.
			sSelectString = "SELECT T1.[VELRANEXHomoUsuario], T1.[tbCountry], T1.[VELRANEXHomoHora], T1.[VELRANEXHomoFecha], T1.[VELRANEXSucursal], T1.[VELRANEXCodigo], T1.[VELRANEX_SucursalNombre], T1.[VELRANEX_Sucursal], T1.[VELRANEX_EmpresaNombre], T1.[VELRANEX_Empresa], T2.[VELRANEXGrupoDescripcion], T1.[VELRANEXGrupoID] FROM ([SeldeLix] T1 INNER JOIN [PrideRix] T2 ON T2.[tbCountry] = T1.[tbCountry] AND T2.[VELRANEXGrupoID] = T1.[VELRANEXGrupoID])";
			// Slot 1 has no enabled flag, so it applies whenever its selector matches, unlike
			// slots 2 and 3. The selector must equal the upper-case constant exactly under StrCmp.
			// A text value counts as set only if it is non-empty after RTrim, so a value of only
			// trailing blanks adds nothing. For any one selector and operator, at most one of the
			// following slot-1 checks adds a condition, except the date range operator 3, which
			// can add two.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV103Seldelixwwds_3_ccsgrupoid1)) ) )
			{
				// Operator 0 passes the lV-named placeholder as the whole LIKE pattern, and the
				// condition text adds no wildcard of its own. Any wildcard therefore has to be in
				// the bound value, which is filled outside this method; without one, LIKE behaves
				// like an equality test.
				AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] like @lV103Seldelixwwds_3_ccsgrupoid1)");
			}
			else
			{
				// Flag 0 is set whenever the CCSGRUPOID starts-with condition is skipped. That
				// covers a different selector, a different operator, or a blank group id.
				GXv_int1[0] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV103Seldelixwwds_3_ccsgrupoid1)) ) )
			{
				// Operator 1 puts '%' in front of the placeholder inside the SQL, so any leading
				// text in the column is accepted before the bound pattern. Text columns react only
				// to operators 0 and 1. For example, selector CCSGRUPOID with operator 2 and value
				// "A" adds nothing and sets flags 0 and 1.
				AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] like '%' + @lV103Seldelixwwds_3_ccsgrupoid1)");
			}
			else
			{
				// Flag 1 marks that the operator-1 group id condition was skipped. It is
				// independent of flag 0, and both are 1 when the slot targets another column.
				GXv_int1[1] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPODESCRIPCION") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV104Seldelixwwds_4_ccsgrupodescripcion1)) ) )
			{
				// This condition reads T2, the joined table, so it filters on the description of
				// the matched PrideRix row rather than on any SeldeLix column.
				AddWhere(scmdbuf, "(T2.[VELRANEXGrupoDescripcion] like @lV104Seldelixwwds_4_ccsgrupodescripcion1)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPODESCRIPCION") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV104Seldelixwwds_4_ccsgrupodescripcion1)) ) )
			{
				// This is the same leading-'%' pattern as the group id, applied to T2's
				// description with the slot-1 description value.
				AddWhere(scmdbuf, "(T2.[VELRANEXGrupoDescripcion] like '%' + @lV104Seldelixwwds_4_ccsgrupodescripcion1)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// Numeric columns use operator 0 for "<", 1 for "=" and 2 for ">". A value of 0 means
			// "not set" and adds no condition. As a result, this filter can never select rows
			// whose value is exactly 0. For example, operator 1 with value 0 filters nothing,
			// while operator 1 with value 5 adds VELRANEX_Empresa = 5.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV105Seldelixwwds_5_velranex_empresa1) ) )
			{
				// Operator 0 with a set company value adds a strict less-than test. For example,
				// value 5 keeps only rows whose VELRANEX_Empresa is at most 4 when the column
				// holds whole numbers.
				AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] < @AV105Seldelixwwds_5_velranex_empresa1)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV105Seldelixwwds_5_velranex_empresa1) ) )
			{
				// The equality case for the company number. Flags 4, 5 and 6 belong to the company
				// column's three operators, and when the slot chooses this column with a non-zero
				// value, exactly one of them stays 0.
				AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] = @AV105Seldelixwwds_5_velranex_empresa1)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV105Seldelixwwds_5_velranex_empresa1) ) )
			{
				// Operator 2 gives a strict greater-than test. Operator 3 is handled only for the
				// date column, so a numeric selector with operator 3 adds nothing and sets all
				// three of its flags.
				AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] > @AV105Seldelixwwds_5_velranex_empresa1)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV106Seldelixwwds_6_velranex_empresanombre1)) ) )
			{
				// Company name text filter for operator 0. It uses the same LIKE-with-placeholder
				// form as the group id, with flags 7 and 8 for its two operators.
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
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV107Seldelixwwds_7_velranex_sucursal1) ) )
			{
				// The VELRANEX_Sucursal column follows the company pattern exactly: operators 0, 1
				// and 2 map to <, = and >, value 0 adds nothing, and the flags are 9, 10 and 11.
				AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] < @AV107Seldelixwwds_7_velranex_sucursal1)");
			}
			else
			{
				GXv_int1[9] = 1;
			}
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
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV108Seldelixwwds_8_velranex_sucursalnombre1)) ) )
			{
				// Branch name text filter for operator 0. A blank or trailing-blank-only value
				// leaves flags 12 and 13 at 1.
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
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV109Seldelixwwds_9_ccscodigo1) ) )
			{
				// VELRANEXCodigo uses the same three-operator numeric scheme, with flags 14, 15
				// and 16. For example, operator 1 with value 7 adds VELRANEXCodigo = 7 and leaves
				// only flag 15 at 0 among these three.
				AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] < @AV109Seldelixwwds_9_ccscodigo1)");
			}
			else
			{
				GXv_int1[14] = 1;
			}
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
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSSUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV110Seldelixwwds_10_ccssucursal1) ) )
			{
				// VELRANEXSucursal is a different column from VELRANEX_Sucursal, even though the
				// two names differ only by the underscore. This block uses the CCSSUCURSAL
				// selector and flags 17, 18 and 19.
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
			// For the date column, DateTime.MinValue plays the role that 0 plays for numbers: an
			// unset date adds no condition. Operators 0, 1 and 2 give <, = and > against the
			// single "from" value, with flags 20, 21 and 22.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV111Seldelixwwds_11_ccshomofecha1) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] < @AV111Seldelixwwds_11_ccshomofecha1)");
			}
			else
			{
				GXv_int1[20] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV111Seldelixwwds_11_ccshomofecha1) ) )
			{
				// Equality compares the column with the bound DateTime value as it is, so the
				// result depends on how the column and the value carry any time-of-day part.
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
			// Operator 3 adds the lower bound only when the "from" date is set. The upper bound is
			// checked on its own, so either end may be open. For example, from set and to unset
			// gives only VELRANEXHomoFecha >= from.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV111Seldelixwwds_11_ccshomofecha1) ) )
			{
				// The range lower bound uses the same "from" value as operators 0 to 2. Its flag
				// is 23, and the upper bound that follows has flag 24.
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] >= @AV111Seldelixwwds_11_ccshomofecha1)");
			}
			else
			{
				GXv_int1[23] = 1;
			}
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV112Seldelixwwds_12_ccshomofecha_to1) ) )
			{
				// Both range ends are inclusive, so a range whose from and to are the same date
				// keeps rows equal to that value. The "to" value is read only under operator 3.
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] <= @AV112Seldelixwwds_12_ccshomofecha_to1)");
			}
			else
			{
				GXv_int1[24] = 1;
			}
			// VELRANEXHomoHora is filtered as text with LIKE, the same as the other string columns, not
			// compared as a time value.
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOHORA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV113Seldelixwwds_13_ccshomohora1)) ) )
			{
				// Flag 25 is set when this starts-as-pattern time filter is skipped, and flag 26
				// covers the leading-'%' form that follows.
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
			if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOUSUARIO") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV114Seldelixwwds_14_ccshomousuario1)) ) )
			{
				// The user column closes slot 1 with flags 27 and 28, which are the last of slot
				// 1's 29 entries.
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
			// Slot 2 starts at flag 29. Every slot-2 check also requires enabled2 to be true, so
			// when it is false all 29 entries from 29 to 57 become 1, whatever selector, operator
			// and values slot 2 holds. Apart from that guard, each check mirrors its slot-1
			// counterpart at an index 29 higher.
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
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSGRUPODESCRIPCION") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV119Seldelixwwds_19_ccsgrupodescripcion2)) ) )
			{
				// Slot 2 can filter the joined description too. This condition and slot 1's can
				// both appear in one statement when both slots choose this column.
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
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV120Seldelixwwds_20_velranex_empresa2) ) )
			{
				// Slot-2 company comparisons keep the rule that 0 means unset, using flags 33, 34
				// and 35 for <, = and >.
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
				// Slot-2 company name, operators 0 and 1, with flags 36 and 37.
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
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV122Seldelixwwds_22_velranex_sucursal2) ) )
			{
				// Slot-2 VELRANEX_Sucursal comparisons, flags 38 to 40.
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
				// Slot-2 branch name text, flags 41 and 42.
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
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV124Seldelixwwds_24_ccscodigo2) ) )
			{
				// Slot-2 VELRANEXCodigo comparisons. For example, enabled2 true with operator 1
				// and value 7 keeps flag 44 at 0. The same values with enabled2 false add nothing
				// and set flag 44 to 1.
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
				// Slot-2 VELRANEXSucursal comparisons, flags 46 to 48.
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
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV126Seldelixwwds_26_ccshomofecha2) ) )
			{
				// Slot-2 date comparisons use its own from value, with flags 49 to 51. An unset
				// (MinValue) date skips them.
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
				// Slot-2 date range. Flags 52 and 53 are decided separately, so the range may be
				// open on either end in the same way as in slot 1.
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] >= @AV126Seldelixwwds_26_ccshomofecha2)");
			}
			else
			{
				GXv_int1[52] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV127Seldelixwwds_27_ccshomofecha_to2) ) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] <= @AV127Seldelixwwds_27_ccshomofecha_to2)");
			}
			else
			{
				GXv_int1[53] = 1;
			}
			if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOHORA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV128Seldelixwwds_28_ccshomohora2)) ) )
			{
				// Slot-2 time and user text filters take flags 54 to 57 and end the slot-2 block.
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
			// Slot 3 starts at flag 58 and is guarded only by enabled3, independently of enabled2,
			// so slot 3 can apply while slot 2 is off. Slots may target the same column. For
			// example, slot 1 with CCSCODIGO operator 2 and value 5, plus slot 3 with CCSCODIGO
			// operator 0 and value 10, adds both VELRANEXCodigo > 5 and VELRANEXCodigo < 10,
			// leaving flags 16 and 72 at 0.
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
				// Slot-3 description filter on T2, flags 60 and 61.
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
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV135Seldelixwwds_35_velranex_empresa3) ) )
			{
				// Slot-3 company comparisons, flags 62 to 64, with the same 0-means-unset rule.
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
				// Slot-3 company name text, flags 65 and 66.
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
				// Slot-3 VELRANEX_Sucursal comparisons, flags 67 to 69.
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
				// Slot-3 branch name text, flags 70 and 71.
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
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV139Seldelixwwds_39_ccscodigo3) ) )
			{
				// Slot-3 VELRANEXCodigo comparisons, flags 72 to 74.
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
				// Slot-3 VELRANEXSucursal comparisons, flags 75 to 77.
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
				// Slot-3 date comparisons, flags 78 to 80, skipped when the from date is MinValue.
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
			if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV141Seldelixwwds_41_ccshomofecha3) ) )
			{
				// Slot-3 inclusive date range, with flag 81 for the lower end and flag 82 for the
				// upper end.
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
				// Slot-3 time and user text filters use flags 83 to 86. Flag 86 is the last
				// dynamic-slot entry.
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
			// Column filters start at flag 87 and need no enabled flag. Each text column has a
			// pattern value and a _sel value. The LIKE on the pattern value is added only while
			// _sel is blank, so _sel takes precedence. For example, a pattern "U" with a blank
			// _sel adds the LIKE, while a pattern "U" with _sel "X1" adds only the equality on
			// "X1".
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV146Seldelixwwds_46_tftbcountry_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV145Seldelixwwds_45_tftbcountry)) ) )
			{
				AddWhere(scmdbuf, "(T1.[tbCountry] like @lV145Seldelixwwds_45_tftbcountry)");
			}
			else
			{
				GXv_int1[87] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV146Seldelixwwds_46_tftbcountry_sel)) )
			{
				// The _sel value is matched with plain equality and no wildcard. Because of the
				// blank-_sel guard above, at most one of flags 87 and 88 stays 0.
				AddWhere(scmdbuf, "(T1.[tbCountry] = @AV146Seldelixwwds_46_tftbcountry_sel)");
			}
			else
			{
				GXv_int1[88] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV148Seldelixwwds_48_tfccsgrupoid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Seldelixwwds_47_tfccsgrupoid)) ) )
			{
				// Group id column filter, with the same precedence: flag 89 for the pattern and
				// flag 90 for the exact _sel value.
				AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] like @lV147Seldelixwwds_47_tfccsgrupoid)");
			}
			else
			{
				GXv_int1[89] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Seldelixwwds_48_tfccsgrupoid_sel)) )
			{
				// An exact group id match. It can be combined with a slot filter on the same
				// column, and then both conditions appear in the SQL.
				AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] = @AV148Seldelixwwds_48_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int1[90] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV150Seldelixwwds_50_tfccsgrupodescripcion_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Seldelixwwds_49_tfccsgrupodescripcion)) ) )
			{
				// Description column filter on T2, with pattern flag 91 and exact flag 92.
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
			// Numeric column filters are ranges whose ends are each optional. A value of 0 leaves
			// that end open, so for example from 0 and to 10 adds only VELRANEX_Empresa <= 10. A range
			// starting at 0 cannot be expressed as a lower bound.
			if ( ! (0==AV151Seldelixwwds_51_tfccs_empresa) )
			{
				// Company lower bound, flag 93. The column range can coexist with a slot filter.
				// For example, a column from value of 3 and slot 1 with VELRANEX_EMPRESA operator
				// 1 and value 5 add both VELRANEX_Empresa >= 3 and VELRANEX_Empresa = 5.
				AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] >= @AV151Seldelixwwds_51_tfccs_empresa)");
			}
			else
			{
				GXv_int1[93] = 1;
			}
			if ( ! (0==AV152Seldelixwwds_52_tfccs_empresa_to) )
			{
				// Company upper bound, flag 94. It is checked on its own, so a to value of 0
				// leaves the range open at the top.
				AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] <= @AV152Seldelixwwds_52_tfccs_empresa_to)");
			}
			else
			{
				GXv_int1[94] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV154Seldelixwwds_54_tfccs_empresanombre_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Seldelixwwds_53_tfccs_empresanombre)) ) )
			{
				// Company name column filter, flags 95 and 96, with _sel taking precedence over
				// the pattern.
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
			// The branch (VELRANEX_Sucursal) range follows the company rule, where 0 on either end
			// means that end is open.
			if ( ! (0==AV155Seldelixwwds_55_tfccs_sucursal) )
			{
				// VELRANEX_Sucursal lower bound, flag 97.
				AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] >= @AV155Seldelixwwds_55_tfccs_sucursal)");
			}
			else
			{
				GXv_int1[97] = 1;
			}
			if ( ! (0==AV156Seldelixwwds_56_tfccs_sucursal_to) )
			{
				// VELRANEX_Sucursal upper bound, flag 98.
				AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] <= @AV156Seldelixwwds_56_tfccs_sucursal_to)");
			}
			else
			{
				GXv_int1[98] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV158Seldelixwwds_58_tfccs_sucursalnombre_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Seldelixwwds_57_tfccs_sucursalnombre)) ) )
			{
				// Branch name column filter, flags 99 and 100, with the same pattern and _sel
				// precedence.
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
			if ( ! (0==AV159Seldelixwwds_59_tfccscodigo) )
			{
				// VELRANEXCodigo range, flags 101 and 102. Each end is added only when non-zero.
				// For example, from 0 and to 8 adds only VELRANEXCodigo <= 8.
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
			// VELRANEXSucursal range, separate from the VELRANEX_Sucursal range above. The two refer to
			// different columns.
			if ( ! (0==AV161Seldelixwwds_61_tfccssucursal) )
			{
				// VELRANEXSucursal lower bound, flag 103, which is separate from the
				// VELRANEX_Sucursal range at flags 97 and 98.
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
			if ( ! (DateTime.MinValue==AV163Seldelixwwds_63_tfccshomofecha) )
			{
				// Date column range. DateTime.MinValue marks an open end, and flags 105 and 106
				// are decided separately, so a range with only a to date adds just the <= test.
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
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV166Seldelixwwds_66_tfccshomohora_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Seldelixwwds_65_tfccshomohora)) ) )
			{
				// Time column filter, compared as text like the slot filters, with pattern flag
				// 107 and exact flag 108.
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoHora] like @lV165Seldelixwwds_65_tfccshomohora)");
			}
			else
			{
				GXv_int1[107] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Seldelixwwds_66_tfccshomohora_sel)) )
			{
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoHora] = @AV166Seldelixwwds_66_tfccshomohora_sel)");
			}
			else
			{
				GXv_int1[108] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV168Seldelixwwds_68_tfccshomousuario_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Seldelixwwds_67_tfccshomousuario)) ) )
			{
				// User column pattern filter, flag 109. It is added only while the user _sel value
				// is blank.
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoUsuario] like @lV167Seldelixwwds_67_tfccshomousuario)");
			}
			else
			{
				GXv_int1[109] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Seldelixwwds_68_tfccshomousuario_sel)) )
			{
				// The final check uses flag 110, the last index of the 111-entry array. Adding a
				// check after it would need a larger array.
				AddWhere(scmdbuf, "(T1.[VELRANEXHomoUsuario] = @AV168Seldelixwwds_68_tfccshomousuario_sel)");
			}
			else
			{
				GXv_int1[110] = 1;
			}
			// The collected condition text goes straight after the FROM clause. If every check was
			// skipped, nothing is added and the statement returns every joined row.
			sSelectString = sSelectString + scmdbuf.ToString();
			// The ORDER BY must come after all condition text. Rows with the same
			// VELRANEXHomoUsuario value come back in no defined order relative to each other.
			sSelectString = sSelectString + " ORDER BY T1.[VELRANEXHomoUsuario]";
			// Element 0 is the finished statement, with its placeholders still unbound.
			GXv_Object2[0] = sSelectString;
			// Element 1 hands back the flag array itself, in the index order set by the checks
			// above.
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

	}

}
