/*
 * Builds, without running it, the SQL text that counts rows of the JsonSparePartsSalesDetail table
 * passing the grid's filters, plus an array of flags marking which candidate conditions were left
 * out. The one method, conditional_H005T3, reads three dynamic filter groups (each a selector
 * naming a column, an operator code and one value per column), then per-column filters given as a
 * typed pattern, a picked value or a from/to range. Each candidate condition is tested in a fixed
 * order: a pass hands a parameterised fragment to the inherited AddWhere, a fail sets that
 * condition's slot in a 137-element short array to 1. It returns the command string and that flag
 * array.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using GeneXus.Data;
using Microsoft.Win32;
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Application;

namespace GeneXus.Programs
{
  public partial class jsonsparepartssalesdetailww__default : DataStoreHelperBase, IDataStoreHelper
  {
    /// <summary>
    /// Returns a two-element object array: the finished count statement, then a short array with
    /// one slot per candidate condition. Arguments AV165 to AV182 form dynamic group 1, AV183 to
    /// AV201 group 2 (led by its enabled flag) and AV202 to AV220 group 3 (led by its own enabled
    /// flag). AV221 to AV246 are the per-column filters, where each picked-value argument comes
    /// just before its typed-pattern partner even though its variable number is one higher.
    /// AV14OrderedBy and AV15OrderedDsc are tested only at the end. No value is pasted into the
    /// SQL; every filter value appears only as a named @ placeholder.
    /// </summary>
    protected Object[] conditional_H005T3( IGxContext context ,
                                           String AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1 ,
                                           short AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 ,
                                           string AV167Jsonsparepartssalesdetailwwds_3_tbcountry1 ,
                                           string AV168Jsonsparepartssalesdetailwwds_4_ccsgrupoid1 ,
                                           string AV169Jsonsparepartssalesdetailwwds_5_spsdrecordid1 ,
                                           string AV170Jsonsparepartssalesdetailwwds_6_spsrecordid1 ,
                                           long AV171Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1 ,
                                           string AV172Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1 ,
                                           string AV173Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1 ,
                                           string AV174Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1 ,
                                           short AV175Jsonsparepartssalesdetailwwds_11_spsdhomologado1 ,
                                           DateTime AV176Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1 ,
                                           DateTime AV177Jsonsparepartssalesdetailwwds_13_spsdvtafechafacturacion_to1 ,
                                           DateTime AV178Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1 ,
                                           DateTime AV179Jsonsparepartssalesdetailwwds_15_spsdvtaprocesofechaenvio_to1 ,
                                           DateTime AV180Jsonsparepartssalesdetailwwds_16_spsdcargafecha1 ,
                                           DateTime AV181Jsonsparepartssalesdetailwwds_17_spsdcargafecha_to1 ,
                                           string AV182Jsonsparepartssalesdetailwwds_18_spsdcargahora1 ,
                                           bool AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ,
                                           String AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2 ,
                                           short AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 ,
                                           string AV186Jsonsparepartssalesdetailwwds_22_tbcountry2 ,
                                           string AV187Jsonsparepartssalesdetailwwds_23_ccsgrupoid2 ,
                                           string AV188Jsonsparepartssalesdetailwwds_24_spsdrecordid2 ,
                                           string AV189Jsonsparepartssalesdetailwwds_25_spsrecordid2 ,
                                           long AV190Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2 ,
                                           string AV191Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2 ,
                                           string AV192Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2 ,
                                           string AV193Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2 ,
                                           short AV194Jsonsparepartssalesdetailwwds_30_spsdhomologado2 ,
                                           DateTime AV195Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2 ,
                                           DateTime AV196Jsonsparepartssalesdetailwwds_32_spsdvtafechafacturacion_to2 ,
                                           DateTime AV197Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2 ,
                                           DateTime AV198Jsonsparepartssalesdetailwwds_34_spsdvtaprocesofechaenvio_to2 ,
                                           DateTime AV199Jsonsparepartssalesdetailwwds_35_spsdcargafecha2 ,
                                           DateTime AV200Jsonsparepartssalesdetailwwds_36_spsdcargafecha_to2 ,
                                           string AV201Jsonsparepartssalesdetailwwds_37_spsdcargahora2 ,
                                           bool AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ,
                                           String AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3 ,
                                           short AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 ,
                                           string AV205Jsonsparepartssalesdetailwwds_41_tbcountry3 ,
                                           string AV206Jsonsparepartssalesdetailwwds_42_ccsgrupoid3 ,
                                           string AV207Jsonsparepartssalesdetailwwds_43_spsdrecordid3 ,
                                           string AV208Jsonsparepartssalesdetailwwds_44_spsrecordid3 ,
                                           long AV209Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3 ,
                                           string AV210Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3 ,
                                           string AV211Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3 ,
                                           string AV212Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3 ,
                                           short AV213Jsonsparepartssalesdetailwwds_49_spsdhomologado3 ,
                                           DateTime AV214Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3 ,
                                           DateTime AV215Jsonsparepartssalesdetailwwds_51_spsdvtafechafacturacion_to3 ,
                                           DateTime AV216Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3 ,
                                           DateTime AV217Jsonsparepartssalesdetailwwds_53_spsdvtaprocesofechaenvio_to3 ,
                                           DateTime AV218Jsonsparepartssalesdetailwwds_54_spsdcargafecha3 ,
                                           DateTime AV219Jsonsparepartssalesdetailwwds_55_spsdcargafecha_to3 ,
                                           string AV220Jsonsparepartssalesdetailwwds_56_spsdcargahora3 ,
                                           string AV222Jsonsparepartssalesdetailwwds_58_tftbcountry_sel ,
                                           string AV221Jsonsparepartssalesdetailwwds_57_tftbcountry ,
                                           string AV224Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel ,
                                           string AV223Jsonsparepartssalesdetailwwds_59_tfccsgrupoid ,
                                           string AV226Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel ,
                                           string AV225Jsonsparepartssalesdetailwwds_61_tfspsdrecordid ,
                                           string AV228Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel ,
                                           string AV227Jsonsparepartssalesdetailwwds_63_tfspsrecordid ,
                                           long AV229Jsonsparepartssalesdetailwwds_65_tfspsvtasucursalid ,
                                           long AV230Jsonsparepartssalesdetailwwds_66_tfspsvtasucursalid_to ,
                                           string AV232Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel ,
                                           string AV231Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento ,
                                           string AV234Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel ,
                                           string AV233Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto ,
                                           string AV236Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel ,
                                           string AV235Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto ,
                                           short AV237Jsonsparepartssalesdetailwwds_73_tfspsdhomologado ,
                                           short AV238Jsonsparepartssalesdetailwwds_74_tfspsdhomologado_to ,
                                           DateTime AV239Jsonsparepartssalesdetailwwds_75_tfspsdvtafechafacturacion ,
                                           DateTime AV240Jsonsparepartssalesdetailwwds_76_tfspsdvtafechafacturacion_to ,
                                           DateTime AV241Jsonsparepartssalesdetailwwds_77_tfspsdvtaprocesofechaenvio ,
                                           DateTime AV242Jsonsparepartssalesdetailwwds_78_tfspsdvtaprocesofechaenvio_to ,
                                           DateTime AV243Jsonsparepartssalesdetailwwds_79_tfspsdcargafecha ,
                                           DateTime AV244Jsonsparepartssalesdetailwwds_80_tfspsdcargafecha_to ,
                                           string AV246Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel ,
                                           string AV245Jsonsparepartssalesdetailwwds_81_tfspsdcargahora ,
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
                                           String A1172SPSDCargaHora ,
                                           short AV14OrderedBy ,
                                           bool AV15OrderedDsc )
    {
      // Collects every condition that passes its test, through AddWhere, in the order the tests
      // run. If no test passes it stays empty, and the statement is then the bare count of all
      // rows in the table. No WHERE keyword or joining word is written in this method, so whatever
      // separates the fragments and opens the clause comes from what AddWhere puts into this
      // builder.
      System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
      String scmdbuf;
      // One slot per candidate condition, indexes 0 to 136, assigned in the same order as the
      // tests below, with every index written exactly once. A new C# short array starts with every
      // element at 0, and only the skip branches write 1, so a 0 means the matching fragment and
      // its placeholder are in the text. With no filter set at all, every one of the 137 slots
      // ends up 1. The slot positions carry the meaning, so adding, removing or reordering a test
      // shifts what later slots mean.
      short[] GXv_int24 = new short[137];
      // Holds the result: slot 0 gets the command text and slot 1 gets the flag array, both filled
      // only at the very end.
      Object[] GXv_Object25 = new Object[2];
      // Base statement. It ends right after the bracketed table name with no trailing space, and
      // the collected conditions are joined straight onto it near the end of the method.
      scmdbuf = "SELECT COUNT(*) FROM [JsonSparePartsSalesDetail]";
      // Group 1, tbCountry, operator 0. Unlike groups 2 and 3, group 1 has no enabled flag, so
      // this applies whenever the selector names TBCOUNTRY, the operator is 0 and the value is not
      // blank. RTrim runs before IsNullOrEmpty, so a value made only of trailing spaces trims to
      // nothing and counts as not given. For example, selector TBCOUNTRY, operator 0 and value "
      // " add no fragment, and slot 0 becomes 1.
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonsparepartssalesdetailwwds_3_tbcountry1)) ) )
      {
         // Text conditions bind a placeholder with the lV prefix, while the comparison and
         // exact-value conditions further down bind AV-prefixed names. The placeholder spelling,
         // including the variable number 167, has to match the name the value is bound under, so
         // renaming it here alone leaves a placeholder with no value. Operator 0 passes the
         // parameter as the whole LIKE pattern with nothing added around it in this text.
         AddWhere(sWhereString, "([tbCountry] like @lV167Jsonsparepartssalesdetailwwds_3_tbcountry1)");
      }
      else
      {
         // Slot 0 records that the operator-0 tbCountry fragment of group 1 is absent.
         GXv_int24[0] = 1;
      }
      // Operator 1 builds '%' + parameter, so any leading text may come before the parameter's
      // pattern. Since a group carries one operator code, at most one of this pair can pass.
      // Selector TBCOUNTRY, operator 1, value "UY" leaves slot 0 at 1 and slot 1 at 0, and only
      // this fragment enters the text. An operator code of 2 or more with a text selector passes
      // neither test and adds nothing.
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonsparepartssalesdetailwwds_3_tbcountry1)) ) )
      {
         AddWhere(sWhereString, "([tbCountry] like '%' + @lV167Jsonsparepartssalesdetailwwds_3_tbcountry1)");
      }
      else
      {
         GXv_int24[1] = 1;
      }
      // The selector name CCSGRUPOID maps onto the column VELRANEXGrupoID; the two names do not
      // match, so searching for the column name will not find the selector that drives it. The
      // value comes from AV168 and fills slots 2 and 3 with the same operator 0 and operator 1
      // pattern used for tbCountry.
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)) ) )
      {
         AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV168Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)");
      }
      else
      {
         GXv_int24[2] = 1;
      }
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)) ) )
      {
         AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV168Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)");
      }
      else
      {
         GXv_int24[3] = 1;
      }
      // SPSDRECORDID and the later SPSRECORDID differ by one letter and drive different columns,
      // SPSDRecordId and SPSRecordId. StrCmp compares the whole selector against each name, so a
      // selector of SPSRECORDID fails this test and the next two, and is handled only by the pair
      // after them (slots 6 and 7). This pair uses AV169 and fills slots 4 and 5.
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDRECORDID") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Jsonsparepartssalesdetailwwds_5_spsdrecordid1)) ) )
      {
         AddWhere(sWhereString, "([SPSDRecordId] like @lV169Jsonsparepartssalesdetailwwds_5_spsdrecordid1)");
      }
      else
      {
         GXv_int24[4] = 1;
      }
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDRECORDID") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Jsonsparepartssalesdetailwwds_5_spsdrecordid1)) ) )
      {
         AddWhere(sWhereString, "([SPSDRecordId] like '%' + @lV169Jsonsparepartssalesdetailwwds_5_spsdrecordid1)");
      }
      else
      {
         GXv_int24[5] = 1;
      }
      // SPSRecordId filter of group 1, fed by AV170. It uses the same LIKE forms as the other text
      // columns: operator 0 for the plain pattern, operator 1 for the pattern with a leading '%'.
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSRECORDID") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV170Jsonsparepartssalesdetailwwds_6_spsrecordid1)) ) )
      {
         AddWhere(sWhereString, "([SPSRecordId] like @lV170Jsonsparepartssalesdetailwwds_6_spsrecordid1)");
      }
      else
      {
         GXv_int24[6] = 1;
      }
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSRECORDID") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV170Jsonsparepartssalesdetailwwds_6_spsrecordid1)) ) )
      {
         AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV170Jsonsparepartssalesdetailwwds_6_spsrecordid1)");
      }
      else
      {
         GXv_int24[7] = 1;
      }
      // SPSvtaSucursalId is a number, so its operators are comparisons: 0 gives less-than, 1 gives
      // equal and 2 gives greater-than. A value of 0 counts as not given, so no comparison against
      // 0 can be built. For example, value 25 with operator 0 adds [SPSvtaSucursalId] < 25, and
      // slots 9 and 10 become 1. A value of 0 with any operator sets slots 8, 9 and 10 to 1.
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV171Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1) ) )
      {
         // Comparison conditions bind the AV-named parameter directly, not an lV one, because the
         // value is compared as it is rather than used as a LIKE pattern.
         AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV171Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1)");
      }
      else
      {
         GXv_int24[8] = 1;
      }
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV171Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1) ) )
      {
         AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV171Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1)");
      }
      else
      {
         GXv_int24[9] = 1;
      }
      // Operator 2 is the last numeric case. This column has no operator 3 range, so operator 3
      // with this selector passes none of the three tests, leaves slots 8 to 10 at 1 and adds no
      // condition on this column.
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV171Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1) ) )
      {
         AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV171Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1)");
      }
      else
      {
         GXv_int24[10] = 1;
      }
      // SPSDvtaTipoDocumento is matched as text through AV172, with the same LIKE pair: operator 0
      // for the plain pattern, operator 1 for the leading-wildcard form. It fills slots 11 and 12.
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)) ) )
      {
         AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like @lV172Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)");
      }
      else
      {
         GXv_int24[11] = 1;
      }
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)) ) )
      {
         AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like '%' + @lV172Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)");
      }
      else
      {
         GXv_int24[12] = 1;
      }
      // SPSDCodigo_Repuesto filter through AV173, slots 13 and 14. A blank or all-space value adds
      // nothing under either operator.
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)) ) )
      {
         AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like @lV173Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)");
      }
      else
      {
         GXv_int24[13] = 1;
      }
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)) ) )
      {
         AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like '%' + @lV173Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)");
      }
      else
      {
         GXv_int24[14] = 1;
      }
      // SPSDDescripcion_Repuesto filter through AV174, slots 15 and 16, built the same way as the
      // other text columns.
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)) ) )
      {
         AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like @lV174Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)");
      }
      else
      {
         GXv_int24[15] = 1;
      }
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)) ) )
      {
         AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like '%' + @lV174Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)");
      }
      else
      {
         GXv_int24[16] = 1;
      }
      // SPSDHomologado is a short compared like the branch id, with operators 0, 1 and 2 giving <,
      // = and >. Because 0 means "not given", no test here can produce = 0 or < 0. For example,
      // value 1 with operator 1 adds [SPSDHomologado] = 1. Slots 17 to 19 belong to this column.
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDHOMOLOGADO") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV175Jsonsparepartssalesdetailwwds_11_spsdhomologado1) ) )
      {
         AddWhere(sWhereString, "([SPSDHomologado] < @AV175Jsonsparepartssalesdetailwwds_11_spsdhomologado1)");
      }
      else
      {
         GXv_int24[17] = 1;
      }
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDHOMOLOGADO") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV175Jsonsparepartssalesdetailwwds_11_spsdhomologado1) ) )
      {
         AddWhere(sWhereString, "([SPSDHomologado] = @AV175Jsonsparepartssalesdetailwwds_11_spsdhomologado1)");
      }
      else
      {
         GXv_int24[18] = 1;
      }
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDHOMOLOGADO") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV175Jsonsparepartssalesdetailwwds_11_spsdhomologado1) ) )
      {
         AddWhere(sWhereString, "([SPSDHomologado] > @AV175Jsonsparepartssalesdetailwwds_11_spsdhomologado1)");
      }
      else
      {
         GXv_int24[19] = 1;
      }
      // Date columns treat DateTime.MinValue as "no date given", the way the numeric columns treat
      // 0. Operators 0, 1 and 2 compare against the single from-value AV176 with <, = and >.
      // Operator 3 is a range and is handled by the next two tests, which are checked separately.
      // Slots 20 to 24 cover this column.
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV176Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) )
      {
         AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] < @AV176Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
      }
      else
      {
         GXv_int24[20] = 1;
      }
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV176Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) )
      {
         AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] = @AV176Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
      }
      else
      {
         GXv_int24[21] = 1;
      }
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV176Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) )
      {
         AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] > @AV176Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
      }
      else
      {
         GXv_int24[22] = 1;
      }
      // Operator 3 opens a range. This test adds only the lower bound >= from AV176, and the upper
      // bound is a separate test on AV177 just below. With a from-date set and the to-date left at
      // MinValue, only >= is added, so slot 23 stays 0, slot 24 becomes 1 and the range has no
      // upper end. With both left unset under operator 3, both slots become 1 and no date
      // condition is added.
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV176Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) )
      {
         AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] >= @AV176Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
      }
      else
      {
         GXv_int24[23] = 1;
      }
      // AV177, the to-date, is read only under operator 3, so a to-date given with operators 0 to
      // 2 has no effect. The <= bound includes the boundary value itself. If the from-date is
      // later than the to-date, both bounds still enter the text and no row can meet both.
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV177Jsonsparepartssalesdetailwwds_13_spsdvtafechafacturacion_to1) )
      {
         AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] <= @AV177Jsonsparepartssalesdetailwwds_13_spsdvtafechafacturacion_to1)");
      }
      else
      {
         GXv_int24[24] = 1;
      }
      // SPSDvtaProcesoFechaEnvio follows the same date scheme through AV178 (from) and AV179 (to):
      // operators 0 to 2 compare the single value, operator 3 adds whichever bounds are set. Slots
      // 25 to 29 belong to it.
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV178Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) )
      {
         AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] < @AV178Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
      }
      else
      {
         GXv_int24[25] = 1;
      }
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV178Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) )
      {
         AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] = @AV178Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
      }
      else
      {
         GXv_int24[26] = 1;
      }
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV178Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) )
      {
         AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] > @AV178Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
      }
      else
      {
         GXv_int24[27] = 1;
      }
      // Lower bound of the operator 3 range for SPSDvtaProcesoFechaEnvio. It is tested
      // independently of the upper bound that follows.
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV178Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) )
      {
         AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] >= @AV178Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
      }
      else
      {
         GXv_int24[28] = 1;
      }
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV179Jsonsparepartssalesdetailwwds_15_spsdvtaprocesofechaenvio_to1) )
      {
         AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] <= @AV179Jsonsparepartssalesdetailwwds_15_spsdvtaprocesofechaenvio_to1)");
      }
      else
      {
         GXv_int24[29] = 1;
      }
      // SPSDCargaFecha uses the same scheme through AV180 and AV181, with slots 30 to 34. As in
      // every date column, a value equal to DateTime.MinValue is taken as unset, so that exact
      // value cannot be filtered on.
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) )
      {
         AddWhere(sWhereString, "([SPSDCargaFecha] < @AV180Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
      }
      else
      {
         GXv_int24[30] = 1;
      }
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) )
      {
         AddWhere(sWhereString, "([SPSDCargaFecha] = @AV180Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
      }
      else
      {
         GXv_int24[31] = 1;
      }
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) )
      {
         AddWhere(sWhereString, "([SPSDCargaFecha] > @AV180Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
      }
      else
      {
         GXv_int24[32] = 1;
      }
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) )
      {
         AddWhere(sWhereString, "([SPSDCargaFecha] >= @AV180Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
      }
      else
      {
         GXv_int24[33] = 1;
      }
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV181Jsonsparepartssalesdetailwwds_17_spsdcargafecha_to1) )
      {
         AddWhere(sWhereString, "([SPSDCargaFecha] <= @AV181Jsonsparepartssalesdetailwwds_17_spsdcargafecha_to1)");
      }
      else
      {
         GXv_int24[34] = 1;
      }
      // SPSDCargaHora is passed as a string, so it is matched with the LIKE pair (operators 0 and
      // 1) rather than compared with < or >, even though it sits beside the date columns. Any
      // operator above 1 adds nothing for it. Slots 35 and 36 close group 1, so the first 37
      // slots, 0 to 36, belong to group 1.
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAHORA") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Jsonsparepartssalesdetailwwds_18_spsdcargahora1)) ) )
      {
         AddWhere(sWhereString, "([SPSDCargaHora] like @lV182Jsonsparepartssalesdetailwwds_18_spsdcargahora1)");
      }
      else
      {
         GXv_int24[35] = 1;
      }
      if ( ( StringUtil.StrCmp(AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAHORA") == 0 ) && ( AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV182Jsonsparepartssalesdetailwwds_18_spsdcargahora1)) ) )
      {
         AddWhere(sWhereString, "([SPSDCargaHora] like '%' + @lV182Jsonsparepartssalesdetailwwds_18_spsdcargahora1)");
      }
      else
      {
         GXv_int24[36] = 1;
      }
      // Group 2 starts here at slot 37 and is gated by AV183. Because && stops at the first false
      // operand, a disabled group 2 skips every test from here to slot 73, and all 37 of those
      // slots become 1 whatever its selector and values hold. Group 2 can name the same column as
      // group 1. For example, group 1 TBCOUNTRY operator 0 and group 2 TBCOUNTRY operator 1 both
      // add a tbCountry fragment.
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Jsonsparepartssalesdetailwwds_22_tbcountry2)) ) )
      {
         AddWhere(sWhereString, "([tbCountry] like @lV186Jsonsparepartssalesdetailwwds_22_tbcountry2)");
      }
      else
      {
         GXv_int24[37] = 1;
      }
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Jsonsparepartssalesdetailwwds_22_tbcountry2)) ) )
      {
         AddWhere(sWhereString, "([tbCountry] like '%' + @lV186Jsonsparepartssalesdetailwwds_22_tbcountry2)");
      }
      else
      {
         GXv_int24[38] = 1;
      }
      // Group 2 counterpart of the CCSGRUPOID pair, again on column VELRANEXGrupoID, now reading
      // AV187 and filling slots 39 and 40.
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV187Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)) ) )
      {
         AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV187Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)");
      }
      else
      {
         GXv_int24[39] = 1;
      }
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV187Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)) ) )
      {
         AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV187Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)");
      }
      else
      {
         GXv_int24[40] = 1;
      }
      // Group 2 record-id pairs: SPSDRECORDID uses AV188 (slots 41 and 42), and SPSRECORDID just
      // after uses AV189 (slots 43 and 44).
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDRECORDID") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Jsonsparepartssalesdetailwwds_24_spsdrecordid2)) ) )
      {
         AddWhere(sWhereString, "([SPSDRecordId] like @lV188Jsonsparepartssalesdetailwwds_24_spsdrecordid2)");
      }
      else
      {
         GXv_int24[41] = 1;
      }
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDRECORDID") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Jsonsparepartssalesdetailwwds_24_spsdrecordid2)) ) )
      {
         AddWhere(sWhereString, "([SPSDRecordId] like '%' + @lV188Jsonsparepartssalesdetailwwds_24_spsdrecordid2)");
      }
      else
      {
         GXv_int24[42] = 1;
      }
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSRECORDID") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Jsonsparepartssalesdetailwwds_25_spsrecordid2)) ) )
      {
         AddWhere(sWhereString, "([SPSRecordId] like @lV189Jsonsparepartssalesdetailwwds_25_spsrecordid2)");
      }
      else
      {
         GXv_int24[43] = 1;
      }
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSRECORDID") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Jsonsparepartssalesdetailwwds_25_spsrecordid2)) ) )
      {
         AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV189Jsonsparepartssalesdetailwwds_25_spsrecordid2)");
      }
      else
      {
         GXv_int24[44] = 1;
      }
      // Group 2 branch-id comparisons on AV190, with operators 0 to 2 giving <, = and >, and slots
      // 45 to 47. As in group 1, a value of 0 disables them, and operator 3 matches none of them.
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV190Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2) ) )
      {
         AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV190Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2)");
      }
      else
      {
         GXv_int24[45] = 1;
      }
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV190Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2) ) )
      {
         AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV190Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2)");
      }
      else
      {
         GXv_int24[46] = 1;
      }
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV190Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2) ) )
      {
         AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV190Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2)");
      }
      else
      {
         GXv_int24[47] = 1;
      }
      // Group 2 text columns SPSDvtaTipoDocumento (AV191), SPSDCodigo_Repuesto (AV192) and
      // SPSDDescripcion_Repuesto (AV193) follow in turn, each with its LIKE pair, taking slots 48
      // to 53.
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)) ) )
      {
         AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like @lV191Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)");
      }
      else
      {
         GXv_int24[48] = 1;
      }
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)) ) )
      {
         AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like '%' + @lV191Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)");
      }
      else
      {
         GXv_int24[49] = 1;
      }
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)) ) )
      {
         AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like @lV192Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)");
      }
      else
      {
         GXv_int24[50] = 1;
      }
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)) ) )
      {
         AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like '%' + @lV192Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)");
      }
      else
      {
         GXv_int24[51] = 1;
      }
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)) ) )
      {
         AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like @lV193Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)");
      }
      else
      {
         GXv_int24[52] = 1;
      }
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)) ) )
      {
         AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like '%' + @lV193Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)");
      }
      else
      {
         GXv_int24[53] = 1;
      }
      // Group 2 SPSDHomologado comparisons on AV194, slots 54 to 56. A value of 0 means no filter.
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDHOMOLOGADO") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV194Jsonsparepartssalesdetailwwds_30_spsdhomologado2) ) )
      {
         AddWhere(sWhereString, "([SPSDHomologado] < @AV194Jsonsparepartssalesdetailwwds_30_spsdhomologado2)");
      }
      else
      {
         GXv_int24[54] = 1;
      }
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDHOMOLOGADO") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV194Jsonsparepartssalesdetailwwds_30_spsdhomologado2) ) )
      {
         AddWhere(sWhereString, "([SPSDHomologado] = @AV194Jsonsparepartssalesdetailwwds_30_spsdhomologado2)");
      }
      else
      {
         GXv_int24[55] = 1;
      }
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDHOMOLOGADO") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV194Jsonsparepartssalesdetailwwds_30_spsdhomologado2) ) )
      {
         AddWhere(sWhereString, "([SPSDHomologado] > @AV194Jsonsparepartssalesdetailwwds_30_spsdhomologado2)");
      }
      else
      {
         GXv_int24[56] = 1;
      }
      // Group 2 SPSDvtaFechaFacturacion: AV195 is the single value or range start, and AV196 is
      // the range end read only under operator 3. It takes slots 57 to 61.
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV195Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) )
      {
         AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] < @AV195Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
      }
      else
      {
         GXv_int24[57] = 1;
      }
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV195Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) )
      {
         AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] = @AV195Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
      }
      else
      {
         GXv_int24[58] = 1;
      }
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV195Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) )
      {
         AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] > @AV195Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
      }
      else
      {
         GXv_int24[59] = 1;
      }
      // Range start for group 2 billing date under operator 3. It is added whenever AV195 is set,
      // even if AV196 is not.
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV195Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) )
      {
         AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] >= @AV195Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
      }
      else
      {
         GXv_int24[60] = 1;
      }
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV196Jsonsparepartssalesdetailwwds_32_spsdvtafechafacturacion_to2) )
      {
         AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] <= @AV196Jsonsparepartssalesdetailwwds_32_spsdvtafechafacturacion_to2)");
      }
      else
      {
         GXv_int24[61] = 1;
      }
      // Group 2 SPSDvtaProcesoFechaEnvio through AV197 and AV198, slots 62 to 66, built the same
      // way as its group 1 counterpart.
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV197Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) )
      {
         AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] < @AV197Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
      }
      else
      {
         GXv_int24[62] = 1;
      }
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV197Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) )
      {
         AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] = @AV197Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
      }
      else
      {
         GXv_int24[63] = 1;
      }
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV197Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) )
      {
         AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] > @AV197Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
      }
      else
      {
         GXv_int24[64] = 1;
      }
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV197Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) )
      {
         AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] >= @AV197Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
      }
      else
      {
         GXv_int24[65] = 1;
      }
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV198Jsonsparepartssalesdetailwwds_34_spsdvtaprocesofechaenvio_to2) )
      {
         AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] <= @AV198Jsonsparepartssalesdetailwwds_34_spsdvtaprocesofechaenvio_to2)");
      }
      else
      {
         GXv_int24[66] = 1;
      }
      // Group 2 SPSDCargaFecha through AV199 and AV200, slots 67 to 71.
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV199Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) )
      {
         AddWhere(sWhereString, "([SPSDCargaFecha] < @AV199Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
      }
      else
      {
         GXv_int24[67] = 1;
      }
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV199Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) )
      {
         AddWhere(sWhereString, "([SPSDCargaFecha] = @AV199Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
      }
      else
      {
         GXv_int24[68] = 1;
      }
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV199Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) )
      {
         AddWhere(sWhereString, "([SPSDCargaFecha] > @AV199Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
      }
      else
      {
         GXv_int24[69] = 1;
      }
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV199Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) )
      {
         AddWhere(sWhereString, "([SPSDCargaFecha] >= @AV199Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
      }
      else
      {
         GXv_int24[70] = 1;
      }
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV200Jsonsparepartssalesdetailwwds_36_spsdcargafecha_to2) )
      {
         AddWhere(sWhereString, "([SPSDCargaFecha] <= @AV200Jsonsparepartssalesdetailwwds_36_spsdcargafecha_to2)");
      }
      else
      {
         GXv_int24[71] = 1;
      }
      // Group 2 SPSDCargaHora, matched with LIKE through AV201. Slots 72 and 73 end group 2, which
      // owns slots 37 to 73.
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAHORA") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Jsonsparepartssalesdetailwwds_37_spsdcargahora2)) ) )
      {
         AddWhere(sWhereString, "([SPSDCargaHora] like @lV201Jsonsparepartssalesdetailwwds_37_spsdcargahora2)");
      }
      else
      {
         GXv_int24[72] = 1;
      }
      if ( AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAHORA") == 0 ) && ( AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Jsonsparepartssalesdetailwwds_37_spsdcargahora2)) ) )
      {
         AddWhere(sWhereString, "([SPSDCargaHora] like '%' + @lV201Jsonsparepartssalesdetailwwds_37_spsdcargahora2)");
      }
      else
      {
         GXv_int24[73] = 1;
      }
      // Group 3 starts at slot 74 and is gated only by its own flag AV202. Group 2's flag is not
      // consulted, so group 3 filters still apply when group 2 is disabled. A disabled group 3
      // sets every slot from 74 to 110 to 1.
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV205Jsonsparepartssalesdetailwwds_41_tbcountry3)) ) )
      {
         AddWhere(sWhereString, "([tbCountry] like @lV205Jsonsparepartssalesdetailwwds_41_tbcountry3)");
      }
      else
      {
         GXv_int24[74] = 1;
      }
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV205Jsonsparepartssalesdetailwwds_41_tbcountry3)) ) )
      {
         AddWhere(sWhereString, "([tbCountry] like '%' + @lV205Jsonsparepartssalesdetailwwds_41_tbcountry3)");
      }
      else
      {
         GXv_int24[75] = 1;
      }
      // Group 3 CCSGRUPOID pair on column VELRANEXGrupoID through AV206, slots 76 and 77.
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)) ) )
      {
         AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV206Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)");
      }
      else
      {
         GXv_int24[76] = 1;
      }
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)) ) )
      {
         AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV206Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)");
      }
      else
      {
         GXv_int24[77] = 1;
      }
      // Group 3 record-id pairs: SPSDRECORDID through AV207 (slots 78 and 79), then SPSRECORDID
      // through AV208 (slots 80 and 81).
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDRECORDID") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Jsonsparepartssalesdetailwwds_43_spsdrecordid3)) ) )
      {
         AddWhere(sWhereString, "([SPSDRecordId] like @lV207Jsonsparepartssalesdetailwwds_43_spsdrecordid3)");
      }
      else
      {
         GXv_int24[78] = 1;
      }
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDRECORDID") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Jsonsparepartssalesdetailwwds_43_spsdrecordid3)) ) )
      {
         AddWhere(sWhereString, "([SPSDRecordId] like '%' + @lV207Jsonsparepartssalesdetailwwds_43_spsdrecordid3)");
      }
      else
      {
         GXv_int24[79] = 1;
      }
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSRECORDID") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Jsonsparepartssalesdetailwwds_44_spsrecordid3)) ) )
      {
         AddWhere(sWhereString, "([SPSRecordId] like @lV208Jsonsparepartssalesdetailwwds_44_spsrecordid3)");
      }
      else
      {
         GXv_int24[80] = 1;
      }
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSRECORDID") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Jsonsparepartssalesdetailwwds_44_spsrecordid3)) ) )
      {
         AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV208Jsonsparepartssalesdetailwwds_44_spsrecordid3)");
      }
      else
      {
         GXv_int24[81] = 1;
      }
      // Group 3 branch-id comparisons on AV209, slots 82 to 84. Value 0 adds nothing.
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV209Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3) ) )
      {
         AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV209Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3)");
      }
      else
      {
         GXv_int24[82] = 1;
      }
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV209Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3) ) )
      {
         AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV209Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3)");
      }
      else
      {
         GXv_int24[83] = 1;
      }
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV209Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3) ) )
      {
         AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV209Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3)");
      }
      else
      {
         GXv_int24[84] = 1;
      }
      // Group 3 text columns in the same order as the other groups: tipo documento (AV210), codigo
      // repuesto (AV211) and descripcion repuesto (AV212), slots 85 to 90.
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV210Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)) ) )
      {
         AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like @lV210Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)");
      }
      else
      {
         GXv_int24[85] = 1;
      }
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV210Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)) ) )
      {
         AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like '%' + @lV210Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)");
      }
      else
      {
         GXv_int24[86] = 1;
      }
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV211Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)) ) )
      {
         AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like @lV211Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)");
      }
      else
      {
         GXv_int24[87] = 1;
      }
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV211Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)) ) )
      {
         AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like '%' + @lV211Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)");
      }
      else
      {
         GXv_int24[88] = 1;
      }
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)) ) )
      {
         AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like @lV212Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)");
      }
      else
      {
         GXv_int24[89] = 1;
      }
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)) ) )
      {
         AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like '%' + @lV212Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)");
      }
      else
      {
         GXv_int24[90] = 1;
      }
      // Group 3 SPSDHomologado comparisons on AV213, slots 91 to 93.
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDHOMOLOGADO") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV213Jsonsparepartssalesdetailwwds_49_spsdhomologado3) ) )
      {
         AddWhere(sWhereString, "([SPSDHomologado] < @AV213Jsonsparepartssalesdetailwwds_49_spsdhomologado3)");
      }
      else
      {
         GXv_int24[91] = 1;
      }
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDHOMOLOGADO") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV213Jsonsparepartssalesdetailwwds_49_spsdhomologado3) ) )
      {
         AddWhere(sWhereString, "([SPSDHomologado] = @AV213Jsonsparepartssalesdetailwwds_49_spsdhomologado3)");
      }
      else
      {
         GXv_int24[92] = 1;
      }
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDHOMOLOGADO") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV213Jsonsparepartssalesdetailwwds_49_spsdhomologado3) ) )
      {
         AddWhere(sWhereString, "([SPSDHomologado] > @AV213Jsonsparepartssalesdetailwwds_49_spsdhomologado3)");
      }
      else
      {
         GXv_int24[93] = 1;
      }
      // Group 3 billing-date tests on AV214 and AV215, slots 94 to 98. Operator 3 adds each set
      // bound on its own.
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV214Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) )
      {
         AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] < @AV214Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
      }
      else
      {
         GXv_int24[94] = 1;
      }
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV214Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) )
      {
         AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] = @AV214Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
      }
      else
      {
         GXv_int24[95] = 1;
      }
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV214Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) )
      {
         AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] > @AV214Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
      }
      else
      {
         GXv_int24[96] = 1;
      }
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV214Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) )
      {
         AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] >= @AV214Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
      }
      else
      {
         GXv_int24[97] = 1;
      }
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV215Jsonsparepartssalesdetailwwds_51_spsdvtafechafacturacion_to3) )
      {
         AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] <= @AV215Jsonsparepartssalesdetailwwds_51_spsdvtafechafacturacion_to3)");
      }
      else
      {
         GXv_int24[98] = 1;
      }
      // Group 3 SPSDvtaProcesoFechaEnvio on AV216 and AV217, slots 99 to 103.
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV216Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) )
      {
         AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] < @AV216Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
      }
      else
      {
         GXv_int24[99] = 1;
      }
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV216Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) )
      {
         AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] = @AV216Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
      }
      else
      {
         GXv_int24[100] = 1;
      }
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV216Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) )
      {
         AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] > @AV216Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
      }
      else
      {
         GXv_int24[101] = 1;
      }
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV216Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) )
      {
         AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] >= @AV216Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
      }
      else
      {
         GXv_int24[102] = 1;
      }
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV217Jsonsparepartssalesdetailwwds_53_spsdvtaprocesofechaenvio_to3) )
      {
         AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] <= @AV217Jsonsparepartssalesdetailwwds_53_spsdvtaprocesofechaenvio_to3)");
      }
      else
      {
         GXv_int24[103] = 1;
      }
      // Group 3 SPSDCargaFecha on AV218 and AV219, slots 104 to 108.
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV218Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) )
      {
         AddWhere(sWhereString, "([SPSDCargaFecha] < @AV218Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
      }
      else
      {
         GXv_int24[104] = 1;
      }
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV218Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) )
      {
         AddWhere(sWhereString, "([SPSDCargaFecha] = @AV218Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
      }
      else
      {
         GXv_int24[105] = 1;
      }
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV218Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) )
      {
         AddWhere(sWhereString, "([SPSDCargaFecha] > @AV218Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
      }
      else
      {
         GXv_int24[106] = 1;
      }
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV218Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) )
      {
         AddWhere(sWhereString, "([SPSDCargaFecha] >= @AV218Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
      }
      else
      {
         GXv_int24[107] = 1;
      }
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV219Jsonsparepartssalesdetailwwds_55_spsdcargafecha_to3) )
      {
         AddWhere(sWhereString, "([SPSDCargaFecha] <= @AV219Jsonsparepartssalesdetailwwds_55_spsdcargafecha_to3)");
      }
      else
      {
         GXv_int24[108] = 1;
      }
      // Group 3 SPSDCargaHora through AV220. Slots 109 and 110 end the dynamic groups, whose 111
      // slots run from 0 to 110.
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAHORA") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Jsonsparepartssalesdetailwwds_56_spsdcargahora3)) ) )
      {
         AddWhere(sWhereString, "([SPSDCargaHora] like @lV220Jsonsparepartssalesdetailwwds_56_spsdcargahora3)");
      }
      else
      {
         GXv_int24[109] = 1;
      }
      if ( AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAHORA") == 0 ) && ( AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Jsonsparepartssalesdetailwwds_56_spsdcargahora3)) ) )
      {
         AddWhere(sWhereString, "([SPSDCargaHora] like '%' + @lV220Jsonsparepartssalesdetailwwds_56_spsdcargahora3)");
      }
      else
      {
         GXv_int24[110] = 1;
      }
      // Per-column filters start here. They have no selector or operator and apply on their own,
      // alongside any dynamic group. For each text column, a picked value (the _sel argument) wins
      // over a typed pattern: the LIKE on the typed text is added only while the picked value is
      // blank. For example, typed "U" and picked "UY" add only [tbCountry] = @...sel, so slot 111
      // becomes 1 and slot 112 stays 0.
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV222Jsonsparepartssalesdetailwwds_58_tftbcountry_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV221Jsonsparepartssalesdetailwwds_57_tftbcountry)) )
      {
         AddWhere(sWhereString, "([tbCountry] like @lV221Jsonsparepartssalesdetailwwds_57_tftbcountry)");
      }
      else
      {
         GXv_int24[111] = 1;
      }
      // Exact match on the picked value, bound as an AV parameter rather than an lV pattern, so
      // wildcard characters in it are not treated as a pattern here. At most one of slots 111 and
      // 112 can stay 0, and both become 1 when neither value is given.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV222Jsonsparepartssalesdetailwwds_58_tftbcountry_sel)) )
      {
         AddWhere(sWhereString, "([tbCountry] = @AV222Jsonsparepartssalesdetailwwds_58_tftbcountry_sel)");
      }
      else
      {
         GXv_int24[112] = 1;
      }
      // Same picked-over-typed rule for VELRANEXGrupoID: AV224 is the picked value and AV223 the
      // typed pattern, slots 113 and 114.
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV224Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV223Jsonsparepartssalesdetailwwds_59_tfccsgrupoid)) )
      {
         AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV223Jsonsparepartssalesdetailwwds_59_tfccsgrupoid)");
      }
      else
      {
         GXv_int24[113] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV224Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel)) )
      {
         AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV224Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel)");
      }
      else
      {
         GXv_int24[114] = 1;
      }
      // SPSDRecordId (AV226 picked, AV225 typed, slots 115 and 116) and then SPSRecordId (AV228
      // and AV227, slots 117 and 118) follow the same rule.
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV226Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Jsonsparepartssalesdetailwwds_61_tfspsdrecordid)) )
      {
         AddWhere(sWhereString, "([SPSDRecordId] like @lV225Jsonsparepartssalesdetailwwds_61_tfspsdrecordid)");
      }
      else
      {
         GXv_int24[115] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV226Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel)) )
      {
         AddWhere(sWhereString, "([SPSDRecordId] = @AV226Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel)");
      }
      else
      {
         GXv_int24[116] = 1;
      }
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV228Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV227Jsonsparepartssalesdetailwwds_63_tfspsrecordid)) )
      {
         AddWhere(sWhereString, "([SPSRecordId] like @lV227Jsonsparepartssalesdetailwwds_63_tfspsrecordid)");
      }
      else
      {
         GXv_int24[117] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV228Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel)) )
      {
         AddWhere(sWhereString, "([SPSRecordId] = @AV228Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel)");
      }
      else
      {
         GXv_int24[118] = 1;
      }
      // The branch id filter is a from/to range with 0 meaning "unset" on each end, tested
      // separately, so either end may be left open. From 10 with to 0 adds only >= 10, leaving
      // slot 119 at 0 and setting slot 120 to 1. Both bounds are inclusive. A from-value above the
      // to-value still adds both, and no row can then pass.
      if ( ! (0==AV229Jsonsparepartssalesdetailwwds_65_tfspsvtasucursalid) )
      {
         AddWhere(sWhereString, "([SPSvtaSucursalId] >= @AV229Jsonsparepartssalesdetailwwds_65_tfspsvtasucursalid)");
      }
      else
      {
         GXv_int24[119] = 1;
      }
      if ( ! (0==AV230Jsonsparepartssalesdetailwwds_66_tfspsvtasucursalid_to) )
      {
         AddWhere(sWhereString, "([SPSvtaSucursalId] <= @AV230Jsonsparepartssalesdetailwwds_66_tfspsvtasucursalid_to)");
      }
      else
      {
         GXv_int24[120] = 1;
      }
      // Text per-column filters for tipo documento (AV232 and AV231), codigo repuesto (AV234 and
      // AV233) and descripcion repuesto (AV236 and AV235) use the picked-over-typed rule, slots
      // 121 to 126.
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV232Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV231Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento)) )
      {
         AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like @lV231Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento)");
      }
      else
      {
         GXv_int24[121] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV232Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel)) )
      {
         AddWhere(sWhereString, "([SPSDvtaTipoDocumento] = @AV232Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel)");
      }
      else
      {
         GXv_int24[122] = 1;
      }
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV234Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV233Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto)) )
      {
         AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like @lV233Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto)");
      }
      else
      {
         GXv_int24[123] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV234Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel)) )
      {
         AddWhere(sWhereString, "([SPSDCodigo_Repuesto] = @AV234Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel)");
      }
      else
      {
         GXv_int24[124] = 1;
      }
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV236Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto)) )
      {
         AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like @lV235Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto)");
      }
      else
      {
         GXv_int24[125] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel)) )
      {
         AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] = @AV236Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel)");
      }
      else
      {
         GXv_int24[126] = 1;
      }
      // SPSDHomologado range with inclusive bounds from AV237 and AV238, slots 127 and 128. 0
      // leaves either end open, so a range that starts or ends exactly at 0 cannot be expressed.
      if ( ! (0==AV237Jsonsparepartssalesdetailwwds_73_tfspsdhomologado) )
      {
         AddWhere(sWhereString, "([SPSDHomologado] >= @AV237Jsonsparepartssalesdetailwwds_73_tfspsdhomologado)");
      }
      else
      {
         GXv_int24[127] = 1;
      }
      if ( ! (0==AV238Jsonsparepartssalesdetailwwds_74_tfspsdhomologado_to) )
      {
         AddWhere(sWhereString, "([SPSDHomologado] <= @AV238Jsonsparepartssalesdetailwwds_74_tfspsdhomologado_to)");
      }
      else
      {
         GXv_int24[128] = 1;
      }
      // Per-column date ranges for billing date (AV239 and AV240), send date (AV241 and AV242) and
      // load date (AV243 and AV244), each end inclusive and skipped when equal to
      // DateTime.MinValue. They take slots 129 to 134.
      if ( ! (DateTime.MinValue==AV239Jsonsparepartssalesdetailwwds_75_tfspsdvtafechafacturacion) )
      {
         AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] >= @AV239Jsonsparepartssalesdetailwwds_75_tfspsdvtafechafacturacion)");
      }
      else
      {
         GXv_int24[129] = 1;
      }
      if ( ! (DateTime.MinValue==AV240Jsonsparepartssalesdetailwwds_76_tfspsdvtafechafacturacion_to) )
      {
         AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] <= @AV240Jsonsparepartssalesdetailwwds_76_tfspsdvtafechafacturacion_to)");
      }
      else
      {
         GXv_int24[130] = 1;
      }
      if ( ! (DateTime.MinValue==AV241Jsonsparepartssalesdetailwwds_77_tfspsdvtaprocesofechaenvio) )
      {
         AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] >= @AV241Jsonsparepartssalesdetailwwds_77_tfspsdvtaprocesofechaenvio)");
      }
      else
      {
         GXv_int24[131] = 1;
      }
      if ( ! (DateTime.MinValue==AV242Jsonsparepartssalesdetailwwds_78_tfspsdvtaprocesofechaenvio_to) )
      {
         AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] <= @AV242Jsonsparepartssalesdetailwwds_78_tfspsdvtaprocesofechaenvio_to)");
      }
      else
      {
         GXv_int24[132] = 1;
      }
      if ( ! (DateTime.MinValue==AV243Jsonsparepartssalesdetailwwds_79_tfspsdcargafecha) )
      {
         AddWhere(sWhereString, "([SPSDCargaFecha] >= @AV243Jsonsparepartssalesdetailwwds_79_tfspsdcargafecha)");
      }
      else
      {
         GXv_int24[133] = 1;
      }
      if ( ! (DateTime.MinValue==AV244Jsonsparepartssalesdetailwwds_80_tfspsdcargafecha_to) )
      {
         AddWhere(sWhereString, "([SPSDCargaFecha] <= @AV244Jsonsparepartssalesdetailwwds_80_tfspsdcargafecha_to)");
      }
      else
      {
         GXv_int24[134] = 1;
      }
      // SPSDCargaHora is filtered as text here too, with the picked value AV246 winning over the
      // typed pattern AV245. Slots 135 and 136 are the last two of the 137.
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV246Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV245Jsonsparepartssalesdetailwwds_81_tfspsdcargahora)) )
      {
         AddWhere(sWhereString, "([SPSDCargaHora] like @lV245Jsonsparepartssalesdetailwwds_81_tfspsdcargahora)");
      }
      else
      {
         GXv_int24[135] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV246Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel)) )
      {
         AddWhere(sWhereString, "([SPSDCargaHora] = @AV246Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel)");
      }
      else
      {
         GXv_int24[136] = 1;
      }
      // Joins the collected conditions straight onto the base text. If nothing passed, the builder
      // is empty and the statement counts every row.
      scmdbuf = scmdbuf + sWhereString;
      // The ordering chain covers OrderedBy 1 to 13, each ascending or descending, and every
      // branch, including the final else, appends an empty string. The command text is therefore
      // the same for any ordering choice, and a COUNT(*) result does not depend on row order
      // anyway.
      if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 11 ) && ! AV15OrderedDsc )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 12 ) && ! AV15OrderedDsc )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 12 ) && ( AV15OrderedDsc ) )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 13 ) && ! AV15OrderedDsc )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 13 ) && ( AV15OrderedDsc ) )
      {
         scmdbuf += "";
      }
      else
      {
         // Reached for any OrderedBy outside 1 to 13, such as 0 or 14, and like the others it
         // leaves the text unchanged.
         scmdbuf += "";
      }
      // Slot 0 of the result carries the finished statement, with every filter value still a named
      // placeholder.
      GXv_Object25[0] = scmdbuf;
      // Slot 1 holds a reference to the same flag array filled above, so its 137 entries line up
      // with the tests in order.
      GXv_Object25[1] = GXv_int24;
      return GXv_Object25 ;
    }

  }

}
