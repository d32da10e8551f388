/*
 * Builds the SQL text for one query over SeldeLix joined to PrideRix, together with a flag array
 * that records which optional filter clauses were left out. conditional_P00BA2 starts from a fixed
 * SELECT and FROM. It then tests 111 optional conditions in a fixed order, across three dynamic
 * filter slots and a set of per-column filters, and passes each active one to the inherited
 * AddWhere, which gathers them in one StringBuilder. Finally it appends the gathered WHERE text
 * and an ORDER BY on country, and returns the text and the flags as a two-element object array.
 */
using System;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Search;
using GeneXus.Storage;
namespace GeneXus.Programs
{
   public partial class seldelixwwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Each optional condition is driven in one of two ways. The three slots use a selector, an
      /// operator code and a value. The per-column filters use a typed value plus an optional
      /// exact-match value. A condition enters the query only when its value is set: text that is
      /// not blank after trailing spaces are trimmed, a number other than 0, or a date other than
      /// DateTime.MinValue. The command text holds only fixed fragments and parameter names. So it
      /// depends on which conditions are active and not on their values, and two calls with the
      /// same active set produce the same text.
      /// </summary>
      protected Object[] conditional_P00BA2( IGxContext context ,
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
                                             System.DateTime AV111Seldelixwwds_11_ccshomofecha1 ,
                                             System.DateTime AV112Seldelixwwds_12_ccshomofecha_to1 ,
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
                                             System.DateTime AV126Seldelixwwds_26_ccshomofecha2 ,
                                             System.DateTime AV127Seldelixwwds_27_ccshomofecha_to2 ,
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
                                             System.DateTime AV141Seldelixwwds_41_ccshomofecha3 ,
                                             System.DateTime AV142Seldelixwwds_42_ccshomofecha_to3 ,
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
                                             System.DateTime AV163Seldelixwwds_63_tfccshomofecha ,
                                             System.DateTime AV164Seldelixwwds_64_tfccshomofecha_to ,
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
                                             System.DateTime A1121VELRANEXHomoFecha ,
                                             string A1122VELRANEXHomoHora ,
                                             string A1123VELRANEXHomoUsuario ,
                                             string A1tbCountry )
      {
         // Starts empty on each call. If no condition is active it stays empty. The query then
         // returns every joined row sorted by country, and every entry of the flag array ends up
         // as 1.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         // Holds the command text as it grows: SELECT and FROM first, then the gathered WHERE
         // part, then the ORDER BY. That order is needed because SQL requires WHERE to come before
         // ORDER BY.
         string scmdbuf;
         // Has one entry per optional condition, indexed in the order the checks run below.
         // Indices 0 to 28 belong to slot 1, 29 to 57 to slot 2, 58 to 86 to slot 3, and 87 to 110
         // to the per-column filters. A new short array starts at 0, so an entry left at 0 marks a
         // clause that was added and an entry set to 1 marks one that was skipped. Inserting or
         // removing a check shifts every later index and needs the array length changed to match.
         short[] GXv_int56 = new short[111];
         // Two slots, filled just before the return: element 0 gets the command text and element 1
         // gets the flag array.
         Object[] GXv_Object57 = new Object[2];
         // The inner join on both tbCountry and VELRANEXGrupoID leaves out any SeldeLix row
         // that has no PrideRix row with the same country and group, whatever filters are chosen.
         // The group description filters below read T2, so they depend on this join. The selected
         // column order is fixed here, so a change must match whatever reads the columns by
         // position.
         scmdbuf = "SELECT T1.[tbCountry], T1.[VELRANEXHomoUsuario], T1.[VELRANEXHomoHora], T1.[VELRANEXHomoFecha], T1.[VELRANEXSucursal], T1.[VELRANEXCodigo], " +
         " T1.[VELRANEX_SucursalNombre], T1.[VELRANEX_Sucursal], T1.[VELRANEX_EmpresaNombre], T1.[VELRANEX_Empresa], T2.[VELRANEXGrupoDescripcion], T1.[VELRANEXGrupoID] FROM ([SeldeLix] " +
         " T1 INNER JOIN [PrideRix] T2 ON T2.[tbCountry] = T1.[tbCountry] AND T2.[VELRANEXGrupoID] = T1.[VELRANEXGrupoID])";
         // Slot 1 has no enabled flag, so it applies whenever its selector, operator and value
         // qualify; slots 2 and 3 add an enabled test in front. With operator 0 the SQL puts no
         // wildcard around the parameter, so any pattern characters must already be in the
         // parameter value. A value made only of spaces counts as blank and adds nothing.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV103Seldelixwwds_3_ccsgrupoid1)) ) )
         {
            // Every clause is wrapped in its own parentheses, so each one stays a self-contained
            // condition when AddWhere strings the clauses together.
            AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV103Seldelixwwds_3_ccsgrupoid1)");
         }
         else
         {
            // The operator holds a single value, so for any one selector only one operator branch
            // can fire, and of flags 0 and 1 at most one stays 0. The one exception is date
            // operator 3, which can add its lower and upper bound together.
            GXv_int56[0] = 1;
         }
         // Operator 1 puts '%' in front of the parameter, so the value may match starting at any
         // position in VELRANEXGrupoID. Whether the match must reach the end of the column depends
         // on what the value itself ends with. This branch uses the same parameter name as the
         // operator 0 branch, and only one of the two can fire.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV103Seldelixwwds_3_ccsgrupoid1)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV103Seldelixwwds_3_ccsgrupoid1)");
         }
         else
         {
            GXv_int56[1] = 1;
         }
         // Same two text operators as for the group ID, applied to the description column from
         // PrideRix; these use flags 2 and 3.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPODESCRIPCION") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV104Seldelixwwds_4_ccsgrupodescripcion1)) ) )
         {
            AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like @lV104Seldelixwwds_4_ccsgrupodescripcion1)");
         }
         else
         {
            GXv_int56[2] = 1;
         }
         // Operator 1 on the description leads with '%', just like the group ID case, so the typed
         // text may appear anywhere inside VELRANEXGrupoDescripcion.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPODESCRIPCION") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV104Seldelixwwds_4_ccsgrupodescripcion1)) ) )
         {
            AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like '%' + @lV104Seldelixwwds_4_ccsgrupodescripcion1)");
         }
         else
         {
            GXv_int56[3] = 1;
         }
         // For numeric columns the operator codes mean 0 for '<', 1 for '=' and 2 for '>'. A value
         // of 0 means "not set" and adds no clause, so the dynamic filter can never test against 0
         // itself. For example, choosing '=' with 0 returns all rows instead of rows whose
         // VELRANEX_Empresa is 0.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV105Seldelixwwds_5_velranex_empresa1) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] < @AV105Seldelixwwds_5_velranex_empresa1)");
         }
         else
         {
            // Suppose the selector is VELRANEX_EMPRESA but the operator is something other than 0,
            // 1 or 2. Then all three branches fail, flags 4 to 6 become 1, and the slot adds no
            // clause, so an unexpected operator acts like an unset filter.
            GXv_int56[4] = 1;
         }
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV105Seldelixwwds_5_velranex_empresa1) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] = @AV105Seldelixwwds_5_velranex_empresa1)");
         }
         else
         {
            GXv_int56[5] = 1;
         }
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV105Seldelixwwds_5_velranex_empresa1) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] > @AV105Seldelixwwds_5_velranex_empresa1)");
         }
         else
         {
            GXv_int56[6] = 1;
         }
         // Text selectors only recognise operators 0 and 1. For example, operator 2 with
         // VELRANEX_EMPRESANOMBRE satisfies neither branch, so flags 7 and 8 are both set and
         // nothing is added.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV106Seldelixwwds_6_velranex_empresanombre1)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like @lV106Seldelixwwds_6_velranex_empresanombre1)");
         }
         else
         {
            GXv_int56[7] = 1;
         }
         // Contains-style match on the company name, using the same parameter as the operator 0
         // branch.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV106Seldelixwwds_6_velranex_empresanombre1)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like '%' + @lV106Seldelixwwds_6_velranex_empresanombre1)");
         }
         else
         {
            GXv_int56[8] = 1;
         }
         // Same numeric operator scheme and zero-means-unset rule as VELRANEX_EMPRESA, applied to
         // VELRANEX_Sucursal. The VELRANEX_SUCURSAL selector here and the CCSSUCURSAL selector further down
         // name different columns, so they must not be merged.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV107Seldelixwwds_7_velranex_sucursal1) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] < @AV107Seldelixwwds_7_velranex_sucursal1)");
         }
         else
         {
            GXv_int56[9] = 1;
         }
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV107Seldelixwwds_7_velranex_sucursal1) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] = @AV107Seldelixwwds_7_velranex_sucursal1)");
         }
         else
         {
            GXv_int56[10] = 1;
         }
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV107Seldelixwwds_7_velranex_sucursal1) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] > @AV107Seldelixwwds_7_velranex_sucursal1)");
         }
         else
         {
            GXv_int56[11] = 1;
         }
         // Same two text operators for the branch name column; these use flags 12 and 13.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV108Seldelixwwds_8_velranex_sucursalnombre1)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like @lV108Seldelixwwds_8_velranex_sucursalnombre1)");
         }
         else
         {
            GXv_int56[12] = 1;
         }
         // Operator 1 on the branch name leads with '%', so the text may sit anywhere in the
         // stored name.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV108Seldelixwwds_8_velranex_sucursalnombre1)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like '%' + @lV108Seldelixwwds_8_velranex_sucursalnombre1)");
         }
         else
         {
            GXv_int56[13] = 1;
         }
         // Same numeric scheme for VELRANEXCodigo: 0 for '<', 1 for '=', 2 for '>', and a value of 0 is
         // ignored.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV109Seldelixwwds_9_ccscodigo1) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXCodigo] < @AV109Seldelixwwds_9_ccscodigo1)");
         }
         else
         {
            GXv_int56[14] = 1;
         }
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV109Seldelixwwds_9_ccscodigo1) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXCodigo] = @AV109Seldelixwwds_9_ccscodigo1)");
         }
         else
         {
            GXv_int56[15] = 1;
         }
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV109Seldelixwwds_9_ccscodigo1) ) )
         {
            // With operator 2 and value 7, for example, only rows whose VELRANEXCodigo is 8 or
            // more pass, and flag 16 stays 0.
            AddWhere(sWhereString, "(T1.[VELRANEXCodigo] > @AV109Seldelixwwds_9_ccscodigo1)");
         }
         else
         {
            GXv_int56[16] = 1;
         }
         // Same numeric scheme for VELRANEXSucursal, which is a separate column from VELRANEX_Sucursal.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSSUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV110Seldelixwwds_10_ccssucursal1) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXSucursal] < @AV110Seldelixwwds_10_ccssucursal1)");
         }
         else
         {
            GXv_int56[17] = 1;
         }
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSSUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV110Seldelixwwds_10_ccssucursal1) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXSucursal] = @AV110Seldelixwwds_10_ccssucursal1)");
         }
         else
         {
            GXv_int56[18] = 1;
         }
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSSUCURSAL") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV110Seldelixwwds_10_ccssucursal1) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXSucursal] > @AV110Seldelixwwds_10_ccssucursal1)");
         }
         else
         {
            GXv_int56[19] = 1;
         }
         // For dates, DateTime.MinValue means "not set". Operators 0 to 2 compare strictly or
         // exactly, and '=' matches whatever precision VELRANEXHomoFecha is stored with. Operator 3 is
         // a closed range that uses a second value.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV111Seldelixwwds_11_ccshomofecha1) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] < @AV111Seldelixwwds_11_ccshomofecha1)");
         }
         else
         {
            GXv_int56[20] = 1;
         }
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV111Seldelixwwds_11_ccshomofecha1) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] = @AV111Seldelixwwds_11_ccshomofecha1)");
         }
         else
         {
            GXv_int56[21] = 1;
         }
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV111Seldelixwwds_11_ccshomofecha1) ) )
         {
            // A strictly later date, so a row stored exactly at the given date does not pass this
            // clause.
            AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] > @AV111Seldelixwwds_11_ccshomofecha1)");
         }
         else
         {
            GXv_int56[22] = 1;
         }
         // The two bounds of operator 3 are tested separately. With only the from date set, flag
         // 23 stays 0, flag 24 becomes 1, and the clause is an open-ended lower bound. With only
         // the to date set, the reverse happens.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV111Seldelixwwds_11_ccshomofecha1) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] >= @AV111Seldelixwwds_11_ccshomofecha1)");
         }
         else
         {
            GXv_int56[23] = 1;
         }
         // This upper bound is the only place in slot 1 that reads the second date argument.
         // Operators 0 to 2 ignore that argument even when it is set.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV112Seldelixwwds_12_ccshomofecha_to1) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] <= @AV112Seldelixwwds_12_ccshomofecha_to1)");
         }
         else
         {
            GXv_int56[24] = 1;
         }
         // VELRANEXHomoHora is matched as text with like, not compared as a time. Ranges and '<' or '>'
         // are therefore not offered for it, and the match follows the stored text form.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOHORA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV113Seldelixwwds_13_ccshomohora1)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like @lV113Seldelixwwds_13_ccshomohora1)");
         }
         else
         {
            GXv_int56[25] = 1;
         }
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOHORA") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV113Seldelixwwds_13_ccshomohora1)) ) )
         {
            // Contains-style match on the stored hour text, using the same parameter as the
            // operator 0 branch.
            AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like '%' + @lV113Seldelixwwds_13_ccshomohora1)");
         }
         else
         {
            GXv_int56[26] = 1;
         }
         // The user text match works like the other text selectors. These are the last two
         // conditions of slot 1, flags 27 and 28; slot 2 starts at flag 29.
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOUSUARIO") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV114Seldelixwwds_14_ccshomousuario1)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like @lV114Seldelixwwds_14_ccshomousuario1)");
         }
         else
         {
            GXv_int56[27] = 1;
         }
         if ( ( StringUtil.StrCmp(AV101Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOUSUARIO") == 0 ) && ( AV102Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV114Seldelixwwds_14_ccshomousuario1)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like '%' + @lV114Seldelixwwds_14_ccshomousuario1)");
         }
         else
         {
            GXv_int56[28] = 1;
         }
         // Slot 2 is considered only when its enabled flag is true. With the flag false, every one
         // of its 29 checks fails, so flags 29 to 57 are all set to 1 even if a selector and value
         // were supplied. Its checks repeat slot 1's layout and rules, with flag indices raised by
         // 29.
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV118Seldelixwwds_18_ccsgrupoid2)) ) )
         {
            // Each slot has its own parameter names. So if slot 1 and slot 2 use the same selector
            // and operator, they add two separate clauses, one per value, and both go into the
            // WHERE text.
            AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV118Seldelixwwds_18_ccsgrupoid2)");
         }
         else
         {
            GXv_int56[29] = 1;
         }
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV118Seldelixwwds_18_ccsgrupoid2)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV118Seldelixwwds_18_ccsgrupoid2)");
         }
         else
         {
            GXv_int56[30] = 1;
         }
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSGRUPODESCRIPCION") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV119Seldelixwwds_19_ccsgrupodescripcion2)) ) )
         {
            // The description filter in slot 2 reads T2, as in slot 1; these use flags 31 and 32.
            AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like @lV119Seldelixwwds_19_ccsgrupodescripcion2)");
         }
         else
         {
            GXv_int56[31] = 1;
         }
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSGRUPODESCRIPCION") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV119Seldelixwwds_19_ccsgrupodescripcion2)) ) )
         {
            AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like '%' + @lV119Seldelixwwds_19_ccsgrupodescripcion2)");
         }
         else
         {
            GXv_int56[32] = 1;
         }
         // Two slots on one column combine into a range. For example, slot 1 with
         // VELRANEX_EMPRESA, operator 2 and value 5, plus slot 2 with operator 0 and value 10,
         // adds both "> 5" and "< 10". With both applied, only values 6 to 9 pass.
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV120Seldelixwwds_20_velranex_empresa2) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] < @AV120Seldelixwwds_20_velranex_empresa2)");
         }
         else
         {
            GXv_int56[33] = 1;
         }
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV120Seldelixwwds_20_velranex_empresa2) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] = @AV120Seldelixwwds_20_velranex_empresa2)");
         }
         else
         {
            GXv_int56[34] = 1;
         }
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV120Seldelixwwds_20_velranex_empresa2) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] > @AV120Seldelixwwds_20_velranex_empresa2)");
         }
         else
         {
            GXv_int56[35] = 1;
         }
         // The company name in slot 2 uses flags 36 and 37. A numeric operator here adds nothing.
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV121Seldelixwwds_21_velranex_empresanombre2)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like @lV121Seldelixwwds_21_velranex_empresanombre2)");
         }
         else
         {
            GXv_int56[36] = 1;
         }
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV121Seldelixwwds_21_velranex_empresanombre2)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like '%' + @lV121Seldelixwwds_21_velranex_empresanombre2)");
         }
         else
         {
            GXv_int56[37] = 1;
         }
         // This is VELRANEX_Sucursal again, not VELRANEXSucursal; it uses flags 38 to 40.
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV122Seldelixwwds_22_velranex_sucursal2) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] < @AV122Seldelixwwds_22_velranex_sucursal2)");
         }
         else
         {
            GXv_int56[38] = 1;
         }
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV122Seldelixwwds_22_velranex_sucursal2) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] = @AV122Seldelixwwds_22_velranex_sucursal2)");
         }
         else
         {
            GXv_int56[39] = 1;
         }
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV122Seldelixwwds_22_velranex_sucursal2) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] > @AV122Seldelixwwds_22_velranex_sucursal2)");
         }
         else
         {
            GXv_int56[40] = 1;
         }
         // The branch name in slot 2 uses flags 41 and 42.
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV123Seldelixwwds_23_velranex_sucursalnombre2)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like @lV123Seldelixwwds_23_velranex_sucursalnombre2)");
         }
         else
         {
            GXv_int56[41] = 1;
         }
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV123Seldelixwwds_23_velranex_sucursalnombre2)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like '%' + @lV123Seldelixwwds_23_velranex_sucursalnombre2)");
         }
         else
         {
            GXv_int56[42] = 1;
         }
         // VELRANEXCodigo in slot 2 follows the same three operators and zero rule as slot 1; it
         // uses flags 43 to 45.
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV124Seldelixwwds_24_ccscodigo2) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXCodigo] < @AV124Seldelixwwds_24_ccscodigo2)");
         }
         else
         {
            GXv_int56[43] = 1;
         }
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV124Seldelixwwds_24_ccscodigo2) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXCodigo] = @AV124Seldelixwwds_24_ccscodigo2)");
         }
         else
         {
            GXv_int56[44] = 1;
         }
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV124Seldelixwwds_24_ccscodigo2) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXCodigo] > @AV124Seldelixwwds_24_ccscodigo2)");
         }
         else
         {
            GXv_int56[45] = 1;
         }
         // CCSSUCURSAL maps to the VELRANEXSucursal column; it uses flags 46 to 48.
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSSUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV125Seldelixwwds_25_ccssucursal2) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXSucursal] < @AV125Seldelixwwds_25_ccssucursal2)");
         }
         else
         {
            GXv_int56[46] = 1;
         }
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSSUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV125Seldelixwwds_25_ccssucursal2) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXSucursal] = @AV125Seldelixwwds_25_ccssucursal2)");
         }
         else
         {
            GXv_int56[47] = 1;
         }
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSSUCURSAL") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV125Seldelixwwds_25_ccssucursal2) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXSucursal] > @AV125Seldelixwwds_25_ccssucursal2)");
         }
         else
         {
            GXv_int56[48] = 1;
         }
         // Slot 2 dates use AV126 for operators 0 to 3 and use AV127 only as the upper bound of
         // operator 3. They cover flags 49 to 53.
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV126Seldelixwwds_26_ccshomofecha2) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] < @AV126Seldelixwwds_26_ccshomofecha2)");
         }
         else
         {
            GXv_int56[49] = 1;
         }
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV126Seldelixwwds_26_ccshomofecha2) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] = @AV126Seldelixwwds_26_ccshomofecha2)");
         }
         else
         {
            GXv_int56[50] = 1;
         }
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV126Seldelixwwds_26_ccshomofecha2) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] > @AV126Seldelixwwds_26_ccshomofecha2)");
         }
         else
         {
            GXv_int56[51] = 1;
         }
         // Inclusive lower bound of the slot 2 range; it is skipped on its own when AV126 is
         // DateTime.MinValue.
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV126Seldelixwwds_26_ccshomofecha2) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] >= @AV126Seldelixwwds_26_ccshomofecha2)");
         }
         else
         {
            GXv_int56[52] = 1;
         }
         // As in slot 1, this upper bound is checked on its own. So a slot 2 range with only a to
         // date becomes a plain "<=" clause.
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV127Seldelixwwds_27_ccshomofecha_to2) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] <= @AV127Seldelixwwds_27_ccshomofecha_to2)");
         }
         else
         {
            GXv_int56[53] = 1;
         }
         // Hour text in slot 2 is matched with like, as in slot 1; it uses flags 54 and 55.
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOHORA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV128Seldelixwwds_28_ccshomohora2)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like @lV128Seldelixwwds_28_ccshomohora2)");
         }
         else
         {
            GXv_int56[54] = 1;
         }
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOHORA") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV128Seldelixwwds_28_ccshomohora2)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like '%' + @lV128Seldelixwwds_28_ccshomohora2)");
         }
         else
         {
            GXv_int56[55] = 1;
         }
         // The user text uses the last two conditions of slot 2, flags 56 and 57.
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOUSUARIO") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV129Seldelixwwds_29_ccshomousuario2)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like @lV129Seldelixwwds_29_ccshomousuario2)");
         }
         else
         {
            GXv_int56[56] = 1;
         }
         if ( AV115Seldelixwwds_15_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV116Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOUSUARIO") == 0 ) && ( AV117Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV129Seldelixwwds_29_ccshomousuario2)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like '%' + @lV129Seldelixwwds_29_ccshomousuario2)");
         }
         else
         {
            GXv_int56[57] = 1;
         }
         // Slot 3 depends only on its own enabled flag, not on slot 2's, so slot 3 can add clauses
         // while slot 2 is off. It repeats the same 29-check layout with flags 58 to 86.
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV133Seldelixwwds_33_ccsgrupoid3)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV133Seldelixwwds_33_ccsgrupoid3)");
         }
         else
         {
            GXv_int56[58] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV133Seldelixwwds_33_ccsgrupoid3)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV133Seldelixwwds_33_ccsgrupoid3)");
         }
         else
         {
            GXv_int56[59] = 1;
         }
         // The description in slot 3 reads T2 as in the other slots; it uses flags 60 and 61.
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSGRUPODESCRIPCION") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV134Seldelixwwds_34_ccsgrupodescripcion3)) ) )
         {
            AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like @lV134Seldelixwwds_34_ccsgrupodescripcion3)");
         }
         else
         {
            GXv_int56[60] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSGRUPODESCRIPCION") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV134Seldelixwwds_34_ccsgrupodescripcion3)) ) )
         {
            AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like '%' + @lV134Seldelixwwds_34_ccsgrupodescripcion3)");
         }
         else
         {
            GXv_int56[61] = 1;
         }
         // The company number in slot 3 uses flags 62 to 64. A value of 0, or an operator outside
         // 0 to 2, adds nothing.
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV135Seldelixwwds_35_velranex_empresa3) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] < @AV135Seldelixwwds_35_velranex_empresa3)");
         }
         else
         {
            GXv_int56[62] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV135Seldelixwwds_35_velranex_empresa3) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] = @AV135Seldelixwwds_35_velranex_empresa3)");
         }
         else
         {
            GXv_int56[63] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV135Seldelixwwds_35_velranex_empresa3) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] > @AV135Seldelixwwds_35_velranex_empresa3)");
         }
         else
         {
            GXv_int56[64] = 1;
         }
         // The company name in slot 3 uses flags 65 and 66.
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Seldelixwwds_36_velranex_empresanombre3)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like @lV136Seldelixwwds_36_velranex_empresanombre3)");
         }
         else
         {
            GXv_int56[65] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Seldelixwwds_36_velranex_empresanombre3)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like '%' + @lV136Seldelixwwds_36_velranex_empresanombre3)");
         }
         else
         {
            GXv_int56[66] = 1;
         }
         // The VELRANEX_Sucursal column in slot 3 uses flags 67 to 69.
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV137Seldelixwwds_37_velranex_sucursal3) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] < @AV137Seldelixwwds_37_velranex_sucursal3)");
         }
         else
         {
            GXv_int56[67] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV137Seldelixwwds_37_velranex_sucursal3) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] = @AV137Seldelixwwds_37_velranex_sucursal3)");
         }
         else
         {
            GXv_int56[68] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV137Seldelixwwds_37_velranex_sucursal3) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] > @AV137Seldelixwwds_37_velranex_sucursal3)");
         }
         else
         {
            GXv_int56[69] = 1;
         }
         // The branch name in slot 3 uses flags 70 and 71.
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV138Seldelixwwds_38_velranex_sucursalnombre3)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like @lV138Seldelixwwds_38_velranex_sucursalnombre3)");
         }
         else
         {
            GXv_int56[70] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV138Seldelixwwds_38_velranex_sucursalnombre3)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like '%' + @lV138Seldelixwwds_38_velranex_sucursalnombre3)");
         }
         else
         {
            GXv_int56[71] = 1;
         }
         // VELRANEXCodigo in slot 3 uses flags 72 to 74.
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV139Seldelixwwds_39_ccscodigo3) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXCodigo] < @AV139Seldelixwwds_39_ccscodigo3)");
         }
         else
         {
            GXv_int56[72] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV139Seldelixwwds_39_ccscodigo3) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXCodigo] = @AV139Seldelixwwds_39_ccscodigo3)");
         }
         else
         {
            GXv_int56[73] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV139Seldelixwwds_39_ccscodigo3) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXCodigo] > @AV139Seldelixwwds_39_ccscodigo3)");
         }
         else
         {
            GXv_int56[74] = 1;
         }
         // CCSSUCURSAL in slot 3 targets VELRANEXSucursal and uses flags 75 to 77.
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSSUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV140Seldelixwwds_40_ccssucursal3) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXSucursal] < @AV140Seldelixwwds_40_ccssucursal3)");
         }
         else
         {
            GXv_int56[75] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSSUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV140Seldelixwwds_40_ccssucursal3) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXSucursal] = @AV140Seldelixwwds_40_ccssucursal3)");
         }
         else
         {
            GXv_int56[76] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSSUCURSAL") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV140Seldelixwwds_40_ccssucursal3) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXSucursal] > @AV140Seldelixwwds_40_ccssucursal3)");
         }
         else
         {
            GXv_int56[77] = 1;
         }
         // Slot 3 dates cover flags 78 to 82. AV141 is the main date and AV142 only bounds
         // operator 3 from above.
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV141Seldelixwwds_41_ccshomofecha3) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] < @AV141Seldelixwwds_41_ccshomofecha3)");
         }
         else
         {
            GXv_int56[78] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV141Seldelixwwds_41_ccshomofecha3) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] = @AV141Seldelixwwds_41_ccshomofecha3)");
         }
         else
         {
            GXv_int56[79] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV141Seldelixwwds_41_ccshomofecha3) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] > @AV141Seldelixwwds_41_ccshomofecha3)");
         }
         else
         {
            GXv_int56[80] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV141Seldelixwwds_41_ccshomofecha3) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] >= @AV141Seldelixwwds_41_ccshomofecha3)");
         }
         else
         {
            GXv_int56[81] = 1;
         }
         // Suppose a slot 3 operator 3 range has its from date after its to date. Both clauses are
         // still added, and no row can satisfy both.
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV142Seldelixwwds_42_ccshomofecha_to3) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] <= @AV142Seldelixwwds_42_ccshomofecha_to3)");
         }
         else
         {
            GXv_int56[82] = 1;
         }
         // Hour text in slot 3 uses flags 83 and 84.
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOHORA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV143Seldelixwwds_43_ccshomohora3)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like @lV143Seldelixwwds_43_ccshomohora3)");
         }
         else
         {
            GXv_int56[83] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOHORA") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV143Seldelixwwds_43_ccshomohora3)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like '%' + @lV143Seldelixwwds_43_ccshomohora3)");
         }
         else
         {
            GXv_int56[84] = 1;
         }
         // The user text uses the last conditions of slot 3, flags 85 and 86.
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOUSUARIO") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV144Seldelixwwds_44_ccshomousuario3)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like @lV144Seldelixwwds_44_ccshomousuario3)");
         }
         else
         {
            GXv_int56[85] = 1;
         }
         if ( AV130Seldelixwwds_30_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV131Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOUSUARIO") == 0 ) && ( AV132Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV144Seldelixwwds_44_ccshomousuario3)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like '%' + @lV144Seldelixwwds_44_ccshomousuario3)");
         }
         else
         {
            GXv_int56[86] = 1;
         }
         // Per-column filters start here at flag 87. They have no selector, operator or enabled
         // flag, so each applies whenever its own value is set. Each text column pairs a typed
         // value, matched with like, with a _sel value, matched with '='. The like branch runs
         // only while the _sel value is blank.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV146Seldelixwwds_46_tftbcountry_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV145Seldelixwwds_45_tftbcountry)) ) )
         {
            AddWhere(sWhereString, "(T1.[tbCountry] like @lV145Seldelixwwds_45_tftbcountry)");
         }
         else
         {
            GXv_int56[87] = 1;
         }
         // When the _sel value is set, it takes precedence: this equality clause is added and the
         // like clause above is skipped. For example, a _sel of X together with a typed Y gives
         // only the equality test against X. So at most one of flags 87 and 88 stays 0, and both
         // are 1 when both values are blank.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV146Seldelixwwds_46_tftbcountry_sel)) )
         {
            AddWhere(sWhereString, "(T1.[tbCountry] = @AV146Seldelixwwds_46_tftbcountry_sel)");
         }
         else
         {
            GXv_int56[88] = 1;
         }
         // The group ID pair uses flags 89 and 90, with the same precedence for the _sel value.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV148Seldelixwwds_48_tfccsgrupoid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Seldelixwwds_47_tfccsgrupoid)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV147Seldelixwwds_47_tfccsgrupoid)");
         }
         else
         {
            GXv_int56[89] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Seldelixwwds_48_tfccsgrupoid_sel)) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] = @AV148Seldelixwwds_48_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int56[90] = 1;
         }
         // The description pair on T2 uses flags 91 and 92; it depends on the PrideRix join like
         // the dynamic description filters.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV150Seldelixwwds_50_tfccsgrupodescripcion_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV149Seldelixwwds_49_tfccsgrupodescripcion)) ) )
         {
            AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] like @lV149Seldelixwwds_49_tfccsgrupodescripcion)");
         }
         else
         {
            GXv_int56[91] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150Seldelixwwds_50_tfccsgrupodescripcion_sel)) )
         {
            AddWhere(sWhereString, "(T2.[VELRANEXGrupoDescripcion] = @AV150Seldelixwwds_50_tfccsgrupodescripcion_sel)");
         }
         else
         {
            GXv_int56[92] = 1;
         }
         // Numeric column ranges use two independent inclusive bounds, and 0 on either side means
         // that side is open. For example, a from of 3 and a to of 0 gives VELRANEX_Empresa >= 3 with
         // no upper limit. A range whose from is above its to is passed as is and matches nothing.
         if ( ! (0==AV151Seldelixwwds_51_tfccs_empresa) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] >= @AV151Seldelixwwds_51_tfccs_empresa)");
         }
         else
         {
            GXv_int56[93] = 1;
         }
         // Upper inclusive bound for VELRANEX_Empresa. Because 0 means unset, a range that should end
         // at 0 cannot be expressed.
         if ( ! (0==AV152Seldelixwwds_52_tfccs_empresa_to) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_Empresa] <= @AV152Seldelixwwds_52_tfccs_empresa_to)");
         }
         else
         {
            GXv_int56[94] = 1;
         }
         // The company name pair uses flags 95 and 96; the _sel value again overrides the typed
         // text.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV154Seldelixwwds_54_tfccs_empresanombre_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Seldelixwwds_53_tfccs_empresanombre)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] like @lV153Seldelixwwds_53_tfccs_empresanombre)");
         }
         else
         {
            GXv_int56[95] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Seldelixwwds_54_tfccs_empresanombre_sel)) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_EmpresaNombre] = @AV154Seldelixwwds_54_tfccs_empresanombre_sel)");
         }
         else
         {
            GXv_int56[96] = 1;
         }
         // VELRANEX_Sucursal range. Each bound is skipped at 0 and inclusive otherwise.
         if ( ! (0==AV155Seldelixwwds_55_tfccs_sucursal) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] >= @AV155Seldelixwwds_55_tfccs_sucursal)");
         }
         else
         {
            GXv_int56[97] = 1;
         }
         // Inclusive upper bound of the VELRANEX_Sucursal range. It is checked independently of
         // the lower bound above.
         if ( ! (0==AV156Seldelixwwds_56_tfccs_sucursal_to) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_Sucursal] <= @AV156Seldelixwwds_56_tfccs_sucursal_to)");
         }
         else
         {
            GXv_int56[98] = 1;
         }
         // The branch name pair uses flags 99 and 100.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV158Seldelixwwds_58_tfccs_sucursalnombre_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Seldelixwwds_57_tfccs_sucursalnombre)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] like @lV157Seldelixwwds_57_tfccs_sucursalnombre)");
         }
         else
         {
            GXv_int56[99] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Seldelixwwds_58_tfccs_sucursalnombre_sel)) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEX_SucursalNombre] = @AV158Seldelixwwds_58_tfccs_sucursalnombre_sel)");
         }
         else
         {
            GXv_int56[100] = 1;
         }
         // VELRANEXCodigo range. The bounds are independent and inclusive, and 0 means unset.
         if ( ! (0==AV159Seldelixwwds_59_tfccscodigo) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXCodigo] >= @AV159Seldelixwwds_59_tfccscodigo)");
         }
         else
         {
            GXv_int56[101] = 1;
         }
         if ( ! (0==AV160Seldelixwwds_60_tfccscodigo_to) )
         {
            // Upper bound for VELRANEXCodigo. For example, a from of 0 and a to of 20 add only "<=
            // 20".
            AddWhere(sWhereString, "(T1.[VELRANEXCodigo] <= @AV160Seldelixwwds_60_tfccscodigo_to)");
         }
         else
         {
            GXv_int56[102] = 1;
         }
         // VELRANEXSucursal range, which is separate from the VELRANEX_Sucursal range above.
         if ( ! (0==AV161Seldelixwwds_61_tfccssucursal) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXSucursal] >= @AV161Seldelixwwds_61_tfccssucursal)");
         }
         else
         {
            GXv_int56[103] = 1;
         }
         if ( ! (0==AV162Seldelixwwds_62_tfccssucursal_to) )
         {
            // Upper bound for VELRANEXSucursal; it uses flag 104.
            AddWhere(sWhereString, "(T1.[VELRANEXSucursal] <= @AV162Seldelixwwds_62_tfccssucursal_to)");
         }
         else
         {
            GXv_int56[104] = 1;
         }
         // Date range on VELRANEXHomoFecha, shaped like the numeric ranges. Each bound is
         // inclusive and is skipped when it equals DateTime.MinValue; the bounds use flags 105 and
         // 106. These bounds apply on top of any date clause a dynamic slot added.
         if ( ! (DateTime.MinValue==AV163Seldelixwwds_63_tfccshomofecha) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] >= @AV163Seldelixwwds_63_tfccshomofecha)");
         }
         else
         {
            GXv_int56[105] = 1;
         }
         // This upper bound is checked on its own, so a to date alone yields only a "<=" clause.
         if ( ! (DateTime.MinValue==AV164Seldelixwwds_64_tfccshomofecha_to) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXHomoFecha] <= @AV164Seldelixwwds_64_tfccshomofecha_to)");
         }
         else
         {
            GXv_int56[106] = 1;
         }
         // The hour pair uses flags 107 and 108. The typed value is matched with like, while the
         // _sel value is compared as text with '=' against the stored hour string.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV166Seldelixwwds_66_tfccshomohora_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV165Seldelixwwds_65_tfccshomohora)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] like @lV165Seldelixwwds_65_tfccshomohora)");
         }
         else
         {
            GXv_int56[107] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166Seldelixwwds_66_tfccshomohora_sel)) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXHomoHora] = @AV166Seldelixwwds_66_tfccshomohora_sel)");
         }
         else
         {
            GXv_int56[108] = 1;
         }
         // The user pair uses flags 109 and 110, which are the last two indices of the 111-entry
         // array.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV168Seldelixwwds_68_tfccshomousuario_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Seldelixwwds_67_tfccshomousuario)) ) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] like @lV167Seldelixwwds_67_tfccshomousuario)");
         }
         else
         {
            GXv_int56[109] = 1;
         }
         // This is the last optional condition, flag 110. A check added after it would need index
         // 111 and a larger array.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Seldelixwwds_68_tfccshomousuario_sel)) )
         {
            AddWhere(sWhereString, "(T1.[VELRANEXHomoUsuario] = @AV168Seldelixwwds_68_tfccshomousuario_sel)");
         }
         else
         {
            GXv_int56[110] = 1;
         }
         // No WHERE keyword appears in this method, so that keyword and the joins between clauses
         // come from what AddWhere put in sWhereString. Sorting is by country alone, so rows that
         // share a country come back in an order the query does not fix.
         scmdbuf += sWhereString + " ORDER BY T1.[tbCountry]";
         // Text goes in element 0 and flags in element 1; whoever reads the result relies on these
         // positions.
         GXv_Object57[0] = scmdbuf;
         GXv_Object57[1] = GXv_int56;
         return GXv_Object57 ;
      }

   }

}
