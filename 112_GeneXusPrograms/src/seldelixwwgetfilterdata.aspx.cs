/*
 * Builds the SQL text for one filtered read of SeldeLix rows joined to PrideRix, and also returns
 * a flag array that records which optional conditions were left out. conditional_P00BA3 starts
 * from a fixed SELECT. It then checks three dynamic filter groups and a set of per-column filters,
 * and passes each condition whose inputs are set to AddWhere together with one shared
 * StringBuilder. Every candidate condition owns a fixed slot in a 111-entry short array. The slot
 * stays 0 when its condition is added and is set to 1 when it is skipped. At the end the collected
 * text and an ORDER BY on VELRANEXGrupoID are appended to the SELECT. The SQL string and the flag
 * array are returned together in a two-element object array.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Text;
namespace GeneXus.Programs {
	public partial class seldelixwwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
      /// <summary>
      /// Receives three dynamic filter groups and then the per-column filters. Each group is a
      /// selector string, a short operator and one value per filterable column. Groups 2 and 3 also
      /// take an enabled flag. Each per-column text filter arrives as a pair in which the _sel
      /// value comes before the free-text value in the signature. Each numeric or date filter
      /// arrives as a from and to pair. A value counts as not set when it is empty or
      /// whitespace-only for strings, 0 for ints and DateTime.MinValue for dates. A condition that
      /// uses a value that is not set is never added.
      /// </summary>
      protected Object[] conditional_P00BA3(IGxContext context, string AV101Seldelixwwds_1_dynamicfiltersselector1 ,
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
         // Collects the condition text through AddWhere. Nothing else writes to it, so it stays
         // empty when no condition qualifies. The order of the AddWhere calls below is the order
         // the conditions take in the final SQL.
         StringBuilder scmdbuf = new StringBuilder();
         // Holds the fixed SELECT and join first. The builder text and the ORDER BY clause are
         // appended to it only after every condition has been checked.
         string sSelectString;
         // Holds one flag per candidate condition, in the same order as the checks below. Slots 0
         // to 28 belong to dynamic group 1, 29 to 57 to group 2, 58 to 86 to group 3 and 87 to 110
         // to the per-column filters. Inserting or removing a check means renumbering every later
         // index and resizing the array, or the flags stop lining up with their conditions.
         short[] GXPar = new short[111];
         // The returned pair. Element 0 is the finished SQL string and element 1 is the GXPar flag
         // array.
         Object[] GXPar1 = new Object[2];
         // The inner join keeps only approvals whose group exists in PrideRix with the same
         // tbCountry and VELRANEXGrupoID. Both columns are needed because a group ID alone is matched
         // per country. VELRANEXGrupoDescripcion is read from T2, so its filters below refer to T2 and
         // the rest to T1.
         sSelectString = "SELECT T1.[VELRANEXGrupoID], T1.[tbCountry], T1.[VELRANEXHomoUsuario], T1.[VELRANEXHomoHora], T1.[VELRANEXHomoFecha], T1.[VELRANEXSucursal], T1.[VELRANEXCodigo], T1.[VELRANEX_SucursalNombre], T1.[VELRANEX_Sucursal], T1.[VELRANEX_EmpresaNombre], T1.[VELRANEX_Empresa], T2.[VELRANEXGrupoDescripcion] FROM ([SeldeLix] T1 INNER JOIN [PrideRix] T2 ON T2.[tbCountry] = T1.[tbCountry] AND T2.[VELRANEXGrupoID] = T1.[VELRANEXGrupoID])";
         // Group 1 has no enabled flag, so it is checked whenever its selector matches exactly
         // through StrCmp. Operator 0 on a text column gives a plain like against the bound value.
         // RTrim makes a value of "   " count as empty. For example, selector CCSGRUPOID with
         // operator 0 and value "A1" adds this condition, while the same selector with value "  "
         // adds nothing and flags slot 0.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV103Seldelixwwds_3_ccsgrupoid1)) ) ) )
         {
            // The SQL adds no wildcard of its own here, so the match depends only on the pattern
            // carried by the bound parameter.
            AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] like @lV103Seldelixwwds_3_ccsgrupoid1)");
         }
         else
         {
            // A skipped condition is marked with 1 in its own slot. Slot 0 is also flagged when
            // the selector names another column or the operator is not 0.
            GXPar[0] = 1;
         }
         // Operator 1 puts '%' in front of the bound value inside the SQL, so the value may match
         // after any leading characters of VELRANEXGrupoID. For one selector and operator, at most
         // one of slots 0 and 1 can stay 0.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV103Seldelixwwds_3_ccsgrupoid1)) ) ) )
         {
            // The '%' is concatenated in SQL rather than in the parameter, so the parameter itself
            // is bound the same way as for operator 0.
            AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] like '%' + @lV103Seldelixwwds_3_ccsgrupoid1)");
         }
         else
         {
            // Any text operator other than 0 or 1, such as 2, adds nothing for this column and
            // leaves both slot 0 and slot 1 flagged.
            GXPar[1] = 1;
         }
         // Group description conditions use T2, so they filter on the joined PrideRix row, not on
         // the approval row.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPODESCRIPCION") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV104Seldelixwwds_4_ccsgrupodescripcion1)) ) ) )
         {
            // Operator 0 on the description behaves like operator 0 on the group ID, with the
            // column taken from T2.
            AddWhere(scmdbuf, "(T2.[VELRANEXGrupoDescripcion] like @lV104Seldelixwwds_4_ccsgrupodescripcion1)");
         }
         else
         {
            GXPar[2] = 1;
         }
         // Operator 1 on the description, using the leading '%' form.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPODESCRIPCION") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV104Seldelixwwds_4_ccsgrupodescripcion1)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[VELRANEXGrupoDescripcion] like '%' + @lV104Seldelixwwds_4_ccsgrupodescripcion1)");
         }
         else
         {
            GXPar[3] = 1;
         }
         // For numeric selectors the operator maps 0 to <, 1 to = and 2 to >. For example,
         // selector VELRANEX_EMPRESA with operator 0 and value 10 adds VELRANEX_Empresa < 10 and
         // flags slots 5 and 6. A value of 0 adds none of the three, so there is no way to ask for
         // less than, equal to or greater than 0.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV105Seldelixwwds_5_velranex_empresa1) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] < @AV105Seldelixwwds_5_velranex_empresa1)");
         }
         else
         {
            GXPar[4] = 1;
         }
         // Operator 1 gives equality. With value 7, only rows whose VELRANEX_Empresa is exactly 7
         // satisfy this condition.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV105Seldelixwwds_5_velranex_empresa1) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] = @AV105Seldelixwwds_5_velranex_empresa1)");
         }
         else
         {
            GXPar[5] = 1;
         }
         // Operator 2 gives a strict >. Operator 3 or higher with this selector adds none of the
         // three and flags slots 4, 5 and 6.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV105Seldelixwwds_5_velranex_empresa1) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] > @AV105Seldelixwwds_5_velranex_empresa1)");
         }
         else
         {
            GXPar[6] = 1;
         }
         // The company name uses the text pattern of operator 0 for plain like and 1 for leading
         // '%'. A whitespace-only name is treated as empty and skipped.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV106Seldelixwwds_6_velranex_empresanombre1)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_EmpresaNombre] like @lV106Seldelixwwds_6_velranex_empresanombre1)");
         }
         else
         {
            GXPar[7] = 1;
         }
         // Operator 1 on the company name, in the leading '%' form.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV106Seldelixwwds_6_velranex_empresanombre1)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_EmpresaNombre] like '%' + @lV106Seldelixwwds_6_velranex_empresanombre1)");
         }
         else
         {
            GXPar[8] = 1;
         }
         // Compares on VELRANEX_Sucursal, which is a different column from VELRANEXSucursal further down.
         // The two selectors must not be swapped.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV107Seldelixwwds_7_velranex_sucursal1) ) )
         {
            // VELRANEX_Sucursal < value for operator 0. A value of 0 skips it and flags slot 9.
            AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] < @AV107Seldelixwwds_7_velranex_sucursal1)");
         }
         else
         {
            GXPar[9] = 1;
         }
         // Operator 1 on VELRANEX_Sucursal gives equality. It is skipped at value 0, like the
         // other numeric checks.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV107Seldelixwwds_7_velranex_sucursal1) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] = @AV107Seldelixwwds_7_velranex_sucursal1)");
         }
         else
         {
            GXPar[10] = 1;
         }
         // Operator 2 gives VELRANEX_Sucursal > value. Slots 9 to 11 cover the three operators of
         // this column.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV107Seldelixwwds_7_velranex_sucursal1) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] > @AV107Seldelixwwds_7_velranex_sucursal1)");
         }
         else
         {
            GXPar[11] = 1;
         }
         // Branch-name text filter. Operator 0 gives plain like, and a name that trims to empty is
         // skipped.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV108Seldelixwwds_8_velranex_sucursalnombre1)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_SucursalNombre] like @lV108Seldelixwwds_8_velranex_sucursalnombre1)");
         }
         else
         {
            GXPar[12] = 1;
         }
         // Operator 1 on the branch name. Slots 12 and 13 cover the two text operators of this
         // column.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV108Seldelixwwds_8_velranex_sucursalnombre1)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_SucursalNombre] like '%' + @lV108Seldelixwwds_8_velranex_sucursalnombre1)");
         }
         else
         {
            GXPar[13] = 1;
         }
         // VELRANEXCodigo comparison. It uses the same <, =, > mapping as the other numbers.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV109Seldelixwwds_9_ccscodigo1) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] < @AV109Seldelixwwds_9_ccscodigo1)");
         }
         else
         {
            GXPar[14] = 1;
         }
         // Equality on VELRANEXCodigo for operator 1. A code of 0 cannot be selected this way
         // because 0 means not set.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV109Seldelixwwds_9_ccscodigo1) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] = @AV109Seldelixwwds_9_ccscodigo1)");
         }
         else
         {
            GXPar[15] = 1;
         }
         // Operator 2 gives VELRANEXCodigo > value. With value 100, only codes from 101 upward
         // pass.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV109Seldelixwwds_9_ccscodigo1) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] > @AV109Seldelixwwds_9_ccscodigo1)");
         }
         else
         {
            GXPar[16] = 1;
         }
         // VELRANEXSucursal, without the underscore. It is a separate column and parameter from
         // VELRANEX_Sucursal above.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSSUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV110Seldelixwwds_10_ccssucursal1) ) )
         {
            // VELRANEXSucursal < value for operator 0. It uses slots 17 to 19, whereas
            // VELRANEX_Sucursal uses 9 to 11.
            AddWhere(scmdbuf, "(T1.[VELRANEXSucursal] < @AV110Seldelixwwds_10_ccssucursal1)");
         }
         else
         {
            GXPar[17] = 1;
         }
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSSUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV110Seldelixwwds_10_ccssucursal1) ) )
         {
            // Equality on VELRANEXSucursal. It is skipped when the value is 0.
            AddWhere(scmdbuf, "(T1.[VELRANEXSucursal] = @AV110Seldelixwwds_10_ccssucursal1)");
         }
         else
         {
            GXPar[18] = 1;
         }
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSSUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV110Seldelixwwds_10_ccssucursal1) ) )
         {
            // Operator 2 gives VELRANEXSucursal > value.
            AddWhere(scmdbuf, "(T1.[VELRANEXSucursal] > @AV110Seldelixwwds_10_ccssucursal1)");
         }
         else
         {
            GXPar[19] = 1;
         }
         // Date selectors accept four operators: 0 for <, 1 for =, 2 for >, and 3 for a from and
         // to range. Here DateTime.MinValue plays the part that 0 plays for numbers, so an unset
         // date adds no condition.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV111Seldelixwwds_11_ccshomofecha1) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] < @AV111Seldelixwwds_11_ccshomofecha1)");
         }
         else
         {
            GXPar[20] = 1;
         }
         // Operator 1 compares the date with =. Whether this matches rows depends on how
         // VELRANEXHomoFecha and the parameter carry any time part, which this builder does not
         // adjust.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV111Seldelixwwds_11_ccshomofecha1) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] = @AV111Seldelixwwds_11_ccshomofecha1)");
         }
         else
         {
            GXPar[21] = 1;
         }
         // Operator 2 gives a strict > on VELRANEXHomoFecha.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV111Seldelixwwds_11_ccshomofecha1) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] > @AV111Seldelixwwds_11_ccshomofecha1)");
         }
         else
         {
            GXPar[22] = 1;
         }
         // Operator 3 opens a range, and this check adds only its lower bound. The from and to
         // values are tested independently, so a range with only a from date becomes an open-ended
         // >= condition.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV111Seldelixwwds_11_ccshomofecha1) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] >= @AV111Seldelixwwds_11_ccshomofecha1)");
         }
         else
         {
            GXPar[23] = 1;
         }
         // Upper bound of the operator 3 range, using the separate _to value. For example, with
         // from set and _to left at DateTime.MinValue, slot 23 stays 0 and slot 24 is flagged, so
         // only the >= condition applies. With both set, both conditions are added and slots 23
         // and 24 stay 0.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV112Seldelixwwds_12_ccshomofecha_to1) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] <= @AV112Seldelixwwds_12_ccshomofecha_to1)");
         }
         else
         {
            GXPar[24] = 1;
         }
         // VELRANEXHomoHora is filtered as text, with like patterns rather than ordered
         // comparisons. Operator 0 gives plain like.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOHORA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV113Seldelixwwds_13_ccshomohora1)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoHora] like @lV113Seldelixwwds_13_ccshomohora1)");
         }
         else
         {
            GXPar[25] = 1;
         }
         // Operator 1 on the time text gives the leading '%' form. Slots 25 and 26 belong to this
         // column.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOHORA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV113Seldelixwwds_13_ccshomohora1)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoHora] like '%' + @lV113Seldelixwwds_13_ccshomohora1)");
         }
         else
         {
            GXPar[26] = 1;
         }
         // The user-name filter follows the same text pattern. A name that trims to empty adds
         // nothing.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOUSUARIO") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV114Seldelixwwds_14_ccshomousuario1)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoUsuario] like @lV114Seldelixwwds_14_ccshomousuario1)");
         }
         else
         {
            GXPar[27] = 1;
         }
         // Operator 1 on the user name gives the leading '%' form. This is the last check of group
         // 1, at slot 28.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOUSUARIO") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV114Seldelixwwds_14_ccshomousuario1)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoUsuario] like '%' + @lV114Seldelixwwds_14_ccshomousuario1)");
         }
         else
         {
            GXPar[28] = 1;
         }
         // Group 2 repeats group 1's columns and operator mapping in slots 29 to 57, with the
         // enabled flag checked first. When the flag is false, every group 2 slot is flagged
         // whatever the selector and values are. Groups are checked independently, so groups 1 and
         // 2 can both place a condition on the same column.
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV118Seldelixwwds_18_ccsgrupoid2)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] like @lV118Seldelixwwds_18_ccsgrupoid2)");
         }
         else
         {
            GXPar[29] = 1;
         }
         // Operator 1 on the group ID in group 2, in the leading '%' form, bound to the group 2
         // value.
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV118Seldelixwwds_18_ccsgrupoid2)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] like '%' + @lV118Seldelixwwds_18_ccsgrupoid2)");
         }
         else
         {
            GXPar[30] = 1;
         }
         // The description filter again targets T2, bound to the group 2 description value.
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSGRUPODESCRIPCION") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV119Seldelixwwds_19_ccsgrupodescripcion2)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[VELRANEXGrupoDescripcion] like @lV119Seldelixwwds_19_ccsgrupodescripcion2)");
         }
         else
         {
            GXPar[31] = 1;
         }
         // Operator 1 on the description in group 2.
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSGRUPODESCRIPCION") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV119Seldelixwwds_19_ccsgrupodescripcion2)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[VELRANEXGrupoDescripcion] like '%' + @lV119Seldelixwwds_19_ccsgrupodescripcion2)");
         }
         else
         {
            GXPar[32] = 1;
         }
         // Numeric operators in group 2 map as in group 1: 0 for <, 1 for = and 2 for >. For
         // example, enabled true, selector VELRANEX_EMPRESA, operator 2 and value 3 adds
         // VELRANEX_Empresa > 3, leaves slot 35 at 0 and flags slots 33 and 34.
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV120Seldelixwwds_20_velranex_empresa2) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] < @AV120Seldelixwwds_20_velranex_empresa2)");
         }
         else
         {
            GXPar[33] = 1;
         }
         // Equality on VELRANEX_Empresa for group 2. It is skipped at value 0.
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV120Seldelixwwds_20_velranex_empresa2) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] = @AV120Seldelixwwds_20_velranex_empresa2)");
         }
         else
         {
            GXPar[34] = 1;
         }
         // Operator 2 for the group 2 company number.
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV120Seldelixwwds_20_velranex_empresa2) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] > @AV120Seldelixwwds_20_velranex_empresa2)");
         }
         else
         {
            GXPar[35] = 1;
         }
         // Company-name like for group 2, operator 0.
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV121Seldelixwwds_21_velranex_empresanombre2)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_EmpresaNombre] like @lV121Seldelixwwds_21_velranex_empresanombre2)");
         }
         else
         {
            GXPar[36] = 1;
         }
         // Company-name like with a leading '%' for group 2.
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV121Seldelixwwds_21_velranex_empresanombre2)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_EmpresaNombre] like '%' + @lV121Seldelixwwds_21_velranex_empresanombre2)");
         }
         else
         {
            GXPar[37] = 1;
         }
         // VELRANEX_Sucursal in the second group. Keep it distinct from VELRANEXSucursal at slots 46 to 48.
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV122Seldelixwwds_22_velranex_sucursal2) ) )
         {
            // Operator 0 gives VELRANEX_Sucursal < value in group 2.
            AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] < @AV122Seldelixwwds_22_velranex_sucursal2)");
         }
         else
         {
            GXPar[38] = 1;
         }
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV122Seldelixwwds_22_velranex_sucursal2) ) )
         {
            // Equality on VELRANEX_Sucursal in group 2.
            AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] = @AV122Seldelixwwds_22_velranex_sucursal2)");
         }
         else
         {
            GXPar[39] = 1;
         }
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV122Seldelixwwds_22_velranex_sucursal2) ) )
         {
            // Operator 2 on VELRANEX_Sucursal in group 2.
            AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] > @AV122Seldelixwwds_22_velranex_sucursal2)");
         }
         else
         {
            GXPar[40] = 1;
         }
         // Branch-name like for group 2, operator 0.
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV123Seldelixwwds_23_velranex_sucursalnombre2)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_SucursalNombre] like @lV123Seldelixwwds_23_velranex_sucursalnombre2)");
         }
         else
         {
            GXPar[41] = 1;
         }
         // Branch-name like with a leading '%' for group 2.
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV123Seldelixwwds_23_velranex_sucursalnombre2)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_SucursalNombre] like '%' + @lV123Seldelixwwds_23_velranex_sucursalnombre2)");
         }
         else
         {
            GXPar[42] = 1;
         }
         // VELRANEXCodigo comparisons for group 2 use slots 43 to 45. Operator 0 gives <.
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV124Seldelixwwds_24_ccscodigo2) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] < @AV124Seldelixwwds_24_ccscodigo2)");
         }
         else
         {
            GXPar[43] = 1;
         }
         // Equality on the code in group 2.
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV124Seldelixwwds_24_ccscodigo2) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] = @AV124Seldelixwwds_24_ccscodigo2)");
         }
         else
         {
            GXPar[44] = 1;
         }
         // Operator 2 gives > on the code in group 2.
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV124Seldelixwwds_24_ccscodigo2) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] > @AV124Seldelixwwds_24_ccscodigo2)");
         }
         else
         {
            GXPar[45] = 1;
         }
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSSUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV125Seldelixwwds_25_ccssucursal2) ) )
         {
            // VELRANEXSucursal < value in group 2.
            AddWhere(scmdbuf, "(T1.[VELRANEXSucursal] < @AV125Seldelixwwds_25_ccssucursal2)");
         }
         else
         {
            GXPar[46] = 1;
         }
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSSUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV125Seldelixwwds_25_ccssucursal2) ) )
         {
            // Equality on VELRANEXSucursal in group 2.
            AddWhere(scmdbuf, "(T1.[VELRANEXSucursal] = @AV125Seldelixwwds_25_ccssucursal2)");
         }
         else
         {
            GXPar[47] = 1;
         }
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSSUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV125Seldelixwwds_25_ccssucursal2) ) )
         {
            // Operator 2 on VELRANEXSucursal in group 2.
            AddWhere(scmdbuf, "(T1.[VELRANEXSucursal] > @AV125Seldelixwwds_25_ccssucursal2)");
         }
         else
         {
            GXPar[48] = 1;
         }
         // The group 2 date checks use slots 49 to 53 with the same four operators as group 1.
         // They are bound to the group 2 date values.
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV126Seldelixwwds_26_ccshomofecha2) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] < @AV126Seldelixwwds_26_ccshomofecha2)");
         }
         else
         {
            GXPar[49] = 1;
         }
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV126Seldelixwwds_26_ccshomofecha2) ) )
         {
            // Equality on the date in group 2.
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] = @AV126Seldelixwwds_26_ccshomofecha2)");
         }
         else
         {
            GXPar[50] = 1;
         }
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV126Seldelixwwds_26_ccshomofecha2) ) )
         {
            // Strict > on the date in group 2.
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] > @AV126Seldelixwwds_26_ccshomofecha2)");
         }
         else
         {
            GXPar[51] = 1;
         }
         // Lower bound of the group 2 range for operator 3. It depends only on the from date, not
         // on the _to date.
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV126Seldelixwwds_26_ccshomofecha2) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] >= @AV126Seldelixwwds_26_ccshomofecha2)");
         }
         else
         {
            GXPar[52] = 1;
         }
         // Upper bound of the group 2 range. When both dates are set and from is later than _to,
         // both conditions are added and no row can satisfy them together.
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV127Seldelixwwds_27_ccshomofecha_to2) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] <= @AV127Seldelixwwds_27_ccshomofecha_to2)");
         }
         else
         {
            GXPar[53] = 1;
         }
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOHORA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV128Seldelixwwds_28_ccshomohora2)) ) ) )
         {
            // Time-text like for group 2, operator 0.
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoHora] like @lV128Seldelixwwds_28_ccshomohora2)");
         }
         else
         {
            GXPar[54] = 1;
         }
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOHORA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV128Seldelixwwds_28_ccshomohora2)) ) ) )
         {
            // Time-text like with a leading '%' for group 2.
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoHora] like '%' + @lV128Seldelixwwds_28_ccshomohora2)");
         }
         else
         {
            GXPar[55] = 1;
         }
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOUSUARIO") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV129Seldelixwwds_29_ccshomousuario2)) ) ) )
         {
            // User-name like for group 2, operator 0.
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoUsuario] like @lV129Seldelixwwds_29_ccshomousuario2)");
         }
         else
         {
            GXPar[56] = 1;
         }
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOUSUARIO") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV129Seldelixwwds_29_ccshomousuario2)) ) ) )
         {
            // User-name like with a leading '%' for group 2. This check closes group 2 at slot 57.
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoUsuario] like '%' + @lV129Seldelixwwds_29_ccshomousuario2)");
         }
         else
         {
            GXPar[57] = 1;
         }
         // Group 3 mirrors group 2 in slots 58 to 86, gated by its own enabled flag. The flags of
         // groups 2 and 3 are independent, so group 3 can apply even when group 2 is disabled.
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV133Seldelixwwds_33_ccsgrupoid3)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] like @lV133Seldelixwwds_33_ccsgrupoid3)");
         }
         else
         {
            GXPar[58] = 1;
         }
         // Leading '%' form on the group ID for group 3.
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV133Seldelixwwds_33_ccsgrupoid3)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] like '%' + @lV133Seldelixwwds_33_ccsgrupoid3)");
         }
         else
         {
            GXPar[59] = 1;
         }
         // The description filter for group 3 reads T2, like the other groups.
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSGRUPODESCRIPCION") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV134Seldelixwwds_34_ccsgrupodescripcion3)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[VELRANEXGrupoDescripcion] like @lV134Seldelixwwds_34_ccsgrupodescripcion3)");
         }
         else
         {
            GXPar[60] = 1;
         }
         // Operator 1 on the description in group 3.
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSGRUPODESCRIPCION") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV134Seldelixwwds_34_ccsgrupodescripcion3)) ) ) )
         {
            AddWhere(scmdbuf, "(T2.[VELRANEXGrupoDescripcion] like '%' + @lV134Seldelixwwds_34_ccsgrupodescripcion3)");
         }
         else
         {
            GXPar[61] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV135Seldelixwwds_35_velranex_empresa3) ) )
         {
            // Operator 0 on VELRANEX_Empresa in group 3 gives <.
            AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] < @AV135Seldelixwwds_35_velranex_empresa3)");
         }
         else
         {
            GXPar[62] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV135Seldelixwwds_35_velranex_empresa3) ) )
         {
            // Equality on VELRANEX_Empresa in group 3.
            AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] = @AV135Seldelixwwds_35_velranex_empresa3)");
         }
         else
         {
            GXPar[63] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV135Seldelixwwds_35_velranex_empresa3) ) )
         {
            // Operator 2 on VELRANEX_Empresa in group 3.
            AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] > @AV135Seldelixwwds_35_velranex_empresa3)");
         }
         else
         {
            GXPar[64] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV136Seldelixwwds_36_velranex_empresanombre3)) ) ) )
         {
            // Company-name like for group 3, operator 0.
            AddWhere(scmdbuf, "(T1.[VELRANEX_EmpresaNombre] like @lV136Seldelixwwds_36_velranex_empresanombre3)");
         }
         else
         {
            GXPar[65] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV136Seldelixwwds_36_velranex_empresanombre3)) ) ) )
         {
            // Company-name like with a leading '%' for group 3.
            AddWhere(scmdbuf, "(T1.[VELRANEX_EmpresaNombre] like '%' + @lV136Seldelixwwds_36_velranex_empresanombre3)");
         }
         else
         {
            GXPar[66] = 1;
         }
         // VELRANEX_Sucursal in the third group, distinct from VELRANEXSucursal at slots 75 to 77.
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV137Seldelixwwds_37_velranex_sucursal3) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] < @AV137Seldelixwwds_37_velranex_sucursal3)");
         }
         else
         {
            GXPar[67] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV137Seldelixwwds_37_velranex_sucursal3) ) )
         {
            // Equality on VELRANEX_Sucursal in group 3.
            AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] = @AV137Seldelixwwds_37_velranex_sucursal3)");
         }
         else
         {
            GXPar[68] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV137Seldelixwwds_37_velranex_sucursal3) ) )
         {
            // Operator 2 on VELRANEX_Sucursal in group 3.
            AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] > @AV137Seldelixwwds_37_velranex_sucursal3)");
         }
         else
         {
            GXPar[69] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV138Seldelixwwds_38_velranex_sucursalnombre3)) ) ) )
         {
            // Branch-name like for group 3, operator 0.
            AddWhere(scmdbuf, "(T1.[VELRANEX_SucursalNombre] like @lV138Seldelixwwds_38_velranex_sucursalnombre3)");
         }
         else
         {
            GXPar[70] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV138Seldelixwwds_38_velranex_sucursalnombre3)) ) ) )
         {
            // Branch-name like with a leading '%' for group 3.
            AddWhere(scmdbuf, "(T1.[VELRANEX_SucursalNombre] like '%' + @lV138Seldelixwwds_38_velranex_sucursalnombre3)");
         }
         else
         {
            GXPar[71] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV139Seldelixwwds_39_ccscodigo3) ) )
         {
            // Code comparisons for group 3 use slots 72 to 74. Operator 0 gives <.
            AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] < @AV139Seldelixwwds_39_ccscodigo3)");
         }
         else
         {
            GXPar[72] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV139Seldelixwwds_39_ccscodigo3) ) )
         {
            // Equality on the code in group 3.
            AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] = @AV139Seldelixwwds_39_ccscodigo3)");
         }
         else
         {
            GXPar[73] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV139Seldelixwwds_39_ccscodigo3) ) )
         {
            // Operator 2 on the code in group 3.
            AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] > @AV139Seldelixwwds_39_ccscodigo3)");
         }
         else
         {
            GXPar[74] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSSUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV140Seldelixwwds_40_ccssucursal3) ) )
         {
            // VELRANEXSucursal < value in group 3.
            AddWhere(scmdbuf, "(T1.[VELRANEXSucursal] < @AV140Seldelixwwds_40_ccssucursal3)");
         }
         else
         {
            GXPar[75] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSSUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV140Seldelixwwds_40_ccssucursal3) ) )
         {
            // Equality on VELRANEXSucursal in group 3.
            AddWhere(scmdbuf, "(T1.[VELRANEXSucursal] = @AV140Seldelixwwds_40_ccssucursal3)");
         }
         else
         {
            GXPar[76] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSSUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV140Seldelixwwds_40_ccssucursal3) ) )
         {
            // Operator 2 on VELRANEXSucursal in group 3.
            AddWhere(scmdbuf, "(T1.[VELRANEXSucursal] > @AV140Seldelixwwds_40_ccssucursal3)");
         }
         else
         {
            GXPar[77] = 1;
         }
         // Group 3 date checks use slots 78 to 82. An unset date, DateTime.MinValue, skips every
         // one of them.
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV141Seldelixwwds_41_ccshomofecha3) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] < @AV141Seldelixwwds_41_ccshomofecha3)");
         }
         else
         {
            GXPar[78] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV141Seldelixwwds_41_ccshomofecha3) ) )
         {
            // Equality on the date in group 3.
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] = @AV141Seldelixwwds_41_ccshomofecha3)");
         }
         else
         {
            GXPar[79] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV141Seldelixwwds_41_ccshomofecha3) ) )
         {
            // Strict > on the date in group 3.
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] > @AV141Seldelixwwds_41_ccshomofecha3)");
         }
         else
         {
            GXPar[80] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV141Seldelixwwds_41_ccshomofecha3) ) )
         {
            // Lower bound of the group 3 range for operator 3.
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] >= @AV141Seldelixwwds_41_ccshomofecha3)");
         }
         else
         {
            GXPar[81] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV142Seldelixwwds_42_ccshomofecha_to3) ) )
         {
            // Upper bound of the group 3 range for operator 3.
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] <= @AV142Seldelixwwds_42_ccshomofecha_to3)");
         }
         else
         {
            GXPar[82] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOHORA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV143Seldelixwwds_43_ccshomohora3)) ) ) )
         {
            // Time-text like for group 3, operator 0.
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoHora] like @lV143Seldelixwwds_43_ccshomohora3)");
         }
         else
         {
            GXPar[83] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOHORA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV143Seldelixwwds_43_ccshomohora3)) ) ) )
         {
            // Time-text like with a leading '%' for group 3.
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoHora] like '%' + @lV143Seldelixwwds_43_ccshomohora3)");
         }
         else
         {
            GXPar[84] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOUSUARIO") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV144Seldelixwwds_44_ccshomousuario3)) ) ) )
         {
            // User-name like for group 3, operator 0.
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoUsuario] like @lV144Seldelixwwds_44_ccshomousuario3)");
         }
         else
         {
            GXPar[85] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOUSUARIO") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV144Seldelixwwds_44_ccshomousuario3)) ) ) )
         {
            // User-name like with a leading '%' for group 3. This check ends group 3 at slot 86.
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoUsuario] like '%' + @lV144Seldelixwwds_44_ccshomousuario3)");
         }
         else
         {
            GXPar[86] = 1;
         }
         // Per-column filters start here. They take no selector or operator and apply whenever
         // their values are set. For text columns the _sel value takes priority. The free-text
         // like is added only while _sel is empty, so a _sel of "AR" with text "A" gives only
         // tbCountry = "AR" and flags slot 87.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV146Seldelixwwds_46_tftbcountry_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV145Seldelixwwds_45_tftbcountry)) ) ) )
         {
            AddWhere(scmdbuf, "(T1.[tbCountry] like @lV145Seldelixwwds_45_tftbcountry)");
         }
         else
         {
            GXPar[87] = 1;
         }
         // An exact match when a value was chosen. Because the like check above requires _sel to
         // be empty, at most one of slots 87 and 88 stays 0.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV146Seldelixwwds_46_tftbcountry_sel)) ) )
         {
            AddWhere(scmdbuf, "(T1.[tbCountry] = @AV146Seldelixwwds_46_tftbcountry_sel)");
         }
         else
         {
            GXPar[88] = 1;
         }
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV148Seldelixwwds_48_tfccsgrupoid_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV147Seldelixwwds_47_tfccsgrupoid)) ) ) )
         {
            // Free-text like on the group ID. It is skipped when a _sel value is present or the
            // text trims to empty.
            AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] like @lV147Seldelixwwds_47_tfccsgrupoid)");
         }
         else
         {
            GXPar[89] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV148Seldelixwwds_48_tfccsgrupoid_sel)) ) )
         {
            // Equality on the chosen group ID, which takes priority over the like above.
            AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] = @AV148Seldelixwwds_48_tfccsgrupoid_sel)");
         }
         else
         {
            GXPar[90] = 1;
         }
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV150Seldelixwwds_50_tfccsgrupodescripcion_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV149Seldelixwwds_49_tfccsgrupodescripcion)) ) ) )
         {
            // Free-text like on the description, against T2.
            AddWhere(scmdbuf, "(T2.[VELRANEXGrupoDescripcion] like @lV149Seldelixwwds_49_tfccsgrupodescripcion)");
         }
         else
         {
            GXPar[91] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV150Seldelixwwds_50_tfccsgrupodescripcion_sel)) ) )
         {
            // Equality on the chosen description, against T2.
            AddWhere(scmdbuf, "(T2.[VELRANEXGrupoDescripcion] = @AV150Seldelixwwds_50_tfccsgrupodescripcion_sel)");
         }
         else
         {
            GXPar[92] = 1;
         }
         // Numeric column filters are inclusive ranges whose bounds are added separately. 0 leaves
         // a bound open. For example, from=5 and to=0 gives VELRANEX_Empresa >= 5 only. If from is
         // greater than to, no row matches.
         if ( ! (0==AV151Seldelixwwds_51_tfccs_empresa) )
         {
            // Lower bound on VELRANEX_Empresa, checked on its own.
            AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] >= @AV151Seldelixwwds_51_tfccs_empresa)");
         }
         else
         {
            GXPar[93] = 1;
         }
         if ( ! (0==AV152Seldelixwwds_52_tfccs_empresa_to) )
         {
            // Upper bound on VELRANEX_Empresa. When both bounds are 0, slots 93 and 94 are both
            // flagged and the column is unrestricted.
            AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] <= @AV152Seldelixwwds_52_tfccs_empresa_to)");
         }
         else
         {
            GXPar[94] = 1;
         }
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV154Seldelixwwds_54_tfccs_empresanombre_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV153Seldelixwwds_53_tfccs_empresanombre)) ) ) )
         {
            // Free-text like on the company name, used only while the _sel value is empty.
            AddWhere(scmdbuf, "(T1.[VELRANEX_EmpresaNombre] like @lV153Seldelixwwds_53_tfccs_empresanombre)");
         }
         else
         {
            GXPar[95] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV154Seldelixwwds_54_tfccs_empresanombre_sel)) ) )
         {
            // Equality on the chosen company name.
            AddWhere(scmdbuf, "(T1.[VELRANEX_EmpresaNombre] = @AV154Seldelixwwds_54_tfccs_empresanombre_sel)");
         }
         else
         {
            GXPar[96] = 1;
         }
         // Inclusive range on VELRANEX_Sucursal. 0 leaves that end open.
         if ( ! (0==AV155Seldelixwwds_55_tfccs_sucursal) )
         {
            // Lower bound on VELRANEX_Sucursal.
            AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] >= @AV155Seldelixwwds_55_tfccs_sucursal)");
         }
         else
         {
            GXPar[97] = 1;
         }
         if ( ! (0==AV156Seldelixwwds_56_tfccs_sucursal_to) )
         {
            // Upper bound on VELRANEX_Sucursal. For example, from 2 and to 4 adds both conditions
            // and keeps branches 2, 3 and 4.
            AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] <= @AV156Seldelixwwds_56_tfccs_sucursal_to)");
         }
         else
         {
            GXPar[98] = 1;
         }
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV158Seldelixwwds_58_tfccs_sucursalnombre_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV157Seldelixwwds_57_tfccs_sucursalnombre)) ) ) )
         {
            // Free-text like on the branch name, used only while the _sel value is empty.
            AddWhere(scmdbuf, "(T1.[VELRANEX_SucursalNombre] like @lV157Seldelixwwds_57_tfccs_sucursalnombre)");
         }
         else
         {
            GXPar[99] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV158Seldelixwwds_58_tfccs_sucursalnombre_sel)) ) )
         {
            // Equality on the chosen branch name.
            AddWhere(scmdbuf, "(T1.[VELRANEX_SucursalNombre] = @AV158Seldelixwwds_58_tfccs_sucursalnombre_sel)");
         }
         else
         {
            GXPar[100] = 1;
         }
         // Inclusive range on VELRANEXCodigo. A bound of 0 is ignored, so the range cannot start or end
         // at 0.
         if ( ! (0==AV159Seldelixwwds_59_tfccscodigo) )
         {
            // Lower bound on VELRANEXCodigo.
            AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] >= @AV159Seldelixwwds_59_tfccscodigo)");
         }
         else
         {
            GXPar[101] = 1;
         }
         if ( ! (0==AV160Seldelixwwds_60_tfccscodigo_to) )
         {
            // Upper bound on VELRANEXCodigo. With from 0 and to 50, only <= 50 is added and slot
            // 101 is flagged.
            AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] <= @AV160Seldelixwwds_60_tfccscodigo_to)");
         }
         else
         {
            GXPar[102] = 1;
         }
         // Inclusive range on VELRANEXSucursal, not VELRANEX_Sucursal.
         if ( ! (0==AV161Seldelixwwds_61_tfccssucursal) )
         {
            // Lower bound on VELRANEXSucursal.
            AddWhere(scmdbuf, "(T1.[VELRANEXSucursal] >= @AV161Seldelixwwds_61_tfccssucursal)");
         }
         else
         {
            GXPar[103] = 1;
         }
         if ( ! (0==AV162Seldelixwwds_62_tfccssucursal_to) )
         {
            // Upper bound on VELRANEXSucursal.
            AddWhere(scmdbuf, "(T1.[VELRANEXSucursal] <= @AV162Seldelixwwds_62_tfccssucursal_to)");
         }
         else
         {
            GXPar[104] = 1;
         }
         // The date range works like the numeric ranges, with DateTime.MinValue standing for an
         // open end. Each bound is inclusive.
         if ( ! (DateTime.MinValue==AV163Seldelixwwds_63_tfccshomofecha) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] >= @AV163Seldelixwwds_63_tfccshomofecha)");
         }
         else
         {
            GXPar[105] = 1;
         }
         // Upper date bound. With only this date set, every row up to and including it passes this
         // condition.
         if ( ! (DateTime.MinValue==AV164Seldelixwwds_64_tfccshomofecha_to) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] <= @AV164Seldelixwwds_64_tfccshomofecha_to)");
         }
         else
         {
            GXPar[106] = 1;
         }
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV166Seldelixwwds_66_tfccshomohora_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV165Seldelixwwds_65_tfccshomohora)) ) ) )
         {
            // Free-text like on the time text, used only while the _sel value is empty.
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoHora] like @lV165Seldelixwwds_65_tfccshomohora)");
         }
         else
         {
            GXPar[107] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV166Seldelixwwds_66_tfccshomohora_sel)) ) )
         {
            // Equality on the chosen time text.
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoHora] = @AV166Seldelixwwds_66_tfccshomohora_sel)");
         }
         else
         {
            GXPar[108] = 1;
         }
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV168Seldelixwwds_68_tfccshomousuario_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV167Seldelixwwds_67_tfccshomousuario)) ) ) )
         {
            // Free-text like on the user name, used only while the _sel value is empty.
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoUsuario] like @lV167Seldelixwwds_67_tfccshomousuario)");
         }
         else
         {
            GXPar[109] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV168Seldelixwwds_68_tfccshomousuario_sel)) ) )
         {
            // Equality on the chosen user name. Its flag at slot 110 is the last index of the
            // 111-slot array.
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoUsuario] = @AV168Seldelixwwds_68_tfccshomousuario_sel)");
         }
         else
         {
            GXPar[110] = 1;
         }
         // The collected conditions follow the join directly. When no condition was added the
         // builder is empty, and the SQL reads every joined row.
         sSelectString += scmdbuf.ToString();
         // The ORDER BY must come after all conditions. Appending it earlier would put the
         // condition text after the ORDER BY clause.
         sSelectString += " ORDER BY T1.[VELRANEXGrupoID]";
         // The SQL text is ready at this point, and GXPar already holds every flag.
         GXPar1[0] = sSelectString;
         GXPar1[1] = GXPar;
         // The same GXPar instance is returned, so each slot still marks whether its condition
         // appears in the SQL text beside it.
         return GXPar1 ;
      }
	}

}
