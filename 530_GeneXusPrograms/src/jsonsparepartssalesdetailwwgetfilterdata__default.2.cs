/*
 * Builds the text of one SQL SELECT over the JsonSparePartsSalesDetail table, together with a flag
 * array that records which optional conditions were left out of it. The single method walks 137
 * condition blocks in a fixed order. First come three dynamic filter rows, each of which picks a
 * column through a selector string and a comparison through an operator code. After them come the
 * per-column filters: exact-or-LIKE pairs for text columns, and from/to bounds for number and date
 * columns. Each condition that applies is passed to AddWhere with its own named @ placeholder, and
 * each one that does not apply sets its slot in the flag array to 1. The result pairs the finished
 * SQL, sorted by tbCountry, with that flag array, so the slot order is part of what the method
 * returns.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class jsonsparepartssalesdetailwwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Returns a two-element object array: element 0 is the SQL text and element 1 is a
      /// short[137] where 0 means that block's predicate was emitted and 1 means it was skipped. A
      /// filter counts as unset when its string is empty after RTrim, its number is 0, or its date
      /// is DateTime.MinValue, so those values can never be searched for. Rows 2 and 3 are gated by
      /// their enabled flags; row 1 has no flag and is tested on every call.
      /// </summary>
      protected Object[] conditional_P009X2( IGxContext context ,
                                             string AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1 ,
                                             short AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 ,
                                             string AV133Jsonsparepartssalesdetailwwds_3_tbcountry1 ,
                                             string AV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1 ,
                                             string AV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1 ,
                                             string AV136Jsonsparepartssalesdetailwwds_6_spsrecordid1 ,
                                             long AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1 ,
                                             string AV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1 ,
                                             string AV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1 ,
                                             string AV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1 ,
                                             short AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1 ,
                                             DateTime AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1 ,
                                             DateTime AV143Jsonsparepartssalesdetailwwds_13_spsdvtafechafacturacion_to1 ,
                                             DateTime AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1 ,
                                             DateTime AV145Jsonsparepartssalesdetailwwds_15_spsdvtaprocesofechaenvio_to1 ,
                                             DateTime AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1 ,
                                             DateTime AV147Jsonsparepartssalesdetailwwds_17_spsdcargafecha_to1 ,
                                             string AV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1 ,
                                             bool AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ,
                                             string AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2 ,
                                             short AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 ,
                                             string AV152Jsonsparepartssalesdetailwwds_22_tbcountry2 ,
                                             string AV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2 ,
                                             string AV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2 ,
                                             string AV155Jsonsparepartssalesdetailwwds_25_spsrecordid2 ,
                                             long AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2 ,
                                             string AV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2 ,
                                             string AV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2 ,
                                             string AV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2 ,
                                             short AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2 ,
                                             DateTime AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2 ,
                                             DateTime AV162Jsonsparepartssalesdetailwwds_32_spsdvtafechafacturacion_to2 ,
                                             DateTime AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2 ,
                                             DateTime AV164Jsonsparepartssalesdetailwwds_34_spsdvtaprocesofechaenvio_to2 ,
                                             DateTime AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2 ,
                                             DateTime AV166Jsonsparepartssalesdetailwwds_36_spsdcargafecha_to2 ,
                                             string AV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2 ,
                                             bool AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ,
                                             string AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3 ,
                                             short AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 ,
                                             string AV171Jsonsparepartssalesdetailwwds_41_tbcountry3 ,
                                             string AV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3 ,
                                             string AV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3 ,
                                             string AV174Jsonsparepartssalesdetailwwds_44_spsrecordid3 ,
                                             long AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3 ,
                                             string AV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3 ,
                                             string AV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3 ,
                                             string AV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3 ,
                                             short AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3 ,
                                             DateTime AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3 ,
                                             DateTime AV181Jsonsparepartssalesdetailwwds_51_spsdvtafechafacturacion_to3 ,
                                             DateTime AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3 ,
                                             DateTime AV183Jsonsparepartssalesdetailwwds_53_spsdvtaprocesofechaenvio_to3 ,
                                             DateTime AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3 ,
                                             DateTime AV185Jsonsparepartssalesdetailwwds_55_spsdcargafecha_to3 ,
                                             string AV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3 ,
                                             string AV188Jsonsparepartssalesdetailwwds_58_tftbcountry_sel ,
                                             string AV187Jsonsparepartssalesdetailwwds_57_tftbcountry ,
                                             string AV190Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel ,
                                             string AV189Jsonsparepartssalesdetailwwds_59_tfccsgrupoid ,
                                             string AV192Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel ,
                                             string AV191Jsonsparepartssalesdetailwwds_61_tfspsdrecordid ,
                                             string AV194Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel ,
                                             string AV193Jsonsparepartssalesdetailwwds_63_tfspsrecordid ,
                                             long AV195Jsonsparepartssalesdetailwwds_65_tfspsvtasucursalid ,
                                             long AV196Jsonsparepartssalesdetailwwds_66_tfspsvtasucursalid_to ,
                                             string AV198Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel ,
                                             string AV197Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento ,
                                             string AV200Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel ,
                                             string AV199Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto ,
                                             string AV202Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel ,
                                             string AV201Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto ,
                                             short AV203Jsonsparepartssalesdetailwwds_73_tfspsdhomologado ,
                                             short AV204Jsonsparepartssalesdetailwwds_74_tfspsdhomologado_to ,
                                             DateTime AV205Jsonsparepartssalesdetailwwds_75_tfspsdvtafechafacturacion ,
                                             DateTime AV206Jsonsparepartssalesdetailwwds_76_tfspsdvtafechafacturacion_to ,
                                             DateTime AV207Jsonsparepartssalesdetailwwds_77_tfspsdvtaprocesofechaenvio ,
                                             DateTime AV208Jsonsparepartssalesdetailwwds_78_tfspsdvtaprocesofechaenvio_to ,
                                             DateTime AV209Jsonsparepartssalesdetailwwds_79_tfspsdcargafecha ,
                                             DateTime AV210Jsonsparepartssalesdetailwwds_80_tfspsdcargafecha_to ,
                                             string AV212Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel ,
                                             string AV211Jsonsparepartssalesdetailwwds_81_tfspsdcargahora ,
                                             string A1tbCountry ,
                                             string A2VELRANEXGrupoID ,
                                             string A15SPSDRecordId ,
                                             string A10SPSRecordId ,
                                             long A11SPSvtaSucursalId ,
                                             string A202SPSDvtaTipoDocumento ,
                                             string A205SPSDCodigo_Repuesto ,
                                             string A206SPSDDescripcion_Repuesto ,
                                             short A1173SPSDHomologado ,
                                             DateTime A204SPSDvtaFechaFacturacion ,
                                             DateTime A201SPSDvtaProcesoFechaEnvio ,
                                             DateTime A1171SPSDCargaFecha ,
                                             string A1172SPSDCargaHora )
      {
         // Receives every emitted predicate through AddWhere and nothing else; if no filter
         // applies it stays empty and the final SQL is just the column list plus the ORDER BY
         // clause.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string sSelectString ;
         // Holds one slot per conditional block below, 137 in all. A new short[] starts at 0 in
         // every slot, and only the else branches write 1, so a slot left at 0 is exactly one
         // whose predicate was added. Inserting or removing a block means resizing this array and
         // renumbering every later index.
         short[] GXv_int137 = new short[137];
         // Two-slot result: index 0 receives the assembled SQL string and index 1 the flag array,
         // both filled just before the return.
         Object[] GXv_Object138 = new Object[2];
         // Starts empty and only ever gets the fixed ORDER BY text appended at the end, so the
         // final concatenation works whatever the filters were.
         string sOrderString = "";
         // The column list and table are fixed; the filters below only narrow which rows come back
         // and never change which 13 columns are read or their order.
         sSelectString = "SELECT [tbCountry], [SPSDCargaHora], [SPSDCargaFecha], [SPSDvtaProcesoFechaEnvio], [SPSDvtaFechaFacturacion], [SPSDHomologado], [SPSDDescripcion_Repuesto], [SPSDCodigo_Repuesto], [SPSDvtaTipoDocumento], [SPSvtaSucursalId], [SPSRecordId], [SPSDRecordId], [VELRANEXGrupoID] FROM [JsonSparePartsSalesDetail]";
         // Filter row 1 has no enabled flag, so its blocks are evaluated on every call. A block
         // fires only when the selector equals its literal, the operator matches, and the value is
         // non-blank after RTrim. Example: selector "TBCOUNTRY", operator 0, value "ab " trims to
         // "ab", so the plain LIKE is added and slot 0 stays 0.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV133Jsonsparepartssalesdetailwwds_3_tbcountry1)) ) ) )
         {
            // Operator 0 on a text column binds the value to the LIKE placeholder with no wildcard
            // written into the SQL itself; LIKE placeholders carry an lV prefix, unlike the AV
            // prefix used for =, < and > comparisons.
            AddWhere(sWhereString, "([tbCountry] like @lV133Jsonsparepartssalesdetailwwds_3_tbcountry1)");
         }
         else
         {
            // Slot 0 becomes 1 whenever any of the three tests fails, whether the selector names
            // another column, the operator is not 0, or the value is blank.
            GXv_int137[0] = 1;
         }
         // Operator 1 on a text column writes '%' before the placeholder inside the SQL, so any
         // text may precede the bound value. Operators 0 and 1 exclude each other, so at most one
         // of slots 0 and 1 stays at 0 for the same selector.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV133Jsonsparepartssalesdetailwwds_3_tbcountry1)) ) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV133Jsonsparepartssalesdetailwwds_3_tbcountry1)");
         }
         else
         {
            // For selector "TBCOUNTRY" with operator 0, this slot is set even though the row is in
            // use, because only operator 1 emits this block's predicate.
            GXv_int137[1] = 1;
         }
         // Selector "CCSGRUPOID" filters the [VELRANEXGrupoID] column; the selector string and the
         // column name differ, so both must be searched when tracing this filter. Its two
         // operators use slots 2 and 3.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)) ) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int137[2] = 1;
         }
         // Same leading-'%' form as for tbCountry, on [VELRANEXGrupoID]; a blank value leaves both
         // slots 2 and 3 at 1 even when the selector matches.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)) ) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int137[3] = 1;
         }
         // "SPSDRECORDID" and "SPSRECORDID" are separate selectors for separate columns,
         // [SPSDRecordId] and [SPSRecordId], differing by one letter; slots 4 and 5 belong to the
         // first and slots 6 and 7 to the second.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDRECORDID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDRecordId] like @lV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1)");
         }
         else
         {
            GXv_int137[4] = 1;
         }
         // The value is trimmed only for the blank test; the untrimmed variable is the one named
         // in the signature, and the SQL refers to it only through the lV placeholder.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDRECORDID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDRecordId] like '%' + @lV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1)");
         }
         else
         {
            GXv_int137[5] = 1;
         }
         // [SPSRecordId] uses the same two text operators as the other text columns: 0 gives a
         // plain LIKE and 1 gives LIKE with a leading '%'.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSRECORDID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV136Jsonsparepartssalesdetailwwds_6_spsrecordid1)) ) ) )
         {
            AddWhere(sWhereString, "([SPSRecordId] like @lV136Jsonsparepartssalesdetailwwds_6_spsrecordid1)");
         }
         else
         {
            GXv_int137[6] = 1;
         }
         // If the selector is "SPSRECORDID" but the operator code is anything other than 0 or 1,
         // neither slot 6 nor slot 7 stays at 0, and row 1 adds no predicate at all.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSRECORDID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV136Jsonsparepartssalesdetailwwds_6_spsrecordid1)) ) ) )
         {
            AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV136Jsonsparepartssalesdetailwwds_6_spsrecordid1)");
         }
         else
         {
            GXv_int137[7] = 1;
         }
         // Numeric columns take three operator codes: 0 emits <, 1 emits = and 2 emits >, all
         // against the same AV placeholder. The value 0 means unset, so rows whose
         // [SPSvtaSucursalId] is 0 cannot be selected through this row. Example: operator 2 with
         // value 15 sets slots 8 and 9 to 1 and leaves slot 10 at 0.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( (0==AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1) ) ) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1)");
         }
         else
         {
            // Zero is tested with 0== on a long, so any non-zero value, negative ones included,
            // counts as set.
            GXv_int137[8] = 1;
         }
         // The equality form has no wildcard and no trimming step, because the value is a long
         // compared numerically.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( (0==AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1) ) ) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1)");
         }
         else
         {
            GXv_int137[9] = 1;
         }
         // Operator 2 completes the numeric set; codes 3 and above match none of the three blocks,
         // so a numeric selector with such a code adds nothing and slots 8–10 all become 1.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! ( (0==AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1) ) ) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1)");
         }
         else
         {
            GXv_int137[10] = 1;
         }
         // [SPSDvtaTipoDocumento] is a text column and returns to the two-operator LIKE scheme,
         // using slots 11 and 12.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like @lV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)");
         }
         else
         {
            GXv_int137[11] = 1;
         }
         // As with every leading-'%' block, the '%' is SQL text concatenated to the parameter
         // inside the predicate, not part of the C# value.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like '%' + @lV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)");
         }
         else
         {
            GXv_int137[12] = 1;
         }
         // [SPSDCodigo_Repuesto] uses slots 13 and 14 with the same blank test after RTrim; a
         // value made only of spaces counts as blank.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like @lV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)");
         }
         else
         {
            GXv_int137[13] = 1;
         }
         // Leading-'%' variant on [SPSDCodigo_Repuesto]; when this fires, slot 13 has already been
         // set to 1 by the previous block.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like '%' + @lV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)");
         }
         else
         {
            GXv_int137[14] = 1;
         }
         // [SPSDDescripcion_Repuesto] uses slots 15 and 16, the last text pair before the numeric
         // [SPSDHomologado] blocks.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like @lV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)");
         }
         else
         {
            GXv_int137[15] = 1;
         }
         // Leading-'%' LIKE on the description column. Leaving this out for operator 1 would drop
         // the filter silently while slot 16 stayed 1, so the SQL and the flags would still agree.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like '%' + @lV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)");
         }
         else
         {
            GXv_int137[16] = 1;
         }
         // [SPSDHomologado] is a short that takes the same <, = and > codes as the branch id, with
         // 0 as unset, in slots 17–19. Example: operator 0 with value 2 emits [SPSDHomologado] < 2
         // and sets slots 18 and 19.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDHOMOLOGADO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( (0==AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1) ) ) )
         {
            AddWhere(sWhereString, "([SPSDHomologado] < @AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1)");
         }
         else
         {
            GXv_int137[17] = 1;
         }
         // Because 0 means unset, operator 1 cannot be used to find rows where [SPSDHomologado]
         // equals 0.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDHOMOLOGADO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( (0==AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1) ) ) )
         {
            AddWhere(sWhereString, "([SPSDHomologado] = @AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1)");
         }
         else
         {
            GXv_int137[18] = 1;
         }
         // Greater-than form for [SPSDHomologado]; it shares one AV placeholder with the < and =
         // forms, since only one of the three can fire.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDHOMOLOGADO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! ( (0==AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1) ) ) )
         {
            AddWhere(sWhereString, "([SPSDHomologado] > @AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1)");
         }
         else
         {
            GXv_int137[19] = 1;
         }
         // Date columns take five blocks: codes 0, 1 and 2 give <, = and >, and code 3 builds a
         // range from two independent predicates. DateTime.MinValue marks a date as unset.
         // [SPSDvtaFechaFacturacion] uses slots 20–24.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( (DateTime.MinValue==AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] < @AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
         }
         else
         {
            // Slot 20 is set for any operator other than 0 on this column, including the range
            // operator 3, which instead uses slots 23 and 24.
            GXv_int137[20] = 1;
         }
         // Equality compares the full DateTime value bound to the placeholder; no truncation to
         // the date part happens in this method.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( (DateTime.MinValue==AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] = @AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
         }
         else
         {
            GXv_int137[21] = 1;
         }
         // Strictly-after form; together with < and = it covers the single-value date operators.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! ( (DateTime.MinValue==AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] > @AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
         }
         else
         {
            GXv_int137[22] = 1;
         }
         // Operator 3 adds the lower bound >= from the same value that operators 0–2 use; the
         // upper bound comes from the separate _to value in the next block.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! ( (DateTime.MinValue==AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] >= @AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
         }
         else
         {
            GXv_int137[23] = 1;
         }
         // The _to bound is tested on its own, so operator 3 with only a start date gives an open
         // range >= start, and with only an end date gives <= end. Example: start set and end
         // MinValue leaves slot 23 at 0 and sets slot 24 to 1.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! ( (DateTime.MinValue==AV143Jsonsparepartssalesdetailwwds_13_spsdvtafechafacturacion_to1) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] <= @AV143Jsonsparepartssalesdetailwwds_13_spsdvtafechafacturacion_to1)");
         }
         else
         {
            // With start and end both MinValue under operator 3, slots 23 and 24 are both set and
            // the row adds nothing.
            GXv_int137[24] = 1;
         }
         // [SPSDvtaProcesoFechaEnvio] repeats the five-block date scheme in slots 25–29, with <
         // for code 0.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( (DateTime.MinValue==AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] < @AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int137[25] = 1;
         }
         // Equality on the send-process date; only the non-_to value is consulted for codes 0–2.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( (DateTime.MinValue==AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] = @AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int137[26] = 1;
         }
         // Greater-than on the send-process date, slot 27.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! ( (DateTime.MinValue==AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] > @AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int137[27] = 1;
         }
         // Range start for the send-process date; the end bound in the next block may be present
         // or absent independently.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! ( (DateTime.MinValue==AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] >= @AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int137[28] = 1;
         }
         // Range end uses the _to parameter, slot 29. Example: start 1 March and end 31 March,
         // both set, emit both predicates and leave slots 28 and 29 at 0.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! ( (DateTime.MinValue==AV145Jsonsparepartssalesdetailwwds_15_spsdvtaprocesofechaenvio_to1) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] <= @AV145Jsonsparepartssalesdetailwwds_15_spsdvtaprocesofechaenvio_to1)");
         }
         else
         {
            GXv_int137[29] = 1;
         }
         // [SPSDCargaFecha] is the third date column, with the same five blocks in slots 30–34.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! ( (DateTime.MinValue==AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) ) ) )
         {
            AddWhere(sWhereString, "([SPSDCargaFecha] < @AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
         }
         else
         {
            GXv_int137[30] = 1;
         }
         // Equality on [SPSDCargaFecha]; MinValue as the value skips it, so that date itself
         // cannot be matched.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! ( (DateTime.MinValue==AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) ) ) )
         {
            AddWhere(sWhereString, "([SPSDCargaFecha] = @AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
         }
         else
         {
            GXv_int137[31] = 1;
         }
         // Strictly-after form on [SPSDCargaFecha], slot 32.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! ( (DateTime.MinValue==AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) ) ) )
         {
            AddWhere(sWhereString, "([SPSDCargaFecha] > @AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
         }
         else
         {
            GXv_int137[32] = 1;
         }
         // Range start on [SPSDCargaFecha], slot 33.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! ( (DateTime.MinValue==AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) ) ) )
         {
            AddWhere(sWhereString, "([SPSDCargaFecha] >= @AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
         }
         else
         {
            GXv_int137[33] = 1;
         }
         // Range end on [SPSDCargaFecha] from its _to value, slot 34; a start later than the end
         // emits both predicates as given, and the method does not swap them.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! ( (DateTime.MinValue==AV147Jsonsparepartssalesdetailwwds_17_spsdcargafecha_to1) ) ) )
         {
            AddWhere(sWhereString, "([SPSDCargaFecha] <= @AV147Jsonsparepartssalesdetailwwds_17_spsdcargafecha_to1)");
         }
         else
         {
            GXv_int137[34] = 1;
         }
         // [SPSDCargaHora] is a string, so unlike [SPSDCargaFecha] it uses the two LIKE operators,
         // in slots 35 and 36; these are row 1's last blocks, 37 in total.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAHORA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDCargaHora] like @lV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1)");
         }
         else
         {
            GXv_int137[35] = 1;
         }
         // Leading-'%' LIKE on [SPSDCargaHora]. After this block, exactly one slot from 0–36 can
         // still be 0, except for date range operator 3, where two can be.
         if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAHORA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDCargaHora] like '%' + @lV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1)");
         }
         else
         {
            // Closing else of row 1; a row-1 selector that matches none of the literals above
            // leaves all 37 of its slots at 1.
            GXv_int137[36] = 1;
         }
         // Row 2 repeats row 1's 37 blocks over the values ending in 2, in slots 37–73, but every
         // test first requires its enabled flag. When that flag is false, all 37 slots become 1
         // whatever the selector or value. Its placeholders end in 2, so two rows filtering the
         // same column produce two distinct parameters.
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV152Jsonsparepartssalesdetailwwds_22_tbcountry2)) ) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV152Jsonsparepartssalesdetailwwds_22_tbcountry2)");
         }
         else
         {
            // Each row-2 slot equals the matching row-1 slot plus 37; here slot 37 mirrors slot 0.
            GXv_int137[37] = 1;
         }
         // Leading-'%' LIKE on [tbCountry] for row 2. If row 1 also filters [tbCountry], both
         // predicates are passed to AddWhere.
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV152Jsonsparepartssalesdetailwwds_22_tbcountry2)) ) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV152Jsonsparepartssalesdetailwwds_22_tbcountry2)");
         }
         else
         {
            GXv_int137[38] = 1;
         }
         // Row 2's "CCSGRUPOID" also maps to [VELRANEXGrupoID], in slots 39 and 40.
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)) ) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)");
         }
         else
         {
            GXv_int137[39] = 1;
         }
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)) ) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)");
         }
         else
         {
            GXv_int137[40] = 1;
         }
         // Row 2 [SPSDRecordId] pair in slots 41 and 42, gated by the row-2 enabled flag before
         // the selector test.
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDRECORDID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDRecordId] like @lV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2)");
         }
         else
         {
            GXv_int137[41] = 1;
         }
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDRECORDID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDRecordId] like '%' + @lV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2)");
         }
         else
         {
            GXv_int137[42] = 1;
         }
         // Row 2 [SPSRecordId] pair in slots 43 and 44; keep it distinct from the [SPSDRecordId]
         // blocks just above.
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSRECORDID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonsparepartssalesdetailwwds_25_spsrecordid2)) ) ) )
         {
            AddWhere(sWhereString, "([SPSRecordId] like @lV155Jsonsparepartssalesdetailwwds_25_spsrecordid2)");
         }
         else
         {
            GXv_int137[43] = 1;
         }
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSRECORDID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonsparepartssalesdetailwwds_25_spsrecordid2)) ) ) )
         {
            AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV155Jsonsparepartssalesdetailwwds_25_spsrecordid2)");
         }
         else
         {
            GXv_int137[44] = 1;
         }
         // Row 2 numeric branch-id blocks, < = > in slots 45–47; zero is unset just as in row 1.
         // Example: enabled, operator 1, value 7 emits [SPSvtaSucursalId] = 7 and leaves only slot
         // 46 at 0 among the three.
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! ( (0==AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2) ) ) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2)");
         }
         else
         {
            GXv_int137[45] = 1;
         }
         // Equality for row 2; it shares its placeholder with the < and > forms of the same row.
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! ( (0==AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2) ) ) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2)");
         }
         else
         {
            GXv_int137[46] = 1;
         }
         // Greater-than for row 2, slot 47, the same as row 1's slot 10 plus 37.
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ( ! ( (0==AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2) ) ) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2)");
         }
         else
         {
            GXv_int137[47] = 1;
         }
         // Row 2 [SPSDvtaTipoDocumento] pair in slots 48 and 49.
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like @lV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)");
         }
         else
         {
            GXv_int137[48] = 1;
         }
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like '%' + @lV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)");
         }
         else
         {
            GXv_int137[49] = 1;
         }
         // Row 2 [SPSDCodigo_Repuesto] pair in slots 50 and 51.
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like @lV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)");
         }
         else
         {
            GXv_int137[50] = 1;
         }
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like '%' + @lV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)");
         }
         else
         {
            GXv_int137[51] = 1;
         }
         // Row 2 [SPSDDescripcion_Repuesto] pair in slots 52 and 53.
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like @lV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)");
         }
         else
         {
            GXv_int137[52] = 1;
         }
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like '%' + @lV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)");
         }
         else
         {
            GXv_int137[53] = 1;
         }
         // Row 2 [SPSDHomologado] blocks, < = > in slots 54–56, with 0 as unset.
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDHOMOLOGADO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! ( (0==AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2) ) ) )
         {
            AddWhere(sWhereString, "([SPSDHomologado] < @AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2)");
         }
         else
         {
            GXv_int137[54] = 1;
         }
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDHOMOLOGADO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! ( (0==AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2) ) ) )
         {
            AddWhere(sWhereString, "([SPSDHomologado] = @AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2)");
         }
         else
         {
            GXv_int137[55] = 1;
         }
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDHOMOLOGADO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ( ! ( (0==AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2) ) ) )
         {
            AddWhere(sWhereString, "([SPSDHomologado] > @AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2)");
         }
         else
         {
            GXv_int137[56] = 1;
         }
         // Row 2 [SPSDvtaFechaFacturacion] five-block date scheme in slots 57–61, MinValue as
         // unset.
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! ( (DateTime.MinValue==AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] < @AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
         }
         else
         {
            GXv_int137[57] = 1;
         }
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! ( (DateTime.MinValue==AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] = @AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
         }
         else
         {
            GXv_int137[58] = 1;
         }
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ( ! ( (DateTime.MinValue==AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] > @AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
         }
         else
         {
            GXv_int137[59] = 1;
         }
         // Row 2 range start under operator 3; the end bound below reads the separate _to2 value.
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ( ! ( (DateTime.MinValue==AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] >= @AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
         }
         else
         {
            GXv_int137[60] = 1;
         }
         // Row 2 range end, slot 61; as in row 1, each bound is dropped on its own when it is
         // MinValue.
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ( ! ( (DateTime.MinValue==AV162Jsonsparepartssalesdetailwwds_32_spsdvtafechafacturacion_to2) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] <= @AV162Jsonsparepartssalesdetailwwds_32_spsdvtafechafacturacion_to2)");
         }
         else
         {
            GXv_int137[61] = 1;
         }
         // Row 2 [SPSDvtaProcesoFechaEnvio] blocks in slots 62–66.
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! ( (DateTime.MinValue==AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] < @AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int137[62] = 1;
         }
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! ( (DateTime.MinValue==AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] = @AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int137[63] = 1;
         }
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ( ! ( (DateTime.MinValue==AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] > @AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int137[64] = 1;
         }
         // Row 2 send-date range start, slot 65.
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ( ! ( (DateTime.MinValue==AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] >= @AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int137[65] = 1;
         }
         // Row 2 send-date range end from _to2, slot 66.
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ( ! ( (DateTime.MinValue==AV164Jsonsparepartssalesdetailwwds_34_spsdvtaprocesofechaenvio_to2) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] <= @AV164Jsonsparepartssalesdetailwwds_34_spsdvtaprocesofechaenvio_to2)");
         }
         else
         {
            GXv_int137[66] = 1;
         }
         // Row 2 [SPSDCargaFecha] blocks in slots 67–71.
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! ( (DateTime.MinValue==AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) ) ) )
         {
            AddWhere(sWhereString, "([SPSDCargaFecha] < @AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
         }
         else
         {
            GXv_int137[67] = 1;
         }
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! ( (DateTime.MinValue==AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) ) ) )
         {
            AddWhere(sWhereString, "([SPSDCargaFecha] = @AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
         }
         else
         {
            GXv_int137[68] = 1;
         }
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ( ! ( (DateTime.MinValue==AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) ) ) )
         {
            AddWhere(sWhereString, "([SPSDCargaFecha] > @AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
         }
         else
         {
            GXv_int137[69] = 1;
         }
         // Row 2 load-date range start, slot 70.
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ( ! ( (DateTime.MinValue==AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) ) ) )
         {
            AddWhere(sWhereString, "([SPSDCargaFecha] >= @AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
         }
         else
         {
            GXv_int137[70] = 1;
         }
         // Row 2 load-date range end from _to2, slot 71.
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ( ! ( (DateTime.MinValue==AV166Jsonsparepartssalesdetailwwds_36_spsdcargafecha_to2) ) ) )
         {
            AddWhere(sWhereString, "([SPSDCargaFecha] <= @AV166Jsonsparepartssalesdetailwwds_36_spsdcargafecha_to2)");
         }
         else
         {
            GXv_int137[71] = 1;
         }
         // Row 2 [SPSDCargaHora] text pair, slots 72 and 73, closing row 2 at 37 slots.
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAHORA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDCargaHora] like @lV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2)");
         }
         else
         {
            GXv_int137[72] = 1;
         }
         // Last row-2 block; from here, slot numbers continue at 74 for row 3.
         if ( ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAHORA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDCargaHora] like '%' + @lV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2)");
         }
         else
         {
            GXv_int137[73] = 1;
         }
         // Row 3 repeats the same 37 blocks over the values ending in 3, in slots 74–110, gated by
         // its own enabled flag. It does not depend on row 2 being enabled, so row 3 can apply
         // while row 2 is off. Each slot equals the row-1 slot plus 74.
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV171Jsonsparepartssalesdetailwwds_41_tbcountry3)) ) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV171Jsonsparepartssalesdetailwwds_41_tbcountry3)");
         }
         else
         {
            // Here slot 74 mirrors slot 0; a disabled row 3 sets every slot from 74 to 110.
            GXv_int137[74] = 1;
         }
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV171Jsonsparepartssalesdetailwwds_41_tbcountry3)) ) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV171Jsonsparepartssalesdetailwwds_41_tbcountry3)");
         }
         else
         {
            GXv_int137[75] = 1;
         }
         // Row 3's "CCSGRUPOID" again targets [VELRANEXGrupoID], in slots 76 and 77.
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)) ) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)");
         }
         else
         {
            GXv_int137[76] = 1;
         }
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)) ) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)");
         }
         else
         {
            GXv_int137[77] = 1;
         }
         // Row 3 [SPSDRecordId] pair in slots 78 and 79.
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDRECORDID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDRecordId] like @lV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3)");
         }
         else
         {
            GXv_int137[78] = 1;
         }
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDRECORDID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDRecordId] like '%' + @lV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3)");
         }
         else
         {
            GXv_int137[79] = 1;
         }
         // Row 3 [SPSRecordId] pair in slots 80 and 81.
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSRECORDID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Jsonsparepartssalesdetailwwds_44_spsrecordid3)) ) ) )
         {
            AddWhere(sWhereString, "([SPSRecordId] like @lV174Jsonsparepartssalesdetailwwds_44_spsrecordid3)");
         }
         else
         {
            GXv_int137[80] = 1;
         }
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSRECORDID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Jsonsparepartssalesdetailwwds_44_spsrecordid3)) ) ) )
         {
            AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV174Jsonsparepartssalesdetailwwds_44_spsrecordid3)");
         }
         else
         {
            GXv_int137[81] = 1;
         }
         // Row 3 numeric branch-id blocks in slots 82–84. Example: enabled, operator 0, value 3
         // emits [SPSvtaSucursalId] < 3 and leaves slot 82 at 0.
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! ( (0==AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3) ) ) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3)");
         }
         else
         {
            GXv_int137[82] = 1;
         }
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! ( (0==AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3) ) ) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3)");
         }
         else
         {
            GXv_int137[83] = 1;
         }
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ( ! ( (0==AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3) ) ) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3)");
         }
         else
         {
            GXv_int137[84] = 1;
         }
         // Row 3 [SPSDvtaTipoDocumento] pair in slots 85 and 86.
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like @lV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)");
         }
         else
         {
            GXv_int137[85] = 1;
         }
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like '%' + @lV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)");
         }
         else
         {
            GXv_int137[86] = 1;
         }
         // Row 3 [SPSDCodigo_Repuesto] pair in slots 87 and 88.
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like @lV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)");
         }
         else
         {
            GXv_int137[87] = 1;
         }
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like '%' + @lV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)");
         }
         else
         {
            GXv_int137[88] = 1;
         }
         // Row 3 [SPSDDescripcion_Repuesto] pair in slots 89 and 90.
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like @lV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)");
         }
         else
         {
            GXv_int137[89] = 1;
         }
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like '%' + @lV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)");
         }
         else
         {
            GXv_int137[90] = 1;
         }
         // Row 3 [SPSDHomologado] blocks in slots 91–93, with 0 as unset.
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDHOMOLOGADO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! ( (0==AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3) ) ) )
         {
            AddWhere(sWhereString, "([SPSDHomologado] < @AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3)");
         }
         else
         {
            GXv_int137[91] = 1;
         }
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDHOMOLOGADO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! ( (0==AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3) ) ) )
         {
            AddWhere(sWhereString, "([SPSDHomologado] = @AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3)");
         }
         else
         {
            GXv_int137[92] = 1;
         }
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDHOMOLOGADO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ( ! ( (0==AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3) ) ) )
         {
            AddWhere(sWhereString, "([SPSDHomologado] > @AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3)");
         }
         else
         {
            GXv_int137[93] = 1;
         }
         // Row 3 [SPSDvtaFechaFacturacion] blocks in slots 94–98.
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! ( (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] < @AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
         }
         else
         {
            GXv_int137[94] = 1;
         }
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! ( (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] = @AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
         }
         else
         {
            GXv_int137[95] = 1;
         }
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ( ! ( (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] > @AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
         }
         else
         {
            GXv_int137[96] = 1;
         }
         // Row 3 range start, slot 97, read from the same value as codes 0–2.
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ( ! ( (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] >= @AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
         }
         else
         {
            GXv_int137[97] = 1;
         }
         // Row 3 range end from _to3, slot 98.
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ( ! ( (DateTime.MinValue==AV181Jsonsparepartssalesdetailwwds_51_spsdvtafechafacturacion_to3) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] <= @AV181Jsonsparepartssalesdetailwwds_51_spsdvtafechafacturacion_to3)");
         }
         else
         {
            GXv_int137[98] = 1;
         }
         // Row 3 [SPSDvtaProcesoFechaEnvio] blocks in slots 99–103.
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! ( (DateTime.MinValue==AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] < @AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int137[99] = 1;
         }
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! ( (DateTime.MinValue==AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] = @AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int137[100] = 1;
         }
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ( ! ( (DateTime.MinValue==AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] > @AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int137[101] = 1;
         }
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ( ! ( (DateTime.MinValue==AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] >= @AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int137[102] = 1;
         }
         // Row 3 send-date range end, slot 103.
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ( ! ( (DateTime.MinValue==AV183Jsonsparepartssalesdetailwwds_53_spsdvtaprocesofechaenvio_to3) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] <= @AV183Jsonsparepartssalesdetailwwds_53_spsdvtaprocesofechaenvio_to3)");
         }
         else
         {
            GXv_int137[103] = 1;
         }
         // Row 3 [SPSDCargaFecha] blocks in slots 104–108.
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! ( (DateTime.MinValue==AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) ) ) )
         {
            AddWhere(sWhereString, "([SPSDCargaFecha] < @AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
         }
         else
         {
            GXv_int137[104] = 1;
         }
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! ( (DateTime.MinValue==AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) ) ) )
         {
            AddWhere(sWhereString, "([SPSDCargaFecha] = @AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
         }
         else
         {
            GXv_int137[105] = 1;
         }
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ( ! ( (DateTime.MinValue==AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) ) ) )
         {
            AddWhere(sWhereString, "([SPSDCargaFecha] > @AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
         }
         else
         {
            GXv_int137[106] = 1;
         }
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ( ! ( (DateTime.MinValue==AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) ) ) )
         {
            AddWhere(sWhereString, "([SPSDCargaFecha] >= @AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
         }
         else
         {
            GXv_int137[107] = 1;
         }
         // Row 3 load-date range end, slot 108.
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ( ! ( (DateTime.MinValue==AV185Jsonsparepartssalesdetailwwds_55_spsdcargafecha_to3) ) ) )
         {
            AddWhere(sWhereString, "([SPSDCargaFecha] <= @AV185Jsonsparepartssalesdetailwwds_55_spsdcargafecha_to3)");
         }
         else
         {
            GXv_int137[108] = 1;
         }
         // Row 3 [SPSDCargaHora] pair in slots 109 and 110, the final dynamic-row slots.
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAHORA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDCargaHora] like @lV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3)");
         }
         else
         {
            GXv_int137[109] = 1;
         }
         if ( ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAHORA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDCargaHora] like '%' + @lV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3)");
         }
         else
         {
            GXv_int137[110] = 1;
         }
         // The per-column filters start here at slot 111 and need no selector or enabled flag.
         // Each text column has a pair: a _sel value for an exact match and a typed value for
         // LIKE. The LIKE is added only when _sel is blank, so a chosen value overrides typed
         // text. Example: _sel blank, typed "ab" leaves slot 111 at 0 and sets slot 112.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV188Jsonsparepartssalesdetailwwds_58_tftbcountry_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV187Jsonsparepartssalesdetailwwds_57_tftbcountry)) ) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV187Jsonsparepartssalesdetailwwds_57_tftbcountry)");
         }
         else
         {
            GXv_int137[111] = 1;
         }
         // The exact match uses = with an AV placeholder and no wildcard. A _sel of "ab " is
         // non-blank after RTrim and adds this predicate, while slot 111 is set to 1 even if typed
         // text is also present.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV188Jsonsparepartssalesdetailwwds_58_tftbcountry_sel)) ) )
         {
            AddWhere(sWhereString, "([tbCountry] = @AV188Jsonsparepartssalesdetailwwds_58_tftbcountry_sel)");
         }
         else
         {
            GXv_int137[112] = 1;
         }
         // [VELRANEXGrupoID] column pair in slots 113 and 114, following the same rule that _sel
         // takes priority.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV190Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Jsonsparepartssalesdetailwwds_59_tfccsgrupoid)) ) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV189Jsonsparepartssalesdetailwwds_59_tfccsgrupoid)");
         }
         else
         {
            GXv_int137[113] = 1;
         }
         // Exact match on [VELRANEXGrupoID]; these column filters apply alongside any dynamic row
         // that also filters this column.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel)) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV190Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int137[114] = 1;
         }
         // [SPSDRecordId] column pair in slots 115 and 116.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV192Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV191Jsonsparepartssalesdetailwwds_61_tfspsdrecordid)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDRecordId] like @lV191Jsonsparepartssalesdetailwwds_61_tfspsdrecordid)");
         }
         else
         {
            GXv_int137[115] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel)) ) )
         {
            AddWhere(sWhereString, "([SPSDRecordId] = @AV192Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel)");
         }
         else
         {
            GXv_int137[116] = 1;
         }
         // [SPSRecordId] column pair in slots 117 and 118.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV194Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV193Jsonsparepartssalesdetailwwds_63_tfspsrecordid)) ) ) )
         {
            AddWhere(sWhereString, "([SPSRecordId] like @lV193Jsonsparepartssalesdetailwwds_63_tfspsrecordid)");
         }
         else
         {
            GXv_int137[117] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV194Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel)) ) )
         {
            AddWhere(sWhereString, "([SPSRecordId] = @AV194Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel)");
         }
         else
         {
            GXv_int137[118] = 1;
         }
         // Numeric column filters are ranges rather than operator codes: the start adds >= and the
         // end adds <=, and each is skipped when it is 0. Example: from 5 and to 0 emit only
         // [SPSvtaSucursalId] >= 5, leaving slot 119 at 0 and setting slot 120. From 9 and to 3
         // emit both predicates, and no row can satisfy both.
         if ( ! ( (0==AV195Jsonsparepartssalesdetailwwds_65_tfspsvtasucursalid) ) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] >= @AV195Jsonsparepartssalesdetailwwds_65_tfspsvtasucursalid)");
         }
         else
         {
            GXv_int137[119] = 1;
         }
         // The upper bound is independent of the lower, so setting only it gives an open-ended <=
         // filter.
         if ( ! ( (0==AV196Jsonsparepartssalesdetailwwds_66_tfspsvtasucursalid_to) ) )
         {
            AddWhere(sWhereString, "([SPSvtaSucursalId] <= @AV196Jsonsparepartssalesdetailwwds_66_tfspsvtasucursalid_to)");
         }
         else
         {
            GXv_int137[120] = 1;
         }
         // [SPSDvtaTipoDocumento] column pair in slots 121 and 122.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV198Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV197Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like @lV197Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento)");
         }
         else
         {
            GXv_int137[121] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV198Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel)) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaTipoDocumento] = @AV198Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel)");
         }
         else
         {
            GXv_int137[122] = 1;
         }
         // [SPSDCodigo_Repuesto] column pair in slots 123 and 124.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV200Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV199Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like @lV199Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto)");
         }
         else
         {
            GXv_int137[123] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV200Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel)) ) )
         {
            AddWhere(sWhereString, "([SPSDCodigo_Repuesto] = @AV200Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel)");
         }
         else
         {
            GXv_int137[124] = 1;
         }
         // [SPSDDescripcion_Repuesto] column pair in slots 125 and 126.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV202Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV201Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like @lV201Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto)");
         }
         else
         {
            GXv_int137[125] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel)) ) )
         {
            AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] = @AV202Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel)");
         }
         else
         {
            GXv_int137[126] = 1;
         }
         // [SPSDHomologado] range in slots 127 and 128; like the branch id, 0 at either end means
         // that end is open.
         if ( ! ( (0==AV203Jsonsparepartssalesdetailwwds_73_tfspsdhomologado) ) )
         {
            AddWhere(sWhereString, "([SPSDHomologado] >= @AV203Jsonsparepartssalesdetailwwds_73_tfspsdhomologado)");
         }
         else
         {
            GXv_int137[127] = 1;
         }
         if ( ! ( (0==AV204Jsonsparepartssalesdetailwwds_74_tfspsdhomologado_to) ) )
         {
            AddWhere(sWhereString, "([SPSDHomologado] <= @AV204Jsonsparepartssalesdetailwwds_74_tfspsdhomologado_to)");
         }
         else
         {
            GXv_int137[128] = 1;
         }
         // Date column ranges use >= and <= with MinValue as unset: invoice date in slots 129 and
         // 130, send date in 131 and 132, load date in 133 and 134.
         if ( ! ( (DateTime.MinValue==AV205Jsonsparepartssalesdetailwwds_75_tfspsdvtafechafacturacion) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] >= @AV205Jsonsparepartssalesdetailwwds_75_tfspsdvtafechafacturacion)");
         }
         else
         {
            GXv_int137[129] = 1;
         }
         if ( ! ( (DateTime.MinValue==AV206Jsonsparepartssalesdetailwwds_76_tfspsdvtafechafacturacion_to) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] <= @AV206Jsonsparepartssalesdetailwwds_76_tfspsdvtafechafacturacion_to)");
         }
         else
         {
            GXv_int137[130] = 1;
         }
         // Send-date range start; these per-column bounds do not replace a dynamic row's predicate
         // on the same column, and both can apply together.
         if ( ! ( (DateTime.MinValue==AV207Jsonsparepartssalesdetailwwds_77_tfspsdvtaprocesofechaenvio) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] >= @AV207Jsonsparepartssalesdetailwwds_77_tfspsdvtaprocesofechaenvio)");
         }
         else
         {
            GXv_int137[131] = 1;
         }
         if ( ! ( (DateTime.MinValue==AV208Jsonsparepartssalesdetailwwds_78_tfspsdvtaprocesofechaenvio_to) ) )
         {
            AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] <= @AV208Jsonsparepartssalesdetailwwds_78_tfspsdvtaprocesofechaenvio_to)");
         }
         else
         {
            GXv_int137[132] = 1;
         }
         // Load-date range start, slot 133; the end follows in slot 134.
         if ( ! ( (DateTime.MinValue==AV209Jsonsparepartssalesdetailwwds_79_tfspsdcargafecha) ) )
         {
            AddWhere(sWhereString, "([SPSDCargaFecha] >= @AV209Jsonsparepartssalesdetailwwds_79_tfspsdcargafecha)");
         }
         else
         {
            GXv_int137[133] = 1;
         }
         if ( ! ( (DateTime.MinValue==AV210Jsonsparepartssalesdetailwwds_80_tfspsdcargafecha_to) ) )
         {
            AddWhere(sWhereString, "([SPSDCargaFecha] <= @AV210Jsonsparepartssalesdetailwwds_80_tfspsdcargafecha_to)");
         }
         else
         {
            GXv_int137[134] = 1;
         }
         // [SPSDCargaHora] column pair, slots 135 and 136, the last two blocks; slot 136 is the
         // final index of the 137-slot array.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV212Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV211Jsonsparepartssalesdetailwwds_81_tfspsdcargahora)) ) ) )
         {
            AddWhere(sWhereString, "([SPSDCargaHora] like @lV211Jsonsparepartssalesdetailwwds_81_tfspsdcargahora)");
         }
         else
         {
            GXv_int137[135] = 1;
         }
         // Exact match on [SPSDCargaHora], the last conditional block; no slot remains after it.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel)) ) )
         {
            AddWhere(sWhereString, "([SPSDCargaHora] = @AV212Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel)");
         }
         else
         {
            GXv_int137[136] = 1;
         }
         // The sort is fixed on [tbCountry] whatever filters were chosen; this SQL sets no order
         // among rows that share the same tbCountry.
         sOrderString += " ORDER BY [tbCountry]";
         // Concatenation turns the builder into text in the order select, where part, order.
         // Nothing here inserts a WHERE keyword or separators between predicates, so that text
         // comes only from what AddWhere wrote into the builder.
         GXv_Object138[0] = sSelectString + sWhereString + sOrderString;
         // The flag array is returned as built: index i belongs to the i-th conditional block in
         // source order, 0 meaning emitted and 1 meaning skipped.
         GXv_Object138[1] = GXv_int137;
         // Both the object array and the flag array are created anew on each call, so no state
         // carries over between calls.
         return GXv_Object138 ;
      }

   }

}
