/*
 * Builds the text of a paged SQL Server SELECT over SeldeLix (T1) inner-joined to PrideRix (T2).
 * It decides at run time which WHERE conditions and which ORDER BY to include. The single method
 * walks three dynamic filter slots (selector name, operator code and value), then a fixed run of
 * per-column text filters and inclusive ranges. Each condition that applies is passed to the
 * inherited AddWhere, which accumulates it in a StringBuilder, and each condition that does not
 * apply marks its own fixed slot in a short array with 1. The result is a two-element object array
 * holding the finished SQL string and that array, so the caller gets both the emitted text and a
 * record of which conditions were left out.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Utils;
using System;
using System.Data.SqlTypes;
   using GeneXus.Programs;
   using GeneXus.Programs;
   using GeneXus.Programs;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class seldelixww__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      protected Object[] conditional_H006U2( IGxContext context ,
                                             string AV125Seldelixwwds_1_dynamicfiltersselector1 ,
                                             short AV126Seldelixwwds_2_dynamicfiltersoperator1 ,
                                             string AV127Seldelixwwds_3_ccsgrupoid1 ,
                                             string AV128Seldelixwwds_4_ccsgrupodescripcion1 ,
                                             int AV129Seldelixwwds_5_velranex_empresa1 ,
                                             string AV130Seldelixwwds_6_velranex_empresanombre1 ,
                                             int AV131Seldelixwwds_7_velranex_sucursal1 ,
                                             string AV132Seldelixwwds_8_velranex_sucursalnombre1 ,
                                             int AV133Seldelixwwds_9_ccscodigo1 ,
                                             int AV134Seldelixwwds_10_ccssucursal1 ,
                                             DateTime AV135Seldelixwwds_11_ccshomofecha1 ,
                                             DateTime AV136Seldelixwwds_12_ccshomofecha_to1 ,
                                             string AV137Seldelixwwds_13_ccshomohora1 ,
                                             string AV138Seldelixwwds_14_ccshomousuario1 ,
                                             bool AV139Seldelixwwds_15_dynamicfiltersenabled2 ,
                                             string AV140Seldelixwwds_16_dynamicfiltersselector2 ,
                                             short AV141Seldelixwwds_17_dynamicfiltersoperator2 ,
                                             string AV142Seldelixwwds_18_ccsgrupoid2 ,
                                             string AV143Seldelixwwds_19_ccsgrupodescripcion2 ,
                                             int AV144Seldelixwwds_20_velranex_empresa2 ,
                                             string AV145Seldelixwwds_21_velranex_empresanombre2 ,
                                             int AV146Seldelixwwds_22_velranex_sucursal2 ,
                                             string AV147Seldelixwwds_23_velranex_sucursalnombre2 ,
                                             int AV148Seldelixwwds_24_ccscodigo2 ,
                                             int AV149Seldelixwwds_25_ccssucursal2 ,
                                             DateTime AV150Seldelixwwds_26_ccshomofecha2 ,
                                             DateTime AV151Seldelixwwds_27_ccshomofecha_to2 ,
                                             string AV152Seldelixwwds_28_ccshomohora2 ,
                                             string AV153Seldelixwwds_29_ccshomousuario2 ,
                                             bool AV154Seldelixwwds_30_dynamicfiltersenabled3 ,
                                             string AV155Seldelixwwds_31_dynamicfiltersselector3 ,
                                             short AV156Seldelixwwds_32_dynamicfiltersoperator3 ,
                                             string AV157Seldelixwwds_33_ccsgrupoid3 ,
                                             string AV158Seldelixwwds_34_ccsgrupodescripcion3 ,
                                             int AV159Seldelixwwds_35_velranex_empresa3 ,
                                             string AV160Seldelixwwds_36_velranex_empresanombre3 ,
                                             int AV161Seldelixwwds_37_velranex_sucursal3 ,
                                             string AV162Seldelixwwds_38_velranex_sucursalnombre3 ,
                                             int AV163Seldelixwwds_39_ccscodigo3 ,
                                             int AV164Seldelixwwds_40_ccssucursal3 ,
                                             DateTime AV165Seldelixwwds_41_ccshomofecha3 ,
                                             DateTime AV166Seldelixwwds_42_ccshomofecha_to3 ,
                                             string AV167Seldelixwwds_43_ccshomohora3 ,
                                             string AV168Seldelixwwds_44_ccshomousuario3 ,
                                             string AV170Seldelixwwds_46_tftbcountry_sel ,
                                             string AV169Seldelixwwds_45_tftbcountry ,
                                             string AV172Seldelixwwds_48_tfccsgrupoid_sel ,
                                             string AV171Seldelixwwds_47_tfccsgrupoid ,
                                             string AV174Seldelixwwds_50_tfccsgrupodescripcion_sel ,
                                             string AV173Seldelixwwds_49_tfccsgrupodescripcion ,
                                             int AV175Seldelixwwds_51_tfccs_empresa ,
                                             int AV176Seldelixwwds_52_tfccs_empresa_to ,
                                             string AV178Seldelixwwds_54_tfccs_empresanombre_sel ,
                                             string AV177Seldelixwwds_53_tfccs_empresanombre ,
                                             int AV179Seldelixwwds_55_tfccs_sucursal ,
                                             int AV180Seldelixwwds_56_tfccs_sucursal_to ,
                                             string AV182Seldelixwwds_58_tfccs_sucursalnombre_sel ,
                                             string AV181Seldelixwwds_57_tfccs_sucursalnombre ,
                                             int AV183Seldelixwwds_59_tfccscodigo ,
                                             int AV184Seldelixwwds_60_tfccscodigo_to ,
                                             int AV185Seldelixwwds_61_tfccssucursal ,
                                             int AV186Seldelixwwds_62_tfccssucursal_to ,
                                             DateTime AV187Seldelixwwds_63_tfccshomofecha ,
                                             DateTime AV188Seldelixwwds_64_tfccshomofecha_to ,
                                             string AV190Seldelixwwds_66_tfccshomohora_sel ,
                                             string AV189Seldelixwwds_65_tfccshomohora ,
                                             string AV192Seldelixwwds_68_tfccshomousuario_sel ,
                                             string AV191Seldelixwwds_67_tfccshomousuario ,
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
                                             string A1tbCountry ,
                                             short AV14OrderedBy ,
                                             bool AV15OrderedDsc )
      {
         // Receives only WHERE conditions, through AddWhere. When the statement is assembled at
         // the end, it is placed between the FROM text and the ORDER BY text. If no filter applies
         // it stays empty and the query is an unfiltered page of the joined rows.
         System.Text.StringBuilder scmdbuf = new System.Text.StringBuilder();
         // Holds the full statement, built once at the end from the column list, the FROM text,
         // the accumulated conditions, the ordering and the paging clause.
         string sSelectString;
         // Holds one entry per possible condition, indexed in the order the checks run. Entries 0
         // to 28 belong to dynamic filter 1, 29 to 57 to filter 2, 58 to 86 to filter 3, and 87 to
         // 110 to the column filters. An entry becomes 1 when its condition is not added and stays
         // 0 when it is. For example, filter 1 with selector VELRANEX_EMPRESA, operator 1 and
         // value 7 leaves index 5 at 0 and sets 0 to 4 and 6 to 28 to 1. Inserting or reordering a
         // check shifts this mapping for every later index.
         short[] GXt_int1 = new short[114];
         // This is the return container. Slot 0 gets the SQL text and slot 1 the flag array, and
         // both are filled only after the WHERE and ORDER BY parts are final.
         Object[] GXv_Object2 = new Object[2];
         // Holds the column list placed right after SELECT. Paging is appended separately when the
         // statement is assembled, not here.
         string sSelectStringLimits;
         string sFromString;
         string sOrderString;
         // The same column list is used for every query this method builds. Its order fixes each
         // value's position in the result rows, so reordering it changes which column a reader
         // gets at a given index. T2 supplies only the group description, and every other column
         // comes from T1.
         sSelectStringLimits = " T1.[VELRANEXHomoUsuario], T1.[VELRANEXHomoHora], T1.[VELRANEXHomoFecha], T1.[VELRANEXSucursal], T1.[VELRANEXCodigo], T1.[VELRANEX_SucursalNombre], T1.[VELRANEX_Sucursal], T1.[VELRANEX_EmpresaNombre], T1.[VELRANEX_Empresa], T2.[VELRANEXGrupoDescripcion], T1.[VELRANEXGrupoID], T1.[tbCountry]";
         // Inner join on both tbCountry and VELRANEXGrupoID. A homologation row with no PrideRix row
         // matching on both keys never appears in the list. T2 is needed because the group
         // description filters and sort come from PrideRix.
         sFromString = " FROM ([SeldeLix] T1 INNER JOIN [PrideRix] T2 ON T2.[tbCountry] = T1.[tbCountry] AND T2.[VELRANEXGrupoID] = T1.[VELRANEXGrupoID])";
         // Starts empty, but every branch of the ordering chain below appends an ORDER BY, so it
         // is never empty when the statement is built. This matters because SQL Server accepts
         // OFFSET ... FETCH only after an ORDER BY clause.
         sOrderString = "";
         // Dynamic filter 1 has no enabled flag, unlike filters 2 and 3, so its selector and
         // operator are always checked. For text fields only operators 0 and 1 have a branch.
         // Operator 0 uses the bound value as the whole LIKE pattern, so any wildcard must already
         // be in that value. A value that is empty after RTrim, including one made only of spaces,
         // adds nothing.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV127Seldelixwwds_3_ccsgrupoid1)) ) )
         {
            // LIKE conditions bind parameters named with the lV prefix, while comparison and
            // equality conditions bind AV-named ones. The pattern text used by LIKE is whatever
            // value is supplied for the lV parameter.
            AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] like @lV127Seldelixwwds_3_ccsgrupoid1)");
         }
         else
         {
            // Marking index 0 does not mean filter 1 is inactive; it only records that this
            // particular condition was left out. Any selector other than CCSGRUPOID, any operator
            // other than 0, or an empty value reaches this branch.
            GXt_int1[0] = 1;
         }
         // Operator 1 puts a '%' in front of the bound value inside the SQL, so any leading text
         // may precede it in VELRANEXGrupoID. For example, a value of ab becomes '%' + 'ab', which
         // matches xab. It matches abx only if the bound value itself ends in a wildcard.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV127Seldelixwwds_3_ccsgrupoid1)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] like '%' + @lV127Seldelixwwds_3_ccsgrupoid1)");
         }
         else
         {
            GXt_int1[1] = 1;
         }
         // Group description filters name T2, the PrideRix alias, because that column is read from
         // the joined table. The same two text operators apply as for VELRANEXGrupoID, and other
         // operator codes add nothing.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPODESCRIPCION") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV128Seldelixwwds_4_ccsgrupodescripcion1)) ) )
         {
            AddWhere(scmdbuf, "(T2.[VELRANEXGrupoDescripcion] like @lV128Seldelixwwds_4_ccsgrupodescripcion1)");
         }
         else
         {
            GXt_int1[2] = 1;
         }
         // Operator 1 on the description works like operator 1 on the group code. A '%' is placed
         // before the bound value in SQL, so the description does not have to start with it.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSGRUPODESCRIPCION") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV128Seldelixwwds_4_ccsgrupodescripcion1)) ) )
         {
            AddWhere(scmdbuf, "(T2.[VELRANEXGrupoDescripcion] like '%' + @lV128Seldelixwwds_4_ccsgrupodescripcion1)");
         }
         else
         {
            GXt_int1[3] = 1;
         }
         // Numeric fields treat 0 as "no value". A user cannot filter for VELRANEX_Empresa equal to,
         // below or above 0. Operators map 0 to <, 1 to = and 2 to >. Other values add nothing.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESA") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV129Seldelixwwds_5_velranex_empresa1) ) )
         {
            // Only one of the three operator blocks can match for a given operator value, so at
            // most one VELRANEX_Empresa condition comes from filter 1.
            AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] < @AV129Seldelixwwds_5_velranex_empresa1)");
         }
         else
         {
            // Index 4 is marked whenever filter 1 is not a VELRANEX_Empresa less-than with a
            // nonzero value. That includes every case where a different selector was chosen, so
            // most of these flags are 1 in a typical call.
            GXt_int1[4] = 1;
         }
         // Equality binds the same @AV129 parameter as the less-than and greater-than branches.
         // Because the operator value selects exactly one of the three, that parameter name
         // appears at most once in the conditions that come from filter 1.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESA") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV129Seldelixwwds_5_velranex_empresa1) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] = @AV129Seldelixwwds_5_velranex_empresa1)");
         }
         else
         {
            GXt_int1[5] = 1;
         }
         // Operator values above 2, or negative ones, reach none of the three VELRANEX_Empresa
         // branches. Indices 4, 5 and 6 are then all set to 1 and the filter has no effect, even
         // with a nonzero value.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESA") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV129Seldelixwwds_5_velranex_empresa1) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] > @AV129Seldelixwwds_5_velranex_empresa1)");
         }
         else
         {
            GXt_int1[6] = 1;
         }
         // Company name is a text filter on T1. Like the other text selectors it has no branch for
         // operators 2 or 3, so those codes leave it out and mark indices 7 and 8.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV130Seldelixwwds_6_velranex_empresanombre1)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_EmpresaNombre] like @lV130Seldelixwwds_6_velranex_empresanombre1)");
         }
         else
         {
            GXt_int1[7] = 1;
         }
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV130Seldelixwwds_6_velranex_empresanombre1)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_EmpresaNombre] like '%' + @lV130Seldelixwwds_6_velranex_empresanombre1)");
         }
         else
         {
            GXt_int1[8] = 1;
         }
         // VELRANEX_Sucursal follows the numeric pattern, with three operators and 0 as unset.
         // Negative values are not treated as unset, so operator 0 with -5 adds VELRANEX_Sucursal
         // < -5.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSAL") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV131Seldelixwwds_7_velranex_sucursal1) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] < @AV131Seldelixwwds_7_velranex_sucursal1)");
         }
         else
         {
            GXt_int1[9] = 1;
         }
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSAL") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV131Seldelixwwds_7_velranex_sucursal1) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] = @AV131Seldelixwwds_7_velranex_sucursal1)");
         }
         else
         {
            GXt_int1[10] = 1;
         }
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSAL") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV131Seldelixwwds_7_velranex_sucursal1) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] > @AV131Seldelixwwds_7_velranex_sucursal1)");
         }
         else
         {
            GXt_int1[11] = 1;
         }
         // Branch name is read from T1, so filtering it needs no table beyond the one join; only
         // the group description comes from T2.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV132Seldelixwwds_8_velranex_sucursalnombre1)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_SucursalNombre] like @lV132Seldelixwwds_8_velranex_sucursalnombre1)");
         }
         else
         {
            GXt_int1[12] = 1;
         }
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV132Seldelixwwds_8_velranex_sucursalnombre1)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_SucursalNombre] like '%' + @lV132Seldelixwwds_8_velranex_sucursalnombre1)");
         }
         else
         {
            GXt_int1[13] = 1;
         }
         // The selector CCSCODIGO filters T1.VELRANEXCodigo, so selector strings and column names
         // do not match one to one. Each selector is compared with StrCmp against these exact
         // upper-case literals, and a selector equal to none of them adds no condition for its
         // slot.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV133Seldelixwwds_9_ccscodigo1) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] < @AV133Seldelixwwds_9_ccscodigo1)");
         }
         else
         {
            GXt_int1[14] = 1;
         }
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV133Seldelixwwds_9_ccscodigo1) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] = @AV133Seldelixwwds_9_ccscodigo1)");
         }
         else
         {
            GXt_int1[15] = 1;
         }
         // Take CCSCODIGO with operator 2 and value 100. Only this branch matches, so
         // VELRANEXCodigo > 100 is added and index 16 stays 0, while indices 14 and 15 are set to
         // 1.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV133Seldelixwwds_9_ccscodigo1) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] > @AV133Seldelixwwds_9_ccscodigo1)");
         }
         else
         {
            GXt_int1[16] = 1;
         }
         // CCSSUCURSAL targets VELRANEXSucursal. That is a different column from
         // VELRANEX_Sucursal, which the VELRANEX_SUCURSAL selector filters, so the two must be
         // kept apart when selectors are added or renamed.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSSUCURSAL") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV134Seldelixwwds_10_ccssucursal1) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXSucursal] < @AV134Seldelixwwds_10_ccssucursal1)");
         }
         else
         {
            GXt_int1[17] = 1;
         }
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSSUCURSAL") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV134Seldelixwwds_10_ccssucursal1) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXSucursal] = @AV134Seldelixwwds_10_ccssucursal1)");
         }
         else
         {
            GXt_int1[18] = 1;
         }
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSSUCURSAL") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV134Seldelixwwds_10_ccssucursal1) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXSucursal] > @AV134Seldelixwwds_10_ccssucursal1)");
         }
         else
         {
            GXt_int1[19] = 1;
         }
         // Date selectors treat DateTime.MinValue as unset instead of 0 and support four
         // operators: 0 less-than, 1 equal, 2 greater-than and 3 a range. Equality compares the
         // stored VELRANEXHomoFecha with the bound value as whole values, so a match depends on
         // any time part either side carries.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV135Seldelixwwds_11_ccshomofecha1) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] < @AV135Seldelixwwds_11_ccshomofecha1)");
         }
         else
         {
            GXt_int1[20] = 1;
         }
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV135Seldelixwwds_11_ccshomofecha1) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] = @AV135Seldelixwwds_11_ccshomofecha1)");
         }
         else
         {
            GXt_int1[21] = 1;
         }
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV135Seldelixwwds_11_ccshomofecha1) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] > @AV135Seldelixwwds_11_ccshomofecha1)");
         }
         else
         {
            GXt_int1[22] = 1;
         }
         // Operator 3 is split into two independent checks on two different values. This check
         // adds the lower bound from the start date, and the next one adds the upper bound from
         // the end date. Either may be missing: a start date with the end left at
         // DateTime.MinValue adds only >=, keeping index 23 at 0 and marking index 24.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV135Seldelixwwds_11_ccshomofecha1) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] >= @AV135Seldelixwwds_11_ccshomofecha1)");
         }
         else
         {
            GXt_int1[23] = 1;
         }
         // This upper end of the operator 3 range has its own DateTime.MinValue test on the
         // end-date parameter. The end date is ignored for operators 0, 1 and 2, even when it is
         // set.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOFECHA") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV136Seldelixwwds_12_ccshomofecha_to1) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] <= @AV136Seldelixwwds_12_ccshomofecha_to1)");
         }
         else
         {
            GXt_int1[24] = 1;
         }
         // VELRANEXHomoHora is filtered as text with LIKE, not as a time. Matching follows the stored
         // string form.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOHORA") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV137Seldelixwwds_13_ccshomohora1)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoHora] like @lV137Seldelixwwds_13_ccshomohora1)");
         }
         else
         {
            GXt_int1[25] = 1;
         }
         // Operator 1 on the time text places '%' before the value, so text at the end of the
         // stored string can be found. There is no before or after operator for this selector,
         // because its values are only matched as strings.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOHORA") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV137Seldelixwwds_13_ccshomohora1)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoHora] like '%' + @lV137Seldelixwwds_13_ccshomohora1)");
         }
         else
         {
            GXt_int1[26] = 1;
         }
         // The user name filter follows the text rule: operator 0 is the bound pattern as given,
         // operator 1 prefixes '%', and empty or blank input adds nothing.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOUSUARIO") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV138Seldelixwwds_14_ccshomousuario1)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoUsuario] like @lV138Seldelixwwds_14_ccshomousuario1)");
         }
         else
         {
            GXt_int1[27] = 1;
         }
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV125Seldelixwwds_1_dynamicfiltersselector1, "CCSHOMOUSUARIO") == 0 ) && ( AV126Seldelixwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV138Seldelixwwds_14_ccshomousuario1)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoUsuario] like '%' + @lV138Seldelixwwds_14_ccshomousuario1)");
         }
         else
         {
            GXt_int1[28] = 1;
         }
         // Filter 2 repeats filter 1's checks one for one, but each check also requires its
         // enabled flag. When that flag is false, indices 29 to 57 are all set to 1 and nothing is
         // added, whatever the selector holds. Filter 2 binds its own parameters, numbered 140 to
         // 153, so its conditions never share a parameter with filter 1.
         if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV142Seldelixwwds_18_ccsgrupoid2)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] like @lV142Seldelixwwds_18_ccsgrupoid2)");
         }
         else
         {
            GXt_int1[29] = 1;
         }
         if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV142Seldelixwwds_18_ccsgrupoid2)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] like '%' + @lV142Seldelixwwds_18_ccsgrupoid2)");
         }
         else
         {
            GXt_int1[30] = 1;
         }
         // Filter 2's group description conditions still reference T2. Every slot can reach
         // PrideRix columns because the join is part of every statement, regardless of which
         // filters apply.
         if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSGRUPODESCRIPCION") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV143Seldelixwwds_19_ccsgrupodescripcion2)) ) )
         {
            AddWhere(scmdbuf, "(T2.[VELRANEXGrupoDescripcion] like @lV143Seldelixwwds_19_ccsgrupodescripcion2)");
         }
         else
         {
            GXt_int1[31] = 1;
         }
         if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSGRUPODESCRIPCION") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV143Seldelixwwds_19_ccsgrupodescripcion2)) ) )
         {
            AddWhere(scmdbuf, "(T2.[VELRANEXGrupoDescripcion] like '%' + @lV143Seldelixwwds_19_ccsgrupodescripcion2)");
         }
         else
         {
            GXt_int1[32] = 1;
         }
         // Filter 2 may target the same column as filter 1. With filter 1 set to VELRANEX_EMPRESA
         // > 10 and filter 2 set to VELRANEX_EMPRESA < 5, both conditions are added, and a row
         // would have to satisfy both, which none can.
         if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESA") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV144Seldelixwwds_20_velranex_empresa2) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] < @AV144Seldelixwwds_20_velranex_empresa2)");
         }
         else
         {
            GXt_int1[33] = 1;
         }
         if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESA") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV144Seldelixwwds_20_velranex_empresa2) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] = @AV144Seldelixwwds_20_velranex_empresa2)");
         }
         else
         {
            GXt_int1[34] = 1;
         }
         if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESA") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV144Seldelixwwds_20_velranex_empresa2) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] > @AV144Seldelixwwds_20_velranex_empresa2)");
         }
         else
         {
            GXt_int1[35] = 1;
         }
         if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV145Seldelixwwds_21_velranex_empresanombre2)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_EmpresaNombre] like @lV145Seldelixwwds_21_velranex_empresanombre2)");
         }
         else
         {
            GXt_int1[36] = 1;
         }
         if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV145Seldelixwwds_21_velranex_empresanombre2)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_EmpresaNombre] like '%' + @lV145Seldelixwwds_21_velranex_empresanombre2)");
         }
         else
         {
            GXt_int1[37] = 1;
         }
         if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSAL") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV146Seldelixwwds_22_velranex_sucursal2) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] < @AV146Seldelixwwds_22_velranex_sucursal2)");
         }
         else
         {
            GXt_int1[38] = 1;
         }
         if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSAL") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV146Seldelixwwds_22_velranex_sucursal2) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] = @AV146Seldelixwwds_22_velranex_sucursal2)");
         }
         else
         {
            GXt_int1[39] = 1;
         }
         if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSAL") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV146Seldelixwwds_22_velranex_sucursal2) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] > @AV146Seldelixwwds_22_velranex_sucursal2)");
         }
         else
         {
            GXt_int1[40] = 1;
         }
         if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Seldelixwwds_23_velranex_sucursalnombre2)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_SucursalNombre] like @lV147Seldelixwwds_23_velranex_sucursalnombre2)");
         }
         else
         {
            GXt_int1[41] = 1;
         }
         if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV147Seldelixwwds_23_velranex_sucursalnombre2)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_SucursalNombre] like '%' + @lV147Seldelixwwds_23_velranex_sucursalnombre2)");
         }
         else
         {
            GXt_int1[42] = 1;
         }
         // Filter 2's code comparisons bind @AV148 for all three operators. The value 0 still
         // means unset here, so this slot cannot express VELRANEXCodigo < 0, = 0 or > 0.
         if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV148Seldelixwwds_24_ccscodigo2) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] < @AV148Seldelixwwds_24_ccscodigo2)");
         }
         else
         {
            GXt_int1[43] = 1;
         }
         if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV148Seldelixwwds_24_ccscodigo2) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] = @AV148Seldelixwwds_24_ccscodigo2)");
         }
         else
         {
            GXt_int1[44] = 1;
         }
         if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV148Seldelixwwds_24_ccscodigo2) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] > @AV148Seldelixwwds_24_ccscodigo2)");
         }
         else
         {
            GXt_int1[45] = 1;
         }
         if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSSUCURSAL") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV149Seldelixwwds_25_ccssucursal2) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXSucursal] < @AV149Seldelixwwds_25_ccssucursal2)");
         }
         else
         {
            GXt_int1[46] = 1;
         }
         if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSSUCURSAL") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV149Seldelixwwds_25_ccssucursal2) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXSucursal] = @AV149Seldelixwwds_25_ccssucursal2)");
         }
         else
         {
            GXt_int1[47] = 1;
         }
         if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSSUCURSAL") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV149Seldelixwwds_25_ccssucursal2) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXSucursal] > @AV149Seldelixwwds_25_ccssucursal2)");
         }
         else
         {
            GXt_int1[48] = 1;
         }
         // Filter 2's date checks read their start and end from parameters 150 and 151, mirroring
         // filter 1. Operator 3 with both dates set adds two conditions and leaves indices 52 and
         // 53 at 0.
         if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV150Seldelixwwds_26_ccshomofecha2) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] < @AV150Seldelixwwds_26_ccshomofecha2)");
         }
         else
         {
            GXt_int1[49] = 1;
         }
         if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV150Seldelixwwds_26_ccshomofecha2) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] = @AV150Seldelixwwds_26_ccshomofecha2)");
         }
         else
         {
            GXt_int1[50] = 1;
         }
         if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV150Seldelixwwds_26_ccshomofecha2) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] > @AV150Seldelixwwds_26_ccshomofecha2)");
         }
         else
         {
            GXt_int1[51] = 1;
         }
         if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV150Seldelixwwds_26_ccshomofecha2) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] >= @AV150Seldelixwwds_26_ccshomofecha2)");
         }
         else
         {
            GXt_int1[52] = 1;
         }
         // This is the upper end of filter 2's range, tested only for operator 3 and only when its
         // own end date is not DateTime.MinValue.
         if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOFECHA") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV151Seldelixwwds_27_ccshomofecha_to2) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] <= @AV151Seldelixwwds_27_ccshomofecha_to2)");
         }
         else
         {
            GXt_int1[53] = 1;
         }
         if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOHORA") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Seldelixwwds_28_ccshomohora2)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoHora] like @lV152Seldelixwwds_28_ccshomohora2)");
         }
         else
         {
            GXt_int1[54] = 1;
         }
         if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOHORA") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Seldelixwwds_28_ccshomohora2)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoHora] like '%' + @lV152Seldelixwwds_28_ccshomohora2)");
         }
         else
         {
            GXt_int1[55] = 1;
         }
         if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOUSUARIO") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Seldelixwwds_29_ccshomousuario2)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoUsuario] like @lV153Seldelixwwds_29_ccshomousuario2)");
         }
         else
         {
            GXt_int1[56] = 1;
         }
         if ( AV139Seldelixwwds_15_dynamicfiltersenabled2 && ( GeneXus.Utils.StringUtil.StrCmp(AV140Seldelixwwds_16_dynamicfiltersselector2, "CCSHOMOUSUARIO") == 0 ) && ( AV141Seldelixwwds_17_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Seldelixwwds_29_ccshomousuario2)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoUsuario] like '%' + @lV153Seldelixwwds_29_ccshomousuario2)");
         }
         else
         {
            GXt_int1[57] = 1;
         }
         // Filter 3 checks its own enabled flag, independently of filter 2's. Filter 3 can
         // therefore apply while filter 2 is off, and when filter 3's flag is false, indices 58 to
         // 86 are all set to 1.
         if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Seldelixwwds_33_ccsgrupoid3)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] like @lV157Seldelixwwds_33_ccsgrupoid3)");
         }
         else
         {
            GXt_int1[58] = 1;
         }
         if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Seldelixwwds_33_ccsgrupoid3)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] like '%' + @lV157Seldelixwwds_33_ccsgrupoid3)");
         }
         else
         {
            GXt_int1[59] = 1;
         }
         if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSGRUPODESCRIPCION") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Seldelixwwds_34_ccsgrupodescripcion3)) ) )
         {
            AddWhere(scmdbuf, "(T2.[VELRANEXGrupoDescripcion] like @lV158Seldelixwwds_34_ccsgrupodescripcion3)");
         }
         else
         {
            GXt_int1[60] = 1;
         }
         if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSGRUPODESCRIPCION") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Seldelixwwds_34_ccsgrupodescripcion3)) ) )
         {
            AddWhere(scmdbuf, "(T2.[VELRANEXGrupoDescripcion] like '%' + @lV158Seldelixwwds_34_ccsgrupodescripcion3)");
         }
         else
         {
            GXt_int1[61] = 1;
         }
         // Filter 3's numeric checks mirror the other slots. With filter 3 enabled, selector
         // VELRANEX_EMPRESA, operator 2 and value 0, indices 62 to 64 are all set to 1 and this
         // slot adds no VELRANEX_Empresa condition.
         if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESA") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV159Seldelixwwds_35_velranex_empresa3) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] < @AV159Seldelixwwds_35_velranex_empresa3)");
         }
         else
         {
            GXt_int1[62] = 1;
         }
         if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESA") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV159Seldelixwwds_35_velranex_empresa3) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] = @AV159Seldelixwwds_35_velranex_empresa3)");
         }
         else
         {
            GXt_int1[63] = 1;
         }
         if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESA") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV159Seldelixwwds_35_velranex_empresa3) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] > @AV159Seldelixwwds_35_velranex_empresa3)");
         }
         else
         {
            GXt_int1[64] = 1;
         }
         if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV160Seldelixwwds_36_velranex_empresanombre3)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_EmpresaNombre] like @lV160Seldelixwwds_36_velranex_empresanombre3)");
         }
         else
         {
            GXt_int1[65] = 1;
         }
         if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_EMPRESANOMBRE") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV160Seldelixwwds_36_velranex_empresanombre3)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_EmpresaNombre] like '%' + @lV160Seldelixwwds_36_velranex_empresanombre3)");
         }
         else
         {
            GXt_int1[66] = 1;
         }
         if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSAL") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV161Seldelixwwds_37_velranex_sucursal3) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] < @AV161Seldelixwwds_37_velranex_sucursal3)");
         }
         else
         {
            GXt_int1[67] = 1;
         }
         if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSAL") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV161Seldelixwwds_37_velranex_sucursal3) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] = @AV161Seldelixwwds_37_velranex_sucursal3)");
         }
         else
         {
            GXt_int1[68] = 1;
         }
         if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSAL") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV161Seldelixwwds_37_velranex_sucursal3) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] > @AV161Seldelixwwds_37_velranex_sucursal3)");
         }
         else
         {
            GXt_int1[69] = 1;
         }
         if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Seldelixwwds_38_velranex_sucursalnombre3)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_SucursalNombre] like @lV162Seldelixwwds_38_velranex_sucursalnombre3)");
         }
         else
         {
            GXt_int1[70] = 1;
         }
         if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "VELRANEX_SUCURSALNOMBRE") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV162Seldelixwwds_38_velranex_sucursalnombre3)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_SucursalNombre] like '%' + @lV162Seldelixwwds_38_velranex_sucursalnombre3)");
         }
         else
         {
            GXt_int1[71] = 1;
         }
         if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV163Seldelixwwds_39_ccscodigo3) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] < @AV163Seldelixwwds_39_ccscodigo3)");
         }
         else
         {
            GXt_int1[72] = 1;
         }
         if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV163Seldelixwwds_39_ccscodigo3) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] = @AV163Seldelixwwds_39_ccscodigo3)");
         }
         else
         {
            GXt_int1[73] = 1;
         }
         if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV163Seldelixwwds_39_ccscodigo3) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] > @AV163Seldelixwwds_39_ccscodigo3)");
         }
         else
         {
            GXt_int1[74] = 1;
         }
         if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSSUCURSAL") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV164Seldelixwwds_40_ccssucursal3) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXSucursal] < @AV164Seldelixwwds_40_ccssucursal3)");
         }
         else
         {
            GXt_int1[75] = 1;
         }
         if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSSUCURSAL") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV164Seldelixwwds_40_ccssucursal3) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXSucursal] = @AV164Seldelixwwds_40_ccssucursal3)");
         }
         else
         {
            GXt_int1[76] = 1;
         }
         if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSSUCURSAL") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV164Seldelixwwds_40_ccssucursal3) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXSucursal] > @AV164Seldelixwwds_40_ccssucursal3)");
         }
         else
         {
            GXt_int1[77] = 1;
         }
         // Filter 3's date checks use parameters 165 and 166, so their bounds never mix with the
         // date values of filters 1 or 2.
         if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV165Seldelixwwds_41_ccshomofecha3) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] < @AV165Seldelixwwds_41_ccshomofecha3)");
         }
         else
         {
            GXt_int1[78] = 1;
         }
         if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV165Seldelixwwds_41_ccshomofecha3) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] = @AV165Seldelixwwds_41_ccshomofecha3)");
         }
         else
         {
            GXt_int1[79] = 1;
         }
         if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV165Seldelixwwds_41_ccshomofecha3) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] > @AV165Seldelixwwds_41_ccshomofecha3)");
         }
         else
         {
            GXt_int1[80] = 1;
         }
         if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV165Seldelixwwds_41_ccshomofecha3) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] >= @AV165Seldelixwwds_41_ccshomofecha3)");
         }
         else
         {
            GXt_int1[81] = 1;
         }
         // This upper bound for filter 3's range is the last date condition among the dynamic
         // filters. Like the others, it needs operator 3 and an end date that is not
         // DateTime.MinValue.
         if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOFECHA") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV166Seldelixwwds_42_ccshomofecha_to3) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] <= @AV166Seldelixwwds_42_ccshomofecha_to3)");
         }
         else
         {
            GXt_int1[82] = 1;
         }
         if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOHORA") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Seldelixwwds_43_ccshomohora3)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoHora] like @lV167Seldelixwwds_43_ccshomohora3)");
         }
         else
         {
            GXt_int1[83] = 1;
         }
         if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOHORA") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Seldelixwwds_43_ccshomohora3)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoHora] like '%' + @lV167Seldelixwwds_43_ccshomohora3)");
         }
         else
         {
            GXt_int1[84] = 1;
         }
         // This check and the next are the last for filter 3, using flag indices 85 and 86. The
         // column filters that follow start at index 87.
         if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOUSUARIO") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Seldelixwwds_44_ccshomousuario3)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoUsuario] like @lV168Seldelixwwds_44_ccshomousuario3)");
         }
         else
         {
            GXt_int1[85] = 1;
         }
         if ( AV154Seldelixwwds_30_dynamicfiltersenabled3 && ( GeneXus.Utils.StringUtil.StrCmp(AV155Seldelixwwds_31_dynamicfiltersselector3, "CCSHOMOUSUARIO") == 0 ) && ( AV156Seldelixwwds_32_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Seldelixwwds_44_ccshomousuario3)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoUsuario] like '%' + @lV168Seldelixwwds_44_ccshomousuario3)");
         }
         else
         {
            GXt_int1[86] = 1;
         }
         // Column filters start here and use no selector or operator. For tbCountry a non-empty
         // selection value wins: the LIKE branch runs only when the selection is empty after RTrim
         // and the typed text is not. At most one of the two tbCountry conditions is therefore
         // added, and when both inputs are empty, indices 87 and 88 are both 1.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV170Seldelixwwds_46_tftbcountry_sel))) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Seldelixwwds_45_tftbcountry)) ) )
         {
            AddWhere(scmdbuf, "(T1.[tbCountry] like @lV169Seldelixwwds_45_tftbcountry)");
         }
         else
         {
            GXt_int1[87] = 1;
         }
         // Exact equality on the selected value. When a selection exists this is the only
         // tbCountry condition, even if LIKE text is also supplied.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV170Seldelixwwds_46_tftbcountry_sel))) )
         {
            AddWhere(scmdbuf, "(T1.[tbCountry] = @AV170Seldelixwwds_46_tftbcountry_sel)");
         }
         else
         {
            GXt_int1[88] = 1;
         }
         // The group code column filter uses the same precedence: a non-empty selection gives an
         // exact match, and otherwise non-empty text gives a LIKE on the bound pattern.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV172Seldelixwwds_48_tfccsgrupoid_sel))) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Seldelixwwds_47_tfccsgrupoid)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] like @lV171Seldelixwwds_47_tfccsgrupoid)");
         }
         else
         {
            GXt_int1[89] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Seldelixwwds_48_tfccsgrupoid_sel))) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXGrupoID] = @AV172Seldelixwwds_48_tfccsgrupoid_sel)");
         }
         else
         {
            GXt_int1[90] = 1;
         }
         // The description column filter references T2 like every other description condition.
         // Selection beats typed text, as for the other column text filters.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV174Seldelixwwds_50_tfccsgrupodescripcion_sel))) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Seldelixwwds_49_tfccsgrupodescripcion)) ) )
         {
            AddWhere(scmdbuf, "(T2.[VELRANEXGrupoDescripcion] like @lV173Seldelixwwds_49_tfccsgrupodescripcion)");
         }
         else
         {
            GXt_int1[91] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Seldelixwwds_50_tfccsgrupodescripcion_sel))) )
         {
            AddWhere(scmdbuf, "(T2.[VELRANEXGrupoDescripcion] = @AV174Seldelixwwds_50_tfccsgrupodescripcion_sel)");
         }
         else
         {
            GXt_int1[92] = 1;
         }
         // Column ranges are inclusive, and each end is optional. A bound of 0 means that end is
         // open. For example, from 10 with to 0 gives VELRANEX_Empresa >= 10 with no upper limit. A
         // from value greater than the to value returns no rows.
         if ( ! (0==AV175Seldelixwwds_51_tfccs_empresa) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] >= @AV175Seldelixwwds_51_tfccs_empresa)");
         }
         else
         {
            // A 0 lower bound marks index 93 and leaves that end of the VELRANEX_Empresa range
            // open. Index 94 records the upper end separately.
            GXt_int1[93] = 1;
         }
         // Upper end of the VELRANEX_Empresa range, checked independently of the lower end.
         if ( ! (0==AV176Seldelixwwds_52_tfccs_empresa_to) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_Empresa] <= @AV176Seldelixwwds_52_tfccs_empresa_to)");
         }
         else
         {
            GXt_int1[94] = 1;
         }
         // The company name column filter adds either the exact match or the LIKE, never both,
         // because the LIKE branch requires an empty selection.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV178Seldelixwwds_54_tfccs_empresanombre_sel))) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Seldelixwwds_53_tfccs_empresanombre)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_EmpresaNombre] like @lV177Seldelixwwds_53_tfccs_empresanombre)");
         }
         else
         {
            GXt_int1[95] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV178Seldelixwwds_54_tfccs_empresanombre_sel))) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_EmpresaNombre] = @AV178Seldelixwwds_54_tfccs_empresanombre_sel)");
         }
         else
         {
            GXt_int1[96] = 1;
         }
         // Same inclusive, optional-ended range rule for VELRANEX_Sucursal. Zero on either side leaves
         // that side open.
         if ( ! (0==AV179Seldelixwwds_55_tfccs_sucursal) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] >= @AV179Seldelixwwds_55_tfccs_sucursal)");
         }
         else
         {
            GXt_int1[97] = 1;
         }
         if ( ! (0==AV180Seldelixwwds_56_tfccs_sucursal_to) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_Sucursal] <= @AV180Seldelixwwds_56_tfccs_sucursal_to)");
         }
         else
         {
            GXt_int1[98] = 1;
         }
         // The branch name column filter follows the same two-step rule: the selection value, when
         // present, suppresses the LIKE text.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV182Seldelixwwds_58_tfccs_sucursalnombre_sel))) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV181Seldelixwwds_57_tfccs_sucursalnombre)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_SucursalNombre] like @lV181Seldelixwwds_57_tfccs_sucursalnombre)");
         }
         else
         {
            GXt_int1[99] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV182Seldelixwwds_58_tfccs_sucursalnombre_sel))) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEX_SucursalNombre] = @AV182Seldelixwwds_58_tfccs_sucursalnombre_sel)");
         }
         else
         {
            GXt_int1[100] = 1;
         }
         // Same range rule for VELRANEXCodigo. A real bound of 0 cannot be expressed because 0 means
         // unset.
         if ( ! (0==AV183Seldelixwwds_59_tfccscodigo) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] >= @AV183Seldelixwwds_59_tfccscodigo)");
         }
         else
         {
            GXt_int1[101] = 1;
         }
         // Upper bound for VELRANEXCodigo. With a lower bound of 0 and an upper bound of 50, only
         // <= 50 is added, so index 101 is marked and index 102 stays 0.
         if ( ! (0==AV184Seldelixwwds_60_tfccscodigo_to) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXCodigo] <= @AV184Seldelixwwds_60_tfccscodigo_to)");
         }
         else
         {
            GXt_int1[102] = 1;
         }
         // Same range rule for VELRANEXSucursal.
         if ( ! (0==AV185Seldelixwwds_61_tfccssucursal) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXSucursal] >= @AV185Seldelixwwds_61_tfccssucursal)");
         }
         else
         {
            GXt_int1[103] = 1;
         }
         if ( ! (0==AV186Seldelixwwds_62_tfccssucursal_to) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXSucursal] <= @AV186Seldelixwwds_62_tfccssucursal_to)");
         }
         else
         {
            GXt_int1[104] = 1;
         }
         // The column date range uses DateTime.MinValue, not 0, as the open end. It applies
         // whatever the CCSHOMOFECHA dynamic filters say, so both can narrow the same column at
         // once.
         if ( ! (DateTime.MinValue==AV187Seldelixwwds_63_tfccshomofecha) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] >= @AV187Seldelixwwds_63_tfccshomofecha)");
         }
         else
         {
            GXt_int1[105] = 1;
         }
         // Upper end of the column date range, tested on its own. An end date earlier than the
         // start date leaves no row that satisfies both bounds.
         if ( ! (DateTime.MinValue==AV188Seldelixwwds_64_tfccshomofecha_to) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoFecha] <= @AV188Seldelixwwds_64_tfccshomofecha_to)");
         }
         else
         {
            GXt_int1[106] = 1;
         }
         // VELRANEXHomoHora column filter: exact _sel match first, otherwise LIKE, and both are text
         // comparisons.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV190Seldelixwwds_66_tfccshomohora_sel))) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Seldelixwwds_65_tfccshomohora)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoHora] like @lV189Seldelixwwds_65_tfccshomohora)");
         }
         else
         {
            GXt_int1[107] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Seldelixwwds_66_tfccshomohora_sel))) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoHora] = @AV190Seldelixwwds_66_tfccshomohora_sel)");
         }
         else
         {
            GXt_int1[108] = 1;
         }
         // VELRANEXHomoUsuario column filter follows the same precedence: _sel exact match, else LIKE.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV192Seldelixwwds_68_tfccshomousuario_sel))) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Seldelixwwds_67_tfccshomousuario)) ) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoUsuario] like @lV191Seldelixwwds_67_tfccshomousuario)");
         }
         else
         {
            GXt_int1[109] = 1;
         }
         // Once a user selection is present, the exact condition is added here regardless of the
         // LIKE text, which the previous check has already skipped.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Seldelixwwds_68_tfccshomousuario_sel))) )
         {
            AddWhere(scmdbuf, "(T1.[VELRANEXHomoUsuario] = @AV192Seldelixwwds_68_tfccshomousuario_sel)");
         }
         else
         {
            GXt_int1[110] = 1;
         }
         // Order code 1 always sorts ascending by group, company and branch. Codes 2 to 13 each
         // name one column and honour AV15OrderedDsc. Any other code, including 0 or a negative
         // value, falls through to the final else and gets the four-column default.
         if ( AV14OrderedBy == 1 )
         {
            // Code 1 does not test AV15OrderedDsc, so setting the descending flag with code 1
            // still gives ascending order.
            sOrderString += " ORDER BY T1.[VELRANEXGrupoID], T1.[VELRANEX_Empresa], T1.[VELRANEX_Sucursal]";
         }
         else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY T1.[tbCountry]";
         }
         else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY T1.[tbCountry] DESC";
         }
         else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY T1.[VELRANEXGrupoID]";
         }
         else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY T1.[VELRANEXGrupoID] DESC";
         }
         else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
         {
            // Sorting by the group description uses T2. This works because the join is always
            // present, whatever the filters are.
            sOrderString += " ORDER BY T2.[VELRANEXGrupoDescripcion]";
         }
         else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY T2.[VELRANEXGrupoDescripcion] DESC";
         }
         else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY T1.[VELRANEX_Empresa]";
         }
         else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY T1.[VELRANEX_Empresa] DESC";
         }
         else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY T1.[VELRANEX_EmpresaNombre]";
         }
         else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY T1.[VELRANEX_EmpresaNombre] DESC";
         }
         else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY T1.[VELRANEX_Sucursal]";
         }
         else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY T1.[VELRANEX_Sucursal] DESC";
         }
         else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY T1.[VELRANEX_SucursalNombre]";
         }
         else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY T1.[VELRANEX_SucursalNombre] DESC";
         }
         else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY T1.[VELRANEXCodigo]";
         }
         else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY T1.[VELRANEXCodigo] DESC";
         }
         else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY T1.[VELRANEXSucursal]";
         }
         else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY T1.[VELRANEXSucursal] DESC";
         }
         else if ( ( AV14OrderedBy == 11 ) && ! AV15OrderedDsc )
         {
            // Code 11 sorts VELRANEXHomoFecha by its stored date value. Code 12, below, sorts
            // VELRANEXHomoHora in the same string form the filters match against.
            sOrderString += " ORDER BY T1.[VELRANEXHomoFecha]";
         }
         else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY T1.[VELRANEXHomoFecha] DESC";
         }
         else if ( ( AV14OrderedBy == 12 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY T1.[VELRANEXHomoHora]";
         }
         else if ( ( AV14OrderedBy == 12 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY T1.[VELRANEXHomoHora] DESC";
         }
         else if ( ( AV14OrderedBy == 13 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY T1.[VELRANEXHomoUsuario]";
         }
         else if ( ( AV14OrderedBy == 13 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY T1.[VELRANEXHomoUsuario] DESC";
         }
         else
         {
            // Reached for any order code outside 1 to 13. The constant condition keeps the default
            // ORDER BY unconditional.
            if ( true )
            {
               // The default order differs from code 1 by leading with tbCountry. For example,
               // AV14OrderedBy 0 or 14, with either value of AV15OrderedDsc, sorts by tbCountry,
               // then group, company and branch.
               sOrderString += " ORDER BY T1.[tbCountry], T1.[VELRANEXGrupoID], T1.[VELRANEX_Empresa], T1.[VELRANEX_Sucursal]";
            }
         }
         // Assembles SELECT, the column list, FROM with the join, the accumulated WHERE text and
         // the ORDER BY, then appends paging. @GXPagingFrom2 is the number of rows skipped and
         // @GXPagingTo2 the number fetched, not an end position: 20 and 10 return the 21st through
         // 30th rows. A @GXPagingTo2 of 0 or less is replaced by 1e9 cast to an integer, so the
         // fetch is effectively unlimited from the offset.
         sSelectString = "SELECT " + sSelectStringLimits + sFromString + scmdbuf.ToString() + sOrderString + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         GXv_Object2[0] = sSelectString;
         // The flag array is returned as the same instance the checks filled, so its indices 0 to
         // 110 describe exactly the conditions left out of the text in slot 0.
         GXv_Object2[1] = GXt_int1;
         // Every path reaches this return with both slots filled, so the result always has the SQL
         // text first and the flag array second.
         return GXv_Object2 ;
      }

   }

}
